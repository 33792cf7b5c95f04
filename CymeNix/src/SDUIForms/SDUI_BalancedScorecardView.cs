/*
 * Lays out a scrollable scorecard of a model's input and target values as BSCD_Value controls
 * stacked 60 px apart, with SDUI_ColorSymbol markers for their links. Inputs fill a column at x
 * 12; targets go to x 772 when hasIncomingTarget is true, else x 392, each column counting its own
 * rows. The title comes from SDEngine.sdModel, while init lays out whatever model it is given, and
 * it only adds controls, never removing earlier ones.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;

namespace CymeNix.SDUIForms;
public class SDUI_BalancedScorecardView : System.Windows.Forms.Form
{

  private IContainer components;
  private GroupBox groupBox;
  private Panel innerPanel;

  public SDUI_BalancedScorecardView()
  {
    InitializeComponent();
    groupBox.Text = "Balanced Scorecard:  " + SDEngine.sdModel.uiTitle;
  }

  public void init(SDModel new_model)
  {
    int right_row = 0, middle_row = 0;
    for (var i = 0; i < new_model.sdInputValues.Count; i++)
    {
      var sdInputValue = new_model.sdInputValues[i];

      BSCD_Value bscd_value = new BSCD_Value(sdInputValue)
      {
        Location = new Point(12, 12 + (60 * i))
      };
      innerPanel.Controls.Add(bscd_value);

      // At most ten outgoing markers are drawn per value; further links are left out.
      for (int j = 0; j < 10 && j < sdInputValue.outgoingSDTargets.Count; j++)
      {
        SDUI_ColorSymbol bscd_target = new SDUI_ColorSymbol(sdInputValue.outgoingSDTargets[j]);
        // Markers start half a symbol before the value's right edge and step right one symbol
        // width each; with a 100 px value and 20 px symbols, j = 2 gives 12 + 100 - 10 + 40 = 142.
        bscd_target.Left = 12 + bscd_value.Width - (bscd_target.Width / 2) + (j * bscd_target.Width);
        bscd_target.Top = 30 + (60 * i);
        innerPanel.Controls.Add(bscd_target);
        // The first marker overlaps the value, so it is raised above it.
        bscd_target.BringToFront();
      }
    }

    right_row = 0;
    middle_row = 0;
    for (var i = 0; i < new_model.sdTargetValues.Count; i++)
    {
      var sdTargetValue = new_model.sdTargetValues[i];

      BSCD_Value bscd_value = new BSCD_Value(sdTargetValue)
      {
        Location = (sdTargetValue.hasIncomingTarget() ? new Point(772, 12 + (60 * right_row)) : new Point(392, 12 + (60 * middle_row)))
      };
      innerPanel.Controls.Add(bscd_value);

      for (int j = 0; j < 10 && j < sdTargetValue.incomingSDValues.Count; j++)
      {
        SDUI_ColorSymbol bscd_source = new SDUI_ColorSymbol(sdTargetValue.incomingSDValues[j]);
        int col = (sdTargetValue.hasIncomingTarget() ? 772 : 392);
        // Incoming markers run leftward from 14 px before the column, one symbol width per step.
        bscd_source.Left = col - 14 - (j * bscd_source.Width);
        bscd_source.Top = 30 + (sdTargetValue.hasIncomingTarget() ? 60 * right_row : 60 * middle_row);
        innerPanel.Controls.Add(bscd_source);
        bscd_source.BringToFront();
      }
      for (int j = 0; j < 10 && j < sdTargetValue.outgoingSDTargets.Count; j++)
      {
        SDUI_ColorSymbol bscd_target = new SDUI_ColorSymbol(sdTargetValue.outgoingSDTargets[j]);
        int col = (sdTargetValue.hasIncomingTarget() ? 772 : 392);
        bscd_target.Left = col + bscd_value.Width - (bscd_target.Width / 2) + (j * bscd_target.Width);
        bscd_target.Top = 30 + (sdTargetValue.hasIncomingTarget() ? 60 * right_row : 60 * middle_row);
        innerPanel.Controls.Add(bscd_target);
        bscd_target.BringToFront();
      }
      // Only the column just used moves down a row.
      if (sdTargetValue.hasIncomingTarget())
      {
        right_row++;
      }
      else
      {
        middle_row++;
      }
    }
  }

#region Windows Form Designer generated code

protected override void Dispose(bool disposing)
{
  if (disposing && (components != null))
  {
    components.Dispose();
  }
  base.Dispose(disposing);
}

private void InitializeComponent()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_BalancedScorecardView));
    groupBox = new GroupBox();
    innerPanel = new Panel();
    groupBox.SuspendLayout();
    SuspendLayout();
    // 
    // groupBox
    // 
    groupBox.Controls.Add(innerPanel);
    groupBox.Dock = DockStyle.Fill;
    groupBox.ForeColor = Color.Gainsboro;
    groupBox.Location = new Point(0, 0);
    groupBox.Name = "groupBox";
    groupBox.Size = new Size(1008, 729);
    groupBox.TabIndex = 0;
    groupBox.TabStop = false;
    groupBox.Text = "Balanced Scorecard:  Input and Target Values";
    // 
    // innerPanel
    // 
    innerPanel.AutoScroll = true;
    innerPanel.Dock = DockStyle.Fill;
    innerPanel.Location = new Point(3, 19);
    innerPanel.Name = "innerPanel";
    innerPanel.Size = new Size(1002, 707);
    innerPanel.TabIndex = 0;
    // 
    // SDUI_BalancedScorecardView
    // 
    AutoScaleDimensions = new SizeF(7F, 15F);
    AutoScaleMode = AutoScaleMode.Font;
    AutoScroll = true;
    BackColor = Color.FromArgb(16, 12, 36);
    ClientSize = new Size(1008, 729);
    Controls.Add(groupBox);
    ForeColor = Color.Gainsboro;
    Icon = (Icon)resources.GetObject("$this.Icon");
    MinimumSize = new Size(800, 600);
    Name = "SDUI_BalancedScorecardView";
    Text = "Balanced Scorecard View";
    groupBox.ResumeLayout(false);
    ResumeLayout(false);
}

#endregion
}
