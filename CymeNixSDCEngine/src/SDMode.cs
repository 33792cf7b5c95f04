/*
 * Names the ways a value may evolve over time and converts between each mode, its display label
 * and a formula text in x, t and t_max. VModeDict supplies the labels. toString falls back to the
 * enum name, and toMode reverses either form, also accepting the trailing question mark that
 * toQString appends. functionForMode looks up the formula, and ref_time picks a reference time
 * from SDTime according to the mode.
 */
using System.Collections.Generic;

namespace CymeNix.SDCEngine
{
    public enum SDVMode  // SD value change mode
    {
        none,
        stable, // definingValue, do not change any defining value
        up,
        down,
        squared,    // evolving by x²
        exponential,    // e^x
        sqroot, // evolving by sqrt(x)
        saturated, // starting above or below 0 evolving towards stable
        bell_curved, // starting above or below 0 evolving towards stable
        trending,    // using up-down starting with x
        free_steps,  // with no correlating fct to time
        plus_catalog,  // changes increments with each step following the list of catalogs
        minus_catalog,  // changes decrements with each step following the list of catalogs
        sdpro,  // changes towards a value in dependence of tpro and times
        feedback, alt_am, alt_b, alt_by,  // detail input panel edits: feedback step, level step, increasing and decreasing anchor
    }
    public class SDMode
    {
        /// <summary>
        /// Builds a new list of VModeDict labels on each read, leaving out the catalog and sdpro
        /// modes; modes without a label never appear, and stable is listed as "===".
        /// </summary>
        public static List<string> SDVModes
        {
            get
            {
                List<string> li_ret = new List<string>();
                foreach (var k in VModeDict.Keys)
                {
                    var v = toString(k);
                    switch (k)
                    {
                        case SDVMode.none:
                        case SDVMode.plus_catalog:
                        case SDVMode.minus_catalog:
                        case SDVMode.sdpro:
                            {
                                break;
                            }
                        default:
                            {
                                li_ret.Add(v);
                                break;
                            }
                    }
                }
                return li_ret;
            }
        }

        /// <summary>
        /// Display labels; none, feedback and the alt_ modes have no entry, so toString returns
        /// their enum names and toMode maps no text to them.
        /// </summary>
        public static readonly Dictionary<SDVMode, string> VModeDict = new Dictionary<SDVMode, string>() { { SDVMode.stable, "===" }, { SDVMode.up, "up" }, { SDVMode.down, "down" }, { SDVMode.squared, "squared" }, { SDVMode.exponential, "exponential" }, { SDVMode.saturated, "saturated" }, { SDVMode.sqroot, "sqroot" }, { SDVMode.bell_curved, "bell-curved" }, { SDVMode.trending, "trending" }, { SDVMode.free_steps, "free steps" },
            { SDVMode.plus_catalog, "+ catalog" }, { SDVMode.minus_catalog, "- catalog" }, { SDVMode.sdpro, "sdpro" } };

        /// <summary>
        /// Formula texts with x as the start value and t running up to t_max: at t = t_max, up
        /// gives 2x and down gives x - x/2 = x/2, while squared at t = t_max/2 gives x + x/4. Modes
        /// without a closed form map to "0".
        /// </summary>
        protected static readonly Dictionary<SDVMode, string> VModeFctDictionary = new Dictionary<SDVMode, string>() { { SDVMode.none, "0" }, { SDVMode.stable, "x" }, { SDVMode.up, "x + x * t/t_max" }, { SDVMode.down, "x - x * t/t_max / 2" }, { SDVMode.squared, "x + x * (t*t)/(t_max*t_max)" }, { SDVMode.exponential, "x + x * 1/256 * (4^(4*t/t_max) - (t_max-t)/t_max)" }, { SDVMode.saturated, "x + x * (6/13+(13*t/t_max-6) / sqrt((24*t/t_max-12)^2+25))" }, { SDVMode.sqroot, "x + x * sqrt(t/t_max)" }, { SDVMode.bell_curved, "x + x * (e^(-1/(2*t_max)*((t-t_max/2)^2)) - e^(-t_max/8)) / (1 - e^(-t_max/8))" }, { SDVMode.trending, "x + x * (sin(9.3*t/t_max-pi/2)*e^((t_max-t)/t_max)+e) * 0.269504937874967" }
            , { SDVMode.free_steps, "0" }, { SDVMode.plus_catalog, "0" }, { SDVMode.minus_catalog, "0" }, { SDVMode.sdpro, "0" } };

        /// <summary>
        /// Compares the text first with the enum name and then with the label, case-sensitively;
        /// unmatched text, including an empty string, yields stable, and a null argument throws at
        /// EndsWith. Example: "bell-curved?" loses its "?" and matches the bell_curved label.
        /// </summary>
        public static SDVMode toMode(string i_mode_str)
        {
            SDVMode ret_val = SDVMode.stable;
            if (i_mode_str.EndsWith("?"))
            {
                i_mode_str=i_mode_str.Substring(0, i_mode_str.Length - 1);
            }
            foreach (var k in VModeDict.Keys)
            {
                if (i_mode_str == k.ToString())
                {
                    ret_val = k;
                    break;
                }
                var v = VModeDict[k];
                if(i_mode_str == v)
                {
                    ret_val = k;
                    break;
                }
            }
            return ret_val;
        }

        /// <summary>
        /// On a miss the enum name is returned, so feedback gives "feedback".
        /// </summary>
        public static string toString(SDVMode i_mode)
        {
            string ret_val = "-/-";
            if (VModeDict.TryGetValue(i_mode, out ret_val))
            {
                return ret_val;
            }
            return i_mode.ToString();
        }
        /// <summary>
        /// Swaps the "===" label for the word "stable", which toMode still maps back to the same
        /// mode.
        /// </summary>
        public static string toStringExpr(SDVMode i_mode)
        {
            string cmp = toString(i_mode);
            string ret_val = cmp;
            if (cmp == "===")
            {
                ret_val = "stable";
            }
            return ret_val;
        }
        /// <summary>
        /// Appends "?" to the label, so up gives "up?" and stable gives "stable?"; toMode strips
        /// the mark again.
        /// </summary>
        public static string toQString(SDVMode i_mode)
        {
            string cmp = toString(i_mode);
            string ret_val = cmp;
            if (cmp == "===")
            {
                ret_val = "stable?";
            }
            else
            {
                ret_val += "?";
            }
            return ret_val;
        }
        /// <summary>
        /// Returns "0" for modes missing from VModeFctDictionary, such as feedback and the alt_
        /// modes.
        /// </summary>
        public static string functionForMode(SDVMode mode)
        {
            string ret_val;
            if(VModeFctDictionary.TryGetValue(mode, out ret_val))
            {
                return ret_val;
            }
            return "0";
        }

        /// <summary>
        /// free_steps uses the current SDTime.T, bell_curved looks half of T_Max ahead but is
        /// capped at T_Max, and every other mode uses T_Max. Example: T = 30 and T_Max = 100 give
        /// 80; T = 70 gives 120, which is capped to 100.
        /// </summary>
        public static int ref_time(SDVMode mode)
        {
            int ret_val = 0;
            switch (mode)
            {
                case SDVMode.free_steps:
                    {
                        ret_val = SDTime.T;
                        break;
                    }
                case SDVMode.bell_curved:
                    {
                        ret_val = SDTime.T + SDTime.T_Max / 2;
                        if (ret_val > SDTime.T_Max)
                        {
                            ret_val = SDTime.T_Max;
                        }
                        break;
                    }
                default:
                    {
                        ret_val = SDTime.T_Max;
                        break;
                    }
            }
            return ret_val;
        }
    }

}
