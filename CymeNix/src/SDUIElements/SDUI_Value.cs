/*
 * Shows one SDValue as a single row: an icon that works as a radio or edit button, a colour
 * symbol, a title label and a value box, plus an inline editor made of title, unit and value text
 * boxes and move-down, move-up, cancel and OK buttons. Clicks on the icon do different things
 * depending on three mode flags: toggle catalog mode, toggle activation, request removal, or open
 * and close the editor. Most outcomes are reported to the host through the UIV_ events rather than
 * handled here. Committing copies the editor text into sdV, makes the title unique through
 * SDEngine.sdModel and parses the value. The host should assign sdV before calling init and
 * layout_Components, because both read it. Static helpers open web links and documents through the
 * system shell.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CymeNix.SDCEngine;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace CymeNix.SDUIElements {
	/// <summary>
	/// Every child control reads its data from the shared sdV. Each handler that changes sdV or a
	/// mode flag redraws the row through updateUI or updateUIRadio.
	/// </summary>
	[Serializable]
	[ToolboxBitmap(typeof(CymeNix.SDUIElements.SDUI_Value), "Bitmaps.SDUI_Value")]
	public class SDUI_Value : UserControl {

		#region SDUI_Value Design

		#region UI-Events

		/// <summary>
		/// Every event is raised with this control as sender, and some are raised with null
		/// EventArgs. Subscribers must not rely on the args.
		/// </summary>
		public event EventHandler UIV_Activated;
		public event EventHandler UIV_CatalogChanged;
		public event EventHandler UIV_SDValueCommitted;
		public event EventHandler UIV_SDValueKeynameSelection;
		public event EventHandler UIV_Remove_SDUIValue;
		public event EventHandler UIV_MoveUpPosition;
		public event EventHandler UIV_MoveDownPosition;
		public event EventHandler UIV_ShowSDValueEditor;
		public event EventHandler UIV_HideSDValueEditor;
		
		/// <summary>
		/// The sender parameter is ignored; the event always carries this control, so a host can
		/// forward the call from another handler unchanged.
		/// </summary>
		public void fire_uiv_Activated(object sender, EventArgs e) {
			UIV_Activated?.Invoke(this, e);
		}
		public void fire_uiv_CatalogChanged(object sender, EventArgs e) {
			UIV_CatalogChanged?.Invoke(this, e);
		}
		#endregion


		#region Member Variables
		private IContainer components = null;

		private SDValue _sdV;
		/// <summary>
		/// The setter also hands the value to uiColorSymbol so that both draw the same SDValue.
		/// Writing _sdV directly would leave the symbol showing the old value.
		/// </summary>
		public virtual SDValue sdV {
			get => _sdV;
			set {
				_sdV = value;
				uiColorSymbol.sdV = value;
			}
		}

		/// <summary>
		/// Ready means the next plain left click opens the editor. Active means the editor is open.
		/// Delete mode makes a click request removal instead.
		/// </summary>
		public bool uiValueEditorReady = false;
		public bool uiValueEditorActive = false;
		public bool inValueDeleteMode = false;

		/// <summary>
		/// Either editor flag switches the icon to the pencil images in updateUIRadio, whether the
		/// editor is open or only ready.
		/// </summary>
		public bool inValueEditorMode => uiValueEditorReady || uiValueEditorActive;
		#endregion

		#region Methods

		/// <summary>
		/// A default SDInputValue is assigned so that sdV and the colour symbol are never null
		/// before the host sets the real value.
		/// </summary>
		internal SDUI_Value() : base() {
			InitializeComponent();

			sdV = new SDInputValue();
		}

		/// <summary>
		/// Clears all three mode flags and rebuilds the symbol and texts from the current sdV. Call
		/// it after assigning sdV.
		/// </summary>
		internal virtual void init() {
			uiValueEditorReady = false;
			uiValueEditorActive = false;
			inValueDeleteMode = false;

			uiColorSymbol.init(sdV);
			updateUI();
		}
		/// <summary>
		/// Places the buttons from right to left with 4-pixel gaps. For a width of 386 with 18-wide
		/// buttons: OK at 368, cancel at 346, move-up at 324, move-down at 302. The 84-wide value
		/// box starts at 302 and the 36-wide unit box at 264. The title box starts at the symbol's
		/// right edge plus 4 (44). It then ends 2 pixels before the unit box (width 218), or before
		/// the value box for catalog values (width 256).
		/// </summary>
		internal virtual void layout_Components(int ui_width) {
			this.Width = ui_width;

			uiCheckOK.Location = new Point(this.Width - uiCheckOK.Width, uiCheckOK.Top);
			uiCancel.Location = new Point(uiCheckOK.Left - uiCancel.Width - 4, uiCancel.Top);
			uiMoveup.Location = new Point(uiCancel.Left - uiMoveup.Width - 4, uiMoveup.Top);
			uiMovedown.Location = new Point(uiMoveup.Left - uiMovedown.Width - 4, uiMovedown.Top);

			uiValueBox.Height = this.Height - 2;
			uiValueBox.Location = new Point(Width - uiValueBox.Width, uiValueBox.Location.Y);

			uiUnitBox.Width = 36;
			uiUnitBox.Height = this.Height - 2;
			uiUnitBox.Left = uiValueBox.Left - uiUnitBox.Width - 2;

			uiTitleBox.Left = uiColorSymbol.Right + 4;
			uiTitleBox.Height = Height - 2;
			uiTitleBox.Width = (sdV.isCatalogValue ? uiValueBox.Left : uiUnitBox.Left) - uiTitleBox.Left - 2;

			// The unit box appears only while a non-catalog value is being edited; the value box
			// appears for every non-catalog value.
			uiUnitBox.Visible = !sdV.isCatalogValue && uiValueEditorActive;
			uiValueBox.Visible = !sdV.isCatalogValue;
		}
		/// <summary>
		/// In the dark theme the title and unit boxes take the dark background, while the value box
		/// always uses the standard text colours.
		/// </summary>
		internal virtual void updateUITheme() {
			BackColor = SDSettings.stdBackColor;
			ForeColor = SDSettings.stdForeColor;

			updateUIRadio();
			uiColorSymbol.updateUI();

			uiTitleLabel.BackColor = SDSettings.stdBackColor;
			uiTitleLabel.ForeColor = SDSettings.stdForeColor;

			uiTitleBox.BackColor = SDSettings.darkUITheme ? SDSettings.darkUIBackColor : SDSettings.stdTextBackColor;
			uiTitleBox.ForeColor = SDSettings.stdForeColor;

			uiUnitBox.BackColor = SDSettings.darkUITheme ? SDSettings.darkUIBackColor : SDSettings.stdTextBackColor;
			uiUnitBox.ForeColor = SDSettings.stdForeColor;

			uiValueBox.BackColor = SDSettings.stdTextBackColor;
			uiValueBox.ForeColor = SDSettings.stdTextForeColor;
		}
		internal virtual void updateUI() {
			updateUIRadio();
			uiColorSymbol.updateUI();

			// With uiTitle "Speed" and unit "km/h" the label reads "Speed (km/h): ". With an empty
			// unit it reads "Speed: ".
			uiTitleLabel.Text = sdV.uiTitle + (sdV.unit == "" ? ": " : " (" + sdV.unit + "): ");
			uiTitleBox.Text = sdV.uiTitle;
			uiUnitBox.Text = sdV.unit;
			uiValueBox.Text = sdV.cvtstr;
		}

		/// <summary>
		/// Image precedence, first match wins: delete mode, editor mode, plus catalog, minus
		/// catalog, activated, plain. A hovered icon uses the brighter variants, except the plus
		/// and minus catalog images, which are the same either way.
		/// </summary>
		public void updateUIRadio(bool hovered = false) {
			if(hovered) {
				uiRadioEdit.Image =  inValueDeleteMode ? CymeNix.SDUIElements.Properties.Resources.delete_icon_activered_64x64 :
														inValueEditorMode ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.Pencil_active_64x64 : CymeNix.SDUIElements.Properties.Resources.Pencil_icon_light_64x64) :
														sdV.isPlusCatalog ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_plus_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_plus_light_16x16) :
														sdV.isMinusCatalog ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_minus_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_minus_light_16x16) :
														sdV.activated ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_hovchecked_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_hovchecked_light_16x16) :
														(SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_hovered_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_hovered_light_16x16);
			} else {
				uiRadioEdit.Image =	inValueDeleteMode ? CymeNix.SDUIElements.Properties.Resources.delete_icon_darkred_64x64 : 
									inValueEditorMode ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.Pencil_circle_64x64 : CymeNix.SDUIElements.Properties.Resources.Pencil_circle_light_64x64) :
									sdV.isPlusCatalog ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_plus_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_plus_light_16x16) : 
									sdV.isMinusCatalog ? (SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_minus_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_minus_light_16x16) : 
									sdV.activated ?	(SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_checked_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_checked_light_16x16) :
													(SDSettings.darkUITheme ? CymeNix.SDUIElements.Properties.Resources.uiradio_unchecked_dark_16x16 : CymeNix.SDUIElements.Properties.Resources.uiradio_unchecked_light_16x16);
			}
			// Forces a repaint so the new image shows at once, even inside a click handler.
			uiRadioEdit.Invalidate();
		}
		public void showToolTipText(string ttip_text) {
			// The text is shown on the colour symbol, with 3600 passed as its display time.
			uiColorSymbol.showToolTipText(ttip_text, 3600);
		}
		#endregion

		#region GUI Interaction & Methods
		private void uiRadioEdit_MouseEnter(object sender, EventArgs e) {
			Cursor = Cursors.Hand;
			updateUIRadio(true);
		}
		private void uiRadioEdit_MouseLeave(object sender, EventArgs e) {
			Cursor = Cursors.Default;
			updateUIRadio(false);
		}
		/// <summary>
		/// Cursor shows AppStarting while subscribers run, and is reset at the end.
		/// </summary>
		protected virtual void uiRadioEdit_MouseClick(object sender, MouseEventArgs mea) {
			Cursor = Cursors.AppStarting;
			// A catalog value that is not ready for editing only flips its catalog mode: plus
			// becomes minus, and any other mode becomes plus.
			if(sdV.isCatalogValue && !uiValueEditorReady) {
				sdV.mode = sdV.isPlusCatalog ? SDVMode.minus_catalog : SDVMode.plus_catalog;
				updateUIRadio(true);
				fire_uiv_CatalogChanged(this, null);
			} else {
				// A right click toggles activation even while the editor is ready or open; only
				// left and other buttons reach the delete and editor branches.
				if (mea.Button == MouseButtons.Right) {
					sdV.activated = !sdV.activated;
					// Passing the new activated state as the hovered flag makes a newly activated
					// value show the hovered-checked image. A deactivated value shows the plain
					// unchecked image.
					updateUIRadio(sdV.activated);
					fire_uiv_Activated(this, mea);
				} else if (inValueDeleteMode) {
					UIV_Remove_SDUIValue?.Invoke(this, mea);
				} else {
					// The host is told before the local editor changes, so its show or hide
					// handler sees the old flags.
					if (uiValueEditorReady) {
						fire_showSDValueEditor();
						activateLocalValueEditor(true);
					} else if (uiValueEditorActive) {
						fire_hideSDValueEditor();
						activateLocalValueEditor(false);
					} else {
						sdV.activated = !sdV.activated;
						updateUIRadio(sdV.activated);
						fire_uiv_Activated(this, mea);
					}
				}
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Follows the same choices as a single click with two differences: any catalog value flips
		/// mode regardless of uiValueEditorReady, and there is no separate right-button branch.
		/// </summary>
		private void uiRadioEdit_DoubleClick(object sender, EventArgs e) {
			Cursor = Cursors.AppStarting;
			if (sdV.isCatalogValue) {
				sdV.mode = sdV.isPlusCatalog ? SDVMode.minus_catalog : SDVMode.plus_catalog;
				updateUIRadio(true);
				fire_uiv_CatalogChanged(this, null);
			} else {
				if (inValueDeleteMode) {
					UIV_Remove_SDUIValue?.Invoke(this, e);
				} else {
					if (uiValueEditorReady) {
						fire_showSDValueEditor();
						activateLocalValueEditor(true);
					} else if (uiValueEditorActive) {
						fire_hideSDValueEditor();
						activateLocalValueEditor(false);
					} else {
						sdV.activated = !sdV.activated;
						updateUIRadio(sdV.activated);
						fire_uiv_Activated(this, e);
					}
				}
			}
			Cursor = Cursors.Default;
		}


		/// <summary>
		/// Opening clears the ready flag and sets the active flag only for non-catalog values. A
		/// catalog value gets just the title box, and target kinds hide the value box as well.
		/// Closing sets ready again for non-catalog values, so the next left click reopens the
		/// editor. Catalog values get neither flag.
		/// </summary>
		public virtual void activateLocalValueEditor(bool do_activate) {
			if(do_activate) {
				uiValueEditorReady = false;
				uiValueEditorActive = !sdV.isCatalogValue;

				uiTitleLabel.Visible = false;

				uiTitleBox.Text = sdV.uiTitle;
				uiUnitBox.Text = sdV.unit;
				uiUnitBox.SelectionStart = 0;
				uiUnitBox.SelectionLength = 0;
				uiUnitBox.ScrollToCaret();

				uiTitleBox.Visible = true;
				uiUnitBox.Visible = uiValueEditorActive;
				uiValueBox.Visible = uiValueEditorActive;
				if (sdV.isTargetKind) {
					uiValueBox.Visible = false;
				}

				uiMovedown.Image = CymeNix.SDUIElements.Properties.Resources.p_move_down_dark_64x64;
				uiMoveup.Image = CymeNix.SDUIElements.Properties.Resources.p_move_up_dark_64x64;
				uiCancel.Image = CymeNix.SDUIElements.Properties.Resources.cancel_icon_darkred_64x64;
				uiCheckOK.Image = CymeNix.SDUIElements.Properties.Resources.ok_icon_darkgreen_64x64;

				uiMovedown.Visible = true;
				uiMoveup.Visible = true;
				uiCancel.Visible = true;
				uiCheckOK.Visible = true;

				// updateUI refills the text boxes from sdV, so any text typed earlier and not
				// committed is replaced here.
				updateUI();
				updateUITheme();

				// Focus goes to the title box with all its text selected, so typing replaces the
				// title at once.
				uiTitleBox.Focus();
				uiTitleBox.SelectAll();
				uiTitleBox.SelectionStart = 0;
				uiTitleBox.SelectionLength = uiTitleBox.TextLength;
			} else {
				uiValueEditorReady = !sdV.isCatalogValue;
				uiValueEditorActive = false;

				uiTitleBox.Visible = false;
				uiUnitBox.Visible = false;

				uiTitleLabel.Visible = true;
				uiValueBox.Visible = !sdV.isCatalogValue;

				uiMovedown.Visible = false;
				uiMoveup.Visible = false;
				uiCancel.Visible = false;
				uiCheckOK.Visible = false;

				updateUI();
				updateUITheme();
			}
		}

		/// <summary>
		/// Both editor events pass null EventArgs.
		/// </summary>
		protected void fire_showSDValueEditor() {
			UIV_ShowSDValueEditor?.Invoke(this, null);
		}

		internal void fire_hideSDValueEditor() {
			UIV_HideSDValueEditor?.Invoke(this, null);
		}
		/// <summary>
		/// A left click asks the host to choose a keyname; a right click shows the symbol's own
		/// tooltip.
		/// </summary>
		private void uiColorSymbol_MouseClick(object sender, MouseEventArgs e) {
			Cursor = Cursors.Hand;
			Invalidate();
			if(e.Button == MouseButtons.Left) {
				UIV_SDValueKeynameSelection?.Invoke(this, null);
			} else if(e.Button == MouseButtons.Right) {
				uiColorSymbol.showToolTip(true);
			}
		}
		/// <summary>
		/// Tab, Enter or newline in the title box moves focus to the unit box by calling the
		/// Validating handler with null args.
		/// </summary>
		private void uiTitleBox_KeyPress(object sender, KeyPressEventArgs kpe) {
			if(kpe == null || kpe.KeyChar == '\t' || kpe.KeyChar == '\r' || kpe.KeyChar == '\n') {
				uiTitleBox_Validating(sender, null);
			}
		}
		private void uiTitleBox_Validating(object sender, CancelEventArgs e) {
			// Focus moves on only while the title box still holds focus. A Validating raised after
			// focus has already gone elsewhere does not pull it back to the unit box.
			if (uiTitleBox.Focused) {
				uiUnitBox.Focus();
				uiUnitBox.Select();
				uiUnitBox.SelectAll();
			}
		}
		/// <summary>
		/// Same key handling as the title box, one step further along the title, unit, value chain.
		/// </summary>
		private void uiUnitBox_KeyPress(object sender, KeyPressEventArgs kpe) {
			if(kpe == null || kpe.KeyChar == '\t' || kpe.KeyChar == '\r' || kpe.KeyChar == '\n') {
				uiUnitBox_Validating(sender, null);
			}
		}
		private void uiUnitBox_Validating(object sender, CancelEventArgs e) {
			if(uiUnitBox.Focused) {
				uiValueBox.Focus();
				uiValueBox.Select();
				uiValueBox.SelectAll();
			}
		}
		/// <summary>
		/// The move buttons swap to a brighter image and a hand cursor while the pointer is over
		/// them.
		/// </summary>
		private void uiMovedown_MouseEnter(object sender, EventArgs e) {
			uiMovedown.Cursor = Cursors.Hand;
			uiMovedown.Image = CymeNix.SDUIElements.Properties.Resources.p_move_down_darkbright_64x64;
		}
		private void uiMovedown_MouseLeave(object sender, EventArgs e) {
			uiMovedown.Cursor = Cursors.Default;
			uiMovedown.Image = CymeNix.SDUIElements.Properties.Resources.p_move_down_dark_64x64;
		}
		
		private void uiMoveup_MouseEnter(object sender, EventArgs e) {
			uiMoveup.Cursor = Cursors.Hand;
			uiMoveup.Image = CymeNix.SDUIElements.Properties.Resources.p_move_up_darkbright_64x64;
		}
		private void uiMoveup_MouseLeave(object sender, EventArgs e) {
			uiMoveup.Cursor = Cursors.Default;
			uiMoveup.Image = CymeNix.SDUIElements.Properties.Resources.p_move_up_dark_64x64;
		}

		/// <summary>
		/// The editor text is written into sdV first, even when the move is then blocked. Without
		/// the pro version, indices 10 and 24 raise no move event. A left click moves once. A right
		/// click raises the event ten times when SDSharewareOrUp is set; otherwise it shows a
		/// tooltip instead.
		/// </summary>
		private void uiMovedown_Click(object sender, MouseEventArgs e) {
			assignUIEditorTitleUnitValue();
			if (SDSettings.SDProVersion || (sdV.index != 10 && sdV.index != 24)) {
				if (e.Button == MouseButtons.Left) {
					UIV_MoveDownPosition?.Invoke(this, e);
				} else if (e.Button == MouseButtons.Right) {
					if (SDSettings.SDSharewareOrUp) {
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
						UIV_MoveDownPosition?.Invoke(this, e);
					} else {
						string x = "Right Mouse Button => Move 10 up/down" + Environment.NewLine + Environment.NewLine + "is only available in the Professional Application.";
						showToolTipText(x);
					}
				}
			}
			// Focus goes to the label so that no editor text box keeps the caret after the move.
			uiTitleLabel.Focus();
		}
		private void uiMoveup_Click(object sender, MouseEventArgs e) {
			assignUIEditorTitleUnitValue();
			// Same scheme as move-down, but the blocked indices are 11 and 25.
			if (SDSettings.SDProVersion || (sdV.index != 11 && sdV.index != 25)) {
				if (e.Button == MouseButtons.Left) {
					UIV_MoveUpPosition?.Invoke(this, e);
				} else if (e.Button == MouseButtons.Right) {
					if (SDSettings.SDSharewareOrUp) {
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
						UIV_MoveUpPosition?.Invoke(this, e);
					} else {
						string x = "Right Mouse Button => Move 10 up/down" + Environment.NewLine + Environment.NewLine + "is only available in the Professional Application.";
						showToolTipText(x);
					}
				}
			}
			uiTitleLabel.Focus();
		}
		private void uiUndoCancel_MouseEnter(object sender, EventArgs e) {
			uiCancel.Cursor = Cursors.Hand;
			// The hover image depends on isDeveloperProduct; leaving restores the cancel image.
			uiCancel.Image = SDSettings.isDeveloperProduct ? CymeNix.SDUIElements.Properties.Resources.undo_icon_nerd_64x64 : CymeNix.SDUIElements.Properties.Resources.undo_icon_red_64x64;
		}
		private void uiUndoCancel_MouseLeave(object sender, EventArgs e) {
			uiCancel.Cursor = Cursors.Default;
			uiCancel.Image = CymeNix.SDUIElements.Properties.Resources.cancel_icon_darkred_64x64;
		}
		private void uiCheckOK_MouseEnter(object sender, EventArgs e) {
			uiCheckOK.Cursor = Cursors.Hand;
			uiCheckOK.Image = CymeNix.SDUIElements.Properties.Resources.ok_icon_green_64x64;
		}
		private void uiCheckOK_MouseLeave(object sender, EventArgs e) {
			uiCheckOK.Cursor = Cursors.Default;
			uiCheckOK.Image = CymeNix.SDUIElements.Properties.Resources.ok_icon_darkgreen_64x64;
		}

		/// <summary>
		/// Edits are discarded by reloading all three boxes from sdV. Closing the editor then
		/// resets the flags again: ready stays true for non-catalog values but becomes false for
		/// catalog values. The hide event is raised after the local close, while the icon click
		/// raises it before.
		/// </summary>
		private void uiUndoCancel_Click(object sender, EventArgs e) {
			uiTitleBox.Text = sdV.uiTitle;
			uiUnitBox.Text = sdV.unit;
			uiValueBox.Text = sdV.cvtstr;

			uiValueEditorActive = false;
			uiValueEditorReady = true;
			inValueDeleteMode = false;

			activateLocalValueEditor(false);
			fire_hideSDValueEditor();

			uiTitleLabel.Focus();
		}
		/// <summary>
		/// OK stores the edits through assignUIEditorTitleUnitValue, closes the editor and raises
		/// the committed event, not the hide event.
		/// </summary>
		private void uiCheckOK_Click(object sender, EventArgs e) {
			assignUIEditorTitleUnitValue();

			uiValueEditorActive = false;
			uiValueEditorReady = true;
			inValueDeleteMode = false;

			activateLocalValueEditor(false);
			fire_uiv_SDValueCommitted(this, e);

			uiTitleLabel.Focus();
		}
		public void fire_uiv_SDValueCommitted(object sender, EventArgs e) {
			UIV_SDValueCommitted?.Invoke(this, e);
		}

		/// <summary>
		/// The old keyname is captured before the title changes, so math functions that use it can
		/// be renamed to the unique keyname that ensureUniqueTitle returns. The title is trimmed
		/// but the unit is not. Input values parse the value box, target kinds only refresh, and
		/// other kinds do neither. The model is marked modified in every case.
		/// </summary>
		public void assignUIEditorTitleUnitValue() {
			string my_keyname = sdV.keyname;
			sdV.uiTitle = uiTitleBox.Text.Trim();
			sdV.unit = uiUnitBox.Text;
			string my_unique_keyname = SDEngine.sdModel.ensureUniqueTitle(sdV);
			sdV.applyNewTitleAndKeynameToMathFunctions(my_unique_keyname, my_keyname);
			if (sdV.isInputValue) {
				assignUIValue(uiValueBox.Text);
			} else if (sdV.isTargetKind) {
				updateUI();
			}
			SDEngine.sdModel.isModified = true;
		}

		/// <summary>
		/// Catalog values and pro-restricted fields ignore the text and only refresh. Valid text
		/// sets cvt and marks the model modified; invalid text shows a warning and keeps the old
		/// cvt. Either way cvt is returned, and updateUI rewrites the value box from cvtstr, so
		/// rejected text disappears.
		/// </summary>
		internal double assignUIValue(string str_value) {
			double a_value = SDValue.str2v(str_value);
			if (!sdV.isCatalogValue && !sdV.isProRestrictedField) {
				if (SDValue.isValue(a_value)) {
					sdV.cvt = a_value;
					// In stable mode the parsed value is also passed to clear, on top of being
					// set as cvt.
					if (sdV.mode == SDVMode.stable) {
						sdV.clear(a_value);
					}
					SDEngine.sdModel.isModified = true;
				} else {
					showInputWarning(str_value, sdV.cvt);
				}
			}
			updateUI();
			return sdV.cvt;
		}
		/// <summary>
		/// The warning lists the raw text, what str2v made of it as formatted by v2str, and the
		/// value being kept.
		/// </summary>
		internal void showInputWarning(string tbox_value, double default_value) {
			SDUI_MessageBox.ShowWarning("Input Value:   '" + tbox_value + "'  =>  " + sdV.v2str(SDValue.str2v(tbox_value)) + Environment.NewLine + Environment.NewLine +
									"=> restoring Value:  " + sdV.v2str(default_value), MessageBoxButtons.OK);
		}
		/// <summary>
		/// Unhooks every handler from each of the nine UIV_ events. GetInvocationList returns a
		/// copy, so removing handlers inside the loop does not disturb it.
		/// </summary>
		public virtual void removeAllEvents() {
			if (UIV_Activated != null) {
				foreach (var item in UIV_Activated.GetInvocationList()) {
					UIV_Activated -= (EventHandler)item;
				}
			}
			if (UIV_CatalogChanged != null) {
				foreach (var item in UIV_CatalogChanged.GetInvocationList()) {
					UIV_CatalogChanged -= (EventHandler)item;
				}
			}
			if (UIV_MoveUpPosition != null) {
				foreach (var item in UIV_MoveUpPosition.GetInvocationList()) {
					UIV_MoveUpPosition -= (EventHandler)item;
				}
			}
			if (UIV_MoveDownPosition != null) {
				foreach (var item in UIV_MoveDownPosition.GetInvocationList()) {
					UIV_MoveDownPosition -= (EventHandler)item;
				}
			}
			if (UIV_ShowSDValueEditor != null) {
				foreach (var item in UIV_ShowSDValueEditor.GetInvocationList()) {
					UIV_ShowSDValueEditor -= (EventHandler)item;
				}
			}
			if (UIV_HideSDValueEditor != null) {
				foreach (var item in UIV_HideSDValueEditor.GetInvocationList()) {
					UIV_HideSDValueEditor -= (EventHandler)item;
				}
			}
			if (UIV_SDValueKeynameSelection != null) {
				foreach (var item in UIV_SDValueKeynameSelection.GetInvocationList()) {
					UIV_SDValueKeynameSelection -= (EventHandler)item;
				}
			}
			if (UIV_SDValueCommitted != null) {
				foreach (var item in UIV_SDValueCommitted.GetInvocationList()) {
					UIV_SDValueCommitted -= (EventHandler)item;
				}
			}
			if (UIV_Remove_SDUIValue != null) {
				foreach (var item in UIV_Remove_SDUIValue.GetInvocationList()) {
					UIV_Remove_SDUIValue -= (EventHandler)item;
				}
			}
		}
		/// <summary>
		/// Starts a link or document through the desktop shell. Mono on Unix finds xdg-open for the
		/// shell but does not run it, so there the target is handed to xdg-open directly.
		/// </summary>
		public static ProcessStartInfo ShellStartInfo(string target) {
			// On Unix the target is wrapped in double quotes so that a link or path containing
			// spaces reaches xdg-open as one argument.
			return Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + target + "\"") : new ProcessStartInfo { FileName = target, UseShellExecute = true };
		}
		/// <summary>
		/// In Perfect Privacy mode only a warning is shown and false is returned. Otherwise a
		/// successful start adds 2 to dnaCoins and sleeps the calling thread for 750 ms before
		/// returning true. A failure shows the error text and returns false.
		/// </summary>
		public static bool OpenWebLink(string my_web_link) {
			if (SDSettings.PerfectPrivacy) {
				SDUI_MessageBox.ShowWarning("This function would access the following Website:" + Environment.NewLine + Environment.NewLine +
									my_web_link + Environment.NewLine + Environment.NewLine + "This is not allowed in Perfect Privacy mode." + Environment.NewLine +
									"See User Interface Settings on how to deactivate it.",
									MessageBoxButtons.OK);
			} else {
				try {
					Process.Start(ShellStartInfo(my_web_link));
					SDSettings.dnaCoins++;
					SDSettings.dnaCoins++;
					System.Threading.Thread.Sleep(750);
					return true;
				} catch (Exception e) {
					SDUI_MessageBox.ShowWarning("Could not open Website:" + Environment.NewLine + Environment.NewLine +
										"  " + my_web_link + Environment.NewLine + Environment.NewLine +
										"Error:  '" + e.Message + "'" + Environment.NewLine + Environment.NewLine +
										"Please check your standard Webbrowser settings." + Environment.NewLine +
										"Workaround: open your browser, then enter the link manually.",
										MessageBoxButtons.OK);
				}
			}
			return false;
		}
		/// <summary>
		/// Only an existing file ending in one of the listed extensions is opened. The check is
		/// case-sensitive, so "report.PDF" falls through. Any other name containing a dot gets the
		/// not-found warning, even when that file exists (for example "data.json"). A name without
		/// a dot is passed to Explorer.exe. Exceptions become a warning, and nothing is returned to
		/// the caller.
		/// </summary>
		public static void OpenDocumentFile(string full_file_path, ProcessWindowStyle wstyle = ProcessWindowStyle.Normal) {
			try {
				if (File.Exists(full_file_path) &&
					(
						full_file_path.EndsWith(".xml") ||
						full_file_path.EndsWith(".xmile") ||
						full_file_path.EndsWith(".mp3") ||
						full_file_path.EndsWith(".pdf") ||
						full_file_path.EndsWith(".docx") ||
						 full_file_path.EndsWith(".xlsx") ||
						 full_file_path.EndsWith(".csv") ||
						 full_file_path.EndsWith(".txt") ||
						 full_file_path.EndsWith(".config")
					)
				) {
					var px = ShellStartInfo(full_file_path);
					// The window style is applied to the shell start info and passed on to the
					// started process.
					px.WindowStyle = wstyle;
					Process.Start(px);
					System.Threading.Thread.Sleep(750);
				} else {
					if (Path.GetFileName(full_file_path).Contains(".")) {
						SDUI_MessageBox.ShowWarning("Could not find File: " + Environment.NewLine + Environment.NewLine + full_file_path + Environment.NewLine + Environment.NewLine +
										"This File was not provided for this Product." + Environment.NewLine +
										"In case of question, please contact Support at:" + Environment.NewLine + Environment.NewLine +
										"  support@northwind-labs.example" + Environment.NewLine + Environment.NewLine +
										"Thank you!" + Environment.NewLine + "Alex Miller of Northwind Labs." + Environment.NewLine,
										MessageBoxButtons.OK);
					} else {
						Process.Start("Explorer.exe", full_file_path);
						System.Threading.Thread.Sleep(250);
					}
				}
			} catch (Exception e) {
				SDUI_MessageBox.ShowWarning("Could not open File: " + Environment.NewLine + Environment.NewLine + full_file_path + Environment.NewLine + Environment.NewLine +
									"System Error:  '" + e.Message + "'", MessageBoxButtons.OK);
			}
		}
		#endregion

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only managed components are released when disposing; the child controls are disposed
			// by the base class.
			if(disposing) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer positions match those layout_Components computes for a width of 386. The
		/// editor boxes and buttons start hidden and are shown only by activateLocalValueEditor.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SDUI_Value));
			uiValueBox = new TextBox();
			uiTitleLabel = new Label();
			uiTitleBox = new TextBox();
			uiUnitBox = new TextBox();
			uiMovedown = new PictureBox();
			uiCheckOK = new PictureBox();
			uiCancel = new PictureBox();
			uiRadioEdit = new PictureBox();
			uiMoveup = new PictureBox();
			uiColorSymbol = new SDUI_ColorSymbol();
			((System.ComponentModel.ISupportInitialize)(uiMovedown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(uiCheckOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(uiCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(uiRadioEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(uiMoveup)).BeginInit();
			SuspendLayout();
			// 
			// uiValueBox
			// 
			uiValueBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiValueBox.BackColor = Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			uiValueBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			uiValueBox.ForeColor = Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
			uiValueBox.Location = new Point(302, 3);
			uiValueBox.MaxLength = 64;
			uiValueBox.Name = "uiValueBox";
			uiValueBox.Size = new Size(84, 20);
			uiValueBox.TabIndex = 5;
			uiValueBox.TextAlign = HorizontalAlignment.Right;
			// 
			// uiTitleLabel
			// 
			uiTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			uiTitleLabel.AutoSize = true;
			uiTitleLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			uiTitleLabel.ForeColor = Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
			uiTitleLabel.Location = new Point(45, 7);
			uiTitleLabel.Name = "uiTitleLabel";
			uiTitleLabel.Size = new Size(52, 13);
			uiTitleLabel.TabIndex = 2;
			uiTitleLabel.Text = "SD Value";
			// 
			// uiTitleBox
			// 
			uiTitleBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			uiTitleBox.BackColor = Color.WhiteSmoke;
			uiTitleBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			uiTitleBox.ForeColor = SystemColors.WindowText;
			uiTitleBox.Location = new Point(44, 3);
			uiTitleBox.MaxLength = 64;
			uiTitleBox.Name = "uiTitleBox";
			uiTitleBox.Size = new Size(214, 20);
			uiTitleBox.TabIndex = 3;
			uiTitleBox.Visible = false;
			uiTitleBox.KeyPress += uiTitleBox_KeyPress;
			uiTitleBox.Validating += uiTitleBox_Validating;
			// 
			// uiUnitBox
			// 
			uiUnitBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiUnitBox.BackColor = Color.WhiteSmoke;
			uiUnitBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
			uiUnitBox.ForeColor = SystemColors.WindowText;
			uiUnitBox.Location = new Point(262, 3);
			uiUnitBox.MaxLength = 64;
			uiUnitBox.Name = "uiUnitBox";
			uiUnitBox.Size = new Size(36, 20);
			uiUnitBox.TabIndex = 4;
			uiUnitBox.Visible = false;
			uiUnitBox.KeyPress += uiUnitBox_KeyPress;
			uiUnitBox.Validating += uiUnitBox_Validating;
			// 
			// uiMovedown
			// 
			uiMovedown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiMovedown.BorderStyle = BorderStyle.FixedSingle;
			uiMovedown.Image = (Image)resources.GetObject("uiMovedown.Image");
			uiMovedown.InitialImage = (Image)resources.GetObject("uiMovedown.InitialImage");
			uiMovedown.Location = new Point(302, 4);
			uiMovedown.Name = "uiMovedown";
			uiMovedown.Size = new Size(18, 18);
			uiMovedown.SizeMode = PictureBoxSizeMode.StretchImage;
			uiMovedown.TabIndex = 11;
			uiMovedown.TabStop = false;
			uiMovedown.Visible = false;
			uiMovedown.MouseClick += uiMovedown_Click;
			uiMovedown.MouseEnter += uiMovedown_MouseEnter;
			uiMovedown.MouseLeave += uiMovedown_MouseLeave;
			// 
			// uiCheckOK
			// 
			uiCheckOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiCheckOK.BorderStyle = BorderStyle.FixedSingle;
			uiCheckOK.Image = (Image)resources.GetObject("uiCheckOK.Image");
			uiCheckOK.InitialImage = (Image)resources.GetObject("uiCheckOK.InitialImage");
			uiCheckOK.Location = new Point(368, 4);
			uiCheckOK.Name = "uiCheckOK";
			uiCheckOK.Size = new Size(18, 18);
			uiCheckOK.SizeMode = PictureBoxSizeMode.StretchImage;
			uiCheckOK.TabIndex = 8;
			uiCheckOK.TabStop = false;
			uiCheckOK.Visible = false;
			uiCheckOK.Click += uiCheckOK_Click;
			uiCheckOK.MouseEnter += uiCheckOK_MouseEnter;
			uiCheckOK.MouseLeave += uiCheckOK_MouseLeave;
			// 
			// uiCancel
			// 
			uiCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiCancel.BorderStyle = BorderStyle.FixedSingle;
			uiCancel.Image = (Image)resources.GetObject("uiCancel.Image");
			uiCancel.InitialImage = (Image)resources.GetObject("uiCancel.InitialImage");
			uiCancel.Location = new Point(346, 4);
			uiCancel.Name = "uiCancel";
			uiCancel.Size = new Size(18, 18);
			uiCancel.SizeMode = PictureBoxSizeMode.StretchImage;
			uiCancel.TabIndex = 7;
			uiCancel.TabStop = false;
			uiCancel.Visible = false;
			uiCancel.Click += uiUndoCancel_Click;
			uiCancel.MouseEnter += uiUndoCancel_MouseEnter;
			uiCancel.MouseLeave += uiUndoCancel_MouseLeave;
			// 
			// uiRadioEdit
			// 
			uiRadioEdit.Location = new Point(0, 4);
			uiRadioEdit.Name = "uiRadioEdit";
			uiRadioEdit.Size = new Size(18, 18);
			uiRadioEdit.SizeMode = PictureBoxSizeMode.StretchImage;
			uiRadioEdit.TabIndex = 5;
			uiRadioEdit.TabStop = false;
			uiRadioEdit.DoubleClick += uiRadioEdit_DoubleClick;
			uiRadioEdit.MouseClick += uiRadioEdit_MouseClick;
			uiRadioEdit.MouseEnter += uiRadioEdit_MouseEnter;
			uiRadioEdit.MouseLeave += uiRadioEdit_MouseLeave;
			// 
			// uiMoveup
			// 
			uiMoveup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			uiMoveup.BorderStyle = BorderStyle.FixedSingle;
			uiMoveup.Image = (Image)resources.GetObject("uiMoveup.Image");
			uiMoveup.InitialImage = (Image)resources.GetObject("uiMoveup.InitialImage");
			uiMoveup.Location = new Point(324, 4);
			uiMoveup.Name = "uiMoveup";
			uiMoveup.Size = new Size(18, 18);
			uiMoveup.SizeMode = PictureBoxSizeMode.StretchImage;
			uiMoveup.TabIndex = 12;
			uiMoveup.TabStop = false;
			uiMoveup.Visible = false;
			uiMoveup.MouseClick += uiMoveup_Click;
			uiMoveup.MouseEnter += uiMoveup_MouseEnter;
			uiMoveup.MouseLeave += uiMoveup_MouseLeave;
			// 
			// uiColorSymbol
			// 
			uiColorSymbol.BackColor = Color.Gold;
			uiColorSymbol.BackgroundImageLayout = ImageLayout.Stretch;
			uiColorSymbol.Font = new Font("Microsoft Sans Serif", 8.25F);
			uiColorSymbol.Location = new Point(22, 4);
			uiColorSymbol.Name = "uiColorSymbol";
			uiColorSymbol.sdV = null;
			uiColorSymbol.Size = new Size(18, 18);
			uiColorSymbol.TabIndex = 1;
			uiColorSymbol.MouseClick += uiColorSymbol_MouseClick;
			// 
			// SDUI_Value
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(uiCheckOK);
			Controls.Add(uiCancel);
			Controls.Add(uiMoveup);
			Controls.Add(uiMovedown);
			Controls.Add(uiValueBox);
			Controls.Add(uiColorSymbol);
			Controls.Add(uiUnitBox);
			Controls.Add(uiTitleLabel);
			Controls.Add(uiTitleBox);
			Controls.Add(uiRadioEdit);
			Font = new Font("Microsoft Sans Serif", 8.25F);
			Name = "SDUI_Value";
			Size = new Size(386, 23);
			((System.ComponentModel.ISupportInitialize)(uiMovedown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(uiCheckOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(uiCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(uiRadioEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(uiMoveup)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		/// <summary>
		/// These child controls are created in InitializeComponent. uiColorSymbol is public and
		/// receives sdV through the sdV setter.
		/// </summary>
		protected PictureBox uiRadioEdit;
		public SDUI_ColorSymbol uiColorSymbol;
		protected Label uiTitleLabel;
		protected TextBox uiTitleBox;
		protected TextBox uiUnitBox;
		protected TextBox uiValueBox;
		protected PictureBox uiMoveup;
		protected PictureBox uiMovedown;
		protected PictureBox uiCancel;
		protected PictureBox uiCheckOK;
	}
}
