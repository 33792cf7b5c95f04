using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements {
	/// <summary>
	/// The Time Ruler: the periods 0..T_Max of the current model with the current period marked,
	/// and its date and time unit. A click on a period, or a step arrow, sets the model's T.
	/// </summary>
	public class SDUI_TimePanel : UserControl {

		#region UI-Events
		/// <summary>
		/// Raised only after this panel has changed SDEngine.sdModel.T.
		/// </summary>
		public event EventHandler UIV_TimeUpdated;
		#endregion

		#region Member Variables
		private IContainer components = null;

		/// <summary>
		/// Tick and label spacing in periods, set by init for the model's T_Max; 0 before init.
		/// </summary>
		private int t_interval = 0;
		private int t_points = 0;
		/// <summary>
		/// Left and right margin of the scale inside the ruler, in pixels.
		/// </summary>
		private const int gpix_Margin = 16;
		#endregion

		#region Methods
		public SDUI_TimePanel() : base() {
			InitializeComponent();
		}

		/// <summary>
		/// Rebuilds the scale for the current model; raises no event. Ticks and labels are thinned
		/// as on the result graph's x-axis.
		/// </summary>
		public void init() {
			t_interval = (SDTime.T_unit == SDTimeUnit.weeks || SDTime.T_unit == SDTimeUnit.none) ? 6 : 5;
			t_points = SDTime.T_Max < 100 ? t_interval : SDTime.T_Max < 175 ? (2 * t_interval) : SDTime.T_Max <= 275 ? (5 * t_interval) : (10 * t_interval);
			showCurrentDateTime();
		}
		/// <summary>
		/// Shows SDTime.T, its date and the time unit. Never raises UIV_TimeUpdated.
		/// </summary>
		public void showCurrentDateTime() {
			uiDateLabel.Text = "t = [" + SDTime.T + "]   " + SDTime.getCurrDateString(SDTime.T) + "  " + SDTime.getTimeUnitString(SDTime.T_unit);
			uiRuler.Invalidate();
		}
		public void setHelpIconTitle() {
			uiHelpIcon.Visible = SDSettings.showHelpIcons;
			groupBox.Text = (SDSettings.showHelpIcons ? "     " : "") + "Time Ruler";
		}
		/// <summary>
		/// Dark colors also with the banner, as the value editor sharing this place in the header.
		/// </summary>
		public void updateUITheme() {
			bool dark = SDSettings.darkUITheme || SDSettings.showBanner;
			BackColor = dark ? SDSettings.darkUIBackColor : SDSettings.stdBackColor;
			ForeColor = dark ? SDSettings.darkUIForeColor : SDSettings.stdForeColor;
			groupBox.BackColor = dark ? SDSettings.darkUIBackColor : SDSettings.shadeUIColor(SDSettings.stdBackColor, 5);
			groupBox.ForeColor = ForeColor;
			uiHelpIcon.Image = dark ? Properties.Resources.help_64x64 : Properties.Resources.help_light_64x64;
			uiStepBack.Image = dark ? Properties.Resources.p_move_left_dark_24x64 : Properties.Resources.p_move_left_light_24x64;
			uiStepForward.Image = dark ? Properties.Resources.p_move_right_dark_24x64 : Properties.Resources.p_move_right_light_24x64;
			setHelpIconTitle();
			uiRuler.Invalidate();
		}

		/// <summary>
		/// Sets the model's T to t, kept within 0..T_Max, and raises UIV_TimeUpdated only when T
		/// changed.
		/// </summary>
		private void setTime(int t) {
			t = Math.Min(Math.Max(t, 0), SDTime.T_Max);
			if (t == SDTime.T)
				return;
			SDEngine.sdModel.T = t;
			showCurrentDateTime();
			UIV_TimeUpdated?.Invoke(this, EventArgs.Empty);
		}
		private float getXPos(int t) {
			return gpix_Margin + (float)t * (uiRuler.Width - 2 * gpix_Margin) / SDTime.T_Max;
		}
		#endregion

		#region GUI Interaction & Methods
		/// <summary>
		/// Every period gets a tick when periods are at least 4 px apart, else every t_interval-th,
		/// or every second one beyond 275. Labels start at every t_points-th period and double their
		/// spacing until they are 28 px apart; T_Max is labelled when it has that room.
		/// </summary>
		private void uiRuler_Paint(object sender, PaintEventArgs e) {
			if (t_points == 0)
				return;
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			float width = uiRuler.Width - 2 * gpix_Margin;
			int y0 = 8;
			int label_points = t_points;
			while (label_points < SDTime.T_Max && width * label_points / SDTime.T_Max < 28)
				label_points *= 2;
			bool drawTTicks = width / SDTime.T_Max >= 4;
			using (Pen pen = new Pen(ForeColor))
			using (SolidBrush brush = new SolidBrush(ForeColor)) {
				g.DrawLine(pen, getXPos(0), y0, getXPos(SDTime.T_Max), y0);
				for (int t = 0; t <= SDTime.T_Max; t++) {
					float posx = getXPos(t);
					if (drawTTicks || (SDTime.T_Max <= 275 ? t % t_interval == 0 : t % (2 * t_interval) == 0))
						g.DrawLine(pen, posx, y0 - (t % t_points == 0 ? 5 : 3), posx, y0);
					if (t % label_points == 0 || (t == SDTime.T_Max && width * (t % label_points) / SDTime.T_Max >= 28)) {
						string s = t.ToString();
						g.DrawString(s, Font, brush, posx - g.MeasureString(s, Font).Width / 2, y0 + 2);
					}
				}
			}
			// The current period is marked by a circle on the scale.
			float posT = getXPos(SDTime.T);
			g.FillEllipse(Brushes.Orange, posT - 4, y0 - 4, 8, 8);
		}
		private void uiRuler_MouseClick(object sender, MouseEventArgs e) {
			setTime((int)Math.Round((double)(e.X - gpix_Margin) * SDTime.T_Max / (uiRuler.Width - 2 * gpix_Margin)));
		}
		private void uiStepBack_Click(object sender, EventArgs e) {
			setTime(SDTime.T - 1);
		}
		private void uiStepForward_Click(object sender, EventArgs e) {
			setTime(SDTime.T + 1);
		}
		private void uiIcon_MouseEnter(object sender, EventArgs e) {
			Cursor = Cursors.Hand;
		}
		private void uiIcon_MouseLeave(object sender, EventArgs e) {
			Cursor = Cursors.Default;
		}
		private void uiHelp_Click(object sender, EventArgs e) {
			SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd-documentation/pd-user-interface-documentation/#TimeRuler");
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
			groupBox = new GroupBox();
			uiHelpIcon = new PictureBox();
			uiStepBack = new PictureBox();
			uiStepForward = new PictureBox();
			uiDateLabel = new Label();
			uiRuler = new SDUI_DoubleBufferedPanel();
			groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(uiHelpIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(uiStepBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(uiStepForward)).BeginInit();
			SuspendLayout();
			// 
			// groupBox
			// 
			groupBox.Controls.Add(uiHelpIcon);
			groupBox.Controls.Add(uiRuler);
			groupBox.Controls.Add(uiDateLabel);
			groupBox.Controls.Add(uiStepForward);
			groupBox.Controls.Add(uiStepBack);
			groupBox.Dock = DockStyle.Fill;
			groupBox.Location = new Point(0, 0);
			groupBox.Name = "groupBox";
			groupBox.Size = new Size(820, 48);
			groupBox.TabIndex = 0;
			groupBox.TabStop = false;
			groupBox.Text = "     Time Ruler";
			// 
			// uiHelpIcon
			// 
			uiHelpIcon.Location = new Point(5, 0);
			uiHelpIcon.Name = "uiHelpIcon";
			uiHelpIcon.Size = new Size(16, 16);
			uiHelpIcon.SizeMode = PictureBoxSizeMode.StretchImage;
			uiHelpIcon.TabIndex = 1;
			uiHelpIcon.TabStop = false;
			uiHelpIcon.Click += uiHelp_Click;
			uiHelpIcon.MouseEnter += uiIcon_MouseEnter;
			uiHelpIcon.MouseLeave += uiIcon_MouseLeave;
			// 
			// uiStepBack
			// 
			uiStepBack.Dock = DockStyle.Left;
			uiStepBack.Name = "uiStepBack";
			uiStepBack.Size = new Size(12, 29);
			uiStepBack.SizeMode = PictureBoxSizeMode.StretchImage;
			uiStepBack.TabIndex = 2;
			uiStepBack.TabStop = false;
			uiStepBack.Click += uiStepBack_Click;
			uiStepBack.MouseEnter += uiIcon_MouseEnter;
			uiStepBack.MouseLeave += uiIcon_MouseLeave;
			// 
			// uiStepForward
			// 
			uiStepForward.Dock = DockStyle.Right;
			uiStepForward.Name = "uiStepForward";
			uiStepForward.Size = new Size(12, 29);
			uiStepForward.SizeMode = PictureBoxSizeMode.StretchImage;
			uiStepForward.TabIndex = 3;
			uiStepForward.TabStop = false;
			uiStepForward.Click += uiStepForward_Click;
			uiStepForward.MouseEnter += uiIcon_MouseEnter;
			uiStepForward.MouseLeave += uiIcon_MouseLeave;
			// 
			// uiDateLabel
			// 
			uiDateLabel.Dock = DockStyle.Right;
			uiDateLabel.Name = "uiDateLabel";
			uiDateLabel.Size = new Size(180, 29);
			uiDateLabel.TabIndex = 4;
			uiDateLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// uiRuler
			// 
			uiRuler.Cursor = Cursors.Hand;
			uiRuler.Dock = DockStyle.Fill;
			uiRuler.Name = "uiRuler";
			uiRuler.TabIndex = 5;
			uiRuler.Paint += uiRuler_Paint;
			uiRuler.MouseClick += uiRuler_MouseClick;
			// 
			// SDUI_TimePanel
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = Color.FromArgb(16, 12, 40);
			Controls.Add(groupBox);
			Font = new Font("Microsoft Sans Serif", 8.25F);
			ForeColor = Color.Gainsboro;
			Name = "SDUI_TimePanel";
			Size = new Size(820, 48);
			groupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(uiHelpIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(uiStepBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(uiStepForward)).EndInit();
			ResumeLayout(false);
		}
		#endregion

		private GroupBox groupBox;
		private PictureBox uiHelpIcon;
		private PictureBox uiStepBack;
		private PictureBox uiStepForward;
		private Label uiDateLabel;
		private SDUI_DoubleBufferedPanel uiRuler;
	}
}
