using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmRecursos : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX lblProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblRut { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtRut;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtRut
        {
            get { return _txtRut; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtRut != null) _txtRut.ButtonCustomClick -= txtRut_ButtonCustomClick;
                if (_txtRut != null) _txtRut.Leave -= txtRut_Leave;
                _txtRut = value;
                if (_txtRut != null) _txtRut.ButtonCustomClick += txtRut_ButtonCustomClick;
                if (_txtRut != null) _txtRut.Leave += txtRut_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblDv { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtDv { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblFicha { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtFicha { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCorreo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCorreo { get; set; }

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
            this.lblRut = new DevComponents.DotNetBar.LabelX();
            this.txtRut = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDv = new DevComponents.DotNetBar.LabelX();
            this.txtDv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFicha = new DevComponents.DotNetBar.LabelX();
            this.txtFicha = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCorreo = new DevComponents.DotNetBar.LabelX();
            this.txtCorreo = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            //lblRut
            //
            this.lblRut.Location = new System.Drawing.Point(10, 34);
            this.lblRut.Name = "lblRut";
            this.lblRut.Size = new System.Drawing.Size(110, 20);
            this.lblRut.Text = "Rut trabajador";
            //
            //txtRut
            //
            this.txtRut.Location = new System.Drawing.Point(120, 34);
            this.txtRut.Name = "txtRut";
            this.txtRut.Size = new System.Drawing.Size(100, 20);
            this.txtRut.ButtonCustom.Visible = true;
            //
            //lblDv
            //
            this.lblDv.Location = new System.Drawing.Point(10, 58);
            this.lblDv.Name = "lblDv";
            this.lblDv.Size = new System.Drawing.Size(110, 20);
            this.lblDv.Text = "DV";
            //
            //txtDv
            //
            this.txtDv.Location = new System.Drawing.Point(120, 58);
            this.txtDv.Name = "txtDv";
            this.txtDv.Size = new System.Drawing.Size(30, 20);
            //
            //lblFicha
            //
            this.lblFicha.Location = new System.Drawing.Point(10, 82);
            this.lblFicha.Name = "lblFicha";
            this.lblFicha.Size = new System.Drawing.Size(110, 20);
            this.lblFicha.Text = "Ficha";
            //
            //txtFicha
            //
            this.txtFicha.Location = new System.Drawing.Point(120, 82);
            this.txtFicha.Name = "txtFicha";
            this.txtFicha.Size = new System.Drawing.Size(80, 20);
            //
            //lblCorreo
            //
            this.lblCorreo.Location = new System.Drawing.Point(10, 106);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(110, 20);
            this.lblCorreo.Text = "Correo";
            //
            //txtCorreo
            //
            this.txtCorreo.Location = new System.Drawing.Point(120, 106);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(200, 20);
            //
            //lblHoras
            //
            this.lblHoras.Location = new System.Drawing.Point(10, 130);
            this.lblHoras.Name = "lblHoras";
            this.lblHoras.Size = new System.Drawing.Size(110, 20);
            this.lblHoras.Text = "Horas presup.";
            //
            //txtHoras
            //
            this.txtHoras.Location = new System.Drawing.Point(120, 130);
            this.txtHoras.Name = "txtHoras";
            this.txtHoras.Size = new System.Drawing.Size(100, 20);
            //
            //lblMonto
            //
            this.lblMonto.Location = new System.Drawing.Point(10, 154);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(110, 20);
            this.lblMonto.Text = "Valor hora";
            //
            //txtMonto
            //
            this.txtMonto.Location = new System.Drawing.Point(120, 154);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            //
            //lblTotal
            //
            this.lblTotal.Location = new System.Drawing.Point(10, 178);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(110, 20);
            this.lblTotal.Text = "Total presup.";
            //
            //txtTotal
            //
            this.txtTotal.Location = new System.Drawing.Point(120, 178);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.ReadOnly = true;
            //
            //lblMensaje
            //
            this.lblMensaje.Location = new System.Drawing.Point(10, 205);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(400, 20);
            this.lblMensaje.Text = "";
            //
            //btnGuardar
            //
            this.btnGuardar.Location = new System.Drawing.Point(330, 10);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 24);
            this.btnGuardar.Text = "Guardar";
            //
            //FrmRecursos
            //
            this.ClientSize = new System.Drawing.Size(440, 235);
            this.Controls.Add(this.lblProyecto);
            this.Controls.Add(this.txtProyecto);
            this.Controls.Add(this.lblRut);
            this.Controls.Add(this.txtRut);
            this.Controls.Add(this.lblDv);
            this.Controls.Add(this.txtDv);
            this.Controls.Add(this.lblFicha);
            this.Controls.Add(this.txtFicha);
            this.Controls.Add(this.lblCorreo);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.lblHoras);
            this.Controls.Add(this.txtHoras);
            this.Controls.Add(this.lblMonto);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FrmRecursos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recursos del Proyecto";
            this.Load += new System.EventHandler(this.FrmRecursos_Load);
            this.ResumeLayout(false);
        }
    }
}
