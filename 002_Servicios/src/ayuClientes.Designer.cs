using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ayuClientes : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX _dgvClientes;
        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvClientes
        {
            get { return _dgvClientes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvClientes != null) _dgvClientes.CellDoubleClick -= Elegir;
                _dgvClientes = value;
                if (_dgvClientes != null) _dgvClientes.CellDoubleClick += Elegir;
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
            this.dgvClientes = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //dgvClientes
            //
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.ReadOnly = true;
            this.dgvClientes.RowHeadersVisible = false;
            this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //btnAceptar
            //
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            //
            //ayuClientes
            //
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.dgvClientes);
            this.Controls.Add(this.btnAceptar);
            this.Name = "ayuClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ayuda de Clientes";
            this.Load += new System.EventHandler(this.ayuClientes_Load);
            this.ResumeLayout(false);
        }
    }
}
