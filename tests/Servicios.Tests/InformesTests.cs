/*
 * Checks the cost reports as the preview shows them. Informe opens the form of type T, sets a
 * 60-day start and order 2 as the upper bound, applies the test's own inputs and presses btnVer.
 * It then takes the text of the "Paginas" control in the preview and closes it.
 * FrmInformeResumenCosto passes the constraint on T, so it is a FrmInformeCostos and shares these
 * controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Servicios.Tests
{
    public class InformesTests
    {
        public InformesTests() { BaseDatos.Conectar(); }

        /// <summary>Pide el informe desde su formulario y devuelve el texto que muestra el visor.</summary>
        private static string[] Informe<T>(Action<T> entradas) where T : FrmInformeCostos, new()
        {
            string texto = null;
            Ventana.Con<T>(frm =>
            {
                frm.dtpDesde.Value = DateTime.Today.AddDays(-60);
                frm.txtOTHasta.Text = "2";
                entradas(frm);
                frm.btnVer.PerformClick();
                // Single throws unless exactly one open form carries this title, so a preview left
                // open by an earlier run would fail the test.
                var visor = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Vista previa");
                texto = visor.Controls["Paginas"].Text;
                visor.Close();
            });
            // The page text is split on CRLF, so each assertion matches one report line.
            return texto.Split(new[] { "\r\n" }, StringSplitOptions.None);
        }

        [Fact]
        public void Informe_por_OT_da_subtotales_y_totales_de_sus_filas()
        {
            var lineas = Informe<FrmInformeCostos>(frm => frm.cmbTipo.SelectedIndex = 1);
            // Amounts print with the es-CL thousands dot. Order 1's hours 144.000 and products
            // 6.000 add up to its 150.000 total.
            Assert.Equal("11111111  1  Servicios Demo Limitada  Informe de costos por OT", lineas[0]);
            Assert.Contains(lineas, l => l.StartsWith("0  144.000  HORAS HOMBRE  Total"));
            Assert.Contains(lineas, l => l.StartsWith("0  6.000  PRODUCTOS  Total"));
            Assert.Contains(lineas, l => l.StartsWith("150.000  1  Total OT N°"));
            // Project 1's total equals its single order's 150.000, and project 2's total is
            // 80.000.
            Assert.Contains(lineas, l => l.StartsWith("150.000  1  Total Proyecto N°"));
            Assert.Contains(lineas, l => l.StartsWith("80.000  2  Total Proyecto N°"));

            // Project 77 has no orders, so no project total lines appear.
            var vacio = Informe<FrmInformeCostos>(frm => frm.txtProyecto.Text = "77");
            Assert.DoesNotContain(vacio, l => l.Contains("Proyecto N°"));
        }

        [Fact]
        public void Resumen_de_costos_totaliza_por_tipo_de_costo()
        {
            var lineas = Informe<FrmInformeResumenCosto>(frm => { });
            // The three totals (216.000 + 6.000 + 8.000 = 230.000) match the two project totals
            // above (150.000 + 80.000).
            Assert.Contains(lineas, l => l.Contains("HORAS HOMBRE") && l.Contains("216.000"));
            Assert.Contains(lineas, l => l.Contains("PRODUCTOS") && l.Contains("6.000"));
            Assert.Contains(lineas, l => l.Contains("GASTOS") && l.Contains("8.000"));
        }
    }
}
