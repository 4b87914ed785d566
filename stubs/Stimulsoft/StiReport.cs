// Stand-in for Stimulsoft.Report: the report object, its options and its conversions.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    public class StiPagesCollection : List<StiPage> { }

    public class StiReport
    {
        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public object[] AggregateFunctions { get; set; }
        public Print.StiPrinterSettings PrinterSettings { get; set; }

        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            if (value == null || value is DBNull)
                return conversionType == typeof(string) ? "" : conversionType.IsValueType ? Activator.CreateInstance(conversionType) : null;
            return Convert.ChangeType(value, conversionType, CultureInfo.CurrentCulture);
        }

        public string ToString(object value) { return Convert.ToString(value, CultureInfo.CurrentCulture); }

        public string ToString(object sender, object value, bool allowExcelCheck) { return ToString(value); }

        public decimal CheckExcelValue(object sender, decimal value) { return value; }

        /// <summary>El texto de cada página generada, una línea por banda.</summary>
        public List<string> RenderedPages { get; } = new List<string>();
        public bool IsRendered { get; private set; }

        /// <summary>
        /// Motor simple: abre cada fuente SQL, y en cada página que sus condiciones dejan activa
        /// escribe los títulos, luego una fila de la banda de datos por registro, con los
        /// encabezados de grupo al cambiar su clave y los pies al cerrar cada grupo.
        /// </summary>
        public void Render()
        {
            RenderedPages.Clear();
            foreach (var fuente in DataSources)
                Abrir(fuente);
            foreach (var pagina in Pages)
            {
                pagina.Enabled = true;
                pagina.InvokeConditions();
                if (pagina.Enabled)
                    RenderedPages.Add(Pagina(pagina));
            }
            IsRendered = true;
        }

        private void Abrir(StiSqlSource fuente)
        {
            fuente.InvokeConnecting();
            var bd = Dictionary.Databases.Find(d => d.Name == fuente.NameInSource);
            using (var conexion = new SqlConnection(bd.ConnectionString))
            {
                // The source's Type is never read here, so the command always goes as text, while
                // Stimulsoft runs a StoredProcedure source as a procedure call.
                var cmd = new SqlCommand(fuente.SqlCommand, conexion) { CommandTimeout = fuente.CommandTimeout };
                foreach (var p in fuente.Parameters)
                    cmd.Parameters.AddWithValue(p.Name, p.ParameterValue ?? DBNull.Value);
                fuente.Tabla = new DataTable();
                new SqlDataAdapter(cmd).Fill(fuente.Tabla);
                fuente.Posicion = 0;
            }
        }

        private string Pagina(StiPage pagina)
        {
            var sb = new StringBuilder();
            var grupos = pagina.Components.OfType<StiGroupHeaderBand>().ToList();
            var pies = pagina.Components.OfType<StiGroupFooterBand>().ToList();
            var datos = pagina.Components.OfType<StiDataBand>().FirstOrDefault();
            foreach (var banda in pagina.Components.Where(b => b is StiReportTitleBand || b is StiHeaderBand))
                Linea(banda, sb);
            if (datos == null)
                return sb.ToString();
            var fuente = DataSources.Find(f => f.Name == datos.DataSourceName);
            int filas = fuente.Tabla.Rows.Count;
            object[] claves = null;
            for (int i = 0; i < filas; i++)
            {
                fuente.Posicion = i;
                var nuevas = grupos.Select(g => g.InvokeGetValue()).ToArray();
                int desde = 0;
                if (claves != null)
                {
                    while (desde < grupos.Count && Equals(nuevas[desde], claves[desde]))
                        desde++;
                    fuente.Posicion = i - 1;
                    Cerrar(grupos, pies, desde, sb);
                    fuente.Posicion = i;
                }
                for (int g = desde; g < grupos.Count; g++)
                {
                    grupos[g].InvokeBeginRender();
                    Linea(grupos[g], sb);
                }
                foreach (var g in grupos)
                    g.InvokeRendering();
                Linea(datos, sb);
                claves = nuevas;
            }
            if (filas > 0)
            {
                fuente.Posicion = filas - 1;
                Cerrar(grupos, pies, 0, sb);
            }
            return sb.ToString();
        }

        // El primer pie cierra el grupo más interno.
        private void Cerrar(List<StiGroupHeaderBand> grupos, List<StiGroupFooterBand> pies, int desde, StringBuilder sb)
        {
            for (int g = grupos.Count - 1; g >= desde; g--)
            {
                grupos[g].InvokeEndRender();
                if (grupos.Count - 1 - g < pies.Count)
                    Linea(pies[grupos.Count - 1 - g], sb);
            }
        }

        // Un texto guardado para después (StoreToPrinted) toma el valor final de su SetText.
        private static void Linea(StiComponent banda, StringBuilder sb)
        {
            var partes = new List<string>();
            foreach (var componente in banda.Components)
            {
                if (componente is StiHorizontalLinePrimitive)
                    partes.Add(new string('-', 20));
                if (!(componente is StiText texto))
                    continue;
                var e = texto.InvokeGetValue();
                texto.TextValue = e.StoreToPrinted && texto.TextGetter != null ? texto.TextGetter(texto) : e.Value;
                if (!string.IsNullOrEmpty(texto.TextValue))
                    partes.Add(texto.TextValue);
            }
            sb.AppendLine(string.Join("  ", partes));
        }

        /// <summary>Visor simple: una ventana con el texto de las páginas generadas.</summary>
        public void Show()
        {
            if (!IsRendered)
                Render();
            var visor = new Form { Text = "Vista previa", Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            visor.Controls.Add(new TextBox
            {
                Name = "Paginas", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9F), Text = string.Join("\n" + new string('=', 80) + "\n", RenderedPages).Replace("\r\n", "\n").Replace("\n", "\r\n"),
            });
            visor.Show();
        }
    }

    /// <summary>
    /// The viewer that Show builds here reads none of these options, while the Stimulsoft viewer
    /// hides or shows its buttons by them.
    /// </summary>
    public static class StiOptions
    {
        public static class Viewer
        {
            public static class Windows
            {
                public static bool ShowPageNewButton { get; set; }
                public static bool ShowPageDeleteButton { get; set; }
                public static bool ShowOpenButton { get; set; }
                public static bool ShowEditorTool { get; set; }
                public static bool ShowPageDesignButton { get; set; }
            }
        }
    }

    public static class StiConfig
    {
        /// <summary>
        /// Does nothing here, so the interface keeps its built-in language, while Stimulsoft loads
        /// its localization from the named file.
        /// </summary>
        public static void LoadLocalization(string fileName) { }
    }
}
