/*
 * Edits the budgeted hours of one charge in a project. The Load handler creates the shared
 * ClsProyectos object. Leaving the charge box looks the charge up and fills the hours, rate and
 * total. Saving computes the total and stores it. cargonuevo is 1 after a failed lookup and 0
 * after a successful lookup or save.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Los cargos de un proyecto y sus horas presupuestadas.</summary>
    public partial class FrmCargos : DevComponents.DotNetBar.Office2007Form
    {
        private ClsProyectos unProyecto;

        public FrmCargos()
        {
            InitializeComponent();
        }

        private void FrmCargos_Load(object sender, EventArgs e)
        {
            unProyecto = new ClsProyectos(MdlVariables.StrCon);
            unProyecto.tipo = 1;
        }

        private void txtCargo_Leave(object sender, EventArgs e)
        {
            // Val reads only leading digits, so blank or non-numeric text becomes project 0.
            unProyecto.numeroproyecto = (int)Conversion.Val(txtProyecto.Text);
            unProyecto.idcargo = txtCargo.Text.Trim();
            if (unProyecto.LeerCargo())
            {
                txtHoras.Text = Conversions.ToString(unProyecto.cantidadhorascargo);
                txtMonto.Text = Conversions.ToString(unProyecto.montohorascargo);
                txtTotal.Text = Conversions.ToString(unProyecto.totalhoraspresupcargo);
                unProyecto.cargonuevo = 0;
                lblMensaje.Text = "";
            }
            else
            {
                unProyecto.cargonuevo = 1;
                lblMensaje.Text = "No se encontró el cargo " + txtCargo.Text + " en el proyecto " + txtProyecto.Text;
            }
        }

        // El total presupuestado es horas por valor hora.
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtProyecto.Text);
            unProyecto.idcargo = txtCargo.Text.Trim();
            // The "0" prefix makes an empty box read as 0 instead of failing to convert, but
            // non-numeric text still throws.
            unProyecto.cantidadhorascargo = Conversions.ToDecimal("0" + txtHoras.Text);
            unProyecto.montohorascargo = (int)Conversion.Val(txtMonto.Text);
            // For example, 7.5 hours at 1200 gives 9000; Math.Round rounds halves to even, so 2.5
            // becomes 2.
            unProyecto.totalhoraspresupcargo = (int)Math.Round(unProyecto.cantidadhorascargo * unProyecto.montohorascargo);
            txtTotal.Text = Conversions.ToString(unProyecto.totalhoraspresupcargo);
            if (unProyecto.guardarCargos())
            {
                unProyecto.cargonuevo = 0;
                lblMensaje.Text = "Cargo " + txtCargo.Text + " grabado";
            }
        }
    }
}
