using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CymeNix.SDUIElements;

// this is the inherited dialog box for SDUI forms
public partial class SDUI_DialogBox : System.Windows.Forms.Form
{

  /// <summary>
  /// Available to derived forms for their own drawing.
  /// </summary>
  protected Pen stdPen = new Pen(Color.Silver);
  protected Pen whitePen = new Pen(Color.White);
  private IContainer components;
  /// <summary>
  /// Protected so derived forms can place controls in this group box and set its caption.
  /// </summary>
  protected GroupBox groupBox;

  public SDUI_DialogBox()
  {
    InitializeComponent();
  }
}

partial class SDUI_DialogBox
{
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_DialogBox));
      groupBox = new GroupBox();
      SuspendLayout();
      // 
      // groupBox
      // 
      groupBox.Dock = DockStyle.Fill;
      groupBox.ForeColor = Color.Silver;
      groupBox.Location = new Point(0, 0);
      groupBox.Name = "groupBox";
      groupBox.Size = new Size(412, 201);
      groupBox.TabIndex = 1;
      groupBox.TabStop = false;
      groupBox.Text = "SD Dialog";
      // 
      // SDUI_DialogBox
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      BackColor = Color.FromArgb(16, 12, 36);
      ClientSize = new Size(412, 201);
      Controls.Add(groupBox);
      Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
      ForeColor = Color.Gainsboro;
      Icon = (Icon)resources.GetObject("$this.Icon");
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new Size(360, 200);
      Name = "SDUI_DialogBox";
      Opacity = 0.97D;
      ShowInTaskbar = false;
      SizeGripStyle = SizeGripStyle.Show;
      Text = "SD Dialog";
      TopMost = true;
      ResumeLayout(false);
  }

  #endregion
}
