/*
 * Wires the main form's panels together and keeps them in step with the static SDEngine model. The
 * constructor subscribes handlers to events from the time, input value, target value, detail
 * input, detail table, value editor and result graph panels. An edit made in a panel or in the
 * editor ends in uiv_InputValueChanged or utv_TargetFormulaChanged. These make the title unique,
 * re-evaluate every target and then redraw each panel. Resize handlers lay the panels out left to
 * right as input, then target over detail input, then graph. A worker thread can autosave the
 * model about once a minute while the Option_AutoSave setting stays on, and the setting is shared
 * between that thread and the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CymeNix.SDUIElements;
using CymeNix.SDCEngine;
using CymeNix.SDUIForms.Properties;

namespace CymeNix.SDUIForms
{
    #region CLASS SDUI_Controller
    /// <summary>
    /// Holds no model data of its own. The main form's panels must already exist when it is
    /// constructed, because the constructor subscribes to them at once.
    /// </summary>
    public class SDUI_Controller
    {
        /// <summary>
        /// Set once in the constructor; every handler reaches the panels through it.
        /// </summary>
        protected PDMainForm pdMainForm;

        protected Thread autoSaveFeatureThread;
        /// <summary>
        /// Written by the UI thread before the worker starts and cleared by the worker as it exits.
        /// </summary>
        protected bool autoSaveFeatureThreadStarted = false;

        #region CONSTRUCTORS
        /// <summary>
        /// Each constructor call adds every handler once, so a second controller built for the same
        /// form would run each handler twice per event.
        /// </summary>
        public SDUI_Controller(PDMainForm main_window)
        {
            this.pdMainForm = main_window;

            //register UI event handlers

            pdMainForm.uiTimePanel.UIV_TimeUpdated += uiv_TimeUpdated;
            // Time changes from three different panels all go to the same refresh.
            pdMainForm.uiDetailInputPanel.UIV_TimeUpdated += uiv_TimeUpdated;
            pdMainForm.uiDetailValuesTable.UIV_TimeUpdated += uiv_TimeUpdated;

            // Input and target creation go to different handlers, because only input values also
            // get a change subscription.
            pdMainForm.uiInputValuePanel.UIV_SDUIInputValueCreated += uiv_SDUIInputValueCreated;
            pdMainForm.uiTargetValuePanel.UIV_SDUITargetValueCreated += uiv_SDUITargetValueCreated;

            // Removal from either panel takes the same path: update the table, re-evaluate, then
            // redraw.
            pdMainForm.uiInputValuePanel.UIV_SDUIValue_Removed += uiv_SDUIValue_Removed;
            pdMainForm.uiTargetValuePanel.UIV_SDUIValue_Removed += uiv_SDUIValue_Removed;

            pdMainForm.uiInputValuePanel.UIV_InsertSDValueKeynameSelection += uiv_insertSDValueKeynameSelection;
            pdMainForm.uiTargetValuePanel.UIV_InsertSDValueKeynameSelection += uiv_insertSDValueKeynameSelection;

            // The table's input edits use the same re-evaluation path as the editor's.
            pdMainForm.uiDetailValuesTable.UIV_InputValueChanged += uiv_InputValueChanged;

            // The editor asks for creation and removal, and the controller routes the request to
            // the panel that matches the value's kind.
            pdMainForm.uiSDValueEditor.UIV_Create_SDUIValue += uiv_create_SDUIValue;
            pdMainForm.uiSDValueEditor.UIV_Remove_SDUIValue += uiv_remove_SDUIValue;

            pdMainForm.uiSDValueEditor.UIV_FireInputValueChanged += uiv_InputValueChanged;
            pdMainForm.uiSDValueEditor.UTV_FireTargetFormulaChanged += utv_TargetFormulaChanged;

            // Show, commit and hide requests from both panels all act on the single shared editor.
            pdMainForm.uiInputValuePanel.UIV_ShowSDValueEditorPanel += uiv_showSDValueEditorPanel;
            pdMainForm.uiTargetValuePanel.UIV_ShowSDValueEditorPanel += uiv_showSDValueEditorPanel;

            pdMainForm.uiInputValuePanel.UIV_CommitSDValueEditorPanel += uiv_commitSDValueEditorPanel;
            pdMainForm.uiTargetValuePanel.UIV_CommitSDValueEditorPanel += uiv_commitSDValueEditorPanel;

            pdMainForm.uiInputValuePanel.UIV_HideSDValueEditorPanel += uiv_hideSDValueEditorPanel;
            pdMainForm.uiTargetValuePanel.UIV_HideSDValueEditorPanel += uiv_hideSDValueEditorPanel;

            // Each resize event moves the panels that sit to its right or below it.
            pdMainForm.uiInputValuePanel.UIV_SDValuePanel_Resized += uiv_InputValuePanel_Resized;
            pdMainForm.uiTargetValuePanel.UIV_SDValuePanel_Resized += uiv_TargetValuePanel_Resized;

            pdMainForm.uiDetailInputPanel.UIV_DetailInputPanel_Resized += uiv_DetailInputPanel_Resized;
            pdMainForm.uiResultGraphPanel.UIV_SDResultGraphPanel_Resized += uiv_ResultGraphPanel_Resized;

            pdMainForm.uiDetailValuesTable.UIV_DetailValueTable_Resized += uiv_DetailValueTable_Resized;

        }

        #endregion

        #region UI EVENT HANDLERS for SDEngine evaluation
        /// <summary>
        /// Only redraws the display for the new current time, in this order: clock, both value
        /// panels, detail textboxes, themes, and the table's time marker. It does not call
        /// EvaluateAllTargets.
        /// </summary>
        internal void uiv_TimeUpdated(object sender, EventArgs e)
        {

            this.pdMainForm.uiTimePanel.showCurrentDateTime();

            pdMainForm.uiInputValuePanel.updateUIValues();
            pdMainForm.uiTargetValuePanel.updateUIValues();

            this.pdMainForm.uiDetailInputPanel.refreshTextboxValues(true);

            pdMainForm.uiDetailInputPanel.updateUITheme();
            this.pdMainForm.uiResultGraphPanel.updateUITheme();

            this.pdMainForm.uiDetailValuesTable.highlightCurrentTimeSymbol();
        }

        /// <summary>
        /// The option is set first, so a new worker sees it and a worker still running carries on.
        /// The flag makes repeated calls no-ops while a worker runs, so at most one autosave thread
        /// runs at a time; the worker clears it when it ends.
        /// </summary>
        internal void startAutoSaveFeatureThread()
        {
            Settings.Default.Option_AutoSave = true;

            if (autoSaveFeatureThreadStarted)
                return;
            // The new thread is a foreground thread, because IsBackground is left false. The
            // process therefore keeps running until Option_AutoSave turns false and the loop ends,
            // which takes up to about one second.
            autoSaveFeatureThread = new Thread(new ThreadStart(this._autoSaveFeatureThread));
            // The flag is set before Start, so another call made before the worker begins still
            // returns early.
            autoSaveFeatureThreadStarted = true;
            autoSaveFeatureThread.Start();
        }

        /// <summary>
        /// Only clears the setting and returns without waiting for the worker. The worker notices
        /// within about a second and then clears the started flag itself.
        /// </summary>
        internal void stopAutoSaveFeatureThread()
        {
            Settings.Default.Option_AutoSave = false;
            return;
        }

        /// <summary>
        /// Saves once right away, then sleeps for 60 one-second steps, checking the option before
        /// each step. A save therefore happens about every 60 seconds. For example, if stop is
        /// called 25 seconds after a save, the next check breaks out of the inner loop, the while
        /// condition is false, and the worker exits without saving again.
        /// </summary>
        protected void _autoSaveFeatureThread()
        {
            while (Settings.Default.Option_AutoSave)
            {
                SDEngine.autoSaveSDModel();

                for (int i = 0; i < 60; i++) // implements smooth exit on app close
                {
                    if (!Settings.Default.Option_AutoSave)
                        break;
                    Thread.Sleep(1000);
                }
            }
            autoSaveFeatureThreadStarted = false;
        }


        /// <summary>
        /// The sender here is the model SDValue, not a UI value. An input or target value gets a UI
        /// value in its own panel, the panel is rearranged, the change path is run, and the editor
        /// opens on it. A value that is neither input nor target kind is ignored. A sender that is
        /// not an SDValue makes the as-cast give null, so reading isInputValue throws.
        /// </summary>
        protected void uiv_create_SDUIValue(object sender, EventArgs e)
        {
            SDValue sd_v = sender as SDValue;

            if (sd_v.isInputValue)
            {
                SDUI_Value uiv = pdMainForm.uiInputValuePanel.addNewUIValue(sd_v);

                pdMainForm.uiInputValuePanel.rearrangeAllUIValues();
                // The change handler re-evaluates only if sd_v is already in the model's input
                // list, and otherwise it only flips the cursor.
                uiv_InputValueChanged(uiv, e);

                // for input values, clicking "Create New" should also make the editor panel appear to allow the values to be edited
                uiv_showSDValueEditorPanel(uiv, e);
            }
            else
            {
                if (sd_v.isTargetKind)
                {
                    SDUI_Value uiv = pdMainForm.uiTargetValuePanel.addNewUIValue(sd_v);

                    pdMainForm.uiTargetValuePanel.rearrangeAllUIValues();
                    utv_TargetFormulaChanged(uiv, e);
                    // for target values, clicking "Create New" should also make the editor panel appear to allow the values to be edited
                    uiv_showSDValueEditorPanel(uiv, e);
                }
            }
        }

        /// <summary>
        /// Sends removal to the panel that matches the value's kind; a value of neither kind is
        /// left alone.
        /// </summary>
        protected void uiv_remove_SDUIValue(object sender, EventArgs e)
        {
            SDUI_Value uiv = sender as SDUI_Value;
            if (uiv.sdV.isInputValue)
            {
                pdMainForm.uiInputValuePanel.uiv_Remove_SDUIValue(uiv, e);
            }
            else
            {
                if (uiv.sdV.isTargetKind)
                {
                    pdMainForm.uiTargetValuePanel.uiv_Remove_SDUIValue(uiv, e);
                }
            }

        }
        #endregion

        #region UI EVENT HANDLERS for SD / UI Values EDITING
        /// <summary>
        /// Every new UI value gets activation handling, and input values also report their edits.
        /// Both casts assume the sender is of that type.
        /// </summary>
        protected void uiv_SDUIInputValueCreated(object sender, EventArgs e)
        {
            (sender as SDUI_Value).UIV_Activated += uiv_Activated;
            (sender as SDUI_InputValue).UIV_InputValueChanged += uiv_InputValueChanged;
        }
        protected void uiv_SDUITargetValueCreated(object sender, EventArgs e)
        {
            (sender as SDUI_Value).UIV_Activated += uiv_Activated;
        }

        /// <summary>
        /// Each opening also checks the tooltip menu item and shows the editor's introductory
        /// tooltip again.
        /// </summary>
        protected void uiv_showSDValueEditorPanel(object sender, EventArgs e)
        {
            SDUI_Value uiv = sender as SDUI_Value;

            pdMainForm.uiSDValueEditor.updateUI(uiv);
            this.pdMainForm.showToolTipsOnClickToolStripMenuItem.Checked = true;
            pdMainForm.uiSDValueEditor.showIntroductoryToolTipText();
        }
        protected void uiv_commitSDValueEditorPanel(object sender, EventArgs e)
        {
            SDUI_Value uiv = sender as SDUI_Value;

            pdMainForm.uiSDValueEditor.commitSDValueEditor(uiv);
        }
        protected void uiv_hideSDValueEditorPanel(object sender, EventArgs e)
        {
            pdMainForm.uiSDValueEditor.cancelSDValueEditor(true);
        }

        /// <summary>
        /// A keyname click is ignored unless the editor is visible, so insertion only happens
        /// during editing.
        /// </summary>
        protected void uiv_insertSDValueKeynameSelection(object sender, EventArgs e)
        {
            SDUI_Value uiv = sender as SDUI_Value;

            if (pdMainForm.uiSDValueEditor.Visible)
            {
                pdMainForm.uiSDValueEditor.insertSDValueKeynameSelection(uiv);
            }
        }

        /// <summary>
        /// The table entry is removed first, so re-evaluation and redraw never show the removed
        /// value. Targets are then re-evaluated because they may have used it.
        /// </summary>
        protected void uiv_SDUIValue_Removed(object sender, EventArgs e)
        {
            SDUI_Value uiv = sender as SDUI_Value;

            pdMainForm.uiDetailValuesTable.removeUIValue(uiv);

            SDEngine.EvaluateAllTargets();

            pdMainForm.uiInputValuePanel.updateUIValues();
            pdMainForm.uiTargetValuePanel.updateUIValues();

            // refresh graphs for all UIValues, since a removed input value may have been used in targetValue calculations
            pdMainForm.uiResultGraphPanel.updateUI(uiv);
        }

        /// <summary>
        /// Activation that was cancelled through CancelEventArgs is ignored. For example, a left
        /// click on an input value activates the detail input panel, the table and the graph. A
        /// right click, or any target value, skips the detail input panel.
        /// </summary>
        internal void uiv_Activated(object sender, EventArgs e)
        {
            SDUI_Value uiv = sender as SDUI_Value;

            if (e is CancelEventArgs && (e as CancelEventArgs).Cancel)
                return;

            MouseEventArgs me = e as MouseEventArgs;
            // Event args that are not mouse events count as a left-style activation.
            bool rightClick = me == null ? false : me.Button == MouseButtons.Right;

            if (uiv.sdV.isInputValue)
            {
                if (!rightClick)
                    pdMainForm.uiDetailInputPanel.activateUI(uiv);
            }
            pdMainForm.uiDetailValuesTable.activateUI(uiv);
            pdMainForm.uiResultGraphPanel.activateUI(uiv);
        }
        #endregion

        #region Responses to UI event handler: update UI after "SDEngine.EvaluateAllTargets();" 
        /// <summary>
        /// Shows the wait cursor for the whole update. A value that is no longer in the model's
        /// input list is skipped, and only the cursor changes.
        /// </summary>
        internal void uiv_InputValueChanged(object sender, EventArgs e)
        {
            pdMainForm.Cursor = Cursors.WaitCursor;

            SDUI_InputValue input_uiv = sender as SDUI_InputValue;

            if (SDEngine.sdModel.sdInputValues.Contains(input_uiv.sdV))
            {

                // The title is made unique before the editor is refreshed, so an open editor shows
                // the adjusted name.
                SDEngine.sdModel.ensureUniqueTitle(input_uiv.sdV);

                if (input_uiv.uiValueEditorActive) // this code part accounts for renaming
                {
                    pdMainForm.uiSDValueEditor.updateUI(input_uiv);
                }


                // Evaluation runs after the rename and before any redraw, so every panel shows the
                // new results.
                SDEngine.EvaluateAllTargets();

                // update the UI renderings
                pdMainForm.uiInputValuePanel.updateUIValues();
                pdMainForm.uiTargetValuePanel.updateUIValues();

                pdMainForm.uiDetailInputPanel.updateUI(input_uiv);
                pdMainForm.uiDetailValuesTable.updateUI(input_uiv);
                pdMainForm.uiResultGraphPanel.updateUI(input_uiv);
            }

            pdMainForm.Cursor = Cursors.Default;
        }



        /// <summary>
        /// Follows the same path as uiv_InputValueChanged for a target value, except that the
        /// detail input panel is not updated.
        /// </summary>
        internal void utv_TargetFormulaChanged(object sender, EventArgs e)
        {
            pdMainForm.Cursor = Cursors.WaitCursor;

            SDUI_TargetValue target_uiv = sender as SDUI_TargetValue;

            if (SDEngine.sdModel.sdTargetValues.Contains(target_uiv.sdV))
            {

                SDEngine.sdModel.ensureUniqueTitle(target_uiv.sdV);

                if (target_uiv.uiValueEditorActive) // this code part accounts for renaming
                {
                    pdMainForm.uiSDValueEditor.updateUI(target_uiv);
                }

                SDEngine.EvaluateAllTargets();

                // update the UI renderings
                pdMainForm.uiInputValuePanel.updateUIValues();
                pdMainForm.uiTargetValuePanel.updateUIValues();

                pdMainForm.uiDetailValuesTable.updateUI(target_uiv);
                pdMainForm.uiResultGraphPanel.updateUI(target_uiv);
            }

            pdMainForm.Cursor = Cursors.Default;
        }

        #endregion

        #region Functions to deal with Value & Graph Panel interactions

        /// <summary>
        /// The input panel stays visible unless both value panels are minimized. The target and
        /// detail input panels sit 4 px right of it, or take its Left when it is hidden; for
        /// example, with input Right at 300 they move to 304.
        /// </summary>
        private void uiv_InputValuePanel_Resized(object sender, EventArgs e)
        {
            pdMainForm.uiInputValuePanel.Visible = !pdMainForm.uiInputValuePanel.Minimized || !pdMainForm.uiTargetValuePanel.Minimized;
            pdMainForm.uiTargetValuePanel.Left = pdMainForm.uiInputValuePanel.Visible ? pdMainForm.uiInputValuePanel.Right + 4 : pdMainForm.uiInputValuePanel.Left;
            pdMainForm.uiDetailInputPanel.Left = pdMainForm.uiInputValuePanel.Visible ? pdMainForm.uiInputValuePanel.Right + 4 : pdMainForm.uiInputValuePanel.Left;

            int left = pdMainForm.uiResultGraphPanel.Left;
            // The width is read after left, with no move between them, so the size is set to the
            // current width.
            pdMainForm.uiResultGraphPanel.Size = new Size(pdMainForm.uiResultGraphPanel.Width + left - pdMainForm.uiResultGraphPanel.Left, pdMainForm.uiResultGraphPanel.Height);
            // The graph always starts 4 px right of the target panel.
            pdMainForm.uiResultGraphPanel.Left = pdMainForm.uiTargetValuePanel.Right + 4;

            // Lets the graph handler apply its maximized sizing after the move.
            uiv_ResultGraphPanel_Resized(sender, e);
        }

        /// <summary>
        /// Uses the same placement as the input resize. Minimizing the target panel also minimizes
        /// the detail input panel, which sits below it.
        /// </summary>
        private void uiv_TargetValuePanel_Resized(object sender, EventArgs e)
        {
            pdMainForm.uiInputValuePanel.Visible = !pdMainForm.uiInputValuePanel.Minimized || !pdMainForm.uiTargetValuePanel.Minimized;

            if (pdMainForm.uiTargetValuePanel.Minimized && !pdMainForm.uiDetailInputPanel.Minimized)
                pdMainForm.uiDetailInputPanel.minimizePanel();

            pdMainForm.uiTargetValuePanel.Left = pdMainForm.uiInputValuePanel.Visible ? pdMainForm.uiInputValuePanel.Right + 4 : pdMainForm.uiInputValuePanel.Left;
            pdMainForm.uiDetailInputPanel.Left = pdMainForm.uiInputValuePanel.Visible ? pdMainForm.uiInputValuePanel.Right + 4 : pdMainForm.uiInputValuePanel.Left;
            // The detail input panel always matches the target panel's width.
            pdMainForm.uiDetailInputPanel.Width = pdMainForm.uiTargetValuePanel.Width;

            int left = pdMainForm.uiResultGraphPanel.Left;
            pdMainForm.uiResultGraphPanel.Size = new Size(pdMainForm.uiResultGraphPanel.Width + left - pdMainForm.uiResultGraphPanel.Left, pdMainForm.uiResultGraphPanel.Height);
            pdMainForm.uiResultGraphPanel.Left = pdMainForm.uiTargetValuePanel.Right + 4;

            uiv_ResultGraphPanel_Resized(sender, e);

        }

        /// <summary>
        /// The target panel grows down to 2 px above the detail input panel. For example, a detail
        /// Top of 500 and a target Top of 100 give a Height of 398, and then its contents are laid
        /// out again.
        /// </summary>
        private void uiv_DetailInputPanel_Resized(object sender, EventArgs e)
        {
            pdMainForm.uiTargetValuePanel.Height = pdMainForm.uiDetailInputPanel.Top - pdMainForm.uiTargetValuePanel.Top - 2;
            pdMainForm.uiTargetValuePanel.layout_Components(this, null);
        }

        /// <summary>
        /// When maximized, the graph fills the width to the right of the target panel, less 24. For
        /// example, form Width 1200 and target Right 500 give 676. The height is the client height
        /// less the header, the table and 34, and a zero client height gives 0.
        /// </summary>
        private void uiv_ResultGraphPanel_Resized(object sender, EventArgs e)
        {
            pdMainForm.uiResultGraphPanel.Left = pdMainForm.uiTargetValuePanel.Right + 4;
            if (pdMainForm.uiResultGraphPanel.Maximized)
            {
                pdMainForm.uiResultGraphPanel.Width = pdMainForm.Width - pdMainForm.uiTargetValuePanel.Right - 24;
                pdMainForm.uiResultGraphPanel.Height = pdMainForm.ClientSize.Height > 0 ? pdMainForm.ClientSize.Height - pdMainForm.panelHeader.Height - pdMainForm.uiDetailValuesTable.Height - 24 - 10 : 0;
            }

            pdMainForm.uiResultGraphPanel.layout_Components(this, null);
        }

        /// <summary>
        /// The same XOR masks are applied before and after the resize. Each anchor therefore ends
        /// exactly as it started, whatever it was, and only the moves in between happen with the
        /// anchors toggled. Size changes are made only in the Normal window state.
        /// </summary>
        private void uiv_DetailValueTable_Resized(object sender, EventArgs e)
        {
            // temporarily toggle the bottom anchoring of components, because otherwise the form will resize components too
            pdMainForm.uiInputValuePanel.Anchor ^= AnchorStyles.Bottom;
            pdMainForm.uiTargetValuePanel.Anchor ^= AnchorStyles.Bottom;
            pdMainForm.uiResultGraphPanel.Anchor ^= AnchorStyles.Bottom;
            pdMainForm.uiDetailInputPanel.Anchor ^= (AnchorStyles.Bottom | AnchorStyles.Top);
            pdMainForm.uiDetailValuesTable.Anchor ^= (AnchorStyles.Bottom | AnchorStyles.Top);

            if (pdMainForm.WindowState == FormWindowState.Normal)
                if (pdMainForm.uiDetailValuesTable.Minimized)
                {
                    // The form loses the table's full height of 88 scaled and gains its minimized
                    // height. The scale uses integer math from left to right: at 144 the step is
                    // 88*144/96 = 132.
                    pdMainForm.Height = pdMainForm.Height - 88 * (int)pdMainForm.AutoScaleDimensions.Height / 96 + pdMainForm.uiDetailValuesTable.Height;
                    // Places the table 4 px above the form's outer bottom edge, using Height
                    // rather than ClientSize.
                    pdMainForm.uiDetailValuesTable.Top = pdMainForm.Height - pdMainForm.uiDetailValuesTable.Height - 4; 
                }
                else if (pdMainForm.uiDetailValuesTable.Maximized)
                {
                    // Restores the table to 88 scaled and grows the client by 70 scaled. At 120
                    // this is 110 and 87, because 8400/96 is cut down to 87. The client width is
                    // fitted to the table's right edge plus 4.
                    pdMainForm.uiDetailValuesTable.Height = 88 * (int)pdMainForm.AutoScaleDimensions.Height / 96;
                    pdMainForm.ClientSize = new Size(pdMainForm.uiDetailValuesTable.Right + 4 , pdMainForm.ClientSize.Height + 70 * (int)pdMainForm.AutoScaleDimensions.Height / 96);
                }

            // restore the anchors
            pdMainForm.uiInputValuePanel.Anchor ^= AnchorStyles.Bottom;
            pdMainForm.uiTargetValuePanel.Anchor ^= AnchorStyles.Bottom;
            pdMainForm.uiResultGraphPanel.Anchor ^= AnchorStyles.Bottom;
            pdMainForm.uiDetailInputPanel.Anchor ^= (AnchorStyles.Bottom | AnchorStyles.Top);
            pdMainForm.uiDetailValuesTable.Anchor ^= (AnchorStyles.Bottom | AnchorStyles.Top);

            // The whole form is laid out again once the anchors are restored.
            pdMainForm.layout_Components(this, null);
        }

        #endregion
    }
    #endregion
}
