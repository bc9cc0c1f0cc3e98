// Stand-in for DevExpress.Data.Filtering (criteria operators): parses the filter strings the programs
// write ("[Qty] > 0 And [Name] Like 'A%'", "Contains([Name], 'x')", "[Date] >= #2020-01-01#") and
// evaluates them against a row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide, Modulo }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { Not, IsNull, Minus, Plus }
    public enum FunctionOperatorType { None, Contains, StartsWith, EndsWith, IsNullOrEmpty, Upper, Lower, Len, Trim, Iif, IsNull, ToStr, Substring, Concat, Custom }

    public abstract class CriteriaOperator
    {
        /// <summary>Value of this operator for one row; getter gives a column's value by name.</summary>
        public abstract object Evaluate(Func<string, object> getter);

        public static CriteriaOperator Parse(string text, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return new CriteriaParser(text, parameters).ParseAll();
        }
        public static string ToString(CriteriaOperator op) { return ReferenceEquals(op, null) ? "" : op.ToString(); }
        public static bool Fit(CriteriaOperator op, Func<string, object> getter) { return ReferenceEquals(op, null) || CriteriaParser.True(op.Evaluate(getter)); }
        public static CriteriaOperator And(params CriteriaOperator[] ops) { return GroupOperator.Combine(GroupOperatorType.And, ops); }
        public static CriteriaOperator Or(params CriteriaOperator[] ops) { return GroupOperator.Combine(GroupOperatorType.Or, ops); }
        public static bool operator ==(CriteriaOperator a, CriteriaOperator b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : !ReferenceEquals(b, null) && a.ToString() == b.ToString(); }
        public static bool operator !=(CriteriaOperator a, CriteriaOperator b) { return !(a == b); }
        public static CriteriaOperator operator &(CriteriaOperator a, CriteriaOperator b) { return And(a, b); }
        public static CriteriaOperator operator |(CriteriaOperator a, CriteriaOperator b) { return Or(a, b); }
        public static CriteriaOperator operator !(CriteriaOperator a) { return new UnaryOperator(UnaryOperatorType.Not, a); }
        public override bool Equals(object obj) { return obj is CriteriaOperator c && this == c; }
        public override int GetHashCode() { return ToString().GetHashCode(); }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override object Evaluate(Func<string, object> getter) { return getter(PropertyName); }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override object Evaluate(Func<string, object> getter) { return Value; }
        public override string ToString()
        {
            if (Value == null) return "null";
            if (Value is string s) return "'" + s.Replace("'", "''") + "'";
            if (Value is DateTime d) return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (Value is bool b) return b ? "True" : "False";
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }
    public class ConstantValue : OperandValue { public ConstantValue() { } public ConstantValue(object value) : base(value) { } }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public override object Evaluate(Func<string, object> getter)
        {
            object l = LeftOperand.Evaluate(getter), r = RightOperand.Evaluate(getter);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return CriteriaParser.Compare(l, r) == 0;
                case BinaryOperatorType.NotEqual: return CriteriaParser.Compare(l, r) != 0;
                case BinaryOperatorType.Greater: return l != null && r != null && CriteriaParser.Compare(l, r) > 0;
                case BinaryOperatorType.Less: return l != null && r != null && CriteriaParser.Compare(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual: return l != null && r != null && CriteriaParser.Compare(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual: return l != null && r != null && CriteriaParser.Compare(l, r) <= 0;
                case BinaryOperatorType.Like: return CriteriaParser.Like(l, r);
                default: return CriteriaParser.Arith(l, r, OperatorType);
            }
        }
        static readonly string[] Signs = { "=", "<>", ">", "<", "<=", ">=", "Like", "+", "-", "*", "/", "%" };
        public override string ToString() { return LeftOperand + " " + Signs[(int)OperatorType] + " " + RightOperand; }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null))); }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] ops)
        {
            var list = ops.Where(o => !ReferenceEquals(o, null)).ToArray();
            return list.Length == 0 ? null : list.Length == 1 ? list[0] : new GroupOperator(type, list);
        }
        public override object Evaluate(Func<string, object> getter)
        {
            return OperatorType == GroupOperatorType.And ? Operands.All(o => CriteriaParser.True(o.Evaluate(getter))) : Operands.Any(o => CriteriaParser.True(o.Evaluate(getter)));
        }
        public override string ToString() { return string.Join(" " + OperatorType + " ", Operands.Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString())); }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
        public override object Evaluate(Func<string, object> getter)
        {
            var v = Operand.Evaluate(getter);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !CriteriaParser.True(v);
                case UnaryOperatorType.IsNull: return v == null || v is DBNull;
                case UnaryOperatorType.Minus: return CriteriaParser.Arith(0, v, BinaryOperatorType.Minus);
                default: return v;
            }
        }
        public override string ToString() { return OperatorType == UnaryOperatorType.IsNull ? Operand + " Is Null" : OperatorType == UnaryOperatorType.Not ? "Not (" + Operand + ")" : "-" + Operand; }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { }
        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands) { LeftOperand = left; Operands.AddRange(operands); }
        public InOperator(string propertyName, IEnumerable values) : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v))) { }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public override object Evaluate(Func<string, object> getter) { var l = LeftOperand.Evaluate(getter); return Operands.Any(o => CriteriaParser.Compare(l, o.Evaluate(getter)) == 0); }
        public override string ToString() { return LeftOperand + " In (" + string.Join(", ", Operands) + ")"; }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public BetweenOperator(string propertyName, object begin, object end) : this(new OperandProperty(propertyName), new OperandValue(begin), new OperandValue(end)) { }
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
        public override object Evaluate(Func<string, object> getter)
        {
            var v = TestExpression.Evaluate(getter);
            return v != null && CriteriaParser.Compare(v, BeginExpression.Evaluate(getter)) >= 0 && CriteriaParser.Compare(v, EndExpression.Evaluate(getter)) <= 0;
        }
        public override string ToString() { return TestExpression + " Between(" + BeginExpression + ", " + EndExpression + ")"; }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public override object Evaluate(Func<string, object> getter)
        {
            var a = Operands.Select(o => o.Evaluate(getter)).ToArray();
            string S(int i) => a.Length > i && a[i] != null && !(a[i] is DBNull) ? Convert.ToString(a[i], CultureInfo.CurrentCulture) : null;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: return S(0) != null && S(0).IndexOf(S(1) ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith: return S(0) != null && S(0).StartsWith(S(1) ?? "", StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith: return S(0) != null && S(0).EndsWith(S(1) ?? "", StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(S(0));
                case FunctionOperatorType.IsNull: return a.Length == 1 ? (object)(S(0) == null) : (S(0) == null ? a[1] : a[0]);
                case FunctionOperatorType.Upper: return S(0)?.ToUpper();
                case FunctionOperatorType.Lower: return S(0)?.ToLower();
                case FunctionOperatorType.Trim: return S(0)?.Trim();
                case FunctionOperatorType.Len: return S(0)?.Length;
                case FunctionOperatorType.ToStr: return S(0);
                case FunctionOperatorType.Concat: return string.Concat(a.Select((x, i) => S(i)));
                case FunctionOperatorType.Substring: return S(0) == null ? null : a.Length > 2 ? S(0).Substring(Convert.ToInt32(a[1]), Convert.ToInt32(a[2])) : S(0).Substring(Convert.ToInt32(a[1]));
                case FunctionOperatorType.Iif: return CriteriaParser.True(a[0]) ? a[1] : a[2];
                // None, Custom and any type without a case evaluate to null here. DevExpress
                // instead evaluates a Custom operator by calling the registered custom function
                // named by its first operand.
                default: return null;
            }
        }
        public override string ToString() { return OperatorType + "(" + string.Join(", ", Operands) + ")"; }
    }

    public class CriteriaParserException : Exception { public CriteriaParserException(string message) : base(message) { } }

    /// <summary>Recursive-descent parser of the criteria language and the value helpers the operators share.</summary>
    class CriteriaParser
    {
        readonly string s; int p; readonly object[] prms; int prm;
        public CriteriaParser(string text, object[] parameters) { s = text; prms = parameters ?? new object[0]; }

        public CriteriaOperator ParseAll()
        {
            var r = Or();
            Skip();
            if (p < s.Length) throw new CriteriaParserException("Unexpected text at " + p + ": " + s.Substring(p));
            return r;
        }
        void Skip() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        bool Word(string w)
        {
            Skip();
            if (string.Compare(s, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int e = p + w.Length;
            if (char.IsLetter(w[0]) && e < s.Length && (char.IsLetterOrDigit(s[e]) || s[e] == '_')) return false;
            p = e; return true;
        }
        CriteriaOperator Or() { var l = And(); while (Word("Or") || Word("||")) l = GroupOperator.Combine(GroupOperatorType.Or, Flat(l, GroupOperatorType.Or).Concat(new[] { And() }).ToArray()); return l; }
        CriteriaOperator And() { var l = Not(); while (Word("And") || Word("&&")) l = GroupOperator.Combine(GroupOperatorType.And, Flat(l, GroupOperatorType.And).Concat(new[] { Not() }).ToArray()); return l; }
        static CriteriaOperator[] Flat(CriteriaOperator o, GroupOperatorType t) { return o is GroupOperator g && g.OperatorType == t ? g.Operands.ToArray() : new[] { o }; }
        CriteriaOperator Not() { if (Word("Not") || Word("!")) return new UnaryOperator(UnaryOperatorType.Not, Not()); return Cmp(); }
        CriteriaOperator Cmp()
        {
            var l = Add();
            if (Word("Is")) { bool not = Word("Not"); if (!Word("Null")) throw new CriteriaParserException("Null expected"); CriteriaOperator n = new UnaryOperator(UnaryOperatorType.IsNull, l); return not ? new UnaryOperator(UnaryOperatorType.Not, n) : n; }
            if (Word("Between")) { Expect("("); var b = Add(); Expect(","); var e = Add(); Expect(")"); return new BetweenOperator(l, b, e); }
            bool negIn = false; int save = p;
            if (Word("Not")) { if (Word("In")) negIn = true; else if (Word("Like")) return new UnaryOperator(UnaryOperatorType.Not, new BinaryOperator(l, Add(), BinaryOperatorType.Like)); else p = save; }
            if (negIn || Word("In"))
            {
                Expect("("); var items = new List<CriteriaOperator>();
                if (!Word(")")) { do items.Add(Add()); while (Word(",")); Expect(")"); }
                CriteriaOperator i = new InOperator(l, items); return negIn ? new UnaryOperator(UnaryOperatorType.Not, i) : i;
            }
            if (Word("Like")) return new BinaryOperator(l, Add(), BinaryOperatorType.Like);
            string[] ops = { "<>", "!=", "<=", ">=", "==", "=", "<", ">" };
            BinaryOperatorType[] ts = { BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual, BinaryOperatorType.LessOrEqual, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.Equal, BinaryOperatorType.Equal, BinaryOperatorType.Less, BinaryOperatorType.Greater };
            for (int i = 0; i < ops.Length; i++) if (Word(ops[i])) return new BinaryOperator(l, Add(), ts[i]);
            return l;
        }
        CriteriaOperator Add()
        {
            var l = Mul();
            while (true) { if (Word("+")) l = new BinaryOperator(l, Mul(), BinaryOperatorType.Plus); else if (Word("-")) l = new BinaryOperator(l, Mul(), BinaryOperatorType.Minus); else return l; }
        }
        CriteriaOperator Mul()
        {
            var l = Unary();
            while (true)
            {
                if (Word("*")) l = new BinaryOperator(l, Unary(), BinaryOperatorType.Multiply);
                else if (Word("/")) l = new BinaryOperator(l, Unary(), BinaryOperatorType.Divide);
                else if (Word("%")) l = new BinaryOperator(l, Unary(), BinaryOperatorType.Modulo);
                else return l;
            }
        }
        CriteriaOperator Unary() { if (Word("-")) return new UnaryOperator(UnaryOperatorType.Minus, Unary()); return Primary(); }
        void Expect(string t) { if (!Word(t)) throw new CriteriaParserException("'" + t + "' expected at " + p); }
        CriteriaOperator Primary()
        {
            Skip();
            if (p >= s.Length) throw new CriteriaParserException("Unexpected end");
            char c = s[p];
            if (c == '(') { p++; var r = Or(); Expect(")"); return r; }
            // A bracket with no closing ']' makes IndexOf return -1, so Substring throws
            // ArgumentOutOfRangeException here; DevExpress reports malformed criteria text with
            // CriteriaParserException. The same applies to an unclosed '#' date below.
            if (c == '[') { int e = s.IndexOf(']', p); var name = s.Substring(p + 1, e - p - 1); p = e + 1; return new OperandProperty(name); }
            if (c == '\'')
            {
                var sb = new StringBuilder(); p++;
                while (p < s.Length) { if (s[p] == '\'') { if (p + 1 < s.Length && s[p + 1] == '\'') { sb.Append('\''); p += 2; continue; } break; } sb.Append(s[p++]); }
                p++;
                var str = sb.ToString();
                if (p < s.Length && s[p] == 'c') { p++; return new OperandValue(str.Length > 0 ? str[0] : '\0'); }
                return new OperandValue(str);
            }
            if (c == '#') { int e = s.IndexOf('#', p + 1); var d = s.Substring(p + 1, e - p - 1); p = e + 1; return new OperandValue(ParseDate(d)); }
            if (c == '?') { p++; return new OperandValue(prm < prms.Length ? prms[prm++] : null); }
            if (char.IsDigit(c) || c == '.')
            {
                int b = p; while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                var num = s.Substring(b, p - b); char suf = p < s.Length ? char.ToLower(s[p]) : ' ';
                if (suf == 'm') { p++; return new OperandValue(decimal.Parse(num, CultureInfo.InvariantCulture)); }
                if (num.Contains(".")) return new OperandValue(double.Parse(num, CultureInfo.InvariantCulture));
                return new OperandValue(long.TryParse(num, out var lv) && lv <= int.MaxValue ? (object)(int)lv : decimal.Parse(num, CultureInfo.InvariantCulture));
            }
            if (char.IsLetter(c) || c == '_')
            {
                int b = p; while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_' || s[p] == '.')) p++;
                var id = s.Substring(b, p - b);
                if (id.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (id.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (id.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                Skip();
                if (p < s.Length && s[p] == '(')
                {
                    p++; var args = new List<CriteriaOperator>();
                    if (!Word(")")) { do args.Add(Or()); while (Word(",")); Expect(")"); }
                    if (id.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1) return new UnaryOperator(UnaryOperatorType.IsNull, args[0]);
                    FunctionOperatorType ft;
                    // Only the names in FunctionOperatorType are accepted, matched without regard
                    // to case, so functions of the DevExpress criteria language such as GetYear,
                    // Abs or DateDiffDay throw "Unknown function" here. Iif is the only
                    // conditional function.
                    if (!Enum.TryParse(id, true, out ft)) throw new CriteriaParserException("Unknown function " + id);
                    return new FunctionOperator(ft, args.ToArray());
                }
                return new OperandProperty(id);
            }
            throw new CriteriaParserException("Unexpected '" + c + "' at " + p);
        }
        static DateTime ParseDate(string d)
        {
            DateTime r;
            if (DateTime.TryParse(d, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
            if (DateTime.TryParse(d, CultureInfo.CurrentCulture, DateTimeStyles.None, out r)) return r;
            throw new CriteriaParserException("Bad date #" + d + "#");
        }

        public static bool True(object v) { return v is bool b ? b : v != null && !(v is DBNull) && Convert.ToBoolean(v); }
        static bool IsNum(object v) { return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte; }
        public static int Compare(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNum(a) && IsNum(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is DateTime da) return da.CompareTo(b is DateTime db ? db : Convert.ToDateTime(b, CultureInfo.CurrentCulture));
            if (b is DateTime) return -Compare(b, a);
            if (a is bool || b is bool) return True(a).CompareTo(True(b));
            if (a is Enum || b is Enum) { if (IsNum(a) || IsNum(b) || a is Enum && b is Enum) return Convert.ToInt64(a).CompareTo(Convert.ToInt64(b)); }
            if (IsNum(a) && b is string sb && decimal.TryParse(sb, out var nb)) return Convert.ToDecimal(a).CompareTo(nb);
            if (IsNum(b) && a is string sa && decimal.TryParse(sa, out var na)) return na.CompareTo(Convert.ToDecimal(b));
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }
        public static bool Like(object v, object pattern)
        {
            if (v == null || v is DBNull || pattern == null) return false;
            var rx = "^" + System.Text.RegularExpressions.Regex.Escape(pattern.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(v.ToString(), rx, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
        public static object Arith(object a, object b, BinaryOperatorType t)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return null;
            if (t == BinaryOperatorType.Plus && (a is string || b is string)) return a.ToString() + b;
            // Every arithmetic result is a decimal here: [Qty] * 2 on an int column gives a
            // decimal, and division or modulo by zero gives null. DevExpress instead keeps the
            // operands' promoted numeric type.
            decimal x = Convert.ToDecimal(a), y = Convert.ToDecimal(b);
            switch (t)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return y == 0 ? (object)null : x / y;
                default: return y == 0 ? (object)null : x % y;
            }
        }
    }
}
