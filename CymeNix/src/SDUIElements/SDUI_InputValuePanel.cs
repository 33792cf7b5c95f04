/*
 * Input-value variant of the shared value panel. It creates SDInputValue entries registered in the
 * model, resets every other value's mode box when one value is activated, and links its help icon
 * to the input-value docs.
 */
using CymeNix.SDCEngine;
using System;

namespace CymeNix.SDUIElements
{
    [Serializable]
    [System.Drawing.ToolboxBitmap(typeof(SDUI_InputValuePanel), "Bitmaps.SDUI_InputValuePanel")]
    public class SDUI_InputValuePanel : SDUI_SDValuePanel
    {
        public SDUI_InputValuePanel()
        {
            uiTitle = "Input Value Panel";
        }

        protected override SDValue createNewSDValue()
        {
            SDInputValue sdiv = new SDInputValue();

            sdiv.uiTitle = SDEngine.sdModel.NewInputValueStr;
            sdiv.clear();
            SDEngine.sdModel.sdInputValues.Add(sdiv);
            // Set after Add, so the index is the new count, a 1-based position: the third value
            // gets 3.
            sdiv.index = SDEngine.sdModel.sdInputValues.Count;

            return sdiv;
        }

        protected override void uiv_Activated(object sender, EventArgs e)
        {
            SDUI_InputValue activated_uiv = sender as SDUI_InputValue;

            foreach (SDUI_InputValue uiv in uiValues)
            {
                // The activated value is skipped, so only its mode box keeps its state.
                if (uiv != activated_uiv)
                {
                    uiv.initModeBox();
                }
            }
        }

        protected override void uiHelp_Click(object sender, EventArgs e)
        {
            SDUI_Value.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-input-and-target-values/#InputValues");
        }

        private void InitializeComponent()
        {
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiMinMaxMover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelpIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalDeleteIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalEditorPencil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiSpeaker)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Size = new System.Drawing.Size(398, 540);
            // 
            // innerPanel
            // 
            this.innerPanel.Size = new System.Drawing.Size(392, 521);
            // 
            // uiMinMaxMover
            // 
            this.uiMinMaxMover.Location = new System.Drawing.Point(394, 0);
            // 
            // uiGlobalDeleteIcon
            // 
            this.uiGlobalDeleteIcon.Location = new System.Drawing.Point(352, 0);
            this.toolTip.SetToolTip(this.uiGlobalDeleteIcon, "\r\nActivate Delete Value Icons:\r\n\r\nThis icon will activate small delete icons to" +
        " the left of every Value of this Panel, \r\nso that you can select which SD Value" +
        " to delete from the formula system.");
            // 
            // uiGlobalEditorPencil
            // 
            this.uiGlobalEditorPencil.Location = new System.Drawing.Point(373, 0);
            // 
            // uiSpeaker
            // 
            this.uiSpeaker.Location = new System.Drawing.Point(331, 0);
            // 
            // SDUI_InputValuePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "Input Value Panel";
            this.Size = new System.Drawing.Size(398, 540);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiMinMaxMover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelpIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalDeleteIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalEditorPencil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiSpeaker)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
