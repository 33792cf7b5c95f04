/*
 * Loads the current model's settings and the display options into the dialog's controls, and
 * writes each edit back. displaySDModelStartDateTimeSettings fills the combo boxes from
 * SDEngine.sdModel and SDTime. The change handlers write the edited values to sdModel, to the
 * SDSettings statics and to Settings.Default, then ask pdMain to reload or repaint. A shared
 * suppressEvents flag is raised around changes the code makes to the controls itself, and the
 * handlers return early while it is set, so those changes do not feed back into the model.
 * setupdnaHomeDirectory resolves and creates the home folder tree, copies newer install office
 * files into it while archiving the user's older copies, and on any exception restores the saved
 * folder.
 */
namespace CymeNix.SDUIForms
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using CymeNix.SDCEngine;
    using CymeNix.SDUIElements;
    using CymeNix.SDUIForms.Properties;

    /// <summary> System Dynamics UI: Setting Dialog, Simulation Settings / SD Model Settings, see Advanced Settings, too. </summary>
    public partial class SDUI_SettingsDialog : Form
    {
        #region [ SimulationSettings / SD Model Settings ]

        /// <summary>
        /// Fills every control on the model tab from the current model. It never touches
        /// suppressEvents, so any change handler these Text and Items assignments raise will run
        /// unless the caller has already set the flag.
        /// </summary>
        private void displaySDModelStartDateTimeSettings()
        {
            this.labelSDModelName.Text = SDEngine.sdModel.uiTitle;

            this.comboBoxSDPrecision.Text = SDEngine.sdModel.sdPrecision;

            this.displaySDModelCurrencyUnit();

            // The newest year offered is next year, raised to the next multiple of 5. A value that
            // is already a multiple of 5 stays as it is.
            int max_year = DateTime.Now.Year + 1;
            while (max_year % 5 != 0)
                max_year++;

            switch (SDEngine.sdModel.T_unit)
            {
                case SDTimeUnit.hours:
                    this.comboBoxStartYear.Items.Clear();
                    this.comboBoxStartMonth.Items.Clear();

                    // Hourly models can start as far back as 1900 and store the years as strings.
                    // Month and day are fixed to "-/-" because an hourly model offers no choice
                    // for them.
                    for (int c = max_year; c >= 1900; c--)
                        this.comboBoxStartYear.Items.Add(c.ToString());
                    this.comboBoxStartYear.Text = SDEngine.sdModel.T_DayOne.Year.ToString();

                    this.comboBoxStartMonth.Items.Add("-/-");
                    this.comboBoxStartMonth.Text = "-/-";

                    this.comboBoxStartDay.Items.Clear();
                    this.comboBoxStartDay.Items.Add("-/-");
                    this.comboBoxStartDay.Text = "-/-";
                    break;

                // Days, Weeks and other units fill the year and month lists as Months does; their
                // day list is rebuilt to fit the length of the start month.
                case SDTimeUnit.months:
                default:
                    this.comboBoxStartYear.Items.Clear();
                    this.comboBoxStartMonth.Items.Clear();

                    // This list starts at 2000 and holds int items, while the hours branch holds
                    // strings. The selection is still set through the year's text.
                    for (int c = max_year; c >= 2000; c--)
                        this.comboBoxStartYear.Items.Add(c);
                    this.comboBoxStartYear.Text = SDEngine.sdModel.T_DayOne.Year.ToString();

                    // SDMonths is read at indexes 1 to 12, so its index matches DateTime.Month.
                    for (int c = 1; c <= 12; c++)
                        this.comboBoxStartMonth.Items.Add(SDTime.SDMonths[c]);
                    this.comboBoxStartMonth.Text = SDTime.SDMonths[SDEngine.sdModel.T_DayOne.Month];

                    this.comboBoxStartDay.Items.Clear();
                    // A monthly model has no day to choose, so the break leaves the switch before
                    // the day list is built.
                    if (SDEngine.sdModel.T_unit == SDTimeUnit.months)
                    {
                        this.comboBoxStartDay.Items.Add("-/-");
                        this.comboBoxStartDay.Text = "-/-";
                        break;
                    }
                    // The day list has as many entries as the start month has days. For example, a
                    // February start in a leap year gives 29 items.
                    for (int c = 1; c <= DateTime.DaysInMonth(SDEngine.sdModel.T_DayOne.Year, SDEngine.sdModel.T_DayOne.Month); c++)
                        this.comboBoxStartDay.Items.Add(c.ToString());
                    this.comboBoxStartDay.Text = SDEngine.sdModel.T_DayOne.Day.ToString();
                    break;
            }

            this.comboBoxTimeUnits.Items.Clear();
            // Every value of SDTimeUnit is listed by its enum name. The selection comes from
            // SDTime.T_unit, not from sdModel.T_unit.
            foreach (SDTimeUnit tu in Enum.GetValues(typeof(SDTimeUnit)))
                this.comboBoxTimeUnits.Items.Add(tu.ToString());
            this.comboBoxTimeUnits.Text = SDTime.T_unit.ToString();

            this.comboBoxTimeSteps.Items.Clear();
            // The step list offers every count from 10 to 99, then fixed larger counts up to 1000,
            // the same range that the handlers clamp to.
            for (int c = 10; c < 100; c++)
                this.comboBoxTimeSteps.Items.Add(c);
            this.comboBoxTimeSteps.Items.AddRange(new object[] { 100, 110, 120, 125, 130, 140, 150, 160, 170, 175, 180, 200, 225, 240, 250, 275, 300, 320, 360, 365, 400, 500, 600, 700, 750, 800, 900, 1000 });
            // A stored T_Max that is not in the list, such as 105, is appended at the end so the
            // current value can still be shown as an item.
            if (!this.comboBoxTimeSteps.Items.Contains(SDTime.T_Max))
                this.comboBoxTimeSteps.Items.Add(SDTime.T_Max);
            this.comboBoxTimeSteps.Text = SDTime.T_Max.ToString();

            this.labelTimeStepsUnit.Text = SDTime.T_unit.ToString();

            this.comboBoxInputColorMode.Text = SDEngine.sdModel.sdInputColorWheel.getColorModeString();
            this.comboBoxTargetColorMode.Text = SDEngine.sdModel.sdTargetColorWheel.getColorModeString();
        }

        /// <summary>
        /// Builds the currency list by splitting the comma-separated stdCurrencyUnits and trimming
        /// each entry. For example, "EUR, USD" gives "EUR" and "USD". It then shows the model's own
        /// unit.
        /// </summary>
        public void displaySDModelCurrencyUnit()
        {
            this.comboBoxCurrencyUnit.Items.Clear();
            foreach (string c in SDSettings.stdCurrencyUnits.Split(','))
                this.comboBoxCurrencyUnit.Items.Add(c.Trim());
            this.comboBoxCurrencyUnit.Text = SDEngine.sdModel.sdCurrencyUnit;
        }

        /// <summary>
        /// Reads all the date and step controls, writes T_DayOne, T_Max and T_unit into the model,
        /// then brings the month and day lists into line. suppressEvents is held for the whole run
        /// so the list rebuilds do not start this method again. At the end the flag is set to false
        /// whatever it was before.
        /// </summary>
        private void updateSDModelDateAndTime()
        {
            this.suppressEvents = true;

            int startYear;
            // Text that cannot be parsed leaves 0, which falls back to year 2000 or day 1 below, as
            // does a day the month lacks. A "-/-" month goes through getNrOfMonth, so the DateTime
            // depends on what that returns.
            int.TryParse(this.comboBoxStartYear.Text, out startYear);
            int startMonth = SDTime.getNrOfMonth(this.comboBoxStartMonth.Text);
            int startDay;
            int.TryParse(this.comboBoxStartDay.Text, out startDay);

            // Example: an empty year with day "31" and month April gives year 2000 and day 1,
            // because April has 30 days.
            if (startYear == 0) startYear = 2000;
            if (startDay == 0 || startDay > DateTime.DaysInMonth(startYear, startMonth)) startDay = 1;
            SDEngine.sdModel.T_DayOne = new DateTime(startYear, startMonth, startDay);

            // Text that is not a number gives 0, raised to 10 below, as in the time steps handler.
            int timeMax;
            int.TryParse(this.comboBoxTimeSteps.Text, out timeMax);
            // T_Max is first written with the raw parsed value and then clamped. Input "5" ends as
            // 10 and "2000" ends as 1000.
            SDEngine.sdModel.T_Max = timeMax;
            if (SDEngine.sdModel.T_Max  < 10)
                SDEngine.sdModel.T_Max = 10;
            if (SDEngine.sdModel.T_Max > 1000)
                SDEngine.sdModel.T_Max = 1000;

            SDEngine.sdModel.T_unit = SDTime.getTimeUnit(this.comboBoxTimeUnits.Text);
            // The label shows the unit through getTimeUnitString with false, not through the enum
            // name used in the unit list.
            this.labelTimeStepsUnit.Text = SDTime.getTimeUnitString(SDEngine.sdModel.T_unit, false);

            // A month list without twelve entries is the single "-/-" left by the hours branch. It
            // is rebuilt once the unit becomes days, weeks or months. A change to hours leaves an
            // existing twelve-month list in place.
            if (this.comboBoxStartMonth.Items.Count != 12)
                if (SDEngine.sdModel.T_unit == SDTimeUnit.days || SDEngine.sdModel.T_unit == SDTimeUnit.weeks || SDEngine.sdModel.T_unit == SDTimeUnit.months)
                {
                    this.comboBoxStartMonth.Items.Clear();
                    for (int c = 1; c <= 12; c++)
                        this.comboBoxStartMonth.Items.Add(SDTime.SDMonths[c]);
                    this.comboBoxStartMonth.Text = SDTime.SDMonths[SDEngine.sdModel.T_DayOne.Month];
                }

            // Runs last so that the day list is built from the month list just restored.
            this.displayComboBoxStartDayItems();

            this.suppressEvents = false;
        }

        /// <summary>
        /// Rebuilds the day list for the month and year currently in the controls and keeps the
        /// chosen day if that month has it. It writes nothing to the model. It also sets
        /// suppressEvents back to false when it ends.
        /// </summary>
        private void displayComboBoxStartDayItems()
        {
            this.suppressEvents = true;

            int startYear;
            int.TryParse(this.comboBoxStartYear.Text, out startYear);
            int startMonth = SDTime.getNrOfMonth(this.comboBoxStartMonth.Text);
            int startDay;
            int.TryParse(this.comboBoxStartDay.Text, out startDay);

            this.comboBoxStartDay.Items.Clear();
            // An empty or unparsable year counts as 2000, as in updateSDModelDateAndTime, because
            // DaysInMonth needs a year from 1 to 9999.
            if (startYear == 0) startYear = 2000;
            for (int c = 1; c <= DateTime.DaysInMonth(startYear, startMonth); c++)
                this.comboBoxStartDay.Items.Add(c.ToString());

            // Items holds strings. A day the new month lacks is reset to "1"; buttonToday_Click sets
            // the real day after this call.
            this.comboBoxStartDay.Text = this.comboBoxStartDay.Items.Contains(startDay.ToString()) ? startDay.ToString() : "1";

            this.suppressEvents = false;
        }

        /// <summary>
        /// The year, month and day handlers all take the same route: they re-read every date
        /// control, not only the one that changed.
        /// </summary>
        private void comboBoxStartYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            this.updateSDModelDateAndTime();
        }

        private void comboBoxStartMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            this.updateSDModelDateAndTime();
        }

        private void comboBoxStartDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            this.updateSDModelDateAndTime();
        }

        /// <summary>
        /// The day list is rebuilt for this month before the day is set, so today's day is always
        /// an item. The model is written here only if setting these Text values raises one of the
        /// SelectedIndexChanged handlers.
        /// </summary>
        private void buttonToday_Click(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            this.comboBoxStartYear.Text = DateTime.Now.Year.ToString();
            this.comboBoxStartMonth.Text = SDTime.SDMonths[DateTime.Now.Month];
            this.displayComboBoxStartDayItems();
            this.comboBoxStartDay.Text = DateTime.Now.Day.ToString();
        }

        /// <summary>
        /// Typing into the step box changes nothing until Tab, Enter or a null event arrives. Any
        /// of these commits the text through the SelectedIndexChanged handler, which is called with
        /// null event arguments.
        /// </summary>
        private void comboBoxTimeSteps_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            if (this.suppressEvents) return;
            if (kpe != null)
                if (kpe.KeyChar != '\t' && kpe.KeyChar != '\r' && kpe.KeyChar != '\n') // app. vs. cr / nl linux
                return;

            this.comboBoxTimeSteps_SelectedIndexChanged(sender, null);
        }

        private void comboBoxTimeSteps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection that comes from the list or from a committed keystroke is parsed and
            // then clamped to the range 10 to 1000.
            if (this.suppressEvents) return;

            int timeMax;
            int.TryParse(this.comboBoxTimeSteps.Text, out timeMax);
            SDEngine.sdModel.T_Max = timeMax;

            // Example: "abc" parses to 0 and becomes 10; "1500" becomes 1000.
            if (timeMax < 10) timeMax = 10;
            if (timeMax > 1000) timeMax = 1000;
            SDEngine.sdModel.T_Max = timeMax;

            // The box is corrected to the clamped text while the flag is up, so the correction
            // does not run this handler a second time.
            if (this.comboBoxTimeSteps.Text != timeMax.ToString())
            {
                this.suppressEvents = true;
                this.comboBoxTimeSteps.Text = timeMax.ToString();
                this.suppressEvents = false;
            }

            // Adds a clamped value that was typed by hand to the list, so it can be picked again
            // later.
            if (!this.comboBoxTimeSteps.Items.Contains(timeMax))
                this.comboBoxTimeSteps.Items.Add(timeMax);

            // The main form reloads the model so that views sized by T_Max pick up the new step
            // count.
            this.pdMain.loadUIModel(SDEngine.sdModel);

            this.Focus();
        }

        private void comboBoxTimeUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // writes changes to sdModel
            this.updateSDModelDateAndTime();

            // Reloads after the model update, so the main form sees the new unit and start date.
            this.pdMain.loadUIModel(SDEngine.sdModel);

            this.Focus();
        }

        private void comboBoxInputColorMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // The input value indices are re-sorted for the new wheel mode before the main form
            // reloads, so the reload shows the new order. The model is then flagged as modified.
            SDEngine.sdModel.sdInputColorWheel.sdColorWheelMode = SDColorWheel.getSDColorWheelMode(this.comboBoxInputColorMode.Text);
            SDEngine.sdModel.resortSDInputValueIndices();

            this.pdMain.loadUIModel(SDEngine.sdModel);
            SDEngine.sdModel.isModified = true;

            this.Focus();
        }

        private void comboBoxTargetColorMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // This is the target-side twin of the input color handler: it changes the mode,
            // re-sorts, reloads and flags the model as modified.
            SDEngine.sdModel.sdTargetColorWheel.sdColorWheelMode = SDColorWheel.getSDColorWheelMode(this.comboBoxTargetColorMode.Text);
            SDEngine.sdModel.resortSDTargetValueIndices();

            this.pdMain.loadUIModel(SDEngine.sdModel);
            SDEngine.sdModel.isModified = true;

            this.Focus();
        }

        /// <summary>
        /// Has no suppressEvents check. It only refreshes the model title shown when the tab
        /// changes.
        /// </summary>
        private void settingsTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.labelSDModelName.Text = SDEngine.sdModel.uiTitle;
        }

        private void comboBoxPrecision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // Precision is kept as the combo text. Both value panels redraw their values so the
            // new format appears at once.
            SDEngine.sdModel.sdPrecision = this.comboBoxSDPrecision.Text;

            this.pdMain.uiInputValuePanel.updateUIValues();
            this.pdMain.uiTargetValuePanel.updateUIValues();

            // The explanatory balloon appears only when "auto" is picked.
            if (this.comboBoxSDPrecision.Text == "auto")
                this.showToolTip(this.comboBoxSDPrecision, "default SD Precision", "This Setting determines the default Precision of any SDValue in this Simulation Model." + Environment.NewLine +
                "Note that for each single SDValue, a detail precision can be set in SDValueEditor '[...]' details." + Environment.NewLine +
                Environment.NewLine +
                "a Precision of 'auto' will use two (2) decimal digits for values below 1000:               1.24,  25.36,  123.45" + Environment.NewLine +
                "Values from 1000 upwards will be represented in integer number (no decimals):    1 000, 1 234, 12 345");
        }

        private void comboBoxCurrencyUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // The unit goes to the model and also to the application settings, so it becomes the
            // default currency. After that the UI model is reloaded and a balloon explains the
            // change.
            SDEngine.sdModel.setCurrencyUnit(this.comboBoxCurrencyUnit.Text);
            Settings.Default.Option_StdCurrency = this.comboBoxCurrencyUnit.Text;

            this.pdMain.loadUIModel(SDEngine.sdModel);

            this.Focus();

            this.showToolTip(this.comboBoxCurrencyUnit, "Currency Unit", "The default Currency will replace all other Currency Units as they appear in Unit Strings, automatically.");
        }

        /// <summary>
        /// Registers the text as the control's hover tip and also shows it at once for 7.5 seconds,
        /// 16 pixels right of and below the control's corner. The text is prefixed with spaces and
        /// a line break, which leaves a gap under the title. The title is set before Show, so the
        /// balloon that is shown immediately carries it.
        /// </summary>
        internal void showToolTip(Control control, string header, string text)
        {
            this.toolTip.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip.IsBalloon = true;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 1000;
            this.toolTip.AutoPopDelay = 7500;
            this.toolTip.ShowAlways = true;
            string txt = "  " + Environment.NewLine + text;
            this.toolTip.SetToolTip(control, txt);
            this.toolTip.ToolTipTitle = header;
            this.toolTip.Show(txt, control, 16, 16, 7500);
            this.toolTip.Active = true;
        }

        private void checkBoxPerfectPrivacy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // The flag goes both to the runtime static and to the stored settings.
            SDSettings.PerfectPrivacy = this.checkBoxPerfectPrivacy.Checked;
            Settings.Default.Option_PerfectPrivacy = this.checkBoxPerfectPrivacy.Checked;

            // No explanation box is shown while the dialog's cursor is AppStarting. At any other
            // time one of the two messages matches the new state.
            if (this.Cursor != Cursors.AppStarting)
                if (SDSettings.PerfectPrivacy)
                    SDUI_MessageBox.Show("This will prevent any Website or WebService from being opened from within CymeNix." + Environment.NewLine +
                        Environment.NewLine +
                        "No data gathering, no Server behind you." + Environment.NewLine +
                        Environment.NewLine +
                        "This program is operating offline, now. You can plan secretly.", MessageBoxButtons.OK);
                else
                    SDUI_MessageBox.Show("CymeNix protects your Privacy (Home, Family) by gathering no data at all. However, Website and Documentation are now available." + Environment.NewLine +
                        Environment.NewLine +
                        "Your IP Adress is transferred to get the Website page, via https protocol, which is encrypted. WordPress statistics will only show your Country." + Environment.NewLine +
                        Environment.NewLine +
                        "Depending on the safety of the https Protocol, it could be possible to detect though that your Web browser is trying to open the Website of CymeNix in your country, in theory." + Environment.NewLine +
                        Environment.NewLine +
                        "If you want to go offline, secretly, then activate Perfect Privacy again.", MessageBoxButtons.OK);
        }

        private void checkBoxShowBanner_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // The checkbox is mirrored into pdMain's menu item so the two controls stay in step.
            // The main form then lays itself out again with this dialog as the sender.
            SDSettings.showBanner = this.checkBoxShowBanner.Checked;
            Settings.Default.Option_ShowBanner = this.checkBoxShowBanner.Checked;
            this.pdMain.showBannerToolStripMenuItem.Checked = this.checkBoxShowBanner.Checked;
            this.pdMain.layout_Components(this, null);
        }

        private void checkBoxDarkUITheme_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // Follows the banner pattern: static, stored setting and menu item are set, then the
            // theme is reapplied to the main form.
            SDSettings.darkUITheme = this.checkBoxDarkUITheme.Checked;
            Settings.Default.Option_DarkUserInterface = this.checkBoxDarkUITheme.Checked;
            this.pdMain.darkUIThemeToolStripMenuItem.Checked = this.checkBoxDarkUITheme.Checked;
            this.pdMain.updateUITheme();
        }

        private void checkBoxShowHelpIcons_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // After storing the flag, the main form re-applies the help icon titles.
            SDSettings.showHelpIcons = this.checkBoxShowHelpIcons.Checked;
            Settings.Default.Option_ShowHelpIcons = this.checkBoxShowHelpIcons.Checked;

            this.pdMain.setHelpIconTitles();
        }

        private void checkBoxShowToolTips_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // This handler only stores the flag and syncs the menu item; nothing is redrawn.
            SDSettings.showToolTipsOnClick = this.checkBoxShowToolTips.Checked;
            Settings.Default.Option_ShowToolTipsOnClick = this.checkBoxShowToolTips.Checked;
            this.pdMain.showToolTipsOnClickToolStripMenuItem.Checked = this.checkBoxShowToolTips.Checked;
        }

        private void checkBoxShowValueIndices_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // pdMain is repainted because index display is decided at paint time from this static.
            SDSettings.showValueIndices = this.checkBoxShowValueIndices.Checked;
            Settings.Default.Option_ShowValueIndices = this.checkBoxShowValueIndices.Checked;
            this.pdMain.Refresh();
        }

        private void checkBoxShowValueSquare_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // Follows the same pattern as value indices: store the flag, then repaint the main
            // form.
            SDSettings.showWhiteSquare = this.checkBoxShowValueSquare.Checked;
            Settings.Default.Option_ShowWhiteValueSquare = this.checkBoxShowValueSquare.Checked;
            this.pdMain.Refresh();
        }

        private void checkBoxShowDnaCoins_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // A chained assignment sets the static and the stored setting to the same checkbox
            // value.
            SDSettings.showDnaCoins = Settings.Default.Option_ShowDnaCoins = this.checkBoxShowDnaCoins.Checked;

            this.pdMain.updateLabeldnaCoins(false);
        }

        private void checkBoxAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // Only the stored setting is written here. The autosave thread is started or stopped
            // to match the checkbox.
            Settings.Default.Option_AutoSave = this.checkBoxAutoSave.Checked;
            if (Settings.Default.Option_AutoSave)
                this.pdMain.uiController.startAutoSaveFeatureThread();
            else
                this.pdMain.uiController.stopAutoSaveFeatureThread();
        }

        /// <summary>
        /// Has no suppressEvents check. Other keys are ignored, and Tab or Enter commits the typed
        /// path.
        /// </summary>
        private void textBoxDnaHomeFolder_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            string sdHomeFolder = this.textboxDnaHomeFolder.Text;
            if (kpe != null)
                if (kpe.KeyChar != '\t' && kpe.KeyChar != '\r' && kpe.KeyChar != '\n') // app. vs. cr / nl linux
                    return;

            // Setup runs only when the user answers Yes. No or Cancel puts the last saved folder
            // back into both the static and the text box.
            if (!Directory.Exists(sdHomeFolder))
            {
                if (SDUI_MessageBox.ShowQuestion("Create new SD Home Folder: " + Environment.NewLine + Environment.NewLine + sdHomeFolder + "  !?." + Environment.NewLine + Environment.NewLine, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    this.setupdnaHomeDirectory(sdHomeFolder);
                else
                {
                    SDSettings.SDHomeFolder = Settings.Default.Option_SDHomeFolder;
                    this.textboxDnaHomeFolder.Text = Settings.Default.Option_SDHomeFolder;
                }
            }
            else
                this.setupdnaHomeDirectory(sdHomeFolder);
        }

        private void buttonSelectDnaHomeFolder_Click(object sender, EventArgs e)
        {
            if (this.suppressEvents) return;

            // The browser opens at the current home folder. Cancel, or a path that is blank,
            // restores the saved folder instead.
            FolderBrowserDialog dlgFolderBrowser = new FolderBrowserDialog();
            dlgFolderBrowser.SelectedPath = SDSettings.SDHomeFolder;
            if (dlgFolderBrowser.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(dlgFolderBrowser.SelectedPath))
            {
                this.setupdnaHomeDirectory(dlgFolderBrowser.SelectedPath);
            }
            else
            {
                SDSettings.SDHomeFolder = Settings.Default.Option_SDHomeFolder;
                this.textboxDnaHomeFolder.Text = Settings.Default.Option_SDHomeFolder;
            }
            // The dialog is disposed whichever branch was taken.
            dlgFolderBrowser.Dispose();
        }

        /// <summary>
        /// Returns true only when every step below succeeds. The text boxes, labels and stored
        /// setting are updated only on that path.
        /// </summary>
        public bool setupdnaHomeDirectory(string sdhome_dir)
        {
            bool sdhome_ok = false;
            try
            {
                SDSettings.SDHomeFolder = sdhome_dir;

                // A path with this suffix, or a blank path, is replaced by the platform-named
                // folder under MyDocuments. Example: "" becomes that Documents subfolder. Any
                // other path is created as given.
                if (SDSettings.SDHomeFolder.EndsWith("XMILE"))
                {
                    SDSettings.SDHomeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), SDSettings.uiPlatformName);
                    if (!Directory.Exists(SDSettings.SDHomeFolder))
                        Directory.CreateDirectory(SDSettings.SDHomeFolder);
                }
                else if (!String.IsNullOrWhiteSpace(SDSettings.SDHomeFolder))
                {
                    if (!Directory.Exists(SDSettings.SDHomeFolder))
                        Directory.CreateDirectory(SDSettings.SDHomeFolder);
                }
                else
                {
                    SDSettings.SDHomeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), SDSettings.uiPlatformName);
                    if (!Directory.Exists(SDSettings.SDHomeFolder))
                        Directory.CreateDirectory(SDSettings.SDHomeFolder);
                }

                // SDSimulationModelFolder and SDHomeOfficeFolder are read only after SDHomeFolder
                // has been settled above.
                if (!Directory.Exists(SDSettings.SDSimulationModelFolder))
                    Directory.CreateDirectory(SDSettings.SDSimulationModelFolder);

                // The office folder is created only when neither it nor any of the three named
                // folders exist. Otherwise the first named folder that exists, checked in the
                // order "MS Office", "SD Office", "Home Office", selects its radio button and
                // title. If the office folder exists but none of the three named folders do,
                // nothing changes here.
                if (!Directory.Exists(SDSettings.SDHomeOfficeFolder) && !Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, "MS Office")) && !Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, "SD Office")) && !Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, "Home Office")))
                    Directory.CreateDirectory(SDSettings.SDHomeOfficeFolder);
                else
                    if (Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, "MS Office")))
                {
                    this.uiRadio_MSOffice.Checked = true;
                    SDSettings.SDHomeOfficeTitle = "MS Office";
                }
                else
                    if (Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, "SD Office")))
                {
                    this.uiRadio_SDOffice.Checked = true;
                    SDSettings.SDHomeOfficeTitle = "SD Office";
                }
                else
                    if (Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, "Home Office")))
                {
                    this.uiRadio_HomeOffice.Checked = true;
                    SDSettings.SDHomeOfficeTitle = "Home Office";
                }

                // The archive subfolder is made ready before any file is copied.
                if (!Directory.Exists(Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive")))
                    Directory.CreateDirectory(Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive"));

                // Copying is skipped when there is no install office folder. When there is one,
                // every file in its subtree is visited.
                if (Directory.Exists(SDSettings.SDBaseInstallOfficeFolder))
                {
                    // copy install _Office files to users 'MS/SD/Home Office' folder
                    string[] files = Directory.GetFiles(SDSettings.SDBaseInstallOfficeFolder, "*.*", SearchOption.AllDirectories);
                    foreach (string file_path in files)
                    {
                        // String.Replace swaps every occurrence of the install folder path, not
                        // only the prefix. Path.Combine with one argument returns that argument
                        // unchanged.
                        string target_file_path = file_path.Replace(SDSettings.SDBaseInstallOfficeFolder, Path.Combine(SDSettings.SDHomeOfficeFolder));
                        // The archive path mirrors the same relative path under "_archive". A
                        // subfolder is created in either place before a file is copied into it.
                        string target_archive_path = file_path.Replace(SDSettings.SDBaseInstallOfficeFolder, Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive"));

                        // archive user's previous version of the office file, 1st!
                        DateTime impdltime = File.GetLastWriteTime(file_path);
                        // A file is copied when the user has no copy or the user's copy is older.
                        // Example: an install file newer than the user's file archives the user's
                        // file and then overwrites it; a user file that is newer is left alone.
                        DateTime usrfiletime = File.GetLastWriteTime(target_file_path);
                        if (!File.Exists(target_file_path) || usrfiletime < impdltime)
                        {
                            if (File.Exists(target_file_path))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(target_archive_path));
                                File.Copy(target_file_path, target_archive_path, true);
                            }

                            // update 'MS/SD/Home Office' files from install _Office folder
                            Directory.CreateDirectory(Path.GetDirectoryName(target_file_path));
                            // The source file is checked again before the copy.
                            if (File.Exists(file_path))
                                File.Copy(file_path, target_file_path, true);
                        }
                    }
                }

                // The labels show the folders that were finally used, and that folder is stored as
                // the new saved setting.
                this.textboxDnaHomeFolder.Text = SDSettings.SDHomeFolder;
                this.labelHomeOfficeFolder.Text = SDSettings.SDHomeOfficeFolder;
                this.labelHomeSimulationModelFolder.Text = SDSettings.SDSimulationModelFolder;

                Settings.Default.Option_SDHomeFolder = SDSettings.SDHomeFolder;

                sdhome_ok = true;
            }
            catch (Exception ex)
            {
                // The warning shows the folder that failed, then the method reverts the static and
                // the text box to the last saved folder and returns false.
                SDUI_MessageBox.ShowWarning("Error in Setting up SDHomeFolder: " + Environment.NewLine + Environment.NewLine +
                    SDSettings.SDHomeFolder + Environment.NewLine + Environment.NewLine +
                    "System Msg:  " + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine +
                    "Please ensure that no documents are open or shown while restoring your SD Home Folder / SD Office Folder." + Environment.NewLine, MessageBoxButtons.OK);
                sdhome_ok = false;

                SDSettings.SDHomeFolder = Settings.Default.Option_SDHomeFolder;
                this.textboxDnaHomeFolder.Text = Settings.Default.Option_SDHomeFolder;
            }

            return sdhome_ok;
        }

        #endregion

    }
}
