// Stands in for SQL Server: turns the T-SQL that JaltaTec and EF6 send into what MariaDB runs with sql_mode=MSSQL.
// sql_mode=MSSQL already takes [brackets], N'..', INSERT without INTO, NEXT VALUE FOR, OFFSET/FETCH and || as
// concatenation; only what it lacks is rewritten here.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class SqlRewriter
{
    const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

    static readonly Regex StatementStart = new Regex(@"\G(INSERT|UPDATE|DELETE|SELECT)\b", Options);
    static readonly Regex StatementGoesOn = new Regex(@"(\b(UNION|ALL|EXCEPT|INTERSECT)|[(,])\s*$", Options);
    static readonly Regex InsertWithoutValues = new Regex(@"^\s*INSERT\b(?!.*\bVALUES\b)", Options | RegexOptions.Singleline);
    static readonly Regex Top = new Regex(@"\b(?<select>SELECT(\s+DISTINCT)?)\s+TOP\s*(\(\s*(?<n>\d+|@\w+)\s*\)|(?<n>\d+))", Options);
    static readonly Regex Masked = new Regex("\u0001(\\d+)\u0001");

    static readonly (Regex, string)[] Replacements =
    {
        (new Regex(@"\bIsNull\s*\(", Options), "IFNULL("),
        (new Regex(@"\bIif\s*\(", Options), "IF("),
        (new Regex(@"\bDatePart\s*\(\s*(year|month|day|hour|minute|second)\s*,", Options), "$1("),
        (new Regex(@"\bscope_identity\s*\(\s*\)", Options), "LAST_INSERT_ID()"),
        (new Regex(@"@@ROWCOUNT\b", Options), "ROW_COUNT()"),
        (new Regex(@"\bGetDate\s*\(\s*\)", Options), "NOW(3)"),
        // DELETE without FROM, as EF deletes a row (a goods receipt's line taken out before it is saved again)
        (new Regex(@"^DELETE\s+(?!FROM\b)", Options), "DELETE FROM "),
        // CHARINDEX(needle, haystack): EF's string.Contains of a value it computes (LoadProductList's Text.Trim())
        (new Regex(@"\bCHARINDEX\s*\(", Options), "LOCATE("),
        (new Regex(@"\bAS\s+Numeric\s*\(", Options), "AS DECIMAL("),
        // CAST(x AS bigint), as EF compares an int column with a long (CheckSalesCounterName)
        (new Regex(@"\bAS\s+bigint\s*\)", Options), "AS SIGNED)"),
        // cast(1 as bit): an UNSIGNED of length 1, which Session sends back as BIT
        (new Regex(@"\bCAST\s*\(\s*([01])\s+AS\s+bit\s*\)", Options), "CAST($1 AS UNSIGNED)"),
        // string + next to a string literal (masked as \u0001n\u0001)
        (new Regex("(\u0001\\d+\u0001)\\s*\\+", Options), "$1 ||"),
        (new Regex("\\+\\s*(N?\u0001\\d+\u0001)", Options), "|| $1"),
    };

    /// <summary>The statements of a T-SQL batch, each in MariaDB's dialect. Statements that only set client options
    /// SQL Server knows (SET NO_BROWSETABLE, SET FMTONLY) are left out.</summary>
    public static List<string> Rewrite(string batch)
    {
        var result = new List<string>();
        batch = Regex.Replace(batch, @"\s+SET\s+NO_BROWSETABLE\s+OFF\s*;?\s*$", "", Options); // appended for CommandBehavior.KeyInfo
        foreach (var statement in Split(batch))
        {
            if (Regex.IsMatch(statement, @"^SET\s+(NO_BROWSETABLE|FMTONLY)\b", Options)) continue;
            result.Add(RewriteStatement(statement));
        }
        return result;
    }

    /// <summary>True where MariaDB's BIGINT(21) columns are T-SQL's int COUNT(..).</summary>
    public static bool HasCount(string statement) => Regex.IsMatch(statement, @"\bCOUNT\s*\(", Options);

    /// <summary>Splits on ; and on the bare newlines with which EF joins statements (a new line starting with
    /// INSERT/UPDATE/DELETE/SELECT outside brackets). Comments are dropped.</summary>
    static List<string> Split(string sql)
    {
        var statements = new List<string>();
        var current = new StringBuilder();
        int depth = 0;
        void Flush()
        {
            var s = current.ToString().Trim();
            if (s.Length > 0) statements.Add(s);
            current.Clear();
        }
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c is '\'' or '"' or '[' or '`')
            {
                int end = EndOfQuoted(sql, i);
                current.Append(sql, i, end - i);
                i = end - 1;
            }
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                int end = sql.IndexOf('\n', i);
                i = (end < 0 ? sql.Length : end) - 1;
            }
            else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = (end < 0 ? sql.Length : end + 2) - 1;
                current.Append(' ');
            }
            else if (c == ';' && depth == 0)
            {
                Flush();
            }
            else if (c == '\n' && depth == 0 && StatementStart.Match(sql, i + 1) is { Success: true } next
                     && current.ToString().Trim().Length > 0 && !StatementGoesOn.IsMatch(current.ToString())
                     && !(next.Value.Equals("SELECT", StringComparison.OrdinalIgnoreCase) && InsertWithoutValues.IsMatch(current.ToString())))
            {
                Flush();
            }
            else
            {
                if (c == '(') depth++;
                if (c == ')') depth--;
                current.Append(c);
            }
        }
        Flush();
        return statements;
    }

    /// <summary>The index just past the quoted text starting at start ('..', "..", [..], `..`; the closing
    /// character doubled stands for itself).</summary>
    static int EndOfQuoted(string sql, int start)
    {
        char close = sql[start] == '[' ? ']' : sql[start];
        for (int i = start + 1; i < sql.Length; i++)
        {
            if (sql[i] != close) continue;
            if (i + 1 < sql.Length && sql[i + 1] == close) { i++; continue; }
            return i + 1;
        }
        return sql.Length;
    }

    static string RewriteStatement(string statement)
    {
        // EF's start-up probe: select cast(serverproperty('EngineEdition') as int); 2 is Standard Edition
        var s = Regex.Replace(statement, @"serverproperty\s*\(\s*'EngineEdition'\s*\)", "2", Options);

        // Mask string literals so that the rewrites don't touch their text
        var literals = new List<string>();
        var masked = new StringBuilder();
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] != '\'') { masked.Append(s[i]); continue; }
            int end = EndOfQuoted(s, i);
            masked.Append('\u0001').Append(literals.Count).Append('\u0001');
            literals.Add(s.Substring(i, end - i));
            i = end - 1;
        }
        s = masked.ToString();

        foreach (var (pattern, replacement) in Replacements) s = pattern.Replace(s, replacement);

        // TOP (n) / TOP n -> LIMIT n at the end of the same SELECT (before the bracket that closes a subquery)
        for (var m = Top.Match(s); m.Success; m = Top.Match(s))
        {
            int start = m.Index + m.Length, end = s.Length, depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && depth-- == 0) { end = i; break; }
            }
            s = s.Substring(0, m.Index) + m.Groups["select"].Value + s.Substring(start, end - start)
                + " LIMIT " + m.Groups["n"].Value + s.Substring(end);
        }

        return Masked.Replace(s, m => literals[int.Parse(m.Groups[1].Value)]);
    }
}
