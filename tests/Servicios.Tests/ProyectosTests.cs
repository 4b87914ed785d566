/*
 * Covers ClsProyectos. It numbers, saves and reads back a new project and finds it in the project
 * grid. It checks that FrmNuevoProyecto shows only the loaded project's values when a second
 * project is read, that new project and cost types take the next code, and that each kind of
 * project detail row is saved and read by its own key. Proyecto builds a type-1 project object for
 * a number; number 0 is never found.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Servicios.Tests
{
    public class ProyectosTests
    {
        public ProyectosTests() { BaseDatos.Conectar(); }

        private static ClsProyectos Proyecto(int numero)
        {
            return new ClsProyectos(MdlVariables.StrCon) { tipo = 1, numeroproyecto = numero };
        }

        [Fact]
        public void Un_proyecto_nuevo_se_numera_graba_lee_y_sale_en_la_grilla()
        {
            var nuevo = Proyecto(0);
            // The new number is taken as one above the value ultimoNumProyecto leaves in
            // numeroproyecto.
            nuevo.ultimoNumProyecto();
            int numero = nuevo.numeroproyecto + 1;
            nuevo.numeroproyecto = numero;
            nuevo.nombreproyecto = "Obra de prueba";
            nuevo.rutcliente = 77333444;
            nuevo.dvcliente = "5";
            nuevo.correo = "obra@correo.example";
            // A start 200 days ahead keeps this project outside the windows ending today that
            // other tests query.
            var inicio = DateTime.Today.AddDays(200);
            nuevo.fechaini = inicio.ToShortDateString();
            // Start plus 9 days is a 10-day span counting both ends, matching duracion 10.
            nuevo.fechafin = inicio.AddDays(9).ToShortDateString();
            nuevo.duracion = 10;
            nuevo.uninegocio = 2;
            nuevo.proyectonuevo = 1;
            Assert.True(nuevo.guardar());

            var leido = Proyecto(numero);
            Assert.True(leido.LeerProyecto());
            Assert.Equal("Obra de prueba", leido.nombreproyecto);
            // The client name is not set here; it must come from client 77333444's record.
            Assert.Equal("Minera Pacífico Ltda.", leido.nomcte);
            // fechafin comes back as text and is parsed with the es-CL culture set by Conectar.
            Assert.Equal(inicio.AddDays(9), DateTime.Parse(leido.fechafin));
            Assert.False(Proyecto(0).LeerProyecto());

            // With tipofecha 1 and fechaini as both ends of the range, the new project must be
            // listed.
            var filtro = new System.Collections.Generic.Dictionary<string, string>
            {
                ["rutcliente"] = "77333444", ["fecIni"] = nuevo.fechaini, ["FecFin"] = nuevo.fechaini,
                ["uninegocio"] = "0", ["tipofecha"] = "1", ["estado"] = "-1",
            };
            Assert.Contains(numero, nuevo.grilla_Proyectos(filtro).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["numero"])));
        }

        [Fact]
        public void Un_proyecto_leido_despues_de_otro_muestra_solo_sus_valores()
        {
            Ventana.Con<FrmNuevoProyecto>(frm =>
            {
                frm.txtNombre.Text = "Obra con sucursal";
                frm.txtSucursal.Text = "7";
                frm.txtContacto.Text = "3";
                frm.btnGuardar.PerformClick();
                // Moving focus out of txtNumero reloads the saved project, whose sucursal must
                // survive the save.
                frm.txtNumero.Focus();
                frm.txtNombre.Focus();
                Assert.Equal("7", frm.txtSucursal.Text);

                // Loading project 1 after the first project must reset sucursal and contacto to 0
                // rather than keep 7 and 3.
                frm.txtNumero.Text = "1";
                frm.txtNumero.Focus();
                frm.txtNombre.Focus();
                Assert.Equal("Mantención planta norte", frm.txtNombre.Text);
                Assert.Equal("0", frm.txtSucursal.Text);
                Assert.Equal("0", frm.txtContacto.Text);
            });
        }

        [Fact]
        public void Tipos_de_proyecto_y_de_costo_toman_el_codigo_siguiente()
        {
            var tipos = new ClsProyectos(MdlVariables.StrCon);
            // Codes 9 and 10 both exist. As text "9" sorts after "10", so the check that the last
            // code is at least 10 requires a numeric maximum.
            foreach (var codigo in new[] { "9", "10" })
            {
                tipos.codtipoproyecto = codigo;
                tipos.descripciontipoproyecto = "TIPO " + codigo;
                Assert.True(tipos.guardarTipoProyecto());
            }
            tipos.ultimoTipoProyecto();
            Assert.True(int.Parse(tipos.codtipoproyecto) >= 10);
            // The next type takes the code one above the last.
            tipos.codtipoproyecto = (int.Parse(tipos.codtipoproyecto) + 1).ToString();
            tipos.descripciontipoproyecto = "MONTAJE";
            tipos.cuentaproyecto = 510305;
            Assert.True(tipos.guardarTipoProyecto());
            var tipo = new ClsProyectos(MdlVariables.StrCon) { codtipoproyecto = tipos.codtipoproyecto };
            Assert.True(tipo.LeerTipoProyecto());
            Assert.Equal(510305, tipo.cuentaproyecto);
            tipo.codtipoproyecto = "10";
            Assert.True(tipo.LeerTipoProyecto());
            Assert.Equal("TIPO 10", tipo.descripciontipoproyecto);
            Assert.False(new ClsProyectos(MdlVariables.StrCon) { codtipoproyecto = "" }.LeerTipoProyecto());

            // The same next-code rule is checked for cost types. ultimoTipoCosto must leave
            // codtipoproyecto at 1.
            var costos = new ClsProyectos(MdlVariables.StrCon) { tipocosto = "0" };
            foreach (var codigo in new[] { "9", "10" })
            {
                costos.codtipocosto = codigo;
                costos.descripciontipocosto = "COSTO " + codigo;
                Assert.True(costos.guardarTipoCosto());
            }
            costos.codtipoproyecto = "1";
            costos.ultimoTipoCosto();
            Assert.True(int.Parse(costos.codtipocosto) >= 10);
            Assert.Equal("1", costos.codtipoproyecto);
            costos.codtipocosto = (int.Parse(costos.codtipocosto) + 1).ToString();
            costos.tipocosto = "1";
            costos.descripciontipocosto = "VIÁTICOS";
            costos.estadocosto = 1;
            costos.cuentagastos = 510209;
            Assert.True(costos.guardarTipoCosto());
            // The new cost type must be listed in grillaTipoCostos by its description.
            Assert.Contains("VIÁTICOS", costos.grillaTipoCostos().Tables[0].Rows.Cast<DataRow>().Select(r => r["descripcion"]));
            var costo = new ClsProyectos(MdlVariables.StrCon) { codtipocosto = costos.codtipocosto };
            Assert.True(costo.LeerTipoCosto());
            Assert.Equal(510209, costo.cuentagastos);
            costo.codtipocosto = "10";
            Assert.True(costo.LeerTipoCosto());
            Assert.Equal("COSTO 10", costo.descripciontipocosto);
        }

        [Fact]
        public void Los_detalles_del_proyecto_se_graban_y_se_leen_por_su_clave()
        {
            // Detail rows are all added to project 1: a worker by RUT, a position by idcargo, a
            // service line by idlinea, a cost by codcosto, an interested party by RUT and a
            // product by code.
            var p = Proyecto(1);
            p.ruttrabajador = 15666777; p.dvtrabajador = "2"; p.cantidadhoraspresup = 12.5m; p.montohoras = 8000; p.totalhoraspresup = 100000; p.fichaTrabajador = "102";
            Assert.True(p.guardarTrabajadores());
            p.idcargo = "7"; p.cantidadhorascargo = 20; p.montohorascargo = 9000; p.totalhoraspresupcargo = 180000;
            Assert.True(p.guardarCargos());
            p.idlinea = "700-1"; p.np = 700; p.codbus = "0101001"; p.nomart = "RODAMIENTO 6205"; p.feciniservicio = DateTime.Today.ToShortDateString(); p.fecfinservicio = DateTime.Today.ToShortDateString();
            Assert.True(p.guardarServicios());
            // Writes the project number into the order-detail row 700-1, which is checked below
            // through cotNotaPedidoDetalle.
            Assert.True(p.ActualizaDetallePedido());
            p.codcosto = "1"; p.tipcosto = "0"; p.descripcioncosto = "ARRIENDO"; p.presupuestocosto = 50000; p.costofijo = 20000;
            Assert.True(p.guardarCostos());
            p.rutInteresado = 9876543; p.dvInteresado = "1"; p.telefonoInteresado = "+56 9 1111 2222"; p.correoInteresado = "jefe@correo.example"; p.fichaInteresado = "";
            Assert.True(p.guardarInteresados());
            var articulo = new ClsArticulos(MdlVariables.StrCon);
            // The product description is taken from the article record, and GRASA LITIO 1KG is
            // expected back from LeerProductos.
            Assert.True(articulo.LeerBus("0102001"));
            p.codbusProducto = "0102001"; p.nomartProducto = articulo.nomart; p.cantidadProducto = 3; p.costoProducto = 7600;
            Assert.True(p.guardarProductos());

            // A fresh object is used, so every value checked must come from the database by its
            // key.
            var l = Proyecto(1);
            l.ruttrabajador = 15666777;
            Assert.True(l.LeerTrabajador());
            Assert.Equal(12.5m, l.cantidadhoraspresup);
            l.idcargo = "7";
            Assert.True(l.LeerCargo());
            Assert.Equal(180000, l.totalhoraspresupcargo);
            l.idlinea = "700-1";
            Assert.True(l.LeerServicio());
            Assert.Equal(700, l.np);
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Valor("SELECT numproyecto FROM cotNotaPedidoDetalle WHERE idlinea = '700-1'")));
            l.codcosto = "1";
            Assert.True(l.LeerCosto());
            Assert.Equal(20000, l.costofijo);
            l.rutInteresado = 9876543;
            Assert.True(l.LeerInteresado());
            Assert.Equal("jefe@correo.example", l.correoInteresado);
            l.codbusProducto = "0102001";
            Assert.True(l.LeerProductos());
            Assert.Equal("GRASA LITIO 1KG", l.nomartProducto);
            // A key set on project 0 matches no detail row, so LeerCargo returns false.
            Assert.False(Proyecto(0).LeerCargo());
        }
    }
}
