/*
 * Loads, upgrades and applies the main window's persisted settings, then handles the menu commands
 * that open, save, restore or close simulation models and end the application. When the stored
 * version differs, settings are upgraded before anything reads them; the settings dialog is loaded
 * only after that step. Commands that would discard the current model first pass through
 * checkModifiedSDModelDialog, which returns true only when it is fine to go on. Closing, from the
 * Exit menu or from the window, ends in ExitPDApplication, which saves the UI settings and calls
 * Application.Exit. The rest keeps the menu check states, the settings dialog checkboxes and the
 * static SDSettings flags in step, and shows tooltips and scorecard windows.
 */
using CymeNix;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;


namespace CymeNix.SDUIForms
{
    /// <summary>
    /// SD - User Interface | Predicted Desire.
    /// </summary>
    public partial class PDMainForm : Form
    {
        /// <summary>
        /// Builds the window's starting state from Properties.Settings: it upgrades settings on a
        /// version change, copies install dates and usage counters into SDSettings, sets menu
        /// visibility, restores the window's bounds and derives the license strings. With
        /// save_final_settings true, the settings dialog saves the result at the end.
        /// </summary>
        internal void loadMainUISettings(bool save_final_settings = false)
        {
            Version app_version = Assembly.GetExecutingAssembly().GetName().Version;

            #region Auto-Upgrade Previous App-Versions and Setup Settings - Licensing Base: 2016.

            // Any failure here, such as a stored date that ParseExact cannot read, shows a warning
            // and saves the settings as they are. SDSettings then keeps whatever install dates and
            // counters it held before, because the catch skips those assignments.
            try // Proper Auto-Update App-Settings Function:
            {
                // App Setting "Installed Version" is at 0.0.0.0, upon App Installation!

                double param_installedVersion = 0.0;
                double.TryParse(Properties.Settings.Default.System_InstalledVersion, out param_installedVersion);
                // An upgrade runs when the install flag is still set or the stored version string
                // differs from the running product version. After it the two match and the flag is
                // cleared, so later starts skip this block until the version changes again.
                if (Properties.Settings.Default.System_FreshlyInstalledUpgrade || Properties.Settings.Default.System_InstalledVersion != SDSettings.uiProductVersion)
                {
                    // Upgrade copies settings from the previous application version's store into
                    // the current one, so the fields below are set on top of the migrated values.
                    Properties.Settings.Default.Upgrade();

                    Properties.Settings.Default.System_InstalledVersion = SDSettings.uiProductVersion;
                    Properties.Settings.Default.System_FreshlyInstalledUpgrade = false;

                    // An installation date still equal to the fixed value compared here is
                    // replaced with today's date. A date that was already set survives every later
                    // upgrade.
                    if (Properties.Settings.Default.System_InstallationDate == "2016.08.01")
                    {
                        Properties.Settings.Default.System_InstallationDate = SDValue.getDateString(DateTime.Now);
                    }

                    // Both dates are written through SDValue.getDateString, and they must come out
                    // in the "yyyy.MM.dd" form that the ParseExact calls below require. Otherwise
                    // those calls throw and end up in the catch.
                    Properties.Settings.Default.System_InstallationUpdate = SDValue.getDateString(DateTime.Now);
                    Properties.Settings.Default.Save();
                }

                // The invariant culture keeps parsing the same under every user locale. The dots
                // in the format are literal separators.
                SDSettings.uiInstallationDate = DateTime.ParseExact(Properties.Settings.Default.System_InstallationDate,
                                                                    "yyyy.MM.dd", CultureInfo.InvariantCulture);

                SDSettings.uiInstallationUpdate = DateTime.ParseExact(Properties.Settings.Default.System_InstallationUpdate,
                                                                      "yyyy.MM.dd", CultureInfo.InvariantCulture);

                // These are only copies: counters changed later in SDSettings reach the settings
                // store only where other code writes them back.
                SDSettings.uiSystemStartups            = Properties.Settings.Default.System_Startups;
                SDSettings.uiSystemSimulations         = Properties.Settings.Default.System_Simulations;
                SDSettings.uiSystemSimulationsToday    = Properties.Settings.Default.System_Simulations_Today;
            }
            catch (Exception xep)
            {
                // The exception message is shown as is. Saving anyway keeps whatever was already
                // assigned before the failure, including an upgrade that completed.
                SDUI_MessageBox.ShowWarning("couldn't access or upgrade Application Settings:" + Environment.NewLine + Environment.NewLine +
                                             xep.Message);
                Properties.Settings.Default.Save();
            }

            #endregion

            uiSettings.loadUISettings(); // Must be invoked after Installation Update or else, because of Dark UI Theme Setup check!

                // The home folder comes from the settings store, so setting it up has to wait
                // until the upgrade above has run.
                uiSettings.setupdnaHomeDirectory(Properties.Settings.Default.Option_SDHomeFolder);
                setHelpIconTitles();

                showBannerToolStripMenuItem.Checked = Properties.Settings.Default.Option_ShowBanner;
                darkUIThemeToolStripMenuItem.Checked = Properties.Settings.Default.Option_DarkUserInterface;
                showToolTipsOnClickToolStripMenuItem.Checked = Properties.Settings.Default.Option_ShowToolTipsOnClick;
            // Builds installed from the Windows 10 Store hide the self-update menu item.
            // uiDetailInputPanel always starts minimized, while the values table starts minimized
            // only when that was its saved state.
            updateToolStripMenuItem.Visible = !SDSettings.isWindows10StoreApp;
            uiDetailInputPanel.minimizePanel();

            if (Properties.Settings.Default.Main_ValueTable_Minimized)
            {
                uiDetailValuesTable.minimizePanel();
            }

            // --- \/ Excel Table's \/ ---
            //
            ExtrasToolStripMenu.Visible = (SDSettings.SDSharewareOrUp && (SDSettings.uiPlatformName == "CymeNix"));
            // The three Excel table entries and their separator share one condition: shareware or
            // a higher license level. The Extras menu also needs the platform name to equal
            // "CymeNix".
            participativeTeamworkSynergyExcelTableToolStripMenuItem.Visible = SDSettings.SDSharewareOrUp;
            personalTaskPriorizationExcelTableToolStripMenuItem.Visible     = SDSettings.SDSharewareOrUp;
            toolStripSeparatorExcelTable.Visible                            = SDSettings.SDSharewareOrUp;

            // --- \/ SB Dev's \/ ---
            //
            dnaBusinessModelDevelopmentCardsToolStripMenuItem.Visible       = SDSettings.SDProVersion || SDSettings.isWindows10StoreApp;
            // Both business model card entries and their separator show for the Pro version or a
            // Store build.
            dnaBusinessModellEntwicklungsKartenToolStripMenuItem.Visible    = SDSettings.SDProVersion || SDSettings.isWindows10StoreApp;
            toolStripSeparatorSBDev.Visible = SDSettings.SDProVersion || SDSettings.isWindows10StoreApp;
            //
            this.Text = SDSettings.uiWindowTitle;

            // Position from settings:
            var valid_position = false;
            // The window's saved top-left corner only counts as usable when it lies inside some
            // screen's working area. This keeps the window from opening off screen after a monitor
            // is removed or rearranged.
            var settings_position = new Point(Properties.Settings.Default.Main_Pos_X,
                                              Properties.Settings.Default.Main_Pos_Y);

            // Each screen is checked, and one match is enough. The saved width and height are not
            // checked against the screen.
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(settings_position))
                {
                    valid_position = true;
                }
            }

            // A maximized state wins over the saved position. A position outside every working
            // area falls back to a 1280×768 window at the origin. Otherwise the saved bounds are
            // used. Manual StartPosition is needed so that Windows Forms honors Location.
            if (Properties.Settings.Default.Main_Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else if (!valid_position)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(0, 0);
                this.Width    = 1280;
                this.Height   = 768;
            }
            else
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(Properties.Settings.Default.Main_Pos_X, Properties.Settings.Default.Main_Pos_Y);
                this.Width    = Properties.Settings.Default.Main_Width;
                this.Height   = Properties.Settings.Default.Main_Height;
            }

            // Licensing:
            var liceold_f = "A01E91AB";
            //
            if (Properties.Settings.Default.System_License == ("95C9CFAB-6925-404B-8B4A-A380" + liceold_f))
            {
                //Licence Algorithm's Position 3-10 and 27-34 is influenced by App-Installation/Update.
                //
                liceold_f = System.Guid.NewGuid().ToString().ToLower();
                // Two copies of the same character array are transformed in different ways below:
                // lio0f mixes in the installation date, and lio1f is scrambled by index alone.
                var lio0f = liceold_f.ToCharArray();
                var lio1f = liceold_f.ToCharArray();

                // For i from 2 to 9, the character at 24+i is combined with the installation
                // date's character at i. So the stored date must be at least 10 characters long,
                // and the license string at least 34.
                for (int i = 2; i < 10; i++)
                {
                    char ll_0f = lio0f[24 + i]; // Index begins with 0! so 24 + 2 at the start!
                    char id_0f = Properties.Settings.Default.System_InstallationDate[i];
                    // The sum of the two char codes is mapped into 'a' to 'a'+22. For example, 'a'
                    // (97) plus '1' (49) is 146, and 146 % 23 = 8, which gives 'i'.
                    char rr_0f = (char)('a' + ((ll_0f + id_0f) % 23));

                    #pragma warning disable CS0168 // Variable is declared but never used
                    var _ = (ll_0f + id_0f) % 17;
                    #pragma warning restore CS0168 // Variable is declared but never used

                    // Dashes in the first range are kept, so the GUID's hyphen layout stays intact
                    // there. The matching slot at 24+i is overwritten in every case.
                    if (lio0f[i] != '-')
                    {
                        lio0f[i] = rr_0f;
                    }
                    lio0f[24 + i] = rr_0f;
                }
                // The second copy is reshaped at indices 2 through Length-3. Only indices below 8,
                // or from 26 on where the character is not a dash, are replaced; the middle
                // section keeps the original characters.
                for (int i = 2; i < liceold_f.Length - 2; i++)
                {
                    char p_char = lio1f[i];
                    // Example: the character '4' (52) at i = 2 gives 52 + 2 − 7 = 47, and 47 % 25
                    // = 22, which yields 'w'.
                    char rnd_if = (char)('a' + ((p_char + i - 7) % 25));
                    if ((i < 8) || ((i >= 26) && (lio1f[i] != '-')))
                    {
                        lio1f[i] = rnd_if;
                    }
                }

                // The new GUID becomes the stored license, and the two derived strings are stored
                // next to it. The settings store persists them when Save runs later, for example
                // in saveUISettings.
                Properties.Settings.Default.System_Liceold = new string(lio0f);
                Properties.Settings.Default.System_License = liceold_f;
                Properties.Settings.Default.System_Liceurr = new string(lio1f);
                //
                // readonly:
                var newold_f = new string(lio0f);
                var newurr_f = new string(lio1f);
            }
            else
            {
                //Licence Algorithm's Position 3-10 and 27-34 is influenced by App-Installation/Update.
                //
                liceold_f = Properties.Settings.Default.System_License;
                // The stored license is lowercased before the same two transformations, so the
                // derived strings match the ones written by the first branch, which started from a
                // lowercase GUID.
                var lio0f = liceold_f.ToLower().ToCharArray();
                var lio1f = liceold_f.ToLower().ToCharArray();

                // The same date mixing as in the first branch, so it gives the same result for the
                // same license and installation date.
                for (int i = 2; i < 10; i++)
                {
                    char ll_0f = lio0f[24 + i]; // Index begins with 0! so 24 + 2 at the start!
                    char id_0f = Properties.Settings.Default.System_InstallationDate[i];
                    char rr_0f = (char)('a' + ((ll_0f + id_0f) % 23));

                    #pragma warning disable CS0168 // Variable is declared but never used
                    var _ = (ll_0f + id_0f) % 17;
                    #pragma warning restore CS0168 // Variable is declared but never used

                    if (lio0f[i] != '-')
                    {
                        lio0f[i] = rr_0f;
                    }
                    lio0f[24 + i] = rr_0f;
                }
                // The same index-based scramble as in the first branch.
                for (int i = 2; i < liceold_f.Length - 2; i++)
                {
                    char p_char = lio1f[i];
                    char rnd_if = (char)('a' + ((p_char + i - 7) % 25));
                    if ((i < 8) || ((i >= 26) && (lio1f[i] != '-')))
                    {
                        lio1f[i] = rnd_if;
                    }
                }
                // readonly:
                var newold_f = new string(lio0f);
                var newurr_f = new string(lio1f);
                //
                if ((Properties.Settings.Default.System_License == liceold_f) && (Properties.Settings.Default.System_Liceold == newold_f))
                {
                    var curr_f = Properties.Settings.Default.System_Liceurr == newurr_f;
                }
            }

            // Only when asked does the settings dialog save here. With false, saveUISettings saves
            // without the final-exit handling that ExitPDApplication requests with true.
            if (save_final_settings)
            {
                uiSettings.saveUISettings(false);
            }
        }

        // App Control and Simulation Model File's Loading/Saving:

        public bool checkModifiedSDModelDialog(SDModel curr_sdmodel)
        {
            // Asks whether the current work may be discarded. It returns true when the model was
            // not modified or the user chose Yes (save) or No (discard), and false on Cancel or
            // when the dialog was closed, since the model then stays modified.
            this.Cursor = Cursors.Default;
            // An unmodified model skips the dialog and falls through to the final return, which is
            // true.
            if (curr_sdmodel.isModified)
            {
                var modelDialog = SDUI_MessageBox.ShowQuestion("Your current Simulation Model has been modified: " + Environment.NewLine + Environment.NewLine +
                                                               "  " + curr_sdmodel.uiTitle + Environment.NewLine + Environment.NewLine +
                                                               "Do you wish to save your Simulation, first?", MessageBoxButtons.YesNoCancel);
                //
                if (modelDialog == DialogResult.Yes)
                {
                    // The save always targets the engine's current model and uses the second
                    // argument as true, the same call that Save As passes first. The modified flag
                    // is then cleared, so callers can go on at once.
                    saveSimulationModel(SDEngine.sdModel, true);
                    curr_sdmodel.isModified = false;
                    return true;
                }
                else if (modelDialog == DialogResult.No)
                {
                    // Choosing No drops the changes only by clearing the flag. The data stays in
                    // the model object until the caller replaces it.
                    curr_sdmodel.isModified = false;
                }
            }
            // Cancel leaves isModified true, so the method returns false and the caller aborts its
            // action.
            return !curr_sdmodel.isModified;
        }

        /// <summary>
        /// A fresh SDModel_New is registered with the engine's model list before it is loaded into
        /// the UI, and only after any unsaved changes were dealt with.
        /// </summary>
        void newSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (checkModifiedSDModelDialog(SDEngine.sdModel))
            {
                var sdmodel = new SDModel_New();
                SDEngine.updateSDModelList(sdmodel);
                loadUIModel(sdmodel);
            }
        }

        void selectSimulationModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            // The model selector opens only once the current model's changes were saved or
            // dropped.
            if (checkModifiedSDModelDialog(SDEngine.sdModel))
            {
                showUIModelSelector();
            }
        }

        void loadSimulationModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The AppStarting cursor covers file loading. It is reset afterwards whether or not
            // the dialog allowed the load.
            this.Cursor = Cursors.AppStarting;
            if (checkModifiedSDModelDialog(SDEngine.sdModel))
            {
                loadSimulationModel();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Saves without asking and without the extra flags. saveSimulationModel decides whether a
        /// file dialog is needed.
        /// </summary>
        void saveSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;
            saveSimulationModel(SDEngine.sdModel);
            this.Cursor = Cursors.Default;
        }

        void saveSimulationModelFileAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;
            // Passes true for both optional flags, the Save As variant of the call used by the
            // plain save command.
            saveSimulationModel(SDEngine.sdModel, true, true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The Options menu entry has the same behavior as the File menu entry.
        /// </summary>
        void restoreAutosavedSimulationToolStripOptionsMenuItem_Click(object sender, EventArgs e)
        {
            restoreAutosavedSimulationToolStripMenuItem_Click(sender, e);
        }

        void restoreAutosavedSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;
            if (checkModifiedSDModelDialog(SDEngine.sdModel))
            {
                // The auto-save file lives under a fixed name in the simulation model folder, both
                // taken from SDSettings.
                var modelfile = Path.Combine(SDSettings.SDSimulationModelFolder, SDSettings.SDAutoSaveModelFilename);

                if (File.Exists(modelfile))
                {
                    var sdmodel = SDEngine.loadSDModelFromFile(modelfile);
                    // A null result from the engine means the file could not be loaded, and the
                    // current model stays on screen.
                    if (sdmodel != null) 
                    {
                        loadUIModel(sdmodel);
                    }
                }
                else
                {
                    // The warning lists the folder and file name it looked for, so the user can
                    // check the path.
                    SDUI_MessageBox.ShowWarning("There was no auto-saved Simulation Model File." + Environment.NewLine + Environment.NewLine +
                                                "Simulation Model Folder:" + Environment.NewLine + Environment.NewLine + 
                                                SDSettings.SDSimulationModelFolder + Environment.NewLine + Environment.NewLine + 
                                                "Simulation Model Filename:" + Environment.NewLine + Environment.NewLine +
                                                SDSettings.SDAutoSaveModelFilename + Environment.NewLine);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Leaves only after the unsaved-changes dialog allows it. On Cancel the application keeps
        /// running.
        /// </summary>
        internal void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (checkModifiedSDModelDialog(SDEngine.sdModel))
            {
                ExitPDApplication();
            }
        }

        /// <summary>
        /// Reloads the current engine model into every panel without touching the file or the
        /// modified flag.
        /// </summary>
        void refreshDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;
            loadUIModel(SDEngine.sdModel);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs license and support prompts in order, and each prompt that is shown returns at
        /// once, so at most one appears per call. An unlicensed model's vendor name exits the
        /// application. A dna coin count from 1000 to 1024 offers a free upgrade, heavy use prompts
        /// to visit the store, and certain startup counts show a one-time tooltip.
        /// </summary>
        public void checkForaPursuitOfHappiness()
        {
            // A model counts as licensed when its vendor name equals the configured vendor name or
            // the platform name, or starts with "CymeNix". Any other name shows the warning and
            // ends the application.
            if (   (SDEngine.sdModel.uiVendorName != SDSettings.uiVendorName) 
                && (SDEngine.sdModel.uiVendorName != SDSettings.uiPlatformName)
                && (!SDEngine.sdModel.uiVendorName.StartsWith("CymeNix")))
            {
                SDUI_MessageBox.ShowWarning("Your Simulation Model's license doesn't seem valid, unfortunately:" + Environment.NewLine + Environment.NewLine +
                                             SDEngine.sdModel.uiModelFilePath + Environment.NewLine + Environment.NewLine +
                                            "Platform Name:\t" + SDSettings.uiPlatformName + Environment.NewLine +
                                            (SDSettings.uiVendorName != SDSettings.uiPlatformName ? "Vendor Name:  \t" + SDSettings.uiVendorName + Environment.NewLine : "") +
                                            "Licensed for: \t" + SDEngine.sdModel.uiVendorName + Environment.NewLine + Environment.NewLine +
                                            "In case of any Issues with running your Simulation," + Environment.NewLine +
                                            "please visit Impressum | Contact at:  " + SDSettings.uiVendorWebsite + Environment.NewLine + 
                                            "or directly contact our Support via:  " + SDSettings.uiSupportEmailAddress);
                ExitPDApplication();
                return;
            }
            // Can we encourage our users to invest into a form of support? We believe so:
            //
            if (SDSettings.dnaCoins >= 1000 && SDSettings.dnaCoins <= 1024
                && (!SDSettings.SDProVersion && !SDSettings.isWindows10StoreApp))
            {
                // This offer applies only outside the Pro version and Store builds. The thank-you
                // page opens after the message box is closed.
                SDUI_MessageBox.Show("By using CymeNix, you have earned " + SDSettings.dnaCoins + " dna coins." + Environment.NewLine + Environment.NewLine +
                "Be invited to upgrade to Small Business Developments, free of charge." + Environment.NewLine +
                "It's our Professional Business Model Development environment." + Environment.NewLine + Environment.NewLine +
                "Use About Menu / Update to upgrade to Small Business Developments." + Environment.NewLine +
                "Congratulations!" + Environment.NewLine + Environment.NewLine +
                "Thank you for supporting us.");
                OpenWebLink(SDSettings.uiWebsiteDomain + "/about/thank-you-sbdev/");
                return;
            }
            else if (!SDSettings.SDProVersion)
            {   // Support us, if we come up with values, come up with something of your own, publicize us, or simply said: buy us a few coffees:
                // Only freeware or shareware mode gets the usage prompt. Other non-Pro modes fall
                // through to the tooltip check.
                if (SDSettings.SDFreewareMode || SDSettings.SDSharewareMode)
                {
                    // The prompt shows from 24 startups or 100 days of use onward. Both the Yes
                    // and the No path return, so it appears on each call while the condition
                    // holds.
                    if (SDSettings.uiSystemStartups >= 24 || SDSettings.daysOfUse >= 100 || SDSettings.daysOfUse >= 375)
                    {
                        if (SDUI_MessageBox.Show("You've been running CymeNix Simulations " + SDSettings.uiSystemSimulations + " times on " +
                                                 (DateTime.Now - uiSettings.InstallDate).Days.ToString() + " days: " + Environment.NewLine +
                                                 "  from: " + uiSettings.InstallDate.ToString("yyyy.MM.dd") + "  to:  " + DateTime.Now.ToString("yyyy.MM.dd") +
                                                 Environment.NewLine + "our family lives from Crowdfunding by convinced users." + Environment.NewLine + Environment.NewLine +
                                                 "all Windows 10 Store Apps come with full functionality," + Environment.NewLine +
                                                 "including Unlimited Upgrades. Our long-term Warranty since 2016." + Environment.NewLine + Environment.NewLine +
                                                 "Take a quick look at this Windows 10 Store App, now?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The two Store links open only when the download page opened, which
                            // OpenWebLink reports by returning true.
                            if (OpenWebLink(SDSettings.uiWebsiteDomain + "/downloads/small-business-developments/"))
                            {
                                OpenWebLink(SDSettings.uiWindows10StoreDna);
                                OpenWebLink(SDSettings.uiWindows10StoreWebsite);
                            }
                            return;
                        }
                        else
                        {
                            SDUI_MessageBox.Show("Confirmation", ">= 99 ct > you ?. too bad. sad :(");
                            return;
                        }
                    }
                }
            }
            // Reached when no earlier prompt returned: in the Pro version, or in non-Pro versions
            // whose mode or usage did not trigger one.
            if (!SDSettings.SDProVersion)
            {
                if (SDSettings.SDFreewareMode || SDSettings.SDSharewareMode)
                {
                    // The welcome tooltip is only for these exact startup counts, not ranges.
                    if (SDSettings.uiSystemStartups == 7 || SDSettings.uiSystemStartups == 12 || SDSettings.uiSystemStartups == 25
                        || SDSettings.uiSystemStartups == 50 || SDSettings.uiSystemStartups == 75)
                    {
                        // uiToolTipShown makes the welcome tooltip appear once per form instance,
                        // even if this method runs several times in one session.
                        if (!uiToolTipShown)
                        {
                            string activate_freeware_sb_dev = "Dear Customer!" + Environment.NewLine + Environment.NewLine +
         "Today you have been using CymeNix " + SDSettings.uiSystemStartups + " times. So it's time for a personal welcome." + Environment.NewLine +
         "As you can imagine, quite a few years of development have gone into programming this platform." + Environment.NewLine +
         "Even with a lot of downloads, only one in a thousand users regularly acquires a Windows 10 Store App." + Environment.NewLine + Environment.NewLine +
         "Therefore we are dependend on a small contract to feed ourselves, from time to time." + Environment.NewLine +
         "We are happy to support you, but when it comes to tasks, our work time is also paid." + Environment.NewLine + Environment.NewLine +
         "Please consider: " + Environment.NewLine + "can you make use of a financial consultant, do you need a professional business plan," + Environment.NewLine +
         "do you need a WordPress Website built, or do you need help with a few Tips as a Startup?" + Environment.NewLine + Environment.NewLine +
         "We think we have defined fair and attractive conditions. Should you find these any convincing," + Environment.NewLine +
         "we'll be happy to serve your request. For all this you can reach Alex Sample directly." + Environment.NewLine + Environment.NewLine +
         "Thank you for supporting us," + Environment.NewLine +
         "Alex Sample of CymeNix.                                            contact@vendor.example";
                            // The text is attached to the target value panel for 20000, which that
                            // panel's showToolTipText treats as its display time.
                            uiTargetValuePanel.showToolTipText("Public Information.", activate_freeware_sb_dev, 20000);
                            uiToolTipShown = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs whenever the window is about to close. It either ends the application or cancels
        /// the close when the user chooses Cancel in the unsaved-changes dialog.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs fce)
        {
            // Application.Exit in ExitPDApplication closes this form once more. .NET returns at
            // once from that nested Exit, Mono does not, so the second closing ends here.
            if (fce.CloseReason == CloseReason.ApplicationExitCall) return;
            // With no model, or an unmodified one, the dialog is skipped and the application exits
            // directly.
            var checkModDialog = true;
            if (SDEngine.sdModel != null && SDEngine.sdModel.isModified)
            {
                checkModDialog = checkModifiedSDModelDialog(SDEngine.sdModel);
            }
            // True means the model was saved, discarded or unchanged, so exiting is allowed.
            if (checkModDialog == true)
            {
                ExitPDApplication();
            }
            else
            {
                // Cancel keeps the window open and leaves the model modified.
                fce.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Every exit path ends here, and the settings must be saved before Application.Exit. Exit
        /// closes the open forms, which raises FormClosing again with ApplicationExitCall; the
        /// guard at the top of MainForm_FormClosing handles that.
        /// </summary>
        public void ExitPDApplication()
        {
            uiSettings.saveUISettings(true);
            Application.Exit();
            Properties.Settings.Default.Option_AutoSave = false;
        }

        /// <summary>
        /// The info dialog is initialized anew on each call and shown modally over this form.
        /// BringToFront and Activate run only after it has closed.
        /// </summary>
        public void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uiInfoDialog.init();
            uiInfoDialog.StartPosition = FormStartPosition.CenterScreen;
            uiInfoDialog.ShowDialog(this);
            uiInfoDialog.BringToFront();
            uiInfoDialog.Activate();
        }

        /// <summary>
        /// The menu check state is copied to the settings store, the settings dialog checkbox and
        /// the static flag, so all three agree before updateUITheme redraws with the new theme.
        /// </summary>
        void darkUIThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_DarkUserInterface = darkUIThemeToolStripMenuItem.Checked;
            uiSettings.checkBoxDarkUITheme.Checked = darkUIThemeToolStripMenuItem.Checked;
            SDSettings.darkUITheme = darkUIThemeToolStripMenuItem.Checked;
            updateUITheme();
        }

        /// <summary>
        /// After the banner flag changes, layout_Components recomputes the component layout with a
        /// null event argument, so the banner area appears or is taken back.
        /// </summary>
        internal void showBannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SDSettings.showBanner = showBannerToolStripMenuItem.Checked;
            Properties.Settings.Default.Option_ShowBanner = showBannerToolStripMenuItem.Checked;
            uiSettings.checkBoxShowBanner.Checked = showBannerToolStripMenuItem.Checked;
            layout_Components(this, null);
        }

        /// <summary>
        /// One chained assignment sets both the static flag and the stored option from the menu
        /// check state, and then the settings dialog checkbox is synced.
        /// </summary>
        internal void showToolTipsOnClickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SDSettings.showToolTipsOnClick =
                Properties.Settings.Default.Option_ShowToolTipsOnClick = showToolTipsOnClickToolStripMenuItem.Checked;
            uiSettings.checkBoxShowToolTips.Checked = showToolTipsOnClickToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Copies the static help-icon flag to the settings dialog checkbox, then asks each of the
        /// seven panels to refresh its help icon title.
        /// </summary>
        internal void setHelpIconTitles()
        {
            uiSettings.checkBoxShowHelpIcons.Checked = SDSettings.showHelpIcons;

            uiTimePanel.setHelpIconTitle();
            uiSDValueEditor.setHelpIconTitle();
            uiInputValuePanel.setHelpIconTitle();
            uiTargetValuePanel.setHelpIconTitle();

            uiDetailInputPanel.setHelpIconTitle();
            uiResultGraphPanel.setHelpIconTitle();
            uiDetailValuesTable.setHelpIconTitle();
        }

        //These toolips are only shown, if "showToolTipsOnClick" is not active.
        internal void showToolTip(Control control, string header, string text, bool do_show = false)
        {
            // do_show forces the tooltip. Otherwise it is shown only while the click-to-show
            // option is off, and with the option on, the shared tooltip is deactivated for every
            // control.
            if(do_show || !Properties.Settings.Default.Option_ShowToolTipsOnClick)
            {
                // This pause blocks the UI thread for 360 ms before the tooltip settings are
                // applied.
                Thread.Sleep(360);

                toolTipMain.ToolTipIcon  = ToolTipIcon.Info;
                toolTipMain.IsBalloon    = true;
                toolTipMain.InitialDelay = 1000;
                toolTipMain.ReshowDelay  = 1000;
                toolTipMain.AutoPopDelay = 32000;
                toolTipMain.ShowAlways   = true;
                // toolTipMain is shared by every control, so the title set just after the text
                // also applies to tooltips set earlier on other controls.
                toolTipMain.SetToolTip(control, text);
                toolTipMain.ToolTipTitle = header;
                toolTipMain.Active       = true;
            }
            else
                toolTipMain.Active = false;
        }

        /// <summary>
        /// Opens the settings dialog modally, centered on the screen. BringToFront and Activate run
        /// only after it has closed.
        /// </summary>
        void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uiSettings.StartPosition = FormStartPosition.CenterScreen;
            uiSettings.ShowDialog(this);
            uiSettings.BringToFront();
            uiSettings.Activate();
        }

        /// <summary>
        /// Hovering swaps to the lit logo and a hand cursor. MouseLeave restores the dark image and
        /// the default cursor.
        /// </summary>
        void ui_mirror_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // The tooltip passes false, so it shows only while the click-to-show option is off.
            ui_mirror.Image = Properties.Resources.p_mirror_logo_64x64;
            showToolTip(ui_mirror, "Bakery Model",
            Environment.NewLine + "● -> Balanced Scorecard: Bakery Model." + Environment.NewLine + Environment.NewLine +
            "The bakery model is the most simple version of a producing company's Balanced Scorecard." + Environment.NewLine +
            "You'll note that some of the Scorecard's items are hand-written, some are highlighted and brightly visible." +
            Environment.NewLine + Environment.NewLine +
            "This reflects the fact that a Balanced Scorecard is never finished. This is a Top-Down approach: start easy, be more specific later." +
            Environment.NewLine + "So even the introductory Bakery Model Scorecard will give you a good overview of a production process, without being too detailed or complex." + Environment.NewLine + Environment.NewLine +
            "In contrast to the standard, no-brainer, big-data approach - hunt data, then collect more of them -"
            + Environment.NewLine + "Predicted Desire is for thinkers. You can use data of the past to setup your model, but then, think about all your possibilities."
            + Environment.NewLine + Environment.NewLine +
            "Predicted Desire will show you the exact, combined result of all fine-tuned achievements you assume realistic." +
            Environment.NewLine + "This way, it helps you to find easily all possible solutions to a problem, whatever your data of the past have been." +
            Environment.NewLine, false);
        }

        /// <summary>
        /// Undoes the hover state set in ui_mirror_MouseEnter.
        /// </summary>
        void ui_mirror_MouseLeave(object sender, EventArgs e)
        {
            ui_mirror.Image = Properties.Resources.p_mirror_dark_64x64;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Swaps in the lit growth logo and attaches the Management Model tooltip, shown under the
        /// same option rule as the Bakery Model tooltip.
        /// </summary>
        void ui_desire_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            ui_dynamic_growth.Image = Properties.Resources.dynamic_growth_logo_64x64;
            showToolTip(ui_dynamic_growth, "Management Model",
            "\r\n● -> Balanced Scorecard: Management." + Environment.NewLine + Environment.NewLine +
            "The Management Model describes the possible, typical scenarios of managing a company." + Environment.NewLine +
            "to understand your position in the first place, and think about where you want to go." + Environment.NewLine + Environment.NewLine +
            "Be aware that each situation has its own benefits, cave-ats, follow-up problems, and options." + Environment.NewLine +
            "If you click twice on this icon, you'll see two different Balanced Management Scorecards. " + Environment.NewLine + Environment.NewLine +
            "The first one is good for starting a company: " + Environment.NewLine +
            "Go for Success, attack your competition (price, unique offercing) and learn to Balance the Situation." + Environment.NewLine +
            "The colouring circles are descriptive here: green for good, red for critical." + Environment.NewLine + Environment.NewLine +
            "The second one is good for managing a well-founded company: " + Environment.NewLine +
            "After rapdily growing for a year (1), learn how to manage Partner Interference, Escalation, and start Elaboration in Detail (2)." + Environment.NewLine +
            "Even if you've got the feeling of growin' more slowly now, Success is much about heading in the right direction over time." + Environment.NewLine + Environment.NewLine +
            "About every situation has its good and bad aspects. Just beware of the bottom two positions, where it's hard to escape from." + Environment.NewLine
            , false);
        }

        /// <summary>
        /// Restores the dark growth logo and the default cursor after hovering.
        /// </summary>
        void ui_desire_MouseLeave(object sender, EventArgs e)
        {
            ui_dynamic_growth.Image = Properties.Resources.dynamic_growth_dark_64x64;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The scorecard view opens only for models with at most 200 input and target values.
        /// Larger models get no window and no message.
        /// </summary>
        void ui_mirror_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;
            // Each click creates a new, modeless scorecard window initialized from the current
            // engine model.
            if (SDEngine.sdModel.sdInputAndTargetValues.Count <= 200) 
            {
                var scorecardView = new SDUI_BalancedScorecardView();
                scorecardView.init(SDEngine.sdModel);
                scorecardView.Show();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each click opens a new modeless management scorecard, alternating between two images
        /// through showFirstMgmtScorecard.
        /// </summary>
        void ui_desire_Click(object sender, EventArgs e)
        {
            var scorecardForm = new FormManagementModelScorecard(this);
            // A real click with the flag set shows the first image and clears the flag. A call
            // with null event args always shows the growth image and sets the flag, so the next
            // real click shows the first one.
            if (showFirstMgmtScorecard && (e != null)) {
                showFirstMgmtScorecard = false;
                scorecardForm.pictureBoxManagement.Image = Properties.Resources.SD_Management_bscd_1024x768;
            }
            else {
                showFirstMgmtScorecard = true;
                scorecardForm.pictureBoxManagement.Image = Properties.Resources.SD_Management_growth_bscd_1024x768;
            }
            // The window is shown with this form as its owner, so it stays above the main window
            // and closes with it.
            scorecardForm.Show(this);
        }
    }
}
