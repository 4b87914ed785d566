using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Ayuda de trabajadores: los trabajadores del periodo actual; el elegido queda en
    /// MdlVariables.rutTrabajador como "rut-dv", y vacío si no se elige ninguno.</summary>
    public partial class ayuTrabajadores : DevComponents.DotNetBar.Office2007Form
    {
        public ayuTrabajadores()
        {
            InitializeComponent();
        }

        private void ayuTrabajadores_Load(object sender, EventArgs e)
        {
            MdlVariables.rutTrabajador = "";
            var bd = new BD(MdlVariables.StrCon);
            bd.SetSentencia("SELECT ficha, rut, dv, nombre FROM remTrabajadores WHERE periodo = YEAR(GETDATE()) AND mes = MONTH(GETDATE()) ORDER BY nombre");
            dgvTrabajadores.DataSource = bd.ObtenerDataset().Tables[0];
            dgvTrabajadores.Columns["ficha"].HeaderText = "Ficha";
            dgvTrabajadores.Columns["rut"].HeaderText = "Rut";
            dgvTrabajadores.Columns["dv"].HeaderText = "DV";
            dgvTrabajadores.Columns["nombre"].HeaderText = "Nombre";
            dgvTrabajadores.Columns["nombre"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void Elegir(object sender, EventArgs e)
        {
            if (dgvTrabajadores.CurrentRow != null)
                MdlVariables.rutTrabajador = Conversions.ToString(dgvTrabajadores.CurrentRow.Cells["rut"].Value) + "-" + Conversions.ToString(dgvTrabajadores.CurrentRow.Cells["dv"].Value);
            Close();
        }
    }
}
