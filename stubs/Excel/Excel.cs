// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM automation, which this machine doesn't
// have): a workbook in memory whose sheet, once made visible, is written to a CSV file in the
// temporary folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Excel mismo; sus miembros están en _Application, ya que C# no deja que un miembro
    /// se llame como su clase.</summary>
    public class Application : _Application { }

    public class _Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public Application Application { get { return (Application)this; } }
        private bool visible;

        /// <summary>Mostrar Excel: aquí, escribir cada hoja en un CSV y avisar dónde quedó.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) return;
                foreach (var hoja in Workbooks.Libros.SelectMany(l => l.Worksheets.Hojas))
                {
                    string archivo = Path.Combine(Path.GetTempPath(), "Servicios_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".csv");
                    File.WriteAllText(archivo, hoja.ACsv(), Encoding.UTF8);
                    Console.WriteLine("Excel: hoja escrita en " + archivo);
                }
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Libros = new List<Workbook>();
        public Workbook Add(object template) { var libro = new Workbook(); Libros.Add(libro); return libro; }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Hojas = new List<Worksheet>();
        public object Add(object before, object after, object count, object type) { var hoja = new Worksheet(); Hojas.Insert(0, hoja); return hoja; }
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> Celdas = new SortedDictionary<int, SortedDictionary<int, object>>();
        public Range Cells { get; }
        public Range Columns { get; }
        public Range Rows { get; }
        public Worksheet() { Cells = new Range(this); Columns = new Range(this); Rows = new Range(this); }

        internal string ACsv()
        {
            var sb = new StringBuilder();
            int maxCol = Celdas.Values.SelectMany(f => f.Keys).DefaultIfEmpty(0).Max();
            for (int r = 1; r <= (Celdas.Count == 0 ? 0 : Celdas.Keys.Max()); r++)
            {
                Celdas.TryGetValue(r, out var fila);
                var valores = new List<string>();
                for (int c = 1; c <= maxCol; c++)
                {
                    object v = null;
                    fila?.TryGetValue(c, out v);
                    string s = Convert.ToString(v, CultureInfo.CurrentCulture) ?? "";
                    valores.Add(s.IndexOfAny(new[] { ';', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
                }
                sb.AppendLine(string.Join(";", valores));
            }
            return sb.ToString();
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public class Range
    {
        private readonly Worksheet hoja;
        internal Range(Worksheet hoja) { this.hoja = hoja; }
        public Font Font { get; } = new Font();
        public object HorizontalAlignment { get; set; }

        /// <summary>Leer da el rango de esa fila o celda (su fuente y alineación); asignar guarda el valor.</summary>
        public object this[object fila, object columna]
        {
            get { return new Range(hoja); }
            set
            {
                int r = Convert.ToInt32(fila), c = Convert.ToInt32(columna);
                if (!hoja.Celdas.TryGetValue(r, out var f)) hoja.Celdas[r] = f = new SortedDictionary<int, object>();
                f[c] = value;
            }
        }

        public object AutoFit() { return true; }
    }
}
