/*
 * A panel for editing a mode change of one engine input value: it draws the value's curve, a
 * reshaped detail curve and an anchor dot, and offers boxes for the start value, a percent and the
 * anchor value. activateUI or updateUI takes the value, initializes uiValue and detailValue from
 * it, and keeps the passed object itself as origValue. Each accepted box input reshapes
 * detailValue from SDTime.T onward through the mode function and applyDetailMagnification, and
 * then repaints. The check button writes detailValue back into uiValue and origValue and fires the
 * change event, after copying the earlier origValue state into savedValue for cancel. The panel
 * can also collapse to its header, with its bottom edge kept in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CymeNix.SDCEngine;


namespace CymeNix.SDUIElements
{
    // ------------------------------------------------------------------------

    [Serializable]

    [ToolboxBitmap(typeof(SDUI_DetailInputPanel), "Bitmaps.SDUI_DetailInputPanel")]
    public class SDUI_DetailInputPanel : SDUI_ResultGraphPanel
    {
        // ------------------------------------------------------------------------

        // The panel works only with this values, not with the uiHandlingValue and savedValue of the Base class
        //
        protected SDUI_InputValue origValue;            // Original Value as passed from engine UIO
        /// <summary>
        /// Drawn as the dashed reference curve; its changingMode and newMode flags decide which
        /// boxes show and whether box input is accepted at all.
        /// </summary>
        protected SDUI_InputValue uiValue;              // Duplicate of origValue handled and changed online by panel
        /// <summary>
        /// Rewritten from SDTime.T onward by every accepted input; its ref_time and ref_value give
        /// the anchor dot and feed the percent box.
        /// </summary>
        protected SDUI_InputValue detailValue;          // Saved Value with Uncertainties to show as Detail lines
        /// <summary>
        /// Filled on accept with the state origValue had before the accept; cancel restores from it
        /// only when its keyname matches origValue and its mode differs.
        /// </summary>
        protected SDUI_InputValue savedValue;           // Duplicate of UIValue with original mode for Cancel button

        /// <summary>
        /// Raised only in feedback mode, after the model has stepped time at T with the typed
        /// anchor assigned.
        /// </summary>
        public event EventHandler UIV_TimeUpdated;              // Event for Main Panel to update the Lookahead-Part
        /// <summary>
        /// Raised with null args after Height and Top have already changed, so handlers see the new
        /// bounds.
        /// </summary>
        public event EventHandler UIV_DetailInputPanel_Resized; // Event for Main Panel if Panel got minimized and maximized

        // ------------------------------------------------------------------------

        private int origHeight;       // original Size of Panel as designed, to restore after ummimizing
        /// <summary>
        /// Armed after an accepted anchor validation and cleared by refreshTextboxValues and by the
        /// start and percent handlers, so only two anchor validations in a row commit.
        /// </summary>
        private bool accept2ndValue;  // true after a first anchor input, a second one accepts the value

        /// <summary>
        /// The class is Serializable, so each control field is kept out of serialization; the
        /// controls exist only through InitializeComponent.
        /// </summary>
        [NonSerialized]
        private PictureBox uiMinMax;
        [NonSerialized]
        private TextBox uiStartValueBox;
        [NonSerialized]
        private Label uiStartArrowLabel;
        [NonSerialized]
        private Label uiAnchorLabel;
        [NonSerialized]
        private TextBox uiAnchorValueBox;
        [NonSerialized]
        private PictureBox uiCancel;
        [NonSerialized]
        private PictureBox uiCheckOk;
        [NonSerialized]
        private Label uiPercentLabel;
        [NonSerialized]
        private TextBox uiPercentBox;


        // ------------------------------------------------------------------------

        public SDUI_DetailInputPanel()
        {
            // Must run first: it creates every control the lines below and layout_Components
            // touch.
            InitializeComponent();

            // Four separate empty values, so painting and the handlers have objects to read before
            // activateUI supplies real data.
            uiValue = new SDUI_InputValue();
            detailValue = new SDUI_InputValue();
            origValue = new SDUI_InputValue();
            savedValue = new SDUI_InputValue();

            gpix_Toff = 32;

            // Reads the height after InitializeComponent set the size to 364 by 224; maximizePanel
            // returns to exactly this height.
            origHeight = this.Height;
            accept2ndValue = false;

            // hide HoldonLock
            uiHoldonLock.Visible = false;
            // These base-class controls have no role in this panel.
            uiMinMaxMover.Visible = false;
        }

        /// <summary>
        /// (re)initialize UI elements for process control vs process analysis mode
        /// </summary>
        public override void init()
        {
            // Drops all value state and any armed second anchor input; activateUI or updateUI must
            // follow before the panel has data to edit.
            uiValue = new SDUI_InputValue();
            detailValue = new SDUI_InputValue();
            origValue = new SDUI_InputValue();
            savedValue = new SDUI_InputValue();

            // Relaying out here re-hides the unused base controls and places the edit row against
            // the current inner width.
            accept2ndValue = false;

            // hide HoldonLock  ( just make it invisible to avoid scewing the layout )
            //
            layout_Components();
        }

        // ------------------------------------------------------------------------

        public override void setHelpIconTitle()
        {
            // The title gets five leading spaces only while the help icon is visible.
            uiHelpIcon.Visible = SDSettings.showHelpIcons;
            this.groupBox.Text = (SDSettings.showHelpIcons ? "     " : "") + "Detail Input Panel";
        }

        /// <summary>
        /// Places the edit row right to left along the top of the inner panel, each control left of
        /// the previous one. With an inner width of 358: OK at 358-4-18=336, cancel at
        /// 336-4-18=314, matching the designer positions.
        /// </summary>
        private void layout_Components()
        {
            // hide HoldonLock  ( just make it invisible to avoid scewing the layout )
            this.uiHoldonLock.Visible = false;
            this.uiMinMaxMover.Visible = false;

            this.uiCheckOk.Location = new Point(this.innerPanel.Width - 4 - this.uiCheckOk.Width, 0);
            this.uiCancel.Location = new Point(this.uiCheckOk.Left - 4 - this.uiCancel.Width, 0);

            // Labels sit at y 3 and boxes at y 0, which lines up the label text with the box text.
            this.uiAnchorLabel.Location = new Point(this.uiCancel.Left - 4 - this.uiAnchorLabel.Width, 3);
            this.uiAnchorValueBox.Location = new Point(this.uiAnchorLabel.Left - this.uiAnchorValueBox.Width, 0);

            this.uiPercentLabel.Location = new Point(this.uiAnchorValueBox.Left - 4 - this.uiPercentLabel.Width, 3);
            this.uiPercentBox.Location = new Point(this.uiPercentLabel.Left - this.uiPercentBox.Width, 0);

            this.uiStartArrowLabel.Location = new Point(this.uiPercentBox.Left - this.uiStartArrowLabel.Width, 3);
            this.uiStartValueBox.Location = new Point(this.uiStartArrowLabel.Left - 1 - this.uiStartValueBox.Width, 0);
        }

        // ------------------------------------------------------------------------

        /// <summary>
        /// (re)initialize UI elements, if Theme Light or Dark changes
        /// </summary>
        public override void updateUITheme()
        {
            // The base call runs first, so the colors set below override whatever it applies to
            // these controls.
            base.updateUITheme();

            this.uiStartArrowLabel.BackColor = SDSettings.stdBackColor;
            this.uiStartArrowLabel.ForeColor = SDSettings.stdForeColor;

            this.uiAnchorLabel.BackColor = SDSettings.stdBackColor;
            this.uiAnchorLabel.ForeColor = SDSettings.stdForeColor;

            this.uiStartValueBox.ForeColor = SDSettings.stdTextForeColor;
            this.uiStartValueBox.BackColor = SDSettings.stdTextBackColor;

            this.uiAnchorValueBox.ForeColor = SDSettings.stdTextForeColor;
            this.uiAnchorValueBox.BackColor = SDSettings.stdTextBackColor;

            this.uiPercentBox.ForeColor = SDSettings.stdTextForeColor;
            this.uiPercentBox.BackColor = SDSettings.stdTextBackColor;

            // The idle OK image depends on the theme, so the icons must be picked again.
            updateAcceptIcons();

            // The arrow points up while collapsed (expand) and down while expanded (collapse).
            if (SDSettings.darkUITheme)
                uiMinMax.Image = this.Minimized ? Properties.Resources.p_move_up_dark_64x24 : Properties.Resources.p_move_down_dark_64x24;
            else
                uiMinMax.Image = this.Minimized ? Properties.Resources.p_move_up_light_64x24 : Properties.Resources.p_move_down_light_64x24;
        }

        // ------------------------------------------------------------------------

        /// <summary>
        /// (re)activates CollapseButtons on change of UI style or state
        /// </summary>
        public override void activateUI(SDUI_Value uv)
        {
            // The cast throws InvalidCastException for any SDUI_Value that is not an
            // SDUI_InputValue.
            SDUI_InputValue siv = (SDUI_InputValue)uv;
            // uiValue and detailValue are initialized from siv, while origValue becomes siv
            // itself; accept and cancel therefore act on the caller's object.
            uiValue.init(siv);
            detailValue.init(siv);
            // The detail value's own mode is set to the pending new mode so that its curve shows
            // the target behaviour.
            detailValue.sdV.mode = siv.newMode;
            origValue = siv;

            refreshTextboxValues(false);

            setYAxisTitle(siv);

            this.innerPanel.Invalidate();
        }

        // ------------------------------------------------------------------------

        public override void updateUI(SDUI_Value uv)
        {
            // Unlike activateUI, this also evaluates the mode function, rescales, resets the
            // icons, and then either expands the panel or focuses the start box.
            SDUI_InputValue siv = (SDUI_InputValue)uv;
            uiValue.init(siv);
            detailValue.init(siv);
            detailValue.sdV.mode = siv.newMode;
            origValue = siv;

            (detailValue.sdV as SDInputValue).SDEvaluateModeFunction(uiValue.newMode);
            // False takes the target from the unedited curve's min and max, not from the anchor
            // box.
            applyDetailMagnification(false);

            refreshTextboxValues(false);

            setYAxisTitle(siv);

            // setup icons in checkmarks
            // 
            updateAcceptIcons();

            if (Minimized)
            {
                // Maximize Detail Panel after use
                //
                maximizePanel();
            }
            else if (Maximized)
            {
                // Selecting before focusing lets the user type over the start value at once.
                uiStartValueBox.SelectAll();
                uiStartValueBox.Focus();
            }

            this.innerPanel.Invalidate();
        }

        // ------------------------------------------------------------------------

        /// <summary>
        /// (re)writes the textbox values entering mode change in Alt Amount and AA-per-T
        /// </summary>
        /// <param name="time_changed"> true = refresh inout and detail calc (Lookahead) after Time changed</param>
        public void refreshTextboxValues(bool time_changed)
        {
            // we are changing, so showing textboxes
            //
            if (this.uiValue.changingMode)
            {
                // All six edit controls are shown together here and hidden together in the else
                // branch.
                this.uiStartValueBox.Visible = true;
                this.uiStartArrowLabel.Visible = true;
                this.uiAnchorValueBox.Visible = true;
                this.uiAnchorLabel.Visible = true;
                this.uiPercentBox.Visible = true;
                this.uiPercentLabel.Visible = true;

                // Feedback mode: both boxes show the value at T-1, or at 0 when T is 0, and the
                // detail curve is flattened to it from T. Example: at T=5 the value cv(4) is used.
                if (uiValue.newMode == SDVMode.feedback)
                {
                    // lock detailValue.cvt at current T-1 value 
                    //
                    double ref_val = detailValue.sdV.cv(SDTime.T > 0 ? SDTime.T - 1 : 0);
                    // The percent box is not rewritten on this path.
                    this.uiStartValueBox.Text = detailValue.sdV.v2str(ref_val);
                    this.uiAnchorValueBox.Text = detailValue.sdV.v2str(ref_val);

                    // cut detailValue from T at current value
                    if (SDTime.T > 0)
                        detailValue.sdV.clearFrom(ref_val, SDTime.T);
                }
                else if (time_changed)
                {
                    // lock uiValue.cvt for Alt-By and Alt-B, from T-now
                    //
                    if (uiValue.newMode == SDVMode.alt_by || uiValue.newMode == SDVMode.alt_b)
                    {
                        this.uiStartValueBox.Text = uiValue.sdV.cvtstr;
                        // For alt_by and alt_b the detail curve restarts at uiValue's cvt from T
                        // before the mode function is evaluated again for the new time.
                        detailValue.sdV.clearFrom(uiValue.sdV.cvt, SDTime.T);
                    }

                    (detailValue.sdV as SDInputValue).SDEvaluateModeFunction(uiValue.newMode);
                    applyDetailMagnification(true); // also calculates Anchor point 

                    // These texts are written after the rescale, so they show the curve as it is
                    // now.
                    this.uiStartValueBox.Text = detailValue.sdV.cvtstr;
                    this.uiAnchorValueBox.Text = detailValue.sdV.v2str(detailValue.sdV.ref_value);
                    // Percent is the anchor relative to the start value: cvt 50 and ref_value 75
                    // give 75*100/50-100 = 50.
                    this.uiPercentBox.Text = detailValue.sdV.v2str((detailValue.sdV.ref_value * 100 / detailValue.sdV.cvt) - 100);
                }
                else
                {
                    // No time change: the texts are only rewritten from the detail curve as it
                    // stands, with nothing recalculated.
                    this.uiStartValueBox.Text = detailValue.sdV.cvtstr;
                    this.uiAnchorValueBox.Text = detailValue.sdV.v2str(detailValue.sdV.ref_value);
                    this.uiPercentBox.Text = detailValue.sdV.v2str((detailValue.sdV.ref_value * 100 / detailValue.sdV.cvt) - 100);
                }
            }
            else
            {
                // Hiding textboxes
                //
                this.uiStartValueBox.Visible = false;
                this.uiStartArrowLabel.Visible = false;
                this.uiAnchorValueBox.Visible = false;
                this.uiAnchorLabel.Visible = false;
                this.uiPercentBox.Visible = false;
                this.uiPercentLabel.Visible = false;
            }

            // Every refresh disarms the second anchor input, including refreshes reached through
            // the handlers.
            accept2ndValue = false;

            this.innerPanel.Invalidate();
        }

        // ------------------------------------------------------------------------

        private void textboxStartValue_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            // Tab, Enter (13) and '\n' run the Validating handler with null args, so e.Cancel is
            // not touched; all other keys go to the box as usual. InitializeComponent subscribes
            // only these KeyPress handlers.
            if (kpe == null || kpe.KeyChar == (Char)ConsoleKey.Tab || kpe.KeyChar == (Char)ConsoleKey.Enter || kpe.KeyChar == '\n')
            {
                textboxStartValue_Validating(sender, null);
            }
        }

        private void textboxPercent_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            if (kpe == null || kpe.KeyChar == (Char)ConsoleKey.Tab || kpe.KeyChar == (Char)ConsoleKey.Enter || kpe.KeyChar == '\n')
            {
                textboxPercent_Validating(sender, null);
            }
        }

        private void textboxAnchorValue_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            if (kpe == null || kpe.KeyChar == (Char)ConsoleKey.Tab || kpe.KeyChar == (Char)ConsoleKey.Enter || kpe.KeyChar == '\n')
            {
                textboxAnchorValue_Validating(sender, null);
            }
        }

        private void textboxStartValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An unparsable text comes back as a value that SDValue.isNoValue reports.
            double val = SDValue.str2v(uiStartValueBox.Text);

            // The input is rejected outside changing mode or when unparsable: a warning, the box
            // restored to the current cvt text, Cancel set when args exist, and focus returned.
            if (!uiValue.changingMode || SDValue.isNoValue(val))
            {
                SDUI_MessageBox.ShowWarning("Input Value:   '"
                                          + uiStartValueBox.Text + "'  =>  " + detailValue.sdV.v2str(SDValue.str2v(uiStartValueBox.Text))
                                          + Environment.NewLine
                                          + Environment.NewLine + "=> restoring Value:  " + detailValue.sdV.v2str(detailValue.sdV.cvt)
                );
                uiStartValueBox.Text = detailValue.sdV.cvtstr;
                if (e != null) e.Cancel = true;
                uiStartValueBox.Select();
            }
            else
            {
                // Accepted: the detail curve restarts at the typed value from T, the mode function
                // runs, and the curve is rescaled toward the anchor box value before all boxes are
                // rewritten.
                detailValue.sdV.clearFrom(val, SDTime.T);
                (detailValue.sdV as SDInputValue).SDEvaluateModeFunction(uiValue.newMode);

                accept2ndValue = false;
                applyDetailMagnification(true);
                refreshTextboxValues(false);

                // set focus to the next input field
                //
                uiPercentBox.Focus();
                uiPercentBox.SelectAll();

                this.innerPanel.Invalidate();
            }
        }

        private void textboxPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All three boxes must parse; one bad box rejects the percent input.
            double valCV = SDValue.str2v(uiStartValueBox.Text);
            double valAnchor = SDValue.str2v(uiAnchorValueBox.Text);
            double valPercent = SDValue.str2v(uiPercentBox.Text);

            if (SDValue.isNoValue(valCV) || SDValue.isNoValue(valAnchor) || SDValue.isNoValue(valPercent))
            {
                SDUI_MessageBox.ShowWarning("Percent Value:   '"
                                          + uiPercentBox.Text + "'  =>  " + detailValue.sdV.v2str(SDValue.str2v(uiPercentBox.Text))
                                          + Environment.NewLine
                                          + Environment.NewLine + "=> restoring Value:  " + detailValue.sdV.v2str(100.0)
                );
                // On rejection all boxes are rewritten from the detail curve, which drops the
                // typed percent.
                refreshTextboxValues(false);
                uiPercentBox.Select();
                if (e != null) e.Cancel = true;
            }
            else
            {
                // Percent input disarms the second anchor input. The anchor validation below is
                // called with the percent box as sender, so it can arm but never commit.
                accept2ndValue = false;

                // recalc Anchor value
                //
                uiAnchorValueBox.Text = ((valCV * ((valPercent + 100) / 100))).ToString();
                textboxAnchorValue_Validating(sender, e);

                // set focus to the next input field
                //
                uiAnchorValueBox.Focus();
                uiAnchorValueBox.SelectAll();
            }
        }

        private void textboxAnchorValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All three texts are read before the start handler below may rewrite the boxes, so
            // valAnchor still holds what the user typed.
            double valStart = SDValue.str2v(uiStartValueBox.Text);
            double valAnchor = SDValue.str2v(uiAnchorValueBox.Text);
            double valPercent = SDValue.str2v(uiPercentBox.Text);

            // A start value that was edited but not yet validated is applied first, so the anchor
            // works on the new start curve.
            if (SDValue.neq(valStart, detailValue.sdV.cvt))
            {
                textboxStartValue_Validating(sender, e);
            }

            if (!uiValue.changingMode || SDValue.isNoValue(valAnchor))
            {
                // The restore value offered is cvt for alt_am and twice cvt for every other mode.
                double mode_factor = detailValue.newMode == SDVMode.alt_am ? 1.0 : 2.0;
                SDUI_MessageBox.ShowWarning("Anchor Value:   '"
                                          + uiAnchorValueBox.Text + "'  =>  " + detailValue.sdV.v2str(SDValue.str2v(uiAnchorValueBox.Text))
                                          + Environment.NewLine
                                          + Environment.NewLine + "=> restoring Value:  " + (detailValue.sdV.cvt * mode_factor).ToString()
                );
                uiAnchorValueBox.Text = detailValue.sdV.v2str(detailValue.sdV.cvt * mode_factor);
                if (e != null) e.Cancel = true;
                uiAnchorValueBox.SelectAll();
                uiAnchorValueBox.Focus();
            }
            else
            {
                // alt_am: the detail curve becomes flat at the anchor value from T on.
                if (detailValue.newMode == SDVMode.alt_am)
                {
                    detailValue.sdV.clearFrom(valAnchor, SDTime.T);
                }
                else if (detailValue.newMode == SDVMode.feedback)
                {
                    // Inv Loop
                    // Lock T0 Anchor
                    //
                    detailValue.sdV.assign(valAnchor, SDTime.T);
                    // The model steps at T with the anchor assigned, then the host is told so that
                    // it can refresh its lookahead.
                    SDEngine.sdModel.stepTime(SDTime.T);
                    UIV_TimeUpdated?.Invoke(this, e);

                    // Lock detailValue.cvt at current T-1 value again, cut detailValue from T+1 at Target value
                    //
                    if (SDTime.T > 0)
                        detailValue.sdV.clearFrom(valAnchor, SDTime.T);
                }
                else if (detailValue.newMode == SDVMode.alt_by && valAnchor <= detailValue.sdV.cvt)
                {
                    SDUI_MessageBox.ShowWarning("Anchor Value:   '"
                                              + uiAnchorValueBox.Text + "'  =>  " + detailValue.sdV.v2str(SDValue.str2v(uiAnchorValueBox.Text))
                                              + Environment.NewLine
                                              + Environment.NewLine + "=> restoring Value:  " + (detailValue.sdV.cvt * 2.0).ToString()
                    );
                }
                else if (detailValue.newMode == SDVMode.alt_b && valAnchor >= detailValue.sdV.cvt)
                {
                    SDUI_MessageBox.ShowWarning("Anchor Value:   '"
                                              + uiAnchorValueBox.Text + "'  =>  " + detailValue.sdV.v2str(SDValue.str2v(uiAnchorValueBox.Text))
                                              + Environment.NewLine
                                              + Environment.NewLine + "=> restoring Value:  " + (detailValue.sdV.cvt / 2.0).ToString()
                    );
                }
                else
                {
                    // Assign Anchor point value with current mode function !
                    //
                    (detailValue.sdV as SDInputValue).SDEvaluateModeFunction(uiValue.newMode);

                    // True takes the typed anchor as the magnification target.
                    applyDetailMagnification(true);
                }

                // update percent label
                //
                uiPercentBox.Text = detailValue.sdV.v2str((detailValue.sdV.ref_value * 100 / detailValue.sdV.cvt) - 100);
                // Feedback keeps the typed anchor text; other modes show the anchor that the mode
                // function produced.
                if (detailValue.newMode != SDVMode.feedback)
                    uiAnchorValueBox.Text = detailValue.sdV.v2str(detailValue.sdV.ref_value);

                // 2nd change of anchor value => seT CV for at that point and escape 
                //
                if (accept2ndValue && (sender as TextBox) == uiAnchorValueBox)
                {
                    // The sender argument is not read by uiCheckOk_Click.
                    uiCheckOk_Click(uiValue, e);

                    // and edit again
                    uiValue.changingMode = true;

                    refreshTextboxValues(false);
                    updateAcceptIcons();
                    accept2ndValue = false;

                    // reselect for change
                    uiAnchorValueBox.SelectAll();
                    uiAnchorValueBox.Focus();
                }
                else
                {
                    // First anchor input: it only previews, and the next Enter in the anchor box
                    // commits.
                    accept2ndValue = true;
                }
                this.innerPanel.Invalidate();
            }
        }

        // ------------------------------------------------------------------------

        protected void applyDetailMagnification(bool from_textbox)
        {
            // In every mode except feedback, the curve from T to T_Max inclusive is stretched
            // about cvt by (ym-1). With cvt 10, a point at 14 and ym 3: 10+(14-10)*2 = 18. A ym of
            // 2 leaves the curve unchanged.
            if (detailValue.newMode != SDVMode.feedback)
            {
                double ym = this.getCurrentDetailMagnification(from_textbox);
                double val = detailValue.sdV.cvt;
                for (int t = SDTime.T; t <= SDTime.T_Max; t++)
                {
                    double origv = detailValue.sdV.cv(t);
                    double newv = val + (origv - val) * (ym - 1);
                    detailValue.sdV.assign(newv, t);
                }
            }
        }

        // ------------------------------------------------------------------------

        // 
        //   
        //   Y-multiplier ==  1  -->  value = CV - 1 * (CV - REF)   =  CV - CV + REF    =  REF
        //   Y-multiplier ==  Inf  -->  value = CV - Inf * (CV - REF)   = -Inf * CV      
        //   setting ym to 2 to print best scales in case cv == ref
        //
        protected double getCurrentDetailMagnification(bool from_textbox)
        {
            // ym = 1 + (target-cvt)/(ref-cvt), so the stretch factor (ym-1) moves ref_value
            // exactly onto the target. With cvt 10, ref 20 and target 30: ym 3, factor 2, and
            // 10+(20-10)*2 = 30.
            double ym = 0;
            double detV = 0;
            double ref_value = detailValue.sdV.ref_value;
            double val = detailValue.sdV.cvt;

            // Without textbox input the target comes from the range of the unedited curve, chosen
            // by mode: alt_by aims above the start value, alt_b and down below it, and a start
            // value of zero uses the largest magnitude of min and max.
            if (from_textbox)
                detV = SDValue.str2v(uiAnchorValueBox.Text);
            else if (detailValue.newMode == SDVMode.alt_by)
                detV = val > 0 ? uiValue.sdV.maxOfValues
                         : val < 0 ? uiValue.sdV.maxOfValues / 2
                         : Math.Max(Math.Abs(uiValue.sdV.minOfValues), Math.Abs(uiValue.sdV.maxOfValues));
            else if (detailValue.newMode == SDVMode.alt_b || detailValue.newMode == SDVMode.down)
                detV = val > 0 ? (uiValue.sdV.minOfValues)
                         : val < 0 ? 2 * (uiValue.sdV.minOfValues)
                         : -Math.Max(Math.Abs(uiValue.sdV.minOfValues), Math.Abs(uiValue.sdV.maxOfValues));
            else if (uiValue.sdV.mode == SDVMode.alt_b)
                detV = -Math.Max(Math.Abs(uiValue.sdV.minOfValues), Math.Abs(uiValue.sdV.maxOfValues));
            else
                detV = Math.Max(Math.Abs(uiValue.sdV.minOfValues), Math.Abs(uiValue.sdV.maxOfValues));

            // ym 2 (a factor of 1, no change) is used for an unusable target, for a target equal
            // to cvt, or when ref equals cvt, which also avoids dividing by zero.
            if (SDValue.isNoValue(detV) || SDValue.equals(detV, val) || SDValue.equals(ref_value, val))
                ym = 2;
            else
                ym = 1 + ((detV - val) / (ref_value - val));

            return ym;
        }

        // ------------------------------------------------------------------------

        protected override void uiHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page section for this panel, built from the configured site domain.
            SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-input-and-target-values/#DetailInputPanel");
        }

        private void uiCancel_MouseEnter(object sender, EventArgs e)
        {
            // The hover image depends on the developer-product setting.
            this.uiCancel.Image = SDSettings.isDeveloperProduct ? Properties.Resources.undo_icon_nerd_64x64 : Properties.Resources.undo_icon_red_64x64;
        }
        private void uiCancel_MouseLeave(object sender, EventArgs e)
        {
            updateAcceptIcons();
        }

        private void uiCheckOk_MouseEnter(object sender, EventArgs e)
        {
            // The hover highlight shows only while a change is pending; leaving the button
            // restores the normal icons.
            if (this.uiValue.changingMode) this.uiCheckOk.Image = Properties.Resources.ok_icon_green_64x64;
        }
        private void uiCheckOk_MouseLeave(object sender, EventArgs e)
        {
            updateAcceptIcons();
        }

        /// <summary>
        /// The detail curve is reset before the branch is chosen, so both paths start from the
        /// caller's value.
        /// </summary>
        private void uiCancel_Click(object sender, EventArgs e)
        {
            // reset cvt & mode from orig
            detailValue.sdV.init(origValue.sdV);

            // back to original mode ->  reset all; savedValue counts only for the value it was
            // saved from
            if (savedValue.sdV.keyname != origValue.sdV.keyname || savedValue.sdV.mode == origValue.sdV.mode)
            {
                // Full reset: all state is rebuilt from origValue, and refreshTextboxValues hides
                // the boxes unless origValue is still changing.
                origValue.initModeBox();
                uiValue.init(origValue);
                detailValue.init(origValue);
                refreshTextboxValues(false);
                updateAcceptIcons();
            }
            else
            {
                // Restore path: the detail curve and modes come from savedValue, editing reopens,
                // and the refresh with true re-evaluates the mode function and rescales toward the
                // anchor box.
                detailValue.sdV.init(savedValue.sdV);
                detailValue.newMode = savedValue.sdV.mode;

                uiValue.newMode = savedValue.sdV.mode;
                uiValue.changingMode = true;

                origValue.newMode = savedValue.sdV.mode;
                origValue.showChangingMode(savedValue.sdV.mode);

                refreshTextboxValues(true);
                updateAcceptIcons();
            }

            this.innerPanel.Invalidate();
        }

        /// <summary>
        /// Acts only while a change is pending; otherwise it just refreshes the boxes, icons and
        /// graph.
        /// </summary>
        private void uiCheckOk_Click(object sender, EventArgs e)
        {
            if (uiValue.changingMode)
            {
                // Set detail objects to current mode FUNCTION default anchor ( 1 x or 2 x ) and Percent=0
                //
                applyDetailMagnification(true);

                // the 'cancel' goes to SavedValue
                savedValue.sdV.init(origValue.sdV);

                // save the changes to original
                uiValue.assignFromNewMode(detailValue);
                // savedValue must be filled from origValue before this overwrite, or cancel would
                // get back the new state instead of the old one.
                origValue.assignFromNewMode(detailValue);
                // origValue is passed as the sender of its own change event.
                origValue.fire_InputValueChanged(origValue, e);
            }
            refreshTextboxValues(false);
            updateAcceptIcons();

            this.innerPanel.Invalidate();
        }

        // ------------------------------------------------------------------------

        /// <summary>
        /// updates values of AcceptCancel Symbol Pictures.
        /// </summary>
        protected void updateAcceptIcons()
        {
            // The cancel image is the same in both states; only the OK image reflects pending
            // state and theme.
            if (uiValue.changingMode)
            {
                this.uiCancel.Image = Properties.Resources.cancel_icon_darkred_64x64;
                this.uiCheckOk.Image = Properties.Resources.ok_icon_darkgreen_64x64;
            }
            else
            {
                this.uiCancel.Image = Properties.Resources.cancel_icon_darkred_64x64;
                this.uiCheckOk.Image = SDSettings.darkUITheme ? Properties.Resources.ok_icon_dark_64x64 : Properties.Resources.ok_icon_light_64x64;
            }
        }

        private void uiMinMax_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the whole panel, not just on the button.
            this.Cursor = Cursors.Hand;
        }
        private void uiMinMax_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void uiMinMax_Click(object sender, EventArgs e)
        {
            if (Minimized)
                // re-maximize Detail Panel
                maximizePanel();
            else
                // minimize Detail Panel
                minimizePanel();
        }
        public void minimizePanel()
        {
            // Collapses with the bottom edge fixed: the height shrinks to innerPanel.Top+2 and Top
            // moves down by the difference. Example: bottom 500 and innerPanel.Top 19 give height
            // 21 and Top 479.
            if (Maximized)
            {
                // hide innerpanel
                //
                int TempBottom = this.Bottom;
                int newBottom = (this.innerPanel.Top + 2);
                this.innerPanel.Visible = false;

                this.Height = newBottom;
                this.Top = TempBottom - newBottom;

                uiMinMax.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_up_dark_64x24 : Properties.Resources.p_move_up_light_64x24;
                Minimized = true;
                UIV_DetailInputPanel_Resized?.Invoke(this, null);
            }
        }

        public void maximizePanel()
        {
            // Expands upward with the bottom edge fixed. Example: height 21 and origHeight 224
            // give a delta of 203, so Top moves up 203.
            if (Minimized)
            {
                // extend it again
                //
                int tempHeight = this.Height;
                int newHeight = origHeight;
                int deltaHeight = newHeight - tempHeight;

                Location = new Point(this.Location.X, this.Top - deltaHeight);
                Height = newHeight;

                innerPanel.Visible = true;
                Minimized = false;
                uiMinMax.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_down_dark_64x24 : Properties.Resources.p_move_down_light_64x24;
                UIV_DetailInputPanel_Resized?.Invoke(this, null);
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        ///  paints the x/y axis lines and the All ValueRacks 
        /// </summary>

        protected override void SDUI_ResultGraphPanel_Paint(object sender, PaintEventArgs e)
        {
            // Both values go into the axis range calculation with an empty target list, so the
            // scale covers both curves.
            Graphics g = e.Graphics;

            g.SmoothingMode = SmoothingMode.AntiAlias;

            List<SDInputValue> sivals = new List<SDInputValue> { uiValue.sdV as SDInputValue, detailValue.sdV as SDInputValue };
            List<SDTargetValue> stivals = new List<SDTargetValue>(); // nothing

            calcXYAxisMinMaxValues(sivals, stivals);

            drawXYCross(g);
            drawTDateBar(g);

            // Draw the curve to be uiEditted
            //
            if (this.uiValue.sdV.activated)
                drawCurve(g, uiValue.sdV);

            // Draw the detail with defined uncertainty
            //
            if (this.detailValue.sdV.activated)
                drawCurve(g, detailValue.sdV);

            showInfoSymbols(sivals, stivals);

            // draw Mark in X/Y position set in Anchor value
            //
            drawAnchorPoint(g);

        }
        /// <summary>
        /// The base pen overload draws the line: uiValue as a 2.4 dash, and detailValue only while
        /// changing, as a 2.0 dash in uiValue's colour at alpha 176. Any other value passed in is
        /// not drawn.
        /// </summary>
        protected override void drawCurve(Graphics g, SDValue sdv)
        {
            if (sdv == uiValue.sdV)
            {
                using (Pen pen = new Pen(sdv.uiColor, 2.4f))
                {
                    pen.DashStyle = DashStyle.Dash;

                    drawCurve(g, sdv, pen);
                }
            }
            else if (sdv == detailValue.sdV && uiValue.changingMode)
            {
                using (Pen pen = new Pen(Color.FromArgb(176, uiValue.sdV.uiColor), 2.0f))
                {
                    pen.DashStyle = DashStyle.Dash;

                    drawCurve(g, sdv, pen);
                }
            }
        }

        protected void drawAnchorPoint(Graphics g)
        {
            // Without a pending change there is no anchor to show.
            if (!uiValue.changingMode) return;

            int t = detailValue.sdV.ref_time;
            double val = detailValue.sdV.ref_value;

            PointF anchor = new PointF();
            // X scales ref_time/T_Max across the graph width from gpix_x0; Y rises from gpix_y0 in
            // proportion to ref_value over the total y range.
            anchor.X = (float)(gpix_x0 + t * gpix_xWidth / SDTime.T_Max);
            anchor.Y = (float)(gpix_y0 - val * gpix_yTotalHeight / yAxisTotalValueRange);

            // The dot is drawn only when both coordinates pass SDValue.isValue.
            if (SDValue.isValue(anchor.X) && SDValue.isValue(anchor.Y))
            {
                // A silver disc of radius 4, then an 8-pixel ring in the value's colour centred on
                // the same point.
                fillCircle(g, anchor.X, anchor.Y, 4f, Color.Silver);
                using (Pen pen = new Pen(uiValue.sdV.uiColor, 2.0f))
                    g.DrawEllipse(pen, anchor.X - 4, anchor.Y - 4, 8f, 8f);
            }
        }

        // ------------------------------------------------------------------------

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_DetailInputPanel));
            this.uiAnchorLabel = new Label();
            this.uiAnchorValueBox = new TextBox();
            this.uiCheckOk = new PictureBox();
            this.uiCancel = new PictureBox();
            this.uiMinMax = new PictureBox();
            this.uiStartArrowLabel = new Label();
            this.uiStartValueBox = new TextBox();
            this.uiPercentBox = new TextBox();
            this.uiPercentLabel = new Label();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiHelpIcon).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiMinMaxMover).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.uiHoldonLock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.uiCheckOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.uiCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.uiMinMax).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.uiMinMax);
            this.groupBox.Size = new Size(364, 224);
            this.groupBox.Text = "     Detail Input Panel";
            this.groupBox.Controls.SetChildIndex(this.uiMinMaxMover, 0);
            this.groupBox.Controls.SetChildIndex(this.uiHoldonLock, 0);
            this.groupBox.Controls.SetChildIndex(this.innerPanel, 0);
            this.groupBox.Controls.SetChildIndex(this.uiMinMax, 0);
            this.groupBox.Controls.SetChildIndex(this.uiHelpIcon, 0);
            // 
            // innerPanel
            // 
            this.innerPanel.Controls.Add(this.uiCheckOk);
            this.innerPanel.Controls.Add(this.uiCancel);
            this.innerPanel.Controls.Add(this.uiPercentBox);
            this.innerPanel.Controls.Add(this.uiAnchorValueBox);
            this.innerPanel.Controls.Add(this.uiStartValueBox);
            this.innerPanel.Controls.Add(this.uiPercentLabel);
            this.innerPanel.Controls.Add(this.uiStartArrowLabel);
            this.innerPanel.Controls.Add(this.uiAnchorLabel);
            this.innerPanel.Size = new Size(358, 205);
            // 
            // uiAnchorLabel
            // 
            this.uiAnchorLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiAnchorLabel.AutoSize = true;
            this.uiAnchorLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.uiAnchorLabel.Location = new Point(291, 3);
            this.uiAnchorLabel.Name = "uiAnchorLabel";
            this.uiAnchorLabel.Size = new Size(20, 13);
            this.uiAnchorLabel.TabIndex = 12;
            this.uiAnchorLabel.Text = "(●)";
            this.uiAnchorLabel.Visible = false;
            // 
            // uiAnchorValueBox
            // 
            this.uiAnchorValueBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiAnchorValueBox.BackColor = Color.WhiteSmoke;
            this.uiAnchorValueBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.uiAnchorValueBox.Location = new Point(224, 0);
            this.uiAnchorValueBox.MaxLength = 32;
            this.uiAnchorValueBox.Name = "uiAnchorValueBox";
            this.uiAnchorValueBox.Size = new Size(64, 20);
            this.uiAnchorValueBox.TabIndex = 3;
            this.uiAnchorValueBox.TextAlign = HorizontalAlignment.Right;
            this.uiAnchorValueBox.Visible = false;
            this.uiAnchorValueBox.KeyPress += new KeyPressEventHandler(this.textboxAnchorValue_KeyPress);
            // 
            // uiCheckOk
            // 
            this.uiCheckOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiCheckOk.BorderStyle = BorderStyle.FixedSingle;
            this.uiCheckOk.Image = (Image)resources.GetObject("uiOk.Image");
            this.uiCheckOk.InitialImage = (Image)resources.GetObject("uiOk.InitialImage");
            this.uiCheckOk.Location = new Point(336, 0);
            this.uiCheckOk.Name = "uiCheckOk";
            this.uiCheckOk.Size = new Size(18, 18);
            this.uiCheckOk.SizeMode = PictureBoxSizeMode.StretchImage;
            this.uiCheckOk.TabIndex = 4;
            this.uiCheckOk.TabStop = false;
            this.uiCheckOk.Click += new EventHandler(this.uiCheckOk_Click);
            this.uiCheckOk.MouseEnter += new EventHandler(this.uiCheckOk_MouseEnter);
            this.uiCheckOk.MouseLeave += new EventHandler(this.uiCheckOk_MouseLeave);
            // 
            // uiCancel
            // 
            this.uiCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiCancel.BorderStyle = BorderStyle.FixedSingle;
            this.uiCancel.Image = (Image)resources.GetObject("uiCancel.Image");
            this.uiCancel.InitialImage = (Image)resources.GetObject("uiCancel.InitialImage");
            this.uiCancel.Location = new Point(314, 0);
            this.uiCancel.Name = "uiCancel";
            this.uiCancel.Size = new Size(18, 18);
            this.uiCancel.SizeMode = PictureBoxSizeMode.StretchImage;
            this.uiCancel.TabIndex = 3;
            this.uiCancel.TabStop = false;
            this.uiCancel.Click += new EventHandler(this.uiCancel_Click);
            this.uiCancel.MouseEnter += new EventHandler(this.uiCancel_MouseEnter);
            this.uiCancel.MouseLeave += new EventHandler(this.uiCancel_MouseLeave);
            // 
            // uiMinMax
            // 
            this.uiMinMax.Image = (Image)resources.GetObject("uiMinMax.Image");
            this.uiMinMax.InitialImage = (Image)resources.GetObject("uiMinMax.InitialImage");
            this.uiMinMax.Location = new Point(180, 2);
            this.uiMinMax.Name = "uiMinMax";
            this.uiMinMax.Size = new Size(32, 12);
            this.uiMinMax.SizeMode = PictureBoxSizeMode.StretchImage;
            this.uiMinMax.TabIndex = 10;
            this.uiMinMax.TabStop = false;
            this.uiMinMax.Click += new EventHandler(this.uiMinMax_Click);
            this.uiMinMax.MouseEnter += new EventHandler(this.uiMinMax_MouseEnter);
            this.uiMinMax.MouseLeave += new EventHandler(this.uiMinMax_MouseLeave);
            // 
            // uiStartArrowLabel
            // 
            this.uiStartArrowLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiStartArrowLabel.AutoSize = true;
            this.uiStartArrowLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.uiStartArrowLabel.Location = new Point(118, 3);
            this.uiStartArrowLabel.Name = "uiStartArrowLabel";
            this.uiStartArrowLabel.Size = new Size(19, 13);
            this.uiStartArrowLabel.TabIndex = 11;
            this.uiStartArrowLabel.Text = "=>";
            this.uiStartArrowLabel.Visible = false;
            // 
            // uiStartValueBox
            // 
            this.uiStartValueBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiStartValueBox.BackColor = Color.WhiteSmoke;
            this.uiStartValueBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.uiStartValueBox.Location = new Point(51, 0);
            this.uiStartValueBox.MaxLength = 32;
            this.uiStartValueBox.Name = "uiStartValueBox";
            this.uiStartValueBox.Size = new Size(64, 20);
            this.uiStartValueBox.TabIndex = 1;
            this.uiStartValueBox.TextAlign = HorizontalAlignment.Right;
            this.uiStartValueBox.Visible = false;
            this.uiStartValueBox.KeyPress += new KeyPressEventHandler(this.textboxStartValue_KeyPress);
            // 
            // uiPercentBox
            // 
            this.uiPercentBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiPercentBox.BackColor = Color.WhiteSmoke;
            this.uiPercentBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.uiPercentBox.Location = new Point(140, 0);
            this.uiPercentBox.MaxLength = 32;
            this.uiPercentBox.Name = "uiPercentBox";
            this.uiPercentBox.Size = new Size(64, 20);
            this.uiPercentBox.TabIndex = 2;
            this.uiPercentBox.TextAlign = HorizontalAlignment.Right;
            this.uiPercentBox.Visible = false;
            this.uiPercentBox.KeyPress += new KeyPressEventHandler(this.textboxPercent_KeyPress);
            // 
            // uiPercentLabel
            // 
            this.uiPercentLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiPercentLabel.AutoSize = true;
            this.uiPercentLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.uiPercentLabel.Location = new Point(207, 3);
            this.uiPercentLabel.Name = "uiPercentLabel";
            this.uiPercentLabel.Size = new Size(15, 13);
            this.uiPercentLabel.TabIndex = 14;
            this.uiPercentLabel.Text = "%";
            this.uiPercentLabel.Visible = false;
            // 
            // SDUI_DetailInputPanel
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(16, 12, 36);
            this.Name = "SDUI_DetailInputPanel";
            this.Size = new Size(364, 224);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.uiHelpIcon).EndInit();
            this.innerPanel.ResumeLayout(false);
            this.innerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.uiMinMaxMover).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.uiHoldonLock).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.uiCheckOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.uiCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.uiMinMax).EndInit();
            this.ResumeLayout(false);
        }
    }
}
