/*
 * Saves SDModels to files in the two XML flavours chosen by SDSettings.dna_XMILE_Format, loads
 * them back and compares them field by field and by evaluated results; it also checks model list
 * order, auto-save and delete. buildModel gives one model that sets most fields. modelFields and
 * valueFields flatten a model or a value into arrays that Assert.Equal compares element by
 * element. results makes a model current and evaluates it. The constructor points the home folder
 * at a fresh temp folder and turns that flavour on, and Dispose restores the engine statics and
 * removes the folder, so tests never see each other's files.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CymeNix.SDCEngine;
using Xunit;

namespace CymeNix.Tests
{
    /// <summary>
    /// Each test works in its own home folder and puts the engine state and settings back afterwards.
    /// </summary>
    public class ModelFileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), "CymeNixTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the state from before
        /// the test.
        /// </summary>
        readonly string oldHome = SDSettings.SDHomeFolder;
        readonly bool oldFormat = SDSettings.dna_XMILE_Format;
        readonly SDModel oldModel = SDEngine.sdModel;
        /// <summary>
        /// A copy, so changes the test makes to the engine's list do not reach the saved one.
        /// </summary>
        readonly List<SDModel> oldModels = SDEngine.sdModels.ToList();

        public ModelFileTests()
        {
            SDSettings.SDHomeFolder = home;
            SDSettings.dna_XMILE_Format = true;
            // Each test starts with a fresh New SD Model as the current model.
            SDEngine.sdModel = new SDModel_New();
        }

        public void Dispose()
        {
            SDSettings.SDHomeFolder = oldHome;
            SDSettings.dna_XMILE_Format = oldFormat;
            SDEngine.sdModel = oldModel;
            SDEngine.sdModels = oldModels;
            // Some tests never create the folder.
            if (Directory.Exists(home)) Directory.Delete(home, true);
        }

        // Seven periods, unlike the current New SD Model's 49, so nothing may read SDTime.
        static SDModel buildModel()
        {
            var m = new SDModel("Bakery Plan") { uiLanguage = "de", uiHeaderFilename = "plan.jpg", uiModelVersion = "1.2.3", uiDateCreated = "2020-01-02",
                sdCurrencyUnit = "$", sdPrecision = "0.01", T_Max = 6, T = 2, T_unit = SDTimeUnit.quarters, T_DayOne = new DateTime(2021, 3, 4, 5, 6, 7) };
            m.setUIModelDescription("Two ovens" + Environment.NewLine + "one shop");
            m.sdInputColorWheel.sdColorWheelMode = SDColorWheelMode.fine_graded;
            m.sdTargetColorWheel.sdColorWheelMode = SDColorWheelMode.standard;
            // This input sets a multi-line comment, a choice descriptor, bounds, its own unit and
            // precision, and a large value. The targets below cover a catalog row, a formula split
            // over a line break and a stock value with two equations.
            m.sdInputValues.Add(new SDInputValue(true, "Bread Price", "2.5, -/-, 3.25, 1234567.89", m.T_Size, "€", "0.1", SDVMode.free_steps, "per loaf\nbefore tax")
                { choiceDescriptor = "1, Low, 2, High", minBound = 0, maxBound = 1e7 });
            m.sdInputValues.Add(new SDInputValue(false, "Loaves", "0.1", m.T_Size, "pcs", "auto", SDVMode.none, ""));
            m.sdTargetValues.Add(new SDTargetValue(false, "Ingredients", "0", m.T_Size, "", "auto", SDVMode.plus_catalog, "catalog row"));
            m.sdTargetValues.Add(new SDTargetValue(true, "Revenue", "i_BreadPrice *" + Environment.NewLine + "i_Loaves", m.T_Size, "€", "auto", SDVMode.sdpro, "sold"));
            m.sdTargetValues.Add(new SDStockValue(true, "Cash", "100 + i_Loaves", "i_Loaves * 2", m.T_Size, "€", "auto", SDVMode.none, ""));
            // Re-sorting assigns the index fields that valueFields compares.
            m.resortSDInputValueIndices();
            m.resortSDTargetValueIndices();
            return m;
        }

        static object[] modelFields(SDModel m) => new object[] { m.uiTitle, m.uiLanguage, m.uiModelDescription, m.uiHeaderFilename, m.uiVendorName, m.uiModelVersion,
            m.uuid, m.uiDateCreated, m.uiDateModified, m.sdCurrencyUnit, m.sdPrecision, m.T_Max, m.T, m.T_unit, m.T_DayOne,
            m.sdInputColorWheel.sdColorWheelMode, m.sdTargetColorWheel.sdColorWheelMode };

        /// <summary>
        /// The as-casts give null for fields a value's type lacks, so mixed lists compare. Stored
        /// series are compared for input values only, and target results are checked through
        /// results.
        /// </summary>
        static object[] valueFields(SDValue v) => new object[] { v.GetType(), v.uiTitle, v.keyname, v.unit, v.activated, v.precision, v.minBound, v.maxBound,
            v.mode, v.commentMsg, v.index, (v as SDInputValue)?.choiceDescriptor, (v as SDTargetValue)?.sdFormula.MathFunction, (v as SDStockValue)?.StartValueEquation,
            v.isInputValue ? v.getValues() : null };

        static double[][] results(SDModel m)
        {
            // This makes m current, so calling results changes SDEngine.sdModel.
            SDEngine.assignSDModel(m);
            SDEngine.EvaluateAllTargets();
            return m.sdTargetValues.Select(t => t.getValues()).ToArray();
        }

        [Fact]
        public void CymeNixFlavour_SavesAModelThatIsNotCurrent_AndLoadsItBackFieldForField()
        {
            // The current model is kept to prove that saving and loading another model leaves it
            // current.
            SDModel current = SDEngine.sdModel, m = buildModel();
            string path = Path.Combine(SDSettings.SDSimulationModelFolder, "Bakery Plan.xml");
            Assert.True(SDEngine.saveSDModelToFile(m, path));
            SDModel loaded = SDEngine.loadSDModelFromFile(path);
            Assert.Same(current, SDEngine.sdModel);
            Assert.Equal(modelFields(m), modelFields(loaded));
            Assert.Equal(m.sdInputAndTargetValues.Select(valueFields), loaded.sdInputAndTargetValues.Select(valueFields));
            // The loaded model remembers its path and file name and starts unmodified.
            Assert.Equal((path, "Bakery Plan.xml", false), (loaded.uiModelFilePath, loaded.uiModelFileName, loaded.isModified));
            Assert.DoesNotContain("[Pro Version]", File.ReadAllText(path));
            // Both models must evaluate to the same target series.
            Assert.Equal(results(m), results(loaded));
        }

        [Fact]
        public void EditModePlaceholders_AreLeftOutOfTheFile_TheRealValuesLoadBack()
        {
            SDModel m = buildModel();
            SDEngine.assignSDModel(m);
            var real = m.sdInputAndTargetValues.Select(valueFields).ToList();
            // Rows titled with the placeholder strings are added after the real values are
            // captured. The saved file must leave them out.
            var input = new SDInputValue { uiTitle = m.NewInputValueStr };
            input.clear();
            m.sdInputValues.Add(input);
            m.sdTargetValues.Add(new SDTargetValue { uiTitle = m.NewTargetValueStr });
            string path = Path.Combine(home, "edit mode.xml");
            SDEngine.saveSDModelToFile(m, path);
            Assert.Equal(real, SDEngine.loadSDModelFromFile(path).sdInputAndTargetValues.Select(valueFields));
        }

        [Fact]
        public void OasisFlavour_WritesPlainXmile_ThatLoadsBackWithTheSameValuesAndFormulas()
        {
            // Switches to the plain flavour for this test; Dispose restores the setting.
            SDSettings.dna_XMILE_Format = false;
            SDModel m = buildModel();
            // Catalog values are removed, so the comparison runs over the model without them.
            m.sdTargetValues.RemoveAll(t => t.isCatalogValue);
            string path = Path.Combine(home, "export.xmile");
            SDEngine.saveSDModelToFile(m, path);
            XElement xmile = XDocument.Load(path).Root;
            XNamespace ns = "http://docs.oasis-open.org/xmile/ns/XMILE/v1.0";
            // Every element, the root included, must be in the XMILE namespace.
            Assert.All(xmile.DescendantsAndSelf(), e => Assert.Equal(ns, e.Name.Namespace));
            XElement specs = xmile.Element(ns + "sim_specs");
            // With T_unit quarters and T_Max 6, sim_specs must give time units "quarter", start 0,
            // stop 6 and dt 1.
            Assert.Equal(("quarter", "0", "6", "1"), ((string)specs.Attribute("time_units"), specs.Element(ns + "start").Value, specs.Element(ns + "stop").Value, specs.Element(ns + "dt").Value));

            // The plain flavour is compared only on type, title, unit, formulas, stock start
            // equation and input series.
            Func<SDValue, object[]> fields = v => new object[] { v.GetType(), v.uiTitle, v.unit, (v as SDTargetValue)?.sdFormula.MathFunction,
                (v as SDStockValue)?.StartValueEquation, v.isInputValue ? v.getValues() : null };
            SDModel loaded = SDEngine.loadSDModelFromFile(path);
            Assert.Equal(m.sdInputAndTargetValues.Select(fields), loaded.sdInputAndTargetValues.Select(fields));
            Assert.Equal(results(m), results(loaded));
        }

        [Fact]
        public void UnreadableOrMissingFile_GivesNull()
        {
            Directory.CreateDirectory(home);
            // A truncated document and a missing path must both give null rather than throw.
            File.WriteAllText(Path.Combine(home, "broken.xml"), "<xmile><header>");
            Assert.Null(SDEngine.loadSDModelFromFile(Path.Combine(home, "broken.xml")));
            Assert.Null(SDEngine.loadSDModelFromFile(Path.Combine(home, "missing.xml")));
        }

        [Fact]
        public void ModelOrder_RoundTripsThroughToConfigString_AndUserModelsReplaceBuiltInOnes()
        {
            SDModel current = SDEngine.sdModel;
            // A title with a pipe, a backslash and commas tests whether such characters survive
            // the list string.
            string folder = SDSettings.SDSimulationModelFolder, odd = @"Odd | Title \ with, commas";
            SDEngine.saveSDModelToFile(new SDModel(odd), Path.Combine(folder, "odd.xml"));
            SDEngine.saveSDModelToFile(new SDModel("Bakery Tutorial"), Path.Combine(folder, "bakery.xml"));
            // A file that is not a model sits in the folder and must be skipped.
            File.WriteAllText(Path.Combine(folder, "broken.xml"), "not a model");
            // An auto-save file is also written, yet the expected list below has no entry for it.
            SDEngine.autoSaveSDModel();

            SDEngine.loadDefaultSDModelsFromDisk(SDSettings.ToConfigString(new[] { odd, "Bakery Tutorial" }));
            // The listed titles follow the order in the config string, and the New SD Model comes
            // last.
            Assert.Equal(new[] { odd, "Bakery Tutorial", SDModel.uiNewSDModelTitle }, SDEngine.sdModels.Select(x => x.uiTitle));
            // The current model is kept as the New SD Model entry.
            Assert.Same(current, SDEngine.getSDModelByTitle(SDModel.uiNewSDModelTitle));
            // The user's file titled Bakery Tutorial replaces the one shipped with the program.
            Assert.Equal(Path.Combine(folder, "bakery.xml"), SDEngine.getSDModelByTitle("Bakery Tutorial").uiModelFilePath);
        }

        [Fact]
        public void BakeryTutorial_ShipsBesideTheProgram_PassesTheVendorCheck_AndEvaluates()
        {
            // An empty order string loads the models shipped beside the program.
            SDEngine.loadDefaultSDModelsFromDisk("");
            SDModel bakery = SDEngine.getSDModelByTitle("Bakery Tutorial");
            Assert.Equal(("Bakery Tutorial", SDSettings.uiVendorName, "en"), (bakery.uiTitle, bakery.uiVendorName, bakery.uiLanguage));
            SDEngine.assignSDModel(bakery);
            SDEngine.EvaluateAllTargets();
            Assert.DoesNotContain(bakery.sdTargetValues, t => t.hasError);
            SDTargetValue profit = bakery.findSDTargetValue("T_NetProfit"), bank = bakery.sdTargetValues.Single(t => t.isStockValue);
            // Expected net profit at T_Max is 3.5 × 3000 − (0.9 × 3000 + 5000) = 10500 − 7700 =
            // 2800, checked to 9 decimal places.
            Assert.Equal(3.5 * 3000 - (0.9 * 3000 + 5000), profit.cv(bakery.T_Max), 9);
            // The stock grows by the same profit each period, so its last value is the start value
            // plus T_Max times the period-1 profit.
            Assert.Equal(bank.cv(0) + bakery.T_Max * profit.cv(1), bank.cv(bakery.T_Max), 6);
        }

        [Fact]
        public void AutoSave_WritesTheCurrentModelInvariantly_LeavesItAsItWas_AndNeverThrows()
        {
            SDModel m = buildModel();
            SDEngine.assignSDModel(m);
            // Title, path and modified flag are set to values that the auto-save must leave
            // untouched.
            m.uiTitle = "Bakery Plan *";
            m.uiModelFilePath = "/elsewhere/Bakery Plan.xml";
            m.isModified = true;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Saving under a German culture, which uses a decimal comma, checks that the file is
            // written culture-independently, since it is read back under the test's own culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { SDEngine.autoSaveSDModel(); } finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(("Bakery Plan *", "/elsewhere/Bakery Plan.xml", true, "2020-01-02"), (m.uiTitle, m.uiModelFilePath, m.isModified, m.uiDateCreated));

            SDModel restored = SDEngine.loadSDModelFromFile(Path.Combine(SDSettings.SDSimulationModelFolder, SDSettings.SDAutoSaveModelFilename));
            // The restored copy's title drops the trailing " *" and gains " (auto-save)".
            Assert.Equal("Bakery Plan (auto-save)", restored.uiTitle);
            Assert.Equal(m.sdInputValues[0].getValues(), restored.sdInputValues[0].getValues());

            File.WriteAllText(Path.Combine(home, "a file"), "");
            // A home folder that is really a file makes the save fail, and autoSaveSDModel must
            // swallow the failure.
            SDSettings.SDHomeFolder = Path.Combine(home, "a file");
            Assert.Null(Record.Exception(() => SDEngine.autoSaveSDModel()));
        }

        [Fact]
        public void Delete_RemovesTheFileAndTheListEntry_AndTheCurrentModelMovesOn()
        {
            string path = Path.Combine(SDSettings.SDSimulationModelFolder, "Bakery Plan.xml");
            SDEngine.saveSDModelToFile(buildModel(), path);
            SDModel loaded = SDEngine.loadSDModelFromFile(path);
            SDEngine.assignSDModel(loaded);
            // Deletes both the file and the list entry, and a model still in the list becomes
            // current.
            SDEngine.deleteSDModelFileAndRemove(loaded);
            Assert.False(File.Exists(path));
            Assert.DoesNotContain(loaded, SDEngine.sdModels);
            Assert.Contains(SDEngine.sdModel, SDEngine.sdModels);

            // a New SD Model's path is the model folder: nothing is deleted, nothing is thrown
            SDEngine.deleteSDModelFileAndRemove(new SDModel_New());
            // The model folder itself must survive.
            Assert.True(Directory.Exists(SDSettings.SDSimulationModelFolder));
        }
    }
}
