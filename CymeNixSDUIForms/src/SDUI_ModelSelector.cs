/*
 * Shows a modal dialog that lists the simulation models whose language is supported, lets the user
 * pick one or load one from a file, and hands the result to the main form it was built with.
 * ShowDialog refills the list while events are suppressed, picks the saved model name or the
 * engine's current model, then enables selection events so later changes reload the header image
 * and description through the main form. The description can be edited in place through the
 * pencil, check and cancel icons, and edits are written to the model and mark it modified. A promo
 * code box, shown only in freeware mode, changes settings and counts attempts in a static counter
 * that every instance shares. A static startup flag, cleared by OK or Load File, makes closing the
 * first selector on a new model exit the whole application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CymeNix.SDCEngine;
using CymeNix.SDUIForms.Properties;
using CymeNix.SDUIElements;
using Cursors = System.Windows.Forms.Cursors;

namespace CymeNix.SDUIForms
{
    /// <summary>
    /// One instance can be reopened many times through its own ShowDialog. OK, Load File and Cancel
    /// only hide it, so its controls and fields keep their state between openings.
    /// </summary>
    public class SDUI_ModelSelector : Form
    {

        /// <summary>
        /// This flag is static and is cleared once OK or Load File is clicked. It stays false for
        /// later instances, so only the first selection at startup can exit the application on
        /// close.
        /// </summary>
        private  static bool startingUp = true;
        
        /// <summary>
        /// The main form handles model loading, header images, web links, the coin label and
        /// application exit. The handlers dereference it without a check, so the constructor's
        /// argument must not be null.
        /// </summary>
        private PDMainForm  pdMain;
        /// <summary>
        /// This is true while the combo box is being refilled. It stops SelectedIndexChanged from
        /// loading header images for selections in between.
        /// </summary>
        private bool        suppressEvents;
        private static int  code_activation_attempts = 0;

        /// <summary>
        /// The title is rebuilt on every read, so a product name changed by activation shows on the
        /// next open.
        /// </summary>
        internal string uiWindowTitle { get { return SDSettings.uiProductName + " | Simulation Model Selector"; } }


        /// <summary>
        /// The constructor builds the controls and stores the main form but does not fill the model
        /// list. The combo box stays empty until ShowDialog runs.
        /// </summary>
        public SDUI_ModelSelector(PDMainForm pd_main)
        {
            InitializeComponent();

            pdMain = pd_main;
            // This stays true until ShowDialog has filled the list and made its selection, so no
            // header image is loaded by selection changes before the first opening.
            suppressEvents = true;

            // The range is 0 to 3 in steps of 1. PerformStep clamps at Maximum, so extra steps
            // from outside leave the bar full.
            progressBar.Minimum = 0;            
            progressBar.Maximum = 3;            
            progressBar.Value = 0;
            progressBar.Step = 1;

            // Promo field visibility is set here and again on every ShowDialog, so a mode change
            // between openings is picked up.
            setPromoCodeFieldVisibility();

            Text = uiWindowTitle;
            //
            initToolTip();
        }

        /// <summary>
        /// These are public so code outside the dialog can drive the three-step bar. OK and Load
        /// File set the bar back to 0 before loading, and ShowDialog does the same on each opening.
        /// </summary>
        public void resetProgressBar() { progressBar.Value = 0; }
        public void stepProgressBar() { progressBar.PerformStep(); }
        //
        private void setPromoCodeFieldVisibility()
        {
            // The promo code controls are shown only in freeware mode. This is re-read each time
            // the dialog opens.
            labelPromoCode.Visible              = SDSettings.SDFreewareMode;
            textboxPromoCode.Visible            = SDSettings.SDFreewareMode;
            buttonActivatePromoCode.Visible     = SDSettings.SDFreewareMode;
        }

        /// <summary>
        /// The current theme colours go to the form background, the labels, the description and the
        /// promo text box, and the help and pencil icons switch to their dark or light variant. The
        /// combo box, buttons and progress bar are not touched here and keep their designer
        /// colours.
        /// </summary>
        public void updateUITheme()
        {
            BackColor = SDSettings.stdBackColor;
            
            // #0 dark/ bright theme

            uiHelp.Image = SDSettings.darkUITheme ? Resources.help_64x64 : Resources.help_light_64x64;
            
            labelSelectSimulationModel.BackColor = SDSettings.stdBackColor;
            labelSelectSimulationModel.ForeColor = SDSettings.stdForeColor ;

            textboxModelDescription.BackColor = SDSettings.stdBackColor;
            textboxModelDescription.ForeColor = SDSettings.stdForeColor;

            // #0 dark/ light theme
            uiPencil.Image = SDSettings.darkUITheme ? Resources.pencil_icon_64x64 : Resources.pencil_icon_light_64x64;            
            // #0 background color back for labels
            labelPromoCode.BackColor    = SDSettings.stdBackColor;
            labelPromoCode.ForeColor    = SDSettings.stdForeColor;
            labelProgress.BackColor     = SDSettings.stdBackColor;
            labelProgress.ForeColor = SDSettings.stdForeColor;

            textboxPromoCode.BackColor = SDSettings.stdBackColor;
            textboxPromoCode.ForeColor = SDSettings.stdForeColor;

        }

        /// <summary>
        /// With the designer layout, OK spans 48 to 168 and Cancel starts at 534. The gap midpoint
        /// is then 168 + 366 / 2 = 351, and Load File, which is 120 wide, gets a left edge of 351 -
        /// 60 = 291.
        /// </summary>
        private void SDUI_ModelSelector_Resize(object sender, EventArgs e)
        {
            // The same centring as in ShowDialog. It is redone here because OK and Cancel are
            // anchored to opposite sides and the gap changes with width.
            buttonLoadFile.Left = (buttonOK.Right + (buttonCancel.Left - buttonOK.Right) / 2) - buttonLoadFile.Width / 2;
        }

        private void comboBoxSimulationModels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is ignored during ShowDialog setup. The header and description are set
            // there once the final selection is known.
            if (suppressEvents) { return; }

            // The model is looked up by its displayed title, not by index, because the list holds
            // only the language-filtered titles and its indexes need not match SDEngine.sdModels.
            SDModel sd_model = SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);
            //
            pdMain.loadHeaderImage(sd_model.uiHeaderFilename);
            // This overwrites whatever text is in the box and leaves ReadOnly as it was. Text
            // typed in edit mode is therefore replaced by the newly chosen model's stored
            // description.
            textboxModelDescription.Text = sd_model.uiModelDescription;
        }

        private void pencilModelDescription_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pencilModelDescription_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The pencil toggles edit mode. The first click makes the text editable; the second
        /// compares the text, stores it if it changed, and locks it again.
        /// </summary>
        private void pencilModelDescription_Click(object sender, EventArgs e)
        {
            // ReadOnly doubles as the edit-mode flag. The pencil, check and cancel handlers and
            // their hover images all branch on it.
            if (textboxModelDescription.ReadOnly)
            {
                // #0 make active
                uiPencil.Image  = Resources.pencil_active_64x64;
                uiCancel.Image  = Resources.cancel_icon_darkred_64x64;
                uiTextOK.Image  = Resources.ok_icon_darkgreen_64x64;
                //
                textboxModelDescription.ReadOnly    = false;
                // This puts the caret at the end of the text without selecting anything, so typing
                // adds to the text.
                textboxModelDescription.SelectionStart = textboxModelDescription.Text.Length;
                textboxModelDescription.SelectionLength = 0;
                textboxModelDescription.Focus();
                //
                return;
            }

            // #1.1 save updated model description 
            //      right at hitting check...

            uiPencil.Image = SDSettings.darkUITheme ? Resources.pencil_icon_64x64 : Resources.pencil_icon_light_64x64;
            uiCancel.Image = Resources.cancel_icon_dark_64x64;
            uiTextOK.Image = Resources.ok_icon_dark_64x64;

            // The model is looked up again by title, so the edit goes to whichever model is
            // selected at the time of the click.
            SDModel sd_model = SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);

            // Unlike the check icon, nothing is written when the text is unchanged. An unchanged
            // text neither calls setUIModelDescription nor shows the message.
            if (textboxModelDescription.Text != sd_model.uiModelDescription)
            {
                //
                sd_model.setUIModelDescription(textboxModelDescription.Text);
                // update on modified SD-Model, plus save It to file path name later...
                sd_model.isModified = true;
                //
                textboxModelDescription.SelectionStart = 0;
                textboxModelDescription.SelectionLength = 0;
                //
                SDUI_MessageBox.Show(
                     Environment.NewLine
                    + "SDModel description update on:  '" + sd_model.uiTitle + "'  has been successful."
                    );
            }

            // The box is locked in both cases. Focus moves to the pencil so the caret leaves the
            // locked box.
            textboxModelDescription.ReadOnly = true;
            uiPencil.Focus();
        }


        private void textboxPremiumCode_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            // This runs activation only for Tab, CR or LF, or when no event args are given. All
            // other keys go to the text box unchanged. A null EventArgs is passed on because the
            // activation handler never reads it.
            if ((kpe != null) && (kpe.KeyChar != '\t') && (kpe.KeyChar != '\r') && (kpe.KeyChar != '\n'))
            {
                return;
            }
            //
            buttonActivatePremiumCode_Click(sender, null);
        }

        private void buttonActivatePremiumCode_Click(object sender, EventArgs e)
        {
            // The counter is static, so attempts add up across every opening of this dialog for
            // the rest of the process. The post-increment compares the old value, so values 0 to 6
            // pass: seven tries are checked, and the eighth ends the application. Enter and Tab in
            // the code box count as attempts too.
            if (code_activation_attempts++ < 7)
            {
                // The comparison is exact and case-sensitive, with no trimming. Both limits are
                // inclusive: 24 startups and 100 days still pass, while 25 startups or 101 days go
                // to the expired branch below.
                if (textboxPromoCode.Text == "DLROW-III-MODEL"
                    && SDSettings.uiSystemStartups <= 24 && SDSettings.daysOfUse <= 100)
                {
                    // The old balance is kept only so the message can show both the before and
                    // after values.
                    int last_dna_coins = SDSettings.dnaCoins;
                    // Multiplication comes before division so the integer result keeps three
                    // quarters with truncation. For example, 10 coins become 30 / 4 = 7, and 3
                    // coins become 9 / 4 = 2.
                    SDSettings.dnaCoins = SDSettings.dnaCoins * 3 / 4;

                    SDUI_MessageBox.Show("Congratulations!" + Environment.NewLine + Environment.NewLine
                                        + "Premium Mode activated. Any Model. All Features." + Environment.NewLine + Environment.NewLine
                                        + "Alas! The Pirate Revenge hit you." + Environment.NewLine
                                        + "The Quarterdeck was Lost, it seems." + Environment.NewLine + Environment.NewLine
                                        + "Your dna coins have fallen from: "
                                        + last_dna_coins.ToString() + " to: "
                                        + SDSettings.dnaCoins.ToString()
                                        + " coins." + Environment.NewLine + Environment.NewLine
                                        + "Young Modeler, as it seems, you gotta fight on from here." + Environment.NewLine
                                        + "So with all the Luck in Life, there is a little giving. I mean, for free ..." + Environment.NewLine + Environment.NewLine
                                        + "Congrats. So enjoy all your Pro features, today. Welcome to Premium Mode.");
                    
                    // Changing the product name changes uiWindowTitle and the tooltip title the
                    // next time they are read. The window's own Text is not rebuilt until
                    // ShowDialog runs again.
                    SDSettings.uiProductName = "Pirate Desire";
                    // The edit icons are shown again from the current SDSharewareOrUp value, not
                    // from the value read when the dialog opened.
                    uiPencil.Visible = SDSettings.SDSharewareOrUp;
                    uiCancel.Visible = SDSettings.SDSharewareOrUp;
                    uiTextOK.Visible = SDSettings.SDSharewareOrUp;
                    //
                    pdMain.updateLabeldnaCoins(true);
                    //
                    return;
                }
                else if (textboxPromoCode.Text == "DLROW-III-MODEL")
                {
                    // This branch is reached only when the code matches but the startup or day
                    // limit has passed. It returns before the retry prompt below, whether or not
                    // the user picks upgrade.
                    if (SDSettings.uiSystemStartups > 24 || SDSettings.daysOfUse > 100)
                    {
                        DialogResult got_to_upgrade = SDUI_MessageBox.ShowQuestion("Note:" + Environment.NewLine + Environment.NewLine
                                        + "With more than 24 startups or 100 days free usage of the Shareware Mode," + Environment.NewLine
                                        + "Your Evalulation phase for CymeNix has expired, unfortunately." + Environment.NewLine
                                        + "As nothing in Life is free forever, this includes your Promo Code abilities." + Environment.NewLine + Environment.NewLine
                                        + "Pro SDValue Editor access is gone, but all Basic Functionality is still with you. " + Environment.NewLine + Environment.NewLine
                                        + "Do you wish to upgrade your license?",
                                        MessageBoxButtons.OKCancel
                                            );
                        //
                        if (SDSettings.uiProductName == "Pirate Desire")
                        {
                            SDSettings.uiProductName = "Predicted Desire";
                        }
                        // The edit icons are refreshed from the current mode whether or not the
                        // user chooses to upgrade.
                        uiPencil.Visible = SDSettings.SDSharewareOrUp;
                        uiCancel.Visible = SDSettings.SDSharewareOrUp;
                        uiTextOK.Visible = SDSettings.SDSharewareOrUp;
                        //
                        if (got_to_upgrade == DialogResult.OK)
                        {
                            // The main form's Extras menu follows the same mode flag as the edit
                            // icons.
                            pdMain.ExtrasToolStripMenu.Visible = SDSettings.SDSharewareOrUp;
                            // If the first page does not open, the method returns and the
                            // remaining links are skipped.
                            if (!pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/downloads/product-and-feature-matrix/")) { return; }
                            //
                            pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/downloads/small-business-developments/");
                            // These remaining links are opened without checking their results.
                            pdMain.OpenWebLink(SDSettings.uiWindows10StoreDna);
                            pdMain.OpenWebLink(SDSettings.uiWindows10StoreWebsite);
                            //
                        }
                        return;
                    }
                }
                //
                if (SDUI_MessageBox.ShowQuestion("please try again. how?" + Environment.NewLine + Environment.NewLine
                                   + "1) check the Dynamic Idea and Roadmap competition." + Environment.NewLine
                                   + "2) you'll find our PROMO CODE in there. it's part of the game." + Environment.NewLine
                                   + "3) vote for any tweet: retweets and favs count. we work from top votes." + Environment.NewLine
                                   + "4) in any case, look out for CAPITAL LETTERS in a Thank-You Tweet." + Environment.NewLine
                                   + "5) the PROMO CODE is also hidden in some early Website articles." + Environment.NewLine + Environment.NewLine
                                   + "Pay with a Tweet.", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    pdMain.OpenWebLink("https://twitter.com/sample_board");
                    pdMain.OpenWebLink("https://twitter.com/sample_updates");
                    return;
                }
            }
            else
            {
                // After the attempt limit, the whole application exits, not just this dialog.
                SDUI_MessageBox.ShowWarning("Wrong Promo Code - too many attempts...");
                pdMain.ExitPDApplication();

            }
        }

        private void uiCancel_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            // Hover shades follow ReadOnly. Outside edit mode the icon stays dark; in edit mode it
            // brightens on enter and goes back to the darker active shade on leave.
            uiCancel.Image = textboxModelDescription.ReadOnly ? Resources.cancel_icon_dark_64x64 : Resources.cancel_icon_bright_red_64x64;
        }

        private void uiCancel_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            uiCancel.Image = textboxModelDescription.ReadOnly ? Resources.cancel_icon_dark_64x64 : Resources.cancel_icon_darkred_64x64;
        }

        private void uiCancel_Click(object sender, EventArgs e)
        {
            // The model's stored description is the text to restore, looked up by the current
            // title.
            SDModel sd_model = SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);
            //
            if (!textboxModelDescription.ReadOnly && (sd_model.uiModelDescription != textboxModelDescription.Text))
            {
                // The revert happens only in edit mode and only when the text differs, and edit
                // mode stays on afterwards. The pencil, the check icon or OK is still needed to
                // lock the box.
                textboxModelDescription.Text = sd_model.uiModelDescription;
                //
                textboxModelDescription.SelectionStart = textboxModelDescription.Text.Length;
                textboxModelDescription.SelectionLength = 0;
                //
            }

        }

        private void uiCheckOK_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            // This uses the same hover scheme as the cancel icon, in green.
            uiTextOK.Image = textboxModelDescription.ReadOnly ? Resources.ok_icon_dark_64x64 : Resources.ok_icon_green_64x64;
        }

        private void uiCheckOK_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            uiTextOK.Image = textboxModelDescription.ReadOnly ? Resources.ok_icon_dark_64x64 : Resources.ok_icon_darkgreen_64x64;
        }

        private void uiCheckOK_Click(object sender, EventArgs e)
        {
            // Outside edit mode a click does nothing beyond this lookup.
            SDModel sd_model = SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);
            //
            if (!textboxModelDescription.ReadOnly)
            {
                // The change must be detected before setUIModelDescription, because afterwards the
                // two values are equal.
                var updated = (sd_model.uiModelDescription != textboxModelDescription.Text);
                //
                sd_model.setUIModelDescription(textboxModelDescription.Text);
                //
                // update on modified SD-Model, plus save It to file path name later...
                //
                if (updated) { sd_model.isModified = true; }
                //
                textboxModelDescription.ReadOnly = true;
                // These are the same idle icons as the pencil's second click. Both paths lock the
                // box the same way, but this one always writes the text back to the model.
                uiPencil.Image = SDSettings.darkUITheme ? Resources.pencil_icon_64x64 : Resources.pencil_icon_light_64x64;
                uiCancel.Image = Resources.cancel_icon_dark_64x64;
                uiTextOK.Image = Resources.ok_icon_dark_64x64;
                //
                textboxModelDescription.SelectionStart = 0;
                textboxModelDescription.SelectionLength = 0;
                //
                if (updated)
                {
                    SDUI_MessageBox.Show(
                         Environment.NewLine
                        + "SDModel description update on:  '" + sd_model.uiTitle + "'  has been successful."
                        );
                }
                //
                buttonOK.Focus();
            }
        }

        /// <summary>
        /// OK commits the selection. A pending edit is saved first so that the model handed to
        /// loadUIModel carries it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // WaitCursor is set on this form only. It is reset at the end whether or not loading
            // succeeded.
            Cursor = Cursors.WaitCursor;
            //
            startingUp = false;
            //
            progressBar.Value = 0;

            // startingUp is cleared before loading. Once OK has been pressed, closing any selector
            // no longer exits the application, even if loading fails and the dialog stays open.
            SDModel sd_model = SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);
            //
            if (!textboxModelDescription.ReadOnly && (sd_model.uiModelDescription != textboxModelDescription.Text))
            {
                // Unlike the check icon, the caret is not moved and no message is shown. The edit
                // is saved silently before loading.
                sd_model.setUIModelDescription(textboxModelDescription.Text);
                //
                // update on modified SD-Model, plus save It to file path name later...
                //
                sd_model.isModified = true;
                //
                textboxModelDescription.ReadOnly = true;
                uiPencil.Image = SDSettings.darkUITheme ? Resources.pencil_icon_64x64 : Resources.pencil_icon_light_64x64;
                uiCancel.Image = Resources.cancel_icon_dark_64x64;
                uiTextOK.Image = Resources.ok_icon_dark_64x64;
            }
            //
            if (pdMain.loadUIModel(sd_model))
            {
                // The dialog hides only when loading succeeds. On failure it stays open with the
                // same selection so the user can pick again.
                Hide();
            }
            //
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// File choice and loading are handed to the main form. The combo box selection is not used
        /// on this path.
        /// </summary>
        private void buttonLoadFile_Click(object sender, EventArgs e)
        {

            // As with OK, startingUp is cleared before the outcome is known. A cancelled or failed
            // file load still ends the exit-on-close behaviour.
            Cursor = Cursors.WaitCursor;
            //
            startingUp = false;
            //
            progressBar.Value = 0;

            SDModel sd_model = pdMain.loadSimulationModel();

            Cursor = Cursors.Default;

            // A null result means no model was loaded. The dialog then stays open.
            if (sd_model != null)
            {
                Hide();
            }

        }

        


        /// <summary>
        /// Cancel only hides the dialog. The engine's current model is left as it was, and
        /// startingUp is not cleared.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }



        /// <summary>
        /// This handler runs when the window itself is closed. The application exits only while
        /// still starting up, while the engine's current model is still a new one, and when the
        /// close was not caused by Application.Exit.
        /// </summary>
        private void SDUI_ModelSelector_FormClosing(object sender, FormClosingEventArgs e)
        {
            SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);
            //
            // As on the main form, the closing that Application.Exit repeats ends here on Mono.
            if (startingUp && SDEngine.sdModel.isNewSDModel && e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // Any exception from exiting is swallowed so that form closing still finishes.
                try { pdMain.ExitPDApplication(); } catch (Exception) { }
            }
        }


        /// <summary>
        /// The article logo shows the privacy tooltip under the conditions in
        /// showPerfectPrivacyToolTip.
        /// </summary>
        private void picbox_dna_icon_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            showPerfectPrivacyToolTip(ui1st_dna_logo_article, "Article of the Month");
        }
        private void picbox_dna_icon_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            // Deactivating the tooltip hides it as soon as the pointer leaves. showToolTipText
            // turns it on again on the next hover.
            toolTip.Active = false;
        }
        private void ui1st_dna_article_Click(object sender, EventArgs e)
        {
            if (!SDSettings.PerfectPrivacy)
            {
                // The article opens only after the first startup or once more than two are counted
                // today. Each hover over either link icon raises that count.
                if (SDSettings.uiSystemStartups > 1 || SDSettings.uiSystemSimulationsToday > 2) 
                { pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/2024/05/07/a-proclamation-for-democracy-and-tolerance/"); }
            }
        }

        private void uiHelp_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            showPerfectPrivacyToolTip(uiHelp, "Website Help and Documentation");
        }

        private void uiHelp_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            toolTip.Active = false;
        }


        /// <summary>
        /// Unlike the article link, this method opens the documentation page without checking
        /// PerfectPrivacy itself.
        /// </summary>
        private void uiHelp_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/creating-your-first-business-plan-calculator-with-cymenix/");
            Cursor = Cursors.Default;
        }
        //
        //
        //
        public void initToolTip()
        {
            toolTip.Active = false;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.IsBalloon = false;
            // The delays match the designer values. An AutoPopDelay of 7500 is also
            // showToolTipText's default display time.
            toolTip.AutoPopDelay = 7500;
            toolTip.InitialDelay = 750;
            toolTip.ReshowDelay = 750;
            toolTip.ShowAlways = true;
            // The form-wide tip is set here but stays inactive until showToolTipText turns it on.
            toolTip.SetToolTip(this, "Welcome to CymeNix, Young Modeler.");
            toolTip.ToolTipTitle = uiWindowTitle;
        }

        /// <summary>
        /// The tooltip is reinitialised on each call, so any earlier title, delays and active state
        /// are reset before this text is shown.
        /// </summary>
        public virtual void showToolTipText(Control sender, string ttip_header, string ttip_text, int msec=7500)
        {
            initToolTip();

            // The blank lines above and below pad the text inside the tip.
            ttip_text = Environment.NewLine + ttip_text + Environment.NewLine;
            toolTip.Active = true;
            // SetToolTip registers the text for later hovers, while Show displays it at once for
            // msec milliseconds at the offset computed below.
            toolTip.SetToolTip(sender, ttip_text);
            toolTip.ToolTipTitle = ttip_header;
            // The smaller side is used for both offsets. On an 18 x 18 icon the tip opens at (18,
            // 18), the bottom-right corner.
            int w = Math.Min(sender.Width, sender.Height);
            toolTip.Show(ttip_text, sender, new Point(w, w), msec);
        }

        private  void showPerfectPrivacyToolTip(Control sender, string item_text)
        {
            // The daily count is raised after this block on every call, even in Perfect Privacy
            // mode. For example, on a first run with the count at 0, hovers see counts 0, 1, 2 and
            // 3 and show the tip, and the fifth sees 4 and does not. After three hovers the count
            // is 3, which is above 2, so the article link opens.
            if (!SDSettings.PerfectPrivacy)
            {
                // The tooltip shows when showToolTipsOnClick is set, or during the first three
                // startups while the count is at most 3.
                if (SDSettings.showToolTipsOnClick ||
                    (SDSettings.uiSystemStartups <= 3 && SDSettings.uiSystemSimulationsToday <= 3))
                {
                    // A display time of 24000 ms keeps this long text up for 24 seconds instead of
                    // the 7500 ms default.
                    showToolTipText(sender,
                        "Transparency. Home and Family. chance. and Participation. our values.",
                        "This function will call the " + item_text + " on the CymeNix Website." + Environment.NewLine + Environment.NewLine
                        //
                        + "In Perfect Privacy Mode, not even the Website documentation can be called (undetectability)." + Environment.NewLine
                        + "All Simulation Models for Calculations in (x/y/t) will work allright in Perfect Privacy, for you." + Environment.NewLine + Environment.NewLine
                        //
                        + "Since we guarantee your Privacy Protection, see Options/Settings dialog for appropriate settings." + Environment.NewLine
                        + "No data gathering, no Adware, no Spyware, no Server behind you. So you can plan secretly and safe." + Environment.NewLine + Environment.NewLine
                        //
                        + "That's how we create Trustworthyness, in being upright, righteous, and relatively poor people, self." + Environment.NewLine
                        + "In creating, in gathering a small set fine, decent values, of virtues along our reference models," + Environment.NewLine
                        + "we see ourselves as an honorable Craftsman and family, before the Law here at the Teutoburg Forest." + Environment.NewLine + Environment.NewLine
                        //
                        + "From 2o24.o5.o1, CymeNix shows the Reichstag in Berlin, Germany Logo, to celebrate" + Environment.NewLine
                        + "the 75th anniversary of The Federal Republic of Germany, in a memory of World War II, in decency."
                        + Environment.NewLine + Environment.NewLine
                        //
                        + "To make good for any eventual harm, resulting from wrong calculation & programmer fault, from May 2o24," + Environment.NewLine
                        + "our general liability shall be 75 € (Freeware), as a bug bounty, and 748 € (paid) before Law in Court." + Environment.NewLine + Environment.NewLine
                        //
                        + "Please note that in defending this work, we've got AGB, Terms and Conditions just to protect our family." + Environment.NewLine
                        + "Following the famous 'in dubio pro reo' clause of justice, these will activate selves in case of Threat." + Environment.NewLine + Environment.NewLine
                        //
                        + "Please feel at Home and use our Products for your own Purpose, under your own Responsibility, before the Law.",
                        //
                        24000
                        );
                }
            }
            //    
            SDSettings.uiSystemSimulationsToday++;
        }
        //
        //
        //
        protected override void Dispose(bool disposing)
        {
            // The designer created the tooltip with the components container, so disposing the
            // container also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private System.Windows.Forms.ComboBox comboBoxSimulationModels;
        private System.Windows.Forms.Label labelSelectSimulationModel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.Label labelPromoCode;
        private System.Windows.Forms.TextBox textboxPromoCode;
        private System.Windows.Forms.Button buttonActivatePromoCode;
        private TextBox textboxModelDescription;
        private PictureBox ui1st_dna_logo_article;
        private System.Windows.Forms.Button buttonLoadFile;
        private PictureBox uiHelp;
        protected PictureBox uiPencil;
        private ToolTip toolTip;
        protected PictureBox uiTextOK;
        protected PictureBox uiCancel;

        /// <summary>
        /// This builds the designer layout for a 700 x 457 client area at 96 DPI. ShowDialog sets
        /// the window size itself, the placeholder description text is replaced there, and the
        /// hidden activate button is reset by setPromoCodeFieldVisibility.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_ModelSelector));
            comboBoxSimulationModels = new System.Windows.Forms.ComboBox();
            labelSelectSimulationModel = new System.Windows.Forms.Label();
            progressBar = new System.Windows.Forms.ProgressBar();
            buttonOK = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            labelProgress = new System.Windows.Forms.Label();
            labelPromoCode = new System.Windows.Forms.Label();
            textboxPromoCode = new System.Windows.Forms.TextBox();
            buttonActivatePromoCode = new System.Windows.Forms.Button();
            textboxModelDescription = new System.Windows.Forms.TextBox();
            buttonLoadFile = new System.Windows.Forms.Button();
            uiHelp = new System.Windows.Forms.PictureBox();
            ui1st_dna_logo_article = new System.Windows.Forms.PictureBox();
            uiPencil = new System.Windows.Forms.PictureBox();
            toolTip = new System.Windows.Forms.ToolTip(components);
            uiTextOK = new System.Windows.Forms.PictureBox();
            uiCancel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)uiHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ui1st_dna_logo_article).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiPencil).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiTextOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiCancel).BeginInit();
            SuspendLayout();
            // 
            // comboBoxSimulationModels
            // 
            comboBoxSimulationModels.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxSimulationModels.BackColor = System.Drawing.Color.Gainsboro;
            comboBoxSimulationModels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSimulationModels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBoxSimulationModels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            comboBoxSimulationModels.FormattingEnabled = true;
            comboBoxSimulationModels.Location = new System.Drawing.Point(156, 100);
            comboBoxSimulationModels.Name = "comboBoxSimulationModels";
            comboBoxSimulationModels.Size = new System.Drawing.Size(380, 21);
            comboBoxSimulationModels.TabIndex = 0;
            comboBoxSimulationModels.SelectedIndexChanged += comboBoxSimulationModels_SelectedIndexChanged;
            // 
            // labelSelectSimulationModel
            // 
            labelSelectSimulationModel.AutoSize = true;
            labelSelectSimulationModel.Location = new System.Drawing.Point(156, 83);
            labelSelectSimulationModel.Name = "labelSelectSimulationModel";
            labelSelectSimulationModel.Size = new System.Drawing.Size(121, 13);
            labelSelectSimulationModel.TabIndex = 1;
            labelSelectSimulationModel.Text = "select Simulation Model:";
            // 
            // progressBar
            // 
            progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar.BackColor = System.Drawing.Color.Gainsboro;
            progressBar.ForeColor = System.Drawing.Color.FromArgb(24, 172, 0);
            progressBar.Location = new System.Drawing.Point(20, 404);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(660, 10);
            progressBar.TabIndex = 2;
            // 
            // buttonOK
            // 
            buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonOK.BackColor = System.Drawing.Color.LightGray;
            buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            buttonOK.ForeColor = System.Drawing.Color.FromArgb(16, 12, 36);
            buttonOK.Location = new System.Drawing.Point(48, 426);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(120, 24);
            buttonOK.TabIndex = 3;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = false;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonCancel.BackColor = System.Drawing.Color.LightGray;
            buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            buttonCancel.ForeColor = System.Drawing.Color.FromArgb(16, 12, 36);
            buttonCancel.Location = new System.Drawing.Point(534, 426);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(120, 24);
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = false;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // labelProgress
            // 
            labelProgress.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelProgress.AutoSize = true;
            labelProgress.Location = new System.Drawing.Point(20, 387);
            labelProgress.Name = "labelProgress";
            labelProgress.Size = new System.Drawing.Size(51, 13);
            labelProgress.TabIndex = 5;
            labelProgress.Text = "Progress:";
            // 
            // labelPromoCode
            // 
            labelPromoCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelPromoCode.AutoSize = true;
            labelPromoCode.Location = new System.Drawing.Point(156, 351);
            labelPromoCode.Name = "labelPromoCode";
            labelPromoCode.Size = new System.Drawing.Size(68, 13);
            labelPromoCode.TabIndex = 6;
            labelPromoCode.Text = "Promo Code:";
            // 
            // textboxPromoCode
            // 
            textboxPromoCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            textboxPromoCode.BackColor = System.Drawing.Color.Gainsboro;
            textboxPromoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            textboxPromoCode.ForeColor = System.Drawing.Color.FromArgb(240, 192, 0);
            textboxPromoCode.Location = new System.Drawing.Point(156, 367);
            textboxPromoCode.Name = "textboxPromoCode";
            textboxPromoCode.Size = new System.Drawing.Size(256, 20);
            textboxPromoCode.TabIndex = 7;
            textboxPromoCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textboxPromoCode.KeyPress += textboxPremiumCode_KeyPress;
            // 
            // buttonActivatePromoCode
            // 
            buttonActivatePromoCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonActivatePromoCode.BackColor = System.Drawing.Color.LightGray;
            buttonActivatePromoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            buttonActivatePromoCode.ForeColor = System.Drawing.Color.FromArgb(16, 12, 36);
            buttonActivatePromoCode.Location = new System.Drawing.Point(416, 365);
            buttonActivatePromoCode.Name = "buttonActivatePromoCode";
            buttonActivatePromoCode.Size = new System.Drawing.Size(120, 24);
            buttonActivatePromoCode.TabIndex = 8;
            buttonActivatePromoCode.Text = "activate";
            buttonActivatePromoCode.UseVisualStyleBackColor = false;
            buttonActivatePromoCode.Visible = false;
            buttonActivatePromoCode.Click += buttonActivatePremiumCode_Click;
            // 
            // textboxModelDescription
            // 
            textboxModelDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textboxModelDescription.BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            textboxModelDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textboxModelDescription.Font = new System.Drawing.Font("Century Schoolbook", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            textboxModelDescription.ForeColor = System.Drawing.Color.Gainsboro;
            textboxModelDescription.Location = new System.Drawing.Point(6, 128);
            textboxModelDescription.Multiline = true;
            textboxModelDescription.Name = "textboxModelDescription";
            textboxModelDescription.ReadOnly = true;
            textboxModelDescription.Size = new System.Drawing.Size(689, 212);
            textboxModelDescription.TabIndex = 9;
            textboxModelDescription.Text = "Hello, World!";
            // 
            // buttonLoadFile
            // 
            buttonLoadFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonLoadFile.BackColor = System.Drawing.Color.LightGray;
            buttonLoadFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            buttonLoadFile.ForeColor = System.Drawing.Color.FromArgb(16, 12, 36);
            buttonLoadFile.Location = new System.Drawing.Point(292, 426);
            buttonLoadFile.Name = "buttonLoadFile";
            buttonLoadFile.Size = new System.Drawing.Size(120, 24);
            buttonLoadFile.TabIndex = 11;
            buttonLoadFile.Text = "Load File...";
            buttonLoadFile.UseVisualStyleBackColor = false;
            buttonLoadFile.Click += buttonLoadFile_Click;
            // 
            // uiHelp
            // 
            uiHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiHelp.Image = (System.Drawing.Image)resources.GetObject("uiHelp.Image");
            uiHelp.InitialImage = (System.Drawing.Image)resources.GetObject("uiHelp.InitialImage");
            uiHelp.Location = new System.Drawing.Point(636, 40);
            uiHelp.Name = "uiHelp";
            uiHelp.Size = new System.Drawing.Size(18, 18);
            uiHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            uiHelp.TabIndex = 60;
            uiHelp.TabStop = false;
            uiHelp.Click += uiHelp_Click;
            uiHelp.MouseEnter += uiHelp_MouseEnter;
            uiHelp.MouseLeave += uiHelp_MouseLeave;
            // 
            // ui1st_dna_logo_article
            // 
            ui1st_dna_logo_article.Image = (System.Drawing.Image)resources.GetObject("ui1st_dna_logo_article.Image");
            ui1st_dna_logo_article.InitialImage = (System.Drawing.Image)resources.GetObject("ui1st_dna_logo_article.InitialImage");
            ui1st_dna_logo_article.Location = new System.Drawing.Point(328, 24);
            ui1st_dna_logo_article.Name = "ui1st_dna_logo_article";
            ui1st_dna_logo_article.Size = new System.Drawing.Size(48, 48);
            ui1st_dna_logo_article.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            ui1st_dna_logo_article.TabIndex = 10;
            ui1st_dna_logo_article.TabStop = false;
            ui1st_dna_logo_article.Click += ui1st_dna_article_Click;
            ui1st_dna_logo_article.MouseEnter += picbox_dna_icon_MouseEnter;
            ui1st_dna_logo_article.MouseLeave += picbox_dna_icon_MouseLeave;
            // 
            // uiPencil
            // 
            uiPencil.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            uiPencil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            uiPencil.Image = (System.Drawing.Image)resources.GetObject("uiPencil.Image");
            uiPencil.InitialImage = (System.Drawing.Image)resources.GetObject("uiPencil.InitialImage");
            uiPencil.Location = new System.Drawing.Point(676, 130);
            uiPencil.Name = "uiPencil";
            uiPencil.Size = new System.Drawing.Size(18, 18);
            uiPencil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            uiPencil.TabIndex = 62;
            uiPencil.TabStop = false;
            uiPencil.Click += pencilModelDescription_Click;
            uiPencil.MouseEnter += pencilModelDescription_MouseEnter;
            uiPencil.MouseLeave += pencilModelDescription_MouseLeave;
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 750;
            toolTip.AutoPopDelay = 7500;
            toolTip.InitialDelay = 750;
            toolTip.ReshowDelay = 750;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            // 
            // uiTextOK
            // 
            uiTextOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            uiTextOK.Image = Resources.ok_icon_dark_64x64;
            uiTextOK.InitialImage = Resources.ok_icon_dark_64x64;
            uiTextOK.Location = new System.Drawing.Point(676, 321);
            uiTextOK.Name = "uiTextOK";
            uiTextOK.Size = new System.Drawing.Size(18, 18);
            uiTextOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            uiTextOK.TabIndex = 63;
            uiTextOK.TabStop = false;
            uiTextOK.Click += uiCheckOK_Click;
            uiTextOK.MouseEnter += uiCheckOK_MouseEnter;
            uiTextOK.MouseLeave += uiCheckOK_MouseLeave;
            // 
            // uiCancel
            // 
            uiCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            uiCancel.Image = Resources.cancel_icon_dark_64x64;
            uiCancel.InitialImage = Resources.cancel_icon_dark_64x64;
            uiCancel.Location = new System.Drawing.Point(656, 321);
            uiCancel.Name = "uiCancel";
            uiCancel.Size = new System.Drawing.Size(18, 18);
            uiCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            uiCancel.TabIndex = 64;
            uiCancel.TabStop = false;
            uiCancel.Click += uiCancel_Click;
            uiCancel.MouseEnter += uiCancel_MouseEnter;
            uiCancel.MouseLeave += uiCancel_MouseLeave;
            // 
            // SDUI_ModelSelector
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            ClientSize = new System.Drawing.Size(700, 457);
            Controls.Add(uiPencil);
            Controls.Add(uiTextOK);
            Controls.Add(uiCancel);
            Controls.Add(textboxModelDescription);
            Controls.Add(buttonCancel);
            Controls.Add(buttonLoadFile);
            Controls.Add(buttonOK);
            Controls.Add(comboBoxSimulationModels);
            Controls.Add(buttonActivatePromoCode);
            Controls.Add(textboxPromoCode);
            Controls.Add(progressBar);
            Controls.Add(uiHelp);
            Controls.Add(ui1st_dna_logo_article);
            Controls.Add(labelPromoCode);
            Controls.Add(labelProgress);
            Controls.Add(labelSelectSimulationModel);
            ForeColor = System.Drawing.Color.Gainsboro;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(560, 400);
            Name = "SDUI_ModelSelector";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Load Simulation Model...";
            FormClosing += SDUI_ModelSelector_FormClosing;
            Resize += SDUI_ModelSelector_Resize;
            ((System.ComponentModel.ISupportInitialize)uiHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)ui1st_dna_logo_article).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiPencil).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiTextOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiCancel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// This hides Form.ShowDialog. A call through a Form-typed reference goes to the base
        /// method and skips the list refill and sizing.
        /// </summary>
        public void ShowDialog()
        {
            // This is set again because the previous opening left it false. Without it,
            // Items.Clear and the Text assignment below would load a header image for each change.
            suppressEvents = true;

            progressBar.Value = 0;
            Text = uiWindowTitle;
            StartPosition = FormStartPosition.CenterParent;
            // The size scales from a 96 DPI base. Casting AutoScaleDimensions to int drops
            // fractions, and the multiply comes before the divide. At 96 the width is 716; at 144
            // it is 716 * 144 / 96 = 1074.
            Width = 716 * (int)AutoScaleDimensions.Width / 96;
            // Only the 212-pixel description area scales; the 284-pixel remainder does not. At 96
            // the height is 496; at 144 it is 284 + 318 = 602.
            Height = 284 + 212 * (int)AutoScaleDimensions.Height / 96;
            //
            setPromoCodeFieldVisibility();

            textboxModelDescription.Text = "";
            textboxModelDescription.ReadOnly = true;
            //
            comboBoxSimulationModels.Items.Clear();
            //
            for (int i=0; i<SDEngine.sdModels.Count; i++)
            {
                // Models whose language is not supported are left out, so the list can be shorter
                // than SDEngine.sdModels.
                SDModel sd_model = SDEngine.sdModels[i];
                //
                if (SDSettings.uiLanguageSupported(sd_model.uiLanguage))
                {
                    comboBoxSimulationModels.Items.Add(sd_model.uiTitle);
                }
            }
            //
            int index = comboBoxSimulationModels.Items.IndexOf(Settings.Default.Main_ModelName);
            // The saved name is used when it is in the filtered list; otherwise the engine's
            // current model title is used. On a DropDownList combo box, setting Text selects the
            // item with that text.
            comboBoxSimulationModels.Text = index >= 0 ? 
                Settings.Default.Main_ModelName : SDEngine.sdModel.uiTitle;
            //
            SDModel selected_sd_model = SDEngine.getSDModelByTitle(comboBoxSimulationModels.Text);

             // #0 Freeware intro
            uiPencil.Visible = SDSettings.SDSharewareOrUp;
            // The edit icons show only in shareware mode or above. In freeware mode the
            // description is shown read-only, with no icon to unlock it.
            uiCancel.Visible = SDSettings.SDSharewareOrUp;
            uiTextOK.Visible = SDSettings.SDSharewareOrUp;
            //
            textboxModelDescription.Text = selected_sd_model.uiModelDescription;      
            // 
            buttonLoadFile.Left                     = (buttonOK.Right  + (buttonCancel.Left - buttonOK.Right) / 2)     - buttonLoadFile.Width/2;
            //
            //
            pdMain.loadHeaderImage(selected_sd_model.uiHeaderFilename);
            //
            suppressEvents = false;
            // The dialog is brought forward and activated before the modal loop starts so it
            // appears above the main form.
            BringToFront();
            Activate();
            // base.ShowDialog blocks until one of the handlers above hides the dialog or the
            // window is closed.
            base.ShowDialog();
            // The selector ends by hiding itself; Mono then leaves the forms that ShowDialog
            // disabled still disabled, so they are enabled again here.
            foreach (Form form in Application.OpenForms) form.Enabled = true;
        }
    }

}
