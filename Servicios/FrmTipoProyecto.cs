/*
 * Maintains project types (code, description, account) through one ClsProyectos object built on
 * load. The designer's control properties attach the Leave, Click and CellDoubleClick handlers
 * whenever a control is assigned. Load fills the grid and proposes a new code, a code lookup fills
 * the fields, and a save stamps dates and user before reloading the grid.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Mantención de los tipos de proyecto.</summary>
    public partial class FrmTipoProyecto : DevComponents.DotNetBar.Office2007Form
    {
        private ClsProyectos unProyecto;

        public FrmTipoProyecto()
        {
            InitializeComponent();
        }

        private void FrmTipoProyecto_Load(object sender, EventArgs e)
        {
            unProyecto = new ClsProyectos(MdlVariables.StrCon);
            CargarGrilla();
            btnNuevo_Click(sender, e);
        }

        private void CargarGrilla()
        {
            dgvTipos.DataSource = unProyecto.grillaTipoProyectos().Tables[0];
        }

        // Nuevo código: el mayor que existe más uno.
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            unProyecto.codtipoproyecto = "0";
            unProyecto.ultimoTipoProyecto();
            // "0" seeds the code before the call, so the proposal is 1 if the call leaves it
            // unchanged; Val("7") + 1 gives "8".
            txtCodigo.Text = Conversions.ToString(Conversion.Val(unProyecto.codtipoproyecto) + 1);
            txtDescripcion.Text = "";
            txtCuenta.Text = "";
            unProyecto.tipoproyectonuevo = 1;
            lblMensaje.Text = "Tipo de proyecto nuevo";
        }

        private void txtCodigo_Leave(object sender, EventArgs e)
        {
            unProyecto.codtipoproyecto = txtCodigo.Text.Trim();
            if (unProyecto.LeerTipoProyecto())
            {
                txtDescripcion.Text = unProyecto.descripciontipoproyecto;
                txtCuenta.Text = Conversions.ToString(unProyecto.cuentaproyecto);
                // 0 marks an existing record and 1 a new one, on the same object that
                // guardarTipoProyecto runs on.
                unProyecto.tipoproyectonuevo = 0;
                lblMensaje.Text = "";
            }
            else
            {
                unProyecto.tipoproyectonuevo = 1;
                lblMensaje.Text = "No se encontró el tipo de proyecto " + txtCodigo.Text;
            }
        }

        private void dgvTipos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTipos.CurrentRow == null)
                return;
            // The column name codtipoproyecto comes from the table that grillaTipoProyectos
            // returns; the Leave handler is called directly because setting Text does not raise
            // it.
            txtCodigo.Text = Conversions.ToString(dgvTipos.CurrentRow.Cells["codtipoproyecto"].Value);
            txtCodigo_Leave(sender, e);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            unProyecto.codtipoproyecto = txtCodigo.Text.Trim();
            unProyecto.descripciontipoproyecto = txtDescripcion.Text.Trim();
            unProyecto.cuentaproyecto = (int)Conversion.Val(txtCuenta.Text);
            // Both dates are today's short date in the current culture's format and are set on
            // every save, so an edit also sends today as fecing; logmod is the session's login_id.
            unProyecto.fecing = DateAndTime.Now.ToShortDateString();
            unProyecto.logmod = MdlVariables.login_id;
            unProyecto.fecmod = DateAndTime.Now.ToShortDateString();
            if (unProyecto.guardarTipoProyecto())
            {
                unProyecto.tipoproyectonuevo = 0;
                lblMensaje.Text = "Tipo de proyecto " + txtCodigo.Text + " grabado";
                CargarGrilla();
            }
        }
    }
}
