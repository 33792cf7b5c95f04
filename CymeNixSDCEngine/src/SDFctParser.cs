/*
 * Evaluates a formula string in one recursive-descent pass, computing values as it reads, with no
 * syntax tree built in between. parse sets up a single lookahead character. evaluateExpression
 * walks binary priority levels from 1 up to maxOpPriority and hands the deepest level to
 * getTerminalValue, which resolves brackets, numbers, x and time names, constants, model input and
 * target values, function calls and if-then-else. Every reader takes that character by ref and
 * leaves it on the next unconsumed non-whitespace character, with '\0' marking the end. Operator
 * and comparator lookups may swap the shared enumerator for a clone to undo a failed match, and
 * each error is an ArithmeticException prefixed with TargetKeyname.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace CymeNix.SDCEngine
{
    public class SDFctParser<V>
    {
        /// <summary>
        /// Must sit between function arguments; meeting it where the closing bracket is expected
        /// means too many arguments were given.
        /// </summary>
        protected char fctParamSeparator = ',';
        protected Bracket fctBracket = Bracket.Rounded;
        /// <summary>
        /// Keyname and step the outermost evaluation started from; as statics of the generic type
        /// they are shared by every SDFctParser&lt;V&gt; with the same V, and a lookup back to this
        /// exact pair is reported as an infinite loop.
        /// </summary>
        public static string OrigKeyname;
        public static int OrigCallTime;
        /// <summary>
        /// Prefixed to every error message as 'at &lt;name&gt;:'.
        /// </summary>
        public string TargetKeyname;
        public System.Type VType { get { return typeof(V); } }
        protected delegate bool IsTokenChar(char c);
        protected delegate string InfoHandler<TList>(TList t);
        public string MathFunction = null;
        /// <summary>
        /// The one cursor over the formula text used by every reader; getOperator and getComparator
        /// may replace it with a clone taken before a lookahead.
        /// </summary>
        protected IEnumerator<char> fctEnumerator;
        /// <summary>
        /// Set from the arguments of parse; read by executeXVariable, executeTimeVariable and
        /// getTimeValue.
        /// </summary>
        protected V X;
        protected int T;
        /// <summary>
        /// Deepest binary level; with SDFormula's tables, level 2 holds + and -, level 3 holds * /
        /// % and level 4 holds ^.
        /// </summary>
        protected int maxOpPriority = 4;
        protected Bracket opBracket = Bracket.Rounded;
        protected Bracket squareBracket = Bracket.Square;

        public static System.Globalization.CultureInfo invCulture = System.Globalization.CultureInfo.InvariantCulture;

        /// <summary>
        /// Evaluates the whole text for one x and step, then demands the end marker, so '2 3' reads
        /// 2 and throws on '3'. The text should be a string, since operator lookahead casts the
        /// enumerator to CharEnumerator to clone it.
        /// </summary>
        public V parse(IEnumerable<char> i_fct, V x, int t)
        {
            MathFunction = i_fct.ToString();
            X = x;
            T = t;
            fctEnumerator = i_fct.GetEnumerator();
            // Primes the lookahead with the first non-whitespace character, as every reader
            // expects.
            char nc = getCChar();
            V R = evaluateExpression(ref nc);
            if (nc != '\0')
            {
                string token = getTokenIdentifier(ref nc);
                throw new ArithmeticException("at " + TargetKeyname + ":  Unexpected identifier, or Syntax Error at expression: '" + token + "'");
            }
            return R;
        }

        /// <summary>
        /// Each level first evaluates the next-higher level, or a terminal at maxOpPriority, then
        /// folds in binary operators of exactly its own priority, left to right. So '8-2-1' is
        /// (8-2)-1 = 5, '2^3^2' is (2^3)^2 = 64, and in '1+2*3' level 3 computes 6 before level 2
        /// adds, giving 7.
        /// </summary>
        protected virtual V evaluateExpression(ref char c, int op_pri = 1)
        {
            V Y = (op_pri < maxOpPriority) ? evaluateExpression(ref c, op_pri + 1) : getTerminalValue(ref c);
            Operator op;
            while ((op = getOperator(ref c, OpType.Binary, op_pri)) != null)
            {
                V y = (op_pri < maxOpPriority) ? evaluateExpression(ref c, op_pri + 1) : getTerminalValue(ref c);
                Y = executeOperator(Y, op, y);
            }
            return Y;
        }

        /// <summary>
        /// Reads one operand with an optional leading unary operator, which is applied to the
        /// finished operand as executeOperator(default(V), op, operand). So '-3' is sub(0, 3), and
        /// because the sign binds inside the terminal, '-2^2' is (-2)^2 = 4.
        /// </summary>
        protected virtual V getTerminalValue(ref char c)
        {
            string next_token = "";
            V Y;
            Function fct_find = null;
            Constant c_find = null;
            SDInputValue i_find = null;
            SDTargetValue v_find = null;
            V valY = default(V);
            // Priority 0 matches a unary operator of any priority; if none matches, the lookup
            // restores c and the enumerator.
            Operator unary_op = getOperator(ref c, OpType.Unary, 0);
            // A bracketed subexpression restarts at priority 1, and its closing bracket is
            // consumed before returning.
            if (c == opBracket.brac)
            {
                c = getCChar();
                Y = evaluateExpression(ref c);
                if (c != opBracket.ket)
                {
                    next_token = getTokenIdentifier(ref c);
                    throw new ArithmeticException("at " + TargetKeyname + ":  Missing closing bracket: '" + opBracket.ket + "' before: " + next_token);
                }
                c = getCChar();
            }
            else if (isNumberChar(c))
            {
                Y = getNumber(ref c);
                Y = executeNumber(Y);
            }
            else if (char.IsLetter(c))
            {
                // Names resolve in a fixed order: x, time names, constants, model input values,
                // model target values, functions, then 'if'. x, time names, constants and
                // functions ignore case; model keynames and 'if' must match exactly. Because
                // constants are tried first, a model value named like a constant, e.g. 'pi', is
                // never reached.
                next_token = getTokenIdentifier(ref c);
                if (isXVariable(next_token))
                {
                    Y = executeXVariable(next_token);
                }
                else if (isTimeVariable(next_token))
                {
                    Y = executeTimeVariable(next_token);
                }
                else if ((c_find = getConstant(next_token)) != null)
                {
                    Y = executeConstant(c_find);
                }
                else if ((i_find = SDEngine.sdModel.sdInputValues.Find(x => x.keyname == next_token)) != null)
                {
                    // An optional [..] index selects the step; without one the current step T is
                    // used.
                    int t_bw = getTimeValue(ref c);
                    Y = (V)Convert.ChangeType(i_find.cv(t_bw), typeof(V));
                }
                else if ((v_find = SDEngine.sdModel.sdTargetValues.Find(x => x.keyname == next_token)) != null)
                {
                    int t_bw = getTimeValue(ref c);
                    // Meeting the same target at the same step the outer evaluation started from
                    // means the equations refer back to themselves.
                    if (v_find.keyname == OrigKeyname && t_bw == OrigCallTime)
                        throw new ArithmeticException("at " + TargetKeyname + ":  infinite Loop in Equation System via:  " + TargetKeyname + " -> " + v_find.keyname);
                    // RecursionDepth is a static counter over all nested target lookups.
                    // Evaluation stops past RecursionLimit, or from depth 248 on when
                    // SDValue.isValue rejects the target's cv at that step. This code only ever
                    // increments it.
                    if ((SDFormula.RecursionDepth > SDFormula.RecursionLimit) || (SDFormula.RecursionDepth >= 248 && !SDValue.isValue(v_find.cv(t_bw))))
                        throw new ArithmeticException("at " + TargetKeyname + ":  couldn't solve Equation System (too many iterations) via:  " + TargetKeyname + " -> " + v_find.keyname);
                    SDFormula.RecursionDepth++;
                    Y = (V)Convert.ChangeType(v_find.SDEvaluateTargetAt(t_bw), typeof(V));
                }
                else if ((fct_find = getFunction(next_token)) != null)
                {
                    // The opening bracket must follow the name, with only whitespace allowed in
                    // between.
                    if (c != fctBracket.brac)
                        throw new ArithmeticException("at " + TargetKeyname + ":  Missing function bracket: '(' at: " + fct_find.fctName + "(...)");
                    List<V> args = new List<V>();
                    // A negative ParamCount is treated as variadic, and arguments are read until
                    // the closing bracket; otherwise exactly ParamCount are read, each after
                    // consuming the bracket or a comma. max(1,2) reads 1, checks the comma, reads
                    // 2 and stops on ')'. max(1,2,3) is left on the second comma and fails as too
                    // many parameters.
                    int p = fct_find.fct.ParamCount;
                    while (p < 0 || args.Count < p)
                    {
                        c = getCChar();
                        args.Add(evaluateExpression(ref c));
                        if (p < 0 && c == fctBracket.ket) { break; }
                        if (p < 0 || args.Count < p)
                        {
                            if (c != fctParamSeparator)
                                throw new ArithmeticException("at " + TargetKeyname + ":  Missing comma in function: " + fct_find.fctName + "(...)");
                        }
                    }
                    if (c == fctParamSeparator)
                        throw new ArithmeticException("at " + TargetKeyname + ":  Too many parameters in function: " + fct_find.fctName + "(...)");
                    if (c != fctBracket.ket)
                        throw new ArithmeticException("at " + TargetKeyname + ":  Missing function bracket: ')' at: " + fct_find.fctName + "(...)");
                    c = getCChar();
                    Y = executeFunction(fct_find, args.ToArray<V>());
                }
                else if (next_token == "if")
                {
                    bool isFctBracket = false;
                    if (c == fctBracket.brac)
                    {
                        c = getCChar();
                        isFctBracket = true;
                    }
                    V x = evaluateExpression(ref c);
                    Comparator comp;
                    // Looked up as Boolean at priority 1; only a run starting with '<', '=' or '>'
                    // is tried.
                    if ((comp = getComparator(ref c, OpType.Boolean, 1)) == null)
                    {
                        throw new ArithmeticException("at " + TargetKeyname + ":  comparator ('<', '<=', '==', '>=', '>', '<>') not found at: if ... > ... then ... else ...");
                    }
                    V y = evaluateExpression(ref c);
                    bool cmp_bool = executeComparator(x, comp, y);
                    if (isFctBracket && c == fctBracket.ket)
                    {
                        c = getCChar();
                    }
                    else if (isFctBracket)
                    {
                        throw new ArithmeticException("at " + TargetKeyname + ":  Missing function bracket: ')' at: if( ... > ... ) then ... else ...");
                    }
                    // getToken starts from c itself, so 'then' must come right after the condition
                    // (whitespace aside), and the comparison is case-sensitive.
                    if (getToken(ref c, isIdentifierChar) != "then")
                    {
                        throw new ArithmeticException("at " + TargetKeyname + ":  'then' expression not found at: if ... > ... then ... else ...");
                    }
                    V thenExpr = evaluateExpression(ref c);
                    if (getToken(ref c, isIdentifierChar) != "else")
                    {
                        throw new ArithmeticException("at " + TargetKeyname + ":  'else' expression not found at: if ... > ... then ... else ...");
                    }
                    V elseExpr = evaluateExpression(ref c);
                    Y = cmp_bool ? thenExpr : elseExpr;
                }
                else
                {
                    // Reads the following identifier only to give the message context; the end
                    // marker is shown as empty.
                    string remains = getTokenIdentifier(ref c);
                    if (String.IsNullOrWhiteSpace(remains) || remains == "\0") remains = "";
                    throw new ArithmeticException("at " + TargetKeyname + ":  Unknown expression at: '" + next_token + "' before: '" + remains + "'");
                }
            }
            else
            {
                // No other character can start an operand, including the end marker, as in '2*' or
                // '()'.
                throw new ArithmeticException("at " + TargetKeyname + ":  Formula incomplete at End of Expression.");
            }
            if (unary_op != null)
            {
                Y = executeOperator(valY, unary_op, Y);
            }
            return Y;
        }

        /// <summary>
        /// Returns the absolute step for an optional index after a model name: no bracket gives T,
        /// [n] gives n, [t] gives T, [t-n] gives T-n, and both [t-name] and [name] give T minus the
        /// int cast of that input's cv(T). With T = 10, '[t-2]' gives 8 and '[3]' gives 3.
        /// </summary>
        protected virtual int getTimeValue(ref char c)
        {
            int t = 0;
            if (!isSquareBracket(c))
                return T;
            if (c == squareBracket.ket)
            {
                string remains = getTokenIdentifier(ref c);
                throw new ArithmeticException("at " + TargetKeyname + ":  Illegal ']' operator before: '" + remains
                    + "'. Usage: T_Value[1], T_Value[t-1], T_Value[t-2], ...");
            }
            c = getCChar();
            if (char.IsDigit(c))
            {
                t = getInteger(ref c);
                if (c == squareBracket.ket) { c = getCChar(); }
                else
                {
                    string remains = getTokenIdentifier(ref c);
                    throw new ArithmeticException("at " + TargetKeyname + ":  Missing ']' in [t] operator at: '" + remains
                        + "'. Usage: T_Value[1], T_Value[t-1], T_Value[t-2], T_Value[t-i_InputParam]");
                }
            }
            else if (c == 't')
            {
                c = getCChar();
                if (c == squareBracket.ket) { c = getCChar(); t = T; }
                else if (c == '-')
                {
                    c = getCChar();
                    if (char.IsDigit(c))
                        t = T - getInteger(ref c);
                    else
                    {
                        string remains = getTokenIdentifier(ref c);
                        SDInputValue inputValue;
                        if ((inputValue = SDEngine.sdModel.findSDInputValue(remains)) != null)
                            t = T - (int)inputValue.cv(T);
                        else
                            throw new ArithmeticException("at " + TargetKeyname + ":  Wrong usage of [t] operator at: '" + remains
                                + "'. Usage: T_Value[t-1], T_Value[t-2], T_Value[t-i_Value]");
                    }
                    if (c == squareBracket.ket) { c = getCChar(); }
                    else
                    {
                        string remains = getTokenIdentifier(ref c);
                        throw new ArithmeticException("at " + TargetKeyname + ":  Missing ']' in [t] operator at: '" + remains
                            + "'. Usage: T_Value[1], T_Value[t-1], T_Value[t-2], T_Value[t-i_Value]");
                    }
                }
                else
                {
                    throw new ArithmeticException("at " + TargetKeyname + ":  Wrong operator: Only '-' allowed in [t] operator. Usage: Usage:" +
                        " T_Value[1], T_Value[t-1], T_Value[t-2], T_Value[t-i_Value]");
                }
            }
            else
            {
                string remains = getTokenIdentifier(ref c);
                SDInputValue inputValue;

                if ((inputValue = SDEngine.sdModel.findSDInputValue(remains)) != null)
                    t = T - (int)inputValue.cv(T);
                else
                {
                    throw new ArithmeticException("at " + TargetKeyname + ":  Wrong usage of [t] operator at: '" + remains
                        + "'. Usage: Usage: T_Value[1], T_Value[i_Value], T_Value[t-1], T_Value[t-2], ...");
                }
            }
            return t;
        }

        protected bool isXVariable(string _var)
        {
            return isEqualString(_var, "x");
        }

        /// <summary>
        /// Each name accepted here has its own case in executeTimeVariable.
        /// </summary>
        protected bool isTimeVariable(string _var)
        {
            return isEqualString(_var, "t") || isEqualString(_var, "time") ||
                   isEqualString(_var, "t_max") ||
                   isEqualString(_var, "dt") ||
                   isEqualString(_var, "starttime") || isEqualString(_var, "stoptime");
        }

        /// <summary>
        /// Linear search; if names repeat, the first entry in functionList wins.
        /// </summary>
        protected virtual Function getFunction(string fctstr)
        {
            foreach (Function f in functionList)
            {
                if (isEqualString(fctstr, f.fctName))
                {
                    return f;
                }
            }
            return null;
        }

        /// <summary>
        /// Priority 0 accepts any priority; otherwise the level must match, so '+' asked for at
        /// level 3 is not found and that level stops folding.
        /// </summary>
        protected virtual Operator getOperator(string op_str, OpType op_type, int op_pri)
        {
            foreach (Operator op in this.operatorList)
            {
                if (op_type == op.type && op_str == op.op_symbol)
                {
                    if (op_pri == 0 || op_pri == op.priority)
                        return op;
                }
            }
            return null;
        }

        protected virtual Comparator getComparator(string cmp_str, OpType op_type, int op_pri)
        {
            foreach (Comparator cmp in this.comparatorList)
            {
                if (op_type == cmp.type && cmp_str == cmp.cmp_symbol)
                {
                    if (op_pri == 0 || op_pri == cmp.priority)
                        return cmp;
                }
            }
            return null;
        }

        /// <summary>
        /// Linear, case-insensitive search; the first matching entry wins.
        /// </summary>
        protected virtual Constant getConstant(string conststr)
        {
            foreach (Constant c in this.constantList)
            {
                if (isEqualString(conststr, c.cName))
                {
                    return c;
                }
            }
            return null;
        }

        protected virtual bool isNumberChar(char c)
        {
            return char.IsDigit(c) || isDot(c);
        }

        protected virtual bool isDot(char c)
        {
            return c == SDValue.Dot;
        }

        protected virtual bool isOperatorBracket(char c)
        {
            return opBracket.isBracketChar(c);
        }

        protected virtual bool isSquareBracket(char c)
        {
            return squareBracket.isBracketChar(c);
        }

        /// <summary>
        /// Any punctuation or symbol except round brackets and the decimal separator counts. So
        /// ',', ']' and '&lt;' are read as operator runs, and when no operator matches, the lookup
        /// undoes the read.
        /// </summary>
        protected virtual bool isOperatorChar(char c)
        {
            return !isOperatorBracket(c) && !isDot(c) && (char.IsPunctuation(c) || char.IsSymbol(c));
        }

        protected virtual bool isFirstComparatorChar(char c)
        {
            return c == '<' || c == '=' || c == '>';
        }

        protected virtual bool isComparatorSymbol(string cc)
        {
            return cc == "<" || cc == "<=" || cc == "==" || cc == ">=" || cc == ">" || cc == "<>";
        }

        protected virtual bool isIdentifierChar(char c)
        {
            // '_' and '#' may appear inside identifiers, so a name like a_b is one token.
            return char.IsLetterOrDigit(c) || c == '_' || c == '#';
        }

        /// <summary>
        /// Case-insensitive comparison with invariant culture, used for x, time names, constants
        /// and functions.
        /// </summary>
        protected virtual bool isEqualString(string sX, string sY)
        {
            return String.Compare(sX, sY, true, invCulture) == 0;
        }

        protected virtual V executeTimeVariable(string _var)
        {
            // starttime is fixed at 0 and dt at 1; stoptime and t_max both read SDTime.T_Max.
            if (isEqualString(_var, "t") || isEqualString(_var, "time")) return (V)Convert.ChangeType(T, typeof(V));
            else if (isEqualString(_var, "starttime")) return (V)Convert.ChangeType(0, typeof(V));
            else if (isEqualString(_var, "dt")) return (V)Convert.ChangeType(1, typeof(V));
            else if (isEqualString(_var, "stoptime") || isEqualString(_var, "t_max")) return (V)Convert.ChangeType(SDTime.T_Max, typeof(V));
            return (V)Convert.ChangeType(SDValue.NoVal, typeof(V));
        }

        protected virtual V executeXVariable(string _var)
        {
            return X;
        }

        protected virtual V executeFunction(Function f, params V[] xyz)
        {
            return f.fct.Call(xyz);
        }

        protected virtual V executeOperator(V x, Operator op, V y)
        {
            return op.op_fct(x, y);
        }

        protected virtual bool executeComparator(V x, Comparator cmp, V y)
        {
            return cmp.cmp_fct(x, y);
        }

        protected virtual V executeConstant(Constant constant)
        {
            return constant.cValue;
        }

        protected virtual V executeNumber(V x)
        {
            return x;
        }

        /// <summary>
        /// Takes only consecutive digits, with no whitespace skipping inside, so '1 2' stops after
        /// 1.
        /// </summary>
        protected virtual int parseInteger(ref char c)
        {
            int i = 0;
            while (char.IsDigit(c))
            {
                i = 10 * i + (c - '0');
                c = getNextChar();
            }
            return i;
        }

        protected virtual V parseNumber(ref char c)
        {
            return (V)Convert.ChangeType(parseDouble(ref c), typeof(V));
        }

        /// <summary>
        /// Collects digits with at most one decimal separator, which may come first. A second
        /// separator ends the number and is left in c. An optional E or e with a sign and digits
        /// follows, and the text is parsed with invariant culture.
        /// </summary>
        protected virtual double parseDouble(ref char c)
        {
            var number = new StringBuilder(32);
            bool isDot = this.isDot(c);
            do
            {
                number.Append(c);
                c = getNextChar();
                if (this.isDot(c)) { if (isDot) break; else isDot = true; }
            } while (char.IsDigit(c) || this.isDot(c));
            if (char.ToUpper(c) == 'E')
            {
                number.Append(c);
                c = getNextChar();
                if (c == '+' || c == '-') { number.Append(c); c = getNextChar(); }
                while (char.IsDigit(c))
                {
                    number.Append(c);
                    c = getNextChar();
                }
            }
            return double.Parse(number.ToString(), invCulture.NumberFormat);
        }

        /// <summary>
        /// Skips whitespace; the end of input comes back as '\0', which stops the skip.
        /// </summary>
        protected virtual char getCChar()
        {
            char nc;
            do { nc = getNextChar(); } while (nc != '\0' && char.IsWhiteSpace(nc));
            return nc;
        }

        /// <summary>
        /// All reading goes through here, so '\0' is the only end signal the parser sees.
        /// </summary>
        protected virtual char getNextChar()
        {
            if (!fctEnumerator.MoveNext()) return '\0';
            return fctEnumerator.Current;
        }

        protected virtual int getInteger(ref char c)
        {
            int i = parseInteger(ref c);
            if (char.IsWhiteSpace(c)) c = getCChar();
            return i;
        }

        protected virtual V getNumber(ref char c)
        {
            V result = parseNumber(ref c);
            if (char.IsWhiteSpace(c)) c = getCChar();
            return result;
        }

        /// <summary>
        /// Keeps the starting c even when it is not a token character, then appends token
        /// characters and skips trailing whitespace. Error messages rely on this: at the end marker
        /// the token is "\0".
        /// </summary>
        protected virtual string getToken(ref char c, IsTokenChar isTokenChar)
        {
            string str = String.Empty;
            str += c.ToString();
            while (true)
            {
                c = getNextChar();
                if (isTokenChar(c)) str += c.ToString();
                else break;
            }
            if (char.IsWhiteSpace(c)) c = getCChar();
            return str;
        }

        /// <summary>
        /// Reads the whole run of operator characters and looks it up. On failure the enumerator is
        /// replaced by the clone taken before the read and c is restored, so another priority
        /// level, or the caller, can treat the character differently.
        /// </summary>
        protected virtual Operator getOperator(ref char c, OpType op_type, int op_pri)
        {
            if (!isOperatorChar(c)) return null;
            IEnumerator<char> clone = (IEnumerator<char>)((CharEnumerator)fctEnumerator).Clone();
            char old_c = c;
            string str = getOperatorToken(ref c);
            Operator op = getOperator(str, op_type, op_pri);
            if (op == null) { fctEnumerator = clone; c = old_c; }
            return op;
        }

        protected virtual string getOperatorToken(ref char c)
        {
            return getToken(ref c, isOperatorChar);
        }

        protected virtual string getTokenIdentifier(ref char c)
        {
            return getToken(ref c, cId => isIdentifierChar(cId));
        }

        /// <summary>
        /// Same backtracking as getOperator, but entered only on '&lt;', '=' or '&gt;'; the whole
        /// run, e.g. '&lt;=' or '&lt;&gt;', forms the symbol.
        /// </summary>
        protected virtual Comparator getComparator(ref char c, OpType op_type, int op_pri)
        {
            if (!isFirstComparatorChar(c)) return null;
            IEnumerator<char> clone = (IEnumerator<char>)((CharEnumerator)fctEnumerator).Clone();
            char old_c = c;
            string str = getOperatorToken(ref c);
            Comparator cmp = getComparator(str, op_type, op_pri);
            if (cmp == null) { fctEnumerator = clone; c = old_c; }
            return cmp;
        }

        /// <summary>
        /// Pairs a name with a caller built from a one-, two- or n-argument delegate;
        /// getTerminalValue reads the caller's ParamCount to decide how many arguments to parse.
        /// </summary>
        protected internal class Function
        {
            internal string fctName;
            internal SDFctCaller<V> fct;
            internal Function(string fctName, FctN<V> fct)
            {
                this.fctName = fctName;
                this.fct = new FctCallerN<V>(fct);
            }
            internal Function(string fctName, Fct1<V> fct)
            {
                this.fctName = fctName;
                this.fct = new FctCaller1<V>(fct);
            }
            internal Function(string fctName, Fct2<V> fct)
            {
                this.fctName = fctName;
                this.fct = new FctCaller2<V>(fct);
            }
        }

        protected internal delegate V Op_Fct(V x, V y);

        /// <summary>
        /// Unary operators precede a terminal, Binary ones join operands at a priority level, and
        /// Boolean marks comparators in if conditions.
        /// </summary>
        protected internal enum OpType
        {
            Unary = 0,
            Binary = 1,
            Boolean = 2
        }

        /// <summary>
        /// priority picks the evaluateExpression level whose loop applies a binary operator; unary
        /// lookups pass 0 and ignore it.
        /// </summary>
        protected internal class Operator
        {
            internal string op_symbol;
            internal Op_Fct op_fct;
            internal OpType type;
            internal int priority;
            internal Operator(string sOp, Op_Fct op_fct, OpType op_type, int pri)
            {
                op_symbol = sOp;
                this.op_fct = op_fct;
                type = op_type;
                priority = pri;
            }
            internal Operator(char op_char, Op_Fct op_fct, OpType type, int pri) :
                this(new string(op_char, 1), op_fct, type, pri)
            { }
        }

        protected internal delegate bool Comp_Fct(V x, V y);
        protected internal class Comparator
        {
            internal string cmp_symbol;
            internal Comp_Fct cmp_fct;
            internal OpType type;
            internal int priority;
            internal Comparator(string cmp_sym, Comp_Fct cmp_func, OpType cmp_type, int pri)
            {
                cmp_symbol = cmp_sym;
                cmp_fct = cmp_func;
                type = cmp_type;
                priority = pri;
            }
        }

        protected internal class Constant
        {
            internal string cName;
            internal V cValue;
            internal Constant(string cname, V cvalue)
            {
                cName = cname;
                cValue = cvalue;
            }
        }

        /// <summary>
        /// A struct, so the Rounded and Square values assigned to the fields above are copies, not
        /// shared instances.
        /// </summary>
        protected internal struct Bracket
        {
            internal static Bracket Rounded = new Bracket('(', ')');

            internal static Bracket Square = new Bracket('[', ']');
            internal char brac;
            internal char ket;
            internal Bracket(char brac, char ket)
            {
                this.brac = brac;
                this.ket = ket;
            }
            internal bool isBracketChar(char c)
            {
                return c == brac || c == ket;
            }
        }

        /// <summary>
        /// Set by the subclass constructor and searched in order by the lookup methods.
        /// </summary>
        protected IEnumerable<Function> functionList;
        protected IEnumerable<Operator> operatorList;
        protected IEnumerable<Comparator> comparatorList;
        protected IEnumerable<Constant> constantList;
        /// <summary>
        /// Lists names section by section: functions, operators, comparators, constants, then
        /// variables.
        /// </summary>
        public virtual string getInfo()
        {
            var info = new System.Text.StringBuilder();
            info.AppendLine(this.getInfo<Function>("Functions", functionList,
                delegate (Function f) { return f.fctName; }));
            info.AppendLine(this.getInfo<Operator>("Operators", operatorList,
                delegate (Operator op) { return op.op_symbol; }));
            info.AppendLine(this.getInfo<Comparator>("Comparators", comparatorList,
                delegate (Comparator cmp) { return cmp.cmp_symbol; }));
            info.AppendLine(this.getInfo<Constant>("Constants", constantList,
                delegate (Constant ct) { return ct.cName; }));
            info.Append(getVariablesInfo("Variables"));
            return info.ToString();
        }

        /// <summary>
        /// Writes a header line and then the names separated by spaces; an empty list leaves only
        /// the header.
        /// </summary>
        protected virtual string getInfo<TList>(string sName, IEnumerable<TList> list, InfoHandler<TList> info)
        {
            var infostr = new System.Text.StringBuilder();
            infostr.AppendLine(sName + ":");
            bool written = false;
            foreach (var t in list)
            {
                infostr.Append(info(t));
                infostr.Append(' ');
                written = true;
            }
            if (written) infostr.AppendLine();
            return infostr.ToString();
        }

        /// <summary>
        /// Lists only x and t, not the other time names.
        /// </summary>
        protected virtual string getVariablesInfo(string sName)
        {
            var info = new System.Text.StringBuilder();
            info.AppendLine(sName + ":");
            info.AppendLine("x");
            info.AppendLine("t");
            return info.ToString();
        }
    }
}
