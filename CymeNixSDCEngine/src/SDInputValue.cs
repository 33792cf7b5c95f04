using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CymeNix.SDCEngine
{
	/*
	 * SDInputValue is a value with an associated timeline of values
	 */
	public class SDInputValue : SDValue
	{
        public string choiceDescriptor;                     // comma-separated choices as name-value pairs - equivalent to csv document in header

		public SDInputValue() : base() { uiTitle = "SD Input Value"; mode = SDVMode.stable; choiceDescriptor = ""; }
		public SDInputValue(bool i_activated, string i_title, double i_value, int i_timesteps, string i_unit, string i_precision, SDVMode i_mode, string i_comment)
            : base(i_activated, i_title, i_value, i_timesteps, i_unit, i_precision, i_mode, i_comment) {
			double rampPercent = 100.0;
			// Up (growing) ramps linearly to twice the start value at T_Max, down (degrowing) to half
			// of it, as their mode functions do. Value 100 with T_Max 48 gives 100, 150 at period 24
			// and 200 at 48 going up. values must hold T_Max+1 entries.
			if (i_mode != SDVMode.stable && (i_mode == SDVMode.up || i_mode == SDVMode.down))
				for (var f=0;f<=SDTime.T_Max;f++)
					values[f] = i_value * (100+(i_mode == SDVMode.down ? -rampPercent/2 : rampPercent)*f/SDTime.T_Max)/100;
			else
				clear(i_value);
		}
		public SDInputValue(bool i_activated, string i_title, string i_detailvalues, int i_timesteps, string i_unit, string i_precision, SDVMode i_mode, string i_comment)
            : base(i_activated, i_title, 0, i_timesteps, i_unit, i_precision, i_mode, i_comment) {
			// Unparseable entries become NoVal and extra entries are dropped. Missing periods
			// repeat the last given one, so "5,7" over four periods gives 5, 7, 7, 7. Split always
			// yields at least one entry, so the last index is never -1.
			string[] i_values = i_detailvalues.Split(',');
			for (var f=0;f<i_values.Length && f<values.Length;f++) {
				double f_value;
				values[f] = double.TryParse(i_values[f],out f_value) ? f_value : NoVal;
			}
  			for (var f=i_values.Length;f<values.Length;f++)
				values[f] = values[i_values.Length -1];
		}
        // for getValue denoted by geval(a_value): choiceName becomes the new title of the SDValue and its keyname; its value becomes the new value of the SDValue; the corresponding unit becomes the new unit
        public SDInputValue(bool i_activated, string i_title, double i_value, int i_timesteps, string i_unit, string i_choices, string i_precision, SDVMode i_mode, string i_comment)
            : base(i_activated, i_title, i_value, i_timesteps, i_unit, i_precision, i_mode, i_comment) {
            clear(i_value);
            choiceDescriptor = i_choices;
        }
		/// <summary>
		/// Mode is copied only from another input value; otherwise it falls back to stable.
		/// </summary>
		public override void init(SDValue sdv2) {
			base.init(sdv2);
			if (sdv2 is SDInputValue)
				mode = (sdv2 as SDInputValue).mode;
			else
				mode = SDVMode.stable;
		}

		// MARK: choices

		// Equivalent decoded choices as key-value pairs

		public Dictionary<string,double> choiceTable {
			// Entries are read as value, then name: "10, Low, 20, High" gives Low 10 and High 20.
			// A trailing unpaired entry is ignored, an unparseable value becomes 0, and a repeated
			// name throws from Dictionary.Add.
			get { 
				Dictionary<string,double> choice_table = new Dictionary<string,double> (); 
				if (string.IsNullOrEmpty(choiceDescriptor)) 
					return choice_table; 
				string[] choiceComponents = choiceDescriptor.Split(',').Select(s => s.Trim()).ToArray();
				for (var i = 0; i+1<choiceComponents.Length; i+=2) {
					double gvalue;
					Double.TryParse(choiceComponents[i],out gvalue);
					choice_table.Add(choiceComponents[i+1],gvalue);
				}
				return choice_table;
			} }

		// MARK: logic

		public void SDEvaluateModeFunction(SDVMode new_mode) {
			// Only periods from the current T onward are rewritten, with t counted from 0 there. A
			// zero start value is evaluated as 1, and 1 is subtracted from every result.
			if (new_mode == SDVMode.free_steps) return;
			double v0 = cv(SDTime.T);
			bool ov0 = false; 
			if (is_zero (v0)) { ov0 = true; v0 = 1; }
			for (var t=SDTime.T;t<=SDTime.T_Max;t++)
				values[t] = SDEvaluateInputValueAt(new_mode, v0, t - SDTime.T) - (ov0? 1 : 0);
		}

		public double SDEvaluateInputValueAt(SDVMode new_mode, double x, int t) { 
			double v = SDValue.NoVal;
		    try {
				SDFormula.RecursionDepth = 1;
		        SDFormula f = new SDFormula (keyname, SDMode.functionForMode(new_mode));
		        // x, t as fixed variables of the formula, the rest should be ignored
		        v = f.parse (f.MathFunction, x, t);
            } catch (ArithmeticException e) {
                errorMsg = "ERROR at "+keyname+": "+e.Message;
		    } catch (Exception e) {
                errorMsg = "ERROR at "+keyname+": "+e.Message;
		    }
			// Any error clears the whole timeline to NoVal, not only the evaluated period.
			if (hasError) clear (SDValue.NoVal);
            return cbound(v);
        }

		// MARK: tooltip text

		public override string getToolTipText() {
			StringBuilder strBuilder = new StringBuilder(Environment.NewLine);
            strBuilder.Append(getBasicToolTipText());
	        strBuilder.Append(getUserComment());
	        return strBuilder.ToString();
		}
	}
}
