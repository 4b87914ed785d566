/*
 * Checks the ribbon wiring of the main menu. Each button of a fresh FrmMenuPrincipal is clicked,
 * and the types of the forms that appeared are compared, in click order, with the expected list.
 * The new forms are then closed so later tests start without them.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Servicios.Tests
{
    public class CintaTests
    {
        public CintaTests() { BaseDatos.Conectar(); }

        [Fact]
        public void Cada_boton_de_la_cinta_abre_su_formulario()
        {
            string[] abiertos = null;
            Ventana.Ejecutar(() =>
            {
                // Snapshot taken before the menu exists, so Except leaves only the forms opened by
                // the clicks.
                var antes = Application.OpenForms.Cast<Form>().ToList();
                var menu = new FrmMenuPrincipal();
                foreach (var boton in new[] { menu.ButtonItemNuevoProyecto, menu.ButtonItemTipoProyecto, menu.ButtonItemCostos, menu.ButtonItemRecursos, menu.ButtonItemCargos,
                                              menu.ButtonItemOrdenTrabajo, menu.BtnOpciones, menu.ButtonItemContabilizacion, menu.ButtonItemInformeCosto, menu.ButtonItemResumenCosto })
                    boton.RaiseClick();
                var nuevos = Application.OpenForms.Cast<Form>().Except(antes).ToList();
                abiertos = nuevos.Select(f => f.GetType().Name).ToArray();
                // Closing every new form here keeps leftover windows out of the OpenForms lists
                // that other tests compare.
                foreach (var frm in nuevos)
                    frm.Close();
            });
            // Assert.Equal compares the arrays position by position. Each button must therefore
            // open exactly one form, in the order the buttons were clicked.
            Assert.Equal(new[] { "FrmNuevoProyecto", "FrmTipoProyecto", "FrmTipoCosto", "FrmRecursos", "FrmCargos", "FrmOT", "FrmParametros", "FrmCentralizacion", "FrmInformeCostos", "FrmInformeResumenCosto" }, abiertos);
        }
    }
}
