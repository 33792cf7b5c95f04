/*
 * Evaluates formulas over double using fixed tables of functions, operators, comparators and
 * constants. Its constructor points the inherited lookup fields at these static tables, so every
 * instance parses the same language. Parsing itself is inherited; the static RecursionDepth and
 * RecursionLimit here bound the nesting of target lookups made while parsing.
 */
using System;
namespace CymeNix.SDCEngine
{
    public class SDFormula : SDFctParser<double>
    {
        /// <summary>
        /// A default instance owned by "none" with the formula "0".
        /// </summary>
        public SDFormula() : this("none", "0") { }

        /// <summary>
        /// Stores the owner's name for error messages and the text; parse takes the text as an
        /// argument again and overwrites MathFunction.
        /// </summary>
        public SDFormula(string target_keyname, string math_fct)
        {
            TargetKeyname = target_keyname;
            MathFunction = math_fct;
            functionList = Functions; constantList = Constants; operatorList = Operators; comparatorList = Comparators;
            maxOpPriority = 4;
        }

        /// <summary>
        /// Built once on first access and then reused; aliases such as ifpos appear as separate
        /// names.
        /// </summary>
        public static string[] FunctionNames
        {
            get
            {
                if (_functionNames == null)
                {
                    _functionNames = new string[Functions.Length];
                    for (int i = 0; i < Functions.Length; i++) { _functionNames[i] = Functions[i].fctName; }
                }
                return _functionNames;
            }
        }

        /// <summary>
        /// '+' and '-' appear twice each, once for the unary and once for the binary entry.
        /// </summary>
        public static string[] OperatorNames
        {
            get
            {
                if (_operatorNames == null)
                {
                    _operatorNames = new string[Operators.Length];
                    for (int i = 0; i < Operators.Length; i++) { _operatorNames[i] = Operators[i].op_symbol; }
                }
                return _operatorNames;
            }
        }

        /* Predefined functions */
        protected static double ifzero(double[] args)
        {
            // Registered through FctN, so the count is checked here: any count but three gives
            // NaN. ifzero(c, a, b) returns a when SDValue.is_zero accepts c, else b.
            if (args == null || args.Length != 3) { return Double.NaN; }

            if (!SDValue.is_zero(args[0])) return args[2];
            else return args[1];
        }
        protected static double ifpositive(double[] args)
        {
            // ifpositive(c, a, b) gives a only when c compares greater than 0; c = 0 gives b.
            if (args == null || args.Length != 3) { return Double.NaN; }

            if (!SDValue.is_greater_than(args[0], 0)) return args[2];
            else return args[1];
        }
        protected static double ifnegative(double[] args)
        {
            // ifnegative(c, a, b) gives a only when c compares less than 0; c = 0 gives b.
            if (args == null || args.Length != 3) { return Double.NaN; }

            if (!SDValue.is_less_than(args[0], 0)) return args[2];
            else return args[1];
        }
        /// <summary>
        /// An empty argument list gives 0.
        /// </summary>
        protected static double sum(params double[] xyz)
        {
            double y = 0;
            foreach (double x in xyz) y += x;
            return y;
        }

        /* Predefined operators */
        protected static double add(double x, double y)
        {
            return x + y;
        }
        protected static double sub(double x, double y)
        {
            return x - y;
        }
        protected static double multiply(double x, double y)
        {
            return x * y;
        }
        protected static double divide(double x, double y)
        {
            return x / y;
        }
        /// <summary>
        /// Floors both operands, takes their magnitudes and gives the remainder the sign of x:
        /// modulo(7.9, 3) = 1 and modulo(-7, 3) = -(7 - 2*3) = -1. Math.Sign throws on NaN, so a
        /// NaN x is used as the factor itself.
        /// </summary>
        public static double modulo(double x, double y)
        {
            double dX = Math.Abs(Math.Floor(x));
            double dY = Math.Abs(Math.Floor(y));
            return (double.IsNaN(x) ? x : Math.Sign(x)) * (dX - Math.Floor(dX / dY) * dY);
        }

        protected static double Ln(double x)
        {
            return Math.Log(x);
        }
        /// <summary>
        /// Math.Sign throws ArithmeticException on NaN, so NaN is passed through.
        /// </summary>
        protected static double sign(double x)
        {
            return double.IsNaN(x) ? x : Math.Sign(x);
        }

        /* Predefined comparators */
        protected static bool is_less_than(double x, double y)
        {
            return SDValue.is_less_than(x, y);
        }
        protected static bool is_less_or_equal(double x, double y)
        {
            return SDValue.is_less_or_equal(x, y);
        }
        protected static bool is_equal_to(double x, double y)
        {
            return SDValue.equals(x, y);
        }
        protected static bool is_greater_or_equal(double x, double y)
        {
            return SDValue.is_greater_or_equal(x, y);
        }
        protected static bool is_greater_than(double x, double y)
        {
            return SDValue.is_greater_than(x, y);
        }
        protected static bool is_not_equal_to(double x, double y)
        {
            return SDValue.neq(x, y);
        }

        protected static string[] _functionNames = null;
        protected static string[] _operatorNames = null;

        /// <summary>
        /// Shared by all formula instances; getTerminalValue checks it against RecursionLimit and
        /// increments it for each nested target lookup.
        /// </summary>
        public static int RecursionDepth = 0;
        public const int RecursionLimit = 250;

        /// <summary>
        /// Matched ignoring case, first entry first; ifpos, ifneg and int are aliases for the same
        /// delegates as ifpositive, ifnegative and floor.
        /// </summary>
        protected static Function[] Functions = {

                new Function("ifzero", new FctN<double>(ifzero)),
                new Function("ifpositive", new FctN<double>(ifpositive)),
                new Function("ifpos", new FctN<double>(ifpositive)),
                new Function("ifnegative", new FctN<double>(ifnegative)),
                new Function("ifneg", new FctN<double>(ifnegative)),
                new Function("abs", new Fct1<double>(Math.Abs)),
                new Function("arccos", new Fct1<double>(Math.Acos)),
                new Function("arcsin", new Fct1<double>(Math.Asin)),
                new Function("arctan", new Fct1<double>(Math.Atan)),
                new Function("ceiling", new Fct1<double>(Math.Ceiling)),
                new Function("cos", new Fct1<double>(Math.Cos)),
                new Function("cosh", new Fct1<double>(Math.Cosh)),
                new Function("exp", new Fct1<double>(Math.Exp)),
                new Function("floor", new Fct1<double>(Math.Floor)),
                new Function("int", new Fct1<double>(Math.Floor)),
                new Function("ln", new Fct1<double>(Ln)),
                new Function("log10", new Fct1<double>(Math.Log10)),
                new Function("max", new Fct2<double>(Math.Max)),
                new Function("min", new Fct2<double>(Math.Min)),
                new Function("round", new Fct1<double>(Math.Round)),
                new Function("sign", new Fct1<double>(sign)),
                new Function("sin", new Fct1<double>(Math.Sin)),
                new Function("sinh", new Fct1<double>(Math.Sinh)),
                new Function("sqrt", new Fct1<double>(Math.Sqrt)),
                new Function("tan", new Fct1<double>(Math.Tan)),
                new Function("tanh", new Fct1<double>(Math.Tanh))
            };

        /// <summary>
        /// Unary + and - carry priority 5 but are looked up with priority 0, and a unary minus
        /// computes sub(0, y). The binary priorities, 4 for ^, 3 for * / % and 2 for + and -, match
        /// the levels evaluateExpression walks up to maxOpPriority 4.
        /// </summary>
        protected static Operator[] Operators = {

                new Operator('+', new Op_Fct(add), OpType.Unary, 5),
                new Operator('-', new Op_Fct(sub), OpType.Unary, 5),
                new Operator('^', new Op_Fct(Math.Pow), OpType.Binary, 4),
                new Operator('*', new Op_Fct(multiply), OpType.Binary, 3),
                new Operator('/', new Op_Fct(divide), OpType.Binary, 3),
                new Operator('%', new Op_Fct(modulo), OpType.Binary, 3),
                new Operator('+', new Op_Fct(add), OpType.Binary, 2),
                new Operator('-', new Op_Fct(sub), OpType.Binary, 2)
        };

        /// <summary>
        /// All comparators are Boolean at priority 1 and call SDValue helpers; '&lt;&gt;' and '!='
        /// share one function.
        /// </summary>
        protected static Comparator[] Comparators = {
            new Comparator("<", new Comp_Fct(is_less_than), OpType.Boolean, 1),
            new Comparator("<=", new Comp_Fct(is_less_or_equal), OpType.Boolean, 1),
            new Comparator("==", new Comp_Fct(is_equal_to), OpType.Boolean, 1),
            new Comparator(">=", new Comp_Fct(is_greater_or_equal), OpType.Boolean, 1),
            new Comparator(">", new Comp_Fct(is_greater_than), OpType.Boolean, 1),
            new Comparator("!=", new Comp_Fct(is_not_equal_to), OpType.Boolean, 1),
            new Comparator("<>", new Comp_Fct(is_not_equal_to), OpType.Boolean, 1)
        };

        /// <summary>
        /// These names resolve before model keynames, so a model value called e, pi or inf cannot
        /// be read from a formula.
        /// </summary>
        protected static Constant[] Constants = {
                new Constant("e", Math.E),
                new Constant("pi", Math.PI),
                new Constant("inf", SDValue.Infinity)
            };
    }
}
