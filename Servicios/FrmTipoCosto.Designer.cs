using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmTipoCosto : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX lblCodigo { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtCodigo;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCodigo
        {
            get { return _txtCodigo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCodigo != null) _txtCodigo.Leave -= txtCodigo_Leave;
                _txtCodigo = value;
                if (_txtCodigo != null) _txtCodigo.Leave += txtCodigo_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblDescripcion { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtDescripcion { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTipo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbTipo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCuenta { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCuenta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblActivo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX chkActivo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMensaje { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnNuevo;
        internal virtual DevComponents.DotNetBar.ButtonX btnNuevo
        {
            get { return _btnNuevo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnNuevo != null) _btnNuevo.Click -= btnNuevo_Click;
                _btnNuevo = value;
                if (_btnNuevo != null) _btnNuevo.Click += btnNuevo_Click;
            }
        }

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

        private DevComponents.DotNetBar.Controls.DataGridViewX _dgvTipos;
        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvTipos
        {
            get { return _dgvTipos; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvTipos != null) _dgvTipos.CellDoubleClick -= dgvTipos_CellDoubleClick;
                _dgvTipos = value;
                if (_dgvTipos != null) _dgvTipos.CellDoubleClick += dgvTipos_CellDoubleClick;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblCodigo = new DevComponents.DotNetBar.LabelX();
            this.txtCodigo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDescripcion = new DevComponents.DotNetBar.LabelX();
            this.txtDescripcion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.cmbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCuenta = new DevComponents.DotNetBar.LabelX();
            this.txtCuenta = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblActivo = new DevComponents.DotNetBar.LabelX();
            this.chkActivo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblMensaje = new DevComponents.DotNetBar.LabelX();
            this.btnNuevo = new DevComponents.DotNetBar.ButtonX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.dgvTipos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SuspendLayout();
            //
            //lblCodigo
            //
            this.lblCodigo.Location = new System.Drawing.Point(10, 10);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(110, 20);
            this.lblCodigo.Text = "Código";
            //
            //txtCodigo
            //
            this.txtCodigo.Location = new System.Drawing.Point(120, 10);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(80, 20);
            //
            //lblDescripcion
            //
            this.lblDescripcion.Location = new System.Drawing.Point(10, 34);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(110, 20);
            this.lblDescripcion.Text = "Descripción";
            //
            //txtDescripcion
            //
            this.txtDescripcion.Location = new System.Drawing.Point(120, 34);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(300, 20);
            //
            //lblTipo
            //
            this.lblTipo.Location = new System.Drawing.Point(10, 58);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(110, 20);
            this.lblTipo.Text = "Tipo";
            //
            //cmbTipo
            //
            this.cmbTipo.Location = new System.Drawing.Point(120, 58);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(120, 20);
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.Items.AddRange(new object[] { "FIJO", "VARIABLE" });
            //
            //lblCuenta
            //
            this.lblCuenta.Location = new System.Drawing.Point(10, 82);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(110, 20);
            this.lblCuenta.Text = "Cuenta gastos";
            //
            //txtCuenta
            //
            this.txtCuenta.Location = new System.Drawing.Point(120, 82);
            this.txtCuenta.Name = "txtCuenta";
            this.txtCuenta.Size = new System.Drawing.Size(120, 20);
            //
            //lblActivo
            //
            this.lblActivo.Location = new System.Drawing.Point(10, 106);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(110, 20);
            this.lblActivo.Text = "Activo";
            //
            //chkActivo
            //
            this.chkActivo.Location = new System.Drawing.Point(120, 106);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(120, 20);
            //
            //lblMensaje
            //
            this.lblMensaje.Location = new System.Drawing.Point(10, 130);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(400, 20);
            this.lblMensaje.Text = "";
            //
            //btnNuevo
            //
            this.btnNuevo.Location = new System.Drawing.Point(440, 10);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(90, 24);
            this.btnNuevo.Text = "Nuevo";
            //
            //btnGuardar
            //
            this.btnGuardar.Location = new System.Drawing.Point(440, 40);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 24);
            this.btnGuardar.Text = "Guardar";
            //
            //dgvTipos
            //
            this.dgvTipos.Location = new System.Drawing.Point(10, 155);
            this.dgvTipos.Name = "dgvTipos";
            this.dgvTipos.Size = new System.Drawing.Size(520, 230);
            this.dgvTipos.AllowUserToAddRows = false;
            this.dgvTipos.ReadOnly = true;
            this.dgvTipos.RowHeadersVisible = false;
            this.dgvTipos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //FrmTipoCosto
            //
            this.ClientSize = new System.Drawing.Size(540, 395);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.lblCuenta);
            this.Controls.Add(this.txtCuenta);
            this.Controls.Add(this.lblActivo);
            this.Controls.Add(this.chkActivo);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.dgvTipos);
            this.Name = "FrmTipoCosto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipos de Costo";
            this.Load += new System.EventHandler(this.FrmTipoCosto_Load);
            this.ResumeLayout(false);
        }
    }
}
