using System;
using System.Windows.Forms;
using System.Drawing;
using CymeNix.SDCEngine;

namespace CymeNix.SDUIElements {
	/// <summary>
	/// The row of an input value, with a mode box. Choosing a mode in the box starts changing
	/// mode: newMode holds the chosen mode until the detail input panel accepts it with
	/// assignFromNewMode, or resets it with initModeBox.
	/// </summary>
	public class SDUI_InputValue : SDUI_Value {

		#region UI-Events
		public event EventHandler UIV_InputValueChanged;

		public void fire_InputValueChanged(object sender, EventArgs e) {
			UIV_InputValueChanged?.Invoke(this, e);
		}
		#endregion

		#region Member Variables
		/// <summary>
		/// The mode chosen but not yet accepted; it equals sdV.mode while not changingMode.
		/// </summary>
		public SDVMode newMode;
		public bool changingMode;

		/// <summary>
		/// Set while the code itself fills or selects the mode box, so no mode change is taken.
		/// </summary>
		private bool suppressModeEvents = false;
		#endregion

		#region Methods
		public SDUI_InputValue() : base() {
			InitializeComponent();
			initModeBox();
		}
		public SDUI_InputValue(SDInputValue sdiv) : this() {
			sdV = sdiv;
			initModeBox();
		}

		/// <summary>
		/// Makes this row a detached working copy of src: its own SDInputValue gets src's value and
		/// curve, then src's pending mode state. Raises no event.
		/// </summary>
		public void init(SDUI_InputValue src) {
			sdV.init(src.sdV);
			newMode = src.newMode;
			changingMode = src.changingMode;
		}
		/// <summary>
		/// Silently resets the mode box to the value's own mode and ends changing mode.
		/// </summary>
		public void initModeBox() {
			newMode = sdV.mode;
			changingMode = false;
			showMode(SDMode.toString(sdV.mode));
			uiModeBox.Enabled = !sdV.isProRestrictedField;
		}
		/// <summary>
		/// Shows mode as pending, in its question form, without raising events.
		/// </summary>
		public void showChangingMode(SDVMode mode) {
			newMode = mode;
			changingMode = true;
			showMode(SDMode.toQString(mode));
		}
		/// <summary>
		/// Takes over src's curve and new mode into this row's own value, keeping the value object,
		/// and ends changing mode. The caller raises UIV_InputValueChanged.
		/// </summary>
		public void assignFromNewMode(SDUI_InputValue src) {
			for (int t = 0; t <= SDTime.T_Max; t++)
				sdV.assign(src.sdV.cv(t), t);
			sdV.mode = src.newMode;
			SDEngine.sdModel.isModified = true;
			changingMode = false;
			updateUI();
		}

		/// <summary>
		/// The labels users may pick, plus the shown label when it is not one of them.
		/// </summary>
		private void showMode(string mode_label) {
			suppressModeEvents = true;
			uiModeBox.Items.Clear();
			uiModeBox.Items.AddRange(SDMode.SDVModes.ToArray());
			if (!uiModeBox.Items.Contains(mode_label))
				uiModeBox.Items.Add(mode_label);
			uiModeBox.SelectedItem = mode_label;
			suppressModeEvents = false;
		}

		internal override void updateUITheme() {
			base.updateUITheme();
			uiModeBox.BackColor = SDSettings.stdTextBackColor;
			uiModeBox.ForeColor = SDSettings.stdTextForeColor;
		}
		/// <summary>
		/// A pending mode stays shown; otherwise the box follows the value's mode. The box hides for
		/// catalog values and while the title and unit boxes are open.
		/// </summary>
		internal override void updateUI() {
			base.updateUI();
			if (!changingMode)
				initModeBox();
			uiModeBox.Visible = !sdV.isCatalogValue && !uiValueEditorActive;
		}
		public override void removeAllEvents() {
			base.removeAllEvents();
			UIV_InputValueChanged = null;
		}
		#endregion

		#region GUI Interaction & Methods
		/// <summary>
		/// Picking another mode starts changing mode and activates the row, so the detail input
		/// panel previews the mode; picking the value's own mode ends changing mode.
		/// </summary>
		private void uiModeBox_SelectedIndexChanged(object sender, EventArgs e) {
			if (suppressModeEvents || uiModeBox.SelectedItem == null)
				return;
			SDVMode mode = SDMode.toMode(uiModeBox.SelectedItem.ToString());
			if (mode == sdV.mode)
				initModeBox();
			else
				showChangingMode(mode);
			sdV.activated = true;
			updateUIRadio(false);
			fire_uiv_Activated(this, e);
			fire_InputValueChanged(this, e);
		}
		/// <summary>
		/// Enter commits a value typed into the row; in the open editor the OK icon commits it.
		/// </summary>
		private void uiValueBox_KeyPress(object sender, KeyPressEventArgs kpe) {
			if (!uiValueEditorActive && (kpe.KeyChar == '\r' || kpe.KeyChar == '\n')) {
				assignUIValue(uiValueBox.Text);
				fire_InputValueChanged(this, kpe);
			}
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent() {
			uiModeBox = new ComboBox();
			SuspendLayout();
			// 
			// uiModeBox
			// 
			uiModeBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiModeBox.DropDownStyle = ComboBoxStyle.DropDownList;
			uiModeBox.FlatStyle = FlatStyle.Flat;
			uiModeBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			uiModeBox.FormattingEnabled = true;
			uiModeBox.Location = new Point(224, 1);
			uiModeBox.Name = "uiModeBox";
			uiModeBox.Size = new Size(76, 21);
			uiModeBox.TabIndex = 6;
			uiModeBox.SelectedIndexChanged += uiModeBox_SelectedIndexChanged;
			uiValueBox.KeyPress += uiValueBox_KeyPress;
			// 
			// SDUI_InputValue
			// 
			Controls.Add(uiModeBox);
			uiModeBox.BringToFront();
			Name = "SDUI_InputValue";
			ResumeLayout(false);
		}
		#endregion

		protected ComboBox uiModeBox;
	}
}
