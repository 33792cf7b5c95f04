using System;
using System.Collections.Generic;
using System.Linq;

namespace CymeNix.SDCEngine
{
    /// <summary>
    /// The engine: the current simulation model, the list of available models and the evaluation of all target values.
    /// </summary>
    public static class SDEngine
    {
        static SDModel currentSDModel = new SDModel_New();

        /// <summary>
        /// The current model is never null: a null assignment keeps the model as it is.
        /// </summary>
        public static SDModel sdModel { get { return currentSDModel; } set { if (value != null) currentSDModel = value; } }

        public static List<SDModel> sdModels = new List<SDModel>() { currentSDModel };

        /// <summary>
        /// Makes m the current model, with value arrays sized to its T_Max, T within 0..T_Max, fresh
        /// indices and links, and m listed in sdModels.
        /// </summary>
        public static void assignSDModel(SDModel m)
        {
            if (m == null) return;
            sdModel = m;
            foreach (SDValue sdv in m.sdInputAndTargetValues)
                sdv.recreateValueArray(m.T_Max);
            m.T = Math.Min(Math.Max(m.T, 0), m.T_Max);
            m.resortSDInputValueIndices();
            m.resortSDTargetValueIndices();
            m.rebuildSDIncomingOutgoingTargets();
            updateSDModelList(m);
        }

        /// <summary>
        /// The model with exactly this title, else the current model.
        /// </summary>
        public static SDModel getSDModelByTitle(string title)
        {
            return sdModels.Find(x => x.uiTitle == title) ?? sdModel;
        }

        /// <summary>
        /// Evaluates every target and stock value of the current model, period by period, so that
        /// references to earlier periods read the values already stored. Errors go to errorMsg.
        /// </summary>
        public static void EvaluateAllTargets()
        {
            SDModel m = sdModel;
            m.rebuildSDIncomingOutgoingTargets();
            foreach (SDTargetValue sdt in m.sdTargetValues)
            {
                sdt.recreateValueArray(m.T_Max);
                sdt.clear(SDValue.NoVal);
            }
            for (int t = 0; t <= m.T_Max; t++)
                foreach (SDTargetValue sdt in m.sdTargetValues)
                {
                    SDFormula.OrigKeyname = sdt.keyname;
                    SDFormula.OrigCallTime = t;
                    SDFormula.RecursionDepth = 1;
                    sdt.assign(sdt.SDEvaluateTargetAt(t), t);
                }
        }

        public static void sortSDModelsAtoZ()
        {
            sdModels = sdModels.OrderBy(x => x.uiTitle, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Lists m in sdModels, in place of a model with the same title, and returns its index.
        /// </summary>
        public static int updateSDModelList(SDModel m)
        {
            int index = sdModels.IndexOf(m);
            if (index < 0)
            {
                index = sdModels.FindIndex(x => x.uiTitle == m.uiTitle);
                if (index >= 0)
                    sdModels[index] = m;
                else
                {
                    sdModels.Add(m);
                    index = sdModels.Count - 1;
                }
            }
            return index;
        }
    }
}
