// Stand-in de SQL Server: reescribe las formas de T-SQL que envía el programa a SQL de MariaDB.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

public static class Traductor
{
    private static readonly HashSet<string> PalabrasSql = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "WITH", "SET", "CALL", "CREATE", "DROP", "ALTER", "BEGIN",
        "COMMIT", "ROLLBACK", "DECLARE", "IF", "TRUNCATE", "USE", "SHOW", "REPLACE", "DO", "START", "VALUES",
    };

    /// <summary>
    /// Traduce un lote T-SQL, sentencia por sentencia. Un procedimiento llamado con menos
    /// argumentos que parámetros (los que en T-SQL toman su valor por omisión) recibe NULL en los
    /// que faltan; parametros da cuántos tiene cada procedimiento.
    /// </summary>
    public static string Traducir(string lote, Func<string, int> parametros = null)
    {
        var salida = new StringBuilder();
        foreach (var sentencia in Partir(lote))
        {
            string s = TraducirSentencia(sentencia, parametros);
            if (s.Trim().Length == 0) continue;
            if (salida.Length > 0) salida.Append(";\n");
            salida.Append(s);
        }
        return salida.ToString();
    }

    /// <summary>
    /// Parte el lote en los ';' que están fuera de literales, y donde T-SQL empieza otra sentencia
    /// sin ';': un DELETE que sigue a otra sentencia, o un SELECT que sigue a un SELECT ... INTO #tabla.
    /// </summary>
    private static IEnumerable<string> Partir(string lote)
    {
        int inicio = 0, nivel = 0;
        bool enLiteral = false;
        for (int i = 0; i < lote.Length; i++)
        {
            char c = lote[i];
            if (c == '\'') enLiteral = !enLiteral;
            if (enLiteral || c == '\'') continue;
            if (c == '(') nivel++;
            else if (c == ')') nivel--;
            bool palabra = nivel == 0 && (i == 0 || !char.IsLetterOrDigit(lote[i - 1])) && lote[inicio..i].Trim().Length > 0;
            bool otra = palabra && (Regex.IsMatch(lote.AsSpan(i), @"^DELETE\b", RegexOptions.IgnoreCase)
                || (Regex.IsMatch(lote.AsSpan(i), @"^SELECT\b", RegexOptions.IgnoreCase) && Regex.IsMatch(lote[inicio..i], @"\bINTO\s+#", RegexOptions.IgnoreCase)));
            if (c == ';' || otra)
            {
                yield return lote[inicio..i];
                inicio = c == ';' ? i + 1 : i;
            }
        }
        yield return lote[inicio..];
    }

    private static string TraducirSentencia(string s, Func<string, int> parametros)
    {
        s = FueraDeLiterales(s, TraducirCodigo);
        var m = Regex.Match(s, @"^\s*(?:(?:exec|execute)\s+)?([A-Za-z_][\w.]*)(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        bool exec = Regex.IsMatch(s, @"^\s*(exec|execute)\s", RegexOptions.IgnoreCase);
        // A statement whose first word is not in PalabrasSql becomes a procedure call even without
        // EXEC. SQL Server runs a procedure named without EXEC only as the first statement of a
        // batch.
        if (m.Success && (exec || !PalabrasSql.Contains(m.Groups[1].Value)))
        {
            string args = m.Groups[2].Value.Trim();
            int dados = args.Length == 0 ? 0 : ContarArgumentos(args);
            int faltan = parametros == null ? 0 : parametros(m.Groups[1].Value) - dados;
            for (int i = 0; i < faltan; i++) args += dados + i == 0 ? "NULL" : ", NULL";
            return "CALL " + m.Groups[1].Value + "(" + args + ")";
        }
        // SELECT ... INTO tmp_x becomes a drop and a fresh temporary table, so an existing table
        // of that name is replaced, whereas SQL Server fails when the #table already exists.
        var temporal = Regex.Match(s, @"^\s*SELECT\b(.*?)\bINTO\s+(tmp_\w+)\s+(FROM\b.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (temporal.Success)
            return "DROP TEMPORARY TABLE IF EXISTS " + temporal.Groups[2].Value + ";\nCREATE TEMPORARY TABLE " + temporal.Groups[2].Value
                + " AS SELECT " + temporal.Groups[1].Value + " " + temporal.Groups[3].Value;
        // Only the first TOP outside a literal becomes a LIMIT appended to the end of the
        // statement; SQL Server applies each TOP to the SELECT it belongs to.
        var top = Regex.Match(s, @"\bTOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
        if (top.Success && EstaFueraDeLiterales(s, top.Index))
            s = s.Remove(top.Index, top.Length).TrimEnd() + " LIMIT " + top.Groups[1].Value;
        return s;
    }

    private static string TraducirCodigo(string c)
    {
        c = Regex.Replace(c, @"\b(\w+)\.dbo\.", "$1.", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"\bdbo\.", "", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"\[([^\]]+)\]", "`$1`");
        c = Regex.Replace(c, @"\bCONVERT\s*\(\s*varchar\s*,\s*GETDATE\s*\(\s*\)\s*,\s*105\s*\)", "DATE_FORMAT(NOW(), '%d-%m-%Y')", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"\bGETDATE\s*\(\s*\)", "NOW()", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"\bCONVERT\s*\(\s*DATE\s*,\s*([^()]+?)\s*\)", "CAST($1 AS DATE)", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"#(\w+)", "tmp_$1");
        c = Regex.Replace(c, @"\bDATEPART\s*\(\s*year\s*,", "YEAR(", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
        c = Regex.Replace(c, @"\bDELETE\s+(?!FROM\b)([\w.`]+)\s+WHERE\b", "DELETE FROM $1 WHERE", RegexOptions.IgnoreCase);
        return c;
    }

    /// <summary>Cuenta los argumentos separados por comas fuera de literales y paréntesis.</summary>
    private static int ContarArgumentos(string args)
    {
        int n = 1, nivel = 0;
        bool enLiteral = false;
        foreach (char c in args)
        {
            if (c == '\'') enLiteral = !enLiteral;
            else if (enLiteral) continue;
            else if (c == '(') nivel++;
            else if (c == ')') nivel--;
            else if (c == ',' && nivel == 0) n++;
        }
        return n;
    }

    /// <summary>Aplica la traducción solo al texto que no está entre comillas simples.</summary>
    private static string FueraDeLiterales(string s, Func<string, string> traducir)
    {
        var sb = new StringBuilder();
        int i = 0;
        while (i < s.Length)
        {
            int comilla = s.IndexOf('\'', i);
            if (comilla < 0) { sb.Append(traducir(s[i..])); break; }
            sb.Append(traducir(s[i..comilla]));
            int fin = comilla + 1;
            while (fin < s.Length && !(s[fin] == '\'' && (fin + 1 >= s.Length || s[fin + 1] != '\''))) fin += s[fin] == '\'' ? 2 : 1;
            sb.Append(s, comilla, Math.Min(s.Length, fin + 1) - comilla);
            i = fin + 1;
        }
        return sb.ToString();
    }

    private static bool EstaFueraDeLiterales(string s, int pos)
    {
        int comillas = 0;
        for (int i = 0; i < pos; i++) if (s[i] == '\'') comillas++;
        return comillas % 2 == 0;
    }
}
