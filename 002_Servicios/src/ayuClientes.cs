using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Ayuda de clientes: la lista de clientes; el elegido queda en MdlVariables.codigocte.</summary>
    public partial class ayuClientes : DevComponents.DotNetBar.Office2007Form
    {
        public ayuClientes()
        {
            InitializeComponent();
        }

        private void ayuClientes_Load(object sender, EventArgs e)
        {
            var bd = new BD(MdlVariables.StrCon);
            bd.SetSentencia("SELECT rutcte, digcte, nomcte FROM venClientes WHERE tipo = 1 ORDER BY nomcte");
            dgvClientes.DataSource = bd.ObtenerDataset().Tables[0];
            dgvClientes.Columns["rutcte"].HeaderText = "Rut";
            dgvClientes.Columns["digcte"].HeaderText = "DV";
            dgvClientes.Columns["nomcte"].HeaderText = "Nombre";
            dgvClientes.Columns["nomcte"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void Elegir(object sender, EventArgs e)
        {
            if (dgvClientes.CurrentRow != null)
                MdlVariables.codigocte = Conversions.ToString(dgvClientes.CurrentRow.Cells["rutcte"].Value);
            Close();
        }
    }
}
