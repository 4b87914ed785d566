/*
 * Drives FrmOT through a whole work order and checks serOT.costoOT after each step. The steps are
 * saving the header, a first task with a responsible's hour cost plus a product and an expense, a
 * second task with a typed hour cost, and deleting a task. It also checks that the ClsOT grids
 * list the new order and its tasks, and that loading order 1 fills its fields. At the end,
 * serOTProductos_temp must be empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Servicios.Tests
{
    public class FrmOTTests
    {
        public FrmOTTests() { BaseDatos.Conectar(); }

        private static decimal CostoOT(int numero)
        {
            return Convert.ToDecimal(BaseDatos.Valor("SELECT costoOT FROM serOT WHERE numero = @n", ("@n", numero)));
        }

        [Fact]
        public void Una_OT_con_dos_tareas_un_producto_y_un_gasto_suma_sus_costos()
        {
            int numero = 0;
            Ventana.Con<FrmOT>(frm =>
            {
                // The form opens proposing the next order number, which the test keeps for its
                // queries.
                numero = int.Parse(frm.txtNumOT.Text);
                frm.txtTrabajo.Text = "Montaje de bomba";
                frm.txtProyecto.Text = "1";
                frm.txtRecurso.Text = "12345678";
                frm.btnGuardar.PerformClick();

                frm.tabOT.SelectedTab = frm.pagTareas;
                frm.txtDescTarea.Text = "Traslado";
                frm.txtFichaResp.Text = "101";
                // Moving focus out of txtFichaResp makes the form look up responsible 101. Only
                // the integer part of the hour cost, 10000, is compared, since the text carries
                // es-CL decimals.
                frm.txtFichaResp.Focus();
                frm.txtDescTarea.Focus();
                Assert.Equal("10000", frm.txtCostoHHTarea.Text.Split(',')[0]);
                frm.txtDuracionTarea.Text = "2";
                frm.tabOT.SelectedTab = frm.pagProductos;
                frm.txtCodbus.Text = "0101001";
                // Leaving txtCodbus fills the article description from the code.
                frm.txtCodbus.Focus();
                frm.txtCantidad.Focus();
                Assert.Equal("RODAMIENTO 6205", frm.txtNomart.Text);
                frm.txtCantidad.Text = "2";
                frm.btnAgregarProducto.PerformClick();
                frm.tabOT.SelectedTab = frm.pagGastos;
                frm.cmbGasto.SelectedIndex = 1;
                frm.txtCantidadGasto.Text = "3";
                frm.txtMontoGasto.Text = "1500";
                frm.btnAgregarGasto.PerformClick();
                frm.tabOT.SelectedTab = frm.pagTareas;
                frm.btnGuardarTarea.PerformClick();
                // 2 h × 10000 + 2 units × 5200 + 3 × 1500 gives 20000 + 10400 + 4500 = 34900.
                Assert.Equal(2 * 10000m + 2 * 5200m + 3 * 1500m, CostoOT(numero));

                frm.btnNuevaTarea.PerformClick();
                frm.txtDescTarea.Text = "Pruebas";
                frm.txtDuracionTarea.Text = "1";
                frm.txtCostoHHTarea.Text = "12000";
                frm.btnGuardarTarea.PerformClick();
                // The second task adds its 1 h × 12000, giving 46900.
                Assert.Equal(20000m + 10400m + 4500m + 12000m, CostoOT(numero));

                var filtro = new Dictionary<string, string>
                {
                    ["fecIni"] = DateTime.Today.ToShortDateString(), ["FecFin"] = DateTime.Today.ToShortDateString(), ["tipofecha"] = "0",
                    ["responsable"] = "0", ["estado"] = "-1", ["contabilizado"] = "-1",
                };
                var ot = new ClsOT(MdlVariables.StrCon);
                Assert.Contains(numero, ot.grilla_porOT(filtro).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["numero"])));
                // Both tasks of the new order must appear in the task grid before one is deleted.
                Assert.Equal(2, ot.grilla_porTareas(filtro).Tables[0].Rows.Cast<DataRow>().Count(r => Convert.ToInt32(r["numOT"]) == numero));

                frm.btnEliminarTarea.PerformClick();
                // The total drops back to 34900, so the task deleted is the 12000 one that was
                // last saved.
                Assert.Equal(34900m, CostoOT(numero));

                frm.tabOT.SelectedTab = frm.pagOT;
                // Typing 1 and leaving the field loads demo order 1 in place of the new one.
                frm.txtNumOT.Text = "1";
                frm.txtNumOT.Focus();
                frm.txtTrabajo.Focus();
                Assert.Equal("Cambio de rodamientos", frm.txtTrabajo.Text);
                Assert.Equal(150000m, decimal.Parse(frm.txtCostoOT.Text));
            });
            // Runs after the form is closed: no staged product rows may remain.
            Assert.Equal(0, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM serOTProductos_temp")));
        }
    }
}
