using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace CymeNix.SDCEngine
{
    [Serializable]
    public abstract class SDValue
    {
        /// <summary>
        /// Abstract base class of SDInputValue, SDTargetValue and SDStockValue. Manage all value curve data for these inherited classes.
        /// Each of them contain an array of values, one value for each point in time until SDTime.T_Max (usually 120).
        /// </summary>

        public static char Comma = ',';
        public static char Dot = '.';

        /// <summary>
        /// Sentinel marker for an element that has no meaningful or defined value.
        /// For example if it couldn’t be evaluated because of an internal error.
        /// Note that infinity and NaN (Not A Number (e.g. division by zero)) are floating-point values,
        /// and so arithmetic operations yield no exceptions
        /// and there are special values ​​+Infinity and –Infinity,
        /// so there is an "infinity" in software as a number.
        /// This applies in the double format used in CymeNix.
        /// </summary>
        public static readonly double NoVal = double.NaN;

        /// <summary>
        /// Constant sentinel marker for minmal double value in CymeNix.
        /// Note that values equal to this minimum double and one geater than this
        /// DO NOT produce sentinel markers.
        /// </summary>
        public static readonly double MinDouble = -1e100;

        /// <summary>
        /// Constant sentinel marker for maximal double value in CymeNix.
        /// Note that values equal to this maximum double and one lesser than this
        /// DO NOT produce sentinel markers.
        /// </summary>
        public static readonly double MaxDouble = 1e100;

        public static readonly double Infinity = 2e100;

        /// <summary>
        /// Epsilon is used for double values that do not have an integer string as value.
        /// For values like (98.9999999999998 or 99.00000001) the text "99" will be produced (when based on Epsilon)
        /// Note that Epsilon must be larger than the error of 
        /// arithmetic values assigned to target values and back to their original values.
        /// </summary>
        public static readonly double Epsilon = 9e-14;

        /// <summary>
        /// We use an array for each SDElement to handle values of different points in time
        /// Since C# classes are reference containers we can even exchange this array.
        /// This is much faster than copying the whole array e.g. for creating undo or re-doing history states.
        /// </summary>

        public bool activated;
        public string uiTitle;
        public string unit;
        protected double[] values;

        /// <summary>
        /// This is a graphics-only special precision indicator string. Possible values include "auto", "1", "0.1", "0.01" and "0.001".
        /// This is a measurement value that will only be used for graphic label display and is exchanged as metadata in CSV files.
        /// The precision setting is never used for the actual arithmetic values.
        /// </summary>
        public string precision;
        public double minBound, maxBound;

        public int index;
        public SDVMode mode;
        public string commentMsg;

        public string errorMsg;

        public List<SDValue> incomingSDValues;

        public List<SDValue> outgoingSDTargets;

        public virtual double cvt { get { return cv (SDTime.T); } set { values [SDTime.T] = cbound (value); } }

        public virtual string cvtstr { get { return v2str (cv (SDTime.T)); } }

        public string keyname { get { return getKeynameFromTitle (); } }

        public string MathFunctionLine { get { return SDTargetValue.NormalizeFormula (MathFunction); } }

        public string MathFunction
        {
            get
            {
                return isInputValue ? cvtstr : (this as SDTargetValue).sdFormula.MathFunction;
            }
            set
            {
                // Input values store the parsed text at the current time only. Stable mode then
                // spreads that value over every time step.
                if (isInputValue)
                {
                    cvt = str2v (value);
                    if (mode == SDVMode.stable) // need an editable value from the MathFunction
                        clear (cvt);
                }
                else if (isTargetKind)
                {
                    (this as SDTargetValue).sdFormula.MathFunction = SDTargetValue.NormalizeBasicFormula (value);
                }
                // Any assignment marks the model as modified, even when the text is unchanged.
                SDEngine.sdModel.isModified = true;
            }
        }

        public bool hasError { get { return errorMsg != null && errorMsg.Length > 0; } }

        public string uiShortKey { get { return (isInputValue ? "[ " : "[") + getSDTypeChar () + ToSubscriptStr (index) + (isInputValue ? " ]" : "]"); } }

        public Color uiColor { get { return isInputValue ? SDEngine.sdModel.sdInputColorWheel.getColor (index) : SDEngine.sdModel.sdTargetColorWheel.getColor (index); } }

        public string uiValueType { get { return isInputValue ? "Input Value" : isTargetValue ? "Target Value" : isStockValue ? "Stock Value" : "Value"; } }

        public string sdValueType { get { return isInputValue ? "SD Input Value" : isTargetValue ? "SD Target Value" : isStockValue ? "SD Stock Value" : "SD Value"; } }

        /// <summary>
        /// Describe how this particular SD Value will be treated (numerically).
        /// The precision setting of this SD Value overrules the global one in SDModel unless it is "auto".
        /// </summary>
        public string sdNumericType { get { return sdPrecision == "1" ? "Integer" : "Float"; } }

        /// <summary>
        /// "auto" defers to the model setting and stays "auto" when there is no model.
        /// </summary>
        public string sdPrecision { get { return precision != "auto" ? precision : SDEngine.sdModel?.sdPrecision ?? "auto"; } }

        public int sdDecimals
        {
            get
            {
                return
                    precision != "auto" ?
                       precision == "1" ? 0 : precision == "0.1" ? 1 : (precision == "0.01" ? 2 : precision == "0.001" ? 3 : -1) :
                       SDEngine.sdModel?.sdDecimalDigits ?? -1;
            }
        }

        public bool isProRestrictedField { get { return SDSettings.SDProVersion == false && mode == SDVMode.sdpro; } }

        /// <summary>
        /// Catalog values are either plus or minus catalog values.
        /// </summary>
        public bool isCatalogValue { get { return isPlusCatalog || isMinusCatalog; } }

        public bool isPlusCatalog { get { return mode == SDVMode.plus_catalog; } }

        public bool isMinusCatalog { get { return mode == SDVMode.minus_catalog; } }

        public bool isInputValue { get { return this is SDInputValue; } }

        public bool isInputChoice { get { return this is SDInputValue && (this as SDInputValue).choiceDescriptor != null && (this as SDInputValue).choiceDescriptor.Length > 0; } }

        /// <summary>
        /// Target values and stock values.
        /// </summary>
        public bool isTargetKind { get { return isTargetValue || isStockValue; } }

        public bool isTargetValue { get { return this is SDTargetValue && !isStockValue; } }

        public bool isStockValue { get { return this is SDStockValue; } }

        public bool isNewSDValue { get { return isNewInputValue || isNewTargetValue || isNewStockValue || isNewCatalogValue; } }

        /// <summary>
        /// The property throws when the model is null, because the prefix is then null and
        /// StartsWith rejects a null argument.
        /// </summary>
        public bool isNewInputValue { get { return uiTitle.StartsWith (SDEngine.sdModel?.NewInputValueStr); } }

        public bool isNewTargetValue { get { return uiTitle.StartsWith (SDEngine.sdModel?.NewTargetValueStr); } }

        public bool isNewStockValue { get { return uiTitle.StartsWith (SDEngine.sdModel?.NewStockValueStr); } }

        public bool isNewCatalogValue { get { return uiTitle.StartsWith (SDEngine.sdModel?.NewCatalogValueStr); } }

        public string commentInOneLine { get { return this.commentMsg?.Trim ()?.Replace (Environment.NewLine, @"\n"); } }

        public virtual int ref_time { get { return SDMode.ref_time (mode); } }

        public virtual double ref_value { get { return cv (ref_time); } }

        public virtual double minOfValues
        {
            get
            {
                double minimum = MaxDouble;
                double value = NoVal;
                bool found = false;
                for (int t = 0; t <= SDTime.T_Max; t++)
                {
                    value = values [t];
                    if (t == 0 || value < minimum)
                    {
                        if (isValue (value))
                        {
                            minimum = value;
                            found = true;
                        }
                    }
                }
                if (!found)
                    minimum = NoVal;
                // The result passes through cbound, so a minimum below minBound is reported as
                // minBound and NoVal stays NoVal.
                return cbound (minimum);
            }
        }

        public virtual double maxOfValues
        {
            get
            {
                double maximum = MinDouble;
                double value = NoVal;
                bool found = false;
                for (int t = 0; t <= SDTime.T_Max; t++)
                {
                    value = values [t];
                    // Mirror of minOfValues: starts at MinDouble, and returns NoVal when no slot
                    // holds a real value, for example when the array was cleared to NoVal.
                    if (t == 0 || value > maximum)
                    {
                        if (isValue (value))
                        {
                            maximum = value;
                            found = true;
                        }
                    }
                }
                if (!found)
                    maximum = NoVal;
                return cbound (maximum);
            }
        }

        public SDValue()
        {
            incomingSDValues = new List<SDValue> (); 
            outgoingSDTargets = new List<SDValue> ();
            uiTitle = "New SD Value";
            unit = "";
            index = 0;
            activated = false;
            commentMsg = "";
            errorMsg = "";
            precision = "auto"; // could be "auto" for automatic and "1", "0.1", "0.01" and "0.001"
            mode = SDVMode.none;
            values = new double [SDTime.T_Size];
            minBound = MinDouble;
            maxBound = MaxDouble;
            clear (NoVal);
        }

        public SDValue(bool i_activated, string i_title, double i_value, int i_timesteps, string i_unit, string i_precision, SDVMode i_mode, string i_comment)
        {
            incomingSDValues = new List<SDValue>();
            outgoingSDTargets = new List<SDValue>();

            uiTitle = i_title;
            unit = i_unit;
            mode = i_mode;
            activated = i_activated;
            precision = i_precision; // could be "auto" for automatic and "1", "0.1", "0.01" and "0.001"
            if (string.IsNullOrWhiteSpace(precision))
                precision = "auto";
            index = 0;
            errorMsg = "";
            setUserComment(i_comment);
            values = new double [i_timesteps];
            minBound = MinDouble;
            maxBound = MaxDouble;
            clear (i_value);
        }

        /// <summary>
        /// Factory function to preserve structures when creating persistent container classes.
        /// </summary>
        /// <param name="sdv2"> SD value to inherit structure from</param>
        public static SDValue createFrom(SDValue sdv2)
        {
            SDValue sdv;

            if (!sdv2.isInputValue)
                if (!sdv2.isTargetValue)
                    sdv = new SDStockValue ();
                else
                    sdv = new SDTargetValue ();
            else
                sdv = new SDInputValue ();
            sdv.init (sdv2);
            return sdv;
        }

        public virtual void init(SDValue sdv2)
        {
            activated = sdv2.activated;
            uiTitle = sdv2.uiTitle;
            unit = sdv2.unit;
            precision = sdv2.precision; // could be "auto" for automatic and "1", "0.1", "0.01" and "0.001"
            index = sdv2.index;
            mode = sdv2.mode;
            minBound = sdv2.minBound;
            maxBound = sdv2.maxBound;
            commentMsg = sdv2.commentMsg;
            errorMsg = sdv2.errorMsg;
            // The link lists are shared by reference with sdv2, not copied, so adding a link
            // through either object shows in both.
            incomingSDValues = sdv2.incomingSDValues;
            outgoingSDTargets = sdv2.outgoingSDTargets;
            // The array is reused when lengths match and reallocated at SDTime.T_Size otherwise,
            // but the copy loop runs to T_Max, so a source shorter than T_Max + 1 would throw.
            if (values == null || values.Length != sdv2.values.Length)
                values = new double [SDTime.T_Size];
            for (int t = 0; t <= SDTime.T_Max; t++)
                values [t] = sdv2.cv (t);
        }

        /// <summary>
        /// Clear this value to the start value (default start value is NoVal). All points in time will be assigned to the same v start value.
        /// </summary>
        public virtual void clear(double v = double.NaN)
        {
            if (v < minBound) v = minBound;
            if (v > maxBound) v = maxBound;
            for (int e = 0; e < values.Length; e++)
                values [e] = v;
            errorMsg = "";
        }

        /// <summary>
        /// Clear this value to the start value from the specified point in time on. All subsequent points in time will be erased.
        /// cv(t') = v for all t' &gt;= t
        /// </summary>
        public void clearFrom(double v, int t)
        {
            if (v < minBound) v = minBound;
            if (v > maxBound) v = maxBound;
            for (int e = t; e < values.Length; e++)
                values [e] = v;
            errorMsg = "";
        }

        public bool hasIncomingInput()
        {
            foreach (var incomingValue in incomingSDValues)
            {
                if (incomingValue.isInputValue)
                    return true;
            }
            return false;
        }

        public bool hasIncomingTarget()
        {
            foreach (var incomingValue in incomingSDValues)
            {
                if (incomingValue.isTargetKind)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Times outside 0..T_Max read as 0, not NoVal, so callers asking one step before the start
        /// get a numeric zero. Every read is clamped to the current bounds, so narrowing minBound
        /// or maxBound changes what is read without rewriting the stored array.
        /// </summary>
        public virtual double cv(int t)
        {
            if (t < 0 || t > SDTime.T_Max)
                return 0;
            return cbound (values [t]);
        }

        public string cvstr(int t)
        {
            return v2str (cv (t));
        }

        /// <summary>
        /// Contrains the double value to its allowed boundaries.
        /// </summary>
        /// <param name="v">double value to constrain to its boundaries</param>
        /// <returns>constrained value</returns>
        public double cbound(double v)
        {
            if (!isValue (v))
                return NoVal;
            return Math.Min (Math.Max (v, minBound), maxBound);
        }

        /// <summary>
        /// Uses tolerant comparison, so a value within Epsilon of a bound counts as being at that
        /// bound.
        /// </summary>
        public bool cvatbound() { return equals (cvt, minBound) || equals (cvt, maxBound); }

        /// <summary>
        /// Writes without a range check on t; an index outside the array throws, unlike cv, which
        /// returns 0.
        /// </summary>
        public double assign(double v, int t) { return values [t] = cbound (v); }

        /// <summary>
        /// A copy of every period as stored, unbounded and independent of the current model's
        /// T_Max, so a model that is not the current one can be saved.
        /// </summary>
        public double[] getValues() { return (double[]) values.Clone (); }

        public string getSDTypeChar()
        {
            return
                isCatalogValue ? "c" :
                    isInputValue ? "i" :
                        isTargetValue ? "T" :
                            isStockValue ? "S" : "%";
        }

        public static bool isValidKeynamePrefix(string word)
        {
            return word.StartsWith ("i_") || word.StartsWith ("T_") || word.StartsWith ("S_");
        }

        public static bool hasTerminalAt(string str, int pos) { return (pos >= 0 && pos < str.Length) ? isTerminalChar (str [pos]) : false; }

        public static bool isTerminalChar(char ch) { return (ch == '_') || char.IsLetterOrDigit (ch); }

        /// <summary>
        /// Folds line breaks, both real and written as the literal text "\n", plus tabs and
        /// backslashes into underscores, then collapses runs of underscores. This is done in a
        /// single pass, so a run longer than eight can leave doubled underscores.
        /// </summary>
        public static string toTerminalString(string t_keyname)
        {
            if (string.IsNullOrWhiteSpace (t_keyname))
                return "";
            t_keyname = t_keyname.Trim (); // remove leading and trailing whitespace
            t_keyname = t_keyname.Replace (Environment.NewLine, "_"); // multi-line windows text
            t_keyname = t_keyname.Replace ("\r\n", "_").Replace ("\n", "_").Replace (@"\r\n", @"_").Replace (@"\r", @"_").Replace (@"\n", @"_"); // multi-line old-style text
            t_keyname = t_keyname.Replace ("\t", "_").Replace (@"\t", "_").Replace (@"\\", "_").Replace (@"\", "_"); // remove invalid linux and osx tabs and escapes
            t_keyname = t_keyname.Replace ("_____", "_").Replace ("____", "_").Replace ("___", "_").Replace ("__", "_"); // remove invalid multiple underbars
            return t_keyname;
        }

        /// <summary>
        /// Builds the key from the type letter and the title in PascalCase. For example the input
        /// title "birth rate-total" gives "i_BirthRateTotal". Spaces, '-' and '_' only start a new
        /// capital letter, and other punctuation is dropped.
        /// </summary>
        public string getKeynameFromTitle()
        {
            StringBuilder keyname = new StringBuilder (64);
            keyname.Append (getSDTypeChar () + "_");
            bool capitalize = true;
            for (int idx = 0; idx < uiTitle.Length; idx++)
            {
                var ch = uiTitle [idx];
                if (Char.IsWhiteSpace (ch) || ch == '-' || ch == '_')
                {
                    // skip over and remember
                    capitalize = true;
                }
                else if (ch == '#')
                {
                    // A " #" in the title becomes "_#", so a title like "Cost #2" gives
                    // "T_Cost_#2". This is done only for the first '#', because later ones are
                    // found already in the builder.
                    if (idx > 0 && uiTitle [idx - 1] == ' ' && !keyname.ToString ().Contains ("_#")) keyname.Append ('_'); // little helper to bring back the required "_#" format for occurence numbering
                    keyname.Append (ch);
                }
                else if (Char.IsLetterOrDigit (ch))
                {
                    if (capitalize)
                    {
                        keyname.Append (ch.ToString ().ToUpper ());
                        capitalize = false;
                    }
                    else
                        keyname.Append (ch);
                }
            }

            return keyname.ToString ();
        }

        /// <summary>
        /// Handles 0..9999. A negative value or 10000 and above indexes outside the digit table and
        /// throws.
        /// </summary>
        public static string ToSubscriptStr(int i_value)
        {
            string [] idx_ltr = { "₀", "₁", "₂", "₃", "₄", "₅", "₆", "₇", "₈", "₉" };
            string k = ((i_value >= 1000) ? idx_ltr [i_value / 1000] : "");
            string h = (i_value >= 100) ? idx_ltr [(i_value % 1000) / 100] : "";
            string t = (i_value >= 10) ? idx_ltr [(i_value % 100) / 10] : "";
            string u = idx_ltr [i_value % 10];
            return k + h + t + u;
        }

        public static string ToSuperscriptStr(int i_value)
        {
            string [] idx_ltr = { "⁰", "¹", "²", "³", "⁴", "⁵", "⁶", "⁷", "⁸", "⁹" };
            string mi = (Math.Sign (i_value) < 0) ? "⁻" : "";
            i_value = Math.Abs (i_value);
            string k = ((i_value >= 1000) ? idx_ltr [i_value / 1000] : "");
            string h = (i_value >= 100) ? idx_ltr [(i_value % 1000) / 100] : "";
            string t = (i_value >= 10) ? idx_ltr [(i_value % 100) / 10] : "";
            string u = idx_ltr [i_value % 10];
            return mi + k + h + t + u;
        }

        ///<summary>Line breaks, also those encoded as '\n', are normalized to Environment.NewLine</summary>
        public string setUserComment(string i_comment)
        {
            // Throws when i_comment is null. The result always ends with one Environment.NewLine,
            // and the literal text "\n" becomes a real line break.
            commentMsg = i_comment.Replace ("\r\n", "\n").Replace (@"\n", "\n").Replace ("\n", Environment.NewLine).Trim () + Environment.NewLine;
            return commentMsg;
        }

        /// <summary>
        /// Resizes to t_max + 1 slots. Existing slots are kept, and new slots repeat the last old
        /// value, for example old length 3 holding {1, 2, 5} resized to t_max 4 gives {1, 2, 5, 5,
        /// 5}.
        /// </summary>
        public virtual void recreateValueArray(int t_max)
        {
            int t_array_size = values.Length;
            double [] old_values = values;
            values = new double [t_max + 1];
            for (int t = 0; t <= t_max; t++)
                values [t] = (t < t_array_size) ? old_values [t] : old_values [t_array_size - 1];
        }

        #region value strings

        /// <summary>
        /// Parses user text into a double. A suffix scales the number: "2,5k" gives 2500, "3 M"
        /// gives 3e6 and "1.2bn" gives 1.2e9. Only the first matching suffix applies, in the order
        /// k, M, bn.
        /// </summary>
        public static double str2v(string v_str)
        {
            double ret_val = NoVal;
            double factor = 1.0;
            // The comma becomes a dot before parsing, so a comma is always read as a decimal mark
            // and never as a thousands separator.
            v_str = v_str.Replace (Comma, Dot); // if locale number format is not dot, we adapt the string (else Parse will fail with doubles and exponential numbers)

            if (v_str.Contains ('k'))
            {
                v_str = v_str.Replace ("k", "");
                factor = 1000;
            }
            else if (v_str.Contains ('M'))
            {
                v_str = v_str.Replace (" M ", "").Replace (" M", "").Replace ("M", "");
                factor = 1e6;
            }
            else if (v_str.Contains ("bn"))
            {
                v_str = v_str.Replace (" bn", "").Replace ("bn", "");
                factor = 1e9;
            }

            // All spaces are removed, so digit groups like "1 234 567" written by v2str parse back
            // as one number.
            v_str = v_str.Replace ("   ", "").Replace ("  ", "").Replace (" ", ""); // replace 3, 2 or 1 whitespaces by none
            bool ok = Double.TryParse (v_str, out ret_val);

            // "-oo", "+oo" and "oo" are matched after the spaces are gone, so "- oo" and "+ oo",
            // the forms v2str writes for the bounds, come back as MinDouble and MaxDouble.
            if (v_str == "-oo")
            {
                ret_val = MinDouble;
                ok = true;
            }
            else if (v_str == "+oo" || v_str == "oo")
            {
                ret_val = MaxDouble;
                ok = true;
            }
            else
            {
                // The factor only scales a number that parsed; a failed parse returns NoVal.
                if (factor >= 10)
                    ret_val *= factor;
            }
            if (ok)
                return ret_val;
            return NoVal;
        }

        public string v2StringSequence()
        {
            StringBuilder sb = new StringBuilder (256);
            // Writes T_Max + 1 entries separated by ", ", with the last one outside the loop so
            // there is no trailing separator.
            for (int t = 0; t < SDTime.T_Max; t++)
            {
                sb.Append (v2Strg7 (cv (t)) + ", ");
            }
            sb.Append (v2Strg7 (cv (SDTime.T_Max)));
            return sb.ToString ();
        }

        public static string v2Strg7(double v)
        {
            return isNoValue (v) ? "-/-" : v.ToString ("g7");
        }

        /// <summary>
        /// Formats for the UI. The number of decimals follows sdDecimals, and -1 ("auto") falls to
        /// the default branch of each band. Each band is chosen with is_less_than, so a value
        /// within Epsilon of a band limit goes to the higher band.
        /// </summary>
        public string v2str(double v)
        {
            string ret_val = "";
            double abs = Math.Abs (v);
            if (isProRestrictedField)
                ret_val = "[Pro Version]";
            else if (isNoValue (v))
                ret_val = "-/-";
            else if (is_MinDouble (v))
                ret_val = "- oo";
            else if (is_MaxDouble (v))
                ret_val = "+ oo";
            else if (equals (v, 0))
                ret_val = "0";
            else if (is_less_than (abs, 1e-8))
                ret_val = (sdDecimals == 2) ? v.ToString ("g3").Replace ("e-0", " e-") : v.ToString ("g4").Replace ("e-0", " e-");
            else if (is_less_than (abs, 1e-6))
                ret_val = (sdDecimals == 0) ? v.ToString ("0") :
                                (sdDecimals == 1) ? v.ToString ("0.0") :
                                (sdDecimals == 2) ? v.ToString ("0.000 000 000") :
                                (sdDecimals == 3) ? v.ToString ("0.000 000 000") :
                                v.ToString ("0.000 000 000");
            else if (is_less_than (abs, 1e-3))
                ret_val = (sdDecimals == 0) ? v.ToString ("0") :
                                (sdDecimals == 1) ? v.ToString ("0.0") :
                                (sdDecimals == 2) ? v.ToString ("0.000 000") :
                                (sdDecimals == 3) ? v.ToString ("0.000 000") :
                                v.ToString ("0.000 000");
            else if (is_less_than (abs, 1e-2))
                ret_val = (sdDecimals == 0) ? v.ToString ("0") :
                                (sdDecimals == 1) ? v.ToString ("0.0") :
                                (sdDecimals == 2) ? v.ToString ("0.000") :
                                (sdDecimals == 3) ? v.ToString ("0.000") :
                                v.ToString ("0.000") ;
            else if (is_less_than (abs, 1e-1))
                ret_val = (sdDecimals == 0) ? v.ToString ("0") :
                                (sdDecimals == 1) ? v.ToString ("0.0") :
                                (sdDecimals == 2) ? v.ToString ("0.00") :
                                (sdDecimals == 3) ? v.ToString ("0.000") :
                                v.ToString ("0.00");
            else if (is_less_than (abs, 1))
                ret_val = (sdDecimals == 0) ? v.ToString ("0") :
                                (sdDecimals == 1) ? v.ToString ("0.0") :
                                (sdDecimals == 2) ? v.ToString ("0.00") :
                                (sdDecimals == 3) ? v.ToString ("0.000") :
                                v.ToString ("0.00");
            else if (is_less_than (abs, 10))
                ret_val = (sdDecimals == 0) ? v.ToString ("0") :
                                (sdDecimals == 1) ? v.ToString ("0.0") :
                                (sdDecimals == 2) ? v.ToString ("0.00") :
                                (sdDecimals == 3) ? v.ToString ("0.000") :
                                v.ToString ("0.00");
            else if (is_less_than (abs, 1000))
                ret_val = (sdDecimals == 0) ? v.ToString ("##0") :
                                (sdDecimals == 1) ? v.ToString ("##0.0") :
                                (sdDecimals == 2) ? v.ToString ("##0.00") :
                                (sdDecimals == 3) ? v.ToString ("##0.000") :
                                v.ToString ("##0.00");
            else if (is_less_than (abs, 100000000))
                ret_val = (sdDecimals == 0) ? v.ToString ("# ### ##0") :
                                (sdDecimals == 1) ? v.ToString ("# ### ##0.0") :
                                (sdDecimals == 2) ? v.ToString ("# ### ##0.00") :
                                (sdDecimals == 3) ? v.ToString ("# ### ##0.000") :
                                v.ToString ("# ### ##0");
            else if (is_less_than (abs, 100000000000))
                ret_val = (v / 1000000).ToString ("### ### ### ##0.0") + " M ";
            else if (is_less_than (abs, 1000000000000000))
                ret_val = (v / 1000000000).ToString ("### ### ### ##0.0") + " bn";
            else if (is_less_than (abs, 1000000000000000000))
                ret_val = v2str (v / 1000000000000000) + " e15";
            else if (is_less_than (abs, 1e21))
                ret_val = v2str (v / 1000000000000000000) + " e18";
            else
                ret_val = v.ToString ("g4").Replace ("e+", "e").Replace ("e", " e");

            // separate the minus sign from the digits
            if (ret_val.StartsWith ("-") && !ret_val.StartsWith ("- "))
                ret_val = "- " + ret_val.Substring (1);
            ret_val = ret_val.Trim ();
            return ret_val;
        }

        /// <summary>
        /// Static, so it ignores the precision setting and the Pro restriction, and it needs no
        /// instance or model. The output is shorter: 1.5e6 gives "1.50M".
        /// </summary>
        public static string v2gfxstr(double v)
        {
            // simplified and more robust version of v2str() that can be used anywhere
            string ret_val = "";
            double abs = Math.Abs (v);
            if (isNoValue (v))
                ret_val = "-/-";
            else if (equals (v, 0))
                ret_val = "0";
            else if (is_less_than (abs, 1e-3))
                ret_val = v.ToString ("g4").Replace ("e-0", "e-");
            else if (is_less_than (abs, 1e-2))
                ret_val = v.ToString ("0.00#");
            else if (is_less_than (abs, 1e-1))
                ret_val = v.ToString ("0.00");
            else if (is_less_than (abs, 1))
                ret_val = v.ToString ("0.0");
            else if (is_less_than (abs, 10))
                ret_val = v.ToString ("0.0");
            else if (is_less_than (abs, 1e6))
                ret_val = v.ToString ("0");
            else if (is_less_than (abs, 1e9))
                ret_val = (v / 1000000).ToString ("0.00") + "M";
            else if (is_less_than (abs, 1e12))
                ret_val = (v / 1000000000).ToString ("0.00") + "bn";
            else
                ret_val = v.ToString ("g4").Replace ("e+0", "e").Replace ("e+", "e");
            ret_val = ret_val.Trim ();
            return ret_val;
        }

        #endregion value strings

        /// <summary>
        /// Valid means finite and inside ±1e100, both ends included. NaN fails every comparison and
        /// so is never a value.
        /// </summary>
        public static bool isValue(double v)
        {
            return v >= MinDouble && v <= MaxDouble && !double.IsInfinity (v) && !double.IsNaN (v);
        }

        /// <summary>
        /// Exact complement of isValue. Infinity (2e100) counts as no value here too.
        /// </summary>
        public static bool isNoValue(double v)
        {
            return v < MinDouble || v > MaxDouble || double.IsInfinity (v) || double.IsNaN (v);
        }

        /// <summary>
        /// This static value comparison function provides mathematical and numeric comparisons of values in CymeNix.
        /// Do not use the (==) operator to compare values.
        /// </summary>
        /// <param name="v1">double value to compare v2 with</param>
        /// <param name="v2">double value to compare v1 with</param>
        /// <returns>TRUE if v1 and v2 are equal</returns>
        public static bool equals(double v1, double v2)
        {
            if (isNoValue (v1) || isNoValue (v2))
                return false;

            if (v1 == v2) // usually incorrect for doubles
                return true;

            // Any two values below Epsilon in magnitude are equal, including opposite signs such
            // as 1e-14 and -5e-14, because this runs before the sign test.
            if (Math.Abs (v1) < Epsilon && Math.Abs (v2) < Epsilon)
                return true;

            if (Math.Sign (v1) != Math.Sign (v2)) // if both are opposite sign we can stop at this point
                return false;

            double abs1 = Math.Abs(v1);
            double abs2 = Math.Abs(v2);

            // The absolute test handles small values, and the relative test handles large ones.
            // For example 1e15 and 1e15+0.1 differ by 0.1, which fails the absolute test, but
            // their ratio is within Epsilon of 1, so they count as equal.
            if (Math.Abs(abs1 - abs2) < Epsilon)
                return true;

            if (Math.Abs(abs1 / abs2 - 1.0) < Epsilon && Math.Abs(abs2 / abs1 - 1.0) < Epsilon)
                return true;

            return false;
        }

        public static bool neq(double v1, double v2)
        {
            return !equals (v1, v2);
        }

        public static bool is_zero(double v1)
        {
            if (isNoValue (v1))
                return false;

            // The boundary is inclusive (<=), unlike the strict < used in equals.
            if (Math.Abs (v1) <= Epsilon)
                return true;

            return false;
        }

        /// <summary>
        /// The result is false when both values have the same sign and lie within Epsilon of each
        /// other, so a near-equal pair is neither less nor greater. There is no NoVal check, so NaN
        /// gives false.
        /// </summary>
        public static bool is_less_than(double v1, double v2)
        {
            double abs1 = Math.Abs (v1);
            double abs2 = Math.Abs (v2);

            if (Math.Sign (v1) == Math.Sign (v2) && Math.Abs (abs1 - abs2) < Epsilon)
                return false;

            return v1 < v2;
        }

        public static bool is_less_or_equal(double v1, double v2)
        {
            return is_less_than (v1, v2) || equals (v1, v2);
        }

        public static bool is_greater_than(double v1, double v2)
        {
            double abs1 = Math.Abs (v1);
            double abs2 = Math.Abs (v2);

            if (Math.Sign (v1) == Math.Sign (v2) && Math.Abs (abs1 - abs2) < Epsilon)
                return false;

            return v1 > v2;
        }

        public static bool is_greater_or_equal(double v1, double v2)
        {
            return is_greater_than (v1, v2) || equals (v1, v2);
        }

        public static bool is_MinDouble(double v1) { return equals (v1, MinDouble); }

        public static bool is_MaxDouble(double v1) { return equals (v1, MaxDouble); }

        public static string getDateString (DateTime date)
        {
            return date.Year.ToString ("0000") + "." + date.Month.ToString ("00") + "." + date.Day.ToString ("00");
        }

        public virtual string getToolTipText ()
        {
            return getBasicToolTipText ();
        }

        public virtual string getBasicToolTipText ()
        {
            StringBuilder toolTip = new StringBuilder ();
            if (!isCatalogValue)
                toolTip.AppendLine (getIncomingOutgoingToolTipText ());

            toolTip.AppendLine ("Title: \t" + uiTitle + "  (" + (isCatalogValue ? "Catalog Value" : unit) + ")");
            toolTip.AppendLine ("Key:   \t" + uiShortKey + " = " + keyname);
            toolTip.AppendLine ("Color: \t" + SDColorWheel.NameOf (uiColor));
            toolTip.AppendLine ("Date:  \t" + SDTime.getCurrDateString (SDTime.T) + "  ->  t = [" + SDTime.T.ToString () + "]");
            toolTip.AppendLine ("Value: \t" + keyname + "[" + SDTime.T.ToString () + "] = " + cvtstr + " " + unit + (isStockValue ? "      StartValue S₀:  " + (this as SDStockValue).StartValueEquation : "") +
                (is_MinDouble (minBound) && is_MaxDouble (maxBound) ? "" : "      MinValue:  " + v2str (minBound) + "      MaxValue:  " + v2str (maxBound)) + (isCatalogValue ? "  (Catalog)" : ""));
            toolTip.AppendLine ();
            if (isCatalogValue)
            {
                toolTip.AppendLine ("Catalog Values are used to group Parameter regions, so to separate them from each other.");
                toolTip.AppendLine ();
            }
            return toolTip.ToString ();
        }

        public string getIncomingOutgoingToolTipText()
        {
            string incomings = limitStr(getIncomingValuesToolTipText(), multiline: false);
            string outgoings = limitStr(getOutgoingTargetsToolTipText(), multiline: false);
            return outgoings + incomings;
        }

        public string getIncomingValuesToolTipText()
        {
            StringBuilder incomings = new StringBuilder (64);
            if (incomingSDValues.Count > 0)
            {
                incomings.Append ("-> incoming:   ");
                if (SDSettings.showValueIndices)
                {
                    for (int i = 0; i < incomingSDValues.Count; i++)
                    {
                        incomings.Append (incomingSDValues [i].uiShortKey);
                        if (i < incomingSDValues.Count - 1)
                            incomings.Append(", ");
                    }
                    incomings.Append (" :  ");
                }
                for (int i = 0; i < incomingSDValues.Count; i++)
                {
                    // Stops adding names once the text passes 160 characters. limitStr later caps
                    // the line at about 200 characters.
                    if (incomings.Length < 160)
                        incomings.Append (incomingSDValues [i].keyname);
                    else
                    {
                        incomings.AppendLine("...");
                        break;
                    }
                    if (i < incomingSDValues.Count - 1)
                        incomings.Append(",  ");
                    else
                        incomings.AppendLine ();
                }
            }
            return incomings.ToString ();
        }

        public string getOutgoingTargetsToolTipText()
        {
            StringBuilder outgoings = new StringBuilder (64);
            if (outgoingSDTargets.Count > 0)
            {
                outgoings.Append ("outgoing:  ->  ");
                if (SDSettings.showValueIndices)
                {
                    for (int i = 0; i < outgoingSDTargets.Count; i++)
                    {
                        outgoings.Append (outgoingSDTargets [i].uiShortKey);
                        if (i < outgoingSDTargets.Count - 1)
                            outgoings.Append (", ");
                    }
                    outgoings.Append (" :  ");
                }
                for (int i = 0; i < outgoingSDTargets.Count; i++)
                {
                    if (outgoings.Length < 160)
                        outgoings.Append (outgoingSDTargets [i].keyname);
                    else
                    {
                        outgoings.AppendLine ("...");
                        break;
                    }
                    if (i < outgoingSDTargets.Count - 1)
                        outgoings.Append (",  ");
                    else
                        outgoings.AppendLine ();
                }
            }
            else if (isInputValue)
            {
                outgoings.AppendLine ("-> Unused Input Value:  " + keyname);
            }
            else if (isTargetValue)
            {
                if (incomingSDValues.Count == 0)
                    outgoings.AppendLine ("-> Unused Target Value:  " + keyname);
                else
                    outgoings.AppendLine ("Final Result:  -> " + keyname);
            }
            else if (isStockValue)
            {
                if (incomingSDValues.Count == 0)
                    outgoings.AppendLine ("-> Unused Stock Value:  " + keyname);
                else
                    outgoings.AppendLine ("Final Result:  -> " + keyname);
            }
            return outgoings.ToString ();
        }

        /// <summary>
        /// The overload below breaks text longer than 200 characters at a whitespace, ',', '+', '-'
        /// or '(' found in the last 31 characters before that limit; if none is found, it cuts at
        /// character 168 or 169.
        /// </summary>
        public string limitStr(string orig_str)
        {
            return limitStr(orig_str, multiline: true);
        }

        // break comment and error into lines nicely
        public string limitStr(string orig_str, bool multiline)
        {
            string new_str = orig_str;
            int max_length = 200;
            if (orig_str.Length > max_length)
            {
                int last_char = max_length;
                last_char--;
                for (; last_char > max_length - 32; last_char--)
                {
                    char ch = orig_str [last_char];
                    if (Char.IsWhiteSpace (ch) || ch == ',' || ch == '+' || ch == '-' || ch == '(') break;
                }
                if (multiline)
                {
                    // The second line holds at most 200 more characters, and " ..." marks the rest
                    // as dropped. The text is never split into more than two lines.
                    new_str = orig_str.Substring (0, last_char + 1) + Environment.NewLine + "        " + orig_str.Substring (last_char + 1, Math.Min (orig_str.Length - last_char - 1, max_length));
                    if (orig_str.Length - last_char - 1 > max_length)
                        new_str += " ...";
                }
                else
                {
                    new_str = orig_str.Substring (0, last_char + 1) + " ...";
                }
            }
            // The trailing newline is kept, so tooltip sections built by joining these strings
            // stay on separate lines.
            if (orig_str.EndsWith (Environment.NewLine) && !new_str.EndsWith (Environment.NewLine))
                new_str += Environment.NewLine;
            return new_str;
        }

        /// <summary>
        /// This function is used for communicating with SD Engine users, e.g. in tooltips. It looks up comment of value as well as possible mathematic errors.
        /// </summary>
        public string getUserComment()
        {
            // note comment is always appended with terminating Environment.NewLine
            string all_comments = commentMsg.Trim() + Environment.NewLine;

            if (hasError)
            {
                all_comments = (all_comments.Any() ? all_comments + Environment.NewLine : "") +
                    errorMsg + Environment.NewLine;
            }
            else if (SDSettings.SDFreewareMode && index > 12)
            {
                // Free and Shareware notes are skipped when there is an error. Text already ending
                // in CRLF gets no extra blank line.
                all_comments = (all_comments.Any() && !all_comments.EndsWith("\r\n") ? all_comments + Environment.NewLine : "") +
                    "Note: in the Free Version, Formula Editing will be limited to the Top 12 " + sdValueType + "s." + Environment.NewLine;
            }
            else if (SDSettings.SDSharewareMode && index > 24)
            {
                all_comments = (all_comments.Any() && !all_comments.EndsWith ("\r\n") ? all_comments + Environment.NewLine : "") +
                    "Note: in the Shareware Version, Formula Editing will be limited to the Top 32 " + sdValueType + "s." + Environment.NewLine;
            }

            if (mode == SDVMode.sdpro)
            {
                // The Pro note is added in every branch, even when errorMsg is set.
                all_comments = (string.IsNullOrWhiteSpace (all_comments) ? "" : all_comments + Environment.NewLine) +
                "[Pro Version]:  Availability of this field is limited to the Professional Version of CymeNix:" + Environment.NewLine +
                "[Pro Version]:  That's Perfect Desire, Small Business Developments, Key Account Manager and all Windows 10 Store Apps." +
                Environment.NewLine + Environment.NewLine;
            }
            return all_comments;
        }

        /// <summary>
        /// This function throughout replaces any forms of the old_keyname in the keyname of this SD Value object. So outgoing target formulas and stock value math functions are updated.
        /// </summary>
        public void applyNewTitleAndKeynameToMathFunctions(string new_title, string old_keyname)
        {
            uiTitle = new_title;
            // keyname is recomputed from uiTitle, so the title must be set before this line to get
            // the new key.
            string new_keyname = keyname; // keyname created here depends on new title string! That is why keyname cannot be altered.
            if (new_keyname != old_keyname)
            {
                foreach (var otgt in outgoingSDTargets)
                {
                    if(SDTargetValue.referencesKeyname(otgt.MathFunction,old_keyname))
                        otgt.MathFunction = SDTargetValue.replaceKeyname(otgt.MathFunction, old_keyname, new_keyname);
                }

                // Stock values also get their start value equation updated, which is separate from
                // their MathFunction.
                var toutg = outgoingSDTargets.FindAll (x => x.isStockValue);
                foreach (var otgt in toutg)
                {
                    if (SDTargetValue.referencesKeyname(( otgt as SDStockValue).StartValueEquation, old_keyname))
                        (otgt as SDStockValue).assignStartValue(SDTargetValue.replaceKeyname((otgt as SDStockValue).StartValueEquation, old_keyname, new_keyname));
                }
            }
            else if (SDTargetValue.referencesKeyname (MathFunction, "i_NewInputValue"))
            {
                foreach (var sdv in incomingSDValues)
                {
                    if (sdv.keyname == "i_NewInputValue")
                    {
                        // Appending " x" changes the placeholder's keyname, for example
                        // "i_NewInputValue" becomes "i_NewInputValueX", and the formula is then
                        // rewritten to use that name.
                        sdv.uiTitle += " x"; // increment
                        MathFunction = MathFunction.Replace ("i_NewInputValue", sdv.keyname);
                    }
                }
            }
            else if (SDTargetValue.referencesKeyname(MathFunction, "T_NewTargetValue"))
            {
                foreach (var sdv in incomingSDValues)
                {
                    if (sdv.keyname == "T_NewTargetValue")
                    {
                        sdv.uiTitle += " x"; // increment
                        MathFunction = MathFunction.Replace("T_NewTargetValue", sdv.keyname);
                    }
                }
            }
        }
    }
}
