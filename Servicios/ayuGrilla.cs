using System;
using System.Windows.Forms;

namespace Servicios
{
    /// <summary>Ayuda con una lista para elegir una fila (con doble clic o Aceptar).</summary>
    public partial class ayuGrilla : DevComponents.DotNetBar.Office2007Form
    {
        public ayuGrilla()
        {
            InitializeComponent();
        }

        /// <summary>La consulta de la lista.</summary>
        protected virtual string Consulta { get { return ""; } }

        /// <summary>Las columnas de la lista y sus títulos; la última ocupa el ancho que sobra.</summary>
        protected virtual string[,] Columnas { get { return new string[0, 2]; } }

        /// <summary>Lo que hace la ayuda con la fila elegida.</summary>
        protected virtual void Elegida(DataGridViewRow fila)
        {
        }

        private void ayuGrilla_Load(object sender, EventArgs e)
        {
            var bd = new BD(MdlVariables.StrCon);
            bd.SetSentencia(Consulta);
            dgvLista.DataSource = bd.ObtenerDataset().Tables[0];
            for (int i = 0; i < Columnas.GetLength(0); i++)
                dgvLista.Columns[Columnas[i, 0]].HeaderText = Columnas[i, 1];
            dgvLista.Columns[dgvLista.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void Elegir(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
                Elegida(dgvLista.CurrentRow);
            Close();
        }
    }
}
