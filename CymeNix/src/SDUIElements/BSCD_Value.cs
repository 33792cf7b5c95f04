/*
 * Renders one SDValue as a fixed card. The constructor first builds the child controls in
 * InitializeComponent, then fills in the color symbol, the title and the value-with-unit text.
 * Finally it gives the card and each child the same tooltip text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements {
	/// <summary>
	/// A card of the Balanced Scorecard view: the value's color symbol, title and current value
	/// with unit. It is 200 px wide and fits the view's 60 px rows.
	/// </summary>
	public class BSCD_Value : UserControl {

		#region Member Variables
		private IContainer components = null;
		#endregion

		#region Methods
		public BSCD_Value(SDValue sdv) : base() {
			// Must come first, because the child fields stay null until this call creates them.
			InitializeComponent();

			uiColorSymbol.init(sdv);
			uiTitleLabel.Text = sdv.uiTitle;
			uiValueLabel.Text = sdv.cvtstr + " " + sdv.unit;

			toolTip.ToolTipTitle = sdv.uiShortKey + "  " + sdv.keyname;
			string ttip_text = sdv.getToolTipText();
			toolTip.SetToolTip(this, ttip_text);
			// A ToolTip shows only for the control under the mouse, so each child gets the text as
			// well.
			toolTip.SetToolTip(uiColorSymbol, ttip_text);
			toolTip.SetToolTip(uiTitleLabel, ttip_text);
			toolTip.SetToolTip(uiValueLabel, ttip_text);
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
			uiColorSymbol = new SDUI_ColorSymbol();
			uiTitleLabel = new Label();
			uiValueLabel = new Label();
			toolTip = new ToolTip(components);
			SuspendLayout();
			// 
			// uiColorSymbol
			// 
			uiColorSymbol.Location = new Point(6, 18);
			uiColorSymbol.Name = "uiColorSymbol";
			uiColorSymbol.Size = new Size(20, 20);
			uiColorSymbol.TabIndex = 0;
			// 
			// uiTitleLabel
			// 
			uiTitleLabel.AutoEllipsis = true;
			uiTitleLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			uiTitleLabel.Location = new Point(30, 8);
			uiTitleLabel.Name = "uiTitleLabel";
			uiTitleLabel.Size = new Size(164, 18);
			uiTitleLabel.TabIndex = 1;
			// 
			// uiValueLabel
			// 
			uiValueLabel.AutoEllipsis = true;
			uiValueLabel.Location = new Point(30, 30);
			uiValueLabel.Name = "uiValueLabel";
			uiValueLabel.Size = new Size(164, 18);
			uiValueLabel.TabIndex = 2;
			// 
			// toolTip
			// 
			toolTip.AutoPopDelay = 32000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 500;
			toolTip.ShowAlways = true;
			// 
			// BSCD_Value
			// 
			BackColor = Color.FromArgb(16, 12, 36);
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(uiColorSymbol);
			Controls.Add(uiTitleLabel);
			Controls.Add(uiValueLabel);
			Font = new Font("Microsoft Sans Serif", 8.25F);
			ForeColor = Color.Gainsboro;
			Name = "BSCD_Value";
			Size = new Size(200, 56);
			ResumeLayout(false);
		}
		#endregion

		private SDUI_ColorSymbol uiColorSymbol;
		private Label uiTitleLabel;
		private Label uiValueLabel;
		private ToolTip toolTip;
	}
}
