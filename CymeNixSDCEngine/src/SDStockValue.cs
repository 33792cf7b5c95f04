using System;

namespace CymeNix.SDCEngine
{
	/*
	 * SDStockValue accumulates its flow formula on top of its start value:
	 * S(t) = StartValue + Sum [0..t] ( flow ), so S(0) = StartValue + flow(0) and S(t) = S(t-1) + flow(t)
	 */
	[Serializable]
	public class SDStockValue : SDTargetValue
	{
		public string StartValueEquation { get; private set; }

		public SDStockValue() : base() { uiTitle = "SD Stock Value"; StartValueEquation = "0"; }
		public SDStockValue(bool i_activated, string i_title, string i_startValueEquation, string i_mathFunction, int i_timesteps, string i_unit, string i_precision, SDVMode i_mode, string i_comment)
			: base(i_activated, i_title, i_mathFunction, i_timesteps, i_unit, i_precision, i_mode, i_comment) {
			StartValueEquation = NormalizeBasicFormula(i_startValueEquation);
		}
		public override void init(SDValue sdv2) {
			base.init(sdv2);
			StartValueEquation = sdv2 is SDStockValue ? (sdv2 as SDStockValue).StartValueEquation : "0";
		}

		public void assignStartValue(string startValueEquation) {
			StartValueEquation = NormalizeBasicFormula(startValueEquation);
			if (SDEngine.sdModel != null) SDEngine.sdModel.isModified = true;
		}

		/// <summary>
		/// Recalculates the whole timeline of this stock, period by period.
		/// </summary>
		public void integrateStockValue() {
			errorMsg = "";
			for (int t = 0; t <= SDTime.T_Max; t++) {
				SDFormula.OrigKeyname = keyname;
				SDFormula.OrigCallTime = t;
				SDFormula.RecursionDepth = 1;
				assign(SDEvaluateTargetAt(t), t);
			}
		}

		protected override double evaluateAt(int t) {
			double s_before;
			if (t == 0) {
				SDFormula s0 = new SDFormula(keyname, StartValueEquation);
				s_before = s0.parse(s0.MathFunction, 0, 0);
			} else
				s_before = cv(t - 1);
			return s_before + base.evaluateAt(t);
		}
	}
}
