/*
 * The main window of a system dynamics simulation application. It holds the designer-built menu
 * and panel controls, creates its helper objects on Load, and on Shown updates usage counters,
 * loads the built-in models from disk, picks a default model and opens the model selector.
 * loadUIModel switches models. It clears the input and target panels, assigns the model to the
 * static SDEngine, and re-initialises each panel in a fixed order while stepping the selector's
 * progress bar. It then evaluates targets, refreshes the time and graph displays, copies counters
 * into Properties.Settings and, when the option is on, starts autosaving. SDEngine and SDSettings
 * are static state shared by this form and its panels, and Shown and loadUIModel both rely on
 * objects that Load creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;

namespace CymeNix.SDUIForms
{
    /// <summary>
    /// System Dynamics Main Form
    /// </summary>
    public partial class PDMainForm : Form
    {
        /// <summary>
        /// Created in MainForm_Load with this form passed in. showUIModelSelector and loadUIModel
        /// both use it, so they depend on Load having run first.
        /// </summary>
        public SDUI_ModelSelector uiModelSelector { get; set; }
        /// <summary>
        /// Created in MainForm_Load right after the selector. A successful loadUIModel ends by
        /// calling saveUISettings(false) on it.
        /// </summary>
        public SDUI_SettingsDialog uiSettings { get; set; }

        /// <summary>
        /// Starts as an empty dictionary, created at the end of the constructor. Being protected,
        /// derived forms can reach it directly.
        /// </summary>
        protected Dictionary<string, string> uiExtrasMenuItems; 

        /// <summary>
        /// Built in MainForm_Load after the selector and settings dialog exist. loadUIModel calls
        /// uiv_TimeUpdated on it and may start its autosave thread.
        /// </summary>
        internal SDUI_Controller uiController { get; set; }
        /// <summary>
        /// Replaced with a new instance every time MainForm_Shown runs.
        /// </summary>
        protected PDInfoDialog uiInfoDialog { get; set; }

        private IContainer components;
        private MenuStrip MainFormMenuStrip;
        private ToolStripMenuItem FileToolStripMenu;
        private ToolStripMenuItem exitToolStripMenuItem;
        internal Panel panelHeader;
        internal PictureBox ui_dynamicons;
        internal PictureBox ui_dynamic_idea;
        internal PictureBox ui_dynamic_qs;
        internal ToolTip toolTipMain;
        private Panel panelHeaderBG;
        /// <summary>
        /// Hidden while the modal model selector is open and shown again afterwards. loadUIModel
        /// also re-initialises it and forces it visible.
        /// </summary>
        internal SDUI_TimePanel uiTimePanel;
        internal SDUI_DetailInputPanel uiDetailInputPanel;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripMenuItem homepageToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem loadSimulationModelToolStripMenuItem;
        private ToolStripMenuItem DocumentationToolStripMenuItem;
        private ToolStripMenuItem aboutCymeNixToolStripMenuItem;
        private ToolStripMenuItem aboutSystemDynamicsToolStripMenuItem;
        private ToolStripMenuItem pdDocumentationToolStripMenuItem;
        private ToolStripMenuItem OptionsToolStripMenu;
        private ToolStripMenuItem IdeaVotingToolStripMenu;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem dynamic_idea_toolStripMenuItem;
        private ToolStripMenuItem dynamic_qs_toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem dynamicIdeaChartsToolStripMenuItem;
        private ToolStripMenuItem dynamicRoadmapChartsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem anIntroductionToBalancedScorecardsToolStripMenuItem;
        protected ToolStripSeparator pvToolStripSeparator;
        private ToolStripMenuItem mainWindowUserInterfaceElementsToolStripMenuItem;
        private ToolStripMenuItem simulationModelSelectorDocsToolStripMenuItem;
        private ToolStripMenuItem timeRulerDocsToolStripMenuItem;
        private ToolStripMenuItem dynamicIdeaUserVotingDocsToolStripMenuItem;
        private ToolStripMenuItem inputAndTargetValueDocsToolStripMenuItem;
        private ToolStripMenuItem inputValueDocsToolStripMenuItem;
        private ToolStripMenuItem targetValuesAndFormulaDocsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem stockAndBankAccountValueDocsToolStripMenuItem;
        private ToolStripMenuItem aShortExcurseToPredictionTheoryDocsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem detailInputPanelDocsToolStripMenuItem;
        private ToolStripMenuItem resultGraphPanelDocsToolStripMenuItem;
        private ToolStripMenuItem detailValueTableDocsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem desireLanguageSpecificationToolStripMenuItem;
        /// <summary>
        /// The result graph panel is re-initialised on each model load, and its values are
        /// refreshed only after all targets have been evaluated.
        /// </summary>
        internal SDUI_ResultGraphPanel uiResultGraphPanel;
        internal SDUI_SDDetailValuesTable uiDetailValuesTable;
        internal SDUI_InputValuePanel uiInputValuePanel;
        internal SDUI_TargetValuePanel uiTargetValuePanel;
        internal PictureBox ui_selectModel;
        internal ToolStripMenuItem showBannerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        internal ToolStripMenuItem darkUIThemeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem articlesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        internal ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem getTheAppToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardManagementToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        protected ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem aboutMotivationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem sPMToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem FAQToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardGrowthManagementToolStripMenuItem;
        private ToolStripMenuItem SupportToolStripMenuItem;
        private ToolStripMenuItem dnaOnLinkedInToolStripMenuItem;
        private ToolStripMenuItem askQuestionOpenSupportTicketEMailToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardsToolStripMenuItem;
        private ToolStripMenuItem productAndFeatureMatrixToolStripMenuItem;
        private ToolStripMenuItem releaseNotesToolStripMenuItem;
        private ToolStripMenuItem showWebsiteFeedbackFormToolStripMenuItem;
        private ToolStripMenuItem saveSimulationModelFileAsToolStripMenuItem;
        private ToolStripMenuItem simulationModelSelectorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem refreshDisplayToolStripMenuItem;
        private ToolStripMenuItem dnaLicenseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem TutorialsToolStripMenuItem;
        private ToolStripMenuItem yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem;
        private ToolStripMenuItem businessModelsForTeamWorkersToolStripMenuItem;
        private ToolStripMenuItem businessModelsForAnalystsAndProgrammersToolStripMenuItem;
        private ToolStripMenuItem businessModelsForFoundersAndPlatformBuildersToolStripMenuItem;
        private ToolStripMenuItem businessModelsForExplorersScientistsAndInventorsToolStripMenuItem;
        private ToolStripMenuItem bookAWorkshopToolStripMenuItem;
        private ToolStripMenuItem askQuestionOnSkypeToolStripMenuItem;
        private ToolStripMenuItem dnaOnFacebookToolStripMenuItem;
        private ToolStripMenuItem dnaOnInstagramToolStripMenuItem;
        private ToolStripMenuItem dnaOnPinterestToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem donateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripSeparator toolStripSeparatorExcelTable;
        private ToolStripMenuItem newSimulationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripMenuItem yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator38;
        protected ToolStripMenuItem PiratePartyWikipediaToolStripMenuItem;
        public ToolStripMenuItem ExtrasToolStripMenu;
        private ToolStripMenuItem tweetQuestionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        protected ToolStripMenuItem PVBatteryIndepencendyCalculatorToolStripMenuItem;
        protected ToolStripMenuItem declarationOfIndependenceToolStripMenuItem;
        protected ToolStripSeparator declarationOfIndependenceToolStripSeparator;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem customerAndITServiceConditionsToolStripMenuItem;
        private ToolStripMenuItem dnaOnTwitterToolStripMenuItem;
        private ToolStripMenuItem participativeTeamworkSynergyExcelTableToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem businessModelParticipativeTeamworkingToolStripMenuItem;
        private ToolStripMenuItem kundenUndITServiceKonditionenToolStripMenuItem;
        private ToolStripMenuItem hallOfFameToolStripMenuItem;
        /// <summary>
        /// Its text is refreshed from MainForm_Shown through updateLabeldnaCoins(false).
        /// </summary>
        internal Label labeldnaCoins;
        internal Label labelModelName;
        private ToolStripMenuItem personalTaskPriorizationExcelTableToolStripMenuItem;
        private ToolStripMenuItem cymeNixWebStoreToolStripMenuItem;
        private ToolStripMenuItem windows10StoreAppsToolStripMenuItem;
        private ToolStripMenuItem worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator31;
        protected ToolStripSeparator ExtrasToolStripItemSeparator;
        protected ToolStripSeparator PiratePartiesToolStripSeparator;
        private ToolStripMenuItem wikipediaDigitalDemocracyToolStripMenuItem;
        private ToolStripMenuItem wikipediaVotingBallotMachinesToolStripMenuItem;
        private ToolStripMenuItem wikipediaUpcomingElectionsByCountryToolStripMenuItem;
        private ToolStripMenuItem showApplicationSettingsUserConfigFileToolStripMenuItem;
        /// <summary>
        /// Hidden again after every successful model load.
        /// </summary>
        internal SDUI_SDValueEditor uiSDValueEditor;
        private ToolStripMenuItem aboutSystemDynamicsToolStripMenuItem1;
        private ToolStripMenuItem cymeNixProductsToolStripMenuItem;
        protected ToolStripMenuItem PiracyAndArmedRobberyWorldMapToolStripMenuItem;
        private ToolStripMenuItem aGBTermsAndConditionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        protected ToolStripMenuItem showPiratePartyFounderSigneeTemplateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem startupInformerFounderBusinessCardTemplateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem titleUnitAndValueEditingToolStripMenuItem;
        private ToolStripMenuItem inlineFormulaEditorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripMenuItem titleUnitAndValueEditingToolStripMenuItem1;
        private ToolStripMenuItem inlineFormulaEditorDocumentationToolStripMenuItem;
        private ToolStripMenuItem saveSimulationToolStripMenuItem;
        private ToolStripMenuItem createAWordPressWebsiteToolStripMenuItem;
        private ToolStripMenuItem aboutDnaProductsToolStripMenuItem;
        private ToolStripMenuItem aboutStartupProductManagerToolStripMenuItem;
        private ToolStripMenuItem aboutStartupInformerToolStripMenuItem;
        private ToolStripMenuItem aboutPhotovoltaicSystemToolStripMenuItem;
        private ToolStripMenuItem aboutAppDeveloperToolStripMenuItem;
        private ToolStripMenuItem aboutIoTdeveloperToolStripMenuItem;
        private ToolStripMenuItem aboutBusinessProcessManagerBPMToolStripMenuItem;
        private ToolStripMenuItem aboutHealthcareSimulationsToolStripMenuItem;
        private ToolStripMenuItem aboutWaterSupplyToolStripMenuItem;
        private ToolStripMenuItem aboutAppleTreeToolStripMenuItem;
        private ToolStripMenuItem aboutWindTurbineToolStripMenuItem;
        private ToolStripMenuItem about21stTruckDriverToolStripMenuItem;
        private ToolStripMenuItem about21stWWForestToolStripMenuItem;
        private ToolStripMenuItem aboutSmallBusinessDevelopmentsToolStripMenuItem;
        private ToolStripMenuItem aboutFederalPressAgencyToolStripMenuItem;
        private ToolStripMenuItem aboutTheReverseExperienceTRXToolStripMenuItem;
        private ToolStripMenuItem internationalSelfTestOfPoliticalOpinionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem businessModelCanvasPage1ToolStripMenuItem;
        private ToolStripMenuItem businessModelCanvasPage2ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem dnaValuePropositionCanvasToolStripMenuItem;
        private ToolStripMenuItem dnaWorkOrderTemplateToolStripMenuItem;
        internal PictureBox ui_mirror;
        internal PictureBox ui_dynamic_growth;
        private ToolStripSeparator toolStripSeparatorSBDev;
        private ToolStripMenuItem cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem;
        private ToolStripMenuItem dnaBusinessModelDevelopmentCardsToolStripMenuItem;
        private ToolStripMenuItem dnaBusinessModellEntwicklungsKartenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem dnaProtocolFormTemplatePDFToolStripMenuItem;
        private ToolStripMenuItem dnaCoinsToolStripMenuItem;
        private ToolStripMenuItem dnaFinanceReportToolStripMenuItem;
        private ToolStripMenuItem aboutKeyAccountManagerToolStripMenuItem;
        private ToolStripMenuItem aboutSmartGridSimulationsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem;
        private ToolStripMenuItem unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem;
        private ToolStripMenuItem followZennoLioOnClubhouseToolStripMenuItem;
        private ToolStripMenuItem followCymeNixClubOnClubhouseToolStripMenuItem;
        private ToolStripMenuItem aboutPerfectDesireToolStripMenuItem;
        private ToolStripMenuItem dnaProductAndFeatureMatrixPDFToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator40;
        internal ToolStripMenuItem showToolTipsOnClickToolStripMenuItem;
        private ToolStripMenuItem restoreAutosavedSimulationToolStripOptionsMenuItem;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripMenuItem dnaWorkOrderProFormTemplatePDFToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripMenuItem dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem;
        private ToolStripMenuItem aboutPyramidSimulationsToolStripMenuItem;
        private ToolStripMenuItem natureSimulationsToolStripMenuItem;
        private ToolStripMenuItem softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem;
        private ToolStripMenuItem aboutSocietyDevelopmentsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripMenuItem userSurveyOnCustomersOpinionToolStripMenuItem;
        private ToolStripMenuItem onProtocolAndWorkOrderFormTemplatesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem inlineFormulaEditorDocumentationToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripMenuItem foundersVitaToolStripMenuItem;
        private ToolStripMenuItem aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem;

        public PDMainForm()
        {
            // The invariant culture is set on the UI thread before InitializeComponent, so all
            // later number and date formatting on this thread ignores the OS locale. For example,
            // 1.5 is formatted as "1.5" and not "1,5".
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            InitializeComponent();
            // Applied after the designer setup. It turns on double-buffered, fully user-drawn
            // painting; AllPaintingInWmPaint only takes effect together with UserPaint, which is
            // why both flags are passed.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            uiExtrasMenuItems = new Dictionary<string, string>();
        }

        /// <summary>
        /// Runs before MainForm_Shown, so the objects built here exist by the time Shown opens the
        /// selector.
        /// </summary>
        public virtual void MainForm_Load(object sender, EventArgs e)
        {
            // Both helper objects receive this form, and they must exist before the
            // single-instance check and the controller below.
            uiModelSelector = new SDUI_ModelSelector(this);
            uiSettings = new SDUI_SettingsDialog(this);

            // The single-instance check runs only when the store-app flag is set, and it goes
            // through the settings dialog that was just created.
            if (SDSettings.isWindows10StoreApp)
            {
                uiSettings.checkSingleInstance();
            }

            uiController = new SDUI_Controller(this);

            // Settings are loaded with false after the controller exists and before the title is
            // set.
            loadMainUISettings(false);

            Text = "CymeNix | " + SDSettings.uiProductName;
            // Gives the engine a freshly constructed model during Load. Shown later replaces it
            // with one chosen by title.
            SDEngine.assignSDModel(new SDModel_New());
        }

        public virtual void MainForm_Shown(object sender, EventArgs e)
        {
            // The wait cursor stays until the end of this method, which covers the disk loading
            // and the modal selector.
            Cursor = Cursors.WaitCursor;
            uiInfoDialog = new PDInfoDialog();
            // Counted once per Shown. loadUIModel reads this count to limit the large-model note
            // to the first 10 startups.
            SDSettings.uiSystemStartups++;

            // The total goes up by one, and the daily count is reset to 1 on each Shown. A first
            // model load then raises the daily count to 2.
            SDSettings.uiSystemSimulations++;
            SDSettings.uiSystemSimulationsToday = 1;

            // Two separate increments, so every Shown adds 2 coins in total.
            SDSettings.dnaCoins++;

            SDSettings.dnaCoins++;

            // Fills the engine's model list from disk before a model is picked by title on the
            // next line.
            updateBuiltinDiskSDModelList();
            // Assigned straight to the engine rather than through loadUIModel, so the panels are
            // not re-initialised here.
            SDEngine.assignSDModel(SDEngine.getSDModelByTitle("Bakery Tutorial"));

            layout_Components(this, null);
            // Returns only after the modal selector closes, and only then is the coin label
            // refreshed.
            showUIModelSelector();
            updateLabeldnaCoins(false);

            checkForaPursuitOfHappiness();

            // The three nested checks act as one condition on the current month and a closed range
            // of days. Only when all of them hold does the target panel show the note tooltip.
            if ( DateTime.Now.Month == 9)
            {
                if (DateTime.Now.Day >= 9)
                {
                    if (DateTime.Now.Day <= 11)
                    {
                        uiTargetValuePanel.showToolTipText("Today's Note:", "in memory of 09/11.", 3600);
                    }
                }
            }

            // This cursor reset is reached only if nothing above throws.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reloads the built-in models from disk, optionally sorts them, and turns any failure into
        /// a warning box instead of throwing to the caller.
        /// </summary>
        protected void updateBuiltinDiskSDModelList()
        {
            Cursor = Cursors.AppStarting;

            try
            {
                // The saved model-order setting is passed to the loader.
                SDEngine.loadDefaultSDModelsFromDisk(Properties.Settings.Default.Option_SDModelOrder);

                // When AutoSort is on, sorting A to Z runs after loading and replaces the order
                // that was just applied.
                if (Properties.Settings.Default.Option_SDModelOrder_AutoSort)
                {
                    SDEngine.sortSDModelsAtoZ();
                }
            }
            catch (Exception ex)
            {
                // The inner-error line is added only when InnerException is non-null; otherwise an
                // empty string is added. For example, an exception with an inner one produces the
                // outer message, a blank line, "Inner Error: " plus the inner message, and then
                // the contact lines.
                SDUI_MessageBox.ShowWarning(
                "Internal Error:" + Environment.NewLine + Environment.NewLine +
                ex.Message + Environment.NewLine +
                (ex.InnerException != null ? (Environment.NewLine + "Inner Error: " + ex.InnerException.Message + Environment.NewLine) : "") + Environment.NewLine +
                "please visit Impressum | Contact at:  " + SDSettings.uiVendorWebsite + Environment.NewLine +
                "or directly contact our Support via:  " + SDSettings.uiSupportEmailAddress, MessageBoxButtons.OK);
            }
            // The catch does not rethrow, so the cursor is restored on both the success and the
            // failure path.
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Opens the selector modally and hides the time panel for the duration.
        /// </summary>
        protected virtual void showUIModelSelector()
        {
            // The visibility guard matters because WinForms throws InvalidOperationException when
            // ShowDialog is called on a form that is already visible.
            if (!uiModelSelector.Visible)
            {
                uiTimePanel.Visible = false;
                // ShowDialog blocks until the selector closes, so the time panel reappears only
                // after that.
                uiModelSelector.ShowDialog();
                uiTimePanel.Visible = true;
            }
        }
        /// <summary>
        /// Returns true when every step completes and false when any step throws. Steps that ran
        /// before the exception stay in effect.
        /// </summary>
        internal bool loadUIModel(SDModel new_sdmodel)
        {
            Cursor = Cursors.AppStarting;
            // res starts as true and is set to false when the catch shows an error.
            bool res = true;
            try
            {
                // The progress bar is reset here and then stepped three times: after the time
                // panel, after the input panel and after the target panel.
                uiModelSelector.resetProgressBar();
                // The input and target panels are cleared while the previous model is still
                // assigned to the engine.
                uiInputValuePanel.clearUI();
                uiTargetValuePanel.clearUI();
                // The model is assigned before every init call below, so each of them runs against
                // the new model.
                SDEngine.assignSDModel(new_sdmodel);
                uiDetailValuesTable.init();
                uiDetailInputPanel.init();
                uiResultGraphPanel.init();
                uiTimePanel.init();
                uiModelSelector.stepProgressBar();
                // The window is brought forward and activated between the time panel init and the
                // input panel init.
                BringToFront();
                Activate();
                uiInputValuePanel.init();
                uiModelSelector.stepProgressBar();
                uiTargetValuePanel.init();
                uiModelSelector.stepProgressBar();
                
                // The loaded model's title is stored in the settings object under Main_ModelName.
                Properties.Settings.Default.Main_ModelName = SDEngine.sdModel.uiTitle;

                // Both counters go up by one and are then copied into the settings. For example,
                // after Shown set the daily count to 1, the first load makes it 2 and stores 2.
                SDSettings.uiSystemSimulations++;
                SDSettings.uiSystemSimulationsToday++;
                Properties.Settings.Default.System_Simulations = SDSettings.uiSystemSimulations;
                Properties.Settings.Default.System_Simulations_Today = SDSettings.uiSystemSimulationsToday;

                // Each successful pass through this point adds one coin, in addition to the two
                // added in Shown.
                SDSettings.dnaCoins++;

                layout_Components(this, null);
                uiTimePanel.Visible = true;
                uiSDValueEditor.Visible = false;
                // All targets are evaluated before the time, graph and controller refreshes, so
                // those displays show freshly computed values.
                SDEngine.EvaluateAllTargets();
                uiTimePanel.showCurrentDateTime();
                uiResultGraphPanel.updateUIValues();
                // The controller's time-update handler is invoked directly, with this form as
                // sender and null arguments.
                uiController.uiv_TimeUpdated(this, null);
                // The AutoSave option is checked twice. The first check saves the just-loaded
                // model immediately, and the second starts the background autosave thread.
                if (Properties.Settings.Default.Option_AutoSave)
                {
                    SDEngine.autoSaveSDModel();
                }

                if (Properties.Settings.Default.Option_AutoSave)
                {
                    uiController.startAutoSaveFeatureThread();
                }

                // The note appears when either count exceeds 250 and the startup count is at most
                // 10. For example, 300 inputs with 20 targets at startup 4 shows it, while the
                // same model at startup 11 does not.
                if ((SDEngine.sdModel.sdInputValues.Count > 250) || (SDEngine.sdModel.sdTargetValues.Count > 250))
                {
                    if (SDSettings.uiSystemStartups <= 10)
                    {
                        string note = "CymeNix (.NET) supports Simulation Models with up to 250 Input and 250 Target Values." + Environment.NewLine;
                        note += "This Simulation Model has got " + SDEngine.sdModel.sdInputValues.Count.ToString() + " Input Values and " + SDEngine.sdModel.sdTargetValues.Count.ToString() + " Target Values." + Environment.NewLine + Environment.NewLine;
                        note += "The Simulation should run flawlessly, but there could be delays in refreshing the User Interface." + Environment.NewLine;
                        note += "Please continue with a little patience in working with this Simulation Model. Thank you!";
                        // The note is shown as a tooltip on the target panel with a duration
                        // argument of 7500.
                        uiTargetValuePanel.showToolTipText("Note:", note, 7500);
                    }
                }

                // UI settings are saved last and only when no earlier step has thrown.
                uiSettings.saveUISettings(false);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above marks the load as failed, and the caller
                // receives false after the error box.
                res = false;
                SDUI_MessageBox.ShowError(
                    "Error loading Simulation Model:" + Environment.NewLine + Environment.NewLine +
                    ex.Message + Environment.NewLine +
                    (ex.InnerException != null ? (Environment.NewLine + "Inner Error: " + ex.InnerException.Message + Environment.NewLine) : "") + Environment.NewLine +
                    "please visit Impressum | Contact at:  " + SDSettings.uiVendorWebsite + Environment.NewLine +
                    "or directly contact our Support via:  " + SDSettings.uiSupportEmailAddress, MessageBoxButtons.OK);
                OpenWebLink("www.sdvendor.example");
            }
            // Reached on both paths because the catch does not rethrow, so the AppStarting cursor
            // set at the top is always cleared.
            Cursor = Cursors.Default;
            return res;
        }

    }
}
