/*
 * Provides an inline, single-line editor for one simulation value. It shows the value's formula,
 * input number, stock start equation or comment, lets the user switch the value's kind through a
 * mode combo box, and writes edits back into the value model. updateUI loads an SDUI_Value and
 * keeps a restore point in origsdV for cancel, while assignMathFunctionOrComment is the shared
 * commit path used by Enter, the checkmark, OK and the popup dialog. Commits raise events so the
 * host can rebuild rows and recompute dependent values. The suppressEvents flag is raised whenever
 * the control changes its own combo box or text, so the handlers ignore those programmatic
 * changes. A separate multi-line formula editor mirrors the text box and feeds its changes back
 * through uiv_FormulaEditorDialog_TextChanged.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CymeNix.SDCEngine;
using CymeNix.SDUIElements.Properties;


namespace CymeNix.SDUIElements
{
  public class SDUI_SDValueEditor : UserControl
  {
    #region Members
    /// <summary>
    /// Starts true so that handlers fired while InitializeComponent runs and the combo boxes are
    /// filled do nothing. The constructor and updateUI set it back to false at their end.
    /// </summary>
    bool             suppressEvents          = true;
    /// <summary>
    /// Set once the introductory balloon tip has been shown and never reset in this class, so that
    /// tip appears at most once per editor instance.
    /// </summary>
    bool             intro_Tooltip_shown     = false;

    /// <summary>
    /// The row being edited, replaced by updateUI. The initial instance gives uiV.sdV a value
    /// before the first updateUI, which inSharewareEditorMode and setHelpIconTitle (through
    /// updateUITheme) read during construction.
    /// </summary>
    protected SDUI_Value uiV              = new SDUI_Value();
    /// <summary>
    /// Restore point for cancelSDValueEditor. Until updateUI runs, it refers to the same object as
    /// uiV.sdV. After that, it is the result of SDValue.createFrom on the loaded value.
    /// </summary>
    protected SDValue    origsdV;

    /// <summary>
    /// Multi-line popup editor, created once in the constructor and reused for every value. It is
    /// shown by uiDots_Click and reports edits through its text-changed event.
    /// </summary>
    SDUI_SDValueFormulaEditor uiTargetFormulaEditor = null;
    #endregion


    #region Properties
    /// <summary>
    /// Each mode property compares the combo box text with an exact string added in the
    /// constructor, so renaming an item there means changing the matching property too.
    /// </summary>
    public bool inCommentEditorMode         { get { return uiValueModeBox.Text == "Comment"; } }
    public bool inInputValueEditorMode      { get { return uiValueModeBox.Text == "Input Value"; } }
    public bool inTargetValueEditorMode     { get { return uiValueModeBox.Text == "Target Value"; } }
    public bool inStockValueEditorMode      { get { return uiValueModeBox.Text == "Stock Value"; } }
    public bool inStartValueEditorMode      { get { return uiValueModeBox.Text == "(S) Start Value"; } }

    /// <summary>
    /// Zero-based line of the caret, taken from TextBox.GetLineFromCharIndex at SelectionStart.
    /// </summary>
    public int currentLineNr                { get { return uiTargetFormulaTextBox.GetLineFromCharIndex(uiTargetFormulaTextBox.SelectionStart); } }
    /// <summary>
    /// Caret offset inside its line. For example, with SelectionStart 14 and the current line
    /// starting at index 10, the result is 4.
    /// </summary>
    public int currentCharPos               { get { return uiTargetFormulaTextBox.SelectionStart - uiTargetFormulaTextBox.GetFirstCharIndexOfCurrentLine(); } }

    /// <summary>
    /// True in freeware mode for indexes up to 12, or in shareware mode for indexes up to 24.
    /// Together with SDProVersion, this decides whether the formula text box is editable and drawn
    /// in the normal text color.
    /// </summary>
    public bool inSharewareEditorMode       { get {
                                                return SDSettings.SDFreewareMode  && uiV.sdV.index <= 12
                                                    || SDSettings.SDSharewareMode && uiV.sdV.index <= 24; } }
    #endregion




    #region Constructor
    /// <summary>
    /// Builds the controls, fills the mode list and the function list, and wires the popup's
    /// text-changed event. Events stay suppressed until the end.
    /// </summary>
    public SDUI_SDValueEditor()
    {
      suppressEvents = true;
      // At this point this is only an alias of uiV.sdV, not a separate copy. A real restore point
      // is made by updateUI.
      origsdV = uiV.sdV;

      //! InitializeComponent() must be the first in the constructor
      InitializeComponent();

      // Enable Icon Checkmark
      uiCheckmark.showCheckMark = true;
      uiTargetFormulaEditor = new SDUI_SDValueFormulaEditor();
      // Edits and OK results from the popup come back through this handler. It writes them into
      // uiV and the inline text box.
      uiTargetFormulaEditor.UIV_FormulaEditor_TextChanged += new EventHandler(uiv_FormulaEditorDialog_TextChanged);

      uiValueModeBox.Items.Clear();
      // The order of this list sets the drop-down order. The strings must match those tested by
      // the inXxxEditorMode properties and the values of uiValueType.
      uiValueModeBox.Items.AddRange(new[] { "Input Value", "Target Value", "Stock Value", "(S) Start Value", "Comment" });

      uiMathFunctionBox.Items.Clear();
      // Each function name is listed with a "( )" suffix. uiMathFunctions_SelectedIndexChanged
      // strips the ")", so "SQRT( )" is inserted as "SQRT( ".
      for (int i=0; i < SDFormula.FunctionNames.Length; i++)
        uiMathFunctionBox.Items.Add(SDFormula.FunctionNames[i] + "( )");

      // initToolTip runs before updateUITheme, and updateUITheme also sets the help icon and the
      // group box title from uiV.sdV.
      initToolTip();
      updateUITheme();
      suppressEvents = false;
    }


    /// <summary>
    /// Loads a row into the editor, keeps a restore point for cancel, and fills the mode, symbols
    /// and text without triggering handlers.
    /// </summary>
    public void updateUI(SDUI_Value ui_value)
    {
      suppressEvents = true;

      uiV = ui_value;
      // The mode selection that follows reads inStartValueEditorMode before changing the combo
      // box. An editor already in start-value mode therefore stays there for the newly loaded
      // value; otherwise the value's own uiValueType is selected. Because events are suppressed,
      // uiValueTypes_SelectedIndexChanged does not convert anything here.
      origsdV = SDValue.createFrom(uiV.sdV);

      // display value editor mode
      uiValueModeBox.SelectedItem = (inStartValueEditorMode) ? "(S) Start Value" : uiV.sdV.uiValueType;

      // display ColorSymbol
      uiColorSymbol.init(uiV.sdV);
      // Both symbols are refreshed from the newly loaded value so they match its kind and error
      // state.
      uiColorSymbol.updateUI();

      uiCheckmark.updateUI(uiV.sdV);

      // Same editability rule as in updateUITheme. Outside the Pro version, only values within the
      // shareware limit can be typed into.
      uiTargetFormulaTextBox.ReadOnly     = (!SDSettings.SDProVersion && !inSharewareEditorMode);
      uiTargetFormulaTextBox.ForeColor    = (SDSettings.SDProVersion  ||  inSharewareEditorMode)
                                          ? SDSettings.stdTextForeColor : Color.DimGray;

      // The first matching case chooses the text. Comment mode shows the comment plus a newline;
      // an input value shows cvtstr; start-value mode shows the stock's StartValueEquation, or
      // MathFunctionLine for other kinds; a target kind shows MathFunctionLine; anything else
      // shows an empty string. The input check comes before the start-value check.
      uiTargetFormulaTextBox.Text         = (inCommentEditorMode ) ? (uiV.sdV.commentMsg + Environment.NewLine)
                                          : (uiV.sdV.isInputValue)  ? uiV.sdV.cvtstr
                                          : (inStartValueEditorMode)? (uiV.sdV.isStockValue)
                                            ? (uiV.sdV as SDStockValue).StartValueEquation : uiV.sdV.MathFunctionLine

                                          : (uiV.sdV.isTargetKind)  ? uiV.sdV.MathFunctionLine
                                          : "";

      // Puts the caret at the end with nothing selected, so typing appends to the shown text.
      uiTargetFormulaTextBox.SelectionStart  = uiTargetFormulaTextBox.Text.Length;
      uiTargetFormulaTextBox.SelectionLength = 0;
      // Only the comment editor accepts several lines. Formulas and numbers stay on one line.
      uiTargetFormulaTextBox.Multiline       = inCommentEditorMode;

      // suppressEvents is cleared only after the control is visible and filled, so later user
      // actions reach the handlers.
      Visible = true;
      suppressEvents = false;
      BringToFront();
    }


    /// <summary>
    /// Uses dark colors when either darkUITheme or showBanner is set. Otherwise it uses the
    /// standard colors, with the group box shaded by 5 through shadeUIColor.
    /// </summary>
    public void updateUITheme()
    {
      if (SDSettings.darkUITheme || SDSettings.showBanner)
      {
        this.BackColor          = SDSettings.darkUIBackColor;
        this.ForeColor          = SDSettings.darkUIForeColor;

        groupBox.BackColor      = SDSettings.darkUIBackColor;
        groupBox.ForeColor      = SDSettings.darkUIForeColor;
      }
      else
      {
        this.BackColor          = SDSettings.stdBackColor;
        this.ForeColor          = SDSettings.stdForeColor;

        groupBox.BackColor      = SDSettings.shadeUIColor(SDSettings.stdBackColor, 5);
        groupBox.ForeColor      = SDSettings.stdForeColor;
      }

      // The title includes the current value's short key and title, so uiV.sdV must be set before
      // this call.
      setHelpIconTitle();

      // The formula text box keeps the standard text background in both themes. Only its read-only
      // state and fore color depend on the edition.
      uiTargetFormulaTextBox.BackColor      = SDSettings.stdTextBackColor;
      uiTargetFormulaTextBox.ReadOnly       = (!SDSettings.SDProVersion && !inSharewareEditorMode);
      uiTargetFormulaTextBox.ForeColor      = (SDSettings.SDProVersion  ||  inSharewareEditorMode)
                                            ? SDSettings.stdTextForeColor : Color.DimGray;
    }
    #endregion




    #region EventHandlers
    /// <summary>
    /// KeyPress fires before the text box applies the key. Setting Handled keeps the typed
    /// character out of the text, and leaving it false lets the key through.
    /// </summary>
    void uiTargetFormulaTextBox_KeyPress(object sender, KeyPressEventArgs kpe)
    {
      if (suppressEvents)
        return;

      if (kpe != null)
      {
        // handle editor BACKSPACE event
        if (kpe.KeyChar == (char) 8)
        {
          highlightSDFormulaKeyword();
          return;
        }

        // handle editor "+ - * / % ^" operators in tandem with current formula keyword
        if (kpe.KeyChar == '+'
        ||  kpe.KeyChar == '-'
        ||  kpe.KeyChar == '*'
        ||  kpe.KeyChar == '/'
        ||  kpe.KeyChar == '%'
        ||  kpe.KeyChar == '^'
        )
        {
          // The operator is inserted by insertFormulaOperator with spacing rules. Handled then
          // stops the text box from adding the character a second time.
          insertFormulaOperator(kpe.KeyChar.ToString());

          kpe.Handled = true;
          return;
        }

        // handle editor ENTER event
        if (kpe.KeyChar == '\r' || kpe.KeyChar == '\n' || kpe.KeyChar == '\t')
        {
          // Enter, line feed and Tab commit the text. An inactive value is activated first so that
          // the committed formula or number takes effect.
          if (!uiV.sdV.activated)
            uiV.sdV.activated = true;

          assignMathFunctionOrComment();
        }
      }
    }


    /// <summary>
    /// Shows or hides the help icon, chooses its image for the dark or light theme, and builds the
    /// group box title from the value's short key and title.
    /// </summary>
    public void setHelpIconTitle()
    {
      uiHelp.Visible = SDSettings.showHelpIcons;
      uiHelp.Image   = (SDSettings.darkUITheme || SDSettings.showBanner)
                     ? SDUIElements.Properties.Resources.help_64x64 : SDUIElements.Properties.Resources.help_light_64x64;

      // With the help icon shown, leading spaces leave room for the icon at the left. Indexes
      // below 10 get a three-dash separator and all others get two dashes.
      if (SDSettings.showHelpIcons)
        groupBox.Text = "     SD Value Editor - " + uiV.sdV.uiShortKey + ((uiV.sdV.index < 10) ? "  ---  " : "  --  ") + uiV.sdV.uiTitle + " ";
      else
        groupBox.Text = " SD Value Editor  ---  " + uiV.sdV.uiShortKey + "  ---  " + uiV.sdV.uiTitle + " ";
    }


    /// <summary>
    /// Resets the balloon tip: inactive, info icon, 32 s auto-pop, 0.5 s initial and reshow delay,
    /// and empty text. showToolTipText calls this first, so every shown tip starts from these
    /// settings.
    /// </summary>
    public void initToolTip()
    {
      //! dont display rudimentary fallback tooltip (without title) right after form Activate
      toolTip.Active         = false;

      // init simulation engine configuration toolTip properties
      toolTip.ToolTipIcon    = ToolTipIcon.Info;
      toolTip.IsBalloon      = true;

      toolTip.AutoPopDelay   = 32000; // 32sec
      toolTip.InitialDelay   = 500;   // 500ms
      toolTip.ReshowDelay    = 500;   // 500ms
      toolTip.ShowAlways     = true;

      // clear tooltip text & title
      toolTip.SetToolTip(this.uiTargetFormulaTextBox, "");
      toolTip.ToolTipTitle   = "SDValue Formula Editor";
    }

    /// <summary>
    /// Pads the text with newlines, registers it so hovering shows it again, sets the title, and
    /// shows it at one third of the text box width and 8 pixels down for msec milliseconds (7500 by
    /// default).
    /// </summary>
    public void showToolTipText(string ttip_header, string ttip_text, int msec=7500)
    {
      initToolTip();

      ttip_text          = Environment.NewLine + ttip_text + Environment.NewLine;

      toolTip.Active     = true;
      toolTip.SetToolTip(this.uiTargetFormulaTextBox, ttip_text);

      toolTip.ToolTipTitle
                         = ttip_header;

      toolTip.Show(ttip_text, this.uiTargetFormulaTextBox, uiTargetFormulaTextBox.Width/3, 8, msec);
    }


    /// <summary>
    /// Shows the tip only in target or stock mode. The flag is set only when the tip is actually
    /// shown, so a call in input or comment mode leaves it pending for a later call.
    /// </summary>
    public void showIntroductoryToolTipText()
    {
      //! display introductory tool tip only the first time when updateUI_SDValueEditor() is called.
      if (!intro_Tooltip_shown)
      {
        if (inTargetValueEditorMode || inStockValueEditorMode)
        {
          showToolTipText("SDValue Formula Editor", "To insert Input and Target Values, " +
                          "click the Left Mouse Button on the [i]/[T]/[S] symbol." + Environment.NewLine +
                          "To show an automated ToolTip, click in the Right Mouse Button on the [i]/[T]/[S] symbol." + Environment.NewLine, 7500);
          intro_Tooltip_shown = true;
        }
      }
    }


    void uiCancel_Click(object sender, EventArgs e)
    {
      // Cancelling from the button restores the value but keeps the editor open, with focus on the
      // cancel button.
      cancelSDValueEditor(false);
    }

    // restore SD value from backup
    public void cancelSDValueEditor(bool do_hide)
    {
      // Nothing is restored while events are suppressed, while the editor is hidden, or when there
      // is no restore point.
      if (suppressEvents || !Visible || origsdV == null)
        return;

      // restore SD value from backup
      uiV.sdV.init(origsdV);

      // suppressEvents is false here, so if the selected index changes,
      // uiValueTypes_SelectedIndexChanged runs. The text it sets is then overwritten by the next
      // step.
      uiValueModeBox.SelectedItem = (inCommentEditorMode) ? "Comment"
                                                          : origsdV.uiValueType;

      uiTargetFormulaTextBox.Text = (inCommentEditorMode)  ? (origsdV.commentMsg + Environment.NewLine)   // don't copy full command message to multiline comment editor
                                                           : origsdV.MathFunctionLine;

      // Writes the restored text back into the value and raises the change events, so dependent
      // rows recompute from the restored state.
      assignMathFunctionOrComment();

      // Caret to the end with no selection, as after updateUI.
      uiTargetFormulaTextBox.SelectionLength = 0;
      uiTargetFormulaTextBox.SelectionStart  = uiTargetFormulaTextBox.Text.Length;

      // With do_hide, both the inline editor and the popup are hidden. Otherwise only focus moves.
      if (do_hide)
      {
        Visible = false;
        uiTargetFormulaEditor.Visible = false;
      }
      else
        uiCancel.Focus();
    }


    /// <summary>
    /// Commits, closes the row's local editor through activateLocalValueEditor(false), hides both
    /// editors, shows the new formula on the row when the value has no error, and marks the model
    /// as modified.
    /// </summary>
    void uiCheckOK_Click(object sender, EventArgs e)
    {
      if (suppressEvents)
        return;

      if (!uiV.sdV.activated)
        uiV.sdV.activated = true;

      // The value is activated before the commit, so the formula assigned by
      // assignMathFunctionOrComment applies to an active value.
      assignMathFunctionOrComment();
      uiV.activateLocalValueEditor(false);

      uiTargetFormulaEditor.Visible = false;
      Visible = false;

      if (!uiV.sdV.hasError)
        uiV.showToolTipText("New Formula: " + Environment.NewLine + uiV.sdV.keyname + "  =  " + uiV.sdV.MathFunctionLine);

      // Set after every OK, even when the value reports an error.
      SDEngine.sdModel.isModified = true;
    }

    //! used by PopupEditor to close editor after dialog OK button was pressed
    public void commitSDValueEditor(SDUI_Value uiv)
    {
      // Only target kinds are reassigned here. Input values and comments are left as the popup or
      // the row set them; a changed input recomputes the targets.
      if (uiv.sdV.isTargetKind)
        assignMathFunctionOrComment();
      else if (uiv.sdV.isInputValue)
        UIV_FireInputValueChanged?.Invoke(uiv, null);

      // assignMathFunctionOrComment works on this editor's uiV and text box. The uiv argument only
      // chooses the branch and is the sender of the input event. Both editors are hidden in every
      // case, and values that are neither target kinds nor inputs get no write.
      Visible = false;
      uiTargetFormulaEditor.Visible = false;
    }


    /// <summary>
    /// Runs when the user picks a mode, and the first matching case wins: comment, same kind, input
    /// to target, target to input, target to stock, stock to target, start value, and finally a
    /// revert for any other pairing, such as input to stock or stock to input.
    /// </summary>
    void uiValueTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (suppressEvents)
        return;

      // change Comment - keep user comment and MathFunctionLine unchanged
      if (inCommentEditorMode)
      {
        // Only the display changes. The value's formula stays as it is, and the comment is written
        // only when the text is committed.
        uiTargetFormulaTextBox.Text            = uiV.sdV.commentMsg;
        uiTargetFormulaTextBox.SelectionStart  = 0;
        uiTargetFormulaTextBox.SelectionLength = 0;
        uiTargetFormulaTextBox.Multiline = true;
      }

      // change ComboBox item, but do NOT change Target Value Editor mode
      else if ((uiV.sdV.isInputValue  && inInputValueEditorMode)
           ||  (uiV.sdV.isTargetValue && inTargetValueEditorMode)
           ||  (uiV.sdV.isStockValue  && inStockValueEditorMode)
              )
      {
        // The same kind was picked again, so the editor shows the stored MathFunction rather than
        // MathFunctionLine and moves the caret to the end.
        uiTargetFormulaTextBox.Text            = uiV.sdV.MathFunction;
        uiTargetFormulaTextBox.SelectionStart  = uiTargetFormulaTextBox.Text.Length;
        uiTargetFormulaTextBox.SelectionLength = 0;
        uiTargetFormulaTextBox.Multiline       = false;
      }

      // Input Value > Target Value - delete old input value and create target value at same location in queue
      else if (uiV.sdV.isInputValue  && inTargetValueEditorMode)
      {
        // The removal is done by the UIV_Remove_SDUIValue subscriber. Comparing
        // sdInputValues.Count before and after is how this branch learns whether the removal
        // happened; with no subscriber, the count stays the same and the combo box reverts. That
        // revert runs with events enabled, so this handler runs again and takes the same-kind
        // branch.
        int count = SDEngine.sdModel.sdInputValues.Count;

        // init new target value with old input value settings
        SDTargetValue utv = new SDTargetValue();
        utv.init(uiV.sdV);

        UIV_Remove_SDUIValue?.Invoke(uiV, null);

        if (SDEngine.sdModel.sdInputValues.Count < count)
        {
          // The new target is inserted first. References to the old keyname are then rewritten,
          // and the value is activated before UIV_Create_SDUIValue lets the host build a row for
          // it. uiV still refers to the removed value's row here.
          SDEngine.sdModel.insertSDTargetValue(utv);

          utv.applyNewTitleAndKeynameToMathFunctions(utv.uiTitle, uiV.sdV.keyname);
          utv.activated = true;

          UIV_Create_SDUIValue?.Invoke(utv, null);
        }

        else // if value is a dependent variable, it cannot be removed
          uiValueModeBox.Text = uiV.sdV.uiValueType;
      }

      // Target Value > Input Value - delete old target value and create input value at same location in queue
      else if (uiV.sdV.isTargetValue && inInputValueEditorMode)
      {
        // Mirror of the input-to-target branch, checking sdTargetValues.Count to see whether the
        // host removed the target.
        int count = SDEngine.sdModel.sdTargetValues.Count;

        // init new input value with old target value settings
        SDInputValue iv = new SDInputValue();
        iv.init(uiV.sdV);

        UIV_Remove_SDUIValue?.Invoke(uiV, null);

        if (SDEngine.sdModel.sdTargetValues.Count < count)
        {
          SDEngine.sdModel.insertSDInputValue(iv);

          iv.applyNewTitleAndKeynameToMathFunctions(iv.uiTitle, uiV.sdV.keyname);
          iv.activated = true;

          UIV_Create_SDUIValue?.Invoke(iv, null);
        }

        else // if value is a dependent variable, it cannot be removed
          uiValueModeBox.Text = uiV.sdV.uiValueType;
      }

      // convert non-accumulating target value into accumulating stock value
      else if (uiV.sdV.isTargetValue  && inStockValueEditorMode)
      {
        // Converting between target and stock replaces the object in the model with
        // replaceSDTargetValue and reuses the same row by pointing uiV.sdV at the new object. No
        // remove or create events are raised, only the formula-changed event.
        var sv = new SDStockValue();
        sv.init(uiV.sdV);

        SDEngine.sdModel.replaceSDTargetValue(uiV.sdV as SDTargetValue, sv);

        uiV.sdV = sv;
        uiTargetFormulaTextBox.Text = uiV.sdV.MathFunction;

        UTV_FireTargetFormulaChanged?.Invoke(uiV, null);
      }

      // convert accumulating stock value into non-accumulating target value
      else if (uiV.sdV.isStockValue   && inTargetValueEditorMode)
      {
        // Mirror of the target-to-stock branch, converting a stock back into a target in the same
        // row.
        var tv = new SDTargetValue();
        tv.init(uiV.sdV);

        SDEngine.sdModel.replaceSDTargetValue(uiV.sdV as SDStockValue, tv);

        uiV.sdV = tv;
        uiTargetFormulaTextBox.Text = uiV.sdV.MathFunction;

        UTV_FireTargetFormulaChanged?.Invoke(uiV, null);
      }

      else if (inStartValueEditorMode)
      {
        // Only stock values have a start equation. It is shown on one line with the caret at the
        // end.
        if (uiV.sdV.isStockValue)
        {
                                    uiTargetFormulaTextBox.Text = (uiV.sdV as SDStockValue).StartValueEquation;

          uiTargetFormulaTextBox.SelectionStart  = uiTargetFormulaTextBox.Text.Length;
          uiTargetFormulaTextBox.SelectionLength = 0;
          uiTargetFormulaTextBox.Multiline       = false;
        }
        else
        {
          // For any other kind, a warning is shown and the combo box is reset with events
          // suppressed, so this handler does not run again.
          SDUI_MessageBox.ShowWarning("You can specify a Start Value for accumulating Stock Values, only:" + Environment.NewLine + Environment.NewLine +
                                      "S(x, t) = S_StartValue[t₀] + Sum [0..t] ( TargetFormula )." + Environment.NewLine + Environment.NewLine +
                                      "an Input Value for t = 0 can be defined by setting that value, directly." + Environment.NewLine +
                                      "a Target Value for t = 0 will be calculated by the Target's Math Formula.");

          suppressEvents = true;
          uiValueModeBox.Text = uiV.sdV.uiValueType;
          suppressEvents = false;
        }
      }

      else if (uiValueModeBox.Text != uiV.sdV.uiValueType)
      {
        // The pairing is not supported, so the combo box returns to the value's own type with
        // events suppressed.
        suppressEvents = true;
        uiValueModeBox.Text = uiV.sdV.uiValueType;
        suppressEvents = false;
      }
    }


    /// <summary>
    /// Writes the text box into the value. Comment mode is checked first, so editing a comment
    /// never touches a formula. Then come input values, stocks in start-value mode, and finally any
    /// target kind, including non-stock targets in start-value mode.
    /// </summary>
    void assignMathFunctionOrComment()
    {
      if (inCommentEditorMode)
        uiV.sdV.setUserComment(uiTargetFormulaTextBox.Text);

      else if (uiV.sdV.isInputValue)
      {
         // The row display is refreshed, the text is parsed into the value by assignUIValue, and
         // the input-changed event lets the host recompute targets. Selecting all lets the next
         // keystroke replace the whole number.
         uiV.assignUIEditorTitleUnitValue();
         uiV.assignUIValue(uiTargetFormulaTextBox.Text);
         UIV_FireInputValueChanged?.Invoke(uiV, null);

         uiTargetFormulaTextBox.SelectAll();
      }

      else if (uiV.sdV.isStockValue && inStartValueEditorMode)
      {
        // The start equation is stored before integrateStockValue, so integration for t=0 uses the
        // new equation.
        var sdStockValue = (uiV.sdV as SDStockValue);

        //! apply (..) start value equation to stock variable and integrate full equation for t=0
        sdStockValue.assignStartValue(uiTargetFormulaTextBox.Text);
        sdStockValue.integrateStockValue();

        //! update value only
        uiV.assignUIEditorTitleUnitValue();

        //! also update currentModel display
        UTV_FireTargetFormulaChanged?.Invoke(uiV, null);

        //! update target formula keyword highlighting
        highlightSDFormulaKeyword();
      }

      else if (uiV.sdV.isTargetKind)
      {
        // The normalized text is stored in MathFunction, but the text box keeps the raw text. Then
        // the row is refreshed, the host is notified, and the keyname at the caret is highlighted
        // again.
        uiV.sdV.MathFunction = SDTargetValue.NormalizeFormula(uiTargetFormulaTextBox.Text);
          uiV.assignUIEditorTitleUnitValue();

        //! also update currentModel display
        UTV_FireTargetFormulaChanged?.Invoke(uiV, null);

        //! update target formula keyword highlighting
        highlightSDFormulaKeyword();
      }
    }




    /// <summary>
    /// Inserts another value's keyname at the caret, for example when the user picks a value
    /// elsewhere. It does nothing when hidden or suppressed, and in comment mode. In input mode it
    /// only shows a tip.
    /// </summary>
    public void insertSDValueKeynameSelection(SDUI_Value sel_uiv)
    {
      if (suppressEvents || !Visible)
        return;

      if (inInputValueEditorMode)
      {
        showToolTipText("SDValue Editor - Input Values", "in Input Value mode, only a numeric value can be assigned to an input value.");
        return;
      }

      if (inCommentEditorMode)
        return;

      // Reads from the popup when it is visible, but always writes into the inline text box and
      // then copies the result to the popup.
      TextBox tb = (uiTargetFormulaEditor.Visible) ? uiTargetFormulaEditor.uiTextBox : uiTargetFormulaTextBox;

      // The text is trimmed, but the selection comes from the untrimmed box, so the selection is
      // clamped to the trimmed length.
      var inputStr = tb.Text.Trim();

      int selPtr = tb.SelectionStart;
      int selLen = tb.SelectionLength;

      // For example, with a trimmed length of 5, a selection start of 4 and a length of 3, the
      // length is cut to 1.
      if (selPtr+selLen > inputStr.Length)
        selLen = inputStr.Length - selPtr;

      // if last char was operator, insert symbol after that operator
      if (SDFormula.OperatorNames.Contains(tb.SelectedText))
      {
        // For example, in "a + " with "+" selected (start 2, length 1), the insert point moves to
        // 3 with an empty selection, so the operator is kept.
        selPtr += selLen;
        selLen = 0;
      }

      // if substring is "0"
      if (inputStr == "0")
      {
        // A lone "0" is replaced by the keyname, which is left selected.
        uiTargetFormulaTextBox.Text     = sel_uiv.sdV.keyname;
        uiTargetFormulaTextBox.SelectionStart   = 0;
        uiTargetFormulaTextBox.SelectionLength  = sel_uiv.sdV.keyname.Length;
      }

      // if cursor is at 0, just append keyname at first position
      else if (selPtr == 0 && selLen >= 0)
      {
        // For example, "b * 2" with "b" selected (start 0, length 1) becomes "k * 2" for keyname
        // "k".
        uiTargetFormulaTextBox.Text     = sel_uiv.sdV.keyname + " " + inputStr.Substring(selLen).Trim();
        uiTargetFormulaTextBox.SelectionStart   = 0;
        uiTargetFormulaTextBox.SelectionLength  = sel_uiv.sdV.keyname.Length;
      }

      // if valid cursor position, insert substring at pos
      else if (selPtr >= 0 && selLen >= 0 && selPtr < inputStr.Length)
      {
        // The keyname is wrapped in spaces and the result is normalized. The new selection starts
        // at the normalized prefix length plus one for the space before the keyname.
        uiTargetFormulaTextBox.Text     = SDTargetValue.NormalizeFormula(inputStr.Substring(0, selPtr) + " " + sel_uiv.sdV.keyname + " " + inputStr.Substring(selPtr + selLen));
        uiTargetFormulaTextBox.SelectionStart   = SDTargetValue.NormalizeFormula(inputStr.Substring(0, selPtr)).Length + 1;
        uiTargetFormulaTextBox.SelectionLength  = sel_uiv.sdV.keyname.Length;
      }

      // if cursor is at string end, just append keyname to end of string and set marker to end
      else if (selPtr >= inputStr.Length)
      {
        // At or past the end, the keyname is appended after one space and selected.
        uiTargetFormulaTextBox.Text     = inputStr + " " + sel_uiv.sdV.keyname;
        uiTargetFormulaTextBox.SelectionStart   = inputStr.Length + 1;
        uiTargetFormulaTextBox.SelectionLength  = sel_uiv.sdV.keyname.Length;
      }

      // update formula editor
      uiTargetFormulaEditor.uiTextBox.Text            = uiTargetFormulaTextBox.Text;
      uiTargetFormulaEditor.uiTextBox.SelectionStart  = uiTargetFormulaTextBox.SelectionStart;
      uiTargetFormulaEditor.uiTextBox.SelectionLength = uiTargetFormulaTextBox.SelectionLength;


      // assign formula and (apply title editbox contents only)
      if ( (uiV.sdV.isInputValue == false))
      {
        // The model is updated at once for targets, for stocks in start-value mode and for stock
        // formulas. Input values are not written here.
        if (uiV.sdV.isTargetValue)
          uiV.sdV.MathFunction = SDTargetValue.NormalizeFormula(uiTargetFormulaTextBox.Text);

        else if (uiV.sdV.isStockValue && inStartValueEditorMode)
          (uiV.sdV as SDStockValue).assignStartValue(uiTargetFormulaTextBox.Text);

        else if (uiV.sdV.isStockValue)
          uiV.sdV.MathFunction = SDTargetValue.NormalizeFormula(uiTargetFormulaTextBox.Text);

      }

      // Focus returns to whichever editor is visible, so the user can keep typing.
      if (uiTargetFormulaEditor.Visible)
        uiTargetFormulaEditor.Focus();
      else
        uiTargetFormulaTextBox.Focus();
    }


    void uiTargetFormulaTextBox_Click(object sender, EventArgs e)
    {
      // A single click selects the whole keyname under the caret, using the same rule as a double
      // click.
      highlightSDFormulaKeyword();
    }

    void uiTargetFormulaTextBox_DoubleClick(object sender, EventArgs e)
    {
      highlightSDFormulaKeyword();
    }

    /// <summary>
    /// Highlights the full SDFormula keyword under the cursor position in the true Target Formula editor
    /// for Input and Target Values
    /// </summary>
    protected void highlightSDFormulaKeyword()
    {
      // For target kinds outside comment mode, the caret is widened to the whole keyname around
      // it. Input values and comments keep their caret.
      string new_formula = uiTargetFormulaTextBox.Text;
      int caret_pos      = uiTargetFormulaTextBox.SelectionStart;

      // highlight full keyword in (target) values only :: or normal input value for test
      if (uiV.sdV.isTargetKind)
      {
        int keyword_start = 0; int keyword_length = 0;

        getFormulaKeywordAt(new_formula, caret_pos, out keyword_start, out keyword_length);

        if (!inCommentEditorMode)
        {
          // trigger caret update and highlighting here
          uiTargetFormulaTextBox.SelectionStart  = keyword_start;
          uiTargetFormulaTextBox.SelectionLength = keyword_length;
          uiTargetFormulaTextBox.Focus();
        }
      }
    }


    /// <summary>
    /// Scans left and right from the caret over letters, digits and underscores and returns that
    /// run with its start and length. caret_pos must lie in 0..Length. For example, in "a +
    /// rev_2*3" with the caret at 6, the result is start 4, length 5, "rev_2". With the caret next
    /// to spaces or operators on both sides, the length is 0.
    /// </summary>
    internal static string getFormulaKeywordAt(string new_formula, int caret_pos, out int keyword_start, out int keyword_length)
    {
      keyword_start = caret_pos;
      keyword_length = 0;

      // For null or empty text, the start stays at the caret and the length at 0.
      if (string.IsNullOrEmpty(new_formula))
        return "";

      int pos = 0;

      // look backwards for beginning of keyword
      pos = caret_pos;
      while (pos > 0)
      {
        char c = new_formula[pos - 1];
        if (char.IsWhiteSpace(c) || (!char.IsLetterOrDigit(c) && c != '_'))
          break;
        pos--;
      }
      keyword_start = pos;

      // look forwards for end of keyword
      pos = caret_pos;
      while (pos < new_formula.Length)
      {
        char c = new_formula[pos];
        if (char.IsWhiteSpace(c) || (!char.IsLetterOrDigit(c) && c != '_'))
          break;
        pos++;
      }
      keyword_length = pos - keyword_start;

      // extract keyword
      return new_formula.Substring(keyword_start, keyword_length);
    }



    void uiMathFunctions_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (suppressEvents)
        return;

      // "NAME( )" loses its ")", becoming "NAME( ", and is inserted like an operator at the caret.
      var newMathFunc = uiMathFunctionBox.Text.Replace(")", "");
      insertFormulaOperator(newMathFunc);
    }


    /// <summary>
    /// Inserts an operator or function start at the caret. The text is split into trimmed parts
    /// before, inside and after the selection, and the keyname tests decide how neighbouring
    /// operators and selections are replaced.
    /// </summary>
    protected void insertFormulaOperator(string ins_op)
    {
      if (suppressEvents || string.IsNullOrEmpty(ins_op))
        return;

      int selPtr         = uiTargetFormulaTextBox.SelectionStart;
      int selLen         = uiTargetFormulaTextBox.SelectionLength;
      var preInsText     = uiTargetFormulaTextBox.Text.Substring(0, selPtr).Trim();
      var insText        = uiTargetFormulaTextBox.Text.Substring(selPtr, selLen).Trim();
      var postInsText    = uiTargetFormulaTextBox.Text.Substring(selPtr + selLen).Trim();

      int kwInsPos1     = 0;
      int kwInsLen1     = 0;
      var insKeyword    = getFormulaKeywordAt(uiTargetFormulaTextBox.Text, selPtr, out kwInsPos1, out kwInsLen1);

      int kwInsPos2     = 0;
      int kwInsLen2     = 0;
      // The second lookup, two characters back, finds a keyname that ends just before a "name "
      // space. It is skipped when the caret is within the first two characters.
      var insKeyword2   = (selPtr < 2) ? "" : getFormulaKeywordAt(uiTargetFormulaTextBox.Text, selPtr-2, out kwInsPos2, out kwInsLen2);

      bool insKw1isKey  = SDValue.isValidKeynamePrefix(insKeyword);
      bool insKw2isKey  = SDValue.isValidKeynamePrefix(insKeyword2);

      if (ins_op == "+"
      ||  ins_op == "-"
      ||  ins_op == "*"
      ||  ins_op == "/"
      ||  ins_op == "%"
      ||  ins_op == "^"
         )
      {
        // insere operator between two keynames, remove succeeding text
        if (insKw1isKey && insKw2isKey)
          insText = "";

        // insert space between keyname and operator
        else if (insKw1isKey)
          insText = insText + " ";

        // if prevchar is operator, replace operator by newop
        else if (preInsText.EndsWith("+")
             ||  preInsText.EndsWith("-")
             ||  preInsText.EndsWith("*")
             ||  preInsText.EndsWith("/")
             ||  preInsText.EndsWith("%")
             ||  preInsText.EndsWith("^")
                )
        {
           // For example, with "a +" before the caret and "-" inserted, the prefix becomes "a "
           // and the result normalizes from "a -".
           preInsText  = preInsText.Substring(0, preInsText.Length - 1);
           insText     = "";
        }

        // if selection first is operator, replace operator by newop
        if (insText.StartsWith("+") || insText.StartsWith("-") || insText.StartsWith("*") || insText.StartsWith("/")
        ||  insText.StartsWith("%") || insText.StartsWith("^")
           )
           insText = "";

        // if nextchar is operator, replace operator by newop
        if (postInsText.StartsWith("+") || postInsText.StartsWith("-") || postInsText.StartsWith("*")
        ||  postInsText.StartsWith("/") || postInsText.StartsWith("%") || postInsText.StartsWith("^")
           )
           postInsText = postInsText.Substring(1);
      }

      // avoid double brackets 'SQRT((' or 'EXP((' at end of formula or between operator
      else if (SDFormula.FunctionNames.Contains(insText)
          &&   ins_op.EndsWith("(")
          &&   postInsText.StartsWith("(")
              )
            ins_op = ins_op.Substring(0, ins_op.Length-1);

      // When the selected text is a function name, the inserted text ends with "(" and the
      // following text starts with "(", the "(" is dropped from the inserted text. The whole text
      // is then normalized.
      uiTargetFormulaTextBox.Text           = SDTargetValue.NormalizeFormula(preInsText + insText + ins_op + postInsText);
      uiTargetFormulaTextBox.SelectionStart = Math.Max(0, SDTargetValue.NormalizeFormula(preInsText + insText + ins_op).Length - ins_op.Length);
      uiTargetFormulaTextBox.SelectionLength= ins_op.Length;

      // The caret ends right after the inserted text, at the normalized length of the prefix plus
      // the insertion, with nothing selected.
      uiTargetFormulaTextBox.SelectionStart = SDTargetValue.NormalizeFormula(preInsText + insText + ins_op).Length;
      uiTargetFormulaTextBox.SelectionLength= 0;

      // When the popup is open, it gets the same text, caret and focus.
      if (uiTargetFormulaEditor.Visible)
      {
        uiTargetFormulaEditor.uiTextBox.Text            = uiTargetFormulaTextBox.Text;
        uiTargetFormulaEditor.uiTextBox.SelectionStart  = uiTargetFormulaTextBox.SelectionStart;
        uiTargetFormulaEditor.uiTextBox.SelectionLength = uiTargetFormulaTextBox.SelectionLength;

        uiTargetFormulaEditor.uiTextBox.Focus();
      }
      else
        uiTargetFormulaTextBox.Focus();
    }


    void uiCheckmark_MouseEnter(object sender, EventArgs e)
    {
      // Hover images and the hand cursor only; the same pattern is used by the other icon buttons.
      uiCheckmark.BackgroundImage = CymeNix.SDUIElements.Properties.Resources.ok_icon_dark_bright_64x64;
      this.Cursor = Cursors.Hand;
    }

    void uiCheckmark_MouseLeave(object sender, EventArgs e)
    {
      uiCheckmark.BackgroundImage = CymeNix.SDUIElements.Properties.Resources.ok_icon_dark_64x64;
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Commits without closing the editor. When the value reports an error, the checkmark's tooltip
    /// shows it, and then the keyname at the caret is highlighted again.
    /// </summary>
    void uiCheckmark_Click(object sender, EventArgs e)
    {
      if (suppressEvents)
        return;

      assignMathFunctionOrComment();
      if (uiV.sdV.hasError)
        uiCheckmark.showToolTip(true);

      uiTargetFormulaTextBox.Focus();
      highlightSDFormulaKeyword();
    }



    void uiDots_MouseEnter(object sender, EventArgs e)
    {
      uiDots.Image = CymeNix.SDUIElements.Properties.Resources.p_dots_icon_light_64x64;
      this.Cursor = Cursors.Hand;
    }

    void uiDots_MouseLeave(object sender, EventArgs e)
    {
      uiDots.Image = CymeNix.SDUIElements.Properties.Resources.p_dots_icon_64x64;
      this.Cursor = Cursors.Default;
    }

    void uiDots_Click(object sender, EventArgs e)
    {
      // The balloon tip is switched off so it does not overlap the popup, which opens next to
      // uiDots with the current value and comment flag.
      toolTip.Active = false;

      // update local clone of textBox, otherwise it won't fit in the case of dots-click
      uiTargetFormulaEditor.Show(uiDots, uiV, inCommentEditorMode);

      // Beyond index 12 in freeware mode, or 24 in shareware mode, a message is shown and the
      // popup that was just opened is hidden again.
      if (SDSettings.SDFreewareMode && uiV.sdV.index > 12  ||
          SDSettings.SDSharewareMode && uiV.sdV.index > 24
         )
      {
        SDUI_MessageBox.Show("In the Freeware Version, the Top 10 Target Values are editable in multi-line detail." + Environment.NewLine + Environment.NewLine +
                         "As well, you can define Integer and Floating values, set Decimal Precision, and define a Min and Max Bound for each value. So you can try out all additional functions in the Freeware and Shareware Version, and upgrade for a decent price." + Environment.NewLine + Environment.NewLine +
                         "The full capabilities of the multiline SDValue Formula Editor are available with the Pro Version. The Freeware allows you to edit the Top 10 Input and Target values. The universal Promo Code activates Top 24 values for up to 24 Startups, in 100 days." + Environment.NewLine + Environment.NewLine +
                         "With the Pro Version, You can create, deliver - or even publish and sell online - your own Business Simulations, and keep the Profit that you have created, self. As well, you can use CymeNix to create Small Business Planners for any kind of Startup Consultancy." + Environment.NewLine + Environment.NewLine +
                         "Unless limited on request for a specific Vendor, all Freeware and Shareware Versions of CymeNix are capable to run any Simulation that was defined with the Professional Version. That's a user base of 100 000 PC installations, to build upon." + Environment.NewLine + Environment.NewLine +
                         "Thank you for supporting us." + Environment.NewLine + Environment.NewLine +
                         "Jordan Sample, Founder." + Environment.NewLine +
                         "www.simulation-vendor.example");

        uiTargetFormulaEditor.Hide();
      }
    }

    /// <summary>
    /// Handles edits from the popup. While the popup is open, target text is mirrored live; after
    /// OK, precision and bounds are also copied.
    /// </summary>
    void uiv_FormulaEditorDialog_TextChanged(object sender, EventArgs e)
    {
      if (suppressEvents)
        return;

      // origsdV is saved on entry and put back after the OK paths, so cancel still restores the
      // state from before the dialog edits.
      SDValue backup_origsdV = origsdV;

      // The inline box shows the string returned by setUserComment rather than the popup text.
      if (inCommentEditorMode)
        uiTargetFormulaTextBox.Text = uiV.sdV.setUserComment(uiTargetFormulaEditor.uiTextBox.Text);

      else if (uiV.sdV.isTargetKind && uiTargetFormulaEditor.Visible)
      {
        // Live mirror: the raw popup text goes into MathFunction, and the inline box shows the
        // one-line form.
        uiV.sdV.MathFunction = uiTargetFormulaEditor.uiTextBox.Text;
        uiTargetFormulaTextBox.Text = uiV.sdV.MathFunctionLine;
      }
      else if (uiTargetFormulaEditor.DialogResult == DialogResult.OK)
      {
        if (uiV.sdV.isTargetKind)
        {
          // The bounds are parsed by str2v. The commit that follows rereads the inline text box,
          // so outside start-value mode MathFunction ends up as the normalized form of
          // MathFunctionLine.
          uiV.sdV.precision = uiTargetFormulaEditor.comboBoxPrecision.Text;
          uiV.sdV.minBound  = SDValue.str2v(uiTargetFormulaEditor.textBoxMinValue.Text);
          uiV.sdV.maxBound  = SDValue.str2v(uiTargetFormulaEditor.textBoxMaxValue.Text);

          uiV.sdV.MathFunction    = uiTargetFormulaEditor.uiTextBox.Text;
          uiTargetFormulaTextBox.Text = uiV.sdV.MathFunctionLine;

          assignMathFunctionOrComment();

          uiV.sdV.activated = true;
          UTV_FireTargetFormulaChanged?.Invoke(uiV, null);

          origsdV = backup_origsdV;

          //! update target formula keyword highlighting
          highlightSDFormulaKeyword();
        }
        else if (uiV.sdV.isInputValue)
        {
          // The cast needs uiV to be an SDUI_InputValue, because an as-cast gives null otherwise.
          // The number is parsed by assignUIValue and shown as cvtstr.
          uiV.sdV.precision       = uiTargetFormulaEditor.comboBoxPrecision.Text;
          uiV.sdV.minBound        = SDValue.str2v(uiTargetFormulaEditor.textBoxMinValue.Text);
          uiV.sdV.maxBound        = SDValue.str2v(uiTargetFormulaEditor.textBoxMaxValue.Text);
          uiV.assignUIValue(uiTargetFormulaEditor.uiTextBox.Text);
          uiTargetFormulaTextBox.Text     = uiV.sdV.cvtstr;
          (uiV as SDUI_InputValue).initModeBox();

          uiV.sdV.activated = true;
          UIV_FireInputValueChanged?.Invoke(uiV, null);

          origsdV = backup_origsdV;
        }
      }
    }



    // uiOK Button
    void uiOK_MouseEnter(object sender, EventArgs e)
    {
      uiCheckOK.Image = CymeNix.SDUIElements.Properties.Resources.ok_icon_green_64x64;
      this.Cursor = Cursors.Hand;
    }

    void uiOK_MouseLeave(object sender, EventArgs e)
    {
      uiCheckOK.Image = CymeNix.SDUIElements.Properties.Resources.ok_icon_darkgreen_64x64;
      this.Cursor = Cursors.Default;
    }

    // uiCancel Button
    void uiCancel_MouseEnter(object sender, EventArgs e)
    {
      // The hover image depends on isDeveloperProduct. Leaving the button restores the dark red
      // cancel icon.
      uiCancel.Image = SDSettings.isDeveloperProduct ? SDUIElements.Properties.Resources.undo_icon_nerd_64x64
                                                     : SDUIElements.Properties.Resources.undo_icon_red_64x64;
      this.Cursor = Cursors.Hand;
    }

    void uiCancel_MouseLeave(object sender, EventArgs e)
    {
      uiCancel.Image = CymeNix.SDUIElements.Properties.Resources.cancel_icon_darkred_64x64;
      this.Cursor = Cursors.Default;
    }


    void uiHelpIcon_MouseEnter(object sender, EventArgs e)
    {
      uiHelp.Cursor = Cursors.Hand;
    }

    void uiHelpIcon_MouseLeave(object sender, EventArgs e)
    {
      uiHelp.Cursor = Cursors.Default;
    }
    void uiHelp_Click(object sender, EventArgs e)
    {
      // The wait cursor covers the call that opens the help page under uiWebsiteDomain.
      uiHelp.Cursor = Cursors.WaitCursor;

      SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd-documentation/pd-inline-formula-editor-documentation/#InlineFormulaEditor" );

      uiHelp.Cursor = Cursors.Default;
    }


    void uiPlus_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
      uiPlus.Image = CymeNix.SDUIElements.Properties.Resources.p_plus_icon_darkbright_64x64;
    }

    void uiPlus_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
      uiPlus.Image = CymeNix.SDUIElements.Properties.Resources.p_plus_icon_dark_64x64;
    }

    void uiPlus_Click(object sender, EventArgs e)
    {
      // Each operator button shows its pressed image and inserts its operator, using the same
      // rules as typing it.
      uiPlus.Image = CymeNix.SDUIElements.Properties.Resources.p_plus_icon_light_64x64;

      insertFormulaOperator("+");
    }


    void uiMinus_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
      uiMinus.Image = CymeNix.SDUIElements.Properties.Resources.p_minus_icon_bright_64x64;
    }

    void uiMinus_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
      uiMinus.Image = CymeNix.SDUIElements.Properties.Resources.p_minus_icon_64x64;
    }

    void uiMinus_Click(object sender, EventArgs e)
    {
      uiMinus.Image = CymeNix.SDUIElements.Properties.Resources.p_minus_icon_bright_64x64;

      insertFormulaOperator("-");
    }


    void uiMult_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
      uiMult.Image = CymeNix.SDUIElements.Properties.Resources.p_mult_icon_light_64x64;
    }

    void uiMult_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
      uiMult.Image = CymeNix.SDUIElements.Properties.Resources.p_mult_icon_64x64;
    }

    void uiMult_Click(object sender, EventArgs e)
    {
      uiMult.Image = CymeNix.SDUIElements.Properties.Resources.p_mult_icon_light_64x64;

      insertFormulaOperator("*");
    }

    void uiDiv_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
      uiDiv.Image = CymeNix.SDUIElements.Properties.Resources.p_div_icon_light_64x64;
    }

    void uiDiv_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
      uiDiv.Image = CymeNix.SDUIElements.Properties.Resources.p_div_icon_64x64;
    }

    void uiDiv_Click(object sender, EventArgs e)
    {
      uiDiv.Image = CymeNix.SDUIElements.Properties.Resources.p_div_icon_light_64x64;

      insertFormulaOperator("/");
    }
    #endregion




    #region Dispose & InitializeComponent
    /// <summary>
    /// Designer container for components such as the tool tip, released in Dispose.
    /// </summary>
    IContainer components = null;

    GroupBox          groupBox;
    Panel             innerPanel;
    public PictureBox uiHelp;
    ComboBox          uiValueModeBox;
    SDUI_ColorSymbol  uiColorSymbol;
    Label             labelEquals;
    /// <summary>
    /// The single-line editor that every mode writes into. It starts read-only until updateUI or
    /// updateUITheme applies the edition rule.
    /// </summary>
    TextBox           uiTargetFormulaTextBox;
    ComboBox          uiMathFunctionBox;
    PictureBox        uiCancel;
    PictureBox        uiCheckOK;
    SDUI_ColorSymbol  uiCheckmark;
    PictureBox        uiDots;
    PictureBox        uiPlus;
    PictureBox        uiDiv;
    PictureBox        uiMult;
    PictureBox        uiMinus;
    ToolTip           toolTip;

    /// <summary>
    /// Standard designer disposal of the components container, then base disposal.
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
    /// Designer layout. The operator icons, checkmark, function box, OK and cancel are anchored to
    /// the right, and the formula text box stretches between them and the mode box.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      System.ComponentModel.ComponentResourceManager resources
        = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_SDValueEditor));

      groupBox = new GroupBox();
      uiHelp = new PictureBox();
      innerPanel = new Panel();
      uiDots = new PictureBox();
      uiDiv = new PictureBox();
      uiMult = new PictureBox();
      uiMinus = new PictureBox();
      uiPlus = new PictureBox();
      uiCheckmark = new SDUI_ColorSymbol();
      uiValueModeBox = new ComboBox();
      labelEquals = new Label();
      uiMathFunctionBox = new ComboBox();
      uiCheckOK = new PictureBox();
      uiCancel = new PictureBox();
      uiColorSymbol = new SDUI_ColorSymbol();
      uiTargetFormulaTextBox = new TextBox();
      toolTip = new ToolTip(components);
      groupBox.SuspendLayout();
      ((ISupportInitialize)(uiHelp)).BeginInit();
      innerPanel.SuspendLayout();
      ((ISupportInitialize)(uiDots)).BeginInit();
      ((ISupportInitialize)(uiDiv)).BeginInit();
      ((ISupportInitialize)(uiMult)).BeginInit();
      ((ISupportInitialize)(uiMinus)).BeginInit();
      ((ISupportInitialize)(uiPlus)).BeginInit();
      ((ISupportInitialize)(uiCheckOK)).BeginInit();
      ((ISupportInitialize)(uiCancel)).BeginInit();
      base.SuspendLayout();
      // 
      // groupBox
      // 
      groupBox.Controls.Add(uiHelp);
      groupBox.Controls.Add(innerPanel);
      groupBox.Dock = DockStyle.Fill;
      groupBox.ForeColor = Color.FromArgb(200, 200, 200);
      groupBox.Location = new Point(0, 0);
      groupBox.Name = "groupBox";
      groupBox.Size = new Size(798, 48);
      groupBox.TabIndex = 0;
      groupBox.TabStop = false;
      groupBox.Text = "     SD Value Editor";
      // 
      // uiHelp
      // 
      uiHelp.Image = ((Image)(resources.GetObject("uiHelp.Image")));
      uiHelp.InitialImage = ((Image)(resources.GetObject("uiHelp.InitialImage")));
      uiHelp.Location = new Point(5, 0);
      uiHelp.Name = "uiHelp";
      uiHelp.Size = new Size(16, 16);
      uiHelp.SizeMode = PictureBoxSizeMode.StretchImage;
      uiHelp.TabIndex = 2;
      uiHelp.TabStop = false;
      uiHelp.Click += new EventHandler(uiHelp_Click);
      uiHelp.MouseEnter += new EventHandler(uiHelpIcon_MouseEnter);
      uiHelp.MouseLeave += new EventHandler(uiHelpIcon_MouseLeave);
      // 
      // innerPanel
      // 
      innerPanel.Controls.Add(uiDots);
      innerPanel.Controls.Add(uiDiv);
      innerPanel.Controls.Add(uiMult);
      innerPanel.Controls.Add(uiMinus);
      innerPanel.Controls.Add(uiPlus);
      innerPanel.Controls.Add(uiCheckmark);
      innerPanel.Controls.Add(uiValueModeBox);
      innerPanel.Controls.Add(labelEquals);
      innerPanel.Controls.Add(uiMathFunctionBox);
      innerPanel.Controls.Add(uiCheckOK);
      innerPanel.Controls.Add(uiCancel);
      innerPanel.Controls.Add(uiColorSymbol);
      innerPanel.Controls.Add(uiTargetFormulaTextBox);
      innerPanel.Dock = DockStyle.Fill;
      innerPanel.Location = new Point(3, 16);
      innerPanel.Name = "innerPanel";
      innerPanel.Size = new Size(792, 29);
      innerPanel.TabIndex = 0;
      // 
      // uiDots
      // 
      uiDots.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiDots.BackColor = Color.FromArgb(16, 32, 36);
      uiDots.BackgroundImage = ((Image)(resources.GetObject("uiDots.BackgroundImage")));
      uiDots.BackgroundImageLayout = ImageLayout.Stretch;
      uiDots.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      uiDots.Location = new Point(556, 5);
      uiDots.Name = "uiDots";
      uiDots.Size = new Size(18, 18);
      uiDots.SizeMode = PictureBoxSizeMode.StretchImage;
      uiDots.TabIndex = 71;
      uiDots.TabStop = false;
      uiDots.Click += new EventHandler(uiDots_Click);
      uiDots.MouseEnter += new EventHandler(uiDots_MouseEnter);
      uiDots.MouseLeave += new EventHandler(uiDots_MouseLeave);
      // 
      // uiDiv
      // 
      uiDiv.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiDiv.Image = ((Image)(resources.GetObject("uiDiv.Image")));
      uiDiv.InitialImage = ((Image)(resources.GetObject("uiDiv.InitialImage")));
      uiDiv.Location = new Point(668, 5);
      uiDiv.Name = "uiDiv";
      uiDiv.Size = new Size(18, 18);
      uiDiv.SizeMode = PictureBoxSizeMode.StretchImage;
      uiDiv.TabIndex = 75;
      uiDiv.TabStop = false;
      uiDiv.Click += new EventHandler(uiDiv_Click);
      uiDiv.MouseEnter += new EventHandler(uiDiv_MouseEnter);
      uiDiv.MouseLeave += new EventHandler(uiDiv_MouseLeave);
      // 
      // uiMult
      // 
      uiMult.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiMult.Image = ((Image)(resources.GetObject("uiMult.Image")));
      uiMult.InitialImage = ((Image)(resources.GetObject("uiMult.InitialImage")));
      uiMult.Location = new Point(646, 5);
      uiMult.Name = "uiMult";
      uiMult.Size = new Size(18, 18);
      uiMult.SizeMode = PictureBoxSizeMode.StretchImage;
      uiMult.TabIndex = 74;
      uiMult.TabStop = false;
      uiMult.Click += new EventHandler(uiMult_Click);
      uiMult.MouseEnter += new EventHandler(uiMult_MouseEnter);
      uiMult.MouseLeave += new EventHandler(uiMult_MouseLeave);
      // 
      // uiMinus
      // 
      uiMinus.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiMinus.Image = ((Image)(resources.GetObject("uiMinus.Image")));
      uiMinus.InitialImage = ((Image)(resources.GetObject("uiMinus.InitialImage")));
      uiMinus.Location = new Point(624, 5);
      uiMinus.Name = "uiMinus";
      uiMinus.Size = new Size(18, 18);
      uiMinus.SizeMode = PictureBoxSizeMode.StretchImage;
      uiMinus.TabIndex = 73;
      uiMinus.TabStop = false;
      uiMinus.Click += new EventHandler(uiMinus_Click);
      uiMinus.MouseEnter += new EventHandler(uiMinus_MouseEnter);
      uiMinus.MouseLeave += new EventHandler(uiMinus_MouseLeave);
      // 
      // uiPlus
      // 
      uiPlus.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiPlus.ErrorImage = ((Image)(resources.GetObject("uiPlus.ErrorImage")));
      uiPlus.Image = ((Image)(resources.GetObject("uiPlus.Image")));
      uiPlus.InitialImage = ((Image)(resources.GetObject("uiPlus.InitialImage")));
      uiPlus.Location = new Point(602, 5);
      uiPlus.Name = "uiPlus";
      uiPlus.Size = new Size(18, 18);
      uiPlus.SizeMode = PictureBoxSizeMode.StretchImage;
      uiPlus.TabIndex = 72;
      uiPlus.TabStop = false;
      uiPlus.Click += new EventHandler(uiPlus_Click);
      uiPlus.MouseEnter += new EventHandler(uiPlus_MouseEnter);
      uiPlus.MouseLeave += new EventHandler(uiPlus_MouseLeave);
      // 
      // uiCheckmark
      // 
      uiCheckmark.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiCheckmark.BackColor = Color.FromArgb(16, 32, 36);
      uiCheckmark.BackgroundImage = CymeNix.SDUIElements.Properties.Resources.ok_icon_dark_64x64;
      uiCheckmark.BackgroundImageLayout = ImageLayout.Stretch;
      uiCheckmark.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      uiCheckmark.Location = new Point(578, 5);
      uiCheckmark.Name = "uiCheckmark";
      uiCheckmark.sdV = null;
      uiCheckmark.Size = new Size(18, 18);
      uiCheckmark.TabIndex = 70;
      uiCheckmark.Click += new EventHandler(uiCheckmark_Click);
      uiCheckmark.MouseEnter += new EventHandler(uiCheckmark_MouseEnter);
      uiCheckmark.MouseLeave += new EventHandler(uiCheckmark_MouseLeave);
      // 
      // uiValueModeBox
      // 
      uiValueModeBox.BackColor = Color.LightGray;
      uiValueModeBox.DropDownStyle = ComboBoxStyle.DropDownList;
      uiValueModeBox.FlatStyle = FlatStyle.Flat;
      uiValueModeBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      uiValueModeBox.FormattingEnabled = true;
      uiValueModeBox.Location = new Point(6, 4);
      uiValueModeBox.Name = "uiValueModeBox";
      uiValueModeBox.Size = new Size(84, 21);
      uiValueModeBox.TabIndex = 69;
      uiValueModeBox.SelectedIndexChanged += new EventHandler(uiValueTypes_SelectedIndexChanged);
      // 
      // labelEquals
      // 
      labelEquals.AutoSize = true;
      labelEquals.Location = new Point(120, 7);
      labelEquals.Name = "labelEquals";
      labelEquals.Size = new Size(13, 13);
      labelEquals.TabIndex = 68;
      labelEquals.Text = "=";
      // 
      // uiMathFunctionBox
      // 
      uiMathFunctionBox.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiMathFunctionBox.BackColor = Color.LightGray;
      uiMathFunctionBox.DropDownStyle = ComboBoxStyle.DropDownList;
      uiMathFunctionBox.FlatStyle = FlatStyle.Flat;
      uiMathFunctionBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      uiMathFunctionBox.FormattingEnabled = true;
      uiMathFunctionBox.Location = new Point(694, 3);
      uiMathFunctionBox.Name = "uiMathFunctionBox";
      uiMathFunctionBox.Size = new Size(44, 21);
      uiMathFunctionBox.TabIndex = 67;
      uiMathFunctionBox.SelectedIndexChanged += new EventHandler(uiMathFunctions_SelectedIndexChanged);
      // 
      // uiCheckOK
      // 
      uiCheckOK.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiCheckOK.BorderStyle = BorderStyle.FixedSingle;
      uiCheckOK.Image = ((Image)(resources.GetObject("uiCheckOK.Image")));
      uiCheckOK.InitialImage = ((Image)(resources.GetObject("uiCheckOK.InitialImage")));
      uiCheckOK.Location = new Point(768, 5);
      uiCheckOK.Name = "uiCheckOK";
      uiCheckOK.Size = new Size(18, 18);
      uiCheckOK.SizeMode = PictureBoxSizeMode.StretchImage;
      uiCheckOK.TabIndex = 61;
      uiCheckOK.TabStop = false;
      uiCheckOK.Click += new EventHandler(uiCheckOK_Click);
      uiCheckOK.MouseEnter += new EventHandler(uiOK_MouseEnter);
      uiCheckOK.MouseLeave += new EventHandler(uiOK_MouseLeave);
      // 
      // uiCancel
      // 
      uiCancel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
      uiCancel.BorderStyle = BorderStyle.FixedSingle;
      uiCancel.Image = ((Image)(resources.GetObject("uiCancel.Image")));
      uiCancel.InitialImage = ((Image)(resources.GetObject("uiCancel.InitialImage")));
      uiCancel.Location = new Point(746, 5);
      uiCancel.Name = "uiCancel";
      uiCancel.Size = new Size(18, 18);
      uiCancel.SizeMode = PictureBoxSizeMode.StretchImage;
      uiCancel.TabIndex = 60;
      uiCancel.TabStop = false;
      uiCancel.Click += new EventHandler(uiCancel_Click);
      uiCancel.MouseEnter += new EventHandler(uiCancel_MouseEnter);
      uiCancel.MouseLeave += new EventHandler(uiCancel_MouseLeave);
      // 
      // uiColorSymbol
      // 
      uiColorSymbol.BackColor = Color.Gold;
      uiColorSymbol.BackgroundImageLayout = ImageLayout.Stretch;
      uiColorSymbol.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      uiColorSymbol.Location = new Point(98, 5);
      uiColorSymbol.Name = "uiColorSymbol";
      uiColorSymbol.sdV = null;
      uiColorSymbol.Size = new Size(18, 18);
      uiColorSymbol.TabIndex = 58;
      // 
      // uiTargetFormulaTextBox
      // 
      uiTargetFormulaTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top
                  | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      uiTargetFormulaTextBox.BackColor = Color.FromArgb(248, 248, 248);
      uiTargetFormulaTextBox.Font = new Font("Times New Roman", 9F, FontStyle.Regular, GraphicsUnit.Point);
      uiTargetFormulaTextBox.Location = new Point(136, 4);
      uiTargetFormulaTextBox.Name = "uiTargetFormulaTextBox";
      uiTargetFormulaTextBox.ReadOnly = true;
      uiTargetFormulaTextBox.Size = new Size(414, 21);
      uiTargetFormulaTextBox.TabIndex = 59;
      uiTargetFormulaTextBox.WordWrap = false;
      uiTargetFormulaTextBox.Click += new EventHandler(uiTargetFormulaTextBox_Click);
      uiTargetFormulaTextBox.DoubleClick += new EventHandler(uiTargetFormulaTextBox_DoubleClick);
      uiTargetFormulaTextBox.KeyPress += new KeyPressEventHandler(uiTargetFormulaTextBox_KeyPress);
      // 
      // SDUI_SDValueEditor
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      BackColor = Color.FromArgb(16, 12, 36);
      Controls.Add(groupBox);
      Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      Name = "SDUI_SDValueEditor";
      Size = new Size(798, 48);
      groupBox.ResumeLayout(false);
      ((ISupportInitialize)(uiHelp)).EndInit();
      innerPanel.ResumeLayout(false);
      innerPanel.PerformLayout();
      ((ISupportInitialize)(uiDots)).EndInit();
      ((ISupportInitialize)(uiDiv)).EndInit();
      ((ISupportInitialize)(uiMult)).EndInit();
      ((ISupportInitialize)(uiMinus)).EndInit();
      ((ISupportInitialize)(uiPlus)).EndInit();
      ((ISupportInitialize)(uiCheckOK)).EndInit();
      ((ISupportInitialize)(uiCancel)).EndInit();
      base.ResumeLayout(false);
    }
    #endregion




    #region Event Handling
    /// <summary>
    /// Create sends the new SDValue as sender, and Remove, input-changed and formula-changed send
    /// the row. All four pass null event arguments, and callers invoke them only when subscribed.
    /// </summary>
    public event EventHandler UIV_Create_SDUIValue;
    public event EventHandler UIV_Remove_SDUIValue;
    public event EventHandler UIV_FireInputValueChanged;
    public event EventHandler UTV_FireTargetFormulaChanged;
    #endregion
  }
}
