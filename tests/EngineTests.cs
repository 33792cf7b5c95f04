/*
 * Tests the calculation engine directly: each test builds an SDModel_New, optionally adds targets
 * with formulas, installs it with SDEngine.assignSDModel, evaluates every target and checks
 * per-period values from cv(t). The default model gives Sales Revenue 7.5 and Production Cost 5 in
 * every period, hence Net Profit 2.5, while Bank Account Balance is a stock that accumulates Net
 * Profit. Other tests check error messages, how renames rewrite formulas that use a keyname, the
 * formula text helpers, and the engine's static list of models, which is shared between tests.
 */
using System.Linq;
using CymeNix.SDCEngine;
using Xunit;

namespace CymeNix.Tests
{
    public class EngineTests
    {
        static SDTargetValue target(SDModel m, string title) { return m.sdTargetValues.First(x => x.uiTitle == title); }

        /// <summary>
        /// Appends straight to the target list, bypassing addSDTargetValue, so no title is made
        /// unique; evaluated then assigns the model, which numbers and links the targets.
        /// </summary>
        static SDTargetValue addTarget(SDModel m, string title, string formula)
        {
            var v = new SDTargetValue(true, title, formula, m.T_Size, "", "auto", SDVMode.none, "");
            m.sdTargetValues.Add(v);
            return v;
        }

        /// <summary>
        /// Assignment must come first, or EvaluateAllTargets works on whichever model was assigned
        /// before.
        /// </summary>
        static SDModel evaluated(SDModel m)
        {
            SDEngine.assignSDModel(m);
            SDEngine.EvaluateAllTargets();
            return m;
        }

        [Fact]
        public void NewSDModel_EvaluatesNetProfitAndAccumulatesBankBalance()
        {
            var m = evaluated(new SDModel_New());
            var profit = target(m, "Net Profit");
            var bank = target(m, "Bank Account Balance");
            Assert.All(Enumerable.Range(0, m.T_Max + 1), t => Assert.Equal(2.5, profit.cv(t), 9));
            // The stock is a running sum of 2.5 per period: 2.5 at period 0, 5.0 at 1, 7.5 at 2.
            Assert.Equal(new[] { 2.5, 5.0, 7.5 }, new[] { bank.cv(0), bank.cv(1), bank.cv(2) });
            Assert.False(profit.hasError || bank.hasError);
        }

        [Fact]
        public void PreviousPeriodReference_ReadsStoredValues_BeyondTheRecursionLimit()
        {
            var m = new SDModel_New();
            m.T_Max = 300;  // deeper than the parser's recursion limit of 250
            // Counter reads its own previous period, and a read before period 0 gives 0, so
            // counter(0) is 1 and counter(300) is 301.
            var counter = addTarget(m, "Counter", "T_Counter[t-1] + 1");
            // Lagged reads Counter two periods back: at t=1 that is period -1, giving 0; at t=300
            // it is counter(298), which is 299, giving 2990.
            var lagged = addTarget(m, "Lagged", "T_Counter[t-2] * 10");
            evaluated(m);
            Assert.Equal(1, counter.cv(0));
            Assert.Equal(301, counter.cv(300));
            Assert.Equal(0, lagged.cv(1));     // before the start reads 0
            Assert.Equal(2990, lagged.cv(300));
            Assert.False(counter.hasError || lagged.hasError);
        }

        [Fact]
        public void CurrentPeriodIndex_ReadsTheSamePeriod()
        {
            var m = new SDModel_New();
            var v = addTarget(m, "Same", "i_SalesRevenue[t] + T_NetProfit[t] + T_NetProfit[0]");
            evaluated(m);
            // [t] reads the same period and [0] reads period 0: 7.5 sales + 2.5 profit + 2.5
            // profit.
            Assert.Equal(7.5 + 2.5 + 2.5, v.cv(10), 9);
        }

        [Theory]
        [InlineData("i_Unknown + 1", "Unknown expr")]
        [InlineData("(i_SalesRevenue + 1", "Missing closing bracket")]
        [InlineData("T_Loop + 1", "infinite Loop")]
        [InlineData("T_NetProfit[t-i_Unknown]", "Wrong usage of [t]")]
        public void FormulaErrors_EndInErrorMsg_AndLeaveOtherTargetsIntact(string formula, string message)
        {
            var m = new SDModel_New();
            // The title Loop gives the keyname T_Loop, so the third case refers to itself; each
            // failure must leave no value at period 0 while Net Profit still evaluates.
            var bad = addTarget(m, "Loop", formula);
            evaluated(m);
            Assert.Contains(message, bad.errorMsg);
            Assert.True(SDValue.isNoValue(bad.cv(0)));
            Assert.Equal(2.5, target(m, "Net Profit").cv(5), 9);
        }

        [Fact]
        public void MutualReferenceAtTheSamePeriod_ReportsTheLoop()
        {
            var m = new SDModel_New();
            var a = addTarget(m, "A", "T_B + 1");
            var b = addTarget(m, "B", "T_A + 1");
            evaluated(m);
            Assert.Contains("infinite Loop", a.errorMsg + b.errorMsg);
            Assert.True(a.hasError && b.hasError);
        }

        [Fact]
        public void Rename_RewritesFormulasAndStartValuesThatUseIt()
        {
            var m = new SDModel_New();
            var bank = (SDStockValue)target(m, "Bank Account Balance");
            // The start value refers to T_NetProfit, so the rename below must rewrite it as well
            // as the stock's formula.
            bank.assignStartValue("T_NetProfit * 2");
            evaluated(m);

            var profit = target(m, "Net Profit");
            string old_keyname = profit.keyname;
            profit.uiTitle = "Profit";
            profit.applyNewTitleAndKeynameToMathFunctions(m.ensureUniqueTitle(profit), old_keyname);
            Assert.Equal("T_Profit", bank.MathFunction);
            Assert.Equal("T_Profit * 2", bank.StartValueEquation);

            var twin = new SDTargetValue(true, "Profit", "1", m.T_Size, "", "auto", SDVMode.none, "");
            m.addSDTargetValue(twin);   // a taken title is made unique
            Assert.Equal("Profit x", twin.uiTitle);
            // Profit's own formula is untouched by its rename.
            Assert.Equal("i_SalesRevenue - i_ProductionCost", profit.MathFunction);

            SDEngine.EvaluateAllTargets();
            Assert.Equal(2.5, profit.cv(0), 9);
            Assert.Equal(7.5, bank.cv(0), 9);   // 2 * 2.5 start + 2.5 flow
        }

        [Fact]
        public void Rename_LeavesLongerKeynamesThatStartWithTheOldOne()
        {
            var m = evaluated(new SDModel_New());
            var sales = m.sdInputValues.First(x => x.uiTitle == "Sales Revenue");
            // The intermediate keyname i_Production is a prefix of i_ProductionCost; the second
            // rename must replace only the whole identifier i_Production.
            foreach (string title in new[] { "Production", "Income" })
            {
                string old_keyname = sales.keyname;
                sales.uiTitle = title;
                sales.applyNewTitleAndKeynameToMathFunctions(m.ensureUniqueTitle(sales), old_keyname);
            }
            Assert.Equal("i_Income - i_ProductionCost", target(m, "Net Profit").MathFunction);
        }

        [Fact]
        public void Rename_ToAnotherValuesTitle_LeavesThatValueInTheFormulasBothFeed()
        {
            var m = evaluated(new SDModel_New());
            var sales = m.sdInputValues.First(x => x.uiTitle == "Sales Revenue");
            string old_keyname = sales.keyname;
            sales.uiTitle = "Production Cost";
            // The title collides with Production Cost, so the renamed value gets the keyname
            // i_ProductionCostX, and Net Profit still reads both values and stays 2.5.
            sales.applyNewTitleAndKeynameToMathFunctions(m.ensureUniqueTitle(sales), old_keyname);
            var profit = target(m, "Net Profit");
            Assert.Equal("i_ProductionCostX - i_ProductionCost", profit.MathFunction);
            SDEngine.EvaluateAllTargets();
            Assert.Equal(2.5, profit.cv(0), 9);
        }

        [Fact]
        public void WindowLog_KeepsAMessageLongerThanTheWindow()
        {
            SDLogger.ClearText();
            string longMessage = new string('x', SDLogger.MaxTextWindowCapacity + 10);
            SDLogger.WriteLine(longMessage);
            // A message longer than MaxTextWindowCapacity must still end up whole at the end of
            // the window text, followed by a newline.
            Assert.EndsWith(longMessage + System.Environment.NewLine, SDLogger.DialogWindowText);
        }

        [Fact]
        public void StepTime_GoesFromTheGivenPeriodAndWrapsPastTheLast()
        {
            var m = new SDModel_New();
            // Stepping from T_Max wraps to 0; stepping from 5 gives 6 even though T was T_Max, so
            // the step counts from the given period, not from T.
            m.stepTime(m.T_Max);
            Assert.Equal(0, m.T);
            m.T = m.T_Max;
            m.stepTime(5);
            Assert.Equal(6, m.T);
        }

        [Fact]
        public void IntegrateStockValue_RecomputesTheStockFromItsNewStartValue()
        {
            var m = evaluated(new SDModel_New());
            var bank = (SDStockValue)target(m, "Bank Account Balance");
            bank.assignStartValue("100");
            bank.integrateStockValue();
            // Integration restarts from 100: period 0 is 100 + 2.5 and period 48 is 100 + 2.5 *
            // 49; the model is marked modified.
            Assert.Equal(102.5, bank.cv(0), 9);
            Assert.Equal(100 + 2.5 * 49, bank.cv(48), 9);
            Assert.True(m.isModified);
        }

        [Theory]
        [InlineData("i_NewInputValue + 1", "i_NewInputValue", true)]
        [InlineData("i_NewInputValueX + 1", "i_NewInputValue", false)]
        [InlineData("xi_NewInputValue", "i_NewInputValue", false)]
        [InlineData("T_Cost_#2 * 2", "T_Cost_#2", true)]
        [InlineData("T_Cost_#2 * 2", "T_Cost_#", false)]
        [InlineData("T_Cost_#2 * 2", "T_Cost", false)]
        [InlineData("T_A[t-1]+T_B", "T_A", true)]
        [InlineData("", "T_A", false)]
        [InlineData(null, "T_A", false)]
        public void ReferencesKeyname_MatchesWholeIdentifiersOnly(string formula, string keyname, bool expected)
        {
            // A match needs identifier boundaries on both sides: a following letter or digit, or a
            // leading letter, rejects it, '#' counts as part of the name, and a bracket or
            // operator ends it; empty or null formulas match nothing.
            Assert.Equal(expected, SDTargetValue.referencesKeyname(formula, keyname));
        }

        [Fact]
        public void FormulaNormalization_OneLineAndStoredForms()
        {
            string typed = "  i_A +\r\n\ti_B  *  2.5E-3\n";
            // NormalizeFormula collapses line breaks, tabs and runs of spaces into single spaces
            // and trims, while NormalizeBasicFormula trims only the ends and turns each line break
            // into Environment.NewLine; null gives an empty string.
            Assert.Equal("i_A + i_B * 2.5E-3", SDTargetValue.NormalizeFormula(typed));
            Assert.Equal("i_A +" + System.Environment.NewLine + "\ti_B  *  2.5E-3", SDTargetValue.NormalizeBasicFormula(typed));
            Assert.Equal("", SDTargetValue.NormalizeBasicFormula(null));
        }

        [Fact]
        public void CreateFrom_CopiesTheFormulaWithoutSharingIt()
        {
            var m = evaluated(new SDModel_New());
            var profit = target(m, "Net Profit");
            var backup = (SDTargetValue)SDValue.createFrom(profit);
            profit.MathFunction = "i_SalesRevenue";
            // The backup keeps the old formula after the original's is changed, and a stock's copy
            // keeps its stock type and formula.
            Assert.Equal("i_SalesRevenue - i_ProductionCost", backup.MathFunction);
            var stock_backup = (SDStockValue)SDValue.createFrom(target(m, "Bank Account Balance"));
            Assert.Equal("T_NetProfit", stock_backup.MathFunction);
        }

        [Fact]
        public void AssignSDModel_SizesValuesClampsTimeAndListsTheModel()
        {
            var m = new SDModel_New("Sized Model");
            m.T_Max = 12;
            m.T = 40;
            SDEngine.assignSDModel(m);
            // Assigning null leaves the current model in place; the earlier assignment clamped T
            // from 40 to T_Max 12, numbered the targets from 1 and linked Net Profit to the stock,
            // which reaches 2.5 * 13 at period 12.
            SDEngine.assignSDModel(null);
            Assert.Same(m, SDEngine.sdModel);
            Assert.Equal(12, m.T);
            Assert.Contains(m, SDEngine.sdModels);
            Assert.Equal(new[] { 1, 2 }, m.sdTargetValues.Select(x => x.index));
            Assert.Contains(target(m, "Bank Account Balance"), target(m, "Net Profit").outgoingSDTargets);
            SDEngine.EvaluateAllTargets();
            Assert.Equal(2.5 * 13, target(m, "Bank Account Balance").cv(12), 9);
        }

        [Fact]
        public void ModelList_LookupByTitleAndReplacementOfTheSameTitle()
        {
            var current = new SDModel_New("Current Model");
            SDEngine.assignSDModel(current);
            // An unknown title returns the current model rather than null.
            Assert.Same(current, SDEngine.getSDModelByTitle("No Such Model"));
            Assert.Same(current, SDEngine.sdModel);

            var first = new SDModel_New("Twin Model");
            // A model with a title already in the list replaces the listed one at the same index;
            // a title ending in " *" is treated as the same title, and none of this changes the
            // current model.
            int index = SDEngine.updateSDModelList(first);
            var twin = new SDModel_New("Twin Model");
            Assert.Equal(index, SDEngine.updateSDModelList(twin));
            Assert.Same(twin, SDEngine.getSDModelByTitle("Twin Model"));
            Assert.DoesNotContain(first, SDEngine.sdModels);
            var modified = new SDModel_New("Twin Model *");
            Assert.Equal(index, SDEngine.updateSDModelList(modified));
            Assert.Equal(index, SDEngine.updateSDModelList(twin));
            Assert.DoesNotContain(modified, SDEngine.sdModels);
            Assert.Same(current, SDEngine.sdModel);
        }
    }
}
