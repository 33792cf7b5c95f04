/*
 * Provides a reusable, modeless editor for one SD value. It shows the value's formula, input value
 * text or comment in a multiline box, beside its numeric type, precision, min and max bounds, an
 * input choice list and a Pro toggle. Show binds the value, sets the choice flag, lets
 * layout_Components fill the controls and size the three groups for one of three modes, and only
 * then clears suppressEvents. Option handlers write straight into uiValue.sdV and rewrite the text
 * box. OK and a user close both only hide the form and raise UIV_FormulaEditor_TextChanged, and
 * listeners tell them apart by DialogResult.
 */
using CymeNix.SDCEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CymeNix.SDUIElements
{
    /// <summary>
    /// One instance can serve many values in turn: each Show rebinds uiValue and refills every
    /// control, while proVersionInfoMessageShown keeps its state across shows.
    /// </summary>
    public class SDUI_SDValueFormulaEditor : SDUI_DialogBox
    {
        #region *** Window Creation & Layout ***
        /// <summary>
        /// Raised on each unsuppressed text box edit, on OK and on a user close. The sender and the
        /// argument type differ per source, so listeners should read DialogResult and not the
        /// arguments.
        /// </summary>
        public event EventHandler UIV_FormulaEditor_TextChanged;
        /// <summary>
        /// While true, control handlers return early, so text and combo values set from code are
        /// not taken as user edits.
        /// </summary>
        private bool suppressEvents;
        /// <summary>
        /// Show replaces the constructor's placeholder, so every handler changes the sdV object
        /// that the caller passed in.
        /// </summary>
        private SDUI_Value uiValue;
        /// <summary>
        /// When set, the text box shows commentMsg, and the option handlers stop overwriting it
        /// with cvtstr or MathFunction.
        /// </summary>
        private bool inCommentEditorMode;
        private bool proVersionInfoMessageShown;


        /// <summary>
        /// Events stay suppressed until Show has filled the controls.
        /// </summary>
        public SDUI_SDValueFormulaEditor() : base()
        {
            InitializeComponent();
            // Placeholder until Show supplies the value being edited.
            uiValue = new SDUI_Value();
            uiTextBox.Clear();
            inCommentEditorMode = false;
            proVersionInfoMessageShown = false;
            this.DialogResult = DialogResult.Cancel;
            suppressEvents = true;
        }

        /// <summary>
        /// owner must not be null, because its screen origin places the dialog, and uiv.sdV must be
        /// set. Calling this again on the hidden instance reloads all fields.
        /// </summary>
        public void Show(Control owner, SDUI_Value uiv, bool in_comment_mode)
        {
            suppressEvents = true;
            this.uiValue = uiv;
            this.inCommentEditorMode = in_comment_mode;
            // The layout branch depends on activated, so it is taken from isInputChoice before
            // layout_Components runs.
            uiValue.sdV.activated = uiv.sdV.isInputChoice;
            // Set before layout so the button matches the flag that layout_Components branches on.
            this.radioButtonInputChoice.Checked = uiv.sdV.isInputChoice;
            layout_Components();
            this.StartPosition = FormStartPosition.Manual;
            // Places the dialog 32 px below the owner's screen origin, shifted left by half of
            // owner.Left.
            int X = owner.PointToScreen(System.Drawing.Point.Empty).X - owner.Left / 2;
            // Example: an owner whose client origin lies at screen (700, 300), with Left 200,
            // gives X = 700 - 100 = 600 and Y = 300 + 32 = 332.
            int Y = owner.PointToScreen(System.Drawing.Point.Empty).Y + 32;
            this.Location = new System.Drawing.Point(X, Y);
            // Reset on every show, so a later close without OK reports Cancel.
            this.DialogResult = DialogResult.Cancel;
            // Cleared only after all fields are filled, so filling them raises no TextChanged or
            // validation.
            suppressEvents = false;
            // Resolves to the parameterless Form.Show, so the call returns at once. The outcome
            // reaches the caller later through UIV_FormulaEditor_TextChanged.
            this.Show();
        }

        /// <summary>
        /// Picks one of three layouts. Input values with choices on, outside comment mode, get the
        /// choice box. Plain input values and comment mode get the OK row only. All else gets the
        /// Confirmation row. When sdV is none of comment, input or target kind, the text box keeps
        /// its previous text.
        /// </summary>
        public void layout_Components()
        {
            // Save and restore the flag rather than clearing it, because Show calls this while the
            // flag must stay set.
            var suppr = suppressEvents;
            suppressEvents = true;

            groupBoxSDValueOptions.Text = uiValue.sdV.isInputValue ? "Input Value Options" : "Target Value Options";
            groupBox.Text = uiValue.sdV.isInputValue ? "SD Input Value" : "SD Formula Editor";
            if (inCommentEditorMode)
            {
                // The comment and formula get a trailing newline; the input value text does not.
                uiTextBox.Text = uiValue.sdV.commentMsg + Environment.NewLine;
            }
            else if (uiValue.sdV.isInputValue)
            {
                uiTextBox.Text = uiValue.sdV.cvtstr;
            }
            else if (uiValue.sdV.isTargetKind)
            {
                uiTextBox.Text = uiValue.sdV.MathFunction + Environment.NewLine;
            }
            // Puts the caret at the start with nothing selected after the refill.
            uiTextBox.SelectionStart = 0;
            uiTextBox.SelectionLength = 0;
            // The combos' SelectedIndexChanged handlers return early here because the flag is set,
            // so loading these values does not run the type and precision mapping.
            comboBoxNumTypes.Text = uiValue.sdV.sdNumericType;
            comboBoxPrecision.Text = uiValue.sdV.sdPrecision;
            // v2str turns the stored bounds into text; the Validating handlers read it back with
            // str2v.
            textBoxMinValue.Text = uiValue.sdV.v2str(uiValue.sdV.minBound);
            textBoxMaxValue.Text = uiValue.sdV.v2str(uiValue.sdV.maxBound);
            radioButtonProVersion.Checked = (uiValue.sdV.mode == SDVMode.sdpro);

            if (uiValue.sdV.isInputValue && uiValue.sdV.activated && !inCommentEditorMode)
            {
                radioButtonInputChoice.Visible = true;
                textBoxInputChoice.Visible = true;
                groupBoxInputChoice.Text = "SD Input Choice";
                // isInputValue is taken to mean sdV is an SDInputValue. Otherwise the as cast
                // gives null and this access throws.
                textBoxInputChoice.Text = (uiValue.sdV as SDInputValue).choiceDescriptor;
                groupBoxInputChoice.Height = textBoxInputChoice.Height + uiButtonOK.Height + 30;
                // The formula group takes whatever height is left. With designer sizes: choice
                // group 20 + 23 + 30 = 73, so 309 - 60 - 73 - 4 = 172.
                groupBox.Height = this.ClientSize.Height - groupBoxSDValueOptions.Height - groupBoxInputChoice.Height - 4;
                // Keeps the bottom group 3 px above the client bottom.
                groupBoxInputChoice.Top = this.ClientSize.Height - groupBoxInputChoice.Height - 3;
                // Both toggles sit 12 px above the bottom edge of the formula group and share one
                // row.
                radioButtonInputChoice.Top = groupBox.Height - radioButtonInputChoice.Height - 12;
                radioButtonProVersion.Top = radioButtonInputChoice.Top;
                labelNoteHowtoEnterValues.Text = "Text choice format: '0, North, 90, East, 180, South, 270, West'.";
            }
            else if (uiValue.sdV.isInputValue || inCommentEditorMode)
            {
                // Plain input values keep the toggle visible, so choices can be switched on;
                // comment mode hides it.
                radioButtonInputChoice.Visible = !inCommentEditorMode;
                textBoxInputChoice.Visible = false;
                groupBoxInputChoice.Text = "SD Input Value" + (inCommentEditorMode ? " - Comment " : " ") + "Editor";
                // Only the OK row remains: 23 + 18 = 41, so the formula group gets 309 - 60 - 41 -
                // 4 = 204.
                groupBoxInputChoice.Height = uiButtonOK.Height + 6 * 3;
                groupBox.Height = this.ClientSize.Height - groupBoxSDValueOptions.Height - groupBoxInputChoice.Height - 4;
                groupBoxInputChoice.Top = this.ClientSize.Height - groupBoxInputChoice.Height - 3;
                radioButtonInputChoice.Top = groupBox.Height - radioButtonInputChoice.Height - 12;
                radioButtonProVersion.Top = radioButtonInputChoice.Top;
                labelNoteHowtoEnterValues.Text = inCommentEditorMode ? "Comment Mode: just enter the item's comment, as to be shown in its ToolTip." : "For the standard Input Value, just enter its value by number, above.";
            }
            else
            {
                radioButtonInputChoice.Visible = false;
                textBoxInputChoice.Visible = false;
                groupBoxInputChoice.Text = "Confirmation";
                groupBoxInputChoice.Height = uiButtonOK.Height + 6 * 3;
                groupBox.Height = this.ClientSize.Height - groupBoxSDValueOptions.Height - groupBoxInputChoice.Height - 4;
                groupBoxInputChoice.Top = this.ClientSize.Height - groupBoxInputChoice.Height - 3;
                // This branch uses a 6 px gap, not 12. With the 204 px group and a 17 px button
                // height, both toggles land at 204 - 17 - 6 = 181.
                radioButtonInputChoice.Top = groupBox.Height - radioButtonInputChoice.Height - 6;
                radioButtonProVersion.Top = radioButtonInputChoice.Top;
                labelNoteHowtoEnterValues.Text = "Note: click on its [ i ] [T] [S]  icon to add an Input or Target Value's Formula Keyname.";

            }

            // Restores whatever the caller had, so a call from a click handler leaves events live
            // again.
            suppressEvents = suppr;
        }
        #endregion


        #region *** Formula Editing ***
        /// <summary>
        /// Focus starts on the OK button rather than the text box. Shown is raised only on the
        /// form's first display, so later Show calls on the hidden instance do not refocus it.
        /// </summary>
        private void SDUI_TextEditorDialog_Shown(object sender, EventArgs e)
        {
            uiButtonOK.Focus();
        }


        /// <summary>
        /// The edited text is not written into sdV here; it leaves only through the event, whose
        /// sender is the text box.
        /// </summary>
        private void uiTextBox_TextChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            UIV_FormulaEditor_TextChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The caret has already moved to the clicked spot, so the keyword is looked up at that
        /// position.
        /// </summary>
        private void uiTextBox_Click(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            highlightSDFormulaKeyword();
        }

        private void uiTextBox_DoubleClick(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            highlightSDFormulaKeyword();
        }


        /// <summary>
        /// Selects the keyword range found at the caret and returns that keyword.
        /// </summary>
        protected string highlightSDFormulaKeyword() // selects a known variable's name
        {
            string s = uiTextBox.Text;
            int ci = uiTextBox.SelectionStart;
            int start;
            int cnt;
            string keyword = SDUI_SDValueEditor.getFormulaKeywordAt(s, ci, out start, out cnt);
            uiTextBox.SelectionStart = start;
            uiTextBox.SelectionLength = cnt;
            uiTextBox.Focus();
            return keyword;
        }


        private void comboBoxValueTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            // Integer always means precision "1". Float cannot keep "1", so it falls back to
            // "auto". Setting Text on a DropDownList selects the matching item and can raise the
            // other combo's handler, which agrees with this mapping.
            if (comboBoxNumTypes.Text == "Integer")
            {
                // Example: switching Float with precision 0.01 to Integer stores "1". The
                // precision handler then sets the type to Integer, which is already selected, and
                // both handlers rewrite the text box.
                uiValue.sdV.precision = "1";
                comboBoxPrecision.Text = "1";
            }
            else
            if (comboBoxNumTypes.Text == "Float" && comboBoxPrecision.Text == "1")
            {
                uiValue.sdV.precision = "auto";
                comboBoxPrecision.Text = "auto";
            }

            if (!inCommentEditorMode)
            {
                // Rewrite the editor text so it shows the value again after the type change.
                uiTextBox.Text = uiValue.sdV.isInputValue ? uiValue.sdV.cvtstr : uiValue.sdV.MathFunction;
            }
        }


        /// <summary>
        /// A precision choice drives the type combo, and the type handler may then adjust precision
        /// in turn. With the mappings shown, the second pass changes nothing further.
        /// </summary>
        private void comboBoxPrecision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            // Precision "1" maps to Integer and any other precision to Float, the reverse of the
            // type handler.
            if (comboBoxPrecision.Text == "1")
            {
                comboBoxNumTypes.Text = "Integer";
            }
            else
            if (comboBoxPrecision.Text == "auto")
            {
                comboBoxNumTypes.Text = "Float";
            }
            else
            {
                comboBoxNumTypes.Text = "Float";
            }

            // Stores the new precision only when it differs from the one already held.
            if (comboBoxPrecision.Text != uiValue.sdV.precision)
            {
                uiValue.sdV.precision = comboBoxPrecision.Text;
            }

            if (!inCommentEditorMode)
            {
                uiTextBox.Text = uiValue.sdV.isInputValue ? uiValue.sdV.cvtstr : uiValue.sdV.MathFunction;
            }
        }


        private void textBoxMinValue_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            // Tab, Enter and LineFeed commit the bound at once. A null e is passed, so no Cancel
            // is set on this path.
            if (kpe == null || kpe.KeyChar == (char)Keys.Tab || kpe.KeyChar == (char)Keys.Enter || kpe.KeyChar == (char)Keys.LineFeed)
            {
                // The regular Validating event still follows when focus leaves, so the check may
                // run twice for one entry.
                textBoxMinValue_Validating(sender, null);
            }
        }

        /// <summary>
        /// Every path ends by storing both bounds parsed from the box texts, including the restored
        /// "- oo". Example: "-  o o" loses its spaces to "-oo" and is shown as "- oo" with all text
        /// selected.
        /// </summary>
        private void textBoxMinValue_Validating(object sender, CancelEventArgs e)
        {
            if (suppressEvents) return;
            double v = SDValue.str2v(textBoxMinValue.Text);
            // "-oo" with any spacing is normalized to "- oo", the text used here for no lower
            // bound.
            if (textBoxMinValue.Text.Replace(" ", "").Trim() == "-oo")
            {
                textBoxMinValue.Text = "- oo";
                textBoxMinValue.SelectAll();
            }
            else
            if (SDValue.isNoValue(v))
            {
                // Blank text resets silently. Unreadable non-blank text warns first. Cancel keeps
                // focus in the box when called from Validating.
                if (!string.IsNullOrWhiteSpace(textBoxMinValue.Text))
                {
                    // A throwaway SDTargetValue is used only to format v for the warning.
                    SDUI_MessageBox.ShowWarning("Min Value:   '" + v.ToString() + "'  =>  " + (new SDTargetValue()).v2str(v) + Environment.NewLine + Environment.NewLine + "=> restoring Value:  - oo");
                }
                textBoxMinValue.Text = "- oo";
                textBoxMinValue.SelectAll();
                if (e != null) e.Cancel = true;
            }

            // Both bounds are re-read from both boxes, so an edit of one never leaves the other
            // stale.
            uiValue.sdV.minBound = SDValue.str2v(textBoxMinValue.Text);
            uiValue.sdV.maxBound = SDValue.str2v(textBoxMaxValue.Text);
            if (!inCommentEditorMode)
            {
                uiTextBox.Text = uiValue.sdV.isInputValue ? uiValue.sdV.cvtstr : uiValue.sdV.MathFunction;
            }
        }

        private void textBoxMaxValue_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            if (kpe == null || kpe.KeyChar == (char)Keys.Tab || kpe.KeyChar == (char)Keys.Enter || kpe.KeyChar == (char)Keys.LineFeed)
            {
                textBoxMaxValue_Validating(sender, null);
            }
        }

        private void textBoxMaxValue_Validating(object sender, CancelEventArgs e)
        {
            if (suppressEvents) return;
            double v = SDValue.str2v(textBoxMaxValue.Text);
            // Accepts "oo", "+oo" and "+ oo" for no upper bound.
            if (textBoxMaxValue.Text.Trim() == "oo" || textBoxMaxValue.Text.Replace(" ", "").Trim() == "+oo")
            {
                textBoxMaxValue.Text = "+ oo";
                textBoxMaxValue.SelectAll();
            }
            else
            if (SDValue.isNoValue(v))
            {
                if (!string.IsNullOrWhiteSpace(textBoxMaxValue.Text))
                {
                    // Same handling as the min box, with "+ oo" as the restored text for no upper
                    // bound.
                    SDUI_MessageBox.ShowWarning("Max Value:   '" + v.ToString() + "'  =>  " + (new SDTargetValue()).v2str(v) + Environment.NewLine + Environment.NewLine + "=> restoring Value:  + oo");
                }
                textBoxMaxValue.Text = "+ oo";
                textBoxMaxValue.SelectAll();
                if (e != null) e.Cancel = true;
            }

            uiValue.sdV.minBound = SDValue.str2v(textBoxMinValue.Text);
            uiValue.sdV.maxBound = SDValue.str2v(textBoxMaxValue.Text);
            if (!inCommentEditorMode)
            {
                uiTextBox.Text = uiValue.sdV.isInputValue ? uiValue.sdV.cvtstr : uiValue.sdV.MathFunction;
            }
        }
        #endregion


        #region *** OK, Close, Esc ***
        /// <summary>
        /// A user's closing is cancelled and the form is only hidden, so the same instance can be
        /// shown again. Listeners are still notified and read DialogResult as Cancel. An
        /// application exit or session end closes it.
        /// </summary>
        private void SDUI_SDValueFormulaEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.DialogResult = DialogResult.Cancel; 
            this.Hide();
            // Here the sender is the form and the arguments are FormClosingEventArgs.
            UIV_FormulaEditor_TextChanged?.Invoke(sender, e);
        }


        /// <summary>
        /// Only input values get their choice descriptor updated here; every other setting was
        /// already written into sdV by its own handler.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Set before Hide and the event, so listeners already see OK.
            this.DialogResult = DialogResult.OK;
            if (uiValue.sdV.isInputValue)
            {
                // The choice text is kept only while choices are on and the text passes the check.
                // Otherwise the descriptor is stored empty, and no warning is shown here.
                if (uiValue.sdV.activated && checkInputChoiceDescription(false))
                    (uiValue.sdV as SDInputValue).choiceDescriptor = textBoxInputChoice.Text.Trim();
                else (uiValue.sdV as SDInputValue).choiceDescriptor = "";
            }
            // Hidden, not closed, so the same instance can be shown again. The event follows the
            // Hide, so listeners see the form already hidden.
            this.Hide();
            UIV_FormulaEditor_TextChanged?.Invoke(sender, e);
        }
        #endregion


        #region *** Input Choice ***
        private void textBoxInputValueChoice_KeyPress(object sender, KeyPressEventArgs kpe)
        {
            if (kpe == null || kpe.KeyChar == (char)Keys.Tab || kpe.KeyChar == (char)Keys.Enter || kpe.KeyChar == (char)Keys.LineFeed)
            {
                textBoxInputValueChoice_Validating(sender, null);
            }
        }

        /// <summary>
        /// Only warns: Cancel is never set, so focus may leave with text that fails the check. OK
        /// then stores an empty descriptor for it.
        /// </summary>
        private void textBoxInputValueChoice_Validating(object sender, CancelEventArgs e)
        {
            if (suppressEvents) return;

            checkInputChoiceDescription(true);
        }


        /// <summary>
        /// Returns true if string formatting is syntactically ok.
        /// </summary>
        internal bool checkInputChoiceDescription(bool show_warning)
        {
            // Empty text means no choices and counts as valid.
            if (string.IsNullOrWhiteSpace(textBoxInputChoice.Text)) return true;

            // Empty entries are kept, so a trailing comma as in "0, North," gives 3
            // entries and fails the pair check.
            var splits = textBoxInputChoice.Text.Split(',').Select(s => s.Trim()).ToArray();
            // Entries come in value, descriptor pairs, so the count must be even: "0, North, 90,
            // East" gives 4.
            if (splits.Length % 2 != 0)
            {
                if (show_warning)
                {
                    SDUI_MessageBox.ShowWarning("For specific Input Values, here you can declare a Selection of Choices." + Environment.NewLine +
                                                "These will be presented in form of a ComboBox showing all Choices to select." + Environment.NewLine +
                                                "As value, descriptor are entered in pairs, the number of entries must always be even." + Environment.NewLine +
                                                Environment.NewLine +
                                                "Please separate associated values and their choice description like this: " + Environment.NewLine +
                                                Environment.NewLine +
                                                "0, North, 45, NorthEast, 90, East, 135, SouthEast, 180, South" + Environment.NewLine +
                                                Environment.NewLine +
                                                "a default value, always followed by its choice descriptor, separated by comma." + Environment.NewLine);
                }

                return false;
            }

            // Only the even-index entries (0 and 90 above) must parse as numbers; descriptors are
            // not checked.
            for (int i = 0; i < splits.Length; i += 2)
            {
                double v;
                if (!Double.TryParse(splits[i], out v))
                {
                    if (show_warning)
                    {
                        SDUI_MessageBox.ShowWarning("Error reading value: '" + splits[i] + "':" + Environment.NewLine + Environment.NewLine +
                                                    "Every 1st, 3rd, 5th, 7th, ... entry must be a number (integer or floating value)." + Environment.NewLine);
                    }
                    // Stops at the first entry that cannot be read, so only one number warning is
                    // shown per check.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Works only for input values: both branches cast sdV to SDInputValue.
        /// </summary>
        private void radioButtonInputChoice_Click(object sender, EventArgs e)
        {
            // Toggled by hand because clicking a checked radio button does not uncheck it.
            uiValue.sdV.activated = !uiValue.sdV.activated;
            radioButtonInputChoice.Checked = uiValue.sdV.activated;
            if (radioButtonInputChoice.Checked)
            {
                // Switching on loads the stored descriptor into the box, dropping any unsaved text
                // still in it.
                textBoxInputChoice.Text = (uiValue.sdV as SDInputValue).choiceDescriptor;
            }
            else
            {
                (uiValue.sdV as SDInputValue).choiceDescriptor = textBoxInputChoice.Text; // save before switching off
            }
            // Re-layout shows or hides the choice box and resizes the groups.
            layout_Components();
        }
        #endregion


        #region *** Pro Version ***
        /// <summary>
        /// Any mode other than sdpro counts as off, so a click switches it to sdpro. Switching off
        /// always sets stable.
        /// </summary>
        private void radioButtonProVersion_Click(object sender, EventArgs e)
        {
            // Switching off returns early, so the info message only ever follows switching on.
            if (uiValue.sdV.mode == SDVMode.sdpro)
            {
                uiValue.sdV.mode = SDVMode.stable;
                radioButtonProVersion.Checked = false;
                return;
            }
            else
            {
                uiValue.sdV.mode = SDVMode.sdpro;
                radioButtonProVersion.Checked = true;
            }
            
            // The explanation is shown at most once per dialog instance.
            if (!proVersionInfoMessageShown)
            {
                SDUI_MessageBox.Show("Restricting this value to show [Pro Version] instead of its own value." + Environment.NewLine +
                                     Environment.NewLine +
                                     "This setting will be active only in Freeware and Shareware applications." + Environment.NewLine +
                                     "In the Professional Application itself, Pro Version variables are shown as usual." + Environment.NewLine +
                                     "However, you can identify them by checking their [ i ][T][S] icon comment message." + Environment.NewLine +
                                     "Here we are informed that this is a [Pro Version] variable with limited access." + Environment.NewLine +
                                     Environment.NewLine +
                                     "In any case, the variable itself will remain functional, and retain its own value. So a " +
                                     "[Pro Version] variable can be used in dependent calculations and can be shown in Result Graph. " +
                                     "However, when you try to check its value, it just shows [Pro Version]." + Environment.NewLine +
                                     Environment.NewLine +
                                     "Such models shall give users an incentive to upgrade to the Windows 10 Store App.");

                proVersionInfoMessageShown = true;
            }
        }
        #endregion


        #region *** Windows Generated Ctor Stuff ***

        /// <summary>
        /// When disposing, releases the designer component container if one exists; base.Dispose
        /// then disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls and their sizes, which layout_Components' arithmetic relies on:
        /// client area 562 x 309, options group 60 high, choice group 73 high. OK is anchored
        /// bottom right inside the choice group, so it stays on the bottom row when that group's
        /// height changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiTextBox = new System.Windows.Forms.TextBox();
            this.uiButtonOK = new System.Windows.Forms.Button();
            this.groupBoxSDValueOptions = new System.Windows.Forms.GroupBox();
            this.labelNumType = new System.Windows.Forms.Label();
            this.comboBoxNumTypes = new System.Windows.Forms.ComboBox();
            this.labelPrecision = new System.Windows.Forms.Label();
            this.comboBoxPrecision = new System.Windows.Forms.ComboBox();
            this.labelMinValue = new System.Windows.Forms.Label();
            this.textBoxMinValue = new System.Windows.Forms.TextBox();
            this.labelMaxValue = new System.Windows.Forms.Label();
            this.textBoxMaxValue = new System.Windows.Forms.TextBox();
            this.labelNoteHowtoEnterValues = new System.Windows.Forms.Label();
            this.textBoxInputChoice = new System.Windows.Forms.TextBox();
            this.groupBoxInputChoice = new System.Windows.Forms.GroupBox();
            this.radioButtonInputChoice = new System.Windows.Forms.RadioButton();
            this.radioButtonProVersion = new System.Windows.Forms.RadioButton();
            this.groupBox.SuspendLayout();
            this.groupBoxSDValueOptions.SuspendLayout();
            this.groupBoxInputChoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(40)))));
            this.groupBox.Controls.Add(this.radioButtonProVersion);
            this.groupBox.Controls.Add(this.radioButtonInputChoice);
            this.groupBox.Controls.Add(this.uiTextBox);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.None;
            this.groupBox.ForeColor = System.Drawing.Color.LightGray;
            this.groupBox.Location = new System.Drawing.Point(2, 60);
            this.groupBox.Size = new System.Drawing.Size(558, 174);
            this.groupBox.Text = "SD Formula Editor Dialog";
            // 
            // uiTextBox
            // 
            this.uiTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(48)))));
            this.uiTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uiTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiTextBox.ForeColor = System.Drawing.Color.Silver;
            this.uiTextBox.Location = new System.Drawing.Point(3, 16);
            this.uiTextBox.Multiline = true;
            this.uiTextBox.Name = "uiTextBox";
            this.uiTextBox.Size = new System.Drawing.Size(552, 155);
            this.uiTextBox.TabIndex = 8;
            this.uiTextBox.Click += new System.EventHandler(this.uiTextBox_Click);
            this.uiTextBox.TextChanged += new System.EventHandler(this.uiTextBox_TextChanged);
            this.uiTextBox.DoubleClick += new System.EventHandler(this.uiTextBox_DoubleClick);
            // 
            // uiButtonOK
            // 
            this.uiButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonOK.BackColor = System.Drawing.Color.LightGray;
            this.uiButtonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.uiButtonOK.Location = new System.Drawing.Point(428, 45);
            this.uiButtonOK.Name = "uiButtonOK";
            this.uiButtonOK.Size = new System.Drawing.Size(124, 23);
            this.uiButtonOK.TabIndex = 9;
            this.uiButtonOK.Text = "OK";
            this.uiButtonOK.UseVisualStyleBackColor = false;
            this.uiButtonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxSDValueOptions
            // 
            this.groupBoxSDValueOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSDValueOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(48)))));
            this.groupBoxSDValueOptions.Controls.Add(this.labelNumType);
            this.groupBoxSDValueOptions.Controls.Add(this.comboBoxNumTypes);
            this.groupBoxSDValueOptions.Controls.Add(this.labelPrecision);
            this.groupBoxSDValueOptions.Controls.Add(this.comboBoxPrecision);
            this.groupBoxSDValueOptions.Controls.Add(this.labelMinValue);
            this.groupBoxSDValueOptions.Controls.Add(this.textBoxMinValue);
            this.groupBoxSDValueOptions.Controls.Add(this.labelMaxValue);
            this.groupBoxSDValueOptions.Controls.Add(this.textBoxMaxValue);
            this.groupBoxSDValueOptions.ForeColor = System.Drawing.Color.LightGray;
            this.groupBoxSDValueOptions.Location = new System.Drawing.Point(2, 0);
            this.groupBoxSDValueOptions.Name = "groupBoxSDValueOptions";
            this.groupBoxSDValueOptions.Size = new System.Drawing.Size(558, 60);
            this.groupBoxSDValueOptions.TabIndex = 2;
            this.groupBoxSDValueOptions.TabStop = false;
            this.groupBoxSDValueOptions.Text = "Target Value Options";
            // 
            // labelNumType
            // 
            this.labelNumType.AutoSize = true;
            this.labelNumType.Location = new System.Drawing.Point(7, 27);
            this.labelNumType.Name = "labelNumType";
            this.labelNumType.Size = new System.Drawing.Size(34, 13);
            this.labelNumType.TabIndex = 0;
            this.labelNumType.Text = "Type:";
            // 
            // comboBoxNumTypes
            // 
            this.comboBoxNumTypes.BackColor = System.Drawing.Color.LightGray;
            this.comboBoxNumTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxNumTypes.FormattingEnabled = true;
            this.comboBoxNumTypes.Items.AddRange(new object[] {
            "Float",
            "Integer"});
            this.comboBoxNumTypes.Location = new System.Drawing.Point(46, 24);
            this.comboBoxNumTypes.Name = "comboBoxNumTypes";
            this.comboBoxNumTypes.Size = new System.Drawing.Size(84, 21);
            this.comboBoxNumTypes.TabIndex = 1;
            this.comboBoxNumTypes.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueTypes_SelectedIndexChanged);
            // 
            // labelPrecision
            // 
            this.labelPrecision.AutoSize = true;
            this.labelPrecision.Location = new System.Drawing.Point(146, 27);
            this.labelPrecision.Name = "labelPrecision";
            this.labelPrecision.Size = new System.Drawing.Size(53, 13);
            this.labelPrecision.TabIndex = 2;
            this.labelPrecision.Text = "Precision:";
            // 
            // comboBoxPrecision
            // 
            this.comboBoxPrecision.BackColor = System.Drawing.Color.LightGray;
            this.comboBoxPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxPrecision.FormattingEnabled = true;
            this.comboBoxPrecision.Items.AddRange(new object[] {
            "auto",
            "1",
            "0.1",
            "0.01",
            "0.001"});
            this.comboBoxPrecision.Location = new System.Drawing.Point(204, 24);
            this.comboBoxPrecision.Name = "comboBoxPrecision";
            this.comboBoxPrecision.Size = new System.Drawing.Size(76, 21);
            this.comboBoxPrecision.TabIndex = 3;
            this.comboBoxPrecision.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrecision_SelectedIndexChanged);
            // 
            // labelMinValue
            // 
            this.labelMinValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMinValue.AutoSize = true;
            this.labelMinValue.Location = new System.Drawing.Point(314, 27);
            this.labelMinValue.Name = "labelMinValue";
            this.labelMinValue.Size = new System.Drawing.Size(27, 13);
            this.labelMinValue.TabIndex = 4;
            this.labelMinValue.Text = "Min:";
            // 
            // textBoxMinValue
            // 
            this.textBoxMinValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMinValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxMinValue.Location = new System.Drawing.Point(346, 24);
            this.textBoxMinValue.Name = "textBoxMinValue";
            this.textBoxMinValue.Size = new System.Drawing.Size(76, 20);
            this.textBoxMinValue.TabIndex = 5;
            this.textBoxMinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMinValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMinValue_KeyPress);
            this.textBoxMinValue.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMinValue_Validating);
            // 
            // labelMaxValue
            // 
            this.labelMaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaxValue.AutoSize = true;
            this.labelMaxValue.Location = new System.Drawing.Point(436, 27);
            this.labelMaxValue.Name = "labelMaxValue";
            this.labelMaxValue.Size = new System.Drawing.Size(30, 13);
            this.labelMaxValue.TabIndex = 6;
            this.labelMaxValue.Text = "Max:";
            // 
            // textBoxMaxValue
            // 
            this.textBoxMaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMaxValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxMaxValue.Location = new System.Drawing.Point(470, 24);
            this.textBoxMaxValue.Name = "textBoxMaxValue";
            this.textBoxMaxValue.Size = new System.Drawing.Size(76, 20);
            this.textBoxMaxValue.TabIndex = 7;
            this.textBoxMaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMaxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxValue_KeyPress);
            this.textBoxMaxValue.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMaxValue_Validating);
            // 
            // labelNoteHowtoEnterValues
            // 
            this.labelNoteHowtoEnterValues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNoteHowtoEnterValues.AutoSize = true;
            this.labelNoteHowtoEnterValues.Location = new System.Drawing.Point(6, 51);
            this.labelNoteHowtoEnterValues.Name = "labelNoteHowtoEnterValues";
            this.labelNoteHowtoEnterValues.Size = new System.Drawing.Size(409, 13);
            this.labelNoteHowtoEnterValues.TabIndex = 10;
            this.labelNoteHowtoEnterValues.Text = "Note: click on its [ i ] [T] [S]  icon to add an Input or Target Value\'s Formula Keyname.";
            // 
            // textBoxInputChoice
            // 
            this.textBoxInputChoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInputChoice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxInputChoice.Location = new System.Drawing.Point(8, 22);
            this.textBoxInputChoice.Name = "textBoxInputChoice";
            this.textBoxInputChoice.Size = new System.Drawing.Size(538, 20);
            this.textBoxInputChoice.TabIndex = 11;
            this.textBoxInputChoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInputValueChoice_KeyPress);
            this.textBoxInputChoice.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxInputValueChoice_Validating);
            // 
            // groupBoxInputChoice
            // 
            this.groupBoxInputChoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxInputChoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(48)))));
            this.groupBoxInputChoice.Controls.Add(this.textBoxInputChoice);
            this.groupBoxInputChoice.Controls.Add(this.uiButtonOK);
            this.groupBoxInputChoice.Controls.Add(this.labelNoteHowtoEnterValues);
            this.groupBoxInputChoice.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBoxInputChoice.Location = new System.Drawing.Point(2, 234);
            this.groupBoxInputChoice.Name = "groupBoxInputChoice";
            this.groupBoxInputChoice.Size = new System.Drawing.Size(558, 73);
            this.groupBoxInputChoice.TabIndex = 3;
            this.groupBoxInputChoice.TabStop = false;
            this.groupBoxInputChoice.Text = "Input Choice";
            // 
            // radioButtonInputChoice
            // 
            this.radioButtonInputChoice.AutoSize = true;
            this.radioButtonInputChoice.Location = new System.Drawing.Point(6, 150);
            this.radioButtonInputChoice.Name = "radioButtonInputChoice";
            this.radioButtonInputChoice.Size = new System.Drawing.Size(140, 17);
            this.radioButtonInputChoice.TabIndex = 9;
            this.radioButtonInputChoice.TabStop = true;
            this.radioButtonInputChoice.Text = "create Input Choice item";
            this.radioButtonInputChoice.UseVisualStyleBackColor = true;
            this.radioButtonInputChoice.Click += new System.EventHandler(this.radioButtonInputChoice_Click);
            // 
            // radioButtonProVersion
            // 
            this.radioButtonProVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonProVersion.AutoSize = true;
            this.radioButtonProVersion.Location = new System.Drawing.Point(371, 150);
            this.radioButtonProVersion.Name = "radioButtonProVersion";
            this.radioButtonProVersion.Size = new System.Drawing.Size(175, 17);
            this.radioButtonProVersion.TabIndex = 10;
            this.radioButtonProVersion.TabStop = true;
            this.radioButtonProVersion.Text = "restrict availability to Pro version";
            this.radioButtonProVersion.UseVisualStyleBackColor = true;
            this.radioButtonProVersion.Click += new System.EventHandler(this.radioButtonProVersion_Click);
            // 
            // SDUI_SDValueFormulaEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.ClientSize = new System.Drawing.Size(562, 309);
            this.Controls.Add(this.groupBoxInputChoice);
            this.Controls.Add(this.groupBoxSDValueOptions);
            this.MinimumSize = new System.Drawing.Size(560, 248);
            this.Name = "SDUI_SDValueFormulaEditor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "SD Formula Editor Window";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SDUI_SDValueFormulaEditor_FormClosing);
            this.Shown += new System.EventHandler(this.SDUI_TextEditorDialog_Shown);
            this.Controls.SetChildIndex(this.groupBox, 0);
            this.Controls.SetChildIndex(this.groupBoxSDValueOptions, 0);
            this.Controls.SetChildIndex(this.groupBoxInputChoice, 0);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.groupBoxSDValueOptions.ResumeLayout(false);
            this.groupBoxSDValueOptions.PerformLayout();
            this.groupBoxInputChoice.ResumeLayout(false);
            this.groupBoxInputChoice.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach these controls
        /// directly.
        /// </summary>
        internal System.Windows.Forms.TextBox uiTextBox;
        internal System.Windows.Forms.Button uiButtonOK;
        private System.Windows.Forms.GroupBox groupBoxSDValueOptions;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelNumType;
        internal System.Windows.Forms.ComboBox comboBoxNumTypes;
        private System.Windows.Forms.Label labelPrecision;
        internal System.Windows.Forms.ComboBox comboBoxPrecision;
        private System.Windows.Forms.Label labelMinValue;
        internal System.Windows.Forms.TextBox textBoxMinValue;
        private System.Windows.Forms.Label labelMaxValue;
        internal System.Windows.Forms.TextBox textBoxMaxValue;
        private System.Windows.Forms.Label labelNoteHowtoEnterValues;
        /// <summary>
        /// Holds the descriptor while editing; it reaches sdV only on OK or when choices are
        /// switched off.
        /// </summary>
        internal System.Windows.Forms.TextBox textBoxInputChoice;
        private System.Windows.Forms.GroupBox groupBoxInputChoice;
        private System.Windows.Forms.RadioButton radioButtonInputChoice;
        private System.Windows.Forms.RadioButton radioButtonProVersion;
    }
}
