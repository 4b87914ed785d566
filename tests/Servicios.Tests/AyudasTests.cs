/*
 * Drives the lookup dialogs opened by the custom buttons of FrmMenuPrincipal's filter fields.
 * Elegir starts a 300 ms WinForms timer and then presses the button. On each tick it selects the
 * given row in any new ayuGrilla and accepts it, and closes any other new form, collecting its
 * title. Tests then check which fields the chosen row filled and which warnings appeared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Servicios.Tests
{
    /// <summary>Las ayudas que abren los botones de los filtros del menú principal.</summary>
    public class AyudasTests
    {
        public AyudasTests() { BaseDatos.Conectar(); }

        /// <summary>Pulsa el botón de la ayuda; en la ayuda elige la fila dada y cierra los avisos que salgan.</summary>
        private static string[] Elegir(Action abrir, int fila)
        {
            var avisos = new System.Collections.Generic.List<string>();
            // Forms already open are remembered so that only forms opened by the button are
            // handled.
            var antes = Application.OpenForms.Cast<Form>().ToList();
            var reloj = new Timer { Interval = 300 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(antes).ToList())
                {
                    if (f is ayuGrilla ayuda)
                    {
                        ayuda.dgvLista.CurrentCell = ayuda.dgvLista.Rows[fila].Cells[0];
                        ayuda.btnAceptar.PerformClick();
                    }
                    else
                    {
                        avisos.Add(f.Text);
                        f.Close();
                    }
                }
            };
            reloj.Start();
            // The timer ticks only while a message loop runs, so the dialog is handled while abrir
            // is still inside it; once abrir returns the timer is disposed.
            abrir();
            reloj.Dispose();
            return avisos.ToArray();
        }

        [Fact]
        public void La_ayuda_de_clientes_trae_el_rut_y_su_digito_y_avisa_si_esta_bloqueado()
        {
            Ventana.Ejecutar(() =>
            {
                var menu = new FrmMenuPrincipal();
                Assert.Empty(Elegir(menu.txtDigverProyecto.PerformButtonCustomClick, 1));
                Assert.Equal("76111222", menu.txtRutcteProyecto.Text);
                Assert.Equal("3", menu.txtDigverProyecto.Text);

                // Row 0 is a blocked client: an "Atención" warning appears and both RUT fields are
                // left empty.
                Assert.Equal(new[] { "Atención" }, Elegir(menu.txtDigverProyecto.PerformButtonCustomClick, 0));
                Assert.Equal("", menu.txtRutcteProyecto.Text);
                Assert.Equal("", menu.txtDigverProyecto.Text);
            });
        }

        [Fact]
        public void La_ayuda_de_trabajadores_deja_el_rut_del_responsable()
        {
            Ventana.Ejecutar(() =>
            {
                var menu = new FrmMenuPrincipal();
                Elegir(menu.txtRutResponsableOT.PerformButtonCustomClick, 1);
                Assert.Equal("15666777", menu.txtRutResponsableOT.Text);
            });
        }
    }
}
