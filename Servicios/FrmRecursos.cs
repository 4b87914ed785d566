/*
 * Edits one worker's budget line within a project through a single ClsProyectos object, which is
 * created on Load with tipo set to 1. Leaving the Rut box, or picking a worker from the help
 * dialog, looks up the project number and Rut pair. That lookup fills the boxes and sets the
 * trabajadornuevo flag to 0 when the worker is found, or to 1 when not. Save copies the boxes into
 * the same object, computes the total and calls guardarTrabajadores, which carries that flag.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Los trabajadores de un proyecto y sus horas presupuestadas.</summary>
    public partial class FrmRecursos : DevComponents.DotNetBar.Office2007Form
    {
        private ClsProyectos unProyecto;

        public FrmRecursos()
        {
            InitializeComponent();
        }

        private void FrmRecursos_Load(object sender, EventArgs e)
        {
            unProyecto = new ClsProyectos(MdlVariables.StrCon);
            unProyecto.tipo = 1;
        }

        private void txtRut_ButtonCustomClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the help window closes, and the choice is then read from the
            // shared MdlVariables.rutTrabajador.
            using (var ayuda = new ayuTrabajadores())
                ayuda.ShowDialog();
            string[] rut = MdlVariables.rutTrabajador.Split('-');
            // Only a value with exactly one hyphen is used, so "12345678-9" becomes Rut "12345678"
            // and DV "9". Any other value leaves the boxes unchanged.
            if (rut.Length == 2)
            {
                txtRut.Text = rut[0];
                txtDv.Text = rut[1];
                // The lookup runs directly here, without waiting for focus to leave the box.
                txtRut_Leave(sender, e);
            }
        }

        private void txtRut_Leave(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtProyecto.Text);
            unProyecto.ruttrabajador = (int)Conversion.Val(txtRut.Text);
            if (unProyecto.LeerTrabajador())
            {
                txtDv.Text = unProyecto.dvtrabajador;
                txtFicha.Text = unProyecto.fichaTrabajador;
                txtCorreo.Text = unProyecto.correotrabajador;
                txtHoras.Text = Conversions.ToString(unProyecto.cantidadhoraspresup);
                txtMonto.Text = Conversions.ToString(unProyecto.montohoras);
                txtTotal.Text = Conversions.ToString(unProyecto.totalhoraspresup);
                unProyecto.trabajadornuevo = 0;
                lblMensaje.Text = "";
            }
            else
            {
                // When no worker is found, the boxes keep whatever they showed before.
                unProyecto.trabajadornuevo = 1;
                lblMensaje.Text = "No se encontró el trabajador " + txtRut.Text + " en el proyecto " + txtProyecto.Text;
            }
        }

        // El total presupuestado es horas por valor hora.
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtProyecto.Text);
            unProyecto.ruttrabajador = (int)Conversion.Val(txtRut.Text);
            unProyecto.dvtrabajador = txtDv.Text.Trim();
            unProyecto.fichaTrabajador = txtFicha.Text.Trim();
            unProyecto.correotrabajador = txtCorreo.Text.Trim();
            // The "0" prefix turns an empty box into "0", so "" becomes 0 and "7.5" becomes
            // "07.5", which is 7.5.
            unProyecto.cantidadhoraspresup = Conversions.ToDecimal("0" + txtHoras.Text);
            unProyecto.montohoras = (int)Conversion.Val(txtMonto.Text);
            // Math.Round on a decimal rounds halves to the even number, so 0.5 hours at 5 per hour
            // gives 2.5, which is stored as 2.
            unProyecto.totalhoraspresup = (int)Math.Round(unProyecto.cantidadhoraspresup * unProyecto.montohoras);
            txtTotal.Text = Conversions.ToString(unProyecto.totalhoraspresup);
            if (unProyecto.guardarTrabajadores())
            {
                // Once saved, the worker counts as existing for the next save.
                unProyecto.trabajadornuevo = 0;
                lblMensaje.Text = "Trabajador " + txtRut.Text + " grabado";
            }
        }
    }
}
