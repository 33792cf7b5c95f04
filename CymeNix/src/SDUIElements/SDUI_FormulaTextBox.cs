using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements;
public partial class SDUI_FormulaTextBox : TextBox
{
  Brush stdDarkBrush = new SolidBrush(SDSettings.stdDarkColor);
  Brush stdHighBrush = new SolidBrush(Color.FromArgb(255, 176, 184, 255));

  public SDUI_FormulaTextBox()
  {
    InitializeComponent();
    // UserPaint makes OnPaint run, so this drawing replaces the native text rendering.
    SetStyle(ControlStyles.UserPaint, true);
  }

  protected override void OnPaint(PaintEventArgs e)
  {
    base.OnPaint(e);

    Graphics g = e.Graphics;
    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

    string temptext = Text;
    int pos = 0;

    // loop through until all sd quantities and opertors highlighted
    do
    {
      // all sd values must begin with the key words below
      int i_index = temptext.IndexOf("i_");
      int T_index = temptext.IndexOf("T_");
      int S_index = temptext.IndexOf("S_");
      // identify the first sd value
      int sdelement_index = new[] { i_index, T_index, S_index }.Where(x => x >= 0).DefaultIfEmpty(-1).Min();
      if (sdelement_index < 0)
      {
        break;
      }
      // but first end enter to the sd value
      int endsdelement_index = temptext.Substring(sdelement_index).IndexOfAny(new char[] { ' ', '+', '-', '*', '/', '^', '%', '(', ')' });
      if (endsdelement_index < 0)
      {
        endsdelement_index = temptext.Length;
      }
      else
      {
        endsdelement_index += sdelement_index;
      }
      // draw rectangle for value
      if (sdelement_index >= 0 && endsdelement_index >= 0)
      {
        // pos is where temptext starts in Text. For "a+i_x*2", TextBefore is "a+" and TextAt is
        // "i_x", then pos becomes 5.
        string TextBefore = Text.Substring(0, pos + sdelement_index);
        string TextAt = temptext.Substring(sdelement_index, endsdelement_index - sdelement_index);

        Size TextBeforeSize = TextRenderer.MeasureText(TextBefore, Font);
        Size TextAtSize = TextRenderer.MeasureText(TextAt, Font);

        // The highlight starts at the measured width of the text before it, on the top line.
        g.FillRectangle(stdHighBrush, TextBeforeSize.Width, 0, TextAtSize.Width, TextAtSize.Height);

      }
      pos += endsdelement_index;
      temptext = temptext.Substring(endsdelement_index);

    } while (temptext.Contains("i_") || temptext.Contains("T_") || temptext.Contains("S_"));

    // draw the text over the highlights
    g.DrawString(Text, Font, stdDarkBrush, 0, 0);
  }


  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}

partial class SDUI_FormulaTextBox
{
  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container();
  }
}
