// Stand-in for SQL Server: turns the T-SQL that EF6's SQL Server generator and the project's
// own calls send into MariaDB SQL. Only the forms they emit are handled; [brackets] are left to
// MariaDB's MSSQL mode.
using System.Text.RegularExpressions;

namespace SqlServer.MariaDb
{
    internal static class TSql
    {
        private static readonly Regex Procedure = new Regex(@"^\s*(SP_\w+)\s*(@\w+(?:\s*,\s*@\w+)*)?\s*$");
        private static readonly Regex Top = new Regex(@"\bTOP \((\d+)\) ");

        public static string ToMariaDb(string sql)
        {
            // The code calls its procedures as a bare "SP_X @a, @b".
            Match call = Procedure.Match(sql);
            if (call.Success)
                return "CALL " + call.Groups[1].Value + "(" + call.Groups[2].Value + ")";

            sql = sql.Replace("[dbo].", "");

            // EF's insert is "INSERT [T](...) VALUES (...)" and, on the next line, the SELECT of
            // the new identity: two statements.
            sql = Regex.Replace(sql, @"^(INSERT .*?)\nSELECT ", "$1;\nSELECT ", RegexOptions.Singleline);
            sql = sql.Replace("@@ROWCOUNT", "ROW_COUNT()").Replace("scope_identity()", "LAST_INSERT_ID()");

            sql = sql.Replace(" AS nvarchar(max))", " AS CHAR)");

            // "SELECT TOP (n) ..." becomes "SELECT ... LIMIT n", the LIMIT at the end of the same
            // query or subquery: before the parenthesis that closes it, or at the end.
            for (Match top = Top.Match(sql); top.Success; top = Top.Match(sql))
            {
                int start = top.Index + top.Length, end = start;
                for (int depth = 0; end < sql.Length; end++)
                {
                    if (sql[end] == '(')
                        depth++;
                    else if (sql[end] == ')' && depth-- == 0)
                        break;
                }
                sql = sql.Substring(0, top.Index) + sql.Substring(start, end - start)
                    + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }
    }
}
