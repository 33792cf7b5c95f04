/*
 * Lays out and themes the main form, and loads and saves simulation model files through file
 * dialogs. layout_Components recalculates the header, icon row and the five value panels from the
 * banner setting and the current client size, after first applying colours and refreshing the
 * model name and coin labels. The load and save methods hand the file work to SDEngine and, on
 * success, reload the model into the UI with loadUIModel. Both catch every exception and report it
 * in a message box instead of throwing. The Extras menu entries keep a title-to-link table that
 * the shared click handler reads by item name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Printing;

using System.Security.Cryptography;
using CymeNix.SDUIElements;
using System.Drawing;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIForms
{
    public partial class PDMainForm : Form
    {

        #region Inline UI Update (after Language switch )

        /// <summary>
        /// Uses the event-handler signature so it can be attached directly to an event; the order
        /// matters, since the label placements and the colours are set before the geometry that
        /// follows is computed.
        /// </summary>
        internal void layout_Components(object sender, EventArgs e)
        {
            // Suspends layout so the many size and position changes below trigger a single layout
            // pass when PerformLayout runs at the end.
            this.SuspendLayout();

            labelModelName.Text = SDEngine.sdModel.isSeparatorModel ? "--" : SDEngine.sdModel.uiTitle;
            // Right-aligns the model name 4 px from the client edge; updateLabeldnaCoins places
            // its label relative to this position, so it has to run afterwards.
            labelModelName.Location = new Point(ClientSize.Width - labelModelName.Width - 4, labelModelName.Top);
            setHelpIconTitles();
            updateLabeldnaCoins();

            updateUITheme();
            if (SDSettings.showBanner)
            {
                // The header is 52 px taller than the time panel, so the 48 px icons at header_y
                // (height - 52) sit 4 px above the bottom; for example, a 40 px time panel gives a
                // 92 px header with the icons at y = 40.
                panelHeader.Height = uiTimePanel.Height + 52;
                panelHeaderBG.Height = panelHeader.Height;
                loadHeaderImage(SDEngine.sdModel.uiHeaderFilename);
                int header_y = panelHeaderBG.Height - 48 - 4;

                ui_alrovio.Size = new Size(48, 48);
                ui_mirror.Size = new Size(48, 48);
                ui_selectModel.Size = new Size(48, 48);
                ui_dynamic_idea.Size = new Size(48, 48);
                ui_dynamic_qs.Size = new Size(48, 48);
                ui_dynamic_growth.Size = new Size(48, 48);

                // Three icons run from the left at x = 24, 76 and 128 with 4 px gaps, and three
                // more run from the right edge; with a width of 1000 they sit at 824, 876 and 928,
                // leaving 24 px of margin.
                ui_alrovio.Location = new Point(24, header_y);
                ui_mirror.Location = new Point(24 + 48 + 4, header_y);
                ui_selectModel.Location = new Point(24 + 48 + 4 + 48 + 4, header_y);
                ui_dynamic_idea.Location = new Point(panelHeaderBG.Width - 24 - 48 - 48 - 48 - 4 - 4, header_y);
                ui_dynamic_qs.Location = new Point(panelHeaderBG.Width - 24 - 48 - 48 - 4, header_y);
                ui_dynamic_growth.Location = new Point(panelHeaderBG.Width - 24 - 48, header_y);

                ui_mirror.Visible = true;
                ui_dynamic_growth.Visible = true;

                // The time panel fills the gap between the icon groups with 36 px of space on each
                // side; with a width of 1000 that gives left = 176 + 36 = 212 and width = 824 -
                // 176 - 72 = 576. The value editor is then laid over the same bounds.
                uiTimePanel.SetBounds(ui_selectModel.Right + 36, panelHeaderBG.Height - uiTimePanel.Height - 3, ui_dynamic_idea.Left - ui_selectModel.Right - 36 - 36, uiTimePanel.Height);
                uiSDValueEditor.SetBounds(uiTimePanel.Left, uiTimePanel.Top, uiTimePanel.Width, uiTimePanel.Height);
            }
            else
            {
                panelHeaderBG.BackgroundImage = null;

                // Without a banner, the header is only as tall as the time panel plus 2 px, but
                // never less than 56 px. Only four icons stay visible, placed in a single row at y
                // = 6.
                panelHeader.Height = Math.Max(56, uiTimePanel.Height + 2);
                panelHeaderBG.Height = panelHeader.Height;

                ui_mirror.Visible = false;
                ui_dynamic_growth.Visible = false;

                ui_alrovio.Size = new Size(48, 48);
                ui_mirror.Size = new Size(48, 48);
                ui_selectModel.Size = new Size(48, 48);
                ui_dynamic_idea.Size = new Size(48, 48);
                ui_dynamic_qs.Size = new Size(48, 48);
                ui_dynamic_growth.Size = new Size(48, 48);

                ui_alrovio.Location = new Point(24, 6);
                ui_selectModel.Location = new Point(24 + 48 + 4, 6);
                // The right-hand pair sits at width - 124 and width - 72; the time panel then
                // begins at 124 + 36 = 160, since selectModel now ends at x = 124.
                ui_dynamic_idea.Location = new Point(panelHeaderBG.Width - 24 - 48 - 48 - 4, 6);
                ui_dynamic_qs.Location = new Point(panelHeaderBG.Width - 24 - 48, 6);

                uiTimePanel.SetBounds(ui_selectModel.Right + 36, 6, ui_dynamic_idea.Left - ui_selectModel.Right - 36 - 36, uiTimePanel.Height);
                uiSDValueEditor.SetBounds(uiTimePanel.Left, uiTimePanel.Top, uiTimePanel.Width, uiTimePanel.Height);
            }

            // The three upper panels start 4 px below the header and are placed from left to
            // right, each 4 px to the right of the one before.
            uiInputValuePanel.Top = panelHeader.Bottom + 4;
            uiTargetValuePanel.Top = panelHeader.Bottom + 4;
            uiResultGraphPanel.Top = panelHeader.Bottom + 4;

            uiInputValuePanel.Left = 4;
            if (uiInputValuePanel.Maximized)
            {
                // A maximized panel gets a width scaled from its 96-dpi design size; multiplying
                // before dividing keeps the integer result accurate, so a scale width of 144 gives
                // 398 * 144 / 96 = 597.
                uiInputValuePanel.Width = 398 * (int)AutoScaleDimensions.Width / 96;
            }

            uiTargetValuePanel.Left = uiInputValuePanel.Right + 4;
            uiDetailInputPanel.Left = uiInputValuePanel.Right + 4;
            if (uiTargetValuePanel.Maximized)
            {
                uiTargetValuePanel.Width = 368 * (int)AutoScaleDimensions.Width / 96;
                uiDetailInputPanel.Width = 368 * (int)AutoScaleDimensions.Width / 96;
            }

            uiResultGraphPanel.Left = uiTargetValuePanel.Right + 4;
            if (uiResultGraphPanel.Maximized)
            {
                // The maximized graph panel stretches to 4 px short of the form's right edge,
                // taking up whatever width the two panels to its left leave.
                uiResultGraphPanel.Width = this.Width - uiResultGraphPanel.Left - 4;
            }

            // The vertical stack is built from the bottom up. The detail table sits 4 px above the
            // client bottom and the detail input panel 2 px above the table, and then the panel
            // heights are worked out from these tops.
            uiDetailValuesTable.Location = new Point(uiDetailValuesTable.Location.X, ClientSize.Height - uiDetailValuesTable.Height - 4);
            uiDetailInputPanel.Location = new Point(uiDetailInputPanel.Location.X, uiDetailValuesTable.Top - uiDetailInputPanel.Height - 2);

            uiInputValuePanel.Height = uiDetailValuesTable.Top - uiInputValuePanel.Top - 2;
 
            // The target panel stops above the detail input panel, which shares its column, while
            // the input and graph panels reach down to the detail table.
            uiTargetValuePanel.Height = uiDetailInputPanel.Top - uiTargetValuePanel.Top - 2;
 
            uiResultGraphPanel.Height = uiDetailValuesTable.Top - uiResultGraphPanel.Top - 2;
 

            // If the graph panel would go past the client area, the header, the graph panel and
            // the detail table are clipped to the client width with 4 px margins.
            if (uiResultGraphPanel.Right > ClientSize.Width)
            {
                panelHeader.Width = ClientSize.Width - 8;
                uiResultGraphPanel.Width = ClientSize.Width - uiResultGraphPanel.Left - 4;
                uiDetailValuesTable.Width = ClientSize.Width - 8;
            }
            if (uiDetailValuesTable.Bottom > ClientSize.Height)
            {
                // Minimizing both detail panels changes their heights, so their positions and the
                // three panel heights are computed again in the same bottom-up order.
                uiDetailValuesTable.minimizePanel();
                uiDetailInputPanel.minimizePanel();
                uiDetailValuesTable.Location = new Point(uiDetailValuesTable.Location.X, ClientSize.Height - uiDetailValuesTable.Height - 4);
                uiDetailInputPanel.Location = new Point(uiDetailInputPanel.Location.X, uiDetailValuesTable.Top - uiDetailInputPanel.Height - 2);

                uiInputValuePanel.Height = uiDetailValuesTable.Top - uiInputValuePanel.Top - 2;
 
                uiTargetValuePanel.Height = uiDetailInputPanel.Top - uiTargetValuePanel.Top - 2;
 
                uiResultGraphPanel.Height = uiDetailValuesTable.Top - uiResultGraphPanel.Top - 2;
            }

            // Resumes without an immediate layout and then forces a single PerformLayout, applying
            // all the changes above in one pass.
            this.ResumeLayout(false);
            this.PerformLayout();
         }

        /// <summary>
        /// Copies the standard colours from SDSettings to the form, the menu and the labels, then
        /// has each custom panel and the model selector restyle themselves.
        /// </summary>
        internal void updateUITheme()
        {
            this.BackColor = SDSettings.stdBackColor;
            this.ForeColor = SDSettings.stdForeColor;

            // The menu strip is set off from the background by 6 units: lightened in the dark
            // theme and shaded in the light one.
            MainFormMenuStrip.BackColor = SDSettings.darkUITheme ? SDSettings.lightenUIColor(SDSettings.stdBackColor, 6) : SDSettings.shadeUIColor(SDSettings.stdBackColor, 6);
            FileToolStripMenu.ForeColor = SDSettings.stdForeColor;
            OptionsToolStripMenu.ForeColor = SDSettings.stdForeColor;
            IdeaVotingToolStripMenu.ForeColor = SDSettings.stdForeColor;
            DocumentationToolStripMenuItem.ForeColor = SDSettings.stdForeColor;
            TutorialsToolStripMenuItem.ForeColor = SDSettings.stdForeColor;
            SupportToolStripMenuItem.ForeColor = SDSettings.stdForeColor;
            AboutToolStripMenuItem.ForeColor = SDSettings.stdForeColor;
            ExtrasToolStripMenu.ForeColor = SDSettings.stdForeColor;

            labelModelName.BackColor = SDSettings.stdBackColor;
            labelModelName.ForeColor = SDSettings.stdForeColor;
            labeldnaCoins.BackColor = SDSettings.stdBackColor;
            labeldnaCoins.ForeColor = SDSettings.stdForeColor;

            panelHeader.BackColor = SDSettings.stdBackColor;
            uiTimePanel.updateUITheme();
            uiSDValueEditor.updateUITheme();

            panelHeaderBG.BackColor = SDSettings.stdBackColor;
            panelHeaderBG.ForeColor = SDSettings.stdForeColor;

            uiInputValuePanel.updateUITheme();
            uiTargetValuePanel.updateUITheme();
            uiDetailInputPanel.updateUITheme();
            uiResultGraphPanel.updateUITheme();
            uiDetailValuesTable.updateUITheme();

            uiModelSelector.updateUITheme();
        }

        /// <summary>
        /// do_show forces the label to show even when the showDnaCoins setting is off; either flag
        /// alone is enough.
        /// </summary>
        internal void updateLabeldnaCoins(bool do_show = false)
        {
            labeldnaCoins.Text = SDSettings.dnaCoins.ToString() + " dna coins";
            // Places the label 20 px left of the model name label on the same row, so
            // labelModelName has to be placed first.
            labeldnaCoins.Location = new Point(labelModelName.Location.X - labeldnaCoins.Width - 20, labelModelName.Top);
            labeldnaCoins.Visible = SDSettings.showDnaCoins | do_show;
        }

        /// <summary>
        /// Shows the named header image from the install folder's images/header directory, falling
        /// back to the built-in 1280x200 resource when that file does not exist. When the banner
        /// menu item is unchecked, it just clears the background image.
        /// </summary>
        internal void loadHeaderImage(string header_filename)
        {
            if (showBannerToolStripMenuItem.Checked)
            { 
                try
                {
                    Image header = null;
                    string header_path = Path.Combine(SDSettings.SDBaseInstallFolder, "images", "header", header_filename);
                    if (File.Exists(header_path))
                        header = Image.FromFile(header_path);
                    header = header ?? Properties.Resources.header_NewModel_1280x200;
                    // The old background image is disposed before it is replaced, which releases
                    // its resources each time the header changes.
                    panelHeaderBG.BackgroundImage?.Dispose();
                    panelHeaderBG.BackgroundImage = header;
                }
                catch (Exception)
                {
                    // Any failure while loading the image file falls back to the built-in header,
                    // so the banner never ends up empty while it is enabled.
                    panelHeaderBG.BackgroundImage = Properties.Resources.header_NewModel_1280x200;
                }
            }
            else
            {
                panelHeaderBG.BackgroundImage = null;
            }
        }

        #endregion


        #region XML6 de/serialization Methods

        /// <summary>
        /// Returns the loaded model, or null if the user cancels, the engine returns null, or an
        /// exception is caught. The UI is switched with loadUIModel only for a non-null model.
        /// </summary>
        public SDModel loadSimulationModel()
        {
            SDModel new_model = null;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = SDSettings.SDSimulationModelFolder;
                openFileDialog.Filter = SDSettings.XMILE_FileFilter;
                openFileDialog.Multiselect = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    new_model = SDEngine.loadSDModelFromFile(Path.GetFullPath(openFileDialog.FileName));
                    if (new_model != null)
                    {
                        loadUIModel(new_model);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message includes the inner exception text, when there is one, along with the
                // vendor website and the support address from SDSettings.
                SDUI_MessageBox.ShowError("Error loading Simulation Model:" + Environment.NewLine + Environment.NewLine
                                         + ex.Message + Environment.NewLine
                                         + (ex.InnerException != null ? Environment.NewLine + "Inner Error: " + ex.InnerException.Message + Environment.NewLine : "") + Environment.NewLine
                                         + "This may indicate a Syntax Error in the Simulation Model file." + Environment.NewLine + Environment.NewLine
                                         + "please visit Impressum | Contact at:  " + SDSettings.uiVendorWebsite + Environment.NewLine
                                         + "or directly contact our Support via:  " + SDSettings.uiSupportEmailAddress);
            }
            return new_model;
        }

        /// <summary>
        /// Saves save_sdmodel to its default path, or to a path the user picks when show_dialog is
        /// true, and returns true only if SDEngine reports success. The license prompts at the
        /// start do not block the save: whichever answer is given, execution goes on to the save
        /// steps.
        /// </summary>
        public bool saveSimulationModel(SDModel save_sdmodel, bool show_dialog = false, bool reload_sdmodel = false)
        {
            bool saved_model = false;

            // The busy cursor is restored at the end on both the success and the error path,
            // because the catch block does not rethrow.
            this.Cursor = Cursors.AppStarting;
            try
            {
                // The prompt appears when input and target values together exceed 24 in freeware
                // mode; for example, 15 inputs plus 10 targets give 25. The two extra store pages
                // open only if opening the first page returns true.
                if (SDSettings.SDFreewareMode && (SDEngine.sdModel.sdInputValues.Count + SDEngine.sdModel.sdTargetValues.Count > 24))
                {
                    DialogResult pro = SDUI_MessageBox.ShowWarning("Your Simulation Model has more than 24 Input and Target Values." + Environment.NewLine +
                                                                   "Saving professional Simulations is not supported in the free version." + Environment.NewLine + Environment.NewLine + "Are you ready to grow?",
                                                                   MessageBoxButtons.YesNo);

                    if (pro == DialogResult.Yes)
                    {
                        // Open Links to Purchase Store and Support
                        if (OpenWebLink(SDSettings.uiWebsiteDomain + "/downloads/small-business-developments/"))
                        {
                            OpenWebLink("https://apps.microsoft.com/detail/9nblggh52bzf");
                            OpenWebLink(SDSettings.uiWindows10StoreWebsite);
                        }
                    }
                }
                else if (SDSettings.SDFreewareMode || SDSettings.SDSharewareMode)
                {
                    // Reached in shareware mode, or in freeware mode with at most 24 values, and
                    // it prompts only after more than 365 days of use.
                    if (SDSettings.daysOfUse > 365)
                    {
                        DialogResult pro = SDUI_MessageBox.ShowWarning("You are using the free version of CymeNix for more than a year, now."
                                                                   + " Saving professional Simulations is not supported in the free version." + Environment.NewLine + Environment.NewLine + "Are you ready to grow?",
                                                                   MessageBoxButtons.YesNo);
                        if (pro == DialogResult.Yes)
                        {
                            // Open Links to Purchase Store and Support
                            if (OpenWebLink(SDSettings.uiWebsiteDomain + "/downloads/small-business-developments/"))
                            {
                                OpenWebLink("https://apps.microsoft.com/detail/9nblggh52bzf");
                                OpenWebLink(SDSettings.uiWindows10StoreWebsite);
                            }
                        }
                    }
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // Strips the auto-save and modified markers from the title before it becomes the
                // file name, so "Growth *" is saved as "Growth.xml" in the simulation model
                // folder.
                save_sdmodel.uiTitle = save_sdmodel.uiTitle.Replace(" (auto-save)", "").Replace(" *", "");
                string title_filename = save_sdmodel.uiTitle + ".xml";
                save_sdmodel.uiModelFileName = title_filename;
                save_sdmodel.uiModelFilePath = Path.Combine(SDSettings.SDSimulationModelFolder, title_filename);

                saveFileDialog.InitialDirectory = SDSettings.SDSimulationModelFolder;
                saveFileDialog.Filter = SDSettings.XMILE_FileFilter;
                saveFileDialog.FileName = title_filename;
                // With show_dialog false, the short-circuit skips the dialog and saves straight to
                // the default path set above.
                if (show_dialog == false || saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // dialog selects new save_sddocument file..
                    if (show_dialog == true)
                    {
                        save_sdmodel.uiModelFileName = Path.GetFileName(saveFileDialog.FileName);
                        save_sdmodel.uiModelFilePath = Path.GetFullPath(saveFileDialog.FileName);
                        // A language tag in the chosen file name sets the model language, and the
                        // first tag found wins; for example, "Market (de).xml" gives "de" and the
                        // title "Market (de)". With no tag, the language stays as it was.
                        if (save_sdmodel.uiModelFileName.Contains("(en)"))
                            save_sdmodel.uiLanguage = "en";
                        else if (save_sdmodel.uiModelFileName.Contains("(de)"))
                            save_sdmodel.uiLanguage = "de";
                        else if (save_sdmodel.uiModelFileName.Contains("(fr)"))
                            save_sdmodel.uiLanguage = "fr";
                        else if (save_sdmodel.uiModelFileName.Contains("(es)"))
                            save_sdmodel.uiLanguage = "es";
                        else if (save_sdmodel.uiModelFileName.Contains("(pt)"))
                            save_sdmodel.uiLanguage = "pt";
                        else if (save_sdmodel.uiModelFileName.Contains("(ru)"))
                            save_sdmodel.uiLanguage = "ru";
                        save_sdmodel.uiTitle = Path.GetFileNameWithoutExtension(save_sdmodel.uiModelFileName);
                    }

                    string saveFilePath = save_sdmodel.uiModelFilePath;
                    saved_model = SDEngine.saveSDModelToFile(save_sdmodel, saveFilePath);
                    if (saved_model == true)
                    {
                        labelModelName.Text = save_sdmodel.uiTitle;
                        labelModelName.Location = new Point(ClientSize.Width - labelModelName.Width - 4, labelModelName.Top);

                        // Show MessageBox
                        SDUI_MessageBox.Show("SD Model saved", "File name:" + Environment.NewLine + Path.GetFileName(saveFilePath) + Environment.NewLine + Environment.NewLine +
                                                              "Folder name:" + Environment.NewLine + (Path.GetDirectoryName(saveFilePath) ?? "...") + Environment.NewLine + Environment.NewLine +
                                                              "Full File Path:" + Environment.NewLine + saveFilePath + Environment.NewLine);

                        // The modified flag is cleared only after a successful write, and the
                        // built-in model list is then refreshed so it includes the new file.
                        save_sdmodel.isModified = false;

                        updateBuiltinDiskSDModelList();

                        // Reloading from disk makes the UI show exactly what the saved file
                        // produces rather than the in-memory object.
                        if (reload_sdmodel)
                        {
                            // call Reload form File to be sure we do not have a modified version of document after save file..
                            SDModel reload_model = SDEngine.loadSDModelFromFile(saveFilePath);
                            if (reload_model != null)
                            {
                                if (reload_model.uiTitle.Contains(" *"))
                                {
                                    reload_model.uiTitle += " *";
                                }
                                loadUIModel(reload_model);
                                // Adds " *" to the active model title if it is not already there,
                                // and stores that title in the application settings as the main
                                // model name.
                                if (!SDEngine.sdModel.uiTitle.Contains(" *")) SDEngine.sdModel.uiTitle += " *";
                                Properties.Settings.Default.Main_ModelName = SDEngine.sdModel.uiTitle;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The save error shows the target path, the exception and inner messages, and the
                // stack trace.
                SDUI_MessageBox.ShowError("Error saving Simulation Model: " + Environment.NewLine + save_sdmodel.uiModelFilePath + Environment.NewLine + Environment.NewLine +
                                         ex.Message + Environment.NewLine +
                                         (ex.InnerException != null ? ex.InnerException.Message + Environment.NewLine : "") + ex.StackTrace);
            }
            this.Cursor = Cursors.Default;
            return saved_model;
        }
        #endregion


        #region Extras Menu Items


        /// <summary>
        /// Registers the title and its link in uiExtrasMenuItems before adding the menu item.
        /// Titles starting with "---" become separators with a numbered name; for example, a third
        /// entry is named "uiExtrasMenuSeparator3".
        /// </summary>
        public void createExtrasMenuEntry(string menu_title, string weblink)
        {
            uiExtrasMenuItems.Add(menu_title, weblink);
            if (menu_title.StartsWith("---"))
            {
                ToolStripSeparator uiExtrasMenuSeparator = new ToolStripSeparator();
                uiExtrasMenuSeparator.Name = "uiExtrasMenuSeparator" + uiExtrasMenuItems.Count.ToString();
                uiExtrasMenuSeparator.Size = new Size(367, 6);
                ExtrasToolStripMenu.DropDownItems.Add(uiExtrasMenuSeparator);
            }
            else
            {
                ToolStripMenuItem uiExtrasMenuItem = new ToolStripMenuItem(menu_title);
                // The item's Name is set to its title because the click handler uses the Name as
                // the key into uiExtrasMenuItems, so the two must stay the same.
                uiExtrasMenuItem.Name = menu_title;
                uiExtrasMenuItem.Text = menu_title;
                uiExtrasMenuItem.Size = new Size(370, 22);
                uiExtrasMenuItem.Click += new EventHandler(this.genericExtrasMenuItem_Click);
                ExtrasToolStripMenu.DropDownItems.Add(uiExtrasMenuItem);
            }
        }

        /// <summary>
        /// Shared by every Extras item; it finds the clicked item's link by its Name and opens it.
        /// </summary>
        private void genericExtrasMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedMenuItem = sender as ToolStripMenuItem;
            string weblink = uiExtrasMenuItems[clickedMenuItem.Name]; 
            OpenWebLink(weblink);
        }
        #endregion
    }
}
