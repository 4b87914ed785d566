/*
 * Checks that FrmMenuPrincipal.GridAExcel writes a grid to a Servicios_*.csv file in the temp
 * folder. Only the visible columns are written, under their header text. The grid is bound to a
 * three-column table with one column hidden and one header renamed. The newest matching file is
 * then read back line by line.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Servicios.Tests
{
    public class ExportarTests
    {
        [Fact]
        public void GridAExcel_escribe_las_columnas_visibles_con_sus_titulos()
        {
            var tabla = new DataTable();
            tabla.Columns.Add("numero", typeof(int));
            tabla.Columns.Add("oculta", typeof(string));
            tabla.Columns.Add("nombre", typeof(string));
            tabla.Rows.Add(7, "x", "Mantención");
            tabla.Rows.Add(8, "y", "Montaje");
            // Files are sorted by name, so the newest export must also sort last by name for this
            // snapshot and the later Last call to work.
            string antes = Directory.GetFiles(Path.GetTempPath(), "Servicios_*.csv").OrderBy(f => f).LastOrDefault();

            // GridAExcel termina con un aviso (el reemplazo de Excel no es COM); se cierra solo.
            Ventana.Ejecutar(() =>
            {
                var abiertos = Application.OpenForms.Cast<Form>().ToList();
                // AllowUserToAddRows is off so the grid has no blank new-row line that would reach
                // the file.
                var grilla = new DataGridView { AllowUserToAddRows = false };
                using (var frm = new Form())
                {
                    frm.Controls.Add(grilla);
                    // The form is shown before binding so the grid's columns exist when they are
                    // looked up by name on the next lines.
                    frm.Show();
                    grilla.DataSource = tabla;
                    grilla.Columns["oculta"].Visible = false;
                    grilla.Columns["nombre"].HeaderText = "Descripción";
                    var cerrar = new System.Windows.Forms.Timer { Interval = 500 };
                    // Every 500 ms this closes any form opened after the snapshot except the host
                    // form, so the notice that ends the export cannot block the call.
                    cerrar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Except(abiertos).ToList()) if (f != frm) f.Close(); };
                    cerrar.Start();
                    new FrmMenuPrincipal().GridAExcel(grilla);
                    cerrar.Dispose();
                }
            });

            string archivo = Directory.GetFiles(Path.GetTempPath(), "Servicios_*.csv").OrderBy(f => f).Last();
            Assert.NotEqual(antes, archivo);
            // Headers come out in upper case. The hidden column keeps an empty field between
            // semicolons, and rows keep grid order.
            Assert.Equal(new[] { "NUMERO;;DESCRIPCIÓN", "7;;Mantención", "8;;Montaje" }, File.ReadAllLines(archivo));
        }
    }
}
