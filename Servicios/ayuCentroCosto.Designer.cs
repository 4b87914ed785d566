using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ayuCentroCosto : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbUnidades { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnAceptar;
        internal virtual DevComponents.DotNetBar.ButtonX btnAceptar
        {
            get { return _btnAceptar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAceptar != null) _btnAceptar.Click -= btnAceptar_Click;
                _btnAceptar = value;
                if (_btnAceptar != null) _btnAceptar.Click += btnAceptar_Click;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.cmbUnidades = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //cmbUnidades
            //
            this.cmbUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnidades.Location = new System.Drawing.Point(12, 12);
            this.cmbUnidades.Name = "cmbUnidades";
            this.cmbUnidades.Size = new System.Drawing.Size(300, 21);
            //
            //btnAceptar
            //
            this.btnAceptar.Location = new System.Drawing.Point(232, 44);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 24);
            this.btnAceptar.Text = "Aceptar";
            //
            //ayuCentroCosto
            //
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(324, 80);
            this.Controls.Add(this.cmbUnidades);
            this.Controls.Add(this.btnAceptar);
            this.Name = "ayuCentroCosto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unidades de Negocio";
            this.Load += new System.EventHandler(this.ayuCentroCosto_Load);
            this.ResumeLayout(false);
        }
    }
}
