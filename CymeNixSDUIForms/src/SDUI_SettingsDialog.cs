/*
 * Keeps application options in step between the persisted user settings, the static SDSettings
 * state and the dialog's controls. On load, loadUISettings copies stored values into SDSettings
 * and into the controls while suppressEvents is raised, then rebuilds the language-filtered model
 * list. saveUISettings is called straight afterwards to write the values, including any defaults
 * filled in during loading, back to the store. saveUISettings reads the controls, the main
 * window's geometry, the model order and the usage counters into the settings store, calling
 * updateLanguages first, and ends with Save. The model list helpers work with list box indexes
 * that belong to the filtered list, not to the engine's full model list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms.VisualStyles;
using CymeNix.SDUIElements;
using CymeNix.SDCEngine;
using System.Data;
using System.Net.NetworkInformation;
using System.Xml.Linq;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices.ComTypes;
using PDMain = CymeNix.SDUIForms.Properties.Settings;

namespace CymeNix.SDUIForms
{
    public partial class SDUI_SettingsDialog : Form
    {
        /// <summary>
        /// FindWindow's int result is used as a window handle, where zero means no window matched;
        /// passing null as the class name matches windows of any class.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
        //Getting the form class Name  
        [DllImport("user32.dll")]
        public static extern int GetClassName(int hwnd, StringBuilder lpClassName, int nMaxCount);
        //Setting the form to the foreground  
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Main form passed to the constructor. Loading and saving read its handle, geometry, panel
        /// states and tooltip menu item, so it must be set before either runs.
        /// </summary>
        private PDMainForm pdMain;

        public DateTime InstallDate
        {
            get
            {
                // Parses the stored installation date strictly as a four-digit year, dot,
                // two-digit month, dot, two-digit day, whatever the user's culture is. Any other
                // shape throws FormatException, and a null string throws ArgumentNullException.
                return DateTime.ParseExact(PDMain.Default.System_InstallationDate, "yyyy.MM.dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Compared by exact string equality in loadUISettings to pick the matching website radio
        /// button, so the stored domain must match character for character, trailing slash
        /// included.
        /// </summary>
        private const string url_address_of_ui_website_domain_2o2o_o1_o1 = "https://web.archive.org/web/20200106170459/https://sim-portal-org.example";
        private const string url_address_of_ui_website_domain_2o23_o9_o5 = "https://web.archive.org/web/20230905001348/https://sim-portal-org.example/";

        /// <summary>
        /// Starts true and stays true while loadUISettings copies stored values into controls, so
        /// changes made by code can be told apart from user edits; cleared at the end of loading
        /// and after every save.
        /// </summary>
        private bool suppressEvents = true;
        /// <summary>
        /// Set by updateLanguages when the rebuilt active-language string differs from the one it
        /// started with; the Load handler resets it before its own save.
        /// </summary>
        private bool languageSettingsChanged;
        /// <summary>
        /// Built in code rather than by the designer, and attached to the date/time tab only in
        /// freeware or shareware mode.
        /// </summary>
        private SDUI_TransparentPanel panelTimeProShield;

        private IContainer components;
        private TabPage tabPageGeneral;
        private TabPage tabPageModelDateTime;
        private Label labelSDModelLabel;
        private Label labelTimeSteps;
        private Label labelStartDate;
        private Label labelTimeStepsUnit;
        private ComboBox comboBoxTimeSteps;
        private ComboBox comboBoxStartYear;
        private Label labelStartYear;
        private Label labelStartMonth;
        private ComboBox comboBoxStartMonth;
        private TabPage tabPageUserInterface;
        public CheckBox checkBoxShowToolTips;
        public CheckBox checkBoxShowHelpIcons;
        public CheckBox checkBoxShowBanner;
        public CheckBox checkBoxShowValueIndices;
        private Button buttonSelectdnaHomeFolder;
        private TextBox textboxDnaHomeFolder;
        private ComboBox comboBoxCurrencyUnit;
        private Label labelCurrencyUnit;
        private Label labelSDFileFormat;
        private RadioButton uiRadio_XMILE_std;
        private RadioButton uiRadio_XMILE_dna;
        private TabPage tabPageModelConfigurator;
        private Label labelSDModelInputName;
        private Button buttonModelBottom;
        private Button buttonModelTop;
        private Button buttonModelDown;
        private Button buttonModelUp;
        private ListBox listBoxSDModels;
        private TextBox textBoxSDModelName;
        private Button buttonDeleteSDModel;
        private Button buttonRenameSDModel;
        private Button buttonCreateSDModel;
        private Button buttonModelLoadFromFile;
        private Button buttonSortAtoZ;
        private Button buttonModelSaveAs;
        private Button buttonReloadAll;
        private TextBox textBoxCustomLanguage;
        private CheckBox checkBoxCustomLanguage;
        private CheckBox checkBoxGerman;
        private CheckBox checkBoxFrench;
        private CheckBox checkBoxSpanish;
        private CheckBox checkBoxPortuguese;
        private CheckBox checkBoxEnglish;
        private Label labelSimulationLanguage;
        public TabControl settingsTabControl;
        public CheckBox checkBoxShowDnaCoins;
        private PictureBox uiHelp;
        private Label labelHelpIcon;
        private Label labeldnaHomeFolder;
        private Label labelSDModels;
        public CheckBox checkBoxDarkUITheme;
        private ComboBox comboBoxTimeUnits;
        private Label labelTimeUnit;
        private Label labelStartDay;
        private ComboBox comboBoxStartDay;
        private Button buttonToday;
        private Button buttonLoadSDModel;
        private Label labelSDModelName;
        public CheckBox checkBoxPerfectPrivacy;
        private CheckBox checkBoxShowValueSquare;
        private LinkLabel linkLabeldnaLicense1;
        private Label labelDataProtectionStatement1;
        private LinkLabel linkLabeldnaLicense2;
        private Label labelDataProtectionStatement2;
        private LinkLabel linkLabeldnaLicense3;
        private Label labelDataProtectionStatement3;
        private Label labelColoringMode;
        private ComboBox comboBoxInputColorMode;
        private Label labelInputValuePanel;
        private Label labelTargetValuePanel;
        private ComboBox comboBoxTargetColorMode;
        private Button buttonRestorednaHomeFolder;
        private ComboBox comboBoxLicenseVersion;
        private Label labelLicense;
        private PictureBox uiPayPalUpgrade;
        private PictureBox uiWindows10StoreApp;
        private RadioButton uiRadio_MSOffice;
        private Label labelHomeOfficeFolderBase;
        private RadioButton uiRadio_SDOffice;
        private Label labelHomeSimulationModelFolder;
        private Label labelSimulationModelFolderLabel;
        private Label labelHomeOfficeFolderLabel;
        private RadioButton uiRadio_HomeOffice;
        private Label labelHomeOfficeFolder;
        private Panel panel_Radiogroup_1;
        private Panel panel_Radiogroup_2;
        private CheckBox checkBoxAutoSave;
        private Label labelValuePrecision;
        private ComboBox comboBoxSDPrecision;
        private ToolTip toolTip;
        private CheckBox checkBoxSDModelAutoSort;
        private CheckBox checkBoxRussian;
        private RadioButton uiRadio_dna_org;
        private RadioButton uiRadio_vallanix_wordpress_com;
        private RadioButton uiRadio_internet_archive_2o23_o9_o5;
        private RadioButton uiRadio_dna_com;
        private GroupBox groupBoxWebsite;
        private RadioButton uiRadio_internet_archive_2o2o_o1_o1;
        private Button buttonOpenHomeOfficeFolder;
        private Button buttonOpenHomeSimulationModelFolder;

        public SDUI_SettingsDialog(PDMainForm main_form)
        {
            // Runs first so that the designer-created controls, including tabPageModelDateTime
            // used below, exist before they are touched.
            InitializeComponent();
            pdMain = main_form;
            this.Text = SDSettings.uiWindowTitle + " | Settings";

            panelTimeProShield = new SDUI_TransparentPanel();
            // An alpha of 128 makes the overlay half transparent over the tab's controls.
            panelTimeProShield.BackColor = Color.FromArgb(128, 16, 12, 64);
            panelTimeProShield.ForeColor = Color.Gainsboro;
            panelTimeProShield.Location = new System.Drawing.Point(8, 142);
            panelTimeProShield.Name = "panelTimeProShield";
            panelTimeProShield.Size = new System.Drawing.Size(240, 80);
            panelTimeProShield.Click += new System.EventHandler(this.panelTimeProShield_Click);
            panelTimeProShield.MouseEnter += new System.EventHandler(this.panelTimeProShield_MouseEnter);
            panelTimeProShield.MouseLeave += new System.EventHandler(this.panelTimeProShield_MouseLeave);
            // Visibility and attachment use the same condition, so outside freeware and shareware
            // mode the panel is neither shown nor part of the tab.
            panelTimeProShield.Visible = SDSettings.SDFreewareMode || SDSettings.SDSharewareMode;
            if (SDSettings.SDFreewareMode || SDSettings.SDSharewareMode)
            {
                tabPageModelDateTime.Controls.Add(panelTimeProShield);
                // Puts the overlay above the tab's other controls, so that clicks within its 240
                // by 80 area at (8, 142) reach the panel's handlers instead of the controls
                // beneath.
                panelTimeProShield.BringToFront();
            }
            // Both flags start in their idle state; loadUISettings raises suppressEvents again
            // while it fills the controls.
            this.languageSettingsChanged = false;
            this.suppressEvents = true;
            return;
        }

        private void SDUI_Settings_Load(object sender, EventArgs e)
        {
            // Controls must be filled before the single-instance check and the save below, because
            // saveUISettings reads its values back from them.
            loadUISettings();
            if (SDSettings.isWindows10StoreApp)
            {
                // Only the store build runs the check, and the check may end this process.
                checkSingleInstance();
            }
            languageSettingsChanged = false;
            // Saving right after loading persists defaults chosen during load. For example, if the
            // stored language string is empty, English gets checked, updateLanguages turns that
            // into "en, ", and because that differs from "" languageSettingsChanged becomes true.
            saveUISettings();
        }

        public void checkSingleInstance()
        {
            // Looks for a top-level window titled exactly with the main window title, other than
            // this program's own main window. This dialog's own title carries the " | Settings"
            // suffix, so it never matches itself.
            int hWnd = SDUI_SettingsDialog.FindWindow(null, SDSettings.uiWindowTitle);
            // The main form's own handle is excluded, so only a window owned by another process or
            // form can match.
            if (hWnd != 0 && new IntPtr(hWnd) != pdMain.Handle)
            {
                if (SetForegroundWindow(new IntPtr(hWnd)))
                {
                    // Exits with code 0 only when the other window was actually brought to the
                    // front; if SetForegroundWindow fails, this instance keeps running.
                    System.Environment.Exit(0);
                }
            }
        }

        public void loadUISettings()
        {
            //
            // An Event Handler Check Bool supresses context events after Form Load
            //
            this.suppressEvents = true;
            // Busy cursor for the whole load; it is restored to the default once the controls and
            // model list are filled.
            this.Cursor = Cursors.AppStarting;

            comboBoxLicenseVersion.Text = SDSettings.SDLicenseMode;
            // The two upgrade pictures share one rule: they are shown only when the build is
            // neither the pro version nor the store app.
            uiWindows10StoreApp.Visible = ! SDSettings.SDProVersion && ! SDSettings.isWindows10StoreApp;
            uiPayPalUpgrade.Visible = !SDSettings.SDProVersion && !SDSettings.isWindows10StoreApp;

            labelHomeOfficeFolder.Text = SDSettings.SDHomeOfficeFolder;
            labelHomeSimulationModelFolder.Text = SDSettings.SDSimulationModelFolder;

            // The stored format flag is copied into SDSettings first, and the radio button then
            // reflects it.
            SDSettings.dna_XMILE_Format = PDMain.Default.Option_XMILE_dna;

            this.uiRadio_XMILE_dna.Checked = SDSettings.dna_XMILE_Format;
            // Unchecking the dna radio button does not check the standard one, so if neither ends
            // up checked, the dna format is selected as a fallback.
            if ( !this.uiRadio_XMILE_dna.Checked && !this.uiRadio_XMILE_std.Checked)
            {
                this.uiRadio_XMILE_dna.Checked = true;
            }

            // setup paths

            this.textboxDnaHomeFolder.Text = SDSettings.SDHomeFolder;

            // ui flags

            SDSettings.PerfectPrivacy = PDMain.Default.Option_PerfectPrivacy;
            // Each option is copied both into SDSettings and into its checkbox, so the static
            // state and the dialog match after load.
            checkBoxPerfectPrivacy.Checked = PDMain.Default.Option_PerfectPrivacy;

            SDSettings.showBanner = PDMain.Default.Option_ShowBanner;
            checkBoxShowBanner.Checked = PDMain.Default.Option_ShowBanner;

            SDSettings.darkUITheme = PDMain.Default.Option_DarkUserInterface;
            checkBoxDarkUITheme.Checked = PDMain.Default.Option_DarkUserInterface;

            SDSettings.showHelpIcons = PDMain.Default.Option_ShowHelpIcons;
            checkBoxShowHelpIcons.Checked = PDMain.Default.Option_ShowHelpIcons;

            SDSettings.showToolTipsOnClick = PDMain.Default.Option_ShowToolTipsOnClick;
            checkBoxShowToolTips.Checked = PDMain.Default.Option_ShowToolTipsOnClick;
            // The main form's menu item mirrors the same option, so it is refreshed here and again
            // in saveUISettings.
            this.pdMain.showToolTipsOnClickToolStripMenuItem.Checked = PDMain.Default.Option_ShowToolTipsOnClick;

            SDSettings.showValueIndices = PDMain.Default.Option_ShowValueIndices;
            checkBoxShowValueIndices.Checked = PDMain.Default.Option_ShowValueIndices;

            SDSettings.showWhiteSquare = PDMain.Default.Option_ShowWhiteValueSquare;
            checkBoxShowValueSquare.Checked = PDMain.Default.Option_ShowWhiteValueSquare;

            SDSettings.dnaCoins = PDMain.Default.System_dnacoins;

            // A chained assignment: the stored value goes to SDSettings.showDnaCoins and from
            // there to the checkbox.
            checkBoxShowDnaCoins.Checked = SDSettings.showDnaCoins = PDMain.Default.Option_ShowDnaCoins;
            // Auto-Save

            this.checkBoxAutoSave.Checked = PDMain.Default.Option_AutoSave;
            this.checkBoxSDModelAutoSort.Checked = PDMain.Default.Option_SDModelOrder_AutoSort;

            // Web Site

            SDSettings.uiWebsiteDomain = PDMain.Default.System_Website_Domain;
            // A null or empty stored domain falls back to the first preset, which then selects its
            // radio button below.
            if (String.IsNullOrEmpty(SDSettings.uiWebsiteDomain))
            {
                SDSettings.uiWebsiteDomain =
                    "https://www.sim-portal-org.example";
            }

            // Exact string matches only. A stored domain equal to none of the five presets leaves
            // every website radio button as it was.
            if (SDSettings.uiWebsiteDomain == "https://www.sim-portal-org.example")
            {
                this.uiRadio_dna_org.Checked = true;
            }
            else
            if (SDSettings.uiWebsiteDomain == "https://www.sim-portal-com.example")
            {
                this.uiRadio_dna_com.Checked = true;
            }
            else
            if (SDSettings.uiWebsiteDomain == "https://sim-portal-blog.example")
            {
                this.uiRadio_vallanix_wordpress_com.Checked = true;
            }
            else
            if (SDSettings.uiWebsiteDomain == url_address_of_ui_website_domain_2o2o_o1_o1)
            {
                this.uiRadio_internet_archive_2o2o_o1_o1.Checked = true;
            }
            else
            if (SDSettings.uiWebsiteDomain == url_address_of_ui_website_domain_2o23_o9_o5)
            {
                this.uiRadio_internet_archive_2o23_o9_o5.Checked = true;
            }
            // Simulation Languages

            SDSettings.uiActiveLanguages = PDMain.Default.Option_ActiveLanguages;
            // Contains tests substrings of the comma-separated string that updateLanguages builds,
            // such as "en, de, ".
            this.checkBoxEnglish.Checked = SDSettings.uiActiveLanguages.Contains("en");
            this.checkBoxGerman.Checked = SDSettings.uiActiveLanguages.Contains("de");
            this.checkBoxFrench.Checked = SDSettings.uiActiveLanguages.Contains("fr");
            this.checkBoxSpanish.Checked = SDSettings.uiActiveLanguages.Contains("es");
            this.checkBoxPortuguese.Checked = SDSettings.uiActiveLanguages.Contains("pt");
            this.checkBoxRussian.Checked = SDSettings.uiActiveLanguages.Contains("ru");
            // The custom language counts as active whenever its stored text is not blank,
            // independent of uiActiveLanguages.
            this.checkBoxCustomLanguage.Checked = !String.IsNullOrWhiteSpace(PDMain.Default.Option_CustomLanguage);

            this.textBoxCustomLanguage.Text = PDMain.Default.Option_CustomLanguage;

            // At least one language must stay selected; when none is, English is checked as the
            // default.
            if (!this.checkBoxEnglish.Checked && ! this.checkBoxGerman.Checked && !this.checkBoxFrench.Checked && !this.checkBoxSpanish.Checked 
                && !this.checkBoxPortuguese.Checked && !this.checkBoxRussian.Checked && !this.checkBoxCustomLanguage.Checked)
            {
                this.checkBoxEnglish.Checked = true;
            }

            // The model list is rebuilt after the language checkboxes are set, because the list is
            // filtered by the supported languages.
            updateSDModelList();
            displaySDModelStartDateTimeSettings();

            //
            // An Event Handler Check Bool activates context events after Form Load
            //
            this.suppressEvents = false;
            this.Cursor = Cursors.Default;

            return;
        }

        public void saveUISettings(bool on_exit = false)
        {
            PDMain.Default.Option_SDHomeFolder = SDSettings.SDHomeFolder;
            PDMain.Default.Option_MSOfficeTitle = SDSettings.SDHomeOfficeTitle;
            // With on_exit true, the dna XMILE flag is stored as true whatever the current format
            // is.
            PDMain.Default.Option_XMILE_dna = on_exit || SDSettings.dna_XMILE_Format;

            // Main Window

            PDMain.Default.Main_Pos_X = this.pdMain.Location.X;
            PDMain.Default.Main_Pos_Y = this.pdMain.Location.Y;
            PDMain.Default.Main_Width = this.pdMain.Width;
            PDMain.Default.Main_Height = this.pdMain.Height;
            // Location, Width and Height are read as they are at save time, with a separate flag
            // recording whether the window is maximized.
            PDMain.Default.Main_Maximized = (this.pdMain.WindowState == FormWindowState.Maximized);
            // Remembers whether the detail input panel and the value table were minimized.
            PDMain.Default.Main_DetailInput_Minimized = this.pdMain.uiDetailInputPanel.Minimized;
            PDMain.Default.Main_ValueTable_Minimized = this.pdMain.uiDetailValuesTable.Minimized;

            // ui flags

            SDSettings.PerfectPrivacy = checkBoxPerfectPrivacy.Checked;
            // Each option goes from its checkbox into both SDSettings and the store, which is the
            // reverse of the copy in loadUISettings.
            PDMain.Default.Option_PerfectPrivacy = checkBoxPerfectPrivacy.Checked;

            SDSettings.showBanner = checkBoxShowBanner.Checked;
            PDMain.Default.Option_ShowBanner = checkBoxShowBanner.Checked;


            SDSettings.darkUITheme = checkBoxDarkUITheme.Checked;
            PDMain.Default.Option_DarkUserInterface = checkBoxDarkUITheme.Checked;

            SDSettings.showHelpIcons = checkBoxShowHelpIcons.Checked;
            PDMain.Default.Option_ShowHelpIcons = checkBoxShowHelpIcons.Checked;

            SDSettings.showToolTipsOnClick = checkBoxShowToolTips.Checked;
            PDMain.Default.Option_ShowToolTipsOnClick = checkBoxShowToolTips.Checked;
            this.pdMain.showToolTipsOnClickToolStripMenuItem.Checked = PDMain.Default.Option_ShowToolTipsOnClick;

            SDSettings.showValueIndices = checkBoxShowValueIndices.Checked;
            PDMain.Default.Option_ShowValueIndices = checkBoxShowValueIndices.Checked;

            SDSettings.showWhiteSquare = checkBoxShowValueSquare.Checked;
            PDMain.Default.Option_ShowWhiteValueSquare = checkBoxShowValueSquare.Checked;

            SDSettings.showDnaCoins = checkBoxShowDnaCoins.Checked;
            PDMain.Default.Option_ShowDnaCoins = checkBoxShowDnaCoins.Checked;
            // The coin count is not edited in this dialog; the value held in SDSettings is written
            // back unchanged.
            PDMain.Default.System_dnacoins = SDSettings.dnaCoins;

            PDMain.Default.Option_AutoSave = checkBoxAutoSave.Checked;
            PDMain.Default.Option_SDModelOrder_AutoSort = checkBoxSDModelAutoSort.Checked;

            // Rebuilds SDSettings.uiActiveLanguages from the checkboxes; this must happen before
            // the language string is stored further down.
            updateLanguages();

            // Models
            if (PDMain.Default.Option_SDModelOrder_AutoSort)
            {
                // for a list to be sorted the selection order is overwritten and not saved
                PDMain.Default.Option_SDModelOrder = "";
            }
            else
            {
                    // for unsorted lists the current selection order is stored to the settings
                string uiOrderString = SDSettings.ToConfigString(SDEngine.sdModels.Select(x => x.uiTitle));
                // Removes every " *" sequence from the joined titles, so a title such as "Model A
                // *" is stored as "Model A".
                uiOrderString = uiOrderString.Replace(" *", "");
                PDMain.Default.Option_SDModelOrder = uiOrderString;
            }
            // Stores the title of the engine's current model, whether or not it is visible in the
            // filtered list.
            PDMain.Default.Main_ModelName = SDEngine.sdModel.uiTitle;

            PDMain.Default.Option_ActiveLanguages = SDSettings.uiActiveLanguages;

            // Usage counters kept in SDSettings are copied into the store so that Save persists
            // them.
            PDMain.Default.System_Startups = SDSettings.uiSystemStartups;

            PDMain.Default.System_Simulations = SDSettings.uiSystemSimulations;
            PDMain.Default.System_Simulations_Today = SDSettings.uiSystemSimulationsToday;

            PDMain.Default.System_Website_Domain = SDSettings.uiWebsiteDomain;

            // Until Save is called, all the assignments above change only the in-memory settings.
            PDMain.Default.Save();

            //
            // An Event Handler Check Bool activates context events after save
            //
            this.suppressEvents = false;
        }

        private void updateLanguages()
        {
            // Kept so that the rebuilt string can be compared at the end to decide whether the
            // language selection changed.
            string originalFilterString = SDSettings.uiActiveLanguages;
            // Rebuilt from scratch in a fixed order. For example, English and German checked with
            // no custom language gives "en, de, ", trailing separator included.
            SDSettings.uiActiveLanguages = "";
            if (this.checkBoxEnglish.Checked)
            {
                SDSettings.uiActiveLanguages += "en, ";
            }

            if (this.checkBoxGerman.Checked)
            {
                SDSettings.uiActiveLanguages += "de, ";
            }

            if (this.checkBoxFrench.Checked)
            {
                SDSettings.uiActiveLanguages += "fr, ";
            }

            if (this.checkBoxSpanish.Checked)
            {
                SDSettings.uiActiveLanguages += "es, ";
            }

            if (this.checkBoxPortuguese.Checked)
            {
                SDSettings.uiActiveLanguages += "pt, ";
            }

            if (this.checkBoxRussian.Checked)
            {
                SDSettings.uiActiveLanguages += "ru, ";
            }

            // The custom text is accepted only if it is checked and at least two characters long;
            // that length check also keeps Substring(0, 2) from throwing.
            if (this.checkBoxCustomLanguage.Checked && !String.IsNullOrWhiteSpace(this.textBoxCustomLanguage.Text) && this.textBoxCustomLanguage.Text.Length >= 2)
            {
                PDMain.Default.Option_CustomLanguage = this.textBoxCustomLanguage.Text;
                // Only the first two characters are used, lower-cased, so "Italiano" adds "it",
                // and English plus Italiano gives "en, it".
                SDSettings.uiActiveLanguages += this.textBoxCustomLanguage.Text.ToLower().Substring(0, 2).Trim();
            }
            else
            {
                // Blank or too-short custom text is cleared from the store and its checkbox is
                // unchecked, so the dialog stays consistent with what was saved.
                PDMain.Default.Option_CustomLanguage = "";
                this.checkBoxCustomLanguage.Checked = false;
            }

            // When nothing is selected, English is forced, and the string becomes "en" without a
            // separator.
            if (string.IsNullOrWhiteSpace(SDSettings.uiActiveLanguages) && !this.checkBoxCustomLanguage.Checked)
            {
                this.checkBoxEnglish.Checked = true;
                SDSettings.uiActiveLanguages = "en";
            }

            // A plain string comparison. The same languages give the same string because the order
            // is fixed, but any change in text, such as "en, " versus "en", counts as a change.
            if (SDSettings.uiActiveLanguages != originalFilterString)
            {
                this.languageSettingsChanged = true;
            }
            PDMain.Default.Option_ActiveLanguages = SDSettings.uiActiveLanguages;

        }


        /// <summary>
        /// Rebuilds the list, then selects by position in the filtered list.
        /// </summary>
        private int updateSDModelList(int select_index)
        {
            updateSDModelList();
            selectSDModel(select_index);
            // Returns the requested index as it was passed in, not the value that selectSDModel
            // may have clamped it to.
            return select_index;
        }

        private void updateSDModelList()
        {
            // BeginUpdate and EndUpdate surround the rebuild, so the list box redraws once instead
            // of once per added item.
            listBoxSDModels.BeginUpdate();
            listBoxSDModels.Items.Clear();
            List<SDModel> filterlist = new List<SDModel>();

            // Only models whose language is supported go into the list box; filterlist mirrors the
            // list box exactly, so its indexes are the list box indexes.
            for (int index = 0; index< SDEngine.sdModels.Count; index++)
            {
                SDModel item = SDEngine.sdModels[index];
                if (SDSettings.uiLanguageSupported(item.uiLanguage))
                {
                    filterlist.Add(item);
                    listBoxSDModels.Items.Add(item);
                }
            }

            // Example: with models A(en), B(de), C(en), only English active and C current, the
            // list shows A and C, and index 1 is selected. If the current model is filtered out,
            // no item is selected.
            if (filterlist.Contains(SDEngine.sdModel))
            {
                listBoxSDModels.SelectedIndex = filterlist.IndexOf(SDEngine.sdModel);
            }
            // The name box always shows the engine's current model title, even when that model is
            // not in the list.
            textBoxSDModelName.Text = SDEngine.sdModel.uiTitle;
            listBoxSDModels.EndUpdate();
        }

        public int selectSDModel(int select_index)
        {
            // A negative index clears the selection; an index inside the list selects that item.
            if (select_index < 0)
            {
                listBoxSDModels.ClearSelected();
            }
            else
            if (listBoxSDModels.Items.Count > select_index)
            {
                listBoxSDModels.SelectedIndex = select_index;
            }
            else
            if (listBoxSDModels.Items.Count > 0)
            {
                // An index past the end is clamped to the last item. For example, with 3 items a
                // request for 5 selects index 2, and 2 is returned. With an empty list, nothing is
                // selected and the index is returned unchanged.
                listBoxSDModels.SelectedIndex = select_index = listBoxSDModels.Items.Count - 1;
            }
            // Falls back to the engine's current model title when no item is selected.
            textBoxSDModelName.Text = (listBoxSDModels.SelectedItem != null) ? ((SDModel)listBoxSDModels.SelectedItem).uiTitle : SDEngine.sdModel.uiTitle;
            return select_index;
        }
    }
}
