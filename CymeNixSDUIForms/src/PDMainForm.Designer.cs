using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CymeNix.SDUIForms;

public partial class PDMainForm : Form
{
    
    #region ...{designer code}...

    /// <summary>
    /// Anchored bottom-left together with ui_mirror and ui_selectModel at x = 32, 84 and 136, which
    /// is the same 52 pixel step as the right-hand icons.
    /// </summary>
    private PictureBox ui_alrovio;
    private ToolStripMenuItem followMartinCalnovelOnClubhouseToolStripMenuItem;

    /// <summary>
    /// Builds the whole window. Every control is created first, then layout is suspended and the
    /// picture boxes are put into BeginInit, properties are set, and only at the end EndInit and
    /// ResumeLayout run. Setting anchors and sizes while layout is suspended avoids a relayout per
    /// property; moving a property assignment after ResumeLayout would trigger one. The vertical
    /// layout adds up to the 729 pixel client height. The menu strip takes 0 to 24, the header 24
    /// to 124, and the value panels start at 130, leaving a 6 pixel gap. The input and graph panels
    /// end at 130 + 508 = 638, where the detail table begins, and the table ends at 638 + 88 = 726.
    /// The target panel ends at 130 + 288 = 418, and the detail input panel fills 420 to 638 below
    /// it. Horizontally, the graph panel starts at 778 = 406 + 368 + 4, right after the target
    /// column. AutoScaleMode is Dpi with 96 as the base, so at 144 DPI every size here is
    /// multiplied by 1.5; the 48 pixel header icons become 72 pixels.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PDMainForm));
        MainFormMenuStrip = new MenuStrip();
        FileToolStripMenu = new ToolStripMenuItem();
        newSimulationToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator37 = new ToolStripSeparator();
        loadSimulationModelToolStripMenuItem = new ToolStripMenuItem();
        saveSimulationToolStripMenuItem = new ToolStripMenuItem();
        saveSimulationModelFileAsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator7 = new ToolStripSeparator();
        simulationModelSelectorToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator2 = new ToolStripSeparator();
        exitToolStripMenuItem = new ToolStripMenuItem();
        OptionsToolStripMenu = new ToolStripMenuItem();
        showBannerToolStripMenuItem = new ToolStripMenuItem();
        darkUIThemeToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator12 = new ToolStripSeparator();
        showToolTipsOnClickToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator17 = new ToolStripSeparator();
        refreshDisplayToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator40 = new ToolStripSeparator();
        restoreAutosavedSimulationToolStripOptionsMenuItem = new ToolStripMenuItem();
        toolStripSeparator42 = new ToolStripSeparator();
        settingsToolStripMenuItem = new ToolStripMenuItem();
        TutorialsToolStripMenuItem = new ToolStripMenuItem();
        yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator35 = new ToolStripSeparator();
        businessModelsForTeamWorkersToolStripMenuItem = new ToolStripMenuItem();
        businessModelsForAnalystsAndProgrammersToolStripMenuItem = new ToolStripMenuItem();
        businessModelsForFoundersAndPlatformBuildersToolStripMenuItem = new ToolStripMenuItem();
        businessModelsForExplorersScientistsAndInventorsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator22 = new ToolStripSeparator();
        businessModelParticipativeTeamworkingToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparatorExcelTable = new ToolStripSeparator();
        personalTaskPriorizationExcelTableToolStripMenuItem = new ToolStripMenuItem();
        participativeTeamworkSynergyExcelTableToolStripMenuItem = new ToolStripMenuItem();
        IdeaVotingToolStripMenu = new ToolStripMenuItem();
        dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator27 = new ToolStripSeparator();
        dynamic_idea_toolStripMenuItem = new ToolStripMenuItem();
        dynamic_qs_toolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        dynamicIdeaChartsToolStripMenuItem = new ToolStripMenuItem();
        dynamicRoadmapChartsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator20 = new ToolStripSeparator();
        hallOfFameToolStripMenuItem = new ToolStripMenuItem();
        DocumentationToolStripMenuItem = new ToolStripMenuItem();
        pdDocumentationToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator3 = new ToolStripSeparator();
        yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator38 = new ToolStripSeparator();
        mainWindowUserInterfaceElementsToolStripMenuItem = new ToolStripMenuItem();
        simulationModelSelectorDocsToolStripMenuItem = new ToolStripMenuItem();
        timeRulerDocsToolStripMenuItem = new ToolStripMenuItem();
        dynamicIdeaUserVotingDocsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator33 = new ToolStripSeparator();
        titleUnitAndValueEditingToolStripMenuItem = new ToolStripMenuItem();
        inlineFormulaEditorToolStripMenuItem = new ToolStripMenuItem();
        inputAndTargetValueDocsToolStripMenuItem = new ToolStripMenuItem();
        inputValueDocsToolStripMenuItem = new ToolStripMenuItem();
        targetValuesAndFormulaDocsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator10 = new ToolStripSeparator();
        stockAndBankAccountValueDocsToolStripMenuItem = new ToolStripMenuItem();
        aShortExcurseToPredictionTheoryDocsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator11 = new ToolStripSeparator();
        resultGraphPanelDocsToolStripMenuItem = new ToolStripMenuItem();
        detailInputPanelDocsToolStripMenuItem = new ToolStripMenuItem();
        detailValueTableDocsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator39 = new ToolStripSeparator();
        titleUnitAndValueEditingToolStripMenuItem1 = new ToolStripMenuItem();
        inlineFormulaEditorDocumentationToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator9 = new ToolStripSeparator();
        anIntroductionToBalancedScorecardsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator18 = new ToolStripSeparator();
        balancedScorecardsToolStripMenuItem = new ToolStripMenuItem();
        balancedScorecardManagementToolStripMenuItem = new ToolStripMenuItem();
        balancedScorecardGrowthManagementToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator16 = new ToolStripSeparator();
        desireLanguageSpecificationToolStripMenuItem = new ToolStripMenuItem();
        inlineFormulaEditorDocumentationToolStripMenuItem1 = new ToolStripMenuItem();
        pvToolStripSeparator = new ToolStripSeparator();
        productAndFeatureMatrixToolStripMenuItem = new ToolStripMenuItem();
        releaseNotesToolStripMenuItem = new ToolStripMenuItem();
        FAQToolStripMenuItem = new ToolStripMenuItem();
        worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator8 = new ToolStripSeparator();
        aboutMotivationToolStripMenuItem = new ToolStripMenuItem();
        SupportToolStripMenuItem = new ToolStripMenuItem();
        askQuestionOnSkypeToolStripMenuItem = new ToolStripMenuItem();
        tweetQuestionToolStripMenuItem = new ToolStripMenuItem();
        askQuestionOpenSupportTicketEMailToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator29 = new ToolStripSeparator();
        showApplicationSettingsUserConfigFileToolStripMenuItem = new ToolStripMenuItem();
        showWebsiteFeedbackFormToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator19 = new ToolStripSeparator();
        followCymeNixClubOnClubhouseToolStripMenuItem = new ToolStripMenuItem();
        followMartinCalnovelOnClubhouseToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator34 = new ToolStripSeparator();
        dnaOnTwitterToolStripMenuItem = new ToolStripMenuItem();
        dnaOnFacebookToolStripMenuItem = new ToolStripMenuItem();
        dnaOnLinkedInToolStripMenuItem = new ToolStripMenuItem();
        dnaOnPinterestToolStripMenuItem = new ToolStripMenuItem();
        dnaOnInstagramToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator6 = new ToolStripSeparator();
        donateToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator30 = new ToolStripSeparator();
        bookAWorkshopToolStripMenuItem = new ToolStripMenuItem();
        createAWordPressWebsiteToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator24 = new ToolStripSeparator();
        customerAndITServiceConditionsToolStripMenuItem = new ToolStripMenuItem();
        kundenUndITServiceKonditionenToolStripMenuItem = new ToolStripMenuItem();
        softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator36 = new ToolStripSeparator();
        userSurveyOnCustomersOpinionToolStripMenuItem = new ToolStripMenuItem();
        AboutToolStripMenuItem = new ToolStripMenuItem();
        homepageToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator23 = new ToolStripSeparator();
        aboutCymeNixToolStripMenuItem = new ToolStripMenuItem();
        aboutSystemDynamicsToolStripMenuItem1 = new ToolStripMenuItem();
        articlesToolStripMenuItem = new ToolStripMenuItem();
        onProtocolAndWorkOrderFormTemplatesToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator28 = new ToolStripSeparator();
        dnaLicenseToolStripMenuItem = new ToolStripMenuItem();
        aGBTermsAndConditionsToolStripMenuItem = new ToolStripMenuItem();
        aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator44 = new ToolStripSeparator();
        foundersVitaToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator41 = new ToolStripSeparator();
        cymeNixProductsToolStripMenuItem = new ToolStripMenuItem();
        windows10StoreAppsToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator15 = new ToolStripSeparator();
        aboutDnaProductsToolStripMenuItem = new ToolStripMenuItem();
        about21stTruckDriverToolStripMenuItem = new ToolStripMenuItem();
        about21stWWForestToolStripMenuItem = new ToolStripMenuItem();
        aboutAppDeveloperToolStripMenuItem = new ToolStripMenuItem();
        aboutAppleTreeToolStripMenuItem = new ToolStripMenuItem();
        aboutBusinessProcessManagerBPMToolStripMenuItem = new ToolStripMenuItem();
        aboutFederalPressAgencyToolStripMenuItem = new ToolStripMenuItem();
        aboutHealthcareSimulationsToolStripMenuItem = new ToolStripMenuItem();
        aboutIoTdeveloperToolStripMenuItem = new ToolStripMenuItem();
        aboutKeyAccountManagerToolStripMenuItem = new ToolStripMenuItem();
        natureSimulationsToolStripMenuItem = new ToolStripMenuItem();
        aboutPerfectDesireToolStripMenuItem = new ToolStripMenuItem();
        aboutPhotovoltaicSystemToolStripMenuItem = new ToolStripMenuItem();
        aboutPyramidSimulationsToolStripMenuItem = new ToolStripMenuItem();
        aboutSmallBusinessDevelopmentsToolStripMenuItem = new ToolStripMenuItem();
        aboutSmartGridSimulationsToolStripMenuItem = new ToolStripMenuItem();
        aboutSocietyDevelopmentsToolStripMenuItem = new ToolStripMenuItem();
        aboutStartupInformerToolStripMenuItem = new ToolStripMenuItem();
        aboutStartupProductManagerToolStripMenuItem = new ToolStripMenuItem();
        aboutTheReverseExperienceTRXToolStripMenuItem = new ToolStripMenuItem();
        aboutWaterSupplyToolStripMenuItem = new ToolStripMenuItem();
        aboutWindTurbineToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator14 = new ToolStripSeparator();
        getTheAppToolStripMenuItem = new ToolStripMenuItem();
        updateToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator31 = new ToolStripSeparator();
        infoToolStripMenuItem = new ToolStripMenuItem();
        ExtrasToolStripMenu = new ToolStripMenuItem();
        declarationOfIndependenceToolStripMenuItem = new ToolStripMenuItem();
        declarationOfIndependenceToolStripSeparator = new ToolStripSeparator();
        wikipediaDigitalDemocracyToolStripMenuItem = new ToolStripMenuItem();
        wikipediaVotingBallotMachinesToolStripMenuItem = new ToolStripMenuItem();
        PiratePartiesToolStripSeparator = new ToolStripSeparator();
        internationalSelfTestOfPoliticalOpinionToolStripMenuItem = new ToolStripMenuItem();
        PiratePartyWikipediaToolStripMenuItem = new ToolStripMenuItem();
        PiracyAndArmedRobberyWorldMapToolStripMenuItem = new ToolStripMenuItem();
        wikipediaUpcomingElectionsByCountryToolStripMenuItem = new ToolStripMenuItem();
        ExtrasToolStripItemSeparator = new ToolStripSeparator();
        PVBatteryIndepencendyCalculatorToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator5 = new ToolStripSeparator();
        dnaValuePropositionCanvasToolStripMenuItem = new ToolStripMenuItem();
        dnaProductAndFeatureMatrixPDFToolStripMenuItem = new ToolStripMenuItem();
        dnaCoinsToolStripMenuItem = new ToolStripMenuItem();
        dnaFinanceReportToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator43 = new ToolStripSeparator();
        dnaProtocolFormTemplatePDFToolStripMenuItem = new ToolStripMenuItem();
        dnaWorkOrderTemplateToolStripMenuItem = new ToolStripMenuItem();
        dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem = new ToolStripMenuItem();
        dnaWorkOrderProFormTemplatePDFToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator21 = new ToolStripSeparator();
        businessModelCanvasPage1ToolStripMenuItem = new ToolStripMenuItem();
        businessModelCanvasPage2ToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator25 = new ToolStripSeparator();
        startupInformerFounderBusinessCardTemplateToolStripMenuItem = new ToolStripMenuItem();
        showPiratePartyFounderSigneeTemplateToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparatorSBDev = new ToolStripSeparator();
        dnaBusinessModelDevelopmentCardsToolStripMenuItem = new ToolStripMenuItem();
        dnaBusinessModellEntwicklungsKartenToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator32 = new ToolStripSeparator();
        cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator26 = new ToolStripSeparator();
        unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem = new ToolStripMenuItem();
        unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem = new ToolStripMenuItem();
        aboutSystemDynamicsToolStripMenuItem = new ToolStripMenuItem();
        cymeNixWebStoreToolStripMenuItem = new ToolStripMenuItem();
        toolStripSeparator4 = new ToolStripSeparator();
        toolStripSeparator13 = new ToolStripSeparator();
        toolTipMain = new ToolTip(components);
        panelHeader = new Panel();
        panelHeaderBG = new Panel();
        uiTimePanel = new SDUIElements.SDUI_TimePanel();
        ui_dynamic_growth = new PictureBox();
        ui_mirror = new PictureBox();
        ui_alrovio = new PictureBox();
        ui_dynamic_qs = new PictureBox();
        ui_selectModel = new PictureBox();
        ui_dynamic_idea = new PictureBox();
        uiSDValueEditor = new SDUIElements.SDUI_SDValueEditor();
        labelModelName = new Label();
        sPMToolStripMenuItem = new ToolStripMenuItem();
        labeldnaCoins = new Label();
        uiTargetValuePanel = new SDUIElements.SDUI_TargetValuePanel();
        uiInputValuePanel = new SDUIElements.SDUI_InputValuePanel();
        uiDetailValuesTable = new SDUIElements.SDUI_SDDetailValuesTable();
        uiResultGraphPanel = new SDUIElements.SDUI_ResultGraphPanel();
        uiDetailInputPanel = new SDUIElements.SDUI_DetailInputPanel();
        MainFormMenuStrip.SuspendLayout();
        panelHeader.SuspendLayout();
        panelHeaderBG.SuspendLayout();
        ((ISupportInitialize)ui_dynamic_growth).BeginInit();
        ((ISupportInitialize)ui_mirror).BeginInit();
        ((ISupportInitialize)ui_alrovio).BeginInit();
        ((ISupportInitialize)ui_dynamic_qs).BeginInit();
        ((ISupportInitialize)ui_selectModel).BeginInit();
        ((ISupportInitialize)ui_dynamic_idea).BeginInit();
        SuspendLayout();
        // 
        // MainFormMenuStrip
        // 
        MainFormMenuStrip.BackColor = Color.FromArgb(12, 8, 32);
        MainFormMenuStrip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        MainFormMenuStrip.GripStyle = ToolStripGripStyle.Visible;
        MainFormMenuStrip.ImageScalingSize = new Size(20, 20);
        MainFormMenuStrip.Items.AddRange(new ToolStripItem[] { FileToolStripMenu, OptionsToolStripMenu, TutorialsToolStripMenuItem, IdeaVotingToolStripMenu, DocumentationToolStripMenuItem, SupportToolStripMenuItem, AboutToolStripMenuItem, ExtrasToolStripMenu });
        MainFormMenuStrip.Location = new Point(0, 0);
        MainFormMenuStrip.Name = "MainFormMenuStrip";
        MainFormMenuStrip.Size = new Size(1264, 24);
        MainFormMenuStrip.TabIndex = 67;
        MainFormMenuStrip.Text = "Main Menu";
        MainFormMenuStrip.MouseMove += MainFormMenuStrip_MouseMove;
        // 
        // FileToolStripMenu
        // 
        FileToolStripMenu.DropDownItems.AddRange(new ToolStripItem[] { newSimulationToolStripMenuItem, toolStripSeparator37, loadSimulationModelToolStripMenuItem, saveSimulationToolStripMenuItem, saveSimulationModelFileAsToolStripMenuItem, toolStripSeparator7, simulationModelSelectorToolStripMenuItem, toolStripSeparator2, exitToolStripMenuItem });
        FileToolStripMenu.ForeColor = Color.Gainsboro;
        FileToolStripMenu.Name = "FileToolStripMenu";
        FileToolStripMenu.Size = new Size(42, 20);
        FileToolStripMenu.Text = "Main";
        // 
        // newSimulationToolStripMenuItem
        // 
        newSimulationToolStripMenuItem.Name = "newSimulationToolStripMenuItem";
        newSimulationToolStripMenuItem.Size = new Size(205, 22);
        newSimulationToolStripMenuItem.Text = "New Simulation ...";
        newSimulationToolStripMenuItem.Click += newSimulationToolStripMenuItem_Click;
        // 
        // toolStripSeparator37
        // 
        toolStripSeparator37.Name = "toolStripSeparator37";
        toolStripSeparator37.Size = new Size(202, 6);
        // 
        // loadSimulationModelToolStripMenuItem
        // 
        loadSimulationModelToolStripMenuItem.Name = "loadSimulationModelToolStripMenuItem";
        loadSimulationModelToolStripMenuItem.Size = new Size(205, 22);
        loadSimulationModelToolStripMenuItem.Text = "Load Simulation File ...";
        loadSimulationModelToolStripMenuItem.Click += loadSimulationModelToolStripMenuItem_Click;
        // 
        // saveSimulationToolStripMenuItem
        // 
        saveSimulationToolStripMenuItem.Name = "saveSimulationToolStripMenuItem";
        saveSimulationToolStripMenuItem.Size = new Size(205, 22);
        saveSimulationToolStripMenuItem.Text = "Save Simulation";
        saveSimulationToolStripMenuItem.Click += saveSimulationToolStripMenuItem_Click;
        // 
        // saveSimulationModelFileAsToolStripMenuItem
        // 
        saveSimulationModelFileAsToolStripMenuItem.Name = "saveSimulationModelFileAsToolStripMenuItem";
        saveSimulationModelFileAsToolStripMenuItem.Size = new Size(205, 22);
        saveSimulationModelFileAsToolStripMenuItem.Text = "Save Simulation File As ...";
        saveSimulationModelFileAsToolStripMenuItem.Click += saveSimulationModelFileAsToolStripMenuItem_Click;
        // 
        // toolStripSeparator7
        // 
        toolStripSeparator7.Name = "toolStripSeparator7";
        toolStripSeparator7.Size = new Size(202, 6);
        // 
        // simulationModelSelectorToolStripMenuItem
        // 
        simulationModelSelectorToolStripMenuItem.Name = "simulationModelSelectorToolStripMenuItem";
        simulationModelSelectorToolStripMenuItem.Size = new Size(205, 22);
        simulationModelSelectorToolStripMenuItem.Text = "Simulation Model Selector...";
        simulationModelSelectorToolStripMenuItem.Click += selectSimulationModelToolStripMenuItem_Click;
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new Size(202, 6);
        // 
        // exitToolStripMenuItem
        // 
        exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        exitToolStripMenuItem.Size = new Size(205, 22);
        exitToolStripMenuItem.Text = "Quit ...";
        exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
        // 
        // OptionsToolStripMenu
        // 
        OptionsToolStripMenu.DropDownItems.AddRange(new ToolStripItem[] { showBannerToolStripMenuItem, darkUIThemeToolStripMenuItem, toolStripSeparator12, showToolTipsOnClickToolStripMenuItem, toolStripSeparator17, refreshDisplayToolStripMenuItem, toolStripSeparator40, restoreAutosavedSimulationToolStripOptionsMenuItem, toolStripSeparator42, settingsToolStripMenuItem });
        OptionsToolStripMenu.ForeColor = Color.Gainsboro;
        OptionsToolStripMenu.Name = "OptionsToolStripMenu";
        OptionsToolStripMenu.Size = new Size(55, 20);
        OptionsToolStripMenu.Text = "Options";
        // 
        // showBannerToolStripMenuItem
        // 
        showBannerToolStripMenuItem.Checked = true;
        showBannerToolStripMenuItem.CheckOnClick = true;
        showBannerToolStripMenuItem.CheckState = CheckState.Checked;
        showBannerToolStripMenuItem.Name = "showBannerToolStripMenuItem";
        showBannerToolStripMenuItem.Size = new Size(269, 22);
        showBannerToolStripMenuItem.Text = "Show Banner";
        showBannerToolStripMenuItem.Click += showBannerToolStripMenuItem_Click;
        // 
        // darkUIThemeToolStripMenuItem
        // 
        darkUIThemeToolStripMenuItem.Checked = true;
        darkUIThemeToolStripMenuItem.CheckOnClick = true;
        darkUIThemeToolStripMenuItem.CheckState = CheckState.Checked;
        darkUIThemeToolStripMenuItem.Name = "darkUIThemeToolStripMenuItem";
        darkUIThemeToolStripMenuItem.Size = new Size(269, 22);
        darkUIThemeToolStripMenuItem.Text = "Dark User Interface Theme";
        darkUIThemeToolStripMenuItem.Click += darkUIThemeToolStripMenuItem_Click;
        // 
        // toolStripSeparator12
        // 
        toolStripSeparator12.Name = "toolStripSeparator12";
        toolStripSeparator12.Size = new Size(266, 6);
        // 
        // showToolTipsOnClickToolStripMenuItem
        // 
        showToolTipsOnClickToolStripMenuItem.Checked = true;
        showToolTipsOnClickToolStripMenuItem.CheckOnClick = true;
        showToolTipsOnClickToolStripMenuItem.CheckState = CheckState.Checked;
        showToolTipsOnClickToolStripMenuItem.Name = "showToolTipsOnClickToolStripMenuItem";
        showToolTipsOnClickToolStripMenuItem.Size = new Size(269, 22);
        showToolTipsOnClickToolStripMenuItem.Text = "Show ToolTips on Right Mouse Button ...";
        showToolTipsOnClickToolStripMenuItem.Click += showToolTipsOnClickToolStripMenuItem_Click;
        // 
        // toolStripSeparator17
        // 
        toolStripSeparator17.Name = "toolStripSeparator17";
        toolStripSeparator17.Size = new Size(266, 6);
        // 
        // refreshDisplayToolStripMenuItem
        // 
        refreshDisplayToolStripMenuItem.Name = "refreshDisplayToolStripMenuItem";
        refreshDisplayToolStripMenuItem.Size = new Size(269, 22);
        refreshDisplayToolStripMenuItem.Text = "Refresh Display ...";
        refreshDisplayToolStripMenuItem.Click += refreshDisplayToolStripMenuItem_Click;
        // 
        // toolStripSeparator40
        // 
        toolStripSeparator40.Name = "toolStripSeparator40";
        toolStripSeparator40.Size = new Size(266, 6);
        // 
        // restoreAutosavedSimulationToolStripOptionsMenuItem
        // 
        restoreAutosavedSimulationToolStripOptionsMenuItem.Name = "restoreAutosavedSimulationToolStripOptionsMenuItem";
        restoreAutosavedSimulationToolStripOptionsMenuItem.Size = new Size(269, 22);
        restoreAutosavedSimulationToolStripOptionsMenuItem.Text = "Restore auto-saved Simulation Model ...";
        restoreAutosavedSimulationToolStripOptionsMenuItem.Click += restoreAutosavedSimulationToolStripOptionsMenuItem_Click;
        // 
        // toolStripSeparator42
        // 
        toolStripSeparator42.Name = "toolStripSeparator42";
        toolStripSeparator42.Size = new Size(266, 6);
        // 
        // settingsToolStripMenuItem
        // 
        settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
        settingsToolStripMenuItem.Size = new Size(269, 22);
        settingsToolStripMenuItem.Text = "Settings ...";
        settingsToolStripMenuItem.Click += settingsToolStripMenuItem_Click;
        // 
        // TutorialsToolStripMenuItem
        // 
        TutorialsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem, toolStripSeparator35, businessModelsForTeamWorkersToolStripMenuItem, businessModelsForAnalystsAndProgrammersToolStripMenuItem, businessModelsForFoundersAndPlatformBuildersToolStripMenuItem, businessModelsForExplorersScientistsAndInventorsToolStripMenuItem, toolStripSeparator22, businessModelParticipativeTeamworkingToolStripMenuItem, toolStripSeparatorExcelTable, personalTaskPriorizationExcelTableToolStripMenuItem, participativeTeamworkSynergyExcelTableToolStripMenuItem });
        TutorialsToolStripMenuItem.ForeColor = Color.Gainsboro;
        TutorialsToolStripMenuItem.Name = "TutorialsToolStripMenuItem";
        TutorialsToolStripMenuItem.Size = new Size(59, 20);
        TutorialsToolStripMenuItem.Text = "Tutorials";
        // 
        // yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem
        // 
        yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem.Name = "yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem";
        yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem.Size = new Size(339, 22);
        yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem.Text = "Your free do-it-yourself Business Planner Tutorial ...";
        yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem.Click += yourPerfectDoityourselfBusinessPlannerTutorialToolStripMenuItem_Click;
        // 
        // toolStripSeparator35
        // 
        toolStripSeparator35.Name = "toolStripSeparator35";
        toolStripSeparator35.Size = new Size(336, 6);
        // 
        // businessModelsForTeamWorkersToolStripMenuItem
        // 
        businessModelsForTeamWorkersToolStripMenuItem.Name = "businessModelsForTeamWorkersToolStripMenuItem";
        businessModelsForTeamWorkersToolStripMenuItem.Size = new Size(339, 22);
        businessModelsForTeamWorkersToolStripMenuItem.Text = "Business Models for Team workers ...";
        businessModelsForTeamWorkersToolStripMenuItem.Click += businessModelsForTeamWorkersToolStripMenuItem_Click;
        // 
        // businessModelsForAnalystsAndProgrammersToolStripMenuItem
        // 
        businessModelsForAnalystsAndProgrammersToolStripMenuItem.Name = "businessModelsForAnalystsAndProgrammersToolStripMenuItem";
        businessModelsForAnalystsAndProgrammersToolStripMenuItem.Size = new Size(339, 22);
        businessModelsForAnalystsAndProgrammersToolStripMenuItem.Text = "Business Models for Analysts and Programmers ...";
        businessModelsForAnalystsAndProgrammersToolStripMenuItem.Click += businessModelsForAnalystsAndProgrammersToolStripMenuItem_Click;
        // 
        // businessModelsForFoundersAndPlatformBuildersToolStripMenuItem
        // 
        businessModelsForFoundersAndPlatformBuildersToolStripMenuItem.Name = "businessModelsForFoundersAndPlatformBuildersToolStripMenuItem";
        businessModelsForFoundersAndPlatformBuildersToolStripMenuItem.Size = new Size(339, 22);
        businessModelsForFoundersAndPlatformBuildersToolStripMenuItem.Text = "Business Models for Founders and Platform Builders ...";
        businessModelsForFoundersAndPlatformBuildersToolStripMenuItem.Click += businessModelsForFoundersAndPlatformBuildersToolStripMenuItem_Click;
        // 
        // businessModelsForExplorersScientistsAndInventorsToolStripMenuItem
        // 
        businessModelsForExplorersScientistsAndInventorsToolStripMenuItem.Name = "businessModelsForExplorersScientistsAndInventorsToolStripMenuItem";
        businessModelsForExplorersScientistsAndInventorsToolStripMenuItem.Size = new Size(339, 22);
        businessModelsForExplorersScientistsAndInventorsToolStripMenuItem.Text = "Business Models for Scientists and NGO campaigners ...";
        businessModelsForExplorersScientistsAndInventorsToolStripMenuItem.Click += businessModelsForExplorersScientistsAndNGOCampaignersToolStripMenuItem_Click;
        // 
        // toolStripSeparator22
        // 
        toolStripSeparator22.Name = "toolStripSeparator22";
        toolStripSeparator22.Size = new Size(336, 6);
        // 
        // businessModelParticipativeTeamworkingToolStripMenuItem
        // 
        businessModelParticipativeTeamworkingToolStripMenuItem.Name = "businessModelParticipativeTeamworkingToolStripMenuItem";
        businessModelParticipativeTeamworkingToolStripMenuItem.Size = new Size(339, 22);
        businessModelParticipativeTeamworkingToolStripMenuItem.Text = "Business Model: Participative Teamworking...";
        businessModelParticipativeTeamworkingToolStripMenuItem.Click += businessModelParticipativeTeamworkingToolStripMenuItem_Click;
        // 
        // toolStripSeparatorExcelTable
        // 
        toolStripSeparatorExcelTable.Name = "toolStripSeparatorExcelTable";
        toolStripSeparatorExcelTable.Size = new Size(336, 6);
        // 
        // personalTaskPriorizationExcelTableToolStripMenuItem
        // 
        personalTaskPriorizationExcelTableToolStripMenuItem.Name = "personalTaskPriorizationExcelTableToolStripMenuItem";
        personalTaskPriorizationExcelTableToolStripMenuItem.Size = new Size(339, 22);
        personalTaskPriorizationExcelTableToolStripMenuItem.Text = "Personal Task Priorities Planner (Excel Table) ...";
        personalTaskPriorizationExcelTableToolStripMenuItem.Click += yourPersonalTaskPriorizationExcelTableToolStripMenuItem_Click;
        // 
        // participativeTeamworkSynergyExcelTableToolStripMenuItem
        // 
        participativeTeamworkSynergyExcelTableToolStripMenuItem.Name = "participativeTeamworkSynergyExcelTableToolStripMenuItem";
        participativeTeamworkSynergyExcelTableToolStripMenuItem.Size = new Size(339, 22);
        participativeTeamworkSynergyExcelTableToolStripMenuItem.Text = "Participative Teamwork Priority Planner (Excel Table) ...";
        participativeTeamworkSynergyExcelTableToolStripMenuItem.Click += businessModelParticipativeTeamworkingExcelToolStripMenuItem_Click;
        // 
        // IdeaVotingToolStripMenu
        // 
        IdeaVotingToolStripMenu.DropDownItems.AddRange(new ToolStripItem[] { dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem, toolStripSeparator27, dynamic_idea_toolStripMenuItem, dynamic_qs_toolStripMenuItem, toolStripSeparator1, dynamicIdeaChartsToolStripMenuItem, dynamicRoadmapChartsToolStripMenuItem, toolStripSeparator20, hallOfFameToolStripMenuItem });
        IdeaVotingToolStripMenu.ForeColor = Color.Gainsboro;
        IdeaVotingToolStripMenu.Name = "IdeaVotingToolStripMenu";
        IdeaVotingToolStripMenu.Size = new Size(73, 20);
        IdeaVotingToolStripMenu.Text = "Idea Voting";
        // 
        // dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem
        // 
        dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Name = "dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem";
        dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Size = new Size(344, 22);
        dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Text = "Dynamic Idea and Roadmap Competition ...";
        dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Click += dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem_Click;
        // 
        // toolStripSeparator27
        // 
        toolStripSeparator27.Name = "toolStripSeparator27";
        toolStripSeparator27.Size = new Size(341, 6);
        // 
        // dynamic_idea_toolStripMenuItem
        // 
        dynamic_idea_toolStripMenuItem.Name = "dynamic_idea_toolStripMenuItem";
        dynamic_idea_toolStripMenuItem.Size = new Size(344, 22);
        dynamic_idea_toolStripMenuItem.Text = "@sim_idea_votes - your Simulation idea vote (RT, Fav) ...";
        dynamic_idea_toolStripMenuItem.Click += dynamic_idea_toolStripMenuItem_Click;
        // 
        // dynamic_qs_toolStripMenuItem
        // 
        dynamic_qs_toolStripMenuItem.Name = "dynamic_qs_toolStripMenuItem";
        dynamic_qs_toolStripMenuItem.Size = new Size(344, 22);
        dynamic_qs_toolStripMenuItem.Text = "@roadmap_votes - your Platform Roadmap vote (RT, Fav) ...";
        dynamic_qs_toolStripMenuItem.Click += dynamic_qs_toolStripMenuItem_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(341, 6);
        // 
        // dynamicIdeaChartsToolStripMenuItem
        // 
        dynamicIdeaChartsToolStripMenuItem.Name = "dynamicIdeaChartsToolStripMenuItem";
        dynamicIdeaChartsToolStripMenuItem.Size = new Size(344, 22);
        dynamicIdeaChartsToolStripMenuItem.Text = "Top favourite Simulation Ideas - Charts ...";
        dynamicIdeaChartsToolStripMenuItem.Click += dynamicIdeaChartsToolStripMenuItem_Click;
        // 
        // dynamicRoadmapChartsToolStripMenuItem
        // 
        dynamicRoadmapChartsToolStripMenuItem.Name = "dynamicRoadmapChartsToolStripMenuItem";
        dynamicRoadmapChartsToolStripMenuItem.Size = new Size(344, 22);
        dynamicRoadmapChartsToolStripMenuItem.Text = "Top favourite Platform Roadmap - Charts ...";
        dynamicRoadmapChartsToolStripMenuItem.Click += dynamicRoadmapChartsToolStripMenuItem_Click;
        // 
        // toolStripSeparator20
        // 
        toolStripSeparator20.Name = "toolStripSeparator20";
        toolStripSeparator20.Size = new Size(341, 6);
        // 
        // hallOfFameToolStripMenuItem
        // 
        hallOfFameToolStripMenuItem.Name = "hallOfFameToolStripMenuItem";
        hallOfFameToolStripMenuItem.Size = new Size(344, 22);
        hallOfFameToolStripMenuItem.Text = "Hall of Fame (Product history) ...";
        hallOfFameToolStripMenuItem.Click += hallOfFameToolStripMenuItem_Click;
        // 
        // DocumentationToolStripMenuItem
        // 
        DocumentationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { pdDocumentationToolStripMenuItem, toolStripSeparator3, yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem, toolStripSeparator38, mainWindowUserInterfaceElementsToolStripMenuItem, inputAndTargetValueDocsToolStripMenuItem, toolStripSeparator9, anIntroductionToBalancedScorecardsToolStripMenuItem, toolStripSeparator18, balancedScorecardsToolStripMenuItem, toolStripSeparator16, desireLanguageSpecificationToolStripMenuItem, inlineFormulaEditorDocumentationToolStripMenuItem1, pvToolStripSeparator, productAndFeatureMatrixToolStripMenuItem, releaseNotesToolStripMenuItem, FAQToolStripMenuItem, worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem, toolStripSeparator8, aboutMotivationToolStripMenuItem });
        DocumentationToolStripMenuItem.ForeColor = Color.Gainsboro;
        DocumentationToolStripMenuItem.Name = "DocumentationToolStripMenuItem";
        DocumentationToolStripMenuItem.Size = new Size(91, 20);
        DocumentationToolStripMenuItem.Text = "Documentation";
        // 
        // pdDocumentationToolStripMenuItem
        // 
        pdDocumentationToolStripMenuItem.Name = "pdDocumentationToolStripMenuItem";
        pdDocumentationToolStripMenuItem.Size = new Size(375, 22);
        pdDocumentationToolStripMenuItem.Text = "PD Documentation ...";
        pdDocumentationToolStripMenuItem.Click += pdDocumentationToolStripMenuItem_Click;
        // 
        // toolStripSeparator3
        // 
        toolStripSeparator3.Name = "toolStripSeparator3";
        toolStripSeparator3.Size = new Size(372, 6);
        // 
        // yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem
        // 
        yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem.Name = "yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem";
        yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem.Size = new Size(375, 22);
        yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem.Text = "Your first Business Plan Calculator in 10 Steps ...";
        yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem.Click += yourFirstBusinessPlanCalcualtorIn10StepsToolStripMenuItem_Click;
        // 
        // toolStripSeparator38
        // 
        toolStripSeparator38.Name = "toolStripSeparator38";
        toolStripSeparator38.Size = new Size(372, 6);
        // 
        // mainWindowUserInterfaceElementsToolStripMenuItem
        // 
        mainWindowUserInterfaceElementsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { simulationModelSelectorDocsToolStripMenuItem, timeRulerDocsToolStripMenuItem, dynamicIdeaUserVotingDocsToolStripMenuItem, toolStripSeparator33, titleUnitAndValueEditingToolStripMenuItem, inlineFormulaEditorToolStripMenuItem });
        mainWindowUserInterfaceElementsToolStripMenuItem.Name = "mainWindowUserInterfaceElementsToolStripMenuItem";
        mainWindowUserInterfaceElementsToolStripMenuItem.Size = new Size(375, 22);
        mainWindowUserInterfaceElementsToolStripMenuItem.Text = "Main Window User Interface Elements";
        mainWindowUserInterfaceElementsToolStripMenuItem.Click += mainWindowUserInterfaceElementsToolStripMenuItem_Click;
        // 
        // simulationModelSelectorDocsToolStripMenuItem
        // 
        simulationModelSelectorDocsToolStripMenuItem.Name = "simulationModelSelectorDocsToolStripMenuItem";
        simulationModelSelectorDocsToolStripMenuItem.Size = new Size(256, 22);
        simulationModelSelectorDocsToolStripMenuItem.Text = "Simulation Model Selector ...";
        simulationModelSelectorDocsToolStripMenuItem.Click += simulationModelSelectorDocsToolStripMenuItem_Click;
        // 
        // timeRulerDocsToolStripMenuItem
        // 
        timeRulerDocsToolStripMenuItem.Name = "timeRulerDocsToolStripMenuItem";
        timeRulerDocsToolStripMenuItem.Size = new Size(256, 22);
        timeRulerDocsToolStripMenuItem.Text = "Time Ruler ...";
        timeRulerDocsToolStripMenuItem.Click += timeRulerDocsToolStripMenuItem_Click;
        // 
        // dynamicIdeaUserVotingDocsToolStripMenuItem
        // 
        dynamicIdeaUserVotingDocsToolStripMenuItem.Name = "dynamicIdeaUserVotingDocsToolStripMenuItem";
        dynamicIdeaUserVotingDocsToolStripMenuItem.Size = new Size(256, 22);
        dynamicIdeaUserVotingDocsToolStripMenuItem.Text = "Dynamic Idea and Roadmap Voting ...";
        dynamicIdeaUserVotingDocsToolStripMenuItem.Click += dynamicIdeaUserVotingToolStripMenuItem_Click;
        // 
        // toolStripSeparator33
        // 
        toolStripSeparator33.Name = "toolStripSeparator33";
        toolStripSeparator33.Size = new Size(253, 6);
        // 
        // titleUnitAndValueEditingToolStripMenuItem
        // 
        titleUnitAndValueEditingToolStripMenuItem.Name = "titleUnitAndValueEditingToolStripMenuItem";
        titleUnitAndValueEditingToolStripMenuItem.Size = new Size(256, 22);
        titleUnitAndValueEditingToolStripMenuItem.Text = "Title, Unit and Value Editing ...";
        titleUnitAndValueEditingToolStripMenuItem.Click += titleUnitAndValueEditingToolStripMenuItem_Click;
        // 
        // inlineFormulaEditorToolStripMenuItem
        // 
        inlineFormulaEditorToolStripMenuItem.Name = "inlineFormulaEditorToolStripMenuItem";
        inlineFormulaEditorToolStripMenuItem.Size = new Size(256, 22);
        inlineFormulaEditorToolStripMenuItem.Text = "Inline Formula Editor Documentation ...";
        inlineFormulaEditorToolStripMenuItem.Click += inlineFormulaEditorToolStripMenuItem_Click;
        // 
        // inputAndTargetValueDocsToolStripMenuItem
        // 
        inputAndTargetValueDocsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { inputValueDocsToolStripMenuItem, targetValuesAndFormulaDocsToolStripMenuItem, toolStripSeparator10, stockAndBankAccountValueDocsToolStripMenuItem, aShortExcurseToPredictionTheoryDocsToolStripMenuItem, toolStripSeparator11, resultGraphPanelDocsToolStripMenuItem, detailInputPanelDocsToolStripMenuItem, detailValueTableDocsToolStripMenuItem, toolStripSeparator39, titleUnitAndValueEditingToolStripMenuItem1, inlineFormulaEditorDocumentationToolStripMenuItem });
        inputAndTargetValueDocsToolStripMenuItem.Name = "inputAndTargetValueDocsToolStripMenuItem";
        inputAndTargetValueDocsToolStripMenuItem.Size = new Size(375, 22);
        inputAndTargetValueDocsToolStripMenuItem.Text = "Input and Target Values";
        inputAndTargetValueDocsToolStripMenuItem.Click += inputAndTargetValueDocsToolStripMenuItem_Click;
        // 
        // inputValueDocsToolStripMenuItem
        // 
        inputValueDocsToolStripMenuItem.Name = "inputValueDocsToolStripMenuItem";
        inputValueDocsToolStripMenuItem.Size = new Size(256, 22);
        inputValueDocsToolStripMenuItem.Text = "Input Values ...";
        inputValueDocsToolStripMenuItem.Click += inputValueDocsToolStripMenuItem_Click;
        // 
        // targetValuesAndFormulaDocsToolStripMenuItem
        // 
        targetValuesAndFormulaDocsToolStripMenuItem.Name = "targetValuesAndFormulaDocsToolStripMenuItem";
        targetValuesAndFormulaDocsToolStripMenuItem.Size = new Size(256, 22);
        targetValuesAndFormulaDocsToolStripMenuItem.Text = "Target Values and Formula ...";
        targetValuesAndFormulaDocsToolStripMenuItem.Click += targetValuesAndFormulaDocsToolStripMenuItem_Click;
        // 
        // toolStripSeparator10
        // 
        toolStripSeparator10.Name = "toolStripSeparator10";
        toolStripSeparator10.Size = new Size(253, 6);
        // 
        // stockAndBankAccountValueDocsToolStripMenuItem
        // 
        stockAndBankAccountValueDocsToolStripMenuItem.Name = "stockAndBankAccountValueDocsToolStripMenuItem";
        stockAndBankAccountValueDocsToolStripMenuItem.Size = new Size(256, 22);
        stockAndBankAccountValueDocsToolStripMenuItem.Text = "Stock and Bank Account Values ...";
        stockAndBankAccountValueDocsToolStripMenuItem.Click += stockAndBankAccountValueDocsToolStripMenuItem_Click;
        // 
        // aShortExcurseToPredictionTheoryDocsToolStripMenuItem
        // 
        aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Name = "aShortExcurseToPredictionTheoryDocsToolStripMenuItem";
        aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Size = new Size(256, 22);
        aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Text = "a short excurse in Prediction Theory ...";
        aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Click += aShortExcurseToPredictionTheoryToolStripMenuItem_Click;
        // 
        // toolStripSeparator11
        // 
        toolStripSeparator11.Name = "toolStripSeparator11";
        toolStripSeparator11.Size = new Size(253, 6);
        // 
        // resultGraphPanelDocsToolStripMenuItem
        // 
        resultGraphPanelDocsToolStripMenuItem.Name = "resultGraphPanelDocsToolStripMenuItem";
        resultGraphPanelDocsToolStripMenuItem.Size = new Size(256, 22);
        resultGraphPanelDocsToolStripMenuItem.Text = "Result Graph Panel ...";
        resultGraphPanelDocsToolStripMenuItem.Click += resultGraphPanelDocsToolStripMenuItem_Click;
        // 
        // detailInputPanelDocsToolStripMenuItem
        // 
        detailInputPanelDocsToolStripMenuItem.Name = "detailInputPanelDocsToolStripMenuItem";
        detailInputPanelDocsToolStripMenuItem.Size = new Size(256, 22);
        detailInputPanelDocsToolStripMenuItem.Text = "Detail Input Panel ...";
        detailInputPanelDocsToolStripMenuItem.Click += detailInputPanelDocsToolStripMenuItem_Click;
        // 
        // detailValueTableDocsToolStripMenuItem
        // 
        detailValueTableDocsToolStripMenuItem.Name = "detailValueTableDocsToolStripMenuItem";
        detailValueTableDocsToolStripMenuItem.Size = new Size(256, 22);
        detailValueTableDocsToolStripMenuItem.Text = "Detail Value Table ...";
        detailValueTableDocsToolStripMenuItem.Click += detailValueTableDocsToolStripMenuItem_Click;
        // 
        // toolStripSeparator39
        // 
        toolStripSeparator39.Name = "toolStripSeparator39";
        toolStripSeparator39.Size = new Size(253, 6);
        // 
        // titleUnitAndValueEditingToolStripMenuItem1
        // 
        titleUnitAndValueEditingToolStripMenuItem1.Name = "titleUnitAndValueEditingToolStripMenuItem1";
        titleUnitAndValueEditingToolStripMenuItem1.Size = new Size(256, 22);
        titleUnitAndValueEditingToolStripMenuItem1.Text = "Title, Unit and Value Editing ...";
        titleUnitAndValueEditingToolStripMenuItem1.Click += titleUnitAndValueEditingToolStripMenuItem1_Click;
        // 
        // inlineFormulaEditorDocumentationToolStripMenuItem
        // 
        inlineFormulaEditorDocumentationToolStripMenuItem.Name = "inlineFormulaEditorDocumentationToolStripMenuItem";
        inlineFormulaEditorDocumentationToolStripMenuItem.Size = new Size(256, 22);
        inlineFormulaEditorDocumentationToolStripMenuItem.Text = "Inline Formula Editor Documentation ...";
        inlineFormulaEditorDocumentationToolStripMenuItem.Click += inlineFormulaEditorDocumentationToolStripMenuItem_Click;
        // 
        // toolStripSeparator9
        // 
        toolStripSeparator9.Name = "toolStripSeparator9";
        toolStripSeparator9.Size = new Size(372, 6);
        // 
        // anIntroductionToBalancedScorecardsToolStripMenuItem
        // 
        anIntroductionToBalancedScorecardsToolStripMenuItem.Name = "anIntroductionToBalancedScorecardsToolStripMenuItem";
        anIntroductionToBalancedScorecardsToolStripMenuItem.Size = new Size(375, 22);
        anIntroductionToBalancedScorecardsToolStripMenuItem.Text = "an Introduction to Balanced Scorecards ...";
        anIntroductionToBalancedScorecardsToolStripMenuItem.Click += anIntroductionToBalancedScorecardsToolStripMenuItem_Click;
        // 
        // toolStripSeparator18
        // 
        toolStripSeparator18.Name = "toolStripSeparator18";
        toolStripSeparator18.Size = new Size(372, 6);
        // 
        // balancedScorecardsToolStripMenuItem
        // 
        balancedScorecardsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { balancedScorecardManagementToolStripMenuItem, balancedScorecardGrowthManagementToolStripMenuItem });
        balancedScorecardsToolStripMenuItem.Name = "balancedScorecardsToolStripMenuItem";
        balancedScorecardsToolStripMenuItem.Size = new Size(375, 22);
        balancedScorecardsToolStripMenuItem.Text = "Balanced Scorecards";
        // 
        // balancedScorecardManagementToolStripMenuItem
        // 
        balancedScorecardManagementToolStripMenuItem.Name = "balancedScorecardManagementToolStripMenuItem";
        balancedScorecardManagementToolStripMenuItem.Size = new Size(288, 22);
        balancedScorecardManagementToolStripMenuItem.Text = "Balanced Scorecard: Management ...";
        balancedScorecardManagementToolStripMenuItem.Click += balancedScorecardManagementToolStripMenuItem_Click;
        // 
        // balancedScorecardGrowthManagementToolStripMenuItem
        // 
        balancedScorecardGrowthManagementToolStripMenuItem.Name = "balancedScorecardGrowthManagementToolStripMenuItem";
        balancedScorecardGrowthManagementToolStripMenuItem.Size = new Size(288, 22);
        balancedScorecardGrowthManagementToolStripMenuItem.Text = "Balanced Scorecard: Growth Management ...";
        balancedScorecardGrowthManagementToolStripMenuItem.Click += balancedScorecardGrowthManagementToolStripMenuItem_Click;
        // 
        // toolStripSeparator16
        // 
        toolStripSeparator16.Name = "toolStripSeparator16";
        toolStripSeparator16.Size = new Size(372, 6);
        // 
        // desireLanguageSpecificationToolStripMenuItem
        // 
        desireLanguageSpecificationToolStripMenuItem.Name = "desireLanguageSpecificationToolStripMenuItem";
        desireLanguageSpecificationToolStripMenuItem.Size = new Size(375, 22);
        desireLanguageSpecificationToolStripMenuItem.Text = "The Desire Language Specification (2o16 article) ...";
        desireLanguageSpecificationToolStripMenuItem.Click += desireLanguageSpecificationToolStripMenuItem_Click;
        // 
        // inlineFormulaEditorDocumentationToolStripMenuItem1
        // 
        inlineFormulaEditorDocumentationToolStripMenuItem1.Name = "inlineFormulaEditorDocumentationToolStripMenuItem1";
        inlineFormulaEditorDocumentationToolStripMenuItem1.Size = new Size(375, 22);
        inlineFormulaEditorDocumentationToolStripMenuItem1.Text = "Inline Formula Editor documentation (formal Desire Language) ...";
        inlineFormulaEditorDocumentationToolStripMenuItem1.Click += inlineFormulaEditorDocumentationToolStripMenuItem1_Click;
        // 
        // pvToolStripSeparator
        // 
        pvToolStripSeparator.Name = "pvToolStripSeparator";
        pvToolStripSeparator.Size = new Size(372, 6);
        // 
        // productAndFeatureMatrixToolStripMenuItem
        // 
        productAndFeatureMatrixToolStripMenuItem.Name = "productAndFeatureMatrixToolStripMenuItem";
        productAndFeatureMatrixToolStripMenuItem.Size = new Size(375, 22);
        productAndFeatureMatrixToolStripMenuItem.Text = "Product and Feature Matrix ...";
        productAndFeatureMatrixToolStripMenuItem.Click += productAndFeatureMatrixToolStripMenuItem_Click;
        // 
        // releaseNotesToolStripMenuItem
        // 
        releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
        releaseNotesToolStripMenuItem.Size = new Size(375, 22);
        releaseNotesToolStripMenuItem.Text = "Release Notes and Promo Codes ...";
        releaseNotesToolStripMenuItem.Click += releaseNotesToolStripMenuItem_Click;
        // 
        // FAQToolStripMenuItem
        // 
        FAQToolStripMenuItem.Name = "FAQToolStripMenuItem";
        FAQToolStripMenuItem.Size = new Size(375, 22);
        FAQToolStripMenuItem.Text = "Frequently Asked Questions (F.A.Q.) ...";
        FAQToolStripMenuItem.Click += FAQToolStripMenuItem_Click;
        // 
        // worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem
        // 
        worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem.Name = "worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem";
        worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem.Size = new Size(375, 22);
        worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem.Text = "World Map of CymeNix Visitors ...";
        worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem.Click += worldMapOfCymeNixWebsiteVisitorsToolStripMenuItem_Click;
        // 
        // toolStripSeparator8
        // 
        toolStripSeparator8.Name = "toolStripSeparator8";
        toolStripSeparator8.Size = new Size(372, 6);
        // 
        // aboutMotivationToolStripMenuItem
        // 
        aboutMotivationToolStripMenuItem.Name = "aboutMotivationToolStripMenuItem";
        aboutMotivationToolStripMenuItem.Size = new Size(375, 22);
        aboutMotivationToolStripMenuItem.Text = "about Motivation, Creativity, and Successful Employees ...";
        aboutMotivationToolStripMenuItem.Click += aboutMotivationToolStripMenuItem_Click;
        // 
        // SupportToolStripMenuItem
        // 
        SupportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { askQuestionOnSkypeToolStripMenuItem, tweetQuestionToolStripMenuItem, askQuestionOpenSupportTicketEMailToolStripMenuItem, toolStripSeparator29, showApplicationSettingsUserConfigFileToolStripMenuItem, showWebsiteFeedbackFormToolStripMenuItem, toolStripSeparator19, followCymeNixClubOnClubhouseToolStripMenuItem, followMartinCalnovelOnClubhouseToolStripMenuItem, toolStripSeparator34, dnaOnTwitterToolStripMenuItem, dnaOnFacebookToolStripMenuItem, dnaOnLinkedInToolStripMenuItem, dnaOnPinterestToolStripMenuItem, dnaOnInstagramToolStripMenuItem, toolStripSeparator6, donateToolStripMenuItem, toolStripSeparator30, bookAWorkshopToolStripMenuItem, createAWordPressWebsiteToolStripMenuItem, toolStripSeparator24, customerAndITServiceConditionsToolStripMenuItem, kundenUndITServiceKonditionenToolStripMenuItem, softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem, toolStripSeparator36, userSurveyOnCustomersOpinionToolStripMenuItem });
        SupportToolStripMenuItem.ForeColor = Color.Gainsboro;
        SupportToolStripMenuItem.Name = "SupportToolStripMenuItem";
        SupportToolStripMenuItem.Size = new Size(56, 20);
        SupportToolStripMenuItem.Text = "Support";
        // 
        // askQuestionOnSkypeToolStripMenuItem
        // 
        askQuestionOnSkypeToolStripMenuItem.Name = "askQuestionOnSkypeToolStripMenuItem";
        askQuestionOnSkypeToolStripMenuItem.Size = new Size(377, 22);
        askQuestionOnSkypeToolStripMenuItem.Text = "get Support Meeting or Call on Skype ...";
        askQuestionOnSkypeToolStripMenuItem.Click += askAQuestionOnSkypeToolStripMenuItem_Click;
        // 
        // tweetQuestionToolStripMenuItem
        // 
        tweetQuestionToolStripMenuItem.Name = "tweetQuestionToolStripMenuItem";
        tweetQuestionToolStripMenuItem.Size = new Size(377, 22);
        tweetQuestionToolStripMenuItem.Text = "ask Question or Tweet Hello to @alrovio ...";
        tweetQuestionToolStripMenuItem.Click += tweetAQuestionToCymeNixToolStripMenuItem_Click;
        // 
        // askQuestionOpenSupportTicketEMailToolStripMenuItem
        // 
        askQuestionOpenSupportTicketEMailToolStripMenuItem.Name = "askQuestionOpenSupportTicketEMailToolStripMenuItem";
        askQuestionOpenSupportTicketEMailToolStripMenuItem.Size = new Size(377, 22);
        askQuestionOpenSupportTicketEMailToolStripMenuItem.Text = "ask Question, open Support Ticket, report Bug (via EMail) ...";
        askQuestionOpenSupportTicketEMailToolStripMenuItem.Click += askQuestionOpenSupportTicketEMailToolStripMenuItem_Click;
        // 
        // toolStripSeparator29
        // 
        toolStripSeparator29.Name = "toolStripSeparator29";
        toolStripSeparator29.Size = new Size(374, 6);
        // 
        // showApplicationSettingsUserConfigFileToolStripMenuItem
        // 
        showApplicationSettingsUserConfigFileToolStripMenuItem.Name = "showApplicationSettingsUserConfigFileToolStripMenuItem";
        showApplicationSettingsUserConfigFileToolStripMenuItem.Size = new Size(377, 22);
        showApplicationSettingsUserConfigFileToolStripMenuItem.Text = "show Application Settings (user.config) ...";
        showApplicationSettingsUserConfigFileToolStripMenuItem.Click += showApplicationSettingsUserConfigFileToolStripMenuItem_Click;
        // 
        // showWebsiteFeedbackFormToolStripMenuItem
        // 
        showWebsiteFeedbackFormToolStripMenuItem.Name = "showWebsiteFeedbackFormToolStripMenuItem";
        showWebsiteFeedbackFormToolStripMenuItem.Size = new Size(377, 22);
        showWebsiteFeedbackFormToolStripMenuItem.Text = "show Website Feedback Form (Impressum) ...";
        showWebsiteFeedbackFormToolStripMenuItem.Click += showWebsiteFeedbackFormToolStripMenuItem_Click;
        // 
        // toolStripSeparator19
        // 
        toolStripSeparator19.Name = "toolStripSeparator19";
        toolStripSeparator19.Size = new Size(374, 6);
        // 
        // followCymeNixClubOnClubhouseToolStripMenuItem
        // 
        followCymeNixClubOnClubhouseToolStripMenuItem.Name = "followCymeNixClubOnClubhouseToolStripMenuItem";
        followCymeNixClubOnClubhouseToolStripMenuItem.Size = new Size(377, 22);
        followCymeNixClubOnClubhouseToolStripMenuItem.Text = "follow the CymeNix Club on Clubhouse (join us) ...";
        followCymeNixClubOnClubhouseToolStripMenuItem.Click += followCymeNixClubOnClubhouseToolStripMenuItem_Click;
        // 
        // followMartinCalnovelOnClubhouseToolStripMenuItem
        // 
        followMartinCalnovelOnClubhouseToolStripMenuItem.Name = "followMartinCalnovelOnClubhouseToolStripMenuItem";
        followMartinCalnovelOnClubhouseToolStripMenuItem.Size = new Size(377, 22);
        followMartinCalnovelOnClubhouseToolStripMenuItem.Text = "follow Martin Calnovel (@founder_handle) on Clubhouse (support) ...";
        followMartinCalnovelOnClubhouseToolStripMenuItem.Click += followMartinCalnovelOnClubhouseToolStripMenuItem_Click;
        // 
        // toolStripSeparator34
        // 
        toolStripSeparator34.Name = "toolStripSeparator34";
        toolStripSeparator34.Size = new Size(374, 6);
        // 
        // dnaOnTwitterToolStripMenuItem
        // 
        dnaOnTwitterToolStripMenuItem.Name = "dnaOnTwitterToolStripMenuItem";
        dnaOnTwitterToolStripMenuItem.Size = new Size(377, 22);
        dnaOnTwitterToolStripMenuItem.Text = "follow CymeNix on Twitter ...";
        dnaOnTwitterToolStripMenuItem.Click += followUsOnTwitterToolStripMenuItem_Click;
        // 
        // dnaOnFacebookToolStripMenuItem
        // 
        dnaOnFacebookToolStripMenuItem.Name = "dnaOnFacebookToolStripMenuItem";
        dnaOnFacebookToolStripMenuItem.Size = new Size(377, 22);
        dnaOnFacebookToolStripMenuItem.Text = "follow CymeNix on Facebook ...";
        dnaOnFacebookToolStripMenuItem.Click += supportUsOnFacebookToolStripMenuItem_Click;
        // 
        // dnaOnLinkedInToolStripMenuItem
        // 
        dnaOnLinkedInToolStripMenuItem.Name = "dnaOnLinkedInToolStripMenuItem";
        dnaOnLinkedInToolStripMenuItem.Size = new Size(377, 22);
        dnaOnLinkedInToolStripMenuItem.Text = "follow CymeNix on LinkedIn ...";
        dnaOnLinkedInToolStripMenuItem.Click += askAQuestionOnLinkedInToolStripMenuItem_Click;
        // 
        // dnaOnPinterestToolStripMenuItem
        // 
        dnaOnPinterestToolStripMenuItem.Name = "dnaOnPinterestToolStripMenuItem";
        dnaOnPinterestToolStripMenuItem.Size = new Size(377, 22);
        dnaOnPinterestToolStripMenuItem.Text = "follow CymeNix on Pinterest ...";
        dnaOnPinterestToolStripMenuItem.Click += supportUsOnPinterestToolStripMenuItem_Click;
        // 
        // dnaOnInstagramToolStripMenuItem
        // 
        dnaOnInstagramToolStripMenuItem.Name = "dnaOnInstagramToolStripMenuItem";
        dnaOnInstagramToolStripMenuItem.Size = new Size(377, 22);
        dnaOnInstagramToolStripMenuItem.Text = "follow CymeNix on Instagram ...";
        dnaOnInstagramToolStripMenuItem.Click += supportUsOnInstragramToolStripMenuItem_Click;
        // 
        // toolStripSeparator6
        // 
        toolStripSeparator6.Name = "toolStripSeparator6";
        toolStripSeparator6.Size = new Size(374, 6);
        // 
        // donateToolStripMenuItem
        // 
        donateToolStripMenuItem.Name = "donateToolStripMenuItem";
        donateToolStripMenuItem.Size = new Size(377, 22);
        donateToolStripMenuItem.Text = "donate ...";
        donateToolStripMenuItem.Click += donateToolStripMenuItem_Click;
        // 
        // toolStripSeparator30
        // 
        toolStripSeparator30.Name = "toolStripSeparator30";
        toolStripSeparator30.Size = new Size(374, 6);
        // 
        // bookAWorkshopToolStripMenuItem
        // 
        bookAWorkshopToolStripMenuItem.Name = "bookAWorkshopToolStripMenuItem";
        bookAWorkshopToolStripMenuItem.Size = new Size(377, 22);
        bookAWorkshopToolStripMenuItem.Text = "book a Workshop ...";
        bookAWorkshopToolStripMenuItem.Click += bookAWorkshopToolStripMenuItem_Click;
        // 
        // createAWordPressWebsiteToolStripMenuItem
        // 
        createAWordPressWebsiteToolStripMenuItem.Name = "createAWordPressWebsiteToolStripMenuItem";
        createAWordPressWebsiteToolStripMenuItem.Size = new Size(377, 22);
        createAWordPressWebsiteToolStripMenuItem.Text = "create a WordPress Website ...";
        createAWordPressWebsiteToolStripMenuItem.Click += createAWordPressWebsiteToolStripMenuItem_Click;
        // 
        // toolStripSeparator24
        // 
        toolStripSeparator24.Name = "toolStripSeparator24";
        toolStripSeparator24.Size = new Size(374, 6);
        // 
        // customerAndITServiceConditionsToolStripMenuItem
        // 
        customerAndITServiceConditionsToolStripMenuItem.Name = "customerAndITServiceConditionsToolStripMenuItem";
        customerAndITServiceConditionsToolStripMenuItem.Size = new Size(377, 22);
        customerAndITServiceConditionsToolStripMenuItem.Text = "Customer and IT Service Conditions ...";
        customerAndITServiceConditionsToolStripMenuItem.Click += customerAndITServiceConditionsToolStripMenuItem_Click;
        // 
        // kundenUndITServiceKonditionenToolStripMenuItem
        // 
        kundenUndITServiceKonditionenToolStripMenuItem.Name = "kundenUndITServiceKonditionenToolStripMenuItem";
        kundenUndITServiceKonditionenToolStripMenuItem.Size = new Size(377, 22);
        kundenUndITServiceKonditionenToolStripMenuItem.Text = "Kunden und IT Service Konditionen (de) ...";
        kundenUndITServiceKonditionenToolStripMenuItem.Click += kundenUndITServiceKonditionenToolStripMenuItem_Click;
        // 
        // softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem
        // 
        softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem.Name = "softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem";
        softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem.Size = new Size(377, 22);
        softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem.Text = "Software-Entwicklung in C# (.NET Desktop Environment) ...";
        softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem.Click += softwareEntwicklungInCNETDesktopEnvironmentdeToolStripMenuItem_Click;
        // 
        // toolStripSeparator36
        // 
        toolStripSeparator36.Name = "toolStripSeparator36";
        toolStripSeparator36.Size = new Size(374, 6);
        // 
        // userSurveyOnCustomersOpinionToolStripMenuItem
        // 
        userSurveyOnCustomersOpinionToolStripMenuItem.Name = "userSurveyOnCustomersOpinionToolStripMenuItem";
        userSurveyOnCustomersOpinionToolStripMenuItem.Size = new Size(377, 22);
        userSurveyOnCustomersOpinionToolStripMenuItem.Text = "User Survey on Customer's Opinion ...";
        userSurveyOnCustomersOpinionToolStripMenuItem.Click += userSurveyOnCustomersOpinionToolStripMenuItem_Click;
        // 
        // AboutToolStripMenuItem
        // 
        AboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { homepageToolStripMenuItem, toolStripSeparator23, aboutCymeNixToolStripMenuItem, aboutSystemDynamicsToolStripMenuItem1, articlesToolStripMenuItem, onProtocolAndWorkOrderFormTemplatesToolStripMenuItem, toolStripSeparator28, dnaLicenseToolStripMenuItem, aGBTermsAndConditionsToolStripMenuItem, aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem, toolStripSeparator44, foundersVitaToolStripMenuItem, toolStripSeparator41, cymeNixProductsToolStripMenuItem, windows10StoreAppsToolStripMenuItem, toolStripSeparator15, aboutDnaProductsToolStripMenuItem, toolStripSeparator14, getTheAppToolStripMenuItem, updateToolStripMenuItem, toolStripSeparator31, infoToolStripMenuItem });
        AboutToolStripMenuItem.ForeColor = Color.Gainsboro;
        AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
        AboutToolStripMenuItem.Size = new Size(47, 20);
        AboutToolStripMenuItem.Text = "About";
        // 
        // homepageToolStripMenuItem
        // 
        homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
        homepageToolStripMenuItem.Size = new Size(326, 22);
        homepageToolStripMenuItem.Text = "Website / Home ...";
        homepageToolStripMenuItem.Click += homepageToolStripMenuItem_Click;
        // 
        // toolStripSeparator23
        // 
        toolStripSeparator23.Name = "toolStripSeparator23";
        toolStripSeparator23.Size = new Size(323, 6);
        // 
        // aboutCymeNixToolStripMenuItem
        // 
        aboutCymeNixToolStripMenuItem.Name = "aboutCymeNixToolStripMenuItem";
        aboutCymeNixToolStripMenuItem.Size = new Size(326, 22);
        aboutCymeNixToolStripMenuItem.Text = "about CymeNix ...";
        aboutCymeNixToolStripMenuItem.Click += aboutCymeNixToolStripMenuItem_Click;
        // 
        // aboutSystemDynamicsToolStripMenuItem1
        // 
        aboutSystemDynamicsToolStripMenuItem1.Name = "aboutSystemDynamicsToolStripMenuItem1";
        aboutSystemDynamicsToolStripMenuItem1.Size = new Size(326, 22);
        aboutSystemDynamicsToolStripMenuItem1.Text = "about System Dynamics ...";
        aboutSystemDynamicsToolStripMenuItem1.Click += aboutSystemDynamicsToolStripMenuItem_Click;
        // 
        // articlesToolStripMenuItem
        // 
        articlesToolStripMenuItem.Name = "articlesToolStripMenuItem";
        articlesToolStripMenuItem.Size = new Size(326, 22);
        articlesToolStripMenuItem.Text = "Logbook Articles ...";
        articlesToolStripMenuItem.Click += articlesToolStripMenuItem_Click;
        // 
        // onProtocolAndWorkOrderFormTemplatesToolStripMenuItem
        // 
        onProtocolAndWorkOrderFormTemplatesToolStripMenuItem.Name = "onProtocolAndWorkOrderFormTemplatesToolStripMenuItem";
        onProtocolAndWorkOrderFormTemplatesToolStripMenuItem.Size = new Size(326, 22);
        onProtocolAndWorkOrderFormTemplatesToolStripMenuItem.Text = "on Protocol and Work order Form Templates ...";
        onProtocolAndWorkOrderFormTemplatesToolStripMenuItem.Click += onProtocolAndWorkOrderFormTemplatesToolStripMenuItem_Click;
        // 
        // toolStripSeparator28
        // 
        toolStripSeparator28.Name = "toolStripSeparator28";
        toolStripSeparator28.Size = new Size(323, 6);
        // 
        // dnaLicenseToolStripMenuItem
        // 
        dnaLicenseToolStripMenuItem.Name = "dnaLicenseToolStripMenuItem";
        dnaLicenseToolStripMenuItem.Size = new Size(326, 22);
        dnaLicenseToolStripMenuItem.Text = "dna License (pdf)  ...";
        dnaLicenseToolStripMenuItem.Click += dnaLicenseToolStripMenuItem_Click;
        // 
        // aGBTermsAndConditionsToolStripMenuItem
        // 
        aGBTermsAndConditionsToolStripMenuItem.Name = "aGBTermsAndConditionsToolStripMenuItem";
        aGBTermsAndConditionsToolStripMenuItem.Size = new Size(326, 22);
        aGBTermsAndConditionsToolStripMenuItem.Text = "AGB, Terms and Conditions (pdf) ...";
        aGBTermsAndConditionsToolStripMenuItem.Click += AGBTermsAndConditionsToolStripMenuItem_Click;
        // 
        // aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem
        // 
        aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem.Name = "aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem";
        aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem.Size = new Size(326, 22);
        aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem.Text = "AGB - Allgemeine Geschäftsbedingungen (de) (pdf) ...";
        aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem.Click += aGBAllgemeineGeschaeftsbedingungendepdfToolStripMenuItem_Click;
        // 
        // toolStripSeparator44
        // 
        toolStripSeparator44.Name = "toolStripSeparator44";
        toolStripSeparator44.Size = new Size(323, 6);
        // 
        // foundersVitaToolStripMenuItem
        // 
        foundersVitaToolStripMenuItem.Name = "foundersVitaToolStripMenuItem";
        foundersVitaToolStripMenuItem.Size = new Size(326, 22);
        foundersVitaToolStripMenuItem.Text = "Founder's Vita ...";
        foundersVitaToolStripMenuItem.Click += foundersVitaToolStripMenuItem_Click_1;
        // 
        // toolStripSeparator41
        // 
        toolStripSeparator41.Name = "toolStripSeparator41";
        toolStripSeparator41.Size = new Size(323, 6);
        // 
        // cymeNixProductsToolStripMenuItem
        // 
        cymeNixProductsToolStripMenuItem.Name = "cymeNixProductsToolStripMenuItem";
        cymeNixProductsToolStripMenuItem.Size = new Size(326, 22);
        cymeNixProductsToolStripMenuItem.Text = "Freeware Products ...";
        cymeNixProductsToolStripMenuItem.Click += freewareProductsToolStripMenuItem_Click;
        // 
        // windows10StoreAppsToolStripMenuItem
        // 
        windows10StoreAppsToolStripMenuItem.Name = "windows10StoreAppsToolStripMenuItem";
        windows10StoreAppsToolStripMenuItem.Size = new Size(326, 22);
        windows10StoreAppsToolStripMenuItem.Text = "Windows 10 Store Apps ...";
        windows10StoreAppsToolStripMenuItem.Click += windows10StoreAppsToolStripMenuItem_Click;
        // 
        // toolStripSeparator15
        // 
        toolStripSeparator15.Name = "toolStripSeparator15";
        toolStripSeparator15.Size = new Size(323, 6);
        // 
        // aboutDnaProductsToolStripMenuItem
        // 
        aboutDnaProductsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { about21stTruckDriverToolStripMenuItem, about21stWWForestToolStripMenuItem, aboutAppDeveloperToolStripMenuItem, aboutAppleTreeToolStripMenuItem, aboutBusinessProcessManagerBPMToolStripMenuItem, aboutFederalPressAgencyToolStripMenuItem, aboutHealthcareSimulationsToolStripMenuItem, aboutIoTdeveloperToolStripMenuItem, aboutKeyAccountManagerToolStripMenuItem, natureSimulationsToolStripMenuItem, aboutPerfectDesireToolStripMenuItem, aboutPhotovoltaicSystemToolStripMenuItem, aboutPyramidSimulationsToolStripMenuItem, aboutSmallBusinessDevelopmentsToolStripMenuItem, aboutSmartGridSimulationsToolStripMenuItem, aboutSocietyDevelopmentsToolStripMenuItem, aboutStartupInformerToolStripMenuItem, aboutStartupProductManagerToolStripMenuItem, aboutTheReverseExperienceTRXToolStripMenuItem, aboutWaterSupplyToolStripMenuItem, aboutWindTurbineToolStripMenuItem });
        aboutDnaProductsToolStripMenuItem.Name = "aboutDnaProductsToolStripMenuItem";
        aboutDnaProductsToolStripMenuItem.Size = new Size(326, 22);
        aboutDnaProductsToolStripMenuItem.Text = "more about";
        // 
        // about21stTruckDriverToolStripMenuItem
        // 
        about21stTruckDriverToolStripMenuItem.Name = "about21stTruckDriverToolStripMenuItem";
        about21stTruckDriverToolStripMenuItem.Size = new Size(273, 22);
        about21stTruckDriverToolStripMenuItem.Text = "21st century Truck driver ...";
        about21stTruckDriverToolStripMenuItem.Click += about21stCenturyTruckDriverTDToolStripMenuItem_Click;
        // 
        // about21stWWForestToolStripMenuItem
        // 
        about21stWWForestToolStripMenuItem.Name = "about21stWWForestToolStripMenuItem";
        about21stWWForestToolStripMenuItem.Size = new Size(273, 22);
        about21stWWForestToolStripMenuItem.Text = "21st century worldwide growth of Forest ...";
        about21stWWForestToolStripMenuItem.Click += aboutWorldwideGrowthOfForestToolStripMenuItem_Click;
        // 
        // aboutAppDeveloperToolStripMenuItem
        // 
        aboutAppDeveloperToolStripMenuItem.Name = "aboutAppDeveloperToolStripMenuItem";
        aboutAppDeveloperToolStripMenuItem.Size = new Size(273, 22);
        aboutAppDeveloperToolStripMenuItem.Text = "App developer ...";
        aboutAppDeveloperToolStripMenuItem.Click += aboutAppDeveloperToolStripMenuItem_Click;
        // 
        // aboutAppleTreeToolStripMenuItem
        // 
        aboutAppleTreeToolStripMenuItem.Name = "aboutAppleTreeToolStripMenuItem";
        aboutAppleTreeToolStripMenuItem.Size = new Size(273, 22);
        aboutAppleTreeToolStripMenuItem.Text = "Apple Tree...";
        aboutAppleTreeToolStripMenuItem.Click += appleTreeToolStripMenuItem_Click;
        // 
        // aboutBusinessProcessManagerBPMToolStripMenuItem
        // 
        aboutBusinessProcessManagerBPMToolStripMenuItem.Name = "aboutBusinessProcessManagerBPMToolStripMenuItem";
        aboutBusinessProcessManagerBPMToolStripMenuItem.Size = new Size(273, 22);
        aboutBusinessProcessManagerBPMToolStripMenuItem.Text = "Business Process Manager ...";
        aboutBusinessProcessManagerBPMToolStripMenuItem.Click += aboutBusinessProcessManagerBPMToolStripMenuItem_Click;
        // 
        // aboutFederalPressAgencyToolStripMenuItem
        // 
        aboutFederalPressAgencyToolStripMenuItem.Name = "aboutFederalPressAgencyToolStripMenuItem";
        aboutFederalPressAgencyToolStripMenuItem.Size = new Size(273, 22);
        aboutFederalPressAgencyToolStripMenuItem.Text = "Federal Press Agency ...";
        aboutFederalPressAgencyToolStripMenuItem.Click += federalPressAgencyToolStripMenuItem_Click;
        // 
        // aboutHealthcareSimulationsToolStripMenuItem
        // 
        aboutHealthcareSimulationsToolStripMenuItem.Name = "aboutHealthcareSimulationsToolStripMenuItem";
        aboutHealthcareSimulationsToolStripMenuItem.Size = new Size(273, 22);
        aboutHealthcareSimulationsToolStripMenuItem.Text = "Healthcare Simulations ...";
        aboutHealthcareSimulationsToolStripMenuItem.Click += healthcareSimulationsToolStripMenuItem_Click;
        // 
        // aboutIoTdeveloperToolStripMenuItem
        // 
        aboutIoTdeveloperToolStripMenuItem.Name = "aboutIoTdeveloperToolStripMenuItem";
        aboutIoTdeveloperToolStripMenuItem.Size = new Size(273, 22);
        aboutIoTdeveloperToolStripMenuItem.Text = "Internet of Things developer ...";
        aboutIoTdeveloperToolStripMenuItem.Click += aboutIoTToolStripMenuItem_Click;
        // 
        // aboutKeyAccountManagerToolStripMenuItem
        // 
        aboutKeyAccountManagerToolStripMenuItem.Name = "aboutKeyAccountManagerToolStripMenuItem";
        aboutKeyAccountManagerToolStripMenuItem.Size = new Size(273, 22);
        aboutKeyAccountManagerToolStripMenuItem.Text = "Key Account Manager ...";
        aboutKeyAccountManagerToolStripMenuItem.Click += aboutKeyAccountManagerToolStripMenuItem_Click;
        // 
        // natureSimulationsToolStripMenuItem
        // 
        natureSimulationsToolStripMenuItem.Name = "natureSimulationsToolStripMenuItem";
        natureSimulationsToolStripMenuItem.Size = new Size(273, 22);
        natureSimulationsToolStripMenuItem.Text = "Nature Simulations ...";
        natureSimulationsToolStripMenuItem.Click += aboutNatureSimulationsToolStripMenuItem_Click;
        // 
        // aboutPerfectDesireToolStripMenuItem
        // 
        aboutPerfectDesireToolStripMenuItem.Name = "aboutPerfectDesireToolStripMenuItem";
        aboutPerfectDesireToolStripMenuItem.Size = new Size(273, 22);
        aboutPerfectDesireToolStripMenuItem.Text = "Perfect Desire ...";
        aboutPerfectDesireToolStripMenuItem.Click += aboutPerfectDesireToolStripMenuItem_Click;
        // 
        // aboutPhotovoltaicSystemToolStripMenuItem
        // 
        aboutPhotovoltaicSystemToolStripMenuItem.Name = "aboutPhotovoltaicSystemToolStripMenuItem";
        aboutPhotovoltaicSystemToolStripMenuItem.Size = new Size(273, 22);
        aboutPhotovoltaicSystemToolStripMenuItem.Text = "Photovoltaic System ...";
        aboutPhotovoltaicSystemToolStripMenuItem.Click += aboutPhotovoltaicSystemToolStripMenuItem_Click;
        // 
        // aboutPyramidSimulationsToolStripMenuItem
        // 
        aboutPyramidSimulationsToolStripMenuItem.Name = "aboutPyramidSimulationsToolStripMenuItem";
        aboutPyramidSimulationsToolStripMenuItem.Size = new Size(273, 22);
        aboutPyramidSimulationsToolStripMenuItem.Text = "Pyramid Simulations ...";
        aboutPyramidSimulationsToolStripMenuItem.Click += aboutPyramidSimulationsToolStripMenuItem_Click;
        // 
        // aboutSmallBusinessDevelopmentsToolStripMenuItem
        // 
        aboutSmallBusinessDevelopmentsToolStripMenuItem.Name = "aboutSmallBusinessDevelopmentsToolStripMenuItem";
        aboutSmallBusinessDevelopmentsToolStripMenuItem.Size = new Size(273, 22);
        aboutSmallBusinessDevelopmentsToolStripMenuItem.Text = "Small Business Developments ...";
        aboutSmallBusinessDevelopmentsToolStripMenuItem.Click += aboutSmallBusinessDevelopmentsToolStripMenuItem_Click;
        // 
        // aboutSmartGridSimulationsToolStripMenuItem
        // 
        aboutSmartGridSimulationsToolStripMenuItem.Name = "aboutSmartGridSimulationsToolStripMenuItem";
        aboutSmartGridSimulationsToolStripMenuItem.Size = new Size(273, 22);
        aboutSmartGridSimulationsToolStripMenuItem.Text = "Smart Grid Simulations ...";
        aboutSmartGridSimulationsToolStripMenuItem.Click += aboutSmartGridSimulationsToolStripMenuItem_Click;
        // 
        // aboutSocietyDevelopmentsToolStripMenuItem
        // 
        aboutSocietyDevelopmentsToolStripMenuItem.Name = "aboutSocietyDevelopmentsToolStripMenuItem";
        aboutSocietyDevelopmentsToolStripMenuItem.Size = new Size(273, 22);
        aboutSocietyDevelopmentsToolStripMenuItem.Text = "Society Developments ...";
        aboutSocietyDevelopmentsToolStripMenuItem.Click += aboutSocietyDevelopmentsToolStripMenuItem_Click;
        // 
        // aboutStartupInformerToolStripMenuItem
        // 
        aboutStartupInformerToolStripMenuItem.Name = "aboutStartupInformerToolStripMenuItem";
        aboutStartupInformerToolStripMenuItem.Size = new Size(273, 22);
        aboutStartupInformerToolStripMenuItem.Text = "Startup Informer ...";
        aboutStartupInformerToolStripMenuItem.Click += startupInformerToolStripMenuItem_Click;
        // 
        // aboutStartupProductManagerToolStripMenuItem
        // 
        aboutStartupProductManagerToolStripMenuItem.Name = "aboutStartupProductManagerToolStripMenuItem";
        aboutStartupProductManagerToolStripMenuItem.Size = new Size(273, 22);
        aboutStartupProductManagerToolStripMenuItem.Text = "Startup Product Manager ...";
        aboutStartupProductManagerToolStripMenuItem.Click += aboutStartupProductManagerToolStripMenuItem_Click;
        // 
        // aboutTheReverseExperienceTRXToolStripMenuItem
        // 
        aboutTheReverseExperienceTRXToolStripMenuItem.Name = "aboutTheReverseExperienceTRXToolStripMenuItem";
        aboutTheReverseExperienceTRXToolStripMenuItem.Size = new Size(273, 22);
        aboutTheReverseExperienceTRXToolStripMenuItem.Text = "The Reverse Experience ...";
        aboutTheReverseExperienceTRXToolStripMenuItem.Click += aboutTheReverseExperienceTRXToolStripMenuItem_Click;
        // 
        // aboutWaterSupplyToolStripMenuItem
        // 
        aboutWaterSupplyToolStripMenuItem.Name = "aboutWaterSupplyToolStripMenuItem";
        aboutWaterSupplyToolStripMenuItem.Size = new Size(273, 22);
        aboutWaterSupplyToolStripMenuItem.Text = "Water Supply ...";
        aboutWaterSupplyToolStripMenuItem.Click += waterSupplyToolStripMenuItem_Click;
        // 
        // aboutWindTurbineToolStripMenuItem
        // 
        aboutWindTurbineToolStripMenuItem.Name = "aboutWindTurbineToolStripMenuItem";
        aboutWindTurbineToolStripMenuItem.Size = new Size(273, 22);
        aboutWindTurbineToolStripMenuItem.Text = "Wind Turbine ...";
        aboutWindTurbineToolStripMenuItem.Click += windTurbineToolStripMenuItem_Click;
        // 
        // toolStripSeparator14
        // 
        toolStripSeparator14.Name = "toolStripSeparator14";
        toolStripSeparator14.Size = new Size(323, 6);
        // 
        // getTheAppToolStripMenuItem
        // 
        getTheAppToolStripMenuItem.Name = "getTheAppToolStripMenuItem";
        getTheAppToolStripMenuItem.Size = new Size(326, 22);
        getTheAppToolStripMenuItem.Text = "Get the App ...";
        getTheAppToolStripMenuItem.Click += getTheAppToolStripMenuItem_Click;
        // 
        // updateToolStripMenuItem
        // 
        updateToolStripMenuItem.Name = "updateToolStripMenuItem";
        updateToolStripMenuItem.Size = new Size(326, 22);
        updateToolStripMenuItem.Text = "Update ...";
        updateToolStripMenuItem.Click += updateToolStripMenuItem_Click;
        // 
        // toolStripSeparator31
        // 
        toolStripSeparator31.Name = "toolStripSeparator31";
        toolStripSeparator31.Size = new Size(323, 6);
        // 
        // infoToolStripMenuItem
        // 
        infoToolStripMenuItem.Name = "infoToolStripMenuItem";
        infoToolStripMenuItem.Size = new Size(326, 22);
        infoToolStripMenuItem.Text = "Info ...";
        infoToolStripMenuItem.Click += infoToolStripMenuItem_Click;
        // 
        // ExtrasToolStripMenu
        // 
        ExtrasToolStripMenu.DropDownItems.AddRange(new ToolStripItem[] { declarationOfIndependenceToolStripMenuItem, declarationOfIndependenceToolStripSeparator, wikipediaDigitalDemocracyToolStripMenuItem, wikipediaVotingBallotMachinesToolStripMenuItem, PiratePartiesToolStripSeparator, internationalSelfTestOfPoliticalOpinionToolStripMenuItem, PiratePartyWikipediaToolStripMenuItem, PiracyAndArmedRobberyWorldMapToolStripMenuItem, wikipediaUpcomingElectionsByCountryToolStripMenuItem, ExtrasToolStripItemSeparator, PVBatteryIndepencendyCalculatorToolStripMenuItem, toolStripSeparator5, dnaValuePropositionCanvasToolStripMenuItem, dnaProductAndFeatureMatrixPDFToolStripMenuItem, dnaCoinsToolStripMenuItem, dnaFinanceReportToolStripMenuItem, toolStripSeparator43, dnaProtocolFormTemplatePDFToolStripMenuItem, dnaWorkOrderTemplateToolStripMenuItem, dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem, dnaWorkOrderProFormTemplatePDFToolStripMenuItem, toolStripSeparator21, businessModelCanvasPage1ToolStripMenuItem, businessModelCanvasPage2ToolStripMenuItem, toolStripSeparator25, startupInformerFounderBusinessCardTemplateToolStripMenuItem, showPiratePartyFounderSigneeTemplateToolStripMenuItem, toolStripSeparatorSBDev, dnaBusinessModelDevelopmentCardsToolStripMenuItem, dnaBusinessModellEntwicklungsKartenToolStripMenuItem, toolStripSeparator32, cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem, toolStripSeparator26, unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem, unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem });
        ExtrasToolStripMenu.ForeColor = Color.Gainsboro;
        ExtrasToolStripMenu.Name = "ExtrasToolStripMenu";
        ExtrasToolStripMenu.Size = new Size(48, 20);
        ExtrasToolStripMenu.Text = "Extras";
        // 
        // declarationOfIndependenceToolStripMenuItem
        // 
        declarationOfIndependenceToolStripMenuItem.Name = "declarationOfIndependenceToolStripMenuItem";
        declarationOfIndependenceToolStripMenuItem.Size = new Size(428, 22);
        declarationOfIndependenceToolStripMenuItem.Text = "Declaration of Independence ...";
        declarationOfIndependenceToolStripMenuItem.Click += declarationOfIndependenceToolStripMenuItem_Click;
        // 
        // declarationOfIndependenceToolStripSeparator
        // 
        declarationOfIndependenceToolStripSeparator.Name = "declarationOfIndependenceToolStripSeparator";
        declarationOfIndependenceToolStripSeparator.Size = new Size(425, 6);
        // 
        // wikipediaDigitalDemocracyToolStripMenuItem
        // 
        wikipediaDigitalDemocracyToolStripMenuItem.Name = "wikipediaDigitalDemocracyToolStripMenuItem";
        wikipediaDigitalDemocracyToolStripMenuItem.Size = new Size(428, 22);
        wikipediaDigitalDemocracyToolStripMenuItem.Text = "Wikipedia - Developments in Online Democracy ...";
        wikipediaDigitalDemocracyToolStripMenuItem.Click += wikipediaElectronicVotingDemocracyToolStripMenuItem_Click;
        // 
        // wikipediaVotingBallotMachinesToolStripMenuItem
        // 
        wikipediaVotingBallotMachinesToolStripMenuItem.Name = "wikipediaVotingBallotMachinesToolStripMenuItem";
        wikipediaVotingBallotMachinesToolStripMenuItem.Size = new Size(428, 22);
        wikipediaVotingBallotMachinesToolStripMenuItem.Text = "Wikipedia - Developments in Voting Ballot Machines ...";
        wikipediaVotingBallotMachinesToolStripMenuItem.Click += wikipediaVotingBallotMachinesToolStripMenuItem_Click;
        // 
        // PiratePartiesToolStripSeparator
        // 
        PiratePartiesToolStripSeparator.Name = "PiratePartiesToolStripSeparator";
        PiratePartiesToolStripSeparator.Size = new Size(425, 6);
        // 
        // internationalSelfTestOfPoliticalOpinionToolStripMenuItem
        // 
        internationalSelfTestOfPoliticalOpinionToolStripMenuItem.Name = "internationalSelfTestOfPoliticalOpinionToolStripMenuItem";
        internationalSelfTestOfPoliticalOpinionToolStripMenuItem.Size = new Size(428, 22);
        internationalSelfTestOfPoliticalOpinionToolStripMenuItem.Text = "International Self Test of Political Opinion ...";
        internationalSelfTestOfPoliticalOpinionToolStripMenuItem.Click += internationalSelfTestOfPoliticalOpinionToolStripMenuItem_Click;
        // 
        // PiratePartyWikipediaToolStripMenuItem
        // 
        PiratePartyWikipediaToolStripMenuItem.Name = "PiratePartyWikipediaToolStripMenuItem";
        PiratePartyWikipediaToolStripMenuItem.Size = new Size(428, 22);
        PiratePartyWikipediaToolStripMenuItem.Text = "Wikipedia - Democratic Pirate Party ...";
        PiratePartyWikipediaToolStripMenuItem.Click += piratePartyWikipediaToolStripMenuItem_Click;
        // 
        // PiracyAndArmedRobberyWorldMapToolStripMenuItem
        // 
        PiracyAndArmedRobberyWorldMapToolStripMenuItem.Name = "PiracyAndArmedRobberyWorldMapToolStripMenuItem";
        PiracyAndArmedRobberyWorldMapToolStripMenuItem.Size = new Size(428, 22);
        PiracyAndArmedRobberyWorldMapToolStripMenuItem.Text = "World Map of Piracy and Armed Robbery, today ...";
        PiracyAndArmedRobberyWorldMapToolStripMenuItem.Click += piracyAndArmedRobberyWorldMapToolStripMenuItem_Click;
        // 
        // wikipediaUpcomingElectionsByCountryToolStripMenuItem
        // 
        wikipediaUpcomingElectionsByCountryToolStripMenuItem.Name = "wikipediaUpcomingElectionsByCountryToolStripMenuItem";
        wikipediaUpcomingElectionsByCountryToolStripMenuItem.Size = new Size(428, 22);
        wikipediaUpcomingElectionsByCountryToolStripMenuItem.Text = "Upcoming Elections by Country - interactive Calendar ...";
        wikipediaUpcomingElectionsByCountryToolStripMenuItem.Click += wikipediaUpcomingElectionsByCountryToolStripMenuItem_Click;
        // 
        // ExtrasToolStripItemSeparator
        // 
        ExtrasToolStripItemSeparator.Name = "ExtrasToolStripItemSeparator";
        ExtrasToolStripItemSeparator.Size = new Size(425, 6);
        // 
        // PVBatteryIndepencendyCalculatorToolStripMenuItem
        // 
        PVBatteryIndepencendyCalculatorToolStripMenuItem.Name = "PVBatteryIndepencendyCalculatorToolStripMenuItem";
        PVBatteryIndepencendyCalculatorToolStripMenuItem.Size = new Size(428, 22);
        PVBatteryIndepencendyCalculatorToolStripMenuItem.Text = "PV Battery independency calculator (Weblink) ...";
        PVBatteryIndepencendyCalculatorToolStripMenuItem.Click += PVBatteryIndepencendyCalculatorToolStripMenuItem_Click;
        // 
        // toolStripSeparator5
        // 
        toolStripSeparator5.Name = "toolStripSeparator5";
        toolStripSeparator5.Size = new Size(425, 6);
        // 
        // dnaValuePropositionCanvasToolStripMenuItem
        // 
        dnaValuePropositionCanvasToolStripMenuItem.Name = "dnaValuePropositionCanvasToolStripMenuItem";
        dnaValuePropositionCanvasToolStripMenuItem.Size = new Size(428, 22);
        dnaValuePropositionCanvasToolStripMenuItem.Text = "dna Value Proposition Canvas (PDF) ...";
        dnaValuePropositionCanvasToolStripMenuItem.Click += valuePropositionCanvasToolStripMenuItem_Click;
        // 
        // dnaProductAndFeatureMatrixPDFToolStripMenuItem
        // 
        dnaProductAndFeatureMatrixPDFToolStripMenuItem.Name = "dnaProductAndFeatureMatrixPDFToolStripMenuItem";
        dnaProductAndFeatureMatrixPDFToolStripMenuItem.Size = new Size(428, 22);
        dnaProductAndFeatureMatrixPDFToolStripMenuItem.Text = "dna Product and Feature Matrix (PDF) ...";
        dnaProductAndFeatureMatrixPDFToolStripMenuItem.Click += dnaProductAndFeatureMatrixPDFToolStripMenuItem_Click;
        // 
        // dnaCoinsToolStripMenuItem
        // 
        dnaCoinsToolStripMenuItem.Name = "dnaCoinsToolStripMenuItem";
        dnaCoinsToolStripMenuItem.Size = new Size(428, 22);
        dnaCoinsToolStripMenuItem.Text = "dna coins - Work and Time Voucher (PDF) ...";
        dnaCoinsToolStripMenuItem.Click += dnaCoinsToolStripMenuItem_Click;
        // 
        // dnaFinanceReportToolStripMenuItem
        // 
        dnaFinanceReportToolStripMenuItem.Name = "dnaFinanceReportToolStripMenuItem";
        dnaFinanceReportToolStripMenuItem.Size = new Size(428, 22);
        dnaFinanceReportToolStripMenuItem.Text = "dna Finance Report - Income and Expenses (Excel) ...";
        dnaFinanceReportToolStripMenuItem.Click += dnaFinanceReportToolStripMenuItem_Click;
        // 
        // toolStripSeparator43
        // 
        toolStripSeparator43.Name = "toolStripSeparator43";
        toolStripSeparator43.Size = new Size(425, 6);
        // 
        // dnaProtocolFormTemplatePDFToolStripMenuItem
        // 
        dnaProtocolFormTemplatePDFToolStripMenuItem.Name = "dnaProtocolFormTemplatePDFToolStripMenuItem";
        dnaProtocolFormTemplatePDFToolStripMenuItem.Size = new Size(428, 22);
        dnaProtocolFormTemplatePDFToolStripMenuItem.Text = "dna Protocol Form Template (PDF) ... (75 € formal value) ...";
        dnaProtocolFormTemplatePDFToolStripMenuItem.Click += protocolFormTemplatePDFToolStripMenuItem_Click;
        // 
        // dnaWorkOrderTemplateToolStripMenuItem
        // 
        dnaWorkOrderTemplateToolStripMenuItem.Name = "dnaWorkOrderTemplateToolStripMenuItem";
        dnaWorkOrderTemplateToolStripMenuItem.Size = new Size(428, 22);
        dnaWorkOrderTemplateToolStripMenuItem.Text = "dna Work Order Form Template (PDF) ... (75 € formal value) ...";
        dnaWorkOrderTemplateToolStripMenuItem.Click += workOrderTemplateToolStripMenuItem_Click;
        // 
        // dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem
        // 
        dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem.Name = "dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem";
        dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem.Size = new Size(428, 22);
        dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem.Text = "dna - in voice - Form Template (PDF) ... (100 € formal value) ...";
        dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem.Click += dnaInVoiceExecutiveFormTemplatePDF100FormalValueToolStripMenuItem_Click;
        // 
        // dnaWorkOrderProFormTemplatePDFToolStripMenuItem
        // 
        dnaWorkOrderProFormTemplatePDFToolStripMenuItem.Name = "dnaWorkOrderProFormTemplatePDFToolStripMenuItem";
        dnaWorkOrderProFormTemplatePDFToolStripMenuItem.Size = new Size(428, 22);
        dnaWorkOrderProFormTemplatePDFToolStripMenuItem.Text = "dna Work Order Form Pro Template (PDF) ... (748 € formal value) ...";
        dnaWorkOrderProFormTemplatePDFToolStripMenuItem.Click += dnaWorkOrderProFormTemplatePDFToolStripMenuItem_Click;
        // 
        // toolStripSeparator21
        // 
        toolStripSeparator21.Name = "toolStripSeparator21";
        toolStripSeparator21.Size = new Size(425, 6);
        // 
        // businessModelCanvasPage1ToolStripMenuItem
        // 
        businessModelCanvasPage1ToolStripMenuItem.Name = "businessModelCanvasPage1ToolStripMenuItem";
        businessModelCanvasPage1ToolStripMenuItem.Size = new Size(428, 22);
        businessModelCanvasPage1ToolStripMenuItem.Text = "Business Model Canvas - Page 1 (PDF) ...";
        businessModelCanvasPage1ToolStripMenuItem.Click += businessModelCanvasPage1ToolStripMenuItem_Click;
        // 
        // businessModelCanvasPage2ToolStripMenuItem
        // 
        businessModelCanvasPage2ToolStripMenuItem.Name = "businessModelCanvasPage2ToolStripMenuItem";
        businessModelCanvasPage2ToolStripMenuItem.Size = new Size(428, 22);
        businessModelCanvasPage2ToolStripMenuItem.Text = "Business Model Canvas - Page 2 (PDF) ...";
        businessModelCanvasPage2ToolStripMenuItem.Click += businessModelCanvasPage2ToolStripMenuItem_Click;
        // 
        // toolStripSeparator25
        // 
        toolStripSeparator25.Name = "toolStripSeparator25";
        toolStripSeparator25.Size = new Size(425, 6);
        // 
        // startupInformerFounderBusinessCardTemplateToolStripMenuItem
        // 
        startupInformerFounderBusinessCardTemplateToolStripMenuItem.Name = "startupInformerFounderBusinessCardTemplateToolStripMenuItem";
        startupInformerFounderBusinessCardTemplateToolStripMenuItem.Size = new Size(428, 22);
        startupInformerFounderBusinessCardTemplateToolStripMenuItem.Text = "Startup Founder Business Cards (Word/PDF) ...";
        startupInformerFounderBusinessCardTemplateToolStripMenuItem.Click += startupInformerFounderBusinessCardTemplateToolStripMenuItem_Click;
        // 
        // showPiratePartyFounderSigneeTemplateToolStripMenuItem
        // 
        showPiratePartyFounderSigneeTemplateToolStripMenuItem.Name = "showPiratePartyFounderSigneeTemplateToolStripMenuItem";
        showPiratePartyFounderSigneeTemplateToolStripMenuItem.Size = new Size(428, 22);
        showPiratePartyFounderSigneeTemplateToolStripMenuItem.Text = "Pirate Party Founder Cards (Word/PDF) ...";
        showPiratePartyFounderSigneeTemplateToolStripMenuItem.Click += showPiratePartyFounderSigneeTemplateToolStripMenuItem_Click;
        // 
        // toolStripSeparatorSBDev
        // 
        toolStripSeparatorSBDev.Name = "toolStripSeparatorSBDev";
        toolStripSeparatorSBDev.Size = new Size(425, 6);
        // 
        // dnaBusinessModelDevelopmentCardsToolStripMenuItem
        // 
        dnaBusinessModelDevelopmentCardsToolStripMenuItem.Name = "dnaBusinessModelDevelopmentCardsToolStripMenuItem";
        dnaBusinessModelDevelopmentCardsToolStripMenuItem.Size = new Size(428, 22);
        dnaBusinessModelDevelopmentCardsToolStripMenuItem.Text = "dna Business Model Development Cards (PDF) ...";
        dnaBusinessModelDevelopmentCardsToolStripMenuItem.Click += dnaBusinessModelDevelopmentCardsToolStripMenuItem_Click;
        // 
        // dnaBusinessModellEntwicklungsKartenToolStripMenuItem
        // 
        dnaBusinessModellEntwicklungsKartenToolStripMenuItem.Name = "dnaBusinessModellEntwicklungsKartenToolStripMenuItem";
        dnaBusinessModellEntwicklungsKartenToolStripMenuItem.Size = new Size(428, 22);
        dnaBusinessModellEntwicklungsKartenToolStripMenuItem.Text = "dna Business Modell-Entwicklungs-Karten (PDF) ...";
        dnaBusinessModellEntwicklungsKartenToolStripMenuItem.Click += dnaBusinessModellEntwicklungsKartenToolStripMenuItem_Click;
        // 
        // toolStripSeparator32
        // 
        toolStripSeparator32.Name = "toolStripSeparator32";
        toolStripSeparator32.Size = new Size(425, 6);
        // 
        // cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem
        // 
        cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem.Name = "cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem";
        cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem.Size = new Size(428, 22);
        cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem.Text = "User Survey on Customer's Opinion (PDF) ...";
        cymeNixUserSurveyOnCustomersOpinionToolStripMenuItem.Click += cymeNixUserSurveyToolStripMenuItem_Click;
        // 
        // toolStripSeparator26
        // 
        toolStripSeparator26.Name = "toolStripSeparator26";
        toolStripSeparator26.Size = new Size(425, 6);
        // 
        // unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem
        // 
        unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem.Name = "unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem";
        unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem.Size = new Size(428, 22);
        unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem.Text = "United Nations - Delaration of Human Rights (1948) (PDF) ...";
        unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem.Click += unitedNationsDelarationOfHumanRights1948PDFToolStripMenuItem_Click;
        // 
        // unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem
        // 
        unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem.Name = "unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem";
        unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem.Size = new Size(428, 22);
        unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem.Text = "United Nations - Allgemeine Erklärung der Menschenrechte (1948) (PDF) ...";
        unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem.Click += unitedNationsAllgemeineErklärungDerMenschenrechte1948PDFToolStripMenuItem_Click;
        // 
        // aboutSystemDynamicsToolStripMenuItem
        // 
        aboutSystemDynamicsToolStripMenuItem.Name = "aboutSystemDynamicsToolStripMenuItem";
        aboutSystemDynamicsToolStripMenuItem.Size = new Size(158, 20);
        aboutSystemDynamicsToolStripMenuItem.Text = "about System Dynamics ...";
        aboutSystemDynamicsToolStripMenuItem.Click += aboutSystemDynamicsToolStripMenuItem_Click;
        // 
        // cymeNixWebStoreToolStripMenuItem
        // 
        cymeNixWebStoreToolStripMenuItem.Name = "cymeNixWebStoreToolStripMenuItem";
        cymeNixWebStoreToolStripMenuItem.Size = new Size(32, 19);
        // 
        // toolStripSeparator4
        // 
        toolStripSeparator4.Name = "toolStripSeparator4";
        toolStripSeparator4.Size = new Size(297, 6);
        // 
        // toolStripSeparator13
        // 
        toolStripSeparator13.Name = "toolStripSeparator13";
        toolStripSeparator13.Size = new Size(287, 6);
        // 
        // toolTipMain
        // 
        toolTipMain.AutomaticDelay = 750;
        toolTipMain.AutoPopDelay = 7500;
        toolTipMain.InitialDelay = 750;
        toolTipMain.ReshowDelay = 250;
        // 
        // panelHeader
        // 
        panelHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        panelHeader.Controls.Add(panelHeaderBG);
        panelHeader.Location = new Point(4, 24);
        panelHeader.MinimumSize = new Size(100, 8);
        panelHeader.Name = "panelHeader";
        panelHeader.Size = new Size(1256, 100);
        panelHeader.TabIndex = 69;
        // 
        // panelHeaderBG
        // 
        panelHeaderBG.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        panelHeaderBG.BackColor = Color.FromArgb(12, 8, 32);
        panelHeaderBG.BackgroundImageLayout = ImageLayout.Stretch;
        panelHeaderBG.Controls.Add(uiTimePanel);
        panelHeaderBG.Controls.Add(ui_dynamic_growth);
        panelHeaderBG.Controls.Add(ui_mirror);
        panelHeaderBG.Controls.Add(ui_alrovio);
        panelHeaderBG.Controls.Add(ui_dynamic_qs);
        panelHeaderBG.Controls.Add(ui_selectModel);
        panelHeaderBG.Controls.Add(ui_dynamic_idea);
        panelHeaderBG.Controls.Add(uiSDValueEditor);
        panelHeaderBG.Location = new Point(0, 0);
        panelHeaderBG.Name = "panelHeaderBG";
        panelHeaderBG.Size = new Size(1256, 100);
        panelHeaderBG.TabIndex = 79;
        // 
        // uiTimePanel
        // 
        uiTimePanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        uiTimePanel.BackColor = Color.FromArgb(16, 12, 40);
        uiTimePanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiTimePanel.Location = new Point(222, 49);
        uiTimePanel.Name = "uiTimePanel";
        uiTimePanel.Size = new Size(820, 48);
        uiTimePanel.TabIndex = 77;
        uiTimePanel.Visible = false;
        // 
        // ui_dynamic_growth
        // 
        ui_dynamic_growth.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ui_dynamic_growth.BorderStyle = BorderStyle.FixedSingle;
        ui_dynamic_growth.Image = (Image)resources.GetObject("ui_dynamic_growth.Image");
        ui_dynamic_growth.InitialImage = (Image)resources.GetObject("ui_dynamic_growth.InitialImage");
        ui_dynamic_growth.Location = new Point(1178, 48);
        ui_dynamic_growth.Name = "ui_dynamic_growth";
        ui_dynamic_growth.Size = new Size(48, 48);
        ui_dynamic_growth.SizeMode = PictureBoxSizeMode.StretchImage;
        ui_dynamic_growth.TabIndex = 71;
        ui_dynamic_growth.TabStop = false;
        ui_dynamic_growth.Click += ui_desire_Click;
        ui_dynamic_growth.MouseEnter += ui_desire_MouseEnter;
        ui_dynamic_growth.MouseLeave += ui_desire_MouseLeave;
        // 
        // ui_mirror
        // 
        ui_mirror.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ui_mirror.BorderStyle = BorderStyle.FixedSingle;
        ui_mirror.Image = (Image)resources.GetObject("ui_mirror.Image");
        ui_mirror.InitialImage = (Image)resources.GetObject("ui_mirror.InitialImage");
        ui_mirror.Location = new Point(84, 48);
        ui_mirror.Name = "ui_mirror";
        ui_mirror.Size = new Size(48, 48);
        ui_mirror.SizeMode = PictureBoxSizeMode.StretchImage;
        ui_mirror.TabIndex = 66;
        ui_mirror.TabStop = false;
        ui_mirror.Click += ui_mirror_Click;
        ui_mirror.MouseEnter += ui_mirror_MouseEnter;
        ui_mirror.MouseLeave += ui_mirror_MouseLeave;
        // 
        // ui_alrovio
        // 
        ui_alrovio.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ui_alrovio.BorderStyle = BorderStyle.FixedSingle;
        ui_alrovio.Image = (Image)resources.GetObject("ui_alrovio.Image");
        ui_alrovio.InitialImage = (Image)resources.GetObject("ui_alrovio.InitialImage");
        ui_alrovio.Location = new Point(32, 48);
        ui_alrovio.Name = "ui_alrovio";
        ui_alrovio.Size = new Size(48, 48);
        ui_alrovio.SizeMode = PictureBoxSizeMode.StretchImage;
        ui_alrovio.TabIndex = 70;
        ui_alrovio.TabStop = false;
        ui_alrovio.Click += ui_alrovio_Click;
        ui_alrovio.MouseEnter += ui_alrovio_MouseEnter;
        ui_alrovio.MouseLeave += ui_alrovio_MouseLeave;
        // 
        // ui_dynamic_qs
        // 
        ui_dynamic_qs.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ui_dynamic_qs.BorderStyle = BorderStyle.FixedSingle;
        ui_dynamic_qs.Image = (Image)resources.GetObject("ui_dynamic_qs.Image");
        ui_dynamic_qs.InitialImage = (Image)resources.GetObject("ui_dynamic_qs.InitialImage");
        ui_dynamic_qs.Location = new Point(1126, 48);
        ui_dynamic_qs.Name = "ui_dynamic_qs";
        ui_dynamic_qs.Size = new Size(48, 48);
        ui_dynamic_qs.SizeMode = PictureBoxSizeMode.StretchImage;
        ui_dynamic_qs.TabIndex = 74;
        ui_dynamic_qs.TabStop = false;
        ui_dynamic_qs.Click += pictureBoxDynamicQS_Click;
        ui_dynamic_qs.MouseEnter += pictureBoxDynamicQS_MouseEnter;
        ui_dynamic_qs.MouseLeave += pictureBoxDynamicQS_MouseLeave;
        // 
        // ui_selectModel
        // 
        ui_selectModel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ui_selectModel.BorderStyle = BorderStyle.FixedSingle;
        ui_selectModel.Image = (Image)resources.GetObject("ui_selectModel.Image");
        ui_selectModel.InitialImage = (Image)resources.GetObject("ui_selectModel.InitialImage");
        ui_selectModel.Location = new Point(136, 48);
        ui_selectModel.Name = "ui_selectModel";
        ui_selectModel.Size = new Size(48, 48);
        ui_selectModel.SizeMode = PictureBoxSizeMode.StretchImage;
        ui_selectModel.TabIndex = 80;
        ui_selectModel.TabStop = false;
        ui_selectModel.Click += ui_selectSimulationModel_Click;
        ui_selectModel.MouseEnter += ui_selectSimulationModel_MouseEnter;
        ui_selectModel.MouseLeave += ui_selectSimulationModel_MouseLeave;
        // 
        // ui_dynamic_idea
        // 
        ui_dynamic_idea.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ui_dynamic_idea.BorderStyle = BorderStyle.FixedSingle;
        ui_dynamic_idea.Image = (Image)resources.GetObject("ui_dynamic_idea.Image");
        ui_dynamic_idea.InitialImage = (Image)resources.GetObject("ui_dynamic_idea.InitialImage");
        ui_dynamic_idea.Location = new Point(1074, 48);
        ui_dynamic_idea.Name = "ui_dynamic_idea";
        ui_dynamic_idea.Size = new Size(48, 48);
        ui_dynamic_idea.SizeMode = PictureBoxSizeMode.StretchImage;
        ui_dynamic_idea.TabIndex = 73;
        ui_dynamic_idea.TabStop = false;
        ui_dynamic_idea.Click += pictureBoxDynamicIdea_Click;
        ui_dynamic_idea.MouseEnter += pictureBoxDynamicIdea_MouseEnter;
        ui_dynamic_idea.MouseLeave += pictureBoxDynamicIdea_MouseLeave;
        // 
        // uiSDValueEditor
        // 
        uiSDValueEditor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        uiSDValueEditor.BackColor = Color.FromArgb(16, 12, 36);
        uiSDValueEditor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiSDValueEditor.ForeColor = Color.FromArgb(200, 198, 202);
        uiSDValueEditor.Location = new Point(222, 49);
        uiSDValueEditor.Name = "uiSDValueEditor";
        uiSDValueEditor.Size = new Size(820, 48);
        uiSDValueEditor.TabIndex = 81;
        uiSDValueEditor.Visible = false;
        // 
        // labelModelName
        // 
        labelModelName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        labelModelName.AutoSize = true;
        labelModelName.BackColor = Color.FromArgb(16, 12, 36);
        labelModelName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        labelModelName.ForeColor = Color.LightGray;
        labelModelName.Location = new Point(1127, 5);
        labelModelName.Name = "labelModelName";
        labelModelName.Size = new Size(90, 13);
        labelModelName.TabIndex = 82;
        labelModelName.Text = "SDModel: Bakery";
        // 
        // sPMToolStripMenuItem
        // 
        sPMToolStripMenuItem.Name = "sPMToolStripMenuItem";
        sPMToolStripMenuItem.Size = new Size(32, 19);
        // 
        // labeldnaCoins
        // 
        labeldnaCoins.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        labeldnaCoins.AutoSize = true;
        labeldnaCoins.BackColor = Color.FromArgb(16, 12, 36);
        labeldnaCoins.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        labeldnaCoins.ForeColor = Color.LightGray;
        labeldnaCoins.Location = new Point(1052, 5);
        labeldnaCoins.Name = "labeldnaCoins";
        labeldnaCoins.Size = new Size(53, 13);
        labeldnaCoins.TabIndex = 83;
        labeldnaCoins.Text = "dna coins";
        labeldnaCoins.Visible = false;
        // 
        // uiTargetValuePanel
        // 
        uiTargetValuePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        uiTargetValuePanel.BackColor = Color.FromArgb(16, 12, 36);
        uiTargetValuePanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiTargetValuePanel.ForeColor = Color.Gainsboro;
        uiTargetValuePanel.Location = new Point(406, 130);
        uiTargetValuePanel.Name = "uiTargetValuePanel";
        uiTargetValuePanel.Size = new Size(368, 288);
        uiTargetValuePanel.TabIndex = 81;
        // 
        // uiInputValuePanel
        // 
        uiInputValuePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        uiInputValuePanel.BackColor = Color.FromArgb(16, 12, 36);
        uiInputValuePanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiInputValuePanel.ForeColor = Color.Gainsboro;
        uiInputValuePanel.Location = new Point(4, 130);
        uiInputValuePanel.Name = "uiInputValuePanel";
        uiInputValuePanel.Size = new Size(398, 508);
        uiInputValuePanel.TabIndex = 80;
        // 
        // uiDetailValuesTable
        // 
        uiDetailValuesTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        uiDetailValuesTable.BackColor = Color.FromArgb(16, 12, 36);
        uiDetailValuesTable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiDetailValuesTable.Location = new Point(4, 638);
        uiDetailValuesTable.Name = "uiDetailValuesTable";
        uiDetailValuesTable.Size = new Size(1256, 88);
        uiDetailValuesTable.TabIndex = 79;
        // 
        // uiResultGraphPanel
        // 
        uiResultGraphPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        uiResultGraphPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        uiResultGraphPanel.BackColor = Color.FromArgb(16, 12, 36);
        uiResultGraphPanel.BackgroundImageLayout = ImageLayout.None;
        uiResultGraphPanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiResultGraphPanel.ForeColor = Color.Gainsboro;
        uiResultGraphPanel.Location = new Point(778, 130);
        uiResultGraphPanel.Name = "uiResultGraphPanel";
        uiResultGraphPanel.Size = new Size(482, 508);
        uiResultGraphPanel.TabIndex = 78;
        // 
        // uiDetailInputPanel
        // 
        uiDetailInputPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        uiDetailInputPanel.BackColor = Color.FromArgb(16, 12, 36);
        uiDetailInputPanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        uiDetailInputPanel.ForeColor = Color.Gainsboro;
        uiDetailInputPanel.Location = new Point(406, 420);
        uiDetailInputPanel.Name = "uiDetailInputPanel";
        uiDetailInputPanel.Size = new Size(368, 218);
        uiDetailInputPanel.TabIndex = 77;
        // 
        // PDMainForm
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.FromArgb(12, 8, 32);
        ClientSize = new Size(1264, 729);
        Controls.Add(uiDetailValuesTable);
        Controls.Add(labeldnaCoins);
        Controls.Add(labelModelName);
        Controls.Add(uiTargetValuePanel);
        Controls.Add(uiInputValuePanel);
        Controls.Add(uiResultGraphPanel);
        Controls.Add(uiDetailInputPanel);
        Controls.Add(MainFormMenuStrip);
        Controls.Add(panelHeader);
        ForeColor = Color.FromArgb(200, 200, 200);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimumSize = new Size(1024, 768);
        Name = "PDMainForm";
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "CymeNix | Predicted Desire";
        FormClosing += MainForm_FormClosing;
        Load += MainForm_Load;
        Shown += MainForm_Shown;
        MouseMove += PDMainWindow_MouseMove;
        MainFormMenuStrip.ResumeLayout(false);
        MainFormMenuStrip.PerformLayout();
        panelHeader.ResumeLayout(false);
        panelHeaderBG.ResumeLayout(false);
        ((ISupportInitialize)ui_dynamic_growth).EndInit();
        ((ISupportInitialize)ui_mirror).EndInit();
        ((ISupportInitialize)ui_alrovio).EndInit();
        ((ISupportInitialize)ui_dynamic_qs).EndInit();
        ((ISupportInitialize)ui_selectModel).EndInit();
        ((ISupportInitialize)ui_dynamic_idea).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    
  #endregion
}
