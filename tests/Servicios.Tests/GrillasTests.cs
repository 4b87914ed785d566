/*
 * Tests the grid queries behind the menu's project and work-order lists, the menu's opening and
 * closing of the OT page, and the client lookup. Filtro builds a filter dictionary with every
 * criterion open, and each test narrows one key at a time. Columna keeps only demo rows, so rows
 * that other tests add don't change the expected arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Servicios.Tests
{
    public class GrillasTests
    {
        public GrillasTests() { BaseDatos.Conectar(); }

        /// <summary>El filtro como lo arman filtrarProyecto y filtrarOT: fechas es-CL, 0 y -1 = todos.</summary>
        private static Dictionary<string, string> Filtro(DateTime desde, DateTime hasta, string tipofecha = "0")
        {
            return new Dictionary<string, string>
            {
                ["fecIni"] = desde.ToShortDateString(), ["FecFin"] = hasta.ToShortDateString(), ["tipofecha"] = tipofecha,
                ["estado"] = "-1", ["contabilizado"] = "-1", ["responsable"] = "0", ["rutcliente"] = "0", ["uninegocio"] = "0",
            };
        }

        /// <summary>Los valores de la columna en las filas de demostración (las que otras pruebas no crean).</summary>
        private static int[] Columna(DataSet ds, string columna)
        {
            // Demo orders and projects are numbered up to 2 and demo tasks up to 3. Seeded numbers
            // such as 900 fall out, and the remaining values keep query order.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[columna])).Where(v => v <= (columna == "idTarea" ? 3 : 2)).ToArray();
        }

        [Fact]
        public void grilla_Proyectos_filtra_por_fecha_cliente_unidad_y_estado()
        {
            var proyectos = new ClsProyectos(MdlVariables.StrCon);
            // With tipofecha 1 and a range of today only, project 1 is the only demo project that
            // qualifies. Its client and unit names come from joined tables.
            var hoy = Filtro(DateTime.Today, DateTime.Today, "1");
            var ds = proyectos.grilla_Proyectos(hoy);
            Assert.Equal(new[] { 1 }, Columna(ds, "numero"));
            Assert.Equal("Constructora Andes SpA", ds.Tables[0].Rows[0]["nomcte"]);
            Assert.Equal("MANTENCIÓN", ds.Tables[0].Rows[0]["nomUninegocio"]);

            // Over the 60 days ending today, both demo projects qualify.
            var anio = Filtro(DateTime.Today.AddDays(-60), DateTime.Today, "1");
            Assert.Equal(new[] { 1, 2 }, Columna(proyectos.grilla_Proyectos(anio), "numero"));
            // Client 77333444 leaves project 2, unit 1 leaves project 1, and estado 1 leaves
            // project 2. Each key is set back before the next one is narrowed.
            anio["rutcliente"] = "77333444";
            Assert.Equal(new[] { 2 }, Columna(proyectos.grilla_Proyectos(anio), "numero"));
            anio["rutcliente"] = "0";
            anio["uninegocio"] = "1";
            Assert.Equal(new[] { 1 }, Columna(proyectos.grilla_Proyectos(anio), "numero"));
            anio["uninegocio"] = "0";
            anio["estado"] = "1";
            Assert.Equal(new[] { 2 }, Columna(proyectos.grilla_Proyectos(anio), "numero"));
        }

        [Fact]
        public void grillas_de_OT_filtran_por_responsable_estado_y_contabilizado()
        {
            var ot = new ClsOT(MdlVariables.StrCon);
            var filtro = Filtro(DateTime.Today.AddDays(-60), DateTime.Today);
            Assert.Equal(new[] { 1, 2 }, Columna(ot.grilla_porOT(filtro), "numero"));
            Assert.Equal(new[] { 1, 2, 3 }, Columna(ot.grilla_porTareas(filtro), "idTarea"));

            // Responsible 15666777 narrows the list to order 2 and, among tasks, to task 3.
            filtro["responsable"] = "15666777";
            Assert.Equal(new[] { 2 }, Columna(ot.grilla_porOT(filtro), "numero"));
            Assert.Equal(new[] { 3 }, Columna(ot.grilla_porTareas(filtro), "idTarea"));
            filtro["responsable"] = "0";
            // estado 0 leaves order 1.
            filtro["estado"] = "0";
            Assert.Equal(new[] { 1 }, Columna(ot.grilla_porOT(filtro), "numero"));
            filtro["estado"] = "-1";
            // Neither demo order is accounted, so contabilizado 1 gives none and 0 gives both.
            filtro["contabilizado"] = "1";
            Assert.Empty(Columna(ot.grilla_porOT(filtro), "numero"));
            filtro["contabilizado"] = "0";
            Assert.Equal(new[] { 1, 2 }, Columna(ot.grilla_porOT(filtro), "numero"));
        }

        [Fact]
        public void La_X_cierra_la_pagina_de_OT_y_Por_OT_la_vuelve_a_abrir()
        {
            Ventana.Ejecutar(() =>
            {
                // Las páginas del menú, sin su Load (que pide los argumentos del menú principal):
                // en una ventana propia y con la ClsOT que Load crearía.
                var menu = new FrmMenuPrincipal();
                // Load is skipped, so the private ClsOT that the OT buttons use is set by
                // reflection.
                typeof(FrmMenuPrincipal).GetField("unaOT", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(menu, new ClsOT(MdlVariables.StrCon));
                using (var ventana = new Form())
                {
                    // The tab control is moved into a shown window, because a control reports
                    // Visible as true only when its parents are shown.
                    ventana.Controls.Add(menu.TabControl1);
                    ventana.Show();
                    menu.btnOrdenPorOT.RaiseClick();
                    Assert.True(menu.TabControlPanel2.Visible);
                    Assert.NotEqual(0, menu.dgvOT.Rows.Count);

                    // A label has no PerformClick, so the protected OnClick is invoked by
                    // reflection to fire its click handlers.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu.lblCerrarOT, new object[] { EventArgs.Empty });
                    Assert.Same(menu.TabItemProyectos, menu.TabControl1.SelectedTab);
                    Assert.True(menu.TabControlPanel1.Visible);
                    Assert.False(menu.TabControlPanel2.Visible);

                    // After the page is closed, the same button must bring it back and hide the
                    // projects panel.
                    menu.btnOrdenPorOT.RaiseClick();
                    Assert.True(menu.TabControlPanel2.Visible);
                    Assert.False(menu.TabControlPanel1.Visible);
                }
            });
        }

        [Fact]
        public void ClsClientes_da_el_digito_y_el_estado_del_cliente()
        {
            // Client 76111222 reads back check digit 3, and client 78555666 reads back status 2. A
            // RUT with no record makes Leer return false.
            var cliente = new ClsClientes(MdlVariables.StrCon) { rutcte = "76111222", tipo = "1" };
            Assert.True(cliente.Leer());
            Assert.Equal("3", cliente.digcte);
            cliente = new ClsClientes(MdlVariables.StrCon) { rutcte = "78555666", tipo = "1" };
            Assert.True(cliente.Leer());
            Assert.Equal("2", cliente.status);
            Assert.False(new ClsClientes(MdlVariables.StrCon) { rutcte = "99999999", tipo = "1" }.Leer());
        }
    }
}
