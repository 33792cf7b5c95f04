using CymeNix.SDCEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace CymeNix.SDUIElements
{
    /// <summary>
    /// Provides a UserControl element with a two-rows timeseries table for displaying two Values concurently.
    /// </summary>
    [global::System.Serializable]
    [ToolboxBitmap(typeof(SDUIElements.SDUI_SDDetailValuesTable), "Bitmaps.SDUI_DetailValueTable")]
    public class SDUI_SDDetailValuesTable : UserControl
    {
        protected SDUI_Value uiValue1;
        protected SDUI_Value uiValue2;

        protected List<Label> uiTimeTexts;
        protected List<TextBox> uiValue1Texts;
        protected List<TextBox> uiValue2Texts;

        public bool Minimized { get; private set; }
        public bool Maximized { get => !Minimized; private set => Minimized = !value; }

        protected int maxHeight;

        protected Font stdFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        protected Font boldFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);

        // Event delegation.
        public event EventHandler UIV_TimeUpdated;                   // Notify model of the Time change.
        public event EventHandler UIV_InputValueChanged;             // Notify model of the Value change.
        public event EventHandler UIV_DetailValueTable_Resized;      // Notify rest of UI that the DetailValueTable has been minimized/maximized.

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public SDUI_SDDetailValuesTable()
        {
            InitializeComponent();
            uiValue1 = new SDUI_TargetValue();
            uiValue2 = new SDUI_TargetValue();

            uiTimeTexts = new List<Label>(SDTime.T_Size);
            uiValue1Texts = new List<TextBox>(SDTime.T_Size);
            uiValue2Texts = new List<TextBox>(SDTime.T_Size);

            // The designer height is taken as the expanded height that maximizePanel returns to
            // later.
            maxHeight = this.Height;
            Minimized = false;
        }

        /// <summary>
        /// Class method that initializes the object's values. 
        /// </summary>
        public void init()
        {
            SuspendLayout();
            groupBox.SuspendLayout();
            innerPanel.SuspendLayout();

            if (Maximized)
                Height = 88 * (int)AutoScaleDimensions.Height / 96;     // Reset to original size and by default in Maximized mode.

            uiValue1 = new SDUI_TargetValue();
            uiValue2 = new SDUI_TargetValue();

            uiColorSymbol1.init(uiValue1.sdV);
            uiColorSymbol2.init(uiValue2.sdV);

            // LayoutProportions ==>
            Size standardPictureButtonSize = new TextBox().Height <= 24 ? new Size(18, 18) : new Size(21, 21);   // uiColorSymbol1 and uiColorSymbol2 resize.
            uiColorSymbol1.Size = standardPictureButtonSize;
            uiColorSymbol2.Size = standardPictureButtonSize;

            uiColorSymbol1.Location = new Point(2, 8);              // By default set to the top.
            // The second symbol sits one TextBox height below the first, in line with the second
            // row of value boxes.
            uiColorSymbol2.Location = new Point(2, new TextBox().Height + 7);             // By default set below the first Value.
            // <== LayoutProportions

            uiTimeTexts.Clear();
            uiValue1Texts.Clear();
            uiValue2Texts.Clear();
            // AutoScroll is turned off while the panel is cleared and refilled, then turned back
            // on. This avoids scroll recalculation for every removed and added control.
            innerPanel.AutoScroll = false;
            // Clearing also removes the color symbols, so they are added back first. Otherwise
            // only the time labels and value boxes would be left in the panel.
            innerPanel.Controls.Clear();
            innerPanel.Controls.Add(uiColorSymbol1);             // Add the color symbols to the Panel.
            innerPanel.Controls.Add(uiColorSymbol2);
            innerPanel.AutoScroll = true;

            /*
             Time Frames (from left):       [uiColorSymbol1, uiColorSymbol2, __ 00 __ 1 __ 2 __ 3 ... _MAX_ ]
            */
            const int textLocY1 = 7;                  // Y location offset for the top row.
            int textLocY2;                            // Y location offset for the middle row depending on the TextBox height.

            int leftMargin = uiColorSymbol1.Right + 4;
            // Each step takes 78 pixels: a 76-pixel box plus a 2-pixel gap. For example, step 3
            // begins at leftMargin + 234.
            int tdist = 78;              // Time-distance -- make sure fits MAX_T (9999) values as well.

            for (int t = SDTime.T_Min; t <= SDTime.T_Max; t++)
            {
                Label timeLBL = new Label();
                timeLBL.AutoSize = false;
                timeLBL.BackColor = SDSettings.stdDarkColor;
                timeLBL.BorderStyle = BorderStyle.FixedSingle;
                timeLBL.Font = new Font("Microsoft Sans Serif", 5.75F, FontStyle.Regular, GraphicsUnit.Point);
                timeLBL.ForeColor = SDSettings.stdLightColor;
                // The label is offset 28 pixels to sit roughly centered above its 76-pixel value
                // boxes. At y 0 it overlaps the top edge of the first row, which is why it is
                // brought to the front.
                timeLBL.Location = new Point(leftMargin + 28 + tdist * t, 0);
                timeLBL.Size = ((new TextBox()).Height <= 24 ? new Size(20, 11) : new Size(26, 15));
                // Center the text and try to incorporate the size available. For one digit numbers have extra space around them.
                timeLBL.Text = t.ToString();
                timeLBL.TextAlign = ContentAlignment.MiddleCenter;

                TextBox uiValueText1 = new TextBox();
                uiValueText1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                uiValueText1.BorderStyle = BorderStyle.Fixed3D;
                uiValueText1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
                uiValueText1.Location = new Point(leftMargin + tdist * t, textLocY1);
                uiValueText1.MaxLength = 48;
                uiValueText1.Name = "uiValueText " + t.ToString();
                uiValueText1.ReadOnly = true;
                uiValueText1.Size = new Size(76, 20);
                uiValueText1.Text = "-/-";
                uiValueText1.TextAlign = HorizontalAlignment.Center;
                uiValueText1.ForeColor = SDSettings.stdTextForeColor;
                uiValueText1.BackColor = SDSettings.stdGreyOutColor;
                uiValueText1.KeyPress += new KeyPressEventHandler(uiText_KeyPress);
                uiValueText1.Validating += new CancelEventHandler(uiText_Validating);

                TextBox uiValueText2 = new TextBox();
                uiValueText2.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                uiValueText2.BorderStyle = BorderStyle.Fixed3D;
                uiValueText2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
                // The second row follows the actual height of the first box rather than its
                // nominal 20 pixels, so the rows stay apart under font scaling.
                textLocY2 = textLocY1 + uiValueText1.Height + 2;
                uiValueText2.Location = new Point(leftMargin + tdist * t, textLocY2);
                uiValueText2.MaxLength = 48;
                // Both boxes of a step share this name, so code must find them through the lists
                // by index and not by Name.
                uiValueText2.Name = "uiValueText " + t.ToString();
                uiValueText2.ReadOnly = true;
                uiValueText2.Size = new Size(76, 20);
                uiValueText2.Text = "-/-";
                uiValueText2.TextAlign = HorizontalAlignment.Center;
                uiValueText2.ForeColor = SDSettings.stdTextForeColor;
                uiValueText2.BackColor = SDSettings.stdGreyOutColor;
                uiValueText2.KeyPress += new KeyPressEventHandler(uiText_KeyPress);
                uiValueText2.Validating += new CancelEventHandler(uiText_Validating);

                uiTimeTexts.Add(timeLBL);
                uiValue1Texts.Add(uiValueText1);
                uiValue2Texts.Add(uiValueText2);
                innerPanel.Controls.Add(timeLBL);
                innerPanel.Controls.Add(uiValueText1);
                innerPanel.Controls.Add(uiValueText2);
                timeLBL.BringToFront();
            }

            // Styles are applied after all controls exist, so the new labels and boxes take the
            // current theme and the visible state of the symbols.
            updateUITheme();              // Read settings from the SDSettings object to create the right style for the current theme.

            innerPanel.ResumeLayout(true);
            groupBox.ResumeLayout(true);
            ResumeLayout(true);
        }

        /// <summary>
        /// Class method to add a SDUI_Value to the uiValues list and display with a color symbol in the table with their respective value for the current time step T.
        /// If the SDUI_Value is already in the table it will simply refresh its display.
        /// </summary>
        /// <param name="uiv"></param>
        public void activateUI(SDUI_Value uiv)
        {
            // Activation and refresh follow the same path. A value that is already shown matches
            // neither replacement branch in updateUI and is only redrawn.
            updateUI(uiv);
        }

        /// <summary>
        /// Class method to display the list of currently activated SDUI_Value objects.
        /// </summary>
        public void updateUI(SDUI_Value uiv)
        {
            innerPanel.SuspendLayout();
            groupBox.SuspendLayout();
            SuspendLayout();

            // Set the first and second Value Objects and assigned color symbol. The value already
            // in the second slot stays there when the first is empty.
            if (SDValue.isNoValue(uiValue1.sdV.cvt) && uiv != uiValue2)
            {
                uiValue1 = uiv;
                uiColorSymbol1.init(uiv.sdV);
                uiColorSymbol1.Visible = Maximized;
            }
            else if (SDValue.isNoValue(uiValue2.sdV.cvt) && uiv != uiValue1)
            {
                uiValue2 = uiv;
                uiColorSymbol2.init(uiv.sdV);
                uiColorSymbol2.Visible = Maximized;
            }
            else if (uiv != uiValue1 && uiv != uiValue2)        // The table has two active values already... so replace the old with the new one.
            {
                // With both slots taken by other values, slot 2 moves up to slot 1 and the new
                // value takes slot 2. The oldest shown value is dropped, so the panel always keeps
                // the two most recently activated values.
                uiValue1 = uiValue2;
                uiColorSymbol1.init(uiValue2.sdV);
                uiColorSymbol1.Visible = Maximized;
                uiValue2 = uiv;
                uiColorSymbol2.init(uiv.sdV);
                uiColorSymbol2.Visible = Maximized;
            }

            // A hidden symbol (panel minimized) is not redrawn here. updateUITheme shows the
            // symbols again when needed.
            if (uiColorSymbol1.Visible)
                uiColorSymbol1.updateUI();
            if (uiColorSymbol2.Visible)
                uiColorSymbol2.updateUI();

            // Update the Time and Value number of the uiValue1 and the uiValue2.
            // Time.
            for (int t = 0; t <= SDTime.T_Max && t < uiTimeTexts.Count; t++)
            {
                uiTimeTexts[t].BackColor = SDSettings.stdDarkColor;
                uiTimeTexts[t].ForeColor = SDSettings.stdLightColor;
                uiTimeTexts[t].Text = t.ToString();
            }
            // Values.
            for (int t = 0; t <= SDTime.T_Max && t < uiValue1Texts.Count; t++)
            {
                // Target values are computed and stay read-only and greyed. Only non-target values
                // become editable, and uiText_Validating further limits edits to input values.
                uiValue1Texts[t].BackColor = uiValue1.sdV.isTargetKind ? SDSettings.stdGreyOutColor : SDSettings.stdTextBackColor;
                uiValue1Texts[t].ForeColor = SDSettings.stdTextForeColor;
                uiValue1Texts[t].Text = uiValue1.sdV.cvstr(t);                       // Make sure we select the visible part of the decimal number.
                uiValue1Texts[t].ReadOnly = uiValue1.sdV.isTargetKind;
            }
            for (int t = 0; t <= SDTime.T_Max && t < uiValue2Texts.Count; t++)
            {
                uiValue2Texts[t].BackColor = uiValue2.sdV.isTargetKind ? SDSettings.stdGreyOutColor : SDSettings.stdTextBackColor;
                uiValue2Texts[t].ForeColor = SDSettings.stdTextForeColor;
                uiValue2Texts[t].Text = uiValue2.sdV.cvstr(t);                       // Make sure we select the visible part of the decimal number.
                uiValue2Texts[t].ReadOnly = uiValue2.sdV.isTargetKind;
            }

            // Mark the first row uiValueList[0] (a static time slider bar) in reverse mode to symbolize the current SDTime.Tid.
            // Make sure we refresh the whole uiValueList[0] each time the time sync is modified.
            highlightCurrentTimeSymbol();

            innerPanel.ResumeLayout(true);
            groupBox.ResumeLayout();
            ResumeLayout(true);
        }

        /// <summary>
        /// Class method that updates the current time symbol in the time table.
        /// </summary>
        public void highlightCurrentTimeSymbol()
        {
            for (int t = 0; t <= SDTime.T_Max && t < uiTimeTexts.Count; t++)
            {
                uiTimeTexts[t].BackColor = SDSettings.stdDarkColor;
                uiTimeTexts[t].ForeColor = SDSettings.stdLightColor;
                uiTimeTexts[t].Text = t.ToString();

                // The current step is drawn inverted, with light background and dark text. Every
                // other label is reset first, so the previous step loses its mark.
                if (t == SDTime.T)
                    uiTimeTexts[t].BackColor = SDSettings.stdLightColor;
                if (t == SDTime.T)
                    uiTimeTexts[t].ForeColor = SDSettings.stdDarkColor;
            }
        }

        /// <summary>
        /// Class method that updates the look of this control and its child controls to the currently chosen color scheme.
        /// </summary>
        public void updateUITheme()
        {
            BackColor = SDSettings.stdBackColor;
            ForeColor = SDSettings.stdForeColor;

            // NOTE: Selecting the right color scheme for the groupbox control is complicated, because of the dynamic of the different color spaces involved.
            //       Windows.Forms has several subcolors in its design, which is easy to control for the dark color scheme, but inverted light mode are more
            //       arbitrary, because the computation of colors is not mathematically inverting bright color spaces, but under "arbitrary" rules.
            groupBox.BackColor = SDSettings.darkUITheme ? SDSettings.stdBackColor : SDSettings.shadeUIColor(SDSettings.stdBackColor, 5);
            groupBox.ForeColor = SDSettings.stdForeColor;

            innerPanel.BackColor = SDSettings.stdBackColor;
            innerPanel.ForeColor = SDSettings.stdForeColor;

            setHelpIconTitle();

            // The symbols follow the panel state, so changing the theme while minimized keeps them
            // hidden.
            uiColorSymbol1.Visible = Maximized;
            uiColorSymbol2.Visible = Maximized;

            if (SDSettings.darkUITheme)
                uiMinMax.Image = Minimized ? Properties.Resources.p_move_down_dark_64x24 : Properties.Resources.p_move_up_dark_64x24;
            else uiMinMax.Image = Minimized ? Properties.Resources.p_move_down_light_64x24 : Properties.Resources.p_move_up_light_64x24;

            // Time.
            for (int t = 0; t <= SDTime.T_Max && t < uiTimeTexts.Count; t++)
            {
                uiTimeTexts[t].BackColor = SDSettings.stdDarkColor;
                uiTimeTexts[t].ForeColor = SDSettings.stdLightColor;
                uiTimeTexts[t].Text = t.ToString();
            }
            // Values.
            foreach (TextBox ui in uiValue1Texts)
            {
                ui.BackColor = uiValue1.sdV.isTargetKind ? SDSettings.stdGreyOutColor : SDSettings.stdTextBackColor;
                ui.ForeColor =  uiValue1.sdV.isTargetKind ? SDSettings.stdTextForeColor : SDSettings.stdTextForeColor;
            }
            foreach (TextBox ui in uiValue2Texts)
            {
                ui.BackColor = uiValue2.sdV.isTargetKind ? SDSettings.stdGreyOutColor : SDSettings.stdTextBackColor;
                ui.ForeColor = uiValue2.sdV.isTargetKind ? SDSettings.stdTextForeColor : SDSettings.stdTextForeColor;
            }
        }

        /// <summary>
        /// Set or update Help Icons for DetailValueTable.
        /// </summary>
        public void setHelpIconTitle()
        {
            uiHelp.Visible = SDSettings.showHelpIcons;
            uiHelp.Image = SDSettings.darkUITheme ?
                            CymeNix.SDUIElements.Properties.Resources.help_64x64 :
                            CymeNix.SDUIElements.Properties.Resources.help_light_64x64;
            // The leading spaces leave room for the help icon drawn over the start of the group
            // box caption.
            groupBox.Text = (SDSettings.showHelpIcons ? "     " : "") + "Detail Value Table";         // Make room for the help icon.
        }

        /// <summary>
        /// Class method that removes the given SDUI_Value object.
        /// </summary>
        /// <param name="uiv">SDUI_Value to be disabled (removed from display).</param>
        public void removeUIValue(SDUI_Value uiv)
        {
            // Values are matched by their underlying sdV and not by the wrapper, so another
            // SDUI_Value wrapping the same value still removes it.
            if (uiValue1.sdV == uiv.sdV)
            {
                uiValue1 = new SDUI_TargetValue();
                uiColorSymbol1.init(uiValue1.sdV);
                // Passing the blank placeholder refills the emptied slot with itself, which
                // redraws both rows with "no value" text.
                updateUI(uiValue1);     // Update with blank User Values.
            }
            else if (uiValue2.sdV == uiv.sdV)
            {
                uiValue2 = new SDUI_TargetValue();
                uiColorSymbol2.init(uiValue2.sdV);
                updateUI(uiValue2);     // Update with blank User Values.
            }
        }

        /// <summary>
        /// Event handler that determines if user confirmed number input (i.e. with Enter, Tab).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="kpe"></param>
        protected void uiText_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            // A null argument is also treated as a confirmation, so callers can force a commit
            // with a time step by passing null.
            if (kpe == null || kpe.KeyChar == '\t' || kpe.KeyChar == '\r' || kpe.KeyChar == '\n')    // Confirm input.
                uiText_Validating(sender, null);
        }

        /// <summary>
        /// Event handler that receives number input from TextBox object.
        /// </summary>
        /// <param name="uiValueText"></param>
        /// <param name="e"></param>
        protected void uiText_Validating(object sender, CancelEventArgs e)
        {
            // The sender is assumed to be one of the value TextBoxes, because only those have this
            // handler attached. The same handler runs for Validating (e set) and for a confirming
            // key press (e null), and only the key-press path moves the model time.
            TextBox uiText = sender as TextBox;
            double val = SDValue.str2v(uiText.Text);

            // A TextBox in the row of a non-input value exits here without parsing consequences,
            // so target rows stay unchanged even if their ReadOnly flag were cleared.
            if (uiValue1Texts.Contains(uiText))
                if (!(uiValue1.sdV.isInputValue))     // We only allow Input Values to be changed.
                    return;
            if (uiValue2Texts.Contains(uiText))
                if (!(uiValue2.sdV.isInputValue))     // We only allow Input Values to be changed.
                    return;

            // str2v does not throw on bad text; an unparsable or empty string yields a value that
            // fails isValue and falls through to the else branch.
            if (SDValue.isValue(val))           // Value set, update the value in place in the Value object.
            {
                if (uiValue1Texts.Contains(uiText))
                {
                    // The row index equals the time step because init adds exactly one TextBox per
                    // step from T_Min upwards, in order. This holds while T_Min is 0.
                    int t = uiValue1Texts.IndexOf(uiText);
                    uiValue1.sdV.assign(val, t);
                    if (uiValue1.sdV.isInputValue && uiValue1.sdV.mode != SDVMode.free_steps)      // Any explicit input value assignment gets the free_steps (user input) mode, e.g., to distinguish from estimated values.
                        uiValue1.sdV.mode = SDVMode.free_steps;
                    UIV_InputValueChanged?.Invoke(uiValue1, null);              // Notify Model of SDValue change.
                    // During Validating (e != null) only the value is stored. Stepping time there
                    // as well would move the model every time focus left a box.
                    if (e == null)                                              // Only change time when this event handler is activated with e == null.
                    {
                        int tid = uiValue1Texts.IndexOf(uiText);
                        SDEngine.sdModel.stepTime(tid);
                        UIV_TimeUpdated?.Invoke(uiValue1, e);                   // Notify Model of SDTime.Tid change.
                        // Focus wraps to the first step after the last one. For example, with 11
                        // boxes, confirming step 10 selects box (10 + 1) % 11 = 0.
                        uiValue1Texts[(t + 1) % uiValue1Texts.Count].Select();
                    }
                }
                else if (uiValue2Texts.Contains(uiText))
                {
                    int t = uiValue2Texts.IndexOf(uiText);
                    uiValue2.sdV.assign(val, t);
                    if (uiValue2.sdV.isInputValue && uiValue2.sdV.mode != SDVMode.free_steps)      // Any explicit input value assignment gets the free_steps (user input) mode, e.g., to distinguish from estimated values.
                        uiValue2.sdV.mode = SDVMode.free_steps;
                    UIV_InputValueChanged?.Invoke(uiValue2, null);                  // Notify Model of SDValue change.
                    if (e == null)                                              // Only change time when this event handler is activated with e == null.
                    {
                        int tid = uiValue2Texts.IndexOf(uiText);
                        SDEngine.sdModel.stepTime(tid);     // Stepping from the lower uiValue2 does not bring up a new uiValue.
                        UIV_TimeUpdated?.Invoke(uiValue2, e);                       // Notify Model of SDTime.Tid change.
                        uiValue2Texts[(t + 1) % uiValue2Texts.Count].Select();
                    }
                }
            }
            else  // no input or invalid number -- leave as is.
            {
                // When Validating, Cancel keeps focus in the box. On the key-press path there is
                // nothing to cancel, so only the text is selected.
                if (e != null)
                    e.Cancel = true;                    // Make sure we notify an error with the input and select the whole thing for straight overwrite.
                                                        // With no input, don't state an error, just don't do anything with the Value object.
                                                        // Avoids annoying error messages, but still is transparent.
                uiText.SelectAll();
            }
        }

        private void uiHelp_Click(object sender, EventArgs e)
        {
            SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-input-and-target-values/#DetailValueTable");
        }
        private void uiHelp_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void uiHelp_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void uiMinMax_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void uiMinMax_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void uiMinMax_Click(object sender, EventArgs e)
        {
            if (Minimized)
                maximizePanel();
            else minimizePanel();
        }

        /// <summary>
        /// Class method that minimizes the innerPanel in the DetailValueTable (similar to SUI_InfoUnit). 
        /// </summary>
        public void minimizePanel()
        {
            if (Maximized)
            {
                // The DetailValueTable has two modes, one with a fixed height, one with variable height for filling a screen with the OutputValueTable.
                // The SDUI_UnitForm form should thus update appropriately after a minimization. We need to cover two cases c1 and c2:
                //  c1: OutputValueTable above on the SDUI_UnitForm screen (just check if new height adjustments are needed after the minimization of this object)
                //  c2: OutputValueTable below on the SDUI_UnitForm screen (as in c1, and also update the height of the OutputValueTable to fill the screen with this one)
                // When collapsed, only the group box header stays visible, plus a 2-pixel margin
                // below the top of the inner panel.
                int endBottom = innerPanel.Top + 2;
                Height = endBottom;
                innerPanel.Visible = false;                     // Simple minimize methodology for action efficiency.
                uiMinMax.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_down_dark_64x24 : Properties.Resources.p_move_down_light_64x24;
                // Set the mode to Minimized with the new height.
                Minimized = true;
                // Notify the resizing event to the rest of the UI.
                UIV_DetailValueTable_Resized?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Class method that maximizes the innerPanel in the DetailValueTable (similar to SUI_InfoUnit).
        /// </summary>
        public void maximizePanel()
        {
            if (Minimized)
            {
                int endHeight = maxHeight;
                // The panel always returns to the height recorded in the constructor, not to any
                // height set later by resizing.
                Height = endHeight;
                uiMinMax.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_up_dark_64x24 : Properties.Resources.p_move_up_light_64x24;
                innerPanel.Visible = true;
                // Reset the mode to Maximized with the new height.
                Maximized = true;
                // Notify the resizing event to the rest of the UI.
                UIV_DetailValueTable_Resized?.Invoke(this, null);
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                stdFont.Dispose();
                boldFont.Dispose();
            }
            base.Dispose(disposing);
        }
    
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Panel innerPanel;
        private System.Windows.Forms.PictureBox uiHelp;
        protected SDUIElements.SDUI_ColorSymbol uiColorSymbol2;
        protected System.Windows.Forms.PictureBox uiMinMax;
        protected SDUIElements.SDUI_ColorSymbol uiColorSymbol1;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_SDDetailValuesTable));
            uiMinMax = new System.Windows.Forms.PictureBox();
            innerPanel = new System.Windows.Forms.Panel();
            uiColorSymbol2 = new SDUIElements.SDUI_ColorSymbol();
            uiColorSymbol1 = new SDUIElements.SDUI_ColorSymbol();
            groupBox = new System.Windows.Forms.GroupBox();
            uiHelp = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)uiMinMax).BeginInit();
            innerPanel.SuspendLayout();
            groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiHelp).BeginInit();
            SuspendLayout();
            // 
            // uiMinMax
            // 
            uiMinMax.Image = (System.Drawing.Image)resources.GetObject("uiMinMax.Image");
            uiMinMax.InitialImage = (System.Drawing.Image)resources.GetObject("uiMinMax.InitialImage");
            uiMinMax.Location = new System.Drawing.Point(616, 2);
            uiMinMax.Name = "uiMinMax";
            uiMinMax.Size = new System.Drawing.Size(32, 12);
            uiMinMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            uiMinMax.TabIndex = 1;
            uiMinMax.TabStop = false;
            uiMinMax.Click += uiMinMax_Click;
            uiMinMax.MouseEnter += uiMinMax_MouseEnter;
            uiMinMax.MouseLeave += uiMinMax_MouseLeave;
            // 
            // innerPanel
            // 
            innerPanel.AutoScroll = true;
            innerPanel.BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            innerPanel.Controls.Add(uiColorSymbol2);
            innerPanel.Controls.Add(uiColorSymbol1);
            innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            innerPanel.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            innerPanel.Location = new System.Drawing.Point(3, 16);
            innerPanel.Name = "innerPanel";
            innerPanel.Size = new System.Drawing.Size(1274, 69);
            innerPanel.TabIndex = 0;
            // 
            // uiColorSymbol2
            // 
            uiColorSymbol2.BackColor = System.Drawing.Color.FromArgb(0, 0, 48);
            uiColorSymbol2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            uiColorSymbol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            uiColorSymbol2.Location = new System.Drawing.Point(4, 32);
            uiColorSymbol2.Name = "uiColorSymbol2";
            uiColorSymbol2.sdV = null;
            uiColorSymbol2.Size = new System.Drawing.Size(18, 18);
            uiColorSymbol2.TabIndex = 4;
            uiColorSymbol2.Visible = false;
            // 
            // uiColorSymbol1
            // 
            uiColorSymbol1.BackColor = System.Drawing.Color.FromArgb(0, 0, 48);
            uiColorSymbol1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            uiColorSymbol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            uiColorSymbol1.Location = new System.Drawing.Point(4, 10);
            uiColorSymbol1.Name = "uiColorSymbol1";
            uiColorSymbol1.sdV = null;
            uiColorSymbol1.Size = new System.Drawing.Size(18, 18);
            uiColorSymbol1.TabIndex = 3;
            uiColorSymbol1.Visible = false;
            // 
            // groupBox
            // 
            groupBox.BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            groupBox.Controls.Add(uiHelp);
            groupBox.Controls.Add(innerPanel);
            groupBox.Controls.Add(uiMinMax);
            groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            groupBox.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            groupBox.Location = new System.Drawing.Point(0, 0);
            groupBox.Name = "groupBox";
            groupBox.Size = new System.Drawing.Size(1280, 88);
            groupBox.TabIndex = 0;
            groupBox.TabStop = false;
            groupBox.Text = "     Detail Value Table";
            // 
            // uiHelp
            // 
            uiHelp.Image = (System.Drawing.Image)resources.GetObject("uiHelp.Image");
            uiHelp.InitialImage = (System.Drawing.Image)resources.GetObject("uiHelp.InitialImage");
            uiHelp.Location = new System.Drawing.Point(5, 0);
            uiHelp.Name = "uiHelp";
            uiHelp.Size = new System.Drawing.Size(16, 16);
            uiHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            uiHelp.TabIndex = 2;
            uiHelp.TabStop = false;
            uiHelp.Click += uiHelp_Click;
            uiHelp.MouseEnter += uiHelp_MouseEnter;
            uiHelp.MouseLeave += uiHelp_MouseLeave;
            // 
            // SDUI_SDDetailValuesTable
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            Controls.Add(groupBox);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Name = "SDUI_DetailValueTable";
            Size = new System.Drawing.Size(1280, 88);
            ((System.ComponentModel.ISupportInitialize)uiMinMax).EndInit();
            innerPanel.ResumeLayout(false);
            groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiHelp).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
