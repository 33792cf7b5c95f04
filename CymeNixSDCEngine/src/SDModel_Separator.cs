using System;

namespace CymeNix.SDCEngine
{
    /// <summary>
    /// A Separator entry between Simulation Models.
    /// </summary>
    public class SDModel_Separator : SDModel
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SDModel_Separator() : base()
        {
            // The separator only carries a title and a description. It lists no input or target
            // values.
            init();
        }

        /// <summary>
        /// Initalize the New Separator.
        /// </summary>
        new public void init()
        {
            init(uiSeparatorTitle,
                 "en",
                 DateTime.Now,
                 48,
                 SDTimeUnit.months);
            // The "----" description is what shows this entry as a divider in model lists.
            setUIModelDescription("----");
        }
    }
}
