using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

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
        /// Lists m in sdModels, in place of a model with the same title, the " *" marker of a
        /// modified model aside, and returns its index.
        /// </summary>
        public static int updateSDModelList(SDModel m)
        {
            int index = sdModels.IndexOf(m);
            if (index < 0)
            {
                index = sdModels.FindIndex(x => x.uiTitle.Replace(" *", "") == m.uiTitle.Replace(" *", ""));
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

        // MARK: model files

        static readonly XNamespace XMILE = "http://docs.oasis-open.org/xmile/ns/XMILE/v1.0";
        static readonly XNamespace CymeNixXMILE = "urn:cymenix:xmile";

        /// <summary>
        /// Reads a model file of either flavour into a new model, without touching the current model.
        /// An aux without CymeNix data is an input when its equation is a number or a graphical function.
        /// Returns null, and logs why, when the file cannot be read.
        /// </summary>
        public static SDModel loadSDModelFromFile(string fullPath)
        {
            try
            {
                XElement xmile = XDocument.Load(fullPath).Root;
                XNamespace ns = xmile.Name.Namespace;
                XElement header = xmile.Element(ns + "header"), specs = xmile.Element(ns + "sim_specs");
                XElement settings = header.Element(CymeNixXMILE + "settings");
                SDModel m = new SDModel(header.Element(ns + "name")?.Value ?? Path.GetFileNameWithoutExtension(fullPath));
                m.uiVendorName = header.Element(ns + "vendor")?.Value ?? m.uiVendorName;
                m.uiLanguage = (string)header.Element(ns + "product")?.Attribute("lang") ?? m.uiLanguage;
                m.uiModelVersion = header.Element(ns + "version")?.Value ?? m.uiModelVersion;
                m.uuid = header.Element(ns + "uuid")?.Value ?? m.uuid;
                m.uiDateCreated = header.Element(ns + "created")?.Value ?? m.uiDateCreated;
                m.uiDateModified = header.Element(ns + "modified")?.Value ?? m.uiDateModified;
                m.setUIModelDescription(header.Element(ns + "caption")?.Value ?? "");
                m.T_Max = Math.Max(1, (int)Math.Round(((double?)specs?.Element(ns + "stop") ?? m.T_Max) - ((double?)specs?.Element(ns + "start") ?? 0)));
                m.T_unit = SDTime.getTimeUnit((string)specs?.Attribute("time_units") ?? SDTime.getTimeUnitString(m.T_unit));
                m.uiHeaderFilename = (string)settings?.Attribute("header_image") ?? m.uiHeaderFilename;
                m.sdCurrencyUnit = (string)settings?.Attribute("currency") ?? m.sdCurrencyUnit;
                m.sdPrecision = (string)settings?.Attribute("precision") ?? m.sdPrecision;
                m.T_DayOne = (DateTime?)settings?.Attribute("day_one") ?? m.T_DayOne;
                m.T = (int?)settings?.Attribute("t") ?? 0;
                m.sdInputColorWheel.sdColorWheelMode = SDColorWheel.getSDColorWheelMode((string)settings?.Attribute("input_colors"));
                m.sdTargetColorWheel.sdColorWheelMode = SDColorWheel.getSDColorWheelMode((string)settings?.Attribute("target_colors"));
                foreach (XElement v in xmile.Element(ns + "model").Element(ns + "variables").Elements())
                {
                    XElement x = v.Element(CymeNixXMILE + "value"), ypts = v.Element(ns + "gf")?.Element(ns + "ypts");
                    string eqn = v.Element(ns + "eqn")?.Value, title = (string)v.Attribute("name"), mode = (string)x?.Attribute("mode");
                    if (eqn == null)
                        continue;
                    string kind = (string)x?.Attribute("kind") ?? (v.Name.LocalName == "stock" ? "stock" :
                        ypts != null || double.TryParse(eqn, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? "input" : "target");
                    bool activated = (bool?)x?.Attribute("activated") ?? true;
                    string unit = v.Element(ns + "units")?.Value ?? "", comment = v.Element(ns + "doc")?.Value ?? "", precision = (string)x?.Attribute("precision") ?? "auto";
                    // toMode reads the labels but gives stable for "none" and for modes without a label
                    SDVMode vmode = mode == null ? (kind == "input" ? SDVMode.stable : SDVMode.none) : Enum.TryParse(mode, out SDVMode named) ? named : SDMode.toMode(mode);
                    SDValue sdv;
                    if (kind == "input")
                    {
                        sdv = new SDInputValue(activated, title, ypts?.Value ?? eqn, m.T_Size, unit, precision, vmode, comment) { choiceDescriptor = (string)x?.Attribute("choices") };
                        m.sdInputValues.Add(sdv as SDInputValue);
                    }
                    else
                    {
                        sdv = kind == "stock" ? new SDStockValue(activated, title, eqn, v.Element(ns + "inflow")?.Value ?? "0", m.T_Size, unit, precision, vmode, comment)
                                              : new SDTargetValue(activated, title, eqn, m.T_Size, unit, precision, vmode, comment);
                        m.sdTargetValues.Add(sdv as SDTargetValue);
                    }
                    sdv.minBound = (double?)x?.Attribute("min") ?? SDValue.MinDouble;
                    sdv.maxBound = (double?)x?.Attribute("max") ?? SDValue.MaxDouble;
                }
                m.resortSDInputValueIndices();
                m.resortSDTargetValueIndices();
                m.uiModelFilePath = fullPath;
                m.uiModelFileName = Path.GetFileName(fullPath);
                m.isModified = false;
                return m;
            }
            catch (Exception e)
            {
                logError("Could not read the Simulation Model file " + fullPath, e);
                return null;
            }
        }

        /// <summary>
        /// Writes m in the flavour chosen in SDSettings; I/O errors reach the caller.
        /// </summary>
        public static bool saveSDModelToFile(SDModel m, string fullPath)
        {
            m.uiDateModified = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            writeSDModelToFile(m, m.uiTitle, fullPath);
            return true;
        }

        /// <summary>
        /// Writes the current model, titled "... (auto-save)", to the auto-save file. Runs on a worker
        /// thread too, so it changes nothing in the model and never throws.
        /// </summary>
        public static void autoSaveSDModel()
        {
            try
            {
                SDModel m = sdModel;
                if (!m.isSeparatorModel)
                    writeSDModelToFile(m, m.uiTitle.Replace(" (auto-save)", "").Replace(" *", "") + " (auto-save)", Path.Combine(SDSettings.SDSimulationModelFolder, SDSettings.SDAutoSaveModelFilename));
            }
            catch (Exception e)
            {
                logError("Auto-save of the Simulation Model failed", e);
            }
        }

        /// <summary>
        /// Deletes the model's file where there is one and drops the model from the list; a deleted
        /// current model gives way to the first listed one. Never throws.
        /// </summary>
        public static void deleteSDModelFileAndRemove(SDModel m)
        {
            try
            {
                if (File.Exists(m.uiModelFilePath))
                    File.Delete(m.uiModelFilePath);
            }
            catch (Exception e)
            {
                logError("Could not delete the Simulation Model file " + m?.uiModelFilePath, e);
            }
            sdModels.Remove(m);
            if (sdModels.Count == 0)
                sdModels.Add(new SDModel_New());
            if (m == sdModel)
                sdModel = sdModels[0];
        }

        /// <summary>
        /// Rebuilds sdModels: the New SD Model, the models in the XMILE folder beside the program, then
        /// the user's models, which replace those of the same title. The current model stays in place of
        /// its twin on disk. The titles in order (written by SDSettings.ToConfigString) come first.
        /// Unreadable files are skipped; never throws.
        /// </summary>
        public static void loadDefaultSDModelsFromDisk(string order)
        {
            try
            {
                List<SDModel> models = new List<SDModel>() { new SDModel_New() };
                foreach (string folder in new[] { Path.Combine(SDSettings.SDBaseInstallFolder, "XMILE"), SDSettings.SDSimulationModelFolder })
                {
                    if (!Directory.Exists(folder))
                        continue;
                    foreach (string file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                    {
                        string ext = Path.GetExtension(file).ToLowerInvariant();
                        SDModel m = (ext == ".xml" || ext == ".xmile") && Path.GetFileName(file) != SDSettings.SDAutoSaveModelFilename ? loadSDModelFromFile(file) : null;
                        if (m == null)
                            continue;
                        int index = models.FindIndex(x => x.uiTitle == m.uiTitle);
                        if (index >= 0)
                            models[index] = m;
                        else
                            models.Add(m);
                    }
                }
                int current = models.FindIndex(x => x.uiTitle == sdModel.uiTitle.Replace(" *", ""));
                if (current >= 0)
                    models[current] = sdModel;
                else
                    models.Add(sdModel);
                List<string> titles = titlesFromConfigString(order);
                sdModels = models.OrderBy(x => titles.Contains(x.uiTitle) ? titles.IndexOf(x.uiTitle) : titles.Count).ToList();
            }
            catch (Exception e)
            {
                logError("Could not load the Simulation Models from disk", e);
            }
        }

        /// <summary>
        /// The inverse of SDSettings.ToConfigString.
        /// </summary>
        static List<string> titlesFromConfigString(string order)
        {
            List<string> titles = new List<string>();
            StringBuilder title = new StringBuilder();
            for (int i = 0; i < (order ?? "").Length; i++)
            {
                if (order[i] == '\\' && i + 1 < order.Length)
                    title.Append(order[++i]);
                else if (order[i] == '|')
                {
                    titles.Add(title.ToString());
                    title.Clear();
                }
                else
                    title.Append(order[i]);
            }
            if (title.Length > 0)
                titles.Add(title.ToString());
            return titles;
        }

        /// <summary>
        /// XMILE 1.0 with the model's title. The CymeNix flavour adds the settings and value data of the
        /// cymenix namespace and writes every period of an input; the OASIS flavour writes an input as a
        /// number, or as a graphical function over TIME when its periods differ. Numbers are invariant.
        /// </summary>
        static void writeSDModelToFile(SDModel m, string title, string fullPath)
        {
            bool dna = SDSettings.dna_XMILE_Format;
            XElement variables = new XElement(XMILE + "variables");
            foreach (SDValue sdv in m.sdInputAndTargetValues.Where(v => !v.isNewSDValue))
            {
                string[] periods = sdv.getValues().Select(v => double.IsNaN(v) ? "-/-" : v.ToString("R", CultureInfo.InvariantCulture)).ToArray();
                string series = string.Join(", ", periods);
                bool constant = periods.All(p => p == periods[0]);
                variables.Add(new XElement(XMILE + (sdv.isStockValue ? "stock" : "aux"), new XAttribute("name", sdv.uiTitle),
                    new XElement(XMILE + "eqn", sdv.isStockValue ? (sdv as SDStockValue).StartValueEquation : !sdv.isInputValue ? sdv.MathFunction : dna ? series : constant ? periods[0] : "TIME"),
                    sdv.isStockValue ? new XElement(XMILE + "inflow", sdv.MathFunction) : null,
                    !dna && sdv.isInputValue && !constant ? new XElement(XMILE + "gf", new XElement(XMILE + "xscale", new XAttribute("min", 0), new XAttribute("max", m.T_Max)), new XElement(XMILE + "ypts", series)) : null,
                    new XElement(XMILE + "units", sdv.unit),
                    new XElement(XMILE + "doc", sdv.commentInOneLine),
                    dna ? new XElement(CymeNixXMILE + "value", new XAttribute("kind", sdv.isInputValue ? "input" : sdv.isStockValue ? "stock" : "target"),
                        new XAttribute("activated", sdv.activated), new XAttribute("mode", SDMode.toString(sdv.mode)), new XAttribute("precision", sdv.precision),
                        new XAttribute("min", sdv.minBound), new XAttribute("max", sdv.maxBound),
                        (sdv as SDInputValue)?.choiceDescriptor != null ? new XAttribute("choices", (sdv as SDInputValue).choiceDescriptor) : null) : null));
            }
            XElement header = new XElement(XMILE + "header",
                new XElement(XMILE + "vendor", m.uiVendorName),
                new XElement(XMILE + "product", new XAttribute("version", SDSettings.uiProductVersion), new XAttribute("lang", m.uiLanguage), SDSettings.uiPlatformName),
                new XElement(XMILE + "name", title),
                new XElement(XMILE + "version", m.uiModelVersion),
                new XElement(XMILE + "caption", m.uiModelDescription?.Trim()),
                new XElement(XMILE + "created", m.uiDateCreated),
                new XElement(XMILE + "modified", m.uiDateModified),
                new XElement(XMILE + "uuid", m.uuid),
                dna ? new XElement(CymeNixXMILE + "settings", new XAttribute("header_image", m.uiHeaderFilename), new XAttribute("currency", m.sdCurrencyUnit),
                    new XAttribute("precision", m.sdPrecision), new XAttribute("day_one", m.T_DayOne), new XAttribute("t", m.T),
                    new XAttribute("input_colors", m.sdInputColorWheel.getColorModeString()), new XAttribute("target_colors", m.sdTargetColorWheel.getColorModeString())) : null);
            XElement specs = new XElement(XMILE + "sim_specs", new XAttribute("time_units", SDTime.getTimeUnitString(m.T_unit, !dna)),
                new XElement(XMILE + "start", 0), new XElement(XMILE + "stop", m.T_Max), new XElement(XMILE + "dt", 1));
            XDocument doc = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement(XMILE + "xmile", new XAttribute("version", "1.0"),
                dna ? new XAttribute(XNamespace.Xmlns + "cymenix", CymeNixXMILE) : null, header, specs, new XElement(XMILE + "model", variables)));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fullPath)));
            doc.Save(fullPath);
        }

        static void logError(string msg, Exception e)
        {
            try { SDLogger.Error(msg, e); } catch (Exception) { }
        }
    }
}
