using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ayuTrabajadores : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX _dgvTrabajadores;
        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvTrabajadores
        {
            get { return _dgvTrabajadores; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvTrabajadores != null) _dgvTrabajadores.CellDoubleClick -= Elegir;
                _dgvTrabajadores = value;
                if (_dgvTrabajadores != null) _dgvTrabajadores.CellDoubleClick += Elegir;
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
            this.dgvTrabajadores = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //dgvTrabajadores
            //
            this.dgvTrabajadores.AllowUserToAddRows = false;
            this.dgvTrabajadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrabajadores.Name = "dgvTrabajadores";
            this.dgvTrabajadores.ReadOnly = true;
            this.dgvTrabajadores.RowHeadersVisible = false;
            this.dgvTrabajadores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //btnAceptar
            //
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            //
            //ayuTrabajadores
            //
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.dgvTrabajadores);
            this.Controls.Add(this.btnAceptar);
            this.Name = "ayuTrabajadores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ayuda de Trabajadores";
            this.Load += new System.EventHandler(this.ayuTrabajadores_Load);
            this.ResumeLayout(false);
        }
    }
}
