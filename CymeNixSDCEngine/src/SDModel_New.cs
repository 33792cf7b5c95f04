/*
 * Builds a ready-made starter model instead of an empty one. Each constructor first calls this
 * class's init, which runs the base init overload and then adds a header image, a description, two
 * input values and two targets. After init returns, the constructor sets the title, the model file
 * name and the folder from SDSettings, so these values replace whatever init left there.
 */
using System;

namespace CymeNix.SDCEngine
{
    /// <summary>
    /// A new, empty Simulation Model.
    /// </summary>
    public class SDModel_New : SDModel
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SDModel_New() : base()
        {
            // Because this init hides the base one, this call runs the version that adds the
            // starter inputs and targets. It must come before the assignments below so that they
            // take effect last.
            init();
            uiTitle = uiNewSDModelTitle;
            // The file name starts out equal to the title.
            uiModelFileName = uiNewSDModelTitle; 
            uiModelFilePath = SDSettings.SDSimulationModelFolder;
        }

        /// <summary>
        /// This version allows the Model Title to be set in the constructor.
        /// </summary>
        /// <param name="i_title"></param>
        public SDModel_New(string i_title) : base()
        {
            init();
            uiTitle = i_title;
            uiModelFileName = i_title;
            uiModelFilePath = SDSettings.SDSimulationModelFolder;
        }

        /// <summary>
        /// This version allows the Model Title and Language to be set in the constructor.
        /// </summary>
        /// <param name="i_title"></param>
        /// <param name="i_language"></param>
        public SDModel_New(string i_title, string i_language) : base()
        {
            init();
            uiTitle = i_title;
            // The language is assigned after init, so it replaces the "en" that init passes in.
            uiLanguage = i_language;
            uiModelFileName = i_title;
            uiModelFilePath = SDSettings.SDSimulationModelFolder;
        }

        /// <summary>
        /// Initalize the New SD Model
        /// </summary>
        new public void init()
        {
            // The base overload gets the new-model title, language "en", the current time, the
            // count 48 and months as the time unit.
            init(uiNewSDModelTitle,
                 "en",
                 DateTime.Now,
                 48,
                 SDTimeUnit.months);
            uiHeaderFilename = "header_NewModel_1280x200.jpg";
            setUIModelDescription("Creates a new, empty Simulation Model." + System.Environment.NewLine +
                                  System.Environment.NewLine +
                                  "When you save a New Model to disk, it will automatically take over its filename." + System.Environment.NewLine +
                                  "You can change any Model Name in Options/Settings as you prefer." + System.Environment.NewLine +
                                  System.Environment.NewLine +
                                  "Whenever you change the New SD Model's name, another empty new model will be made available." + System.Environment.NewLine);
            // simple/single Inputs and Targets examples
            sdInputValues.Add(new SDInputValue(true, "Production Cost", 5.0,T_Size,
                                         "€", "auto", SDVMode.stable, ""));
            sdInputValues.Add(new SDInputValue(true, "Sales Revenue", 7.5, T_Size,
                                         "€", "auto", SDVMode.stable, ""));
            // This is the only one of the four entries created with false as its first argument.
            // It is a stock value given "0" and the expression "T_NetProfit".
            sdTargetValues.Add(new SDStockValue(false, "Bank Account Balance", "0", "T_NetProfit", T_Size,
                                           "€", "auto", SDVMode.none, "Your Bank Account Balance, the Sum of all earlier Net Profits."));
            // The formula refers to the two inputs by their i_ names, so it must change whenever
            // those inputs are renamed.
            sdTargetValues.Add(new SDTargetValue(true, "Net Profit", "i_SalesRevenue - i_ProductionCost", T_Size,
                                           "€", "auto", SDVMode.none, "Your Net Profit, calculated from Sales Revenus - Production Cost."));
        }
    }
}
