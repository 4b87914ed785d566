using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmParametros : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX lblPeriodo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtPeriodo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblModelo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtModelo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblConcepto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtConcepto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCosteoPor { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCosteoPor { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTipoCuentaHH { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTipoCuentaHH { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCuentaHH { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCuentaHH { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTipoCuentaGasto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTipoCuentaGasto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCuentaGasto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCuentaGasto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTipoCuentaCosto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTipoCuentaCosto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCuentaCosto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCuentaCosto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblIngresoTareas { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtIngresoTareas { get; set; }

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
            this.lblPeriodo = new DevComponents.DotNetBar.LabelX();
            this.txtPeriodo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModelo = new DevComponents.DotNetBar.LabelX();
            this.txtModelo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblConcepto = new DevComponents.DotNetBar.LabelX();
            this.txtConcepto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCosteoPor = new DevComponents.DotNetBar.LabelX();
            this.txtCosteoPor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipoCuentaHH = new DevComponents.DotNetBar.LabelX();
            this.txtTipoCuentaHH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCuentaHH = new DevComponents.DotNetBar.LabelX();
            this.txtCuentaHH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipoCuentaGasto = new DevComponents.DotNetBar.LabelX();
            this.txtTipoCuentaGasto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCuentaGasto = new DevComponents.DotNetBar.LabelX();
            this.txtCuentaGasto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipoCuentaCosto = new DevComponents.DotNetBar.LabelX();
            this.txtTipoCuentaCosto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCuentaCosto = new DevComponents.DotNetBar.LabelX();
            this.txtCuentaCosto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblIngresoTareas = new DevComponents.DotNetBar.LabelX();
            this.txtIngresoTareas = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensaje = new DevComponents.DotNetBar.LabelX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //lblPeriodo
            //
            this.lblPeriodo.Location = new System.Drawing.Point(10, 10);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(130, 20);
            this.lblPeriodo.Text = "Periodo";
            //
            //txtPeriodo
            //
            this.txtPeriodo.Location = new System.Drawing.Point(140, 10);
            this.txtPeriodo.Name = "txtPeriodo";
            this.txtPeriodo.Size = new System.Drawing.Size(60, 20);
            //
            //lblModelo
            //
            this.lblModelo.Location = new System.Drawing.Point(10, 34);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(130, 20);
            this.lblModelo.Text = "Modelo de costeo";
            //
            //txtModelo
            //
            this.txtModelo.Location = new System.Drawing.Point(140, 34);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(60, 20);
            //
            //lblConcepto
            //
            this.lblConcepto.Location = new System.Drawing.Point(10, 58);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(130, 20);
            this.lblConcepto.Text = "Concepto remun.";
            //
            //txtConcepto
            //
            this.txtConcepto.Location = new System.Drawing.Point(140, 58);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(60, 20);
            //
            //lblCosteoPor
            //
            this.lblCosteoPor.Location = new System.Drawing.Point(10, 82);
            this.lblCosteoPor.Name = "lblCosteoPor";
            this.lblCosteoPor.Size = new System.Drawing.Size(130, 20);
            this.lblCosteoPor.Text = "Costeo por";
            //
            //txtCosteoPor
            //
            this.txtCosteoPor.Location = new System.Drawing.Point(140, 82);
            this.txtCosteoPor.Name = "txtCosteoPor";
            this.txtCosteoPor.Size = new System.Drawing.Size(60, 20);
            //
            //lblTipoCuentaHH
            //
            this.lblTipoCuentaHH.Location = new System.Drawing.Point(10, 106);
            this.lblTipoCuentaHH.Name = "lblTipoCuentaHH";
            this.lblTipoCuentaHH.Size = new System.Drawing.Size(130, 20);
            this.lblTipoCuentaHH.Text = "Tipo cuenta HH";
            //
            //txtTipoCuentaHH
            //
            this.txtTipoCuentaHH.Location = new System.Drawing.Point(140, 106);
            this.txtTipoCuentaHH.Name = "txtTipoCuentaHH";
            this.txtTipoCuentaHH.Size = new System.Drawing.Size(60, 20);
            //
            //lblCuentaHH
            //
            this.lblCuentaHH.Location = new System.Drawing.Point(10, 130);
            this.lblCuentaHH.Name = "lblCuentaHH";
            this.lblCuentaHH.Size = new System.Drawing.Size(130, 20);
            this.lblCuentaHH.Text = "Cuenta HH";
            //
            //txtCuentaHH
            //
            this.txtCuentaHH.Location = new System.Drawing.Point(140, 130);
            this.txtCuentaHH.Name = "txtCuentaHH";
            this.txtCuentaHH.Size = new System.Drawing.Size(100, 20);
            //
            //lblTipoCuentaGasto
            //
            this.lblTipoCuentaGasto.Location = new System.Drawing.Point(10, 154);
            this.lblTipoCuentaGasto.Name = "lblTipoCuentaGasto";
            this.lblTipoCuentaGasto.Size = new System.Drawing.Size(130, 20);
            this.lblTipoCuentaGasto.Text = "Tipo cuenta gastos";
            //
            //txtTipoCuentaGasto
            //
            this.txtTipoCuentaGasto.Location = new System.Drawing.Point(140, 154);
            this.txtTipoCuentaGasto.Name = "txtTipoCuentaGasto";
            this.txtTipoCuentaGasto.Size = new System.Drawing.Size(60, 20);
            //
            //lblCuentaGasto
            //
            this.lblCuentaGasto.Location = new System.Drawing.Point(10, 178);
            this.lblCuentaGasto.Name = "lblCuentaGasto";
            this.lblCuentaGasto.Size = new System.Drawing.Size(130, 20);
            this.lblCuentaGasto.Text = "Cuenta gastos";
            //
            //txtCuentaGasto
            //
            this.txtCuentaGasto.Location = new System.Drawing.Point(140, 178);
            this.txtCuentaGasto.Name = "txtCuentaGasto";
            this.txtCuentaGasto.Size = new System.Drawing.Size(100, 20);
            //
            //lblTipoCuentaCosto
            //
            this.lblTipoCuentaCosto.Location = new System.Drawing.Point(10, 202);
            this.lblTipoCuentaCosto.Name = "lblTipoCuentaCosto";
            this.lblTipoCuentaCosto.Size = new System.Drawing.Size(130, 20);
            this.lblTipoCuentaCosto.Text = "Tipo cuenta costo";
            //
            //txtTipoCuentaCosto
            //
            this.txtTipoCuentaCosto.Location = new System.Drawing.Point(140, 202);
            this.txtTipoCuentaCosto.Name = "txtTipoCuentaCosto";
            this.txtTipoCuentaCosto.Size = new System.Drawing.Size(60, 20);
            //
            //lblCuentaCosto
            //
            this.lblCuentaCosto.Location = new System.Drawing.Point(10, 226);
            this.lblCuentaCosto.Name = "lblCuentaCosto";
            this.lblCuentaCosto.Size = new System.Drawing.Size(130, 20);
            this.lblCuentaCosto.Text = "Cuenta costo proy.";
            //
            //txtCuentaCosto
            //
            this.txtCuentaCosto.Location = new System.Drawing.Point(140, 226);
            this.txtCuentaCosto.Name = "txtCuentaCosto";
            this.txtCuentaCosto.Size = new System.Drawing.Size(100, 20);
            //
            //lblIngresoTareas
            //
            this.lblIngresoTareas.Location = new System.Drawing.Point(10, 250);
            this.lblIngresoTareas.Name = "lblIngresoTareas";
            this.lblIngresoTareas.Size = new System.Drawing.Size(130, 20);
            this.lblIngresoTareas.Text = "Ingreso de tareas";
            //
            //txtIngresoTareas
            //
            this.txtIngresoTareas.Location = new System.Drawing.Point(140, 250);
            this.txtIngresoTareas.Name = "txtIngresoTareas";
            this.txtIngresoTareas.Size = new System.Drawing.Size(60, 20);
            //
            //lblMensaje
            //
            this.lblMensaje.Location = new System.Drawing.Point(10, 280);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(300, 20);
            this.lblMensaje.Text = "";
            //
            //btnGuardar
            //
            this.btnGuardar.Location = new System.Drawing.Point(200, 305);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 24);
            this.btnGuardar.Text = "Guardar";
            //
            //FrmParametros
            //
            this.ClientSize = new System.Drawing.Size(320, 340);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.txtPeriodo);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.txtModelo);
            this.Controls.Add(this.lblConcepto);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.lblCosteoPor);
            this.Controls.Add(this.txtCosteoPor);
            this.Controls.Add(this.lblTipoCuentaHH);
            this.Controls.Add(this.txtTipoCuentaHH);
            this.Controls.Add(this.lblCuentaHH);
            this.Controls.Add(this.txtCuentaHH);
            this.Controls.Add(this.lblTipoCuentaGasto);
            this.Controls.Add(this.txtTipoCuentaGasto);
            this.Controls.Add(this.lblCuentaGasto);
            this.Controls.Add(this.txtCuentaGasto);
            this.Controls.Add(this.lblTipoCuentaCosto);
            this.Controls.Add(this.txtTipoCuentaCosto);
            this.Controls.Add(this.lblCuentaCosto);
            this.Controls.Add(this.txtCuentaCosto);
            this.Controls.Add(this.lblIngresoTareas);
            this.Controls.Add(this.txtIngresoTareas);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnGuardar);
            this.Name = "FrmParametros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parámetros de Servicios";
            this.Load += new System.EventHandler(this.FrmParametros_Load);
            this.ResumeLayout(false);
        }
    }
}
