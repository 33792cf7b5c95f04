using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CymeNix.SDCEngine
{
	/*
	 * SDTargetValue is a value whose timeline is calculated from its formula
	 */
	[Serializable]
	public class SDTargetValue : SDValue
	{
		public SDFormula sdFormula;                         // holds the formula text; every evaluation parses with a fresh SDFormula

		public SDTargetValue() : base() { uiTitle = "SD Target Value"; sdFormula = new SDFormula(keyname, "0"); }
		// The formula is stored directly, not through the MathFunction setter, which marks the current model modified.
		public SDTargetValue(bool i_activated, string i_title, string i_mathFunction, int i_timesteps, string i_unit, string i_precision, SDVMode i_mode, string i_comment)
			: base(i_activated, i_title, NoVal, i_timesteps, i_unit, i_precision, i_mode, i_comment) {
			sdFormula = new SDFormula(keyname, NormalizeBasicFormula(i_mathFunction));
		}
		/// <summary>
		/// The formula text is copied into an own SDFormula; an input value brings no formula and gives "0".
		/// </summary>
		public override void init(SDValue sdv2) {
			base.init(sdv2);
			sdFormula = new SDFormula(keyname, sdv2 is SDTargetValue ? (sdv2 as SDTargetValue).sdFormula.MathFunction : "0");
		}

		// MARK: formula text

		/// <summary>
		/// The formula in one line: line breaks and tabs become spaces, runs of whitespace one space.
		/// </summary>
		public static string NormalizeFormula(string formula) {
			return Regex.Replace(formula ?? "", @"\s+", " ").Trim();
		}

		/// <summary>
		/// The stored form of a formula: trimmed, with its line breaks kept as Environment.NewLine.
		/// </summary>
		public static string NormalizeBasicFormula(string formula) {
			return (formula ?? "").Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine).Trim();
		}

		/// <summary>
		/// True when the formula names the keyname as a whole identifier: "i_Cost" is not found in "i_CostX".
		/// </summary>
		public static bool referencesKeyname(string formula, string keyname) {
			if (string.IsNullOrEmpty(formula) || string.IsNullOrEmpty(keyname))
				return false;
			for (int pos = formula.IndexOf(keyname, StringComparison.Ordinal); pos >= 0; pos = formula.IndexOf(keyname, pos + 1, StringComparison.Ordinal)) {
				if (!isIdentifierAt(formula, pos - 1) && !isIdentifierAt(formula, pos + keyname.Length))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Rewrites each occurrence of keyname that referencesKeyname counts: "i_Cost" becomes
		/// new_keyname in "i_Cost * 2", but "i_CostX" stays. Callers test referencesKeyname first.
		/// </summary>
		public static string replaceKeyname(string formula, string keyname, string new_keyname) {
			StringBuilder str = new StringBuilder();
			int last = 0;
			for (int pos = formula.IndexOf(keyname, StringComparison.Ordinal); pos >= 0; pos = formula.IndexOf(keyname, pos + 1, StringComparison.Ordinal)) {
				if (pos >= last && !isIdentifierAt(formula, pos - 1) && !isIdentifierAt(formula, pos + keyname.Length)) {
					str.Append(formula, last, pos - last).Append(new_keyname);
					last = pos + keyname.Length;
				}
			}
			return str.Append(formula, last, formula.Length - last).ToString();
		}

		static bool isIdentifierAt(string str, int pos) { return hasTerminalAt(str, pos) || (pos >= 0 && pos < str.Length && str[pos] == '#'); }

		// MARK: logic

		/// <summary>
		/// Periods outside 0..T_Max read as 0. Within an evaluation started at OrigCallTime, earlier
		/// periods that already hold a value are read from the timeline instead of being evaluated again.
		/// </summary>
		public double SDEvaluateTargetAt(int t) {
			if (t < 0 || t > SDTime.T_Max)
				return 0;
			if (t < SDFormula.OrigCallTime && isValue(values[t]))
				return cv(t);
			double v = NoVal;
			try {
				v = evaluateAt(t);
			} catch (ArithmeticException e) {
				errorMsg = "ERROR at "+keyname+": "+e.Message;
			} catch (Exception e) {
				errorMsg = "ERROR at "+keyname+": "+e.Message;
			} finally {
				SDFormula.RecursionDepth--;
			}
			return cbound(v);
		}

		// x has no meaning for a target value and is passed as 0.
		protected virtual double evaluateAt(int t) {
			SDFormula f = new SDFormula(keyname, sdFormula.MathFunction);
			return f.parse(f.MathFunction, 0, t);
		}

		// MARK: tooltip text

		public override string getToolTipText() {
			StringBuilder strBuilder = new StringBuilder(Environment.NewLine);
			strBuilder.Append(getBasicToolTipText());
			strBuilder.AppendLine(keyname + " = " + MathFunctionLine);
			strBuilder.Append(getUserComment());
			return strBuilder.ToString();
		}
	}
}
