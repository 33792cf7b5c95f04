/*
 * Hosts a scrollable, collapsible list of SDUI_Value rows for either the model's input values or
 * its target values, chosen by comparing uiTitle with two fixed strings, and keeps that list in
 * step with SDEngine.sdModel. init() rebuilds the rows from the matching model list, and
 * addNewUIValue wires each row's events back into handlers here; those handlers reorder, delete or
 * insert values in both uiValues and the model, then call rearrangeAllUIValues to re-sort and
 * reposition. Row positions come from getUILocation, which stacks only visible rows, and
 * isUICatalogFolded hides rows under a collapsed catalog row. The pencil icon toggles a global
 * editor mode that enables per-row editing, a delete mode and a single placeholder row, and most
 * user actions are passed on to listeners through the UIV_ events. suppressEvents starts true and
 * is cleared only by init() and the pencil handler, so layout and minimize/maximize do nothing
 * until init() has run.
 */
using CymeNix.SDCEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CymeNix.SDUIElements {
    [Serializable()]
    [ToolboxBitmap(typeof(SDUI_SDValuePanel), "Bitmaps.SDUI_SDValuePanel")]
    public partial class SDUI_SDValuePanel : UserControl {
        /// <summary>
        /// Raised with this panel as sender after minimizePanel or maximizePanel changes the width.
        /// The other events below are raised with an SDUI_Value row as sender, or with null when
        /// the handler had no row to pass (for example, when the editor is hidden from the pencil
        /// or delete icon).
        /// </summary>
        public event EventHandler UIV_SDValuePanel_Resized;
        public event EventHandler UIV_SDUIInputValueCreated;
        public event EventHandler UIV_SDUITargetValueCreated;
        public event EventHandler UIV_InsertSDValueKeynameSelection;
        public event EventHandler UIV_SDUIValue_Removed;
        public event EventHandler UIV_ShowSDValueEditorPanel;
        public event EventHandler UIV_CommitSDValueEditorPanel;
        public event EventHandler UIV_HideSDValueEditorPanel;

        /// <summary>
        /// Must be set before init(), because isInputValuePanel and isTargetValuePanel compare it
        /// with exact strings. Any other title leaves the panel without model values and makes the
        /// count helpers use the target list.
        /// </summary>
        public string uiTitle;

        /// <summary>
        /// Rows in display order; after rearrangeAllUIValues they are sorted by sdV.index and match
        /// the order of the model's list, which the move handlers rely on when they use one index
        /// for both lists.
        /// </summary>
        protected List<SDUI_Value> uiValues;
        protected bool inGlobalEditorMode = false;
        /// <summary>
        /// Only set while inGlobalEditorMode is true; leaving editor mode clears it.
        /// </summary>
        protected bool inDeleteMode = false;
        /// <summary>
        /// True from construction until init() finishes, and again during a pencil toggle; while
        /// set, layout_Components, uiMinMaxMover_Click, minimizePanel and maximizePanel return at
        /// once.
        /// </summary>
        protected bool suppressEvents = true;

        public bool Minimized;
        public bool Maximized { get { return !Minimized; } }
        /// <summary>
        /// Width restored by maximizePanel; init() overwrites the designer width with 398 for the
        /// input panel and 368 otherwise.
        /// </summary>
        protected int origWidth;
        public bool isInputValuePanel { get { return uiTitle == "Input Value Panel"; } }
        public bool isTargetValuePanel { get { return uiTitle == "Target Value Panel"; } }

        public SDUI_SDValuePanel() {
            suppressEvents = true;
            InitializeComponent();
            origWidth = this.Width;
            Minimized = false;
            this.uiValues = new List<SDUI_Value>();
        }

        /// <summary>
        /// Rebuilds the panel from scratch: resets both modes, drops every existing row and adds
        /// one row per value in the model list that uiTitle selects. Layout is suspended during the
        /// rebuild so the rows are not laid out one by one.
        /// </summary>
        public void init() {
            this.Cursor = Cursors.AppStarting;
            suppressEvents = true;
            this.origWidth = isInputValuePanel ? 398 : 368;
            this.SuspendLayout();
            this.inGlobalEditorMode = false;
            this.inDeleteMode = false;
            this.initToolTip();
            this.setHelpIconTitle();
            // The mover is one pixel wider when the rows overflow the panel, e.g. height 16 gives
            // width 17 with a scrollbar and 16 without.
            this.uiMinMaxMover.Width = this.needsScrollbar() ? this.uiMinMaxMover.Height + 1 : this.uiMinMaxMover.Height;
            this.uiMinMaxMover.BringToFront();
            this.clearUI();
            if (isInputValuePanel) {
                foreach (var inp_val in SDEngine.sdModel.sdInputValues) {
                    this.addNewUIValue(inp_val);
                }
            } else if(isTargetValuePanel) {
                foreach (var tgt_val  in SDEngine.sdModel.sdTargetValues) {
                    this.addNewUIValue(tgt_val);
                }
            }
            // suppressEvents is released only after this resume and PerformLayout, so the layout
            // pass they trigger is still ignored by layout_Components.
            this.ResumeLayout(true);
            this.PerformLayout();
            suppressEvents = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Detaches each row's events before dropping it, so rows removed here no longer call back
        /// into this panel.
        /// </summary>
        public void clearUI() {
            foreach (SDUI_Value uiv in this.uiValues) uiv.removeAllEvents();
            this.innerPanel.Controls.Clear();
            this.uiValues.Clear();
            this.resetScrollbars();
        }

        /// <summary>
        /// Handler for innerPanel.Layout. Minimized hides the rows and shows the right-arrow mover;
        /// maximized resizes every row whose width differs from the usable inner width, then shows
        /// the rows with the left-arrow mover.
        /// </summary>
        public void layout_Components(object sender, LayoutEventArgs e) {
            if (suppressEvents) return;
            if (Minimized) {
                this.innerPanel.Visible = false;
                uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_right_dark_64x64 : Properties.Resources.p_move_right_light_64x64;
                this.uiMinMaxMover.Width = this.needsScrollbar() ? this.uiMinMaxMover.Height + 1 : this.uiMinMaxMover.Height;
            } else if (Maximized) {
                // Leaves 20 pixels for a vertical scrollbar, or 2 without one; an inner width of
                // 362 gives 342 or 360.
                var uiv_width = this.needsScrollbar() ? this.innerPanel.Width - 20 : this.innerPanel.Width - 2;
                foreach (SDUI_Value uiv in this.uiValues) {
                    if (uiv.Width != uiv_width) uiv.layout_Components(uiv_width);
                }
                this.uiMinMaxMover.Width = this.needsScrollbar() ? this.uiMinMaxMover.Height + 1 : this.uiMinMaxMover.Height;
                uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_left_dark_64x64 : Properties.Resources.p_move_left_light_64x64;
                this.uiMinMaxMover.BringToFront();
                this.innerPanel.Visible = true;
            }
        }

        /// <summary>
        /// With AutoScroll off, the horizontal range is zeroed and both bars hidden; turning
        /// AutoScroll back on lets the panel recompute its scroll range from the children it holds
        /// now.
        /// </summary>
        protected void resetScrollbars() {
            this.innerPanel.AutoScroll = false;
            this.innerPanel.HorizontalScroll.Maximum = 0;
            this.innerPanel.HorizontalScroll.Visible = false;
            this.innerPanel.VerticalScroll.Visible = false;
            this.innerPanel.AutoScroll = true;
        }

        /// <summary>
        /// Estimates overflow from the model's value count times one row height, not from the rows
        /// that are visible, so folded catalog rows still count. With 25-pixel rows and a client
        /// height of 521, the limit is 518: 20 values (500) fit, 21 values (525) need a scrollbar.
        /// </summary>
        public bool needsScrollbar() {
            // With no rows yet, a throwaway SDUI_Value supplies the default row height.
            var uiv_height = this.uiValues.Any() ? this.uiValues[0].Height : new SDUI_Value().Height;
            var value_count = isInputValuePanel ? SDEngine.sdModel.sdInputValues.Count : SDEngine.sdModel.sdTargetValues.Count;
            return value_count * uiv_height >= this.innerPanel.ClientSize.Height - 3;
        }

        public void updateUITheme() {
            this.BackColor = SDSettings.stdBackColor;
            this.ForeColor = SDSettings.stdForeColor;
            if (SDSettings.darkUITheme) {
                this.groupBox.BackColor = SDSettings.stdBackColor;
                this.groupBox.ForeColor = SDSettings.stdForeColor;
            } else {
                // The light theme uses a shade of the standard back color (step 5 through
                // shadeUIColor) for the group box, so its frame stands apart from the inner panel.
                this.groupBox.BackColor = SDSettings.shadeUIColor(SDSettings.stdBackColor, 5);
                this.groupBox.ForeColor = SDSettings.stdForeColor;
            }
            this.innerPanel.BackColor = SDSettings.stdBackColor;
            this.innerPanel.ForeColor = SDSettings.stdForeColor;
            uiCatalogIcon.Image = SDSettings.darkUITheme ? Properties.Resources.p_catalog_icon_dark_64x64 : Properties.Resources.p_catalog_icon_light_64x64;
            if (inGlobalEditorMode) this.uiGlobalEditorPencil.Image = Properties.Resources.Pencil_active_64x64;
            else this.uiGlobalEditorPencil.Image = SDSettings.darkUITheme ? Properties.Resources.Pencil_icon_64x64 : Properties.Resources.Pencil_icon_light_64x64;
            // The delete icon exists only inside global editor mode, and only while the pencil
            // itself is shown.
            uiGlobalDeleteIcon.Visible = uiGlobalEditorPencil.Visible && inGlobalEditorMode;
            // The speaker shows only in the pro version, on the target panel, in global editor
            // mode, and while the file at onAlnevanAndObdetixCalnovelSongPath exists.
            uiSpeaker.Visible = SDSettings.SDProVersion && isTargetValuePanel && uiGlobalEditorPencil.Visible && inGlobalEditorMode && System.IO.File.Exists(SDSettings.onAlnevanAndObdetixCalnovelSongPath);
            if (SDSettings.darkUITheme) {
                this.uiHelpIcon.Image = Properties.Resources.help_64x64;
                this.uiMinMaxMover.Image = Maximized ? Properties.Resources.p_move_left_dark_64x64 : Properties.Resources.p_move_right_dark_64x64;
            } else {
                this.uiHelpIcon.Image = Properties.Resources.help_light_64x64;
                this.uiMinMaxMover.Image = Maximized ? Properties.Resources.p_move_left_light_64x64 : Properties.Resources.p_move_right_light_64x64;
            }
            foreach (SDUI_Value uiv in this.uiValues) {
                uiv.updateUITheme();
            }
        }

        /// <summary>
        /// Hook for subclasses; the base ignores activations. Only non-catalog rows are subscribed
        /// to it.
        /// </summary>
        protected virtual void uiv_Activated(object sender, EventArgs e) { }

        /// <summary>
        /// A catalog row opened or closed, so visibility and positions of the rows under it must be
        /// recomputed.
        /// </summary>
        protected virtual void uiv_CatalogChanged(object sender, EventArgs e) {
            this.updateUIValues();
        }

        /// <summary>
        /// Scrolls to the top while placing rows, because a child's Location inside an auto-scroll
        /// panel is relative to the scrolled view; the saved offset is then restored.
        /// AutoScrollPosition reads back negative values, hence Math.Abs before setting it again.
        /// </summary>
        public void updateUIValues() {
            this.innerPanel.SuspendLayout();
            var scrollY = Math.Abs(this.innerPanel.AutoScrollPosition.Y);
            this.innerPanel.AutoScrollPosition = new Point(0, 0);
            this.innerPanel.VerticalScroll.Value = 0;
            foreach (var uiv in this.uiValues) {
                // Folded rows are only hidden; they keep their place in uiValues and the model.
                if (this.isUICatalogFolded(uiv)) {
                    uiv.Visible = false;
                } else {
                    uiv.updateUI();
                    uiv.Location = this.getUILocation(uiv);
                    uiv.Visible = true;
                }
            }
            this.innerPanel.AutoScrollPosition = new Point(0, scrollY);
            this.innerPanel.ResumeLayout(true);
        }

        /// <summary>
        /// Stacks rows from y = 4 using the number of visible rows in uiValues before position
        /// sdV.index-1. Rows taller than 25 pixels overlap by 2: three visible rows above at height
        /// 30 give 4 + 3 × 28 = 88; at height 25, 4 + 75 = 79.
        /// </summary>
        public Point getUILocation(SDUI_Value uiv) {
            var visible_above = 0;
            for (var i = 0; i < uiv.sdV.index-1; i++) if (this.uiValues[i].Visible) visible_above++;
            var uiv_height = uiv.Height <= 25 ? uiv.Height : uiv.Height - 2;
            return new Point(0, 4 + visible_above * uiv_height);
        }

        /// <summary>
        /// Walks uiValues backwards from position sdV.index-1 and returns the state of the nearest
        /// catalog row found: a plus catalog folds the row, a minus catalog leaves it shown. Rows
        /// with no catalog above them, and catalog rows themselves, are never folded.
        /// </summary>
        protected Boolean isUICatalogFolded(SDUI_Value uiv) {
            if (uiv.sdV.isCatalogValue) return false;
            int i;
            for (i = uiv.sdV.index-1; i >= 0; i--) {
                if (this.uiValues[i].sdV.isPlusCatalog) return true;
                if (this.uiValues[i].sdV.isMinusCatalog) return false;
            }
            return false;
        }

        /// <summary>
        /// Keeps at most one placeholder row: a new one is created only in global editor mode and
        /// only when no row's value has isNewSDValue. The new row is activated right away, and the
        /// return value says whether one was made.
        /// </summary>
        protected Boolean checkCreateNewSDUIValue() {
            var created_new = false;
            var any_new = this.uiValues.FindIndex(uiv => uiv.sdV.isNewSDValue) >= 0;
            if (this.inGlobalEditorMode && !any_new) {
                SDValue new_sdv = createNewSDValue();
                var new_uiv = this.addNewUIValue(new_sdv);
                this.updateUIValues();
                new_uiv.fire_uiv_Activated(this, null);
                created_new = true;
            }
            return created_new;
        }

        /// <summary>
        /// The base returns null, which addNewUIValue cannot accept, so checkCreateNewSDUIValue
        /// only works in a subclass that overrides this.
        /// </summary>
        protected virtual SDValue createNewSDValue() {
            return null;
        }

        /// <summary>
        /// Builds the row control for the value's kind; stock values get a target row. The value
        /// must be an input, target or stock value, otherwise new_uiv stays null and the init call
        /// throws.
        /// </summary>
        public SDUI_Value addNewUIValue(SDValue new_sdv) {
            SDUI_Value new_uiv = null;
            if (new_sdv.isInputValue) {
                new_uiv = new SDUI_InputValue(new_sdv as SDInputValue);
            } else if (new_sdv.isTargetValue) {
                new_uiv = new SDUI_TargetValue(new_sdv as SDTargetValue);
            } else if (new_sdv.isStockValue) { //  Stock Values are Target Values!
                new_uiv = new SDUI_TargetValue(new_sdv as SDStockValue);
            }
            new_uiv.init();
            // Catalog rows only need catalog, move and remove events; they get no activation,
            // keyname, commit or editor events.
            if (new_uiv.sdV.isCatalogValue) {
                new_uiv.UIV_CatalogChanged += this.uiv_CatalogChanged;
                new_uiv.UIV_MoveUpPosition += this.uiv_MoveUpPosition;
                new_uiv.UIV_MoveDownPosition += this.uiv_MoveDownPosition;
                new_uiv.UIV_Remove_SDUIValue += this.uiv_Remove_SDUIValue;
            } else {
                new_uiv.UIV_Activated += this.uiv_Activated;
                new_uiv.UIV_CatalogChanged += this.uiv_CatalogChanged;
                new_uiv.UIV_MoveUpPosition += this.uiv_MoveUpPosition;
                new_uiv.UIV_MoveDownPosition += this.uiv_MoveDownPosition;
                new_uiv.UIV_SDValueKeynameSelection += this.uiv_SDValueKeynameSelection;
                new_uiv.UIV_SDValueCommitted += this.uiv_SDValueCommitted;
                new_uiv.UIV_Remove_SDUIValue += this.uiv_Remove_SDUIValue;
                new_uiv.UIV_ShowSDValueEditor += this.uiv_showSDValueEditor;
                new_uiv.UIV_HideSDValueEditor += this.uiv_hideSDValueEditor;
            }
            // A new row takes on the panel's current editor and delete modes, so rows added while
            // editing match the existing ones.
            new_uiv.uiValueEditorReady = this.inGlobalEditorMode;
            new_uiv.uiValueEditorActive = false;
            new_uiv.inValueDeleteMode = this.inDeleteMode;
            new_uiv.updateUIRadio(false);
            if (new_uiv.sdV.isInputValue) {
                this.UIV_SDUIInputValueCreated?.Invoke(new_uiv, null);
            } 
            if (new_uiv.sdV.isTargetKind) {
                this.UIV_SDUITargetValueCreated?.Invoke(new_uiv, null);
            }
            // The location is computed before the row joins uiValues, so getUILocation counts only
            // rows already present.
            new_uiv.Location = getUILocation(new_uiv);
            new_uiv.updateUITheme();
            new_uiv.layout_Components(this.getInnerUIWidth());
            this.uiValues.Add(new_uiv);
            this.innerPanel.Controls.Add(new_uiv);
            return new_uiv;
        }

       /// <summary>
       /// Adds an unfolded catalog row at the head of the model list. The UI row is first appended
       /// at the end of uiValues; rearrangeAllUIValues then re-sorts by the new indices, moving it
       /// to the top, before its local editor is opened for renaming.
       /// </summary>
       public SDUI_Value addNewCatalogUIValue() {
            SDValue new_sdv = isInputValuePanel ? new SDInputValue() : new SDTargetValue();
            new_sdv.uiTitle = SDEngine.sdModel.NewCatalogValueStr;
            new_sdv.mode = SDVMode.minus_catalog;
            if (isInputValuePanel) SDEngine.sdModel.sdInputValues.Insert(0, new_sdv as SDInputValue);
            else SDEngine.sdModel.sdTargetValues.Insert(0, new_sdv as SDTargetValue);
            var new_uiv = this.addNewUIValue(new_sdv);
            this.rearrangeAllUIValues();
            new_uiv.activateLocalValueEditor(true);
            return new_uiv;
        }

        /// <summary>
        /// Same overflow test as needsScrollbar, inverted, but with a fixed fallback height of 23
        /// when there are no rows. Returns the inner width minus 2 without a scrollbar or minus 20
        /// with one.
        /// </summary>
        public int getInnerUIWidth() {
            var uiv_height = (this.uiValues.Any() ? this.uiValues[0].Height : 23);
            var value_count = isInputValuePanel ? SDEngine.sdModel.sdInputValues.Count : SDEngine.sdModel.sdTargetValues.Count;
            return (value_count * uiv_height < this.innerPanel.ClientSize.Height - 3) ? this.innerPanel.Width - 2 : this.innerPanel.Width - 20;
        }

        /// <summary>
        /// Toggles global editor mode. Entering shows the delete icon (and the speaker under the
        /// same rule as in updateUITheme) and adds a placeholder row. Leaving clears delete mode,
        /// closes every open local row editor, drops the placeholder and tells listeners to hide
        /// the editor panel. Each row is then synced to both modes.
        /// </summary>
        protected virtual void uiGlobalPencil_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.AppStarting;
            suppressEvents = true;
            this.SuspendLayout();
            inGlobalEditorMode = !inGlobalEditorMode;
            if (inGlobalEditorMode) {
                this.uiGlobalEditorPencil.Image = Properties.Resources.Pencil_active_64x64;
                this.uiGlobalDeleteIcon.Visible = this.uiGlobalEditorPencil.Visible;
                this.uiGlobalDeleteIcon.Image = inDeleteMode ? Properties.Resources.delete_icon_activered_64x64 : Properties.Resources.delete_icon_darkred_64x64;
                uiSpeaker.Visible = SDSettings.SDProVersion && isTargetValuePanel && uiGlobalEditorPencil.Visible && inGlobalEditorMode && System.IO.File.Exists(SDSettings.onAlnevanAndObdetixCalnovelSongPath);
            } else {
                this.uiGlobalEditorPencil.Image = SDSettings.darkUITheme ? Properties.Resources.Pencil_icon_64x64 : Properties.Resources.Pencil_icon_light_64x64;
                this.inDeleteMode = false;
                this.uiGlobalDeleteIcon.Visible = false;
                uiSpeaker.Visible = false;
            }
            foreach (SDUI_Value uiv in this.uiValues) {
                if (!inGlobalEditorMode && uiv.inValueEditorMode) uiv.activateLocalValueEditor(false);
                uiv.uiValueEditorReady = this.inGlobalEditorMode;
                uiv.uiValueEditorActive = false;
                uiv.inValueDeleteMode = this.inDeleteMode;
                uiv.updateUIRadio(false);
            }
            if (inGlobalEditorMode) {
                this.checkCreateNewSDUIValue();
            } else {
                this.removeNewSDUIValue();
                this.uiv_hideSDValueEditor(null, null);
            }
            layout_Components(this, null);
            this.ResumeLayout(true);
            this.PerformLayout();
            suppressEvents = false;
            this.Cursor = Cursors.Default;
        }

        private void uiDelete_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            uiGlobalDeleteIcon.Image = Properties.Resources.delete_icon_activered_64x64;
        }
        private void uiDelete_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
            uiGlobalDeleteIcon.Image = inDeleteMode ? Properties.Resources.delete_icon_activered_64x64 : Properties.Resources.delete_icon_darkred_64x64;
        }
        /// <summary>
        /// Toggles delete mode for every row and hides the editor panel. The sender here is the
        /// icon, so the hide event carries a null row.
        /// </summary>
        private void uiGlobalDeleteIcon_Click(object sender, EventArgs e) {
            this.inDeleteMode = !inDeleteMode;
            this.uiGlobalDeleteIcon.Image = inDeleteMode ? Properties.Resources.delete_icon_activered_64x64 : Properties.Resources.delete_icon_darkred_64x64;
            this.uiv_hideSDValueEditor(sender, e);
            foreach (SDUI_Value uiv in this.uiValues) {
                if (!inGlobalEditorMode && uiv.inValueEditorMode) uiv.activateLocalValueEditor(false);
                uiv.uiValueEditorReady = this.inGlobalEditorMode;
                uiv.uiValueEditorActive = false;
                uiv.inValueDeleteMode = this.inDeleteMode;
                uiv.updateUIRadio(false);
            }
        }

        /// <summary>
        /// Swaps the row with the one above it, in uiValues, in the model and on screen by
        /// exchanging locations. The top row wraps to the bottom; that case re-sorts everything
        /// through rearrangeAllUIValues instead. A list with fewer than two rows is left unchanged.
        /// </summary>
        protected void uiv_MoveUpPosition(object sender, EventArgs e) {
            SDUI_Value movingup_uiv = sender as SDUI_Value;
            if (this.uiValues.Count < 2) return;
            var idx = this.uiValues.IndexOf(movingup_uiv);
            if (idx > 0) {
                var second_uiv = uiValues.ElementAt(idx-1);
                this.uiValues.RemoveAt(idx);
                this.uiValues.Insert(idx-1, movingup_uiv);
                if (movingup_uiv.sdV.isInputValue) {
                    SDEngine.sdModel.switchSDInputValuePositions(movingup_uiv.sdV as SDInputValue, second_uiv.sdV as SDInputValue);
                } else if (movingup_uiv.sdV.isTargetKind) {
                    SDEngine.sdModel.switchSDTargetValuePositions(movingup_uiv.sdV as SDTargetValue, second_uiv.sdV as SDTargetValue);
                }
                var uiv_loc = movingup_uiv.Location;
                var second_loc = second_uiv.Location;
                second_uiv.Location = uiv_loc;
                movingup_uiv.Location = second_loc;
                movingup_uiv.updateUI();
                second_uiv.updateUI();
            } else if (idx == 0) {
                // Wrap-around assumes the model list starts with the same value as uiValues, so
                // RemoveAt(0) below removes this row's value.
                this.uiValues.RemoveAt(0);
                this.uiValues.Add(movingup_uiv);
                if (movingup_uiv.sdV.isInputValue) {
                    SDEngine.sdModel.sdInputValues.RemoveAt(0);
                    SDEngine.sdModel.sdInputValues.Add(movingup_uiv.sdV as SDInputValue);
                } else if (movingup_uiv.sdV.isTargetKind) {
                    SDEngine.sdModel.sdTargetValues.RemoveAt(0);
                    SDEngine.sdModel.sdTargetValues.Add(movingup_uiv.sdV as SDTargetValue);
                }
                this.rearrangeAllUIValues();

            }
            SDEngine.sdModel.isModified = true;
        }

        /// <summary>
        /// Mirror of uiv_MoveUpPosition: swaps with the row below, and the bottom row wraps to the
        /// top through rearrangeAllUIValues.
        /// </summary>
        protected void uiv_MoveDownPosition(object sender, EventArgs e) {
            SDUI_Value movingdown_uiv = sender as SDUI_Value;
            if (this.uiValues.Count < 2) return;
            var idx = this.uiValues.IndexOf(movingdown_uiv);
            if (idx < this.uiValues.Count-1) {
                var second_uiv = this.uiValues.ElementAt(idx + 1);
                this.uiValues.RemoveAt(idx);
                this.uiValues.Insert(idx+1, movingdown_uiv);
                if (movingdown_uiv.sdV.isInputValue) {
                    SDEngine.sdModel.switchSDInputValuePositions(movingdown_uiv.sdV as SDInputValue, second_uiv.sdV as SDInputValue);
                } else if (movingdown_uiv.sdV.isTargetKind) {
                    SDEngine.sdModel.switchSDTargetValuePositions(movingdown_uiv.sdV as SDTargetValue, second_uiv.sdV as SDTargetValue);
                }
                var uiv_loc = movingdown_uiv.Location;
                movingdown_uiv.Location = second_uiv.Location;
                second_uiv.Location = uiv_loc;
                movingdown_uiv.updateUI();
                second_uiv.updateUI();
            } else {
                this.uiValues.RemoveAt(idx);
                this.uiValues.Insert(0, movingdown_uiv);
                if (movingdown_uiv.sdV.isInputValue) {
                    // idx is reused on the model list, which is only correct while its order
                    // matches uiValues.
                    SDEngine.sdModel.sdInputValues.RemoveAt(idx);
                    SDEngine.sdModel.sdInputValues.Insert(0, movingdown_uiv.sdV as SDInputValue);
                } else if (movingdown_uiv.sdV.isTargetKind) {
                    SDEngine.sdModel.sdTargetValues.RemoveAt(idx);
                    SDEngine.sdModel.sdTargetValues.Insert(0, movingdown_uiv.sdV as SDTargetValue);
                }
                this.rearrangeAllUIValues();

            }
            SDEngine.sdModel.isModified = true;
        }

        /// <summary>
        /// Rebuilds the panel's children from uiValues after the model renumbers its indices. Rows
        /// are ordered by sdV.index and given first locations, then updateUIValues applies folding
        /// and places the visible rows again.
        /// </summary>
        public void rearrangeAllUIValues() {
            this.innerPanel.Controls.Clear();
            this.resetScrollbars();
            if (isInputValuePanel) {
                 SDEngine.sdModel.resortSDInputValueIndices();
            } if (isTargetValuePanel) {
                SDEngine.sdModel.resortSDTargetValueIndices();
            }
            if (this.uiValues.Any()) {
                this.uiValues = this.uiValues.OrderBy(x => x.sdV.index).ToList<SDUI_Value>();
                for (int i = 0;i < this.uiValues.Count; i++) {
                    this.uiValues[i].Location = this.getUILocation(this.uiValues[i]);
                }
                this.innerPanel.Controls.AddRange(this.uiValues.ToArray());
                this.updateUIValues();
            }
        }

        protected void uiv_showSDValueEditor(object sender, EventArgs e) {
            var uiv = sender as SDUI_Value;
            UIV_ShowSDValueEditorPanel?.Invoke(uiv, e);
        }

        protected void uiv_hideSDValueEditor(object sender, EventArgs e) {
            var uiv = sender as SDUI_Value;
            UIV_HideSDValueEditorPanel?.Invoke(uiv, e);
        }

        protected void uiv_SDValueKeynameSelection(object sender, EventArgs e) {
            var uiv = sender as SDUI_Value;
            this.UIV_InsertSDValueKeynameSelection?.Invoke(uiv, e);
        }

        /// <summary>
        /// Forwards the commit, then adds a fresh placeholder if the committed row was the previous
        /// one, so editor mode always offers one empty row.
        /// </summary>
        public void uiv_SDValueCommitted(object sender, EventArgs e) {
            var uiv = sender as SDUI_Value;
            this.UIV_CommitSDValueEditorPanel?.Invoke(uiv, e);
            this.checkCreateNewSDUIValue();
        }

        /// <summary>
        /// Looks the row up again by keyname, so the row that is removed is the first one in
        /// uiValues with that keyname. Placeholder rows are removed without asking; others need the
        /// OK answer to a warning listing the value's outgoing targets.
        /// </summary>
        public void uiv_Remove_SDUIValue(object sender, EventArgs e) {
            SDUI_Value del_uiv = sender as SDUI_Value;
            del_uiv = uiValues.Find(x => x.sdV.keyname == del_uiv.sdV.keyname);
            if (del_uiv != null) {
                DialogResult result = DialogResult.OK;
                if (!del_uiv.sdV.isNewSDValue) {
                    result = SDUI_MessageBox.ShowWarning("Confirmation required before removing " + del_uiv.sdV.keyname + ":" + Environment.NewLine + Environment.NewLine + del_uiv.sdV.getOutgoingTargetsToolTipText() + Environment.NewLine + "Do you really want to remove this item?", MessageBoxButtons.OKCancel);
                }
                if (result == DialogResult.OK || result == DialogResult.Yes) {
                    del_uiv.Visible = false;
                    del_uiv.sdV.activated = false;
                    this.innerPanel.Controls.Remove(del_uiv);
                    uiValues.Remove(del_uiv);
                    // Order matters: the model drops the value before rearrangeAllUIValues
                    // renumbers the remaining indices, and the row's events are detached before
                    // listeners hear of its removal.
                    SDEngine.sdModel.removeSDValue(del_uiv.sdV);
                    this.rearrangeAllUIValues();
                    del_uiv.removeAllEvents();
                    this.UIV_SDUIValue_Removed?.Invoke(del_uiv, null);
                }
            }
        }

        /// <summary>
        /// Drops the placeholder row, if any, from uiValues and the model. Its control is not
        /// removed directly here; rearrangeAllUIValues clears the inner panel and re-adds only the
        /// rows still listed. Focus moves to the pencil first, so it does not stay inside the row
        /// being dropped.
        /// </summary>
        protected void removeNewSDUIValue() {
            var new_uiv = this.uiValues.Find(x => x.sdV.isNewSDValue);
            if (new_uiv != null) {
                uiGlobalEditorPencil.Focus();
                new_uiv.removeAllEvents();
                this.uiValues.Remove(new_uiv);
                SDEngine.sdModel.removeSDValue(new_uiv.sdV);
                this.rearrangeAllUIValues();
                this.UIV_SDUIValue_Removed?.Invoke(new_uiv, null);
            }
        }

        /// <summary>
        /// Resets the shared tooltip to an inactive info balloon with a 32-second display time and
        /// half-second delays, titled with uiTitle; showToolTipText turns it on again.
        /// </summary>
        public void initToolTip() {
            this.toolTip.Active = false;
            this.toolTip.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip.IsBalloon = true;
            this.toolTip.AutoPopDelay = 32000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            this.toolTip.SetToolTip(this.uiGlobalEditorPencil, "");
            this.toolTip.ToolTipTitle = this.uiTitle;
        }

        /// <summary>
        /// Pads the text with blank lines and shows it at (16, 16) inside the inner panel for msec
        /// milliseconds, 3.6 seconds by default; a click on the inner panel deactivates it again.
        /// </summary>
        public virtual void showToolTipText(string ttip_header, string ttip_text, int msec = 3600) {
            this.initToolTip();
            ttip_text = Environment.NewLine + ttip_text + Environment.NewLine;
            this.toolTip.Active = true;
            this.toolTip.SetToolTip(this.innerPanel, ttip_text);
            this.toolTip.ToolTipTitle = ttip_header;
            this.toolTip.Show(ttip_text, this.innerPanel, new Point(16, 16), msec);
        }

        /// <summary>
        /// The help icon shows only when the panel is maximized and help icons are enabled. The
        /// title is prefixed with spaces in that case, leaving room for the catalog and help icons
        /// at the left edge, and is blank while minimized.
        /// </summary>
        public void setHelpIconTitle() {
            this.uiHelpIcon.Visible = !this.Minimized && SDSettings.showHelpIcons;
            this.groupBox.Text = this.Maximized ? (SDSettings.showHelpIcons ? "           " : "") + this.uiTitle : "";
        }

        protected void uiMinMaxMover_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            if (Maximized) {
                uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_left_darkbright_64x64 : Properties.Resources.p_move_left_bright_64x64;
            } else {
                uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_right_darkbright_64x64 : Properties.Resources.p_move_right_bright_64x64;
            }
        }

        protected void uiMinMaxMover_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
            if (Maximized) {
                uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_left_dark_64x64 : Properties.Resources.p_move_left_light_64x64;
            } else {
                uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_right_dark_64x64 : Properties.Resources.p_move_right_light_64x64;
            }
        }

        /// <summary>
        /// Switches between the two widths; ignored while suppressEvents is set.
        /// </summary>
        protected void uiMinMaxMover_Click(object sender, EventArgs e) {
            if (suppressEvents) return;
            if (this.Minimized) this.maximizePanel();
            else this.minimizePanel();
        }

        /// <summary>
        /// Shrinks the control to the mover's width and moves the mover to the left edge, so only
        /// the arrow remains to restore the panel.
        /// </summary>
        public void minimizePanel() {
            if (suppressEvents) return;
            var min_width = this.uiMinMaxMover.Width;
            this.innerPanel.Visible = false;
            this.Width = min_width;
            this.Minimized = true;
            this.setHelpIconTitle();
            this.uiMinMaxMover.Width = this.needsScrollbar() ? this.uiMinMaxMover.Height + 1 : this.uiMinMaxMover.Height;
            this.uiMinMaxMover.Location = new Point(0, this.uiMinMaxMover.Top);
            uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_right_dark_64x64 : Properties.Resources.p_move_right_light_64x64;
            this.UIV_SDValuePanel_Resized?.Invoke(this, null);
        }

        /// <summary>
        /// Restores origWidth and puts the mover 3 pixels from the right edge: width 368 with a
        /// 16-pixel mover gives x = 349, or 348 when the scrollbar makes it 17 wide.
        /// layout_Components then resizes the rows to the restored width.
        /// </summary>
        public void maximizePanel() {
            if (suppressEvents) return;
            this.Width = this.origWidth;
            this.Minimized = false;
            this.setHelpIconTitle();
            this.uiMinMaxMover.Width = this.needsScrollbar() ? this.uiMinMaxMover.Height + 1 : this.uiMinMaxMover.Height;
            this.uiMinMaxMover.Location = new Point(this.Width - this.uiMinMaxMover.Width - 3, this.uiMinMaxMover.Top);
            uiMinMaxMover.Image = SDSettings.darkUITheme ? Properties.Resources.p_move_left_dark_64x64 : Properties.Resources.p_move_left_light_64x64;
            this.innerPanel.Visible = true;
            this.layout_Components(this, null);
            this.UIV_SDValuePanel_Resized?.Invoke(this, null);
        }

        private void uiSpeaker_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
            uiSpeaker.Image = Properties.Resources.speakher_one_button;
        }

        /// <summary>
        /// Opens the file only while the pro setting is on and the file exists; otherwise the
        /// speaker icon is hidden instead.
        /// </summary>
        private void uiSpeaker_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.AppStarting;
            if (SDSettings.SDProVersion && System.IO.File.Exists(SDSettings.onAlnevanAndObdetixCalnovelSongPath)) {
                SDUI_Value.OpenDocumentFile(SDSettings.onAlnevanAndObdetixCalnovelSongPath, ProcessWindowStyle.Minimized);
            }
            else uiSpeaker.Visible = false;
            this.Cursor = Cursors.Default;
        }

        private void uiSpeaker_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
            uiSpeaker.Image = Properties.Resources.speaker_one_button;
        }

        protected void uiGlobalPencil_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
        }
        protected void uiGlobalPencil_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }


        protected void uiHelp_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
        }

        protected void uiHelp_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Goes through SDUI_Value.OpenWebLink, not the static method of the same name at the end
        /// of this class.
        /// </summary>
        protected virtual void uiHelp_Click(object sender, EventArgs e) {
            SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-input-and-target-values");
        }

        private void innerPanel_Click(object sender, EventArgs e) {
            this.toolTip.Active = false;
        }

        private void uiCatalogIcon_MouseEnter(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;

        }

        private void uiCatalogIcon_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// The catalog icon has no editor-mode check, so a catalog row can be added at any time.
        /// </summary>
        private void uiCatalogIcon_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
            this.addNewCatalogUIValue();
        }

        /// <summary>
        /// In PerfectPrivacy mode nothing is opened; the user only sees a warning naming the link.
        /// </summary>
        public static void OpenWebLink(String web_link) {
            if (SDSettings.PerfectPrivacy) {
                SDUI_MessageBox.ShowWarning("This function would access the following Website:" + Environment.NewLine + Environment.NewLine + web_link + Environment.NewLine + Environment.NewLine +
                    "This is not allowed in Perfect Privacy mode." + Environment.NewLine + "See User Interface Settings on how to deactivate it.", MessageBoxButtons.OK);
                return;
            }
            
            // Starts the link through the shell, waits one second and adds 2 to dnaCoins. If the
            // start throws, the increments are skipped and the error message is shown with a
            // manual workaround.
            try { 
                Process.Start(SDUI_Value.ShellStartInfo(web_link));
                Thread.Sleep(1000);
                SDSettings.dnaCoins++;
                SDSettings.dnaCoins++;
            } catch (Exception ex) {
                SDUI_MessageBox.ShowWarning("Could not open Website:" +Environment.NewLine + Environment.NewLine + "  " + web_link + Environment.NewLine + Environment.NewLine +
                    "Error:  '" + ex.Message + "'" + Environment.NewLine + Environment.NewLine + "Please check your standard Webbrowser settings." +
                    Environment.NewLine + "Workaround: open your browser, then enter the link manually.", MessageBoxButtons.OK);
            }
            
        }

    }
}
