/*
 * Target-value variant of the shared value panel, where each new SDTargetValue is appended to the
 * model's list.
 */
using CymeNix.SDCEngine;
using System;

namespace CymeNix.SDUIElements
{
    [Serializable]
    [System.Drawing.ToolboxBitmap(typeof(SDUI_TargetValuePanel), "Bitmaps.SDUI_TargetValuePanel")]
    public class SDUI_TargetValuePanel : SDUI_SDValuePanel
    {
        public SDUI_TargetValuePanel()
        {
            uiTitle = "Target Value Panel";
        }

        protected override SDValue createNewSDValue()
        {
            SDTargetValue sdtv = new SDTargetValue();

            sdtv.uiTitle = SDEngine.sdModel.NewTargetValueStr;
            SDEngine.sdModel.sdTargetValues.Add(sdtv);
            // Read after Add, so the index is 1-based: the first target value gets 1.
            sdtv.index = SDEngine.sdModel.sdTargetValues.Count;

            return sdtv;
        }
    }
}
