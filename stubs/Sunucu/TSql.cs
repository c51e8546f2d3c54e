// Part of the SQL Server stand-in: rewrites the T-SQL that the program's statements and schema use into SQLite's dialect.
using System.Text.RegularExpressions;

namespace Sunucu;

static class TSql
{
    const RegexOptions Harf = RegexOptions.IgnoreCase;

    public static string Cevir(string sql)
    {
        // Select top(20) ... -> Select ... limit 20
        sql = Regex.Replace(sql, @"^(\s*select\s+)top\s*\(\s*(\d+)\s*\)(.*)$", "$1$3 limit $2", Harf | RegexOptions.Singleline);
        // convert(DATETIME, x) -> x: dates are kept as their text.
        sql = Regex.Replace(sql, @"convert\s*\(\s*datetime\s*,\s*('[^']*'|@\w+)\s*\)", "$1", Harf);
        // delete smsSablon where ... -> delete from smsSablon where ...
        sql = Regex.Replace(sql, @"^(\s*delete\s+)(?!from\b)", "$1from ", Harf | RegexOptions.Multiline);
        // int IDENTITY(1,1) NOT NULL PRIMARY KEY -> integer primary key autoincrement
        sql = Regex.Replace(sql, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+(not\s+null\s+)?primary\s+key", "integer primary key autoincrement", Harf);
        // N'metin' -> 'metin'
        return Regex.Replace(sql, @"(?<![\w'])N'", "'");
    }
}
