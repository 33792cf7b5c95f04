namespace CymeNix.SDUIForms
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using CymeNix.SDCEngine;
    using CymeNix.SDUIElements;

    public partial class SDUI_SettingsDialog : Form
    {
        #region  Windows-Form-Designer


        /// <summary>
        /// Builds the four settings tabs; event handlers wired here must exist in the other partial
        /// files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_SettingsDialog));
            this.settingsTabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.buttonOpenHomeSimulationModelFolder = new System.Windows.Forms.Button();
            this.buttonOpenHomeOfficeFolder = new System.Windows.Forms.Button();
            this.groupBoxWebsite = new System.Windows.Forms.GroupBox();
            this.uiRadio_dna_com = new System.Windows.Forms.RadioButton();
            this.uiRadio_dna_org = new System.Windows.Forms.RadioButton();
            this.uiRadio_vallanix_wordpress_com = new System.Windows.Forms.RadioButton();
            this.uiRadio_internet_archive_2o2o_o1_o1 = new System.Windows.Forms.RadioButton();
            this.uiRadio_internet_archive_2o23_o9_o5 = new System.Windows.Forms.RadioButton();
            this.textboxDnaHomeFolder = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.labelHomeSimulationModelFolder = new System.Windows.Forms.Label();
            this.labelHomeOfficeFolder = new System.Windows.Forms.Label();
            this.labelSimulationModelFolderLabel = new System.Windows.Forms.Label();
            this.labelHomeOfficeFolderLabel = new System.Windows.Forms.Label();
            this.labelHomeOfficeFolderBase = new System.Windows.Forms.Label();
            this.uiWindows10StoreApp = new System.Windows.Forms.PictureBox();
            this.uiPayPalUpgrade = new System.Windows.Forms.PictureBox();
            this.comboBoxLicenseVersion = new System.Windows.Forms.ComboBox();
            this.labelLicense = new System.Windows.Forms.Label();
            this.buttonRestorednaHomeFolder = new System.Windows.Forms.Button();
            this.linkLabeldnaLicense3 = new System.Windows.Forms.LinkLabel();
            this.labelDataProtectionStatement3 = new System.Windows.Forms.Label();
            this.labeldnaHomeFolder = new System.Windows.Forms.Label();
            this.labelSDFileFormat = new System.Windows.Forms.Label();
            this.buttonSelectdnaHomeFolder = new System.Windows.Forms.Button();
            this.panel_Radiogroup_1 = new System.Windows.Forms.Panel();
            this.uiRadio_HomeOffice = new System.Windows.Forms.RadioButton();
            this.uiRadio_MSOffice = new System.Windows.Forms.RadioButton();
            this.uiRadio_SDOffice = new System.Windows.Forms.RadioButton();
            this.panel_Radiogroup_2 = new System.Windows.Forms.Panel();
            this.uiRadio_XMILE_dna = new System.Windows.Forms.RadioButton();
            this.uiRadio_XMILE_std = new System.Windows.Forms.RadioButton();
            this.tabPageUserInterface = new System.Windows.Forms.TabPage();
            this.checkBoxSDModelAutoSort = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoSave = new System.Windows.Forms.CheckBox();
            this.linkLabeldnaLicense1 = new System.Windows.Forms.LinkLabel();
            this.labelDataProtectionStatement1 = new System.Windows.Forms.Label();
            this.checkBoxShowValueSquare = new System.Windows.Forms.CheckBox();
            this.checkBoxDarkUITheme = new System.Windows.Forms.CheckBox();
            this.checkBoxPerfectPrivacy = new System.Windows.Forms.CheckBox();
            this.checkBoxShowDnaCoins = new System.Windows.Forms.CheckBox();
            this.checkBoxShowBanner = new System.Windows.Forms.CheckBox();
            this.checkBoxShowValueIndices = new System.Windows.Forms.CheckBox();
            this.checkBoxShowToolTips = new System.Windows.Forms.CheckBox();
            this.checkBoxShowHelpIcons = new System.Windows.Forms.CheckBox();
            this.tabPageModelConfigurator = new System.Windows.Forms.TabPage();
            this.textBoxCustomLanguage = new System.Windows.Forms.TextBox();
            this.checkBoxCustomLanguage = new System.Windows.Forms.CheckBox();
            this.checkBoxRussian = new System.Windows.Forms.CheckBox();
            this.checkBoxPortuguese = new System.Windows.Forms.CheckBox();
            this.checkBoxSpanish = new System.Windows.Forms.CheckBox();
            this.checkBoxFrench = new System.Windows.Forms.CheckBox();
            this.checkBoxGerman = new System.Windows.Forms.CheckBox();
            this.checkBoxEnglish = new System.Windows.Forms.CheckBox();
            this.buttonLoadSDModel = new System.Windows.Forms.Button();
            this.labelSDModels = new System.Windows.Forms.Label();
            this.labelSimulationLanguage = new System.Windows.Forms.Label();
            this.buttonReloadAll = new System.Windows.Forms.Button();
            this.buttonModelSaveAs = new System.Windows.Forms.Button();
            this.buttonSortAtoZ = new System.Windows.Forms.Button();
            this.buttonModelLoadFromFile = new System.Windows.Forms.Button();
            this.buttonDeleteSDModel = new System.Windows.Forms.Button();
            this.buttonRenameSDModel = new System.Windows.Forms.Button();
            this.buttonCreateSDModel = new System.Windows.Forms.Button();
            this.textBoxSDModelName = new System.Windows.Forms.TextBox();
            this.labelSDModelInputName = new System.Windows.Forms.Label();
            this.buttonModelBottom = new System.Windows.Forms.Button();
            this.buttonModelTop = new System.Windows.Forms.Button();
            this.buttonModelDown = new System.Windows.Forms.Button();
            this.buttonModelUp = new System.Windows.Forms.Button();
            this.listBoxSDModels = new System.Windows.Forms.ListBox();
            this.tabPageModelDateTime = new System.Windows.Forms.TabPage();
            this.comboBoxTargetColorMode = new System.Windows.Forms.ComboBox();
            this.comboBoxInputColorMode = new System.Windows.Forms.ComboBox();
            this.comboBoxTimeUnits = new System.Windows.Forms.ComboBox();
            this.comboBoxTimeSteps = new System.Windows.Forms.ComboBox();
            this.buttonToday = new System.Windows.Forms.Button();
            this.comboBoxStartDay = new System.Windows.Forms.ComboBox();
            this.comboBoxStartMonth = new System.Windows.Forms.ComboBox();
            this.comboBoxStartYear = new System.Windows.Forms.ComboBox();
            this.comboBoxCurrencyUnit = new System.Windows.Forms.ComboBox();
            this.comboBoxSDPrecision = new System.Windows.Forms.ComboBox();
            this.labelValuePrecision = new System.Windows.Forms.Label();
            this.labelTargetValuePanel = new System.Windows.Forms.Label();
            this.labelInputValuePanel = new System.Windows.Forms.Label();
            this.labelColoringMode = new System.Windows.Forms.Label();
            this.linkLabeldnaLicense2 = new System.Windows.Forms.LinkLabel();
            this.labelDataProtectionStatement2 = new System.Windows.Forms.Label();
            this.labelSDModelName = new System.Windows.Forms.Label();
            this.labelStartDay = new System.Windows.Forms.Label();
            this.labelTimeUnit = new System.Windows.Forms.Label();
            this.labelCurrencyUnit = new System.Windows.Forms.Label();
            this.labelStartMonth = new System.Windows.Forms.Label();
            this.labelStartYear = new System.Windows.Forms.Label();
            this.labelSDModelLabel = new System.Windows.Forms.Label();
            this.labelTimeSteps = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.labelTimeStepsUnit = new System.Windows.Forms.Label();
            this.labelHelpIcon = new System.Windows.Forms.Label();
            this.uiHelp = new System.Windows.Forms.PictureBox();
            this.settingsTabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxWebsite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiWindows10StoreApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPayPalUpgrade)).BeginInit();
            this.panel_Radiogroup_1.SuspendLayout();
            this.panel_Radiogroup_2.SuspendLayout();
            this.tabPageUserInterface.SuspendLayout();
            this.tabPageModelConfigurator.SuspendLayout();
            this.tabPageModelDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // settingsTabControl
            // 
            this.settingsTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.settingsTabControl.Controls.Add(this.tabPageGeneral);
            this.settingsTabControl.Controls.Add(this.tabPageUserInterface);
            this.settingsTabControl.Controls.Add(this.tabPageModelConfigurator);
            this.settingsTabControl.Controls.Add(this.tabPageModelDateTime);
            this.settingsTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.settingsTabControl.Location = new System.Drawing.Point(10, 12);
            this.settingsTabControl.Name = "settingsTabControl";
            this.settingsTabControl.SelectedIndex = 0;
            this.settingsTabControl.Size = new System.Drawing.Size(684, 435);
            this.settingsTabControl.TabIndex = 0;
            this.settingsTabControl.SelectedIndexChanged += new System.EventHandler(this.settingsTabControl_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPageGeneral.Controls.Add(this.buttonOpenHomeSimulationModelFolder);
            this.tabPageGeneral.Controls.Add(this.buttonOpenHomeOfficeFolder);
            this.tabPageGeneral.Controls.Add(this.groupBoxWebsite);
            this.tabPageGeneral.Controls.Add(this.textboxDnaHomeFolder);
            this.tabPageGeneral.Controls.Add(this.labelHomeSimulationModelFolder);
            this.tabPageGeneral.Controls.Add(this.labelHomeOfficeFolder);
            this.tabPageGeneral.Controls.Add(this.labelSimulationModelFolderLabel);
            this.tabPageGeneral.Controls.Add(this.labelHomeOfficeFolderLabel);
            this.tabPageGeneral.Controls.Add(this.labelHomeOfficeFolderBase);
            this.tabPageGeneral.Controls.Add(this.uiWindows10StoreApp);
            this.tabPageGeneral.Controls.Add(this.uiPayPalUpgrade);
            this.tabPageGeneral.Controls.Add(this.comboBoxLicenseVersion);
            this.tabPageGeneral.Controls.Add(this.labelLicense);
            this.tabPageGeneral.Controls.Add(this.buttonRestorednaHomeFolder);
            this.tabPageGeneral.Controls.Add(this.linkLabeldnaLicense3);
            this.tabPageGeneral.Controls.Add(this.labelDataProtectionStatement3);
            this.tabPageGeneral.Controls.Add(this.labeldnaHomeFolder);
            this.tabPageGeneral.Controls.Add(this.labelSDFileFormat);
            this.tabPageGeneral.Controls.Add(this.buttonSelectdnaHomeFolder);
            this.tabPageGeneral.Controls.Add(this.panel_Radiogroup_1);
            this.tabPageGeneral.Controls.Add(this.panel_Radiogroup_2);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(676, 409);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General Settings";
            // 
            // buttonOpenHomeSimulationModelFolder
            // 
            this.buttonOpenHomeSimulationModelFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOpenHomeSimulationModelFolder.BackColor = System.Drawing.Color.LightGray;
            this.buttonOpenHomeSimulationModelFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonOpenHomeSimulationModelFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonOpenHomeSimulationModelFolder.Location = new System.Drawing.Point(598, 131);
            this.buttonOpenHomeSimulationModelFolder.Name = "buttonOpenHomeSimulationModelFolder";
            this.buttonOpenHomeSimulationModelFolder.Size = new System.Drawing.Size(64, 23);
            this.buttonOpenHomeSimulationModelFolder.TabIndex = 34;
            this.buttonOpenHomeSimulationModelFolder.Text = "Open ...";
            this.buttonOpenHomeSimulationModelFolder.UseVisualStyleBackColor = false;
            this.buttonOpenHomeSimulationModelFolder.Click += new System.EventHandler(this.buttonOpenHomeSimulationModelFolder_Click);
            // 
            // buttonOpenHomeOfficeFolder
            // 
            this.buttonOpenHomeOfficeFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOpenHomeOfficeFolder.BackColor = System.Drawing.Color.LightGray;
            this.buttonOpenHomeOfficeFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonOpenHomeOfficeFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonOpenHomeOfficeFolder.Location = new System.Drawing.Point(598, 107);
            this.buttonOpenHomeOfficeFolder.Name = "buttonOpenHomeOfficeFolder";
            this.buttonOpenHomeOfficeFolder.Size = new System.Drawing.Size(64, 23);
            this.buttonOpenHomeOfficeFolder.TabIndex = 33;
            this.buttonOpenHomeOfficeFolder.Text = "Open ...";
            this.buttonOpenHomeOfficeFolder.UseVisualStyleBackColor = false;
            this.buttonOpenHomeOfficeFolder.Click += new System.EventHandler(this.buttonOpenHomeOfficeFolder_Click);
            // 
            // groupBoxWebsite
            // 
            this.groupBoxWebsite.Controls.Add(this.uiRadio_dna_com);
            this.groupBoxWebsite.Controls.Add(this.uiRadio_dna_org);
            this.groupBoxWebsite.Controls.Add(this.uiRadio_vallanix_wordpress_com);
            this.groupBoxWebsite.Controls.Add(this.uiRadio_internet_archive_2o2o_o1_o1);
            this.groupBoxWebsite.Controls.Add(this.uiRadio_internet_archive_2o23_o9_o5);
            this.groupBoxWebsite.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxWebsite.Location = new System.Drawing.Point(18, 229);
            this.groupBoxWebsite.Name = "groupBoxWebsite";
            this.groupBoxWebsite.Size = new System.Drawing.Size(242, 146);
            this.groupBoxWebsite.TabIndex = 32;
            this.groupBoxWebsite.TabStop = false;
            this.groupBoxWebsite.Text = "Website:";
            // 
            // uiRadio_dna_com
            // 
            this.uiRadio_dna_com.AutoSize = true;
            this.uiRadio_dna_com.Location = new System.Drawing.Point(8, 20);
            this.uiRadio_dna_com.Name = "uiRadio_dna_com";
            this.uiRadio_dna_com.Size = new System.Drawing.Size(173, 17);
            this.uiRadio_dna_com.TabIndex = 28;
            this.uiRadio_dna_com.Text = "www.cymenix.com";
            this.uiRadio_dna_com.UseVisualStyleBackColor = true;
            this.uiRadio_dna_com.CheckedChanged += new System.EventHandler(this.radioButton_dna_com_CheckedChanged);
            // 
            // uiRadio_dna_org
            // 
            this.uiRadio_dna_org.AutoSize = true;
            this.uiRadio_dna_org.Checked = true;
            this.uiRadio_dna_org.Location = new System.Drawing.Point(8, 116);
            this.uiRadio_dna_org.Name = "uiRadio_dna_org";
            this.uiRadio_dna_org.Size = new System.Drawing.Size(168, 17);
            this.uiRadio_dna_org.TabIndex = 25;
            this.uiRadio_dna_org.TabStop = true;
            this.uiRadio_dna_org.Text = "www.cymenix.org";
            this.uiRadio_dna_org.UseVisualStyleBackColor = true;
            this.uiRadio_dna_org.CheckedChanged += new System.EventHandler(this.radioButton_dna_org_CheckedChanged);
            // 
            // uiRadio_vallanix_wordpress_com
            // 
            this.uiRadio_vallanix_wordpress_com.AutoSize = true;
            this.uiRadio_vallanix_wordpress_com.Location = new System.Drawing.Point(8, 44);
            this.uiRadio_vallanix_wordpress_com.Name = "uiRadio_vallanix_wordpress_com";
            this.uiRadio_vallanix_wordpress_com.Size = new System.Drawing.Size(161, 17);
            this.uiRadio_vallanix_wordpress_com.TabIndex = 30;
            this.uiRadio_vallanix_wordpress_com.Text = "sd-blog.example";
            this.uiRadio_vallanix_wordpress_com.UseVisualStyleBackColor = true;
            this.uiRadio_vallanix_wordpress_com.CheckedChanged += new System.EventHandler(this.radioButton_vallanix_wordpress_com_CheckedChanged);
            // 
            // uiRadio_internet_archive_2o2o_o1_o1
            // 
            this.uiRadio_internet_archive_2o2o_o1_o1.AutoSize = true;
            this.uiRadio_internet_archive_2o2o_o1_o1.Location = new System.Drawing.Point(8, 68);
            this.uiRadio_internet_archive_2o2o_o1_o1.Name = "uiRadio_internet_archive_2o2o_o1_o1";
            this.uiRadio_internet_archive_2o2o_o1_o1.Size = new System.Drawing.Size(163, 17);
            this.uiRadio_internet_archive_2o2o_o1_o1.TabIndex = 31;
            this.uiRadio_internet_archive_2o2o_o1_o1.Text = "Internet Archive (2o2o.o1.o1)";
            this.uiRadio_internet_archive_2o2o_o1_o1.UseVisualStyleBackColor = true;
            this.uiRadio_internet_archive_2o2o_o1_o1.CheckedChanged += new System.EventHandler(this.radioButton_internet_archive_2o2o_o1_o1_CheckedChanged);
            // 
            // uiRadio_internet_archive_2o23_o9_o5
            // 
            this.uiRadio_internet_archive_2o23_o9_o5.AutoSize = true;
            this.uiRadio_internet_archive_2o23_o9_o5.Location = new System.Drawing.Point(8, 92);
            this.uiRadio_internet_archive_2o23_o9_o5.Name = "uiRadio_internet_archive_2o23_o9_o5";
            this.uiRadio_internet_archive_2o23_o9_o5.Size = new System.Drawing.Size(163, 17);
            this.uiRadio_internet_archive_2o23_o9_o5.TabIndex = 29;
            this.uiRadio_internet_archive_2o23_o9_o5.Text = "Internet Archive (2o23.o9.o5)";
            this.uiRadio_internet_archive_2o23_o9_o5.UseVisualStyleBackColor = true;
            this.uiRadio_internet_archive_2o23_o9_o5.CheckedChanged += new System.EventHandler(this.radioButton_internet_archive_2o23_o9_o5_CheckedChanged);
            // 
            // textboxDnaHomeFolder
            // 
            this.textboxDnaHomeFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxDnaHomeFolder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textboxDnaHomeFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textboxDnaHomeFolder.Location = new System.Drawing.Point(88, 67);
            this.textboxDnaHomeFolder.Name = "textboxDnaHomeFolder";
            this.textboxDnaHomeFolder.Size = new System.Drawing.Size(456, 20);
            this.textboxDnaHomeFolder.TabIndex = 1;
            this.textboxDnaHomeFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDnaHomeFolder_KeyPress);
            // 
            // labelHomeSimulationModelFolder
            // 
            this.labelHomeSimulationModelFolder.AutoSize = true;
            this.labelHomeSimulationModelFolder.Location = new System.Drawing.Point(180, 136);
            this.labelHomeSimulationModelFolder.Name = "labelHomeSimulationModelFolder";
            this.labelHomeSimulationModelFolder.Size = new System.Drawing.Size(218, 13);
            this.labelHomeSimulationModelFolder.TabIndex = 23;
            this.labelHomeSimulationModelFolder.Text = "...\\Documents\\CymeNix\\XMILE";
            // 
            // labelHomeOfficeFolder
            // 
            this.labelHomeOfficeFolder.AutoSize = true;
            this.labelHomeOfficeFolder.Location = new System.Drawing.Point(180, 112);
            this.labelHomeOfficeFolder.Name = "labelHomeOfficeFolder";
            this.labelHomeOfficeFolder.Size = new System.Drawing.Size(232, 13);
            this.labelHomeOfficeFolder.TabIndex = 22;
            this.labelHomeOfficeFolder.Text = "...\\Documents\\CymeNix\\SD Office";
            // 
            // labelSimulationModelFolderLabel
            // 
            this.labelSimulationModelFolderLabel.AutoSize = true;
            this.labelSimulationModelFolderLabel.Location = new System.Drawing.Point(12, 136);
            this.labelSimulationModelFolderLabel.Name = "labelSimulationModelFolderLabel";
            this.labelSimulationModelFolderLabel.Size = new System.Drawing.Size(122, 13);
            this.labelSimulationModelFolderLabel.TabIndex = 21;
            this.labelSimulationModelFolderLabel.Text = "Simulation Model Folder:";
            // 
            // labelHomeOfficeFolderLabel
            // 
            this.labelHomeOfficeFolderLabel.AutoSize = true;
            this.labelHomeOfficeFolderLabel.Location = new System.Drawing.Point(12, 112);
            this.labelHomeOfficeFolderLabel.Name = "labelHomeOfficeFolderLabel";
            this.labelHomeOfficeFolderLabel.Size = new System.Drawing.Size(101, 13);
            this.labelHomeOfficeFolderLabel.TabIndex = 20;
            this.labelHomeOfficeFolderLabel.Text = "Home Office Folder:";
            // 
            // labelHomeOfficeFolderBase
            // 
            this.labelHomeOfficeFolderBase.AutoSize = true;
            this.labelHomeOfficeFolderBase.Location = new System.Drawing.Point(12, 172);
            this.labelHomeOfficeFolderBase.Name = "labelHomeOfficeFolderBase";
            this.labelHomeOfficeFolderBase.Size = new System.Drawing.Size(124, 13);
            this.labelHomeOfficeFolderBase.TabIndex = 17;
            this.labelHomeOfficeFolderBase.Text = "Home Office Folder Title:";
            // 
            // uiWindows10StoreApp
            // 
            this.uiWindows10StoreApp.Image = ((System.Drawing.Image)(resources.GetObject("uiWindows10StoreApp.Image")));
            this.uiWindows10StoreApp.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiWindows10StoreApp.InitialImage")));
            this.uiWindows10StoreApp.Location = new System.Drawing.Point(418, 14);
            this.uiWindows10StoreApp.Name = "uiWindows10StoreApp";
            this.uiWindows10StoreApp.Size = new System.Drawing.Size(120, 32);
            this.uiWindows10StoreApp.TabIndex = 16;
            this.uiWindows10StoreApp.TabStop = false;
            this.uiWindows10StoreApp.Click += new System.EventHandler(this.uiWindows10StoreApp_Click);
            this.uiWindows10StoreApp.MouseEnter += new System.EventHandler(this.uiWindows10StoreApp_MouseEnter);
            this.uiWindows10StoreApp.MouseLeave += new System.EventHandler(this.uiWindows10StoreApp_MouseLeave);
            // 
            // uiPayPalUpgrade
            // 
            this.uiPayPalUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("uiPayPalUpgrade.Image")));
            this.uiPayPalUpgrade.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiPayPalUpgrade.InitialImage")));
            this.uiPayPalUpgrade.Location = new System.Drawing.Point(548, 14);
            this.uiPayPalUpgrade.Name = "uiPayPalUpgrade";
            this.uiPayPalUpgrade.Size = new System.Drawing.Size(120, 32);
            this.uiPayPalUpgrade.TabIndex = 15;
            this.uiPayPalUpgrade.TabStop = false;
            this.uiPayPalUpgrade.Click += new System.EventHandler(this.uiPayPalUpgrade_Click);
            this.uiPayPalUpgrade.MouseEnter += new System.EventHandler(this.uiPayPalUpgrade_MouseEnter);
            this.uiPayPalUpgrade.MouseLeave += new System.EventHandler(this.uiPayPalUpgrade_MouseLeave);
            // 
            // comboBoxLicenseVersion
            // 
            this.comboBoxLicenseVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxLicenseVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLicenseVersion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxLicenseVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.comboBoxLicenseVersion.FormattingEnabled = true;
            this.comboBoxLicenseVersion.Items.AddRange(new object[] {
            "Freeware Version",
            "Shareware Version",
            "Professional Version",
            "Windows 10 Store App"});
            this.comboBoxLicenseVersion.Location = new System.Drawing.Point(88, 21);
            this.comboBoxLicenseVersion.Name = "comboBoxLicenseVersion";
            this.comboBoxLicenseVersion.Size = new System.Drawing.Size(148, 21);
            this.comboBoxLicenseVersion.TabIndex = 14;
            this.comboBoxLicenseVersion.SelectedIndexChanged += new System.EventHandler(this.comboBoxLicenseVersion_SelectedIndexChanged);
            // 
            // labelLicense
            // 
            this.labelLicense.AutoSize = true;
            this.labelLicense.Location = new System.Drawing.Point(12, 24);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new System.Drawing.Size(50, 13);
            this.labelLicense.TabIndex = 13;
            this.labelLicense.Text = "License: ";
            // 
            // buttonRestorednaHomeFolder
            // 
            this.buttonRestorednaHomeFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonRestorednaHomeFolder.BackColor = System.Drawing.Color.LightGray;
            this.buttonRestorednaHomeFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonRestorednaHomeFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonRestorednaHomeFolder.Location = new System.Drawing.Point(598, 65);
            this.buttonRestorednaHomeFolder.Name = "buttonRestorednaHomeFolder";
            this.buttonRestorednaHomeFolder.Size = new System.Drawing.Size(64, 23);
            this.buttonRestorednaHomeFolder.TabIndex = 12;
            this.buttonRestorednaHomeFolder.Text = "Restore";
            this.buttonRestorednaHomeFolder.UseVisualStyleBackColor = false;
            this.buttonRestorednaHomeFolder.Click += new System.EventHandler(this.buttonRestoreDnaHomeFolder_Click);
            // 
            // linkLabeldnaLicense3
            // 
            this.linkLabeldnaLicense3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.linkLabeldnaLicense3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabeldnaLicense3.AutoSize = true;
            this.linkLabeldnaLicense3.DisabledLinkColor = System.Drawing.Color.Navy;
            this.linkLabeldnaLicense3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(36)))), ((int)(((byte)(255)))));
            this.linkLabeldnaLicense3.Location = new System.Drawing.Point(535, 386);
            this.linkLabeldnaLicense3.Name = "linkLabeldnaLicense3";
            this.linkLabeldnaLicense3.Size = new System.Drawing.Size(127, 13);
            this.linkLabeldnaLicense3.TabIndex = 11;
            this.linkLabeldnaLicense3.TabStop = true;
            this.linkLabeldnaLicense3.Text = "See dna license for more.";
            this.linkLabeldnaLicense3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabeldnaLicense3_LinkClicked);
            // 
            // labelDataProtectionStatement3
            // 
            this.labelDataProtectionStatement3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDataProtectionStatement3.AutoSize = true;
            this.labelDataProtectionStatement3.Location = new System.Drawing.Point(15, 386);
            this.labelDataProtectionStatement3.Name = "labelDataProtectionStatement3";
            this.labelDataProtectionStatement3.Size = new System.Drawing.Size(518, 13);
            this.labelDataProtectionStatement3.TabIndex = 10;
            this.labelDataProtectionStatement3.Text = "All Settings are stored locally on your Notebook or PC. None of these are sent back" +
    " to CymeNix.";
            // 
            // labeldnaHomeFolder
            // 
            this.labeldnaHomeFolder.AutoSize = true;
            this.labeldnaHomeFolder.Location = new System.Drawing.Point(12, 70);
            this.labeldnaHomeFolder.Name = "labeldnaHomeFolder";
            this.labeldnaHomeFolder.Size = new System.Drawing.Size(70, 13);
            this.labeldnaHomeFolder.TabIndex = 0;
            this.labeldnaHomeFolder.Text = "Home Folder:";
            // 
            // labelSDFileFormat
            // 
            this.labelSDFileFormat.AutoSize = true;
            this.labelSDFileFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelSDFileFormat.Location = new System.Drawing.Point(12, 196);
            this.labelSDFileFormat.Name = "labelSDFileFormat";
            this.labelSDFileFormat.Size = new System.Drawing.Size(147, 13);
            this.labelSDFileFormat.TabIndex = 3;
            this.labelSDFileFormat.Text = "System Dynamics File Format:";
            // 
            // buttonSelectdnaHomeFolder
            // 
            this.buttonSelectdnaHomeFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonSelectdnaHomeFolder.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonSelectdnaHomeFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonSelectdnaHomeFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonSelectdnaHomeFolder.Location = new System.Drawing.Point(550, 65);
            this.buttonSelectdnaHomeFolder.Name = "buttonSelectdnaHomeFolder";
            this.buttonSelectdnaHomeFolder.Size = new System.Drawing.Size(42, 23);
            this.buttonSelectdnaHomeFolder.TabIndex = 2;
            this.buttonSelectdnaHomeFolder.Text = "...";
            this.buttonSelectdnaHomeFolder.UseVisualStyleBackColor = false;
            this.buttonSelectdnaHomeFolder.Click += new System.EventHandler(this.buttonSelectDnaHomeFolder_Click);
            // 
            // panel_Radiogroup_1
            // 
            this.panel_Radiogroup_1.Controls.Add(this.uiRadio_HomeOffice);
            this.panel_Radiogroup_1.Controls.Add(this.uiRadio_MSOffice);
            this.panel_Radiogroup_1.Controls.Add(this.uiRadio_SDOffice);
            this.panel_Radiogroup_1.Location = new System.Drawing.Point(180, 168);
            this.panel_Radiogroup_1.Name = "panel_Radiogroup_1";
            this.panel_Radiogroup_1.Size = new System.Drawing.Size(482, 20);
            this.panel_Radiogroup_1.TabIndex = 25;
            // 
            // uiRadio_HomeOffice
            // 
            this.uiRadio_HomeOffice.AutoSize = true;
            this.uiRadio_HomeOffice.Location = new System.Drawing.Point(382, 2);
            this.uiRadio_HomeOffice.Name = "uiRadio_HomeOffice";
            this.uiRadio_HomeOffice.Size = new System.Drawing.Size(84, 17);
            this.uiRadio_HomeOffice.TabIndex = 24;
            this.uiRadio_HomeOffice.Text = "Home Office";
            this.uiRadio_HomeOffice.UseVisualStyleBackColor = true;
            this.uiRadio_HomeOffice.CheckedChanged += new System.EventHandler(this.uiRadio_HomeOffice_CheckedChanged);
            // 
            // uiRadio_MSOffice
            // 
            this.uiRadio_MSOffice.AutoSize = true;
            this.uiRadio_MSOffice.Location = new System.Drawing.Point(2, 2);
            this.uiRadio_MSOffice.Name = "uiRadio_MSOffice";
            this.uiRadio_MSOffice.Size = new System.Drawing.Size(78, 17);
            this.uiRadio_MSOffice.TabIndex = 18;
            this.uiRadio_MSOffice.Text = "MS · Office";
            this.uiRadio_MSOffice.UseVisualStyleBackColor = true;
            this.uiRadio_MSOffice.CheckedChanged += new System.EventHandler(this.uiRadio_MSOffice_CheckedChanged);
            // 
            // uiRadio_SDOffice
            // 
            this.uiRadio_SDOffice.AutoSize = true;
            this.uiRadio_SDOffice.Checked = true;
            this.uiRadio_SDOffice.Location = new System.Drawing.Point(200, 2);
            this.uiRadio_SDOffice.Name = "uiRadio_SDOffice";
            this.uiRadio_SDOffice.Size = new System.Drawing.Size(77, 17);
            this.uiRadio_SDOffice.TabIndex = 19;
            this.uiRadio_SDOffice.TabStop = true;
            this.uiRadio_SDOffice.Text = "SD · Office";
            this.uiRadio_SDOffice.UseVisualStyleBackColor = true;
            this.uiRadio_SDOffice.CheckedChanged += new System.EventHandler(this.uiRadio_SDOffice_CheckedChanged);
            // 
            // panel_Radiogroup_2
            // 
            this.panel_Radiogroup_2.Controls.Add(this.uiRadio_XMILE_dna);
            this.panel_Radiogroup_2.Controls.Add(this.uiRadio_XMILE_std);
            this.panel_Radiogroup_2.Location = new System.Drawing.Point(180, 192);
            this.panel_Radiogroup_2.Name = "panel_Radiogroup_2";
            this.panel_Radiogroup_2.Size = new System.Drawing.Size(482, 20);
            this.panel_Radiogroup_2.TabIndex = 26;
            // 
            // uiRadio_XMILE_dna
            // 
            this.uiRadio_XMILE_dna.AutoSize = true;
            this.uiRadio_XMILE_dna.Checked = true;
            this.uiRadio_XMILE_dna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiRadio_XMILE_dna.Location = new System.Drawing.Point(200, 2);
            this.uiRadio_XMILE_dna.Name = "uiRadio_XMILE_dna";
            this.uiRadio_XMILE_dna.Size = new System.Drawing.Size(170, 17);
            this.uiRadio_XMILE_dna.TabIndex = 4;
            this.uiRadio_XMILE_dna.TabStop = true;
            this.uiRadio_XMILE_dna.Text = "XMILE  (CymeNix)";
            this.uiRadio_XMILE_dna.UseVisualStyleBackColor = true;
            this.uiRadio_XMILE_dna.CheckedChanged += new System.EventHandler(this.radioButton_XMILE_dna_CheckedChanged);
            // 
            // uiRadio_XMILE_std
            // 
            this.uiRadio_XMILE_std.AutoSize = true;
            this.uiRadio_XMILE_std.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiRadio_XMILE_std.Location = new System.Drawing.Point(2, 2);
            this.uiRadio_XMILE_std.Name = "uiRadio_XMILE_std";
            this.uiRadio_XMILE_std.Size = new System.Drawing.Size(143, 17);
            this.uiRadio_XMILE_std.TabIndex = 5;
            this.uiRadio_XMILE_std.Text = "XMILE  (OASIS SD v1.0)";
            this.uiRadio_XMILE_std.UseVisualStyleBackColor = true;
            this.uiRadio_XMILE_std.CheckedChanged += new System.EventHandler(this.uiRadio_XMILE_std_CheckedChanged);
            // 
            // tabPageUserInterface
            // 
            this.tabPageUserInterface.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPageUserInterface.Controls.Add(this.checkBoxSDModelAutoSort);
            this.tabPageUserInterface.Controls.Add(this.checkBoxAutoSave);
            this.tabPageUserInterface.Controls.Add(this.linkLabeldnaLicense1);
            this.tabPageUserInterface.Controls.Add(this.labelDataProtectionStatement1);
            this.tabPageUserInterface.Controls.Add(this.checkBoxShowValueSquare);
            this.tabPageUserInterface.Controls.Add(this.checkBoxDarkUITheme);
            this.tabPageUserInterface.Controls.Add(this.checkBoxPerfectPrivacy);
            this.tabPageUserInterface.Controls.Add(this.checkBoxShowDnaCoins);
            this.tabPageUserInterface.Controls.Add(this.checkBoxShowBanner);
            this.tabPageUserInterface.Controls.Add(this.checkBoxShowValueIndices);
            this.tabPageUserInterface.Controls.Add(this.checkBoxShowToolTips);
            this.tabPageUserInterface.Controls.Add(this.checkBoxShowHelpIcons);
            this.tabPageUserInterface.Location = new System.Drawing.Point(4, 22);
            this.tabPageUserInterface.Name = "tabPageUserInterface";
            this.tabPageUserInterface.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserInterface.Size = new System.Drawing.Size(676, 409);
            this.tabPageUserInterface.TabIndex = 2;
            this.tabPageUserInterface.Text = "User Interface";
            // 
            // checkBoxSDModelAutoSort
            // 
            this.checkBoxSDModelAutoSort.AutoSize = true;
            this.checkBoxSDModelAutoSort.Location = new System.Drawing.Point(12, 242);
            this.checkBoxSDModelAutoSort.Name = "checkBoxSDModelAutoSort";
            this.checkBoxSDModelAutoSort.Size = new System.Drawing.Size(217, 17);
            this.checkBoxSDModelAutoSort.TabIndex = 11;
            this.checkBoxSDModelAutoSort.Text = "Automatically Sort SD Models from A .. Z";
            this.checkBoxSDModelAutoSort.UseVisualStyleBackColor = true;
            this.checkBoxSDModelAutoSort.CheckedChanged += new System.EventHandler(this.checkBoxSDModelAutoSort_CheckedChanged);
            // 
            // checkBoxAutoSave
            // 
            this.checkBoxAutoSave.AutoSize = true;
            this.checkBoxAutoSave.Location = new System.Drawing.Point(12, 218);
            this.checkBoxAutoSave.Name = "checkBoxAutoSave";
            this.checkBoxAutoSave.Size = new System.Drawing.Size(195, 17);
            this.checkBoxAutoSave.TabIndex = 10;
            this.checkBoxAutoSave.Text = "Auto Save current Simulation Model";
            this.checkBoxAutoSave.UseVisualStyleBackColor = true;
            this.checkBoxAutoSave.CheckedChanged += new System.EventHandler(this.checkBoxAutoSave_CheckedChanged);
            // 
            // linkLabeldnaLicense1
            // 
            this.linkLabeldnaLicense1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.linkLabeldnaLicense1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabeldnaLicense1.AutoSize = true;
            this.linkLabeldnaLicense1.DisabledLinkColor = System.Drawing.Color.Navy;
            this.linkLabeldnaLicense1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(36)))), ((int)(((byte)(255)))));
            this.linkLabeldnaLicense1.Location = new System.Drawing.Point(532, 386);
            this.linkLabeldnaLicense1.Name = "linkLabeldnaLicense1";
            this.linkLabeldnaLicense1.Size = new System.Drawing.Size(127, 13);
            this.linkLabeldnaLicense1.TabIndex = 9;
            this.linkLabeldnaLicense1.TabStop = true;
            this.linkLabeldnaLicense1.Text = "See dna license for more.";
            this.linkLabeldnaLicense1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabeldnaLicense_LinkClicked);
            // 
            // labelDataProtectionStatement1
            // 
            this.labelDataProtectionStatement1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDataProtectionStatement1.AutoSize = true;
            this.labelDataProtectionStatement1.Location = new System.Drawing.Point(12, 386);
            this.labelDataProtectionStatement1.Name = "labelDataProtectionStatement1";
            this.labelDataProtectionStatement1.Size = new System.Drawing.Size(518, 13);
            this.labelDataProtectionStatement1.TabIndex = 8;
            this.labelDataProtectionStatement1.Text = "All Settings are stored locally on your Notebook or PC. None of these are sent back" +
    " to CymeNix.";
            // 
            // checkBoxShowValueSquare
            // 
            this.checkBoxShowValueSquare.AutoSize = true;
            this.checkBoxShowValueSquare.Location = new System.Drawing.Point(12, 170);
            this.checkBoxShowValueSquare.Name = "checkBoxShowValueSquare";
            this.checkBoxShowValueSquare.Size = new System.Drawing.Size(253, 17);
            this.checkBoxShowValueSquare.TabIndex = 7;
            this.checkBoxShowValueSquare.Text = "Show White Square on Input and Target Values";
            this.checkBoxShowValueSquare.UseVisualStyleBackColor = true;
            this.checkBoxShowValueSquare.CheckedChanged += new System.EventHandler(this.checkBoxShowValueSquare_CheckedChanged);
            // 
            // checkBoxDarkUITheme
            // 
            this.checkBoxDarkUITheme.AutoSize = true;
            this.checkBoxDarkUITheme.Location = new System.Drawing.Point(12, 74);
            this.checkBoxDarkUITheme.Name = "checkBoxDarkUITheme";
            this.checkBoxDarkUITheme.Size = new System.Drawing.Size(99, 17);
            this.checkBoxDarkUITheme.TabIndex = 2;
            this.checkBoxDarkUITheme.Text = "Dark UI Theme";
            this.checkBoxDarkUITheme.UseVisualStyleBackColor = true;
            this.checkBoxDarkUITheme.CheckedChanged += new System.EventHandler(this.checkBoxDarkUITheme_CheckedChanged);
            // 
            // checkBoxPerfectPrivacy
            // 
            this.checkBoxPerfectPrivacy.AutoSize = true;
            this.checkBoxPerfectPrivacy.Location = new System.Drawing.Point(12, 26);
            this.checkBoxPerfectPrivacy.Name = "checkBoxPerfectPrivacy";
            this.checkBoxPerfectPrivacy.Size = new System.Drawing.Size(98, 17);
            this.checkBoxPerfectPrivacy.TabIndex = 0;
            this.checkBoxPerfectPrivacy.Text = "Perfect Privacy";
            this.checkBoxPerfectPrivacy.UseVisualStyleBackColor = true;
            this.checkBoxPerfectPrivacy.CheckedChanged += new System.EventHandler(this.checkBoxPerfectPrivacy_CheckedChanged);
            // 
            // checkBoxShowDnaCoins
            // 
            this.checkBoxShowDnaCoins.AutoSize = true;
            this.checkBoxShowDnaCoins.Location = new System.Drawing.Point(12, 194);
            this.checkBoxShowDnaCoins.Name = "checkBoxShowDnaCoins";
            this.checkBoxShowDnaCoins.Size = new System.Drawing.Size(146, 17);
            this.checkBoxShowDnaCoins.TabIndex = 6;
            this.checkBoxShowDnaCoins.Text = "Show dna coins acquired";
            this.checkBoxShowDnaCoins.UseVisualStyleBackColor = true;
            this.checkBoxShowDnaCoins.CheckedChanged += new System.EventHandler(this.checkBoxShowDnaCoins_CheckedChanged);
            // 
            // checkBoxShowBanner
            // 
            this.checkBoxShowBanner.AutoSize = true;
            this.checkBoxShowBanner.Location = new System.Drawing.Point(12, 50);
            this.checkBoxShowBanner.Name = "checkBoxShowBanner";
            this.checkBoxShowBanner.Size = new System.Drawing.Size(90, 17);
            this.checkBoxShowBanner.TabIndex = 1;
            this.checkBoxShowBanner.Text = "Show Banner";
            this.checkBoxShowBanner.UseVisualStyleBackColor = true;
            this.checkBoxShowBanner.CheckedChanged += new System.EventHandler(this.checkBoxShowBanner_CheckedChanged);
            // 
            // checkBoxShowValueIndices
            // 
            this.checkBoxShowValueIndices.AutoSize = true;
            this.checkBoxShowValueIndices.Location = new System.Drawing.Point(12, 146);
            this.checkBoxShowValueIndices.Name = "checkBoxShowValueIndices";
            this.checkBoxShowValueIndices.Size = new System.Drawing.Size(259, 17);
            this.checkBoxShowValueIndices.TabIndex = 5;
            this.checkBoxShowValueIndices.Text = "Show Index Numbers on Input and Target Values";
            this.checkBoxShowValueIndices.UseVisualStyleBackColor = true;
            this.checkBoxShowValueIndices.CheckedChanged += new System.EventHandler(this.checkBoxShowValueIndices_CheckedChanged);
            // 
            // checkBoxShowToolTips
            // 
            this.checkBoxShowToolTips.AutoSize = true;
            this.checkBoxShowToolTips.Location = new System.Drawing.Point(12, 122);
            this.checkBoxShowToolTips.Name = "checkBoxShowToolTips";
            this.checkBoxShowToolTips.Size = new System.Drawing.Size(234, 17);
            this.checkBoxShowToolTips.TabIndex = 4;
            this.checkBoxShowToolTips.Text = "Show ToolTips on Right Mouse Button click";
            this.checkBoxShowToolTips.UseVisualStyleBackColor = true;
            this.checkBoxShowToolTips.CheckedChanged += new System.EventHandler(this.checkBoxShowToolTips_CheckedChanged);
            // 
            // checkBoxShowHelpIcons
            // 
            this.checkBoxShowHelpIcons.AutoSize = true;
            this.checkBoxShowHelpIcons.Location = new System.Drawing.Point(12, 98);
            this.checkBoxShowHelpIcons.Name = "checkBoxShowHelpIcons";
            this.checkBoxShowHelpIcons.Size = new System.Drawing.Size(122, 17);
            this.checkBoxShowHelpIcons.TabIndex = 3;
            this.checkBoxShowHelpIcons.Text = "Show Help (?) Icons";
            this.checkBoxShowHelpIcons.UseVisualStyleBackColor = true;
            this.checkBoxShowHelpIcons.CheckedChanged += new System.EventHandler(this.checkBoxShowHelpIcons_CheckedChanged);
            // 
            // tabPageModelConfigurator
            // 
            this.tabPageModelConfigurator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPageModelConfigurator.Controls.Add(this.textBoxCustomLanguage);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxCustomLanguage);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxRussian);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxPortuguese);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxSpanish);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxFrench);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxGerman);
            this.tabPageModelConfigurator.Controls.Add(this.checkBoxEnglish);
            this.tabPageModelConfigurator.Controls.Add(this.buttonLoadSDModel);
            this.tabPageModelConfigurator.Controls.Add(this.labelSDModels);
            this.tabPageModelConfigurator.Controls.Add(this.labelSimulationLanguage);
            this.tabPageModelConfigurator.Controls.Add(this.buttonReloadAll);
            this.tabPageModelConfigurator.Controls.Add(this.buttonModelSaveAs);
            this.tabPageModelConfigurator.Controls.Add(this.buttonSortAtoZ);
            this.tabPageModelConfigurator.Controls.Add(this.buttonModelLoadFromFile);
            this.tabPageModelConfigurator.Controls.Add(this.buttonDeleteSDModel);
            this.tabPageModelConfigurator.Controls.Add(this.buttonRenameSDModel);
            this.tabPageModelConfigurator.Controls.Add(this.buttonCreateSDModel);
            this.tabPageModelConfigurator.Controls.Add(this.textBoxSDModelName);
            this.tabPageModelConfigurator.Controls.Add(this.labelSDModelInputName);
            this.tabPageModelConfigurator.Controls.Add(this.buttonModelBottom);
            this.tabPageModelConfigurator.Controls.Add(this.buttonModelTop);
            this.tabPageModelConfigurator.Controls.Add(this.buttonModelDown);
            this.tabPageModelConfigurator.Controls.Add(this.buttonModelUp);
            this.tabPageModelConfigurator.Controls.Add(this.listBoxSDModels);
            this.tabPageModelConfigurator.Location = new System.Drawing.Point(4, 22);
            this.tabPageModelConfigurator.Name = "tabPageModelConfigurator";
            this.tabPageModelConfigurator.Size = new System.Drawing.Size(676, 409);
            this.tabPageModelConfigurator.TabIndex = 3;
            this.tabPageModelConfigurator.Text = "SD Model Configurator";
            // 
            // textBoxCustomLanguage
            // 
            this.textBoxCustomLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxCustomLanguage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxCustomLanguage.Location = new System.Drawing.Point(586, 20);
            this.textBoxCustomLanguage.Name = "textBoxCustomLanguage";
            this.textBoxCustomLanguage.Size = new System.Drawing.Size(78, 20);
            this.textBoxCustomLanguage.TabIndex = 7;
            this.textBoxCustomLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCustomLanguage_KeyPress);
            // 
            // checkBoxCustomLanguage
            // 
            this.checkBoxCustomLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxCustomLanguage.AutoSize = true;
            this.checkBoxCustomLanguage.Location = new System.Drawing.Point(520, 22);
            this.checkBoxCustomLanguage.Name = "checkBoxCustomLanguage";
            this.checkBoxCustomLanguage.Size = new System.Drawing.Size(64, 17);
            this.checkBoxCustomLanguage.TabIndex = 6;
            this.checkBoxCustomLanguage.Text = "Custom:";
            this.checkBoxCustomLanguage.UseVisualStyleBackColor = true;
            this.checkBoxCustomLanguage.CheckedChanged += new System.EventHandler(this.checkBoxCustomLanguage_CheckedChanged);
            // 
            // checkBoxRussian
            // 
            this.checkBoxRussian.AutoSize = true;
            this.checkBoxRussian.Checked = true;
            this.checkBoxRussian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRussian.Location = new System.Drawing.Point(453, 22);
            this.checkBoxRussian.Name = "checkBoxRussian";
            this.checkBoxRussian.Size = new System.Drawing.Size(64, 17);
            this.checkBoxRussian.TabIndex = 24;
            this.checkBoxRussian.Text = "Russian";
            this.checkBoxRussian.UseVisualStyleBackColor = true;
            // 
            // checkBoxPortuguese
            // 
            this.checkBoxPortuguese.AutoSize = true;
            this.checkBoxPortuguese.Checked = true;
            this.checkBoxPortuguese.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPortuguese.Location = new System.Drawing.Point(372, 22);
            this.checkBoxPortuguese.Name = "checkBoxPortuguese";
            this.checkBoxPortuguese.Size = new System.Drawing.Size(80, 17);
            this.checkBoxPortuguese.TabIndex = 5;
            this.checkBoxPortuguese.Text = "Portuguese";
            this.checkBoxPortuguese.UseVisualStyleBackColor = true;
            this.checkBoxPortuguese.CheckedChanged += new System.EventHandler(this.checkBoxPortuguese_CheckedChanged);
            // 
            // checkBoxSpanish
            // 
            this.checkBoxSpanish.AutoSize = true;
            this.checkBoxSpanish.Checked = true;
            this.checkBoxSpanish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpanish.Location = new System.Drawing.Point(306, 22);
            this.checkBoxSpanish.Name = "checkBoxSpanish";
            this.checkBoxSpanish.Size = new System.Drawing.Size(64, 17);
            this.checkBoxSpanish.TabIndex = 4;
            this.checkBoxSpanish.Text = "Spanish";
            this.checkBoxSpanish.UseVisualStyleBackColor = true;
            this.checkBoxSpanish.CheckedChanged += new System.EventHandler(this.checkBoxSpanish_CheckedChanged);
            // 
            // checkBoxFrench
            // 
            this.checkBoxFrench.AutoSize = true;
            this.checkBoxFrench.Checked = true;
            this.checkBoxFrench.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFrench.Location = new System.Drawing.Point(248, 22);
            this.checkBoxFrench.Name = "checkBoxFrench";
            this.checkBoxFrench.Size = new System.Drawing.Size(59, 17);
            this.checkBoxFrench.TabIndex = 3;
            this.checkBoxFrench.Text = "French";
            this.checkBoxFrench.UseVisualStyleBackColor = true;
            this.checkBoxFrench.CheckedChanged += new System.EventHandler(this.checkBoxFrench_CheckedChanged);
            // 
            // checkBoxGerman
            // 
            this.checkBoxGerman.AutoSize = true;
            this.checkBoxGerman.Checked = true;
            this.checkBoxGerman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGerman.Location = new System.Drawing.Point(185, 22);
            this.checkBoxGerman.Name = "checkBoxGerman";
            this.checkBoxGerman.Size = new System.Drawing.Size(63, 17);
            this.checkBoxGerman.TabIndex = 2;
            this.checkBoxGerman.Text = "German";
            this.checkBoxGerman.UseVisualStyleBackColor = true;
            this.checkBoxGerman.CheckedChanged += new System.EventHandler(this.checkBoxGerman_CheckedChanged);
            // 
            // checkBoxEnglish
            // 
            this.checkBoxEnglish.AutoSize = true;
            this.checkBoxEnglish.Checked = true;
            this.checkBoxEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnglish.Location = new System.Drawing.Point(125, 22);
            this.checkBoxEnglish.Name = "checkBoxEnglish";
            this.checkBoxEnglish.Size = new System.Drawing.Size(60, 17);
            this.checkBoxEnglish.TabIndex = 1;
            this.checkBoxEnglish.Text = "English";
            this.checkBoxEnglish.UseVisualStyleBackColor = true;
            this.checkBoxEnglish.CheckedChanged += new System.EventHandler(this.checkBoxEnglish_CheckedChanged);
            // 
            // buttonLoadSDModel
            // 
            this.buttonLoadSDModel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonLoadSDModel.BackColor = System.Drawing.Color.LightGray;
            this.buttonLoadSDModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonLoadSDModel.Location = new System.Drawing.Point(418, 371);
            this.buttonLoadSDModel.Name = "buttonLoadSDModel";
            this.buttonLoadSDModel.Size = new System.Drawing.Size(78, 23);
            this.buttonLoadSDModel.TabIndex = 23;
            this.buttonLoadSDModel.Text = "Load";
            this.buttonLoadSDModel.UseVisualStyleBackColor = false;
            this.buttonLoadSDModel.Click += new System.EventHandler(this.buttonLoadSDModel_Click);
            // 
            // labelSDModels
            // 
            this.labelSDModels.AutoSize = true;
            this.labelSDModels.Location = new System.Drawing.Point(12, 53);
            this.labelSDModels.Name = "labelSDModels";
            this.labelSDModels.Size = new System.Drawing.Size(62, 13);
            this.labelSDModels.TabIndex = 8;
            this.labelSDModels.Text = "SD Models:";
            // 
            // labelSimulationLanguage
            // 
            this.labelSimulationLanguage.AutoSize = true;
            this.labelSimulationLanguage.Location = new System.Drawing.Point(12, 23);
            this.labelSimulationLanguage.Name = "labelSimulationLanguage";
            this.labelSimulationLanguage.Size = new System.Drawing.Size(112, 13);
            this.labelSimulationLanguage.TabIndex = 0;
            this.labelSimulationLanguage.Text = "Simulation Language: ";
            // 
            // buttonReloadAll
            // 
            this.buttonReloadAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonReloadAll.BackColor = System.Drawing.Color.LightGray;
            this.buttonReloadAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonReloadAll.Location = new System.Drawing.Point(586, 315);
            this.buttonReloadAll.Name = "buttonReloadAll";
            this.buttonReloadAll.Size = new System.Drawing.Size(78, 23);
            this.buttonReloadAll.TabIndex = 17;
            this.buttonReloadAll.Text = "Reload All";
            this.buttonReloadAll.UseVisualStyleBackColor = false;
            this.buttonReloadAll.Click += new System.EventHandler(this.buttonReloadAll_Click);
            // 
            // buttonModelSaveAs
            // 
            this.buttonModelSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModelSaveAs.BackColor = System.Drawing.Color.LightGray;
            this.buttonModelSaveAs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonModelSaveAs.Location = new System.Drawing.Point(586, 257);
            this.buttonModelSaveAs.Name = "buttonModelSaveAs";
            this.buttonModelSaveAs.Size = new System.Drawing.Size(78, 23);
            this.buttonModelSaveAs.TabIndex = 16;
            this.buttonModelSaveAs.Text = "Save As ...";
            this.buttonModelSaveAs.UseVisualStyleBackColor = false;
            this.buttonModelSaveAs.Click += new System.EventHandler(this.buttonModelSaveAs_Click);
            // 
            // buttonSortAtoZ
            // 
            this.buttonSortAtoZ.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonSortAtoZ.BackColor = System.Drawing.Color.LightGray;
            this.buttonSortAtoZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonSortAtoZ.Location = new System.Drawing.Point(586, 286);
            this.buttonSortAtoZ.Name = "buttonSortAtoZ";
            this.buttonSortAtoZ.Size = new System.Drawing.Size(78, 23);
            this.buttonSortAtoZ.TabIndex = 14;
            this.buttonSortAtoZ.Text = "Sort A-Z";
            this.buttonSortAtoZ.UseVisualStyleBackColor = false;
            this.buttonSortAtoZ.Click += new System.EventHandler(this.buttonSortAtoZ_Click);
            // 
            // buttonModelLoadFromFile
            // 
            this.buttonModelLoadFromFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModelLoadFromFile.BackColor = System.Drawing.Color.LightGray;
            this.buttonModelLoadFromFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonModelLoadFromFile.Location = new System.Drawing.Point(586, 228);
            this.buttonModelLoadFromFile.Name = "buttonModelLoadFromFile";
            this.buttonModelLoadFromFile.Size = new System.Drawing.Size(78, 23);
            this.buttonModelLoadFromFile.TabIndex = 15;
            this.buttonModelLoadFromFile.Text = "Load ...";
            this.buttonModelLoadFromFile.UseVisualStyleBackColor = false;
            this.buttonModelLoadFromFile.Click += new System.EventHandler(this.buttonModelLoadFromFile_Click);
            // 
            // buttonDeleteSDModel
            // 
            this.buttonDeleteSDModel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonDeleteSDModel.BackColor = System.Drawing.Color.LightGray;
            this.buttonDeleteSDModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonDeleteSDModel.Location = new System.Drawing.Point(502, 371);
            this.buttonDeleteSDModel.Name = "buttonDeleteSDModel";
            this.buttonDeleteSDModel.Size = new System.Drawing.Size(78, 23);
            this.buttonDeleteSDModel.TabIndex = 22;
            this.buttonDeleteSDModel.Text = "Delete ...";
            this.buttonDeleteSDModel.UseVisualStyleBackColor = false;
            this.buttonDeleteSDModel.Click += new System.EventHandler(this.buttonDeleteSDModel_Click);
            // 
            // buttonRenameSDModel
            // 
            this.buttonRenameSDModel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonRenameSDModel.BackColor = System.Drawing.Color.LightGray;
            this.buttonRenameSDModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonRenameSDModel.Location = new System.Drawing.Point(586, 371);
            this.buttonRenameSDModel.Name = "buttonRenameSDModel";
            this.buttonRenameSDModel.Size = new System.Drawing.Size(78, 23);
            this.buttonRenameSDModel.TabIndex = 21;
            this.buttonRenameSDModel.Text = "Rename";
            this.buttonRenameSDModel.UseVisualStyleBackColor = false;
            this.buttonRenameSDModel.Click += new System.EventHandler(this.buttonRenameSDModel_Click);
            // 
            // buttonCreateSDModel
            // 
            this.buttonCreateSDModel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCreateSDModel.BackColor = System.Drawing.Color.LightGray;
            this.buttonCreateSDModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonCreateSDModel.Location = new System.Drawing.Point(334, 371);
            this.buttonCreateSDModel.Name = "buttonCreateSDModel";
            this.buttonCreateSDModel.Size = new System.Drawing.Size(78, 23);
            this.buttonCreateSDModel.TabIndex = 20;
            this.buttonCreateSDModel.Text = "Create";
            this.buttonCreateSDModel.UseVisualStyleBackColor = false;
            this.buttonCreateSDModel.Click += new System.EventHandler(this.buttonCreateSDModel_Click);
            // 
            // textBoxSDModelName
            // 
            this.textBoxSDModelName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSDModelName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxSDModelName.Location = new System.Drawing.Point(12, 373);
            this.textBoxSDModelName.Name = "textBoxSDModelName";
            this.textBoxSDModelName.Size = new System.Drawing.Size(316, 20);
            this.textBoxSDModelName.TabIndex = 19;
            // 
            // labelSDModelInputName
            // 
            this.labelSDModelInputName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelSDModelInputName.AutoSize = true;
            this.labelSDModelInputName.Location = new System.Drawing.Point(12, 356);
            this.labelSDModelInputName.Name = "labelSDModelInputName";
            this.labelSDModelInputName.Size = new System.Drawing.Size(88, 13);
            this.labelSDModelInputName.TabIndex = 18;
            this.labelSDModelInputName.Text = "SD Model Name:";
            // 
            // buttonModelBottom
            // 
            this.buttonModelBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModelBottom.BackColor = System.Drawing.Color.LightGray;
            this.buttonModelBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonModelBottom.Location = new System.Drawing.Point(586, 165);
            this.buttonModelBottom.Name = "buttonModelBottom";
            this.buttonModelBottom.Size = new System.Drawing.Size(78, 23);
            this.buttonModelBottom.TabIndex = 13;
            this.buttonModelBottom.Text = " ˅  bottom";
            this.buttonModelBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModelBottom.UseVisualStyleBackColor = false;
            this.buttonModelBottom.Click += new System.EventHandler(this.buttonModelBottom_Click);
            // 
            // buttonModelTop
            // 
            this.buttonModelTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModelTop.BackColor = System.Drawing.Color.LightGray;
            this.buttonModelTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonModelTop.Location = new System.Drawing.Point(586, 78);
            this.buttonModelTop.Name = "buttonModelTop";
            this.buttonModelTop.Size = new System.Drawing.Size(78, 23);
            this.buttonModelTop.TabIndex = 10;
            this.buttonModelTop.Text = " ˄  top";
            this.buttonModelTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModelTop.UseVisualStyleBackColor = false;
            this.buttonModelTop.Click += new System.EventHandler(this.buttonModelTop_Click);
            // 
            // buttonModelDown
            // 
            this.buttonModelDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModelDown.BackColor = System.Drawing.Color.LightGray;
            this.buttonModelDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonModelDown.Location = new System.Drawing.Point(586, 136);
            this.buttonModelDown.Name = "buttonModelDown";
            this.buttonModelDown.Size = new System.Drawing.Size(78, 23);
            this.buttonModelDown.TabIndex = 12;
            this.buttonModelDown.Text = " ˅  down";
            this.buttonModelDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModelDown.UseVisualStyleBackColor = false;
            this.buttonModelDown.Click += new System.EventHandler(this.buttonModelDown_Click);
            // 
            // buttonModelUp
            // 
            this.buttonModelUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModelUp.BackColor = System.Drawing.Color.LightGray;
            this.buttonModelUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonModelUp.Location = new System.Drawing.Point(586, 107);
            this.buttonModelUp.Name = "buttonModelUp";
            this.buttonModelUp.Size = new System.Drawing.Size(78, 23);
            this.buttonModelUp.TabIndex = 11;
            this.buttonModelUp.Text = " ˄  up  ";
            this.buttonModelUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModelUp.UseVisualStyleBackColor = false;
            this.buttonModelUp.Click += new System.EventHandler(this.buttonModelUp_Click);
            // 
            // listBoxSDModels
            // 
            this.listBoxSDModels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxSDModels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(20)))), ((int)(((byte)(48)))));
            this.listBoxSDModels.ForeColor = System.Drawing.Color.Gainsboro;
            this.listBoxSDModels.FormattingEnabled = true;
            this.listBoxSDModels.Items.AddRange(new object[] {
            "  --  "});
            this.listBoxSDModels.Location = new System.Drawing.Point(12, 70);
            this.listBoxSDModels.Name = "listBoxSDModels";
            this.listBoxSDModels.Size = new System.Drawing.Size(568, 264);
            this.listBoxSDModels.TabIndex = 9;
            this.listBoxSDModels.SelectedIndexChanged += new System.EventHandler(this.listBoxSimulationModels_SelectedIndexChanged);
            // 
            // tabPageModelDateTime
            // 
            this.tabPageModelDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPageModelDateTime.Controls.Add(this.comboBoxTargetColorMode);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxInputColorMode);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxTimeUnits);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxTimeSteps);
            this.tabPageModelDateTime.Controls.Add(this.buttonToday);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxStartDay);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxStartMonth);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxStartYear);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxCurrencyUnit);
            this.tabPageModelDateTime.Controls.Add(this.comboBoxSDPrecision);
            this.tabPageModelDateTime.Controls.Add(this.labelValuePrecision);
            this.tabPageModelDateTime.Controls.Add(this.labelTargetValuePanel);
            this.tabPageModelDateTime.Controls.Add(this.labelInputValuePanel);
            this.tabPageModelDateTime.Controls.Add(this.labelColoringMode);
            this.tabPageModelDateTime.Controls.Add(this.linkLabeldnaLicense2);
            this.tabPageModelDateTime.Controls.Add(this.labelDataProtectionStatement2);
            this.tabPageModelDateTime.Controls.Add(this.labelSDModelName);
            this.tabPageModelDateTime.Controls.Add(this.labelStartDay);
            this.tabPageModelDateTime.Controls.Add(this.labelTimeUnit);
            this.tabPageModelDateTime.Controls.Add(this.labelCurrencyUnit);
            this.tabPageModelDateTime.Controls.Add(this.labelStartMonth);
            this.tabPageModelDateTime.Controls.Add(this.labelStartYear);
            this.tabPageModelDateTime.Controls.Add(this.labelSDModelLabel);
            this.tabPageModelDateTime.Controls.Add(this.labelTimeSteps);
            this.tabPageModelDateTime.Controls.Add(this.labelStartDate);
            this.tabPageModelDateTime.Controls.Add(this.labelTimeStepsUnit);
            this.tabPageModelDateTime.Location = new System.Drawing.Point(4, 22);
            this.tabPageModelDateTime.Name = "tabPageModelDateTime";
            this.tabPageModelDateTime.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageModelDateTime.Size = new System.Drawing.Size(676, 409);
            this.tabPageModelDateTime.TabIndex = 1;
            this.tabPageModelDateTime.Text = "Simulation Model, Date and Time";
            this.tabPageModelDateTime.Click += new System.EventHandler(this.tabPageModelDateTime_Click);
            // 
            // comboBoxTargetColorMode
            // 
            this.comboBoxTargetColorMode.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxTargetColorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTargetColorMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxTargetColorMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxTargetColorMode.FormattingEnabled = true;
            this.comboBoxTargetColorMode.Items.AddRange(new object[] {
            "standard",
            "fine_graded",
            "automatic"});
            this.comboBoxTargetColorMode.Location = new System.Drawing.Point(338, 236);
            this.comboBoxTargetColorMode.Name = "comboBoxTargetColorMode";
            this.comboBoxTargetColorMode.Size = new System.Drawing.Size(92, 21);
            this.comboBoxTargetColorMode.TabIndex = 24;
            this.comboBoxTargetColorMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxTargetColorMode_SelectedIndexChanged);
            // 
            // comboBoxInputColorMode
            // 
            this.comboBoxInputColorMode.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxInputColorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInputColorMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxInputColorMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxInputColorMode.FormattingEnabled = true;
            this.comboBoxInputColorMode.Items.AddRange(new object[] {
            "standard",
            "fine_graded",
            "automatic"});
            this.comboBoxInputColorMode.Location = new System.Drawing.Point(100, 236);
            this.comboBoxInputColorMode.Name = "comboBoxInputColorMode";
            this.comboBoxInputColorMode.Size = new System.Drawing.Size(92, 21);
            this.comboBoxInputColorMode.TabIndex = 22;
            this.comboBoxInputColorMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxInputColorMode_SelectedIndexChanged);
            // 
            // comboBoxTimeUnits
            // 
            this.comboBoxTimeUnits.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxTimeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxTimeUnits.FormattingEnabled = true;
            this.comboBoxTimeUnits.Location = new System.Drawing.Point(100, 188);
            this.comboBoxTimeUnits.Name = "comboBoxTimeUnits";
            this.comboBoxTimeUnits.Size = new System.Drawing.Size(92, 21);
            this.comboBoxTimeUnits.TabIndex = 16;
            this.comboBoxTimeUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeUnits_SelectedIndexChanged);
            // 
            // comboBoxTimeSteps
            // 
            this.comboBoxTimeSteps.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxTimeSteps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxTimeSteps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxTimeSteps.FormattingEnabled = true;
            this.comboBoxTimeSteps.Location = new System.Drawing.Point(100, 148);
            this.comboBoxTimeSteps.Name = "comboBoxTimeSteps";
            this.comboBoxTimeSteps.Size = new System.Drawing.Size(92, 21);
            this.comboBoxTimeSteps.TabIndex = 13;
            this.comboBoxTimeSteps.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeSteps_SelectedIndexChanged);
            this.comboBoxTimeSteps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxTimeSteps_KeyPress);
            // 
            // buttonToday
            // 
            this.buttonToday.BackColor = System.Drawing.Color.LightGray;
            this.buttonToday.ForeColor = System.Drawing.Color.Black;
            this.buttonToday.Location = new System.Drawing.Point(566, 105);
            this.buttonToday.Name = "buttonToday";
            this.buttonToday.Size = new System.Drawing.Size(76, 23);
            this.buttonToday.TabIndex = 11;
            this.buttonToday.Text = "today!";
            this.buttonToday.UseVisualStyleBackColor = false;
            this.buttonToday.Click += new System.EventHandler(this.buttonToday_Click);
            // 
            // comboBoxStartDay
            // 
            this.comboBoxStartDay.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxStartDay.DropDownHeight = 476;
            this.comboBoxStartDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxStartDay.FormattingEnabled = true;
            this.comboBoxStartDay.IntegralHeight = false;
            this.comboBoxStartDay.Location = new System.Drawing.Point(412, 106);
            this.comboBoxStartDay.Name = "comboBoxStartDay";
            this.comboBoxStartDay.Size = new System.Drawing.Size(92, 21);
            this.comboBoxStartDay.TabIndex = 9;
            this.comboBoxStartDay.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartDay_SelectedIndexChanged);
            // 
            // comboBoxStartMonth
            // 
            this.comboBoxStartMonth.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxStartMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxStartMonth.FormattingEnabled = true;
            this.comboBoxStartMonth.Location = new System.Drawing.Point(256, 106);
            this.comboBoxStartMonth.Name = "comboBoxStartMonth";
            this.comboBoxStartMonth.Size = new System.Drawing.Size(92, 21);
            this.comboBoxStartMonth.TabIndex = 7;
            this.comboBoxStartMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartMonth_SelectedIndexChanged);
            // 
            // comboBoxStartYear
            // 
            this.comboBoxStartYear.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxStartYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxStartYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxStartYear.FormattingEnabled = true;
            this.comboBoxStartYear.Location = new System.Drawing.Point(100, 106);
            this.comboBoxStartYear.Name = "comboBoxStartYear";
            this.comboBoxStartYear.Size = new System.Drawing.Size(92, 21);
            this.comboBoxStartYear.TabIndex = 5;
            this.comboBoxStartYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartYear_SelectedIndexChanged);
            // 
            // comboBoxCurrencyUnit
            // 
            this.comboBoxCurrencyUnit.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxCurrencyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurrencyUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxCurrencyUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxCurrencyUnit.FormattingEnabled = true;
            this.comboBoxCurrencyUnit.Location = new System.Drawing.Point(308, 65);
            this.comboBoxCurrencyUnit.Name = "comboBoxCurrencyUnit";
            this.comboBoxCurrencyUnit.Size = new System.Drawing.Size(92, 21);
            this.comboBoxCurrencyUnit.TabIndex = 4;
            this.comboBoxCurrencyUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrencyUnit_SelectedIndexChanged);
            // 
            // comboBoxSDPrecision
            // 
            this.comboBoxSDPrecision.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxSDPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSDPrecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxSDPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxSDPrecision.FormattingEnabled = true;
            this.comboBoxSDPrecision.Items.AddRange(new object[] {
            "auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
            this.comboBoxSDPrecision.Location = new System.Drawing.Point(100, 65);
            this.comboBoxSDPrecision.Name = "comboBoxSDPrecision";
            this.comboBoxSDPrecision.Size = new System.Drawing.Size(92, 21);
            this.comboBoxSDPrecision.TabIndex = 26;
            this.comboBoxSDPrecision.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrecision_SelectedIndexChanged);
            // 
            // labelValuePrecision
            // 
            this.labelValuePrecision.AutoSize = true;
            this.labelValuePrecision.Location = new System.Drawing.Point(12, 68);
            this.labelValuePrecision.Name = "labelValuePrecision";
            this.labelValuePrecision.Size = new System.Drawing.Size(83, 13);
            this.labelValuePrecision.TabIndex = 2;
            this.labelValuePrecision.Text = "Value Precision:";
            // 
            // labelTargetValuePanel
            // 
            this.labelTargetValuePanel.AutoSize = true;
            this.labelTargetValuePanel.Location = new System.Drawing.Point(436, 240);
            this.labelTargetValuePanel.Name = "labelTargetValuePanel";
            this.labelTargetValuePanel.Size = new System.Drawing.Size(98, 13);
            this.labelTargetValuePanel.TabIndex = 25;
            this.labelTargetValuePanel.Text = "Target Value Panel";
            // 
            // labelInputValuePanel
            // 
            this.labelInputValuePanel.AutoSize = true;
            this.labelInputValuePanel.Location = new System.Drawing.Point(198, 240);
            this.labelInputValuePanel.Name = "labelInputValuePanel";
            this.labelInputValuePanel.Size = new System.Drawing.Size(91, 13);
            this.labelInputValuePanel.TabIndex = 23;
            this.labelInputValuePanel.Text = "Input Value Panel";
            // 
            // labelColoringMode
            // 
            this.labelColoringMode.AutoSize = true;
            this.labelColoringMode.Location = new System.Drawing.Point(12, 240);
            this.labelColoringMode.Name = "labelColoringMode";
            this.labelColoringMode.Size = new System.Drawing.Size(81, 13);
            this.labelColoringMode.TabIndex = 21;
            this.labelColoringMode.Text = "Coloring Mode: ";
            // 
            // linkLabeldnaLicense2
            // 
            this.linkLabeldnaLicense2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.linkLabeldnaLicense2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabeldnaLicense2.AutoSize = true;
            this.linkLabeldnaLicense2.DisabledLinkColor = System.Drawing.Color.Navy;
            this.linkLabeldnaLicense2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(36)))), ((int)(((byte)(255)))));
            this.linkLabeldnaLicense2.Location = new System.Drawing.Point(535, 386);
            this.linkLabeldnaLicense2.Name = "linkLabeldnaLicense2";
            this.linkLabeldnaLicense2.Size = new System.Drawing.Size(127, 13);
            this.linkLabeldnaLicense2.TabIndex = 20;
            this.linkLabeldnaLicense2.TabStop = true;
            this.linkLabeldnaLicense2.Text = "See dna license for more.";
            this.linkLabeldnaLicense2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabeldnaLicense2_LinkClicked);
            // 
            // labelDataProtectionStatement2
            // 
            this.labelDataProtectionStatement2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDataProtectionStatement2.AutoSize = true;
            this.labelDataProtectionStatement2.Location = new System.Drawing.Point(15, 386);
            this.labelDataProtectionStatement2.Name = "labelDataProtectionStatement2";
            this.labelDataProtectionStatement2.Size = new System.Drawing.Size(518, 13);
            this.labelDataProtectionStatement2.TabIndex = 19;
            this.labelDataProtectionStatement2.Text = "All Settings are stored locally on your Notebook or PC. None of these are sent back" +
    " to CymeNix.";
            // 
            // labelSDModelName
            // 
            this.labelSDModelName.AutoSize = true;
            this.labelSDModelName.Location = new System.Drawing.Point(100, 25);
            this.labelSDModelName.Name = "labelSDModelName";
            this.labelSDModelName.Size = new System.Drawing.Size(18, 13);
            this.labelSDModelName.TabIndex = 17;
            this.labelSDModelName.Text = "-/-";
            // 
            // labelStartDay
            // 
            this.labelStartDay.Location = new System.Drawing.Point(510, 110);
            this.labelStartDay.Name = "labelStartDay";
            this.labelStartDay.Size = new System.Drawing.Size(40, 13);
            this.labelStartDay.TabIndex = 10;
            this.labelStartDay.Text = "Day";
            // 
            // labelTimeUnit
            // 
            this.labelTimeUnit.AutoSize = true;
            this.labelTimeUnit.Location = new System.Drawing.Point(12, 192);
            this.labelTimeUnit.Name = "labelTimeUnit";
            this.labelTimeUnit.Size = new System.Drawing.Size(55, 13);
            this.labelTimeUnit.TabIndex = 15;
            this.labelTimeUnit.Text = "Time Unit:";
            // 
            // labelCurrencyUnit
            // 
            this.labelCurrencyUnit.AutoSize = true;
            this.labelCurrencyUnit.Location = new System.Drawing.Point(226, 68);
            this.labelCurrencyUnit.Name = "labelCurrencyUnit";
            this.labelCurrencyUnit.Size = new System.Drawing.Size(77, 13);
            this.labelCurrencyUnit.TabIndex = 3;
            this.labelCurrencyUnit.Text = "Currency Unit: ";
            // 
            // labelStartMonth
            // 
            this.labelStartMonth.Location = new System.Drawing.Point(354, 110);
            this.labelStartMonth.Name = "labelStartMonth";
            this.labelStartMonth.Size = new System.Drawing.Size(40, 13);
            this.labelStartMonth.TabIndex = 8;
            this.labelStartMonth.Text = "Month";
            // 
            // labelStartYear
            // 
            this.labelStartYear.Location = new System.Drawing.Point(198, 110);
            this.labelStartYear.Name = "labelStartYear";
            this.labelStartYear.Size = new System.Drawing.Size(40, 13);
            this.labelStartYear.TabIndex = 6;
            this.labelStartYear.Text = "Year";
            // 
            // labelSDModelLabel
            // 
            this.labelSDModelLabel.AutoSize = true;
            this.labelSDModelLabel.Location = new System.Drawing.Point(12, 26);
            this.labelSDModelLabel.Name = "labelSDModelLabel";
            this.labelSDModelLabel.Size = new System.Drawing.Size(60, 13);
            this.labelSDModelLabel.TabIndex = 1;
            this.labelSDModelLabel.Text = "SD Model: ";
            // 
            // labelTimeSteps
            // 
            this.labelTimeSteps.AutoSize = true;
            this.labelTimeSteps.Location = new System.Drawing.Point(12, 152);
            this.labelTimeSteps.Name = "labelTimeSteps";
            this.labelTimeSteps.Size = new System.Drawing.Size(66, 13);
            this.labelTimeSteps.TabIndex = 12;
            this.labelTimeSteps.Text = "Time Steps: ";
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.Location = new System.Drawing.Point(12, 110);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(61, 13);
            this.labelStartDate.TabIndex = 4;
            this.labelStartDate.Text = "Start Date: ";
            // 
            // labelTimeStepsUnit
            // 
            this.labelTimeStepsUnit.Location = new System.Drawing.Point(198, 152);
            this.labelTimeStepsUnit.Name = "labelTimeStepsUnit";
            this.labelTimeStepsUnit.Size = new System.Drawing.Size(48, 13);
            this.labelTimeStepsUnit.TabIndex = 14;
            this.labelTimeStepsUnit.Text = "Years";
            // 
            // labelHelpIcon
            // 
            this.labelHelpIcon.AutoSize = true;
            this.labelHelpIcon.Location = new System.Drawing.Point(666, 14);
            this.labelHelpIcon.Name = "labelHelpIcon";
            this.labelHelpIcon.Size = new System.Drawing.Size(29, 13);
            this.labelHelpIcon.TabIndex = 63;
            this.labelHelpIcon.Text = "Help";
            this.labelHelpIcon.Click += new System.EventHandler(this.labelHelpIcon_Click);
            // 
            // uiHelp
            // 
            this.uiHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiHelp.Image = ((System.Drawing.Image)(resources.GetObject("uiHelp.Image")));
            this.uiHelp.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiHelp.InitialImage")));
            this.uiHelp.Location = new System.Drawing.Point(644, 12);
            this.uiHelp.Name = "uiHelp";
            this.uiHelp.Size = new System.Drawing.Size(16, 16);
            this.uiHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiHelp.TabIndex = 62;
            this.uiHelp.TabStop = false;
            this.uiHelp.Click += new System.EventHandler(this.uiHelp_Click);
            this.uiHelp.MouseEnter += new System.EventHandler(this.uiHelp_MouseEnter);
            this.uiHelp.MouseLeave += new System.EventHandler(this.uiHelp_MouseLeave);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 250;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // SDUI_SettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(16)))), ((int)(((byte)(36)))));
            this.ClientSize = new System.Drawing.Size(704, 459);
            this.Controls.Add(this.uiHelp);
            this.Controls.Add(this.labelHelpIcon);
            this.Controls.Add(this.settingsTabControl);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(720, 498);
            this.Name = "SDUI_SettingsDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "CymeNix | Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SDUI_Settings_FormClosed);
            this.Load += new System.EventHandler(this.SDUI_Settings_Load);
            this.settingsTabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupBoxWebsite.ResumeLayout(false);
            this.groupBoxWebsite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiWindows10StoreApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPayPalUpgrade)).EndInit();
            this.panel_Radiogroup_1.ResumeLayout(false);
            this.panel_Radiogroup_1.PerformLayout();
            this.panel_Radiogroup_2.ResumeLayout(false);
            this.panel_Radiogroup_2.PerformLayout();
            this.tabPageUserInterface.ResumeLayout(false);
            this.tabPageUserInterface.PerformLayout();
            this.tabPageModelConfigurator.ResumeLayout(false);
            this.tabPageModelConfigurator.PerformLayout();
            this.tabPageModelDateTime.ResumeLayout(false);
            this.tabPageModelDateTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows-Form-Designer
    }
}
