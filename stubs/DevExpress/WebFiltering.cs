// Stand-in for DevExpress's criteria language (DevExpress.Data.Filtering: CriteriaOperator.TryParse,
// CriteriaToWhereClauseHelper.GetMsSqlWhere; no registry serves it): parses the filter text a
// filter editor sends ([Field] = 'x' And Not Contains([Name], 'y') ...) and writes it as an MS SQL
// WHERE condition with every literal quoted and escaped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public abstract partial class CriteriaOperator
    {
        /// <summary>The parsed criteria, or null when the text is empty or not valid criteria.</summary>
        public static CriteriaOperator TryParse(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            try
            {
                // Unlike DevExpress, which builds a tree of operator objects, this stub turns the
                // text straight into SQL text while it parses, so the result holds no operands
                // that can be inspected.
                var parser = new CriteriaParser(criteria);
                var result = parser.ParseOr();
                return parser.AtEnd ? result : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }

    public static class CriteriaToWhereClauseHelper
    {
        /// <summary>The condition as MS SQL (empty for no criteria).</summary>
        public static string GetMsSqlWhere(CriteriaOperator criteria)
        {
            if (criteria == null) return string.Empty;
            if (criteria is SqlCriteria sql) return sql.Sql;
            // Only criteria made by this stub's TryParse can be converted. Any other
            // CriteriaOperator throws NotSupportedException here, while DevExpress converts its
            // own operator classes.
            throw new NotSupportedException(criteria.GetType().Name);
        }
    }

    /// <summary>A parsed condition and its SQL text.</summary>
    internal sealed class SqlCriteria : CriteriaOperator
    {
        public SqlCriteria(string sql) { Sql = sql; }
        public string Sql { get; }
        /// <summary>
        /// ToString gives the MS SQL text. In DevExpress it gives the criteria back in the criteria
        /// language.
        /// </summary>
        public override string ToString() => Sql;
    }

    internal sealed class CriteriaParser
    {
        static readonly string[] Comparisons = { "<>", "!=", ">=", "<=", "=", ">", "<" };
        readonly string text;
        int pos;

        public CriteriaParser(string text) { this.text = text; }

        public bool AtEnd { get { SkipSpaces(); return pos == text.Length; } }

        public SqlCriteria ParseOr()
        {
            var left = ParseAnd();
            while (Keyword("Or") || Symbol("||")) left = new SqlCriteria("(" + left.Sql + " OR " + ParseAnd().Sql + ")");
            return left;
        }

        SqlCriteria ParseAnd()
        {
            var left = ParseNot();
            while (Keyword("And") || Symbol("&&")) left = new SqlCriteria("(" + left.Sql + " AND " + ParseNot().Sql + ")");
            return left;
        }

        SqlCriteria ParseNot()
        {
            if (Keyword("Not") || Symbol("!")) return new SqlCriteria("NOT " + ParseNot().Sql);
            return ParseCondition();
        }

        SqlCriteria ParseCondition()
        {
            if (Symbol("("))
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }

            var function = TryFunction();
            if (function != null) return function;

            // Each side of a condition is a single field or literal. Arithmetic such as [Price] *
            // 2, which DevExpress criteria allow, makes parsing fail here, so TryParse returns
            // null.
            var left = ParseOperand();
            var negate = Keyword("Not");
            if (Keyword("In"))
            {
                Expect("(");
                var values = new List<string> { ParseOperand() };
                while (Symbol(",")) values.Add(ParseOperand());
                Expect(")");
                return new SqlCriteria("(" + left + (negate ? " NOT IN (" : " IN (") + string.Join(", ", values) + "))");
            }
            if (Keyword("Between"))
            {
                Expect("(");
                var from = ParseOperand();
                Expect(",");
                var to = ParseOperand();
                Expect(")");
                return new SqlCriteria("(" + left + (negate ? " NOT BETWEEN " : " BETWEEN ") + from + " AND " + to + ")");
            }
            if (Keyword("Like")) return new SqlCriteria("(" + left + (negate ? " NOT LIKE " : " LIKE ") + ParseOperand() + ")");
            if (negate) throw new FormatException("Not must come before a condition.");
            if (Keyword("Is"))
            {
                var isNot = Keyword("Not");
                if (!Keyword("Null")) throw new FormatException("Is must be followed by Null.");
                return new SqlCriteria("(" + left + (isNot ? " IS NOT NULL)" : " IS NULL)"));
            }

            SkipSpaces();
            var op = Comparisons.FirstOrDefault(o => string.CompareOrdinal(text, pos, o, 0, o.Length) == 0) ?? throw new FormatException("Comparison expected at " + pos + ".");
            pos += op.Length;
            var right = ParseOperand();
            if (right == "NULL") return new SqlCriteria("(" + left + (op == "=" ? " IS NULL)" : " IS NOT NULL)"));
            return new SqlCriteria("(" + left + " " + (op == "!=" ? "<>" : op) + " " + right + ")");
        }

        SqlCriteria TryFunction()
        {
            var start = pos;
            var name = Word();
            if (name == null || !Symbol("(")) { pos = start; return null; }
            var args = new List<string> { ParseOperand() };
            while (Symbol(",")) args.Add(ParseOperand());
            Expect(")");
            switch (name.ToLowerInvariant())
            {
                case "contains": return Like(args, "N'%' + ", " + N'%'");
                case "startswith": return Like(args, string.Empty, " + N'%'");
                case "endswith": return Like(args, "N'%' + ", string.Empty);
                case "isnull": return new SqlCriteria("(" + args[0] + " IS NULL)");
                case "isnullorempty": return new SqlCriteria("(" + args[0] + " IS NULL OR " + args[0] + " = N'')");
                // Only Contains, StartsWith, EndsWith, IsNull and IsNullOrEmpty are known here.
                // Any other function name, including the many DevExpress accepts, throws, so
                // TryParse returns null.
                default: throw new FormatException("Unknown function " + name + ".");
            }
        }

        static SqlCriteria Like(List<string> args, string before, string after)
        {
            if (args.Count != 2) throw new FormatException("Two arguments expected.");
            // The searched text's own wildcard characters are matched literally.
            var pattern = "REPLACE(REPLACE(REPLACE(" + args[1] + ", N'[', N'[[]'), N'%', N'[%]'), N'_', N'[_]')";
            return new SqlCriteria("(" + args[0] + " LIKE " + before + pattern + after + ")");
        }

        /// <summary>A field ([Name]) or a literal, as SQL.</summary>
        string ParseOperand()
        {
            SkipSpaces();
            if (pos >= text.Length) throw new FormatException("Value expected.");
            var c = text[pos];
            if (c == '[')
            {
                var end = text.IndexOf(']', pos);
                if (end < 0) throw new FormatException("Unclosed field name.");
                var field = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return "[" + field.Replace("]", "]]") + "]";
            }
            if (c == '\'') return "N'" + QuotedText('\'').Replace("'", "''") + "'";
            if (c == '#')
            {
                var date = DateTime.Parse(QuotedText('#'), CultureInfo.InvariantCulture);
                return "'" + date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            if (c == '?') { pos++; return "NULL"; }
            if (char.IsDigit(c) || c == '-' || c == '.')
            {
                var start = pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                var number = text.Substring(start, pos - start);
                if (!decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out _)) throw new FormatException("Bad number " + number + ".");
                return number;
            }
            var word = Word();
            if (word != null && word.Equals("True", StringComparison.OrdinalIgnoreCase)) return "1";
            if (word != null && word.Equals("False", StringComparison.OrdinalIgnoreCase)) return "0";
            if (word != null && word.Equals("Null", StringComparison.OrdinalIgnoreCase)) return "NULL";
            throw new FormatException("Value expected at " + pos + ".");
        }

        /// <summary>Text between quotes, where a doubled quote stands for one.</summary>
        string QuotedText(char quote)
        {
            var value = new StringBuilder();
            for (pos++; pos < text.Length; pos++)
            {
                if (text[pos] == quote)
                {
                    if (pos + 1 < text.Length && text[pos + 1] == quote) { value.Append(quote); pos++; continue; }
                    pos++;
                    return value.ToString();
                }
                value.Append(text[pos]);
            }
            throw new FormatException("Unclosed literal.");
        }

        string Word()
        {
            SkipSpaces();
            var start = pos;
            while (pos < text.Length && char.IsLetter(text[pos])) pos++;
            return pos > start ? text.Substring(start, pos - start) : null;
        }

        bool Keyword(string keyword)
        {
            var start = pos;
            var word = Word();
            if (word != null && word.Equals(keyword, StringComparison.OrdinalIgnoreCase)) return true;
            pos = start;
            return false;
        }

        bool Symbol(string symbol)
        {
            SkipSpaces();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0) return false;
            pos += symbol.Length;
            return true;
        }

        void Expect(string symbol)
        {
            if (!Symbol(symbol)) throw new FormatException("'" + symbol + "' expected at " + pos + ".");
        }

        void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }
    }
}
