/*
 * Shows modal messages through one hidden, reused instance of the dark dialog. Each static Show
 * variant picks a title and default buttons and calls ShowMessage, which fills the group box title
 * and read-only text, grows the height for long text, maps the MessageBoxButtons value onto three
 * fixed buttons, moves focus and blocks in ShowDialog. The click handlers read each button's Text
 * to choose the DialogResult and then hide the form, so it can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CymeNix.SDUIElements;

// variant of inherited dialog box for messages
public partial class SDUI_MessageBox : SDUI_DialogBox
{

  // can't instantiate
  private SDUI_MessageBox()
  {
    // The base constructor has already run, so groupBox exists here and this method only adds the
    // text box and the three buttons into it.
    InitializeComponent();
  }

  // single instance for all messages
  private static readonly SDUI_MessageBox MsgBox = new SDUI_MessageBox();

  // functions for show message variants and types
  public static DialogResult Show(string msg_title, string msg_text, MessageBoxButtons msg_buttons = MessageBoxButtons.OK)
  {
    return MsgBox.ShowMessage(msg_title, msg_text, msg_buttons);
  }
  public static DialogResult Show(string msg_text, MessageBoxButtons msg_buttons = MessageBoxButtons.OK)
  {
    return MsgBox.ShowMessage("SD Message", msg_text, msg_buttons);
  }
  /// <summary>
  /// Only this variant defaults to three buttons; the others default to OK alone.
  /// </summary>
  public static DialogResult ShowQuestion(string msg_text, MessageBoxButtons msg_buttons = MessageBoxButtons.YesNoCancel)
  {
    return MsgBox.ShowMessage("SD Question", msg_text, msg_buttons);
  }
  public static DialogResult ShowWarning(string msg_text, MessageBoxButtons msg_buttons = MessageBoxButtons.OK)
  {
    return MsgBox.ShowMessage("SD Warning", msg_text, msg_buttons);
  }
  public static DialogResult ShowError(string msg_text, MessageBoxButtons msg_buttons = MessageBoxButtons.OK)
  {
    return MsgBox.ShowMessage("SD Error Message", msg_text, msg_buttons);
  }

  // private function to customize
  private DialogResult ShowMessage(string msg_title, string msg_text, MessageBoxButtons msg_buttons = MessageBoxButtons.OK)
  {

    // default not ok result
    DialogResult = System.Windows.Forms.DialogResult.Cancel;
    // Blank text becomes an ellipsis so msg_text.Length - 1 below is never negative when asking
    // for the last line.
    if (string.IsNullOrWhiteSpace(msg_text))
    {
      msg_text = "...";
    }

    // set start position depending on existing parent form
    StartPosition = Parent != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

    // fill out title, text and size as needed
    groupBox.Text = msg_title;
    uiTextBox.Text = msg_text;
    // Line index of the last character plus one gives the number of wrapped lines the text needs.
    int size_needed = uiTextBox.GetLineFromCharIndex(msg_text.Length - 1) + 1;
    int line_height = TextRenderer.MeasureText("Abcdefg", uiTextBox.Font).Height + 2;
    // Height changes only past this threshold, so a shorter message keeps whatever height the
    // shared instance last had. Example: 12 lines at a line height of 15 with the 23 px button
    // give 180 + 23 = 203 > 200, so Height becomes 180 + 23 + 54 = 257.
    if (line_height * size_needed + buttonYes.Height > 200)
    {
      Height = line_height * size_needed + buttonYes.Height + 48 + 6;
    }
    uiTextBox.SelectionStart = 0;
    uiTextBox.SelectionLength = 0;

    // switch button text and visability depending on enumeration of message
    switchMessageButtons(msg_buttons);

    // move focus based on button availability
    focusMessageButtons();

    // show message and return enum of button clicked
    ShowDialog();
    // Holds what a click handler set, or the Cancel preset when no button set it.
    return DialogResult;
  }

  // toggle functionality for message box buttons
  private void switchMessageButtons(MessageBoxButtons msg_buttons = MessageBoxButtons.OK)
  {
    switch (msg_buttons)
    {
      case MessageBoxButtons.YesNoCancel:
        buttonYes.Text = "Yes";
        buttonYes.Visible = true;
        buttonNo.Text = "No";
        buttonNo.Visible = true;
        buttonCancel.Text = "Cancel";
        buttonCancel.Visible = true;
        break;
      // For YesNo the right-hand Cancel button is relabelled No and buttonNo is hidden;
      // buttonCancel_Click then returns No because its text is not Cancel.
      case MessageBoxButtons.YesNo:
        buttonYes.Text = "Yes";
        buttonYes.Visible = true;
        buttonNo.Text = "No";
        buttonNo.Visible = false;
        buttonCancel.Text = "No";
        buttonCancel.Visible = true;
        break;
      // A lone OK uses the middle button, whose click returns OK because its text is not No.
      case MessageBoxButtons.OK:
        buttonYes.Text = "OK";
        buttonYes.Visible = false;
        buttonNo.Text = "OK";
        buttonNo.Visible = true;
        buttonCancel.Text = "Cancel";
        buttonCancel.Visible = false;
        break;
      case MessageBoxButtons.OKCancel:
      default:
        buttonYes.Text = "OK";
        buttonYes.Visible = true;
        buttonNo.Text = "No";
        buttonNo.Visible = false;
        buttonCancel.Text = "Cancel";
        buttonCancel.Visible = true;
        break;
    }
  }

  // focus order priority of yes, ok, ok, cancel
  private void focusMessageButtons()
  {
    // Skipping hidden buttons, focus goes to the left Yes or OK, then the middle OK, otherwise the
    // right-hand button.
    if (buttonYes.Visible && (buttonYes.Text == "Yes" || buttonYes.Text == "OK"))
    {
      buttonYes.Focus();
    }
    else if (buttonNo.Visible && buttonNo.Text == "OK")
    {
      buttonNo.Focus();
    }
    else
    {
      buttonCancel.Focus();
    }
  }

  private void buttonYes_Click(object sender, EventArgs e)
  {
    DialogResult = buttonYes.Text == "Yes" ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
    Hide();
  }

  private void buttonNo_Click(object sender, EventArgs e)
  {
    DialogResult = buttonNo.Text == "No" ? System.Windows.Forms.DialogResult.No : System.Windows.Forms.DialogResult.OK;
    Hide();
  }

  private void buttonCancel_Click(object sender, EventArgs e)
  {
    DialogResult = buttonCancel.Text == "Cancel" ? System.Windows.Forms.DialogResult.Cancel : System.Windows.Forms.DialogResult.No;
    Hide();
  }

  private void SDUI_MessageBox_Shown(object sender, EventArgs e)
  {
    // Focus calls made before ShowDialog find the form not yet visible, so focus is set again once
    // it is shown.
    focusMessageButtons();
  }

  private void textDisplayBox_MouseUp(object sender, MouseEventArgs e)
  {
    focusMessageButtons();
  }
}

partial class SDUI_MessageBox
{
  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_MessageBox));
      uiTextBox = new TextBox();
      buttonYes = new Button();
      buttonNo = new Button();
      buttonCancel = new Button();
      groupBox.SuspendLayout();
      SuspendLayout();
      // 
      // groupBox
      // 
      groupBox.Controls.Add(buttonYes);
      groupBox.Controls.Add(buttonNo);
      groupBox.Controls.Add(buttonCancel);
      groupBox.Controls.Add(uiTextBox);
      groupBox.Size = new Size(412, 185);
      groupBox.Text = "SD Message";
      // 
      // uiTextBox
      // 
      uiTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      uiTextBox.BackColor = Color.FromArgb(16, 12, 48);
      uiTextBox.BorderStyle = BorderStyle.FixedSingle;
      uiTextBox.ForeColor = Color.Silver;
      uiTextBox.Location = new Point(4, 16);
      uiTextBox.Multiline = true;
      uiTextBox.Name = "uiTextBox";
      uiTextBox.ReadOnly = true;
      uiTextBox.Size = new Size(404, 131);
      uiTextBox.TabIndex = 0;
      uiTextBox.MouseUp += textDisplayBox_MouseUp;
      // 
      // buttonYes
      // 
      buttonYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      buttonYes.BackColor = Color.LightGray;
      buttonYes.ForeColor = Color.FromArgb(16, 12, 36);
      buttonYes.Location = new Point(10, 155);
      buttonYes.Name = "buttonYes";
      buttonYes.Size = new Size(120, 23);
      buttonYes.TabIndex = 1;
      buttonYes.Text = "Yes";
      buttonYes.UseVisualStyleBackColor = false;
      buttonYes.Click += buttonYes_Click;
      // 
      // buttonNo
      // 
      buttonNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      buttonNo.BackColor = Color.LightGray;
      buttonNo.ForeColor = Color.FromArgb(16, 12, 36);
      buttonNo.Location = new Point(148, 155);
      buttonNo.Name = "buttonNo";
      buttonNo.Size = new Size(120, 23);
      buttonNo.TabIndex = 2;
      buttonNo.Text = "No";
      buttonNo.UseVisualStyleBackColor = false;
      buttonNo.Click += buttonNo_Click;
      // 
      // buttonCancel
      // 
      buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonCancel.BackColor = Color.LightGray;
      buttonCancel.ForeColor = Color.FromArgb(16, 12, 36);
      buttonCancel.Location = new Point(282, 155);
      buttonCancel.Name = "buttonCancel";
      buttonCancel.Size = new Size(120, 23);
      buttonCancel.TabIndex = 3;
      buttonCancel.Text = "Cancel";
      buttonCancel.UseVisualStyleBackColor = false;
      buttonCancel.Click += buttonCancel_Click;
      // 
      // SDUI_MessageBox
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      BackColor = Color.FromArgb(16, 12, 36);
      ClientSize = new Size(412, 185);
      Icon = (Icon)resources.GetObject("$this.Icon");
      Name = "SDUI_MessageBox";
      Text = "SD Message";
      Shown += SDUI_MessageBox_Shown;
      groupBox.ResumeLayout(false);
      groupBox.PerformLayout();
      ResumeLayout(false);
  }

  #endregion

  private TextBox uiTextBox;

  private Button buttonCancel;

  private Button buttonNo;

  /// <summary>
  /// The three buttons have no fixed roles: switchMessageButtons sets their text and visibility per
  /// message, and the click handlers compare that text to decide the result.
  /// </summary>
  private Button buttonYes;
}
