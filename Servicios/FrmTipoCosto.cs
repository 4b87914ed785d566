/*
 * Maintains cost types (description, kind, active flag and expense account) through one
 * ClsProyectos object built on load from MdlVariables.StrCon. Loading fills the grid and then runs
 * the Nuevo reset, so the form always opens on a proposed new code. Leaving the code box, or
 * double-clicking a row, loads that record into the fields. Saving copies every field onto the
 * object and reloads the grid.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Mantención de los tipos de costo (fijos y variables) y su cuenta de gastos.</summary>
    public partial class FrmTipoCosto : DevComponents.DotNetBar.Office2007Form
    {
        private ClsProyectos unProyecto;

        public FrmTipoCosto()
        {
            InitializeComponent();
        }

        private void FrmTipoCosto_Load(object sender, EventArgs e)
        {
            unProyecto = new ClsProyectos(MdlVariables.StrCon);
            CargarGrilla();
            btnNuevo_Click(sender, e);
        }

        private void CargarGrilla()
        {
            dgvTipos.DataSource = unProyecto.grillaTipoCostos().Tables[0];
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // The code is seeded with "0" before asking for the last one, so the proposal is 1 if
            // the call leaves it unchanged; with a last code of "12", Val gives 12 and the box
            // shows 13.
            unProyecto.codtipocosto = "0";
            unProyecto.ultimoTipoCosto();
            txtCodigo.Text = Conversions.ToString(Conversion.Val(unProyecto.codtipocosto) + 1);
            txtDescripcion.Text = "";
            txtCuenta.Text = "";
            cmbTipo.SelectedIndex = 0;
            chkActivo.Checked = true;
            // The flag is 1 after a reset or a failed lookup and 0 after a found record or a save,
            // and it stays on the object that guardarTipoCosto is later called on.
            unProyecto.tipocostonuevo = 1;
            lblMensaje.Text = "Tipo de costo nuevo";
        }

        private void txtCodigo_Leave(object sender, EventArgs e)
        {
            unProyecto.codtipocosto = txtCodigo.Text.Trim();
            if (unProyecto.LeerTipoCosto())
            {
                txtDescripcion.Text = unProyecto.descripciontipocosto;
                // The kind is stored as the combo's index, which btnGuardar_Click writes as text,
                // so "1" reselects the second item; the item order must match the stored values,
                // and a value past the item count makes SelectedIndex throw.
                cmbTipo.SelectedIndex = (int)Conversion.Val(unProyecto.tipocosto);
                chkActivo.Checked = unProyecto.estadocosto == 1;
                txtCuenta.Text = Conversions.ToString(unProyecto.cuentagastos);
                unProyecto.tipocostonuevo = 0;
                lblMensaje.Text = "";
            }
            else
            {
                unProyecto.tipocostonuevo = 1;
                lblMensaje.Text = "No se encontró el tipo de costo " + txtCodigo.Text;
            }
        }

        private void dgvTipos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTipos.CurrentRow == null)
                return;
            txtCodigo.Text = Conversions.ToString(dgvTipos.CurrentRow.Cells["codigo"].Value);
            // Setting Text does not raise Leave, so the lookup is called directly.
            txtCodigo_Leave(sender, e);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            unProyecto.codtipocosto = txtCodigo.Text.Trim();
            unProyecto.tipocosto = Conversions.ToString(cmbTipo.SelectedIndex);
            unProyecto.descripciontipocosto = txtDescripcion.Text.Trim();
            unProyecto.estadocosto = chkActivo.Checked ? 1 : 0;
            // Val reads only the leading number, so an empty box saves account 0 and "4101x" saves
            // 4101.
            unProyecto.cuentagastos = (int)Conversion.Val(txtCuenta.Text);
            if (unProyecto.guardarTipoCosto())
            {
                unProyecto.tipocostonuevo = 0;
                lblMensaje.Text = "Tipo de costo " + txtCodigo.Text + " grabado";
                CargarGrilla();
            }
        }
    }
}
