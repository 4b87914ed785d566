using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ayuGrilla : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX _dgvLista;
        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvLista
        {
            get { return _dgvLista; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvLista != null) _dgvLista.CellDoubleClick -= Elegir;
                _dgvLista = value;
                if (_dgvLista != null) _dgvLista.CellDoubleClick += Elegir;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnAceptar;
        internal virtual DevComponents.DotNetBar.ButtonX btnAceptar
        {
            get { return _btnAceptar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAceptar != null) _btnAceptar.Click -= Elegir;
                _btnAceptar = value;
                if (_btnAceptar != null) _btnAceptar.Click += Elegir;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.dgvLista = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //dgvLista
            //
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //btnAceptar
            //
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            //
            //ayuGrilla
            //
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.btnAceptar);
            this.Name = "ayuGrilla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ayuda";
            this.Load += new System.EventHandler(this.ayuGrilla_Load);
            this.ResumeLayout(false);
        }
    }
}
