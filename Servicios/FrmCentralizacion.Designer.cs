using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmCentralizacion : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX lblDesde { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDesde { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblHasta { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblOTDesde { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtOTDesde { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblOTHasta { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtOTHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTipo { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtTipo;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTipo
        {
            get { return _txtTipo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtTipo != null) _txtTipo.Leave -= txtTipo_Leave;
                _txtTipo = value;
                if (_txtTipo != null) _txtTipo.Leave += txtTipo_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblNomTipo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomTipo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMensaje { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnCentralizar;
        internal virtual DevComponents.DotNetBar.ButtonX btnCentralizar
        {
            get { return _btnCentralizar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCentralizar != null) _btnCentralizar.Click -= btnCentralizar_Click;
                _btnCentralizar = value;
                if (_btnCentralizar != null) _btnCentralizar.Click += btnCentralizar_Click;
            }
        }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvComprobante { get; set; }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblProyecto = new DevComponents.DotNetBar.LabelX();
            this.txtProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOTDesde = new DevComponents.DotNetBar.LabelX();
            this.txtOTDesde = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOTHasta = new DevComponents.DotNetBar.LabelX();
            this.txtOTHasta = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.txtTipo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNomTipo = new DevComponents.DotNetBar.LabelX();
            this.txtNomTipo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensaje = new DevComponents.DotNetBar.LabelX();
            this.btnCentralizar = new DevComponents.DotNetBar.ButtonX();
            this.dgvComprobante = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SuspendLayout();
            //
            //lblDesde
            //
            this.lblDesde.Location = new System.Drawing.Point(10, 10);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(130, 20);
            this.lblDesde.Text = "Desde";
            //
            //dtpDesde
            //
            this.dtpDesde.Location = new System.Drawing.Point(140, 10);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblHasta
            //
            this.lblHasta.Location = new System.Drawing.Point(10, 34);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(130, 20);
            this.lblHasta.Text = "Hasta";
            //
            //dtpHasta
            //
            this.dtpHasta.Location = new System.Drawing.Point(140, 34);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblProyecto
            //
            this.lblProyecto.Location = new System.Drawing.Point(10, 58);
            this.lblProyecto.Name = "lblProyecto";
            this.lblProyecto.Size = new System.Drawing.Size(130, 20);
            this.lblProyecto.Text = "Proyecto (0 todos)";
            //
            //txtProyecto
            //
            this.txtProyecto.Location = new System.Drawing.Point(140, 58);
            this.txtProyecto.Name = "txtProyecto";
            this.txtProyecto.Size = new System.Drawing.Size(60, 20);
            //
            //lblOTDesde
            //
            this.lblOTDesde.Location = new System.Drawing.Point(10, 82);
            this.lblOTDesde.Name = "lblOTDesde";
            this.lblOTDesde.Size = new System.Drawing.Size(130, 20);
            this.lblOTDesde.Text = "OT desde";
            //
            //txtOTDesde
            //
            this.txtOTDesde.Location = new System.Drawing.Point(140, 82);
            this.txtOTDesde.Name = "txtOTDesde";
            this.txtOTDesde.Size = new System.Drawing.Size(80, 20);
            //
            //lblOTHasta
            //
            this.lblOTHasta.Location = new System.Drawing.Point(10, 106);
            this.lblOTHasta.Name = "lblOTHasta";
            this.lblOTHasta.Size = new System.Drawing.Size(130, 20);
            this.lblOTHasta.Text = "OT hasta";
            //
            //txtOTHasta
            //
            this.txtOTHasta.Location = new System.Drawing.Point(140, 106);
            this.txtOTHasta.Name = "txtOTHasta";
            this.txtOTHasta.Size = new System.Drawing.Size(80, 20);
            //
            //lblTipo
            //
            this.lblTipo.Location = new System.Drawing.Point(10, 130);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(130, 20);
            this.lblTipo.Text = "Tipo comprobante";
            //
            //txtTipo
            //
            this.txtTipo.Location = new System.Drawing.Point(140, 130);
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Size = new System.Drawing.Size(40, 20);
            //
            //lblNomTipo
            //
            this.lblNomTipo.Location = new System.Drawing.Point(10, 154);
            this.lblNomTipo.Name = "lblNomTipo";
            this.lblNomTipo.Size = new System.Drawing.Size(130, 20);
            this.lblNomTipo.Text = "";
            //
            //txtNomTipo
            //
            this.txtNomTipo.Location = new System.Drawing.Point(140, 154);
            this.txtNomTipo.Name = "txtNomTipo";
            this.txtNomTipo.Size = new System.Drawing.Size(150, 20);
            this.txtNomTipo.ReadOnly = true;
            //
            //lblMensaje
            //
            this.lblMensaje.Location = new System.Drawing.Point(10, 175);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(460, 20);
            this.lblMensaje.Text = "";
            //
            //btnCentralizar
            //
            this.btnCentralizar.Location = new System.Drawing.Point(370, 10);
            this.btnCentralizar.Name = "btnCentralizar";
            this.btnCentralizar.Size = new System.Drawing.Size(100, 24);
            this.btnCentralizar.Text = "Centralizar";
            //
            //dgvComprobante
            //
            this.dgvComprobante.Location = new System.Drawing.Point(10, 200);
            this.dgvComprobante.Name = "dgvComprobante";
            this.dgvComprobante.Size = new System.Drawing.Size(460, 150);
            this.dgvComprobante.AllowUserToAddRows = false;
            this.dgvComprobante.ReadOnly = true;
            this.dgvComprobante.RowHeadersVisible = false;
            this.dgvComprobante.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //FrmCentralizacion
            //
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lblProyecto);
            this.Controls.Add(this.txtProyecto);
            this.Controls.Add(this.lblOTDesde);
            this.Controls.Add(this.txtOTDesde);
            this.Controls.Add(this.lblOTHasta);
            this.Controls.Add(this.txtOTHasta);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.txtTipo);
            this.Controls.Add(this.lblNomTipo);
            this.Controls.Add(this.txtNomTipo);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnCentralizar);
            this.Controls.Add(this.dgvComprobante);
            this.Name = "FrmCentralizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contabilización de Costos";
            this.Load += new System.EventHandler(this.FrmCentralizacion_Load);
            this.ResumeLayout(false);
        }
    }
}
