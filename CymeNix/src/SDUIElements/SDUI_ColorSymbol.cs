using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements {
	/// <summary>
	/// The colored [i]/[T]/[S] marker of a value: a circle in sdV.uiColor, with a white square on it
	/// when SDSettings.showWhiteSquare is set. Markers below 16 px, as in the result graph, are drawn
	/// white filled with a colored border. In check mark mode only the BackgroundImage shows.
	/// </summary>
	public class SDUI_ColorSymbol : UserControl {

		#region Member Variables
		private IContainer components = null;
		private ToolTip toolTip;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SDValue sdV { get; set; }

		public bool showCheckMark { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// About 12 px, so the result graph's -5/-6 px offsets center the marker on its curve point.
		/// </summary>
		public SDUI_ColorSymbol() : base() {
			InitializeComponent();
		}
		/// <summary>
		/// A ready marker for sdv, 20 px wide as the scorecard view lays them out.
		/// </summary>
		public SDUI_ColorSymbol(SDValue sdv) : this() {
			Size = new Size(20, 20);
			init(sdv);
		}

		/// <summary>
		/// Called inside the result graph's Paint: it must not move, resize or show/hide the control.
		/// </summary>
		public void init(SDValue sdv) {
			sdV = sdv;
			Invalidate();
		}
		/// <summary>
		/// The color is read again on every paint, since it follows the value's index.
		/// </summary>
		public void updateUI() {
			Invalidate();
		}
		public void updateUI(SDValue sdv) {
			sdV = sdv;
			updateUI();
		}

		/// <summary>
		/// Shows the value's own tooltip text, titled with its short key and keyname.
		/// </summary>
		public void showToolTip(bool do_show) {
			if (!do_show || sdV == null) {
				toolTip.Hide(this);
				return;
			}
			toolTip.ToolTipTitle = sdV.uiShortKey + "  " + sdV.keyname;
			toolTip.Show(sdV.getToolTipText(), this, new Point(Width / 2, Height / 2), toolTip.AutoPopDelay);
		}
		public void showToolTipText(string ttip_text, int msec) {
			toolTip.ToolTipTitle = sdV == null ? "" : sdV.uiShortKey + "  " + sdV.keyname;
			toolTip.Show(Environment.NewLine + ttip_text + Environment.NewLine, this, new Point(Width / 2, Height / 2), msec);
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			if (showCheckMark || sdV == null)
				return;
			Graphics g = e.Graphics;
			// The parent's back color replaces the designer's placeholder back color.
			if (Parent != null)
				g.Clear(Parent.BackColor);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Color color = sdV.uiColor;
			RectangleF circle = new RectangleF(1, 1, ClientSize.Width - 3, ClientSize.Height - 3);
			if (ClientSize.Width < 16) {
				g.FillEllipse(Brushes.White, circle);
				using (Pen pen = new Pen(color, 2f))
					g.DrawEllipse(pen, circle);
			} else {
				using (SolidBrush brush = new SolidBrush(color))
					g.FillEllipse(brush, circle);
				// The "Show White Square" option puts a white square behind the letter.
				if (SDSettings.showWhiteSquare)
					g.FillRectangle(Brushes.White, circle.X + circle.Width / 4, circle.Y + circle.Height / 4, circle.Width / 2, circle.Height / 2);
				// Bright colors and the white square get dark text, dark colors white text.
				Brush text_brush = SDSettings.showWhiteSquare || color.GetBrightness() > 0.6f ? Brushes.Black : Brushes.White;
				StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
				g.DrawString(sdV.getSDTypeChar(), Font, text_brush, circle, sf);
			}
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
			toolTip = new ToolTip(components);
			SuspendLayout();
			// 
			// toolTip
			// 
			toolTip.AutoPopDelay = 32000;
			toolTip.InitialDelay = 500;
			toolTip.IsBalloon = true;
			toolTip.ReshowDelay = 500;
			toolTip.ShowAlways = true;
			toolTip.ToolTipIcon = ToolTipIcon.Info;
			// 
			// SDUI_ColorSymbol
			// 
			DoubleBuffered = true;
			Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			Name = "SDUI_ColorSymbol";
			Size = new Size(12, 12);
			ResumeLayout(false);
		}
		#endregion
	}
}
