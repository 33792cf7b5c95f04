using System.Linq;
using CymeNix.SDCEngine;
using Xunit;

namespace CymeNix.Tests
{
    public class EngineTests
    {
        static SDTargetValue target(SDModel m, string title) { return m.sdTargetValues.First(x => x.uiTitle == title); }

        [Fact]
        public void NewSDModel_EvaluatesNetProfitAndAccumulatesBankBalance()
        {
            var m = new SDModel_New();
            SDEngine.assignSDModel(m);
            SDEngine.EvaluateAllTargets();
            var profit = target(m, "Net Profit");
            var bank = target(m, "Bank Account Balance");
            Assert.All(Enumerable.Range(0, m.T_Max + 1), t => Assert.Equal(2.5, profit.cv(t), 9));
            Assert.Equal(new[] { 2.5, 5.0, 7.5 }, new[] { bank.cv(0), bank.cv(1), bank.cv(2) });
            Assert.False(profit.hasError || bank.hasError);
        }
    }
}
