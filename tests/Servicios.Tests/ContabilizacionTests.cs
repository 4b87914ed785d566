/*
 * Checks the accounting side of work orders. FrmParametros must save an edited labour account.
 * FrmCentralizacion must turn today's costs of two seeded orders into a balanced transfer voucher
 * and mark their tasks as accounted. EnGrilla asks ClsOT's order grid, filtered to today, whether
 * order 900 is listed under a given accounted state. The seeded rows use numbers 900 and 901,
 * which GrillasTests drops when it keeps only the demo rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Servicios.Tests
{
    public class ContabilizacionTests
    {
        public ContabilizacionTests() { BaseDatos.Conectar(); }

        [Fact]
        public void Un_parametro_cambiado_queda_grabado()
        {
            var antes = new ClsParametrosSer(MdlVariables.StrCon);
            antes.Leer();
            Ventana.Con<FrmParametros>(frm =>
            {
                // The form must show the stored account when it opens, so the click saves exactly
                // what was typed over it.
                Assert.Equal(antes.cuentahh.ToString(), frm.txtCuentaHH.Text);
                frm.txtCuentaHH.Text = "510199";
                frm.btnGuardar.PerformClick();
            });
            var parametros = new ClsParametrosSer(MdlVariables.StrCon);
            Assert.True(parametros.Leer());
            Assert.Equal(510199, parametros.cuentahh);
            // Restores the original account for the other tests.
            parametros.cuentahh = antes.cuentahh;
            parametros.Grabar();
        }

        /// <summary>¿Sale la OT 900 en la grilla de OT con ese filtro de contabilizado?</summary>
        private static bool EnGrilla(string contabilizado)
        {
            // Every other criterion is open (responsable 0, estado -1). Only contabilizado, 0 or
            // 1, changes between calls.
            var filtro = new Dictionary<string, string>
            {
                ["fecIni"] = DateTime.Today.ToShortDateString(), ["FecFin"] = DateTime.Today.ToShortDateString(), ["tipofecha"] = "0",
                ["responsable"] = "0", ["estado"] = "-1", ["contabilizado"] = contabilizado,
            };
            return new ClsOT(MdlVariables.StrCon).grilla_porOT(filtro).Tables[0].Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["numero"]) == 900);
        }

        [Fact]
        public void Centralizar_hace_un_comprobante_cuadrado_y_marca_las_tareas()
        {
            // Dos OT propias (900 y 901) con tareas de hoy: horas, un producto y un gasto.
            BaseDatos.Valor("INSERT INTO serOT (numero, trabajo, tipo, proyecto, fecing, costoOT) VALUES (900, 'A', 1, '1', CURDATE(), 0), (901, 'B', 1, '2', CURDATE(), 0)");
            // Task 900's costotarea is 2 h × 1000 + 3 × 100 product + 250 expense = 2550. Task
            // 901's is 1 h × 5000. Together they make 7550.
            BaseDatos.Valor("INSERT INTO serOTTareas (idTarea, numOT, descripcion, estado, fechatarea, duracion, costohh, costotarea) VALUES " +
                            "(900, 900, 'x', 0, CURDATE(), 2, 1000, 2000 + 3 * 100 + 250), (901, 901, 'y', 0, CURDATE(), 1, 5000, 5000)");
            BaseDatos.Valor("INSERT INTO serOTProductos (idproducto, numOT, idtarea, cantidad, costo) VALUES (900, 900, 900, 3, 100)");
            BaseDatos.Valor("INSERT INTO serOTGastos (idGasto, numOT, idTarea, codigo, totalgasto) VALUES (900, 900, 900, '1', 250)");

            // Before centralizing, order 900 must be listed as not accounted.
            Assert.True(EnGrilla("0"));
            Ventana.Con<FrmCentralizacion>(frm =>
            {
                frm.dtpDesde.Value = DateTime.Today;
                frm.txtOTDesde.Text = "900";
                frm.txtOTHasta.Text = "901";
                frm.btnCentralizar.PerformClick();
                Assert.Contains("TRASPASO", frm.lblMensaje.Text);
                var lineas = (DataTable)frm.dgvComprobante.DataSource;
                Assert.Equal(new object[] { 7550m, 0m, 0m }, new[] { lineas.Rows[0]["Debe"], lineas.Rows[1]["Debe"], lineas.Rows[2]["Debe"] });
                Assert.Equal(new object[] { 0m, 7000m, 550m }, new[] { lineas.Rows[0]["Haber"], lineas.Rows[1]["Haber"], lineas.Rows[2]["Haber"] });

                // A second run finds nothing, because the first run marked both tasks.
                frm.btnCentralizar.PerformClick();
                Assert.Equal("No hay costos por centralizar en el rango", frm.lblMensaje.Text);
            });
            // Across all type-3 voucher lines, total debe minus total haber must be zero.
            Assert.Equal(0m, Convert.ToDecimal(BaseDatos.Valor("SELECT SUM(debe) - SUM(haber) FROM conComprobantes WHERE tipo = 3")));
            Assert.False(EnGrilla("0"));
            Assert.True(EnGrilla("1"));
            // Both seeded tasks must carry a nonzero numcom after the run.
            Assert.Equal(2, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM serOTTareas WHERE numcom > 0 AND numOT IN (900, 901)")));
        }
    }
}
