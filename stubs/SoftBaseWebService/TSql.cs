// Part of the SoftBaseWebService stand-in, standing in for SQL Server behind the real service: the few
// T-SQL constructs the client's SQL uses are rewritten for MariaDB, and MariaDB's duplicate-key error
// is put in SQL Server's words.
using System.Linq;
using System.Text.RegularExpressions;

namespace SoftBaseWebService
{
    internal static class TSql
    {
        /// <summary>A string literal; every rewrite below leaves literals as they are.</summary>
        private const string Literal = @"'(?:[^']|'')*'";

        private const string Operand = "(?:" + Literal + @"|[\w.]+)";

        /// <summary>Text up to the next unmatched ')': literals, one level of parentheses (as in GETDATE()), the rest.</summary>
        private const string Inner = "(?:" + Literal + @"|\((?:" + Literal + @"|[^'()])*\)|[^'()])*";

        // IF ( NOT EXISTS ( <query> )) INSERT INTO t (c) VALUES (v);
        private static readonly Regex ifNotExistsInsert = new Regex(
            @"(?<if>\bIF\s*\(\s*NOT\s+EXISTS\s*\(\s*(?<query>SELECT\b" + Inner + @")\)\s*\)\s*" +
            @"INSERT\s+INTO\s+(?<table>[\w.]+)\s*\((?<columns>[^)]*)\)\s*VALUES\s*\((?<values>" + Inner + @")\)\s*;?)" +
            "|" + Literal,
            RegexOptions.IgnoreCase);

        // GETDATE(), and a chain of operands joined by + in which one is a string literal.
        private static readonly Regex getDateOrConcat = new Regex(
            @"(?<getdate>\bGETDATE\s*\(\s*\))|(?<![\w.])(?<chain>" + Operand + @"(?:\s*\+\s*" + Operand + ")+)|" + Literal,
            RegexOptions.IgnoreCase);

        private static readonly Regex top = new Regex(@"^SELECT\s+TOP\s*\(?\s*\d+\s*\)?\s+", RegexOptions.IgnoreCase);

        private static readonly Regex duplicatePrimaryKey = new Regex(@"Duplicate entry '(?<value>.*?)' for key '(?:[^'.]*\.)?(?<key>PK_[^']*)'");

        /// <summary>
        /// IF (NOT EXISTS (SELECT TOP 1 …)) INSERT … VALUES (…); becomes INSERT … SELECT … WHERE NOT EXISTS (…);
        /// GETDATE() becomes NOW(); a + chain with a string literal becomes CONCAT(…).
        /// </summary>
        public static string Rewrite(string sql)
        {
            sql = ifNotExistsInsert.Replace(sql, m => !m.Groups["if"].Success ? m.Value :
                string.Format("INSERT INTO {0} ({1}) SELECT {2} WHERE NOT EXISTS ({3});",
                    m.Groups["table"].Value, m.Groups["columns"].Value.Trim(), m.Groups["values"].Value.Trim(),
                    top.Replace(m.Groups["query"].Value.Trim(), "SELECT ")));
            return getDateOrConcat.Replace(sql, m =>
            {
                if (m.Groups["getdate"].Success)
                    return "NOW()";
                if (!m.Groups["chain"].Success || !m.Value.Contains("'"))
                    return m.Value;
                return "CONCAT(" + string.Join(", ", Regex.Matches(m.Value, Operand).Cast<Match>().Select(o => o.Value)) + ")";
            });
        }

        /// <summary>
        /// "Duplicate entry 'X' for key 'PK_T'" becomes SQL Server's
        /// "违反了 PRIMARY KEY 约束 'PK_T'。不能插入重复键。重复键值为 (X)。"
        /// </summary>
        public static string TranslateError(string message)
        {
            return duplicatePrimaryKey.Replace(message, m =>
                string.Format("违反了 PRIMARY KEY 约束 '{0}'。不能插入重复键。重复键值为 ({1})。", m.Groups["key"].Value, m.Groups["value"].Value));
        }
    }
}
