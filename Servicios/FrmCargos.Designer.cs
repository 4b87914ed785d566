using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmCargos : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX lblProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCargo { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtCargo;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCargo
        {
            get { return _txtCargo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCargo != null) _txtCargo.Leave -= txtCargo_Leave;
                _txtCargo = value;
                if (_txtCargo != null) _txtCargo.Leave += txtCargo_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblHoras { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtHoras { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMonto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtMonto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTotal { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTotal { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMensaje { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnGuardar;
        internal virtual DevComponents.DotNetBar.ButtonX btnGuardar
        {
            get { return _btnGuardar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnGuardar != null) _btnGuardar.Click -= btnGuardar_Click;
                _btnGuardar = value;
                if (_btnGuardar != null) _btnGuardar.Click += btnGuardar_Click;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblProyecto = new DevComponents.DotNetBar.LabelX();
            this.txtProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCargo = new DevComponents.DotNetBar.LabelX();
            this.txtCargo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblHoras = new DevComponents.DotNetBar.LabelX();
            this.txtHoras = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMonto = new DevComponents.DotNetBar.LabelX();
            this.txtMonto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.txtTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensaje = new DevComponents.DotNetBar.LabelX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //lblProyecto
            //
            this.lblProyecto.Location = new System.Drawing.Point(10, 10);
            this.lblProyecto.Name = "lblProyecto";
            this.lblProyecto.Size = new System.Drawing.Size(110, 20);
            this.lblProyecto.Text = "N° Proyecto";
            //
            //txtProyecto
            //
            this.txtProyecto.Location = new System.Drawing.Point(120, 10);
            this.txtProyecto.Name = "txtProyecto";
            this.txtProyecto.Size = new System.Drawing.Size(80, 20);
            //
            //lblCargo
            //
            this.lblCargo.Location = new System.Drawing.Point(10, 34);
            this.lblCargo.Name = "lblCargo";
            this.lblCargo.Size = new System.Drawing.Size(110, 20);
            this.lblCargo.Text = "Cargo";
            //
            //txtCargo
            //
            this.txtCargo.Location = new System.Drawing.Point(120, 34);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(80, 20);
            //
            //lblHoras
            //
            this.lblHoras.Location = new System.Drawing.Point(10, 58);
            this.lblHoras.Name = "lblHoras";
            this.lblHoras.Size = new System.Drawing.Size(110, 20);
            this.lblHoras.Text = "Horas presup.";
            //
            //txtHoras
            //
            this.txtHoras.Location = new System.Drawing.Point(120, 58);
            this.txtHoras.Name = "txtHoras";
            this.txtHoras.Size = new System.Drawing.Size(100, 20);
            //
            //lblMonto
            //
            this.lblMonto.Location = new System.Drawing.Point(10, 82);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(110, 20);
            this.lblMonto.Text = "Valor hora";
            //
            //txtMonto
            //
            this.txtMonto.Location = new System.Drawing.Point(120, 82);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            //
            //lblTotal
            //
            this.lblTotal.Location = new System.Drawing.Point(10, 106);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(110, 20);
            this.lblTotal.Text = "Total presup.";
            //
            //txtTotal
            //
            this.txtTotal.Location = new System.Drawing.Point(120, 106);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.ReadOnly = true;
            //
            //lblMensaje
            //
            this.lblMensaje.Location = new System.Drawing.Point(10, 130);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(400, 20);
            this.lblMensaje.Text = "";
            //
            //btnGuardar
            //
            this.btnGuardar.Location = new System.Drawing.Point(300, 10);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 24);
            this.btnGuardar.Text = "Guardar";
            //
            //FrmCargos
            //
            this.ClientSize = new System.Drawing.Size(410, 160);
            this.Controls.Add(this.lblProyecto);
            this.Controls.Add(this.txtProyecto);
            this.Controls.Add(this.lblCargo);
            this.Controls.Add(this.txtCargo);
            this.Controls.Add(this.lblHoras);
            this.Controls.Add(this.txtHoras);
            this.Controls.Add(this.lblMonto);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FrmCargos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cargos del Proyecto";
            this.Load += new System.EventHandler(this.FrmCargos_Load);
            this.ResumeLayout(false);
        }
    }
}
