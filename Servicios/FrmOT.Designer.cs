using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmOT : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual System.Windows.Forms.TabControl tabOT { get; set; }

        internal virtual System.Windows.Forms.TabPage pagOT { get; set; }

        internal virtual System.Windows.Forms.TabPage pagTareas { get; set; }

        internal virtual System.Windows.Forms.TabPage pagProductos { get; set; }

        internal virtual System.Windows.Forms.TabPage pagGastos { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblNumOT { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtNumOT;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNumOT
        {
            get { return _txtNumOT; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtNumOT != null) _txtNumOT.Leave -= txtNumOT_Leave;
                _txtNumOT = value;
                if (_txtNumOT != null) _txtNumOT.Leave += txtNumOT_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblTrabajo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTrabajo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblProyecto { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtProyecto;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtProyecto
        {
            get { return _txtProyecto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtProyecto != null) _txtProyecto.Leave -= txtProyecto_Leave;
                _txtProyecto = value;
                if (_txtProyecto != null) _txtProyecto.Leave += txtProyecto_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblNomProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblRecurso { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtRecurso;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtRecurso
        {
            get { return _txtRecurso; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtRecurso != null) _txtRecurso.ButtonCustomClick -= txtRecurso_ButtonCustomClick;
                _txtRecurso = value;
                if (_txtRecurso != null) _txtRecurso.ButtonCustomClick += txtRecurso_ButtonCustomClick;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblNomRecurso { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomRecurso { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblFichaRecurso { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtFichaRecurso { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblEstadoOT { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbEstadoOT { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblInteresado { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtInteresado { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblNomInteresado { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomInteresado { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTelefono { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtTelefono { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCorreo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCorreo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblFechaIni { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpFechaIni { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblFechaFin { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpFechaFin { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblDuracion { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtDuracion { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblModelo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtModelo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCostoHH { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCostoHH { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblItem { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtItem { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCostoOT { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCostoOT { get; set; }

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

        private DevComponents.DotNetBar.ButtonX _btnEliminar;
        internal virtual DevComponents.DotNetBar.ButtonX btnEliminar
        {
            get { return _btnEliminar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnEliminar != null) _btnEliminar.Click -= btnEliminar_Click;
                _btnEliminar = value;
                if (_btnEliminar != null) _btnEliminar.Click += btnEliminar_Click;
            }
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX _dgvTareas;
        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvTareas
        {
            get { return _dgvTareas; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvTareas != null) _dgvTareas.CellDoubleClick -= dgvTareas_CellDoubleClick;
                _dgvTareas = value;
                if (_dgvTareas != null) _dgvTareas.CellDoubleClick += dgvTareas_CellDoubleClick;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblIdTarea { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtIdTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblDescTarea { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtDescTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblFichaResp { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtFichaResp;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtFichaResp
        {
            get { return _txtFichaResp; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtFichaResp != null) _txtFichaResp.Leave -= txtFichaResp_Leave;
                _txtFichaResp = value;
                if (_txtFichaResp != null) _txtFichaResp.Leave += txtFichaResp_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblRutResp { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtRutResp { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblEstadoTarea { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbEstadoTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCierraOT { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX chkCierraOT { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblIniTarea { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpIniTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblFinTarea { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpFinTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblDuracionTarea { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtDuracionTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCostoHHTarea { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCostoHHTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCostoTarea { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCostoTarea { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMensajeTarea { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnNuevaTarea;
        internal virtual DevComponents.DotNetBar.ButtonX btnNuevaTarea
        {
            get { return _btnNuevaTarea; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnNuevaTarea != null) _btnNuevaTarea.Click -= btnNuevaTarea_Click;
                _btnNuevaTarea = value;
                if (_btnNuevaTarea != null) _btnNuevaTarea.Click += btnNuevaTarea_Click;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnGuardarTarea;
        internal virtual DevComponents.DotNetBar.ButtonX btnGuardarTarea
        {
            get { return _btnGuardarTarea; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnGuardarTarea != null) _btnGuardarTarea.Click -= btnGuardarTarea_Click;
                _btnGuardarTarea = value;
                if (_btnGuardarTarea != null) _btnGuardarTarea.Click += btnGuardarTarea_Click;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnEliminarTarea;
        internal virtual DevComponents.DotNetBar.ButtonX btnEliminarTarea
        {
            get { return _btnEliminarTarea; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnEliminarTarea != null) _btnEliminarTarea.Click -= btnEliminarTarea_Click;
                _btnEliminarTarea = value;
                if (_btnEliminarTarea != null) _btnEliminarTarea.Click += btnEliminarTarea_Click;
            }
        }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvProductos { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCodbus { get; set; }

        private DevComponents.DotNetBar.Controls.TextBoxX _txtCodbus;
        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCodbus
        {
            get { return _txtCodbus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCodbus != null) _txtCodbus.Leave -= txtCodbus_Leave;
                _txtCodbus = value;
                if (_txtCodbus != null) _txtCodbus.Leave += txtCodbus_Leave;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX lblNomart { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomart { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCantidad { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCantidad { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCostoProd { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCostoProd { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMensajeProductos { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnAgregarProducto;
        internal virtual DevComponents.DotNetBar.ButtonX btnAgregarProducto
        {
            get { return _btnAgregarProducto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAgregarProducto != null) _btnAgregarProducto.Click -= btnAgregarProducto_Click;
                _btnAgregarProducto = value;
                if (_btnAgregarProducto != null) _btnAgregarProducto.Click += btnAgregarProducto_Click;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnEliminarProducto;
        internal virtual DevComponents.DotNetBar.ButtonX btnEliminarProducto
        {
            get { return _btnEliminarProducto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnEliminarProducto != null) _btnEliminarProducto.Click -= btnEliminarProducto_Click;
                _btnEliminarProducto = value;
                if (_btnEliminarProducto != null) _btnEliminarProducto.Click += btnEliminarProducto_Click;
            }
        }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvGastos { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblGasto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbGasto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblCantidadGasto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtCantidadGasto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMontoGasto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtMontoGasto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblMensajeGastos { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnAgregarGasto;
        internal virtual DevComponents.DotNetBar.ButtonX btnAgregarGasto
        {
            get { return _btnAgregarGasto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAgregarGasto != null) _btnAgregarGasto.Click -= btnAgregarGasto_Click;
                _btnAgregarGasto = value;
                if (_btnAgregarGasto != null) _btnAgregarGasto.Click += btnAgregarGasto_Click;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnEliminarGasto;
        internal virtual DevComponents.DotNetBar.ButtonX btnEliminarGasto
        {
            get { return _btnEliminarGasto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnEliminarGasto != null) _btnEliminarGasto.Click -= btnEliminarGasto_Click;
                _btnEliminarGasto = value;
                if (_btnEliminarGasto != null) _btnEliminarGasto.Click += btnEliminarGasto_Click;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.tabOT = new System.Windows.Forms.TabControl();
            this.pagOT = new System.Windows.Forms.TabPage();
            this.pagTareas = new System.Windows.Forms.TabPage();
            this.pagProductos = new System.Windows.Forms.TabPage();
            this.pagGastos = new System.Windows.Forms.TabPage();
            this.lblNumOT = new DevComponents.DotNetBar.LabelX();
            this.txtNumOT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTrabajo = new DevComponents.DotNetBar.LabelX();
            this.txtTrabajo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblProyecto = new DevComponents.DotNetBar.LabelX();
            this.txtProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNomProyecto = new DevComponents.DotNetBar.LabelX();
            this.txtNomProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRecurso = new DevComponents.DotNetBar.LabelX();
            this.txtRecurso = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNomRecurso = new DevComponents.DotNetBar.LabelX();
            this.txtNomRecurso = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFichaRecurso = new DevComponents.DotNetBar.LabelX();
            this.txtFichaRecurso = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEstadoOT = new DevComponents.DotNetBar.LabelX();
            this.cmbEstadoOT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblInteresado = new DevComponents.DotNetBar.LabelX();
            this.txtInteresado = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNomInteresado = new DevComponents.DotNetBar.LabelX();
            this.txtNomInteresado = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTelefono = new DevComponents.DotNetBar.LabelX();
            this.txtTelefono = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCorreo = new DevComponents.DotNetBar.LabelX();
            this.txtCorreo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFechaIni = new DevComponents.DotNetBar.LabelX();
            this.dtpFechaIni = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblFechaFin = new DevComponents.DotNetBar.LabelX();
            this.dtpFechaFin = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblDuracion = new DevComponents.DotNetBar.LabelX();
            this.txtDuracion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModelo = new DevComponents.DotNetBar.LabelX();
            this.txtModelo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCostoHH = new DevComponents.DotNetBar.LabelX();
            this.txtCostoHH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblItem = new DevComponents.DotNetBar.LabelX();
            this.txtItem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCostoOT = new DevComponents.DotNetBar.LabelX();
            this.txtCostoOT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensaje = new DevComponents.DotNetBar.LabelX();
            this.btnNuevo = new DevComponents.DotNetBar.ButtonX();
            this.btnGuardar = new DevComponents.DotNetBar.ButtonX();
            this.btnEliminar = new DevComponents.DotNetBar.ButtonX();
            this.dgvTareas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblIdTarea = new DevComponents.DotNetBar.LabelX();
            this.txtIdTarea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDescTarea = new DevComponents.DotNetBar.LabelX();
            this.txtDescTarea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFichaResp = new DevComponents.DotNetBar.LabelX();
            this.txtFichaResp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRutResp = new DevComponents.DotNetBar.LabelX();
            this.txtRutResp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEstadoTarea = new DevComponents.DotNetBar.LabelX();
            this.cmbEstadoTarea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCierraOT = new DevComponents.DotNetBar.LabelX();
            this.chkCierraOT = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblIniTarea = new DevComponents.DotNetBar.LabelX();
            this.dtpIniTarea = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblFinTarea = new DevComponents.DotNetBar.LabelX();
            this.dtpFinTarea = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblDuracionTarea = new DevComponents.DotNetBar.LabelX();
            this.txtDuracionTarea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCostoHHTarea = new DevComponents.DotNetBar.LabelX();
            this.txtCostoHHTarea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCostoTarea = new DevComponents.DotNetBar.LabelX();
            this.txtCostoTarea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensajeTarea = new DevComponents.DotNetBar.LabelX();
            this.btnNuevaTarea = new DevComponents.DotNetBar.ButtonX();
            this.btnGuardarTarea = new DevComponents.DotNetBar.ButtonX();
            this.btnEliminarTarea = new DevComponents.DotNetBar.ButtonX();
            this.dgvProductos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblCodbus = new DevComponents.DotNetBar.LabelX();
            this.txtCodbus = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNomart = new DevComponents.DotNetBar.LabelX();
            this.txtNomart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCantidad = new DevComponents.DotNetBar.LabelX();
            this.txtCantidad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCostoProd = new DevComponents.DotNetBar.LabelX();
            this.txtCostoProd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensajeProductos = new DevComponents.DotNetBar.LabelX();
            this.btnAgregarProducto = new DevComponents.DotNetBar.ButtonX();
            this.btnEliminarProducto = new DevComponents.DotNetBar.ButtonX();
            this.dgvGastos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblGasto = new DevComponents.DotNetBar.LabelX();
            this.cmbGasto = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCantidadGasto = new DevComponents.DotNetBar.LabelX();
            this.txtCantidadGasto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMontoGasto = new DevComponents.DotNetBar.LabelX();
            this.txtMontoGasto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMensajeGastos = new DevComponents.DotNetBar.LabelX();
            this.btnAgregarGasto = new DevComponents.DotNetBar.ButtonX();
            this.btnEliminarGasto = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //tabOT
            //
            this.tabOT.Controls.Add(this.pagOT);
            this.tabOT.Controls.Add(this.pagTareas);
            this.tabOT.Controls.Add(this.pagProductos);
            this.tabOT.Controls.Add(this.pagGastos);
            this.tabOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOT.Name = "tabOT";
            //
            //pagOT
            //
            this.pagOT.Controls.Add(this.lblNumOT);
            this.pagOT.Controls.Add(this.txtNumOT);
            this.pagOT.Controls.Add(this.lblTrabajo);
            this.pagOT.Controls.Add(this.txtTrabajo);
            this.pagOT.Controls.Add(this.lblProyecto);
            this.pagOT.Controls.Add(this.txtProyecto);
            this.pagOT.Controls.Add(this.lblNomProyecto);
            this.pagOT.Controls.Add(this.txtNomProyecto);
            this.pagOT.Controls.Add(this.lblRecurso);
            this.pagOT.Controls.Add(this.txtRecurso);
            this.pagOT.Controls.Add(this.lblNomRecurso);
            this.pagOT.Controls.Add(this.txtNomRecurso);
            this.pagOT.Controls.Add(this.lblFichaRecurso);
            this.pagOT.Controls.Add(this.txtFichaRecurso);
            this.pagOT.Controls.Add(this.lblEstadoOT);
            this.pagOT.Controls.Add(this.cmbEstadoOT);
            this.pagOT.Controls.Add(this.lblInteresado);
            this.pagOT.Controls.Add(this.txtInteresado);
            this.pagOT.Controls.Add(this.lblNomInteresado);
            this.pagOT.Controls.Add(this.txtNomInteresado);
            this.pagOT.Controls.Add(this.lblTelefono);
            this.pagOT.Controls.Add(this.txtTelefono);
            this.pagOT.Controls.Add(this.lblCorreo);
            this.pagOT.Controls.Add(this.txtCorreo);
            this.pagOT.Controls.Add(this.lblFechaIni);
            this.pagOT.Controls.Add(this.dtpFechaIni);
            this.pagOT.Controls.Add(this.lblFechaFin);
            this.pagOT.Controls.Add(this.dtpFechaFin);
            this.pagOT.Controls.Add(this.lblDuracion);
            this.pagOT.Controls.Add(this.txtDuracion);
            this.pagOT.Controls.Add(this.lblModelo);
            this.pagOT.Controls.Add(this.txtModelo);
            this.pagOT.Controls.Add(this.lblCostoHH);
            this.pagOT.Controls.Add(this.txtCostoHH);
            this.pagOT.Controls.Add(this.lblItem);
            this.pagOT.Controls.Add(this.txtItem);
            this.pagOT.Controls.Add(this.lblCostoOT);
            this.pagOT.Controls.Add(this.txtCostoOT);
            this.pagOT.Controls.Add(this.lblMensaje);
            this.pagOT.Controls.Add(this.btnNuevo);
            this.pagOT.Controls.Add(this.btnGuardar);
            this.pagOT.Controls.Add(this.btnEliminar);
            this.pagOT.Name = "pagOT";
            this.pagOT.Text = "Orden de trabajo";
            //
            //pagTareas
            //
            this.pagTareas.Controls.Add(this.dgvTareas);
            this.pagTareas.Controls.Add(this.lblIdTarea);
            this.pagTareas.Controls.Add(this.txtIdTarea);
            this.pagTareas.Controls.Add(this.lblDescTarea);
            this.pagTareas.Controls.Add(this.txtDescTarea);
            this.pagTareas.Controls.Add(this.lblFichaResp);
            this.pagTareas.Controls.Add(this.txtFichaResp);
            this.pagTareas.Controls.Add(this.lblRutResp);
            this.pagTareas.Controls.Add(this.txtRutResp);
            this.pagTareas.Controls.Add(this.lblEstadoTarea);
            this.pagTareas.Controls.Add(this.cmbEstadoTarea);
            this.pagTareas.Controls.Add(this.lblCierraOT);
            this.pagTareas.Controls.Add(this.chkCierraOT);
            this.pagTareas.Controls.Add(this.lblIniTarea);
            this.pagTareas.Controls.Add(this.dtpIniTarea);
            this.pagTareas.Controls.Add(this.lblFinTarea);
            this.pagTareas.Controls.Add(this.dtpFinTarea);
            this.pagTareas.Controls.Add(this.lblDuracionTarea);
            this.pagTareas.Controls.Add(this.txtDuracionTarea);
            this.pagTareas.Controls.Add(this.lblCostoHHTarea);
            this.pagTareas.Controls.Add(this.txtCostoHHTarea);
            this.pagTareas.Controls.Add(this.lblCostoTarea);
            this.pagTareas.Controls.Add(this.txtCostoTarea);
            this.pagTareas.Controls.Add(this.lblMensajeTarea);
            this.pagTareas.Controls.Add(this.btnNuevaTarea);
            this.pagTareas.Controls.Add(this.btnGuardarTarea);
            this.pagTareas.Controls.Add(this.btnEliminarTarea);
            this.pagTareas.Name = "pagTareas";
            this.pagTareas.Text = "Tareas";
            //
            //pagProductos
            //
            this.pagProductos.Controls.Add(this.dgvProductos);
            this.pagProductos.Controls.Add(this.lblCodbus);
            this.pagProductos.Controls.Add(this.txtCodbus);
            this.pagProductos.Controls.Add(this.lblNomart);
            this.pagProductos.Controls.Add(this.txtNomart);
            this.pagProductos.Controls.Add(this.lblCantidad);
            this.pagProductos.Controls.Add(this.txtCantidad);
            this.pagProductos.Controls.Add(this.lblCostoProd);
            this.pagProductos.Controls.Add(this.txtCostoProd);
            this.pagProductos.Controls.Add(this.lblMensajeProductos);
            this.pagProductos.Controls.Add(this.btnAgregarProducto);
            this.pagProductos.Controls.Add(this.btnEliminarProducto);
            this.pagProductos.Name = "pagProductos";
            this.pagProductos.Text = "Productos";
            //
            //pagGastos
            //
            this.pagGastos.Controls.Add(this.dgvGastos);
            this.pagGastos.Controls.Add(this.lblGasto);
            this.pagGastos.Controls.Add(this.cmbGasto);
            this.pagGastos.Controls.Add(this.lblCantidadGasto);
            this.pagGastos.Controls.Add(this.txtCantidadGasto);
            this.pagGastos.Controls.Add(this.lblMontoGasto);
            this.pagGastos.Controls.Add(this.txtMontoGasto);
            this.pagGastos.Controls.Add(this.lblMensajeGastos);
            this.pagGastos.Controls.Add(this.btnAgregarGasto);
            this.pagGastos.Controls.Add(this.btnEliminarGasto);
            this.pagGastos.Name = "pagGastos";
            this.pagGastos.Text = "Gastos";
            //
            //lblNumOT
            //
            this.lblNumOT.Location = new System.Drawing.Point(10, 10);
            this.lblNumOT.Name = "lblNumOT";
            this.lblNumOT.Size = new System.Drawing.Size(110, 20);
            this.lblNumOT.Text = "N° OT";
            //
            //txtNumOT
            //
            this.txtNumOT.Location = new System.Drawing.Point(120, 10);
            this.txtNumOT.Name = "txtNumOT";
            this.txtNumOT.Size = new System.Drawing.Size(80, 20);
            //
            //lblTrabajo
            //
            this.lblTrabajo.Location = new System.Drawing.Point(370, 10);
            this.lblTrabajo.Name = "lblTrabajo";
            this.lblTrabajo.Size = new System.Drawing.Size(110, 20);
            this.lblTrabajo.Text = "Trabajo";
            //
            //txtTrabajo
            //
            this.txtTrabajo.Location = new System.Drawing.Point(480, 10);
            this.txtTrabajo.Name = "txtTrabajo";
            this.txtTrabajo.Size = new System.Drawing.Size(240, 20);
            //
            //lblProyecto
            //
            this.lblProyecto.Location = new System.Drawing.Point(10, 34);
            this.lblProyecto.Name = "lblProyecto";
            this.lblProyecto.Size = new System.Drawing.Size(110, 20);
            this.lblProyecto.Text = "N° Proyecto";
            //
            //txtProyecto
            //
            this.txtProyecto.Location = new System.Drawing.Point(120, 34);
            this.txtProyecto.Name = "txtProyecto";
            this.txtProyecto.Size = new System.Drawing.Size(60, 20);
            //
            //lblNomProyecto
            //
            this.lblNomProyecto.Location = new System.Drawing.Point(370, 34);
            this.lblNomProyecto.Name = "lblNomProyecto";
            this.lblNomProyecto.Size = new System.Drawing.Size(110, 20);
            this.lblNomProyecto.Text = "Proyecto";
            //
            //txtNomProyecto
            //
            this.txtNomProyecto.Location = new System.Drawing.Point(480, 34);
            this.txtNomProyecto.Name = "txtNomProyecto";
            this.txtNomProyecto.Size = new System.Drawing.Size(240, 20);
            this.txtNomProyecto.ReadOnly = true;
            //
            //lblRecurso
            //
            this.lblRecurso.Location = new System.Drawing.Point(10, 58);
            this.lblRecurso.Name = "lblRecurso";
            this.lblRecurso.Size = new System.Drawing.Size(110, 20);
            this.lblRecurso.Text = "Rut recurso";
            //
            //txtRecurso
            //
            this.txtRecurso.Location = new System.Drawing.Point(120, 58);
            this.txtRecurso.Name = "txtRecurso";
            this.txtRecurso.Size = new System.Drawing.Size(100, 20);
            this.txtRecurso.ButtonCustom.Visible = true;
            //
            //lblNomRecurso
            //
            this.lblNomRecurso.Location = new System.Drawing.Point(370, 58);
            this.lblNomRecurso.Name = "lblNomRecurso";
            this.lblNomRecurso.Size = new System.Drawing.Size(110, 20);
            this.lblNomRecurso.Text = "Nombre recurso";
            //
            //txtNomRecurso
            //
            this.txtNomRecurso.Location = new System.Drawing.Point(480, 58);
            this.txtNomRecurso.Name = "txtNomRecurso";
            this.txtNomRecurso.Size = new System.Drawing.Size(240, 20);
            //
            //lblFichaRecurso
            //
            this.lblFichaRecurso.Location = new System.Drawing.Point(10, 82);
            this.lblFichaRecurso.Name = "lblFichaRecurso";
            this.lblFichaRecurso.Size = new System.Drawing.Size(110, 20);
            this.lblFichaRecurso.Text = "Ficha recurso";
            //
            //txtFichaRecurso
            //
            this.txtFichaRecurso.Location = new System.Drawing.Point(120, 82);
            this.txtFichaRecurso.Name = "txtFichaRecurso";
            this.txtFichaRecurso.Size = new System.Drawing.Size(60, 20);
            //
            //lblEstadoOT
            //
            this.lblEstadoOT.Location = new System.Drawing.Point(370, 82);
            this.lblEstadoOT.Name = "lblEstadoOT";
            this.lblEstadoOT.Size = new System.Drawing.Size(110, 20);
            this.lblEstadoOT.Text = "Estado";
            //
            //cmbEstadoOT
            //
            this.cmbEstadoOT.Location = new System.Drawing.Point(480, 82);
            this.cmbEstadoOT.Name = "cmbEstadoOT";
            this.cmbEstadoOT.Size = new System.Drawing.Size(140, 20);
            this.cmbEstadoOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoOT.Items.AddRange(new object[] { "ABIERTA", "CERRADA", "ANULADA" });
            //
            //lblInteresado
            //
            this.lblInteresado.Location = new System.Drawing.Point(10, 106);
            this.lblInteresado.Name = "lblInteresado";
            this.lblInteresado.Size = new System.Drawing.Size(110, 20);
            this.lblInteresado.Text = "Rut interesado";
            //
            //txtInteresado
            //
            this.txtInteresado.Location = new System.Drawing.Point(120, 106);
            this.txtInteresado.Name = "txtInteresado";
            this.txtInteresado.Size = new System.Drawing.Size(100, 20);
            //
            //lblNomInteresado
            //
            this.lblNomInteresado.Location = new System.Drawing.Point(370, 106);
            this.lblNomInteresado.Name = "lblNomInteresado";
            this.lblNomInteresado.Size = new System.Drawing.Size(110, 20);
            this.lblNomInteresado.Text = "Interesado";
            //
            //txtNomInteresado
            //
            this.txtNomInteresado.Location = new System.Drawing.Point(480, 106);
            this.txtNomInteresado.Name = "txtNomInteresado";
            this.txtNomInteresado.Size = new System.Drawing.Size(240, 20);
            //
            //lblTelefono
            //
            this.lblTelefono.Location = new System.Drawing.Point(10, 130);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(110, 20);
            this.lblTelefono.Text = "Teléfono";
            //
            //txtTelefono
            //
            this.txtTelefono.Location = new System.Drawing.Point(120, 130);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(120, 20);
            //
            //lblCorreo
            //
            this.lblCorreo.Location = new System.Drawing.Point(370, 130);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(110, 20);
            this.lblCorreo.Text = "Correo";
            //
            //txtCorreo
            //
            this.txtCorreo.Location = new System.Drawing.Point(480, 130);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(240, 20);
            //
            //lblFechaIni
            //
            this.lblFechaIni.Location = new System.Drawing.Point(10, 154);
            this.lblFechaIni.Name = "lblFechaIni";
            this.lblFechaIni.Size = new System.Drawing.Size(110, 20);
            this.lblFechaIni.Text = "Fecha inicio";
            //
            //dtpFechaIni
            //
            this.dtpFechaIni.Location = new System.Drawing.Point(120, 154);
            this.dtpFechaIni.Name = "dtpFechaIni";
            this.dtpFechaIni.Size = new System.Drawing.Size(110, 20);
            this.dtpFechaIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblFechaFin
            //
            this.lblFechaFin.Location = new System.Drawing.Point(370, 154);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(110, 20);
            this.lblFechaFin.Text = "Fecha término";
            //
            //dtpFechaFin
            //
            this.dtpFechaFin.Location = new System.Drawing.Point(480, 154);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(110, 20);
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblDuracion
            //
            this.lblDuracion.Location = new System.Drawing.Point(10, 178);
            this.lblDuracion.Name = "lblDuracion";
            this.lblDuracion.Size = new System.Drawing.Size(110, 20);
            this.lblDuracion.Text = "Duración (hrs)";
            //
            //txtDuracion
            //
            this.txtDuracion.Location = new System.Drawing.Point(120, 178);
            this.txtDuracion.Name = "txtDuracion";
            this.txtDuracion.Size = new System.Drawing.Size(60, 20);
            //
            //lblModelo
            //
            this.lblModelo.Location = new System.Drawing.Point(370, 178);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(110, 20);
            this.lblModelo.Text = "Modelo costeo";
            //
            //txtModelo
            //
            this.txtModelo.Location = new System.Drawing.Point(480, 178);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(60, 20);
            //
            //lblCostoHH
            //
            this.lblCostoHH.Location = new System.Drawing.Point(10, 202);
            this.lblCostoHH.Name = "lblCostoHH";
            this.lblCostoHH.Size = new System.Drawing.Size(110, 20);
            this.lblCostoHH.Text = "Costo HH";
            //
            //txtCostoHH
            //
            this.txtCostoHH.Location = new System.Drawing.Point(120, 202);
            this.txtCostoHH.Name = "txtCostoHH";
            this.txtCostoHH.Size = new System.Drawing.Size(100, 20);
            //
            //lblItem
            //
            this.lblItem.Location = new System.Drawing.Point(370, 202);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(110, 20);
            this.lblItem.Text = "Ítem";
            //
            //txtItem
            //
            this.txtItem.Location = new System.Drawing.Point(480, 202);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(60, 20);
            //
            //lblCostoOT
            //
            this.lblCostoOT.Location = new System.Drawing.Point(10, 226);
            this.lblCostoOT.Name = "lblCostoOT";
            this.lblCostoOT.Size = new System.Drawing.Size(110, 20);
            this.lblCostoOT.Text = "Costo OT";
            //
            //txtCostoOT
            //
            this.txtCostoOT.Location = new System.Drawing.Point(120, 226);
            this.txtCostoOT.Name = "txtCostoOT";
            this.txtCostoOT.Size = new System.Drawing.Size(120, 20);
            this.txtCostoOT.ReadOnly = true;
            //
            //lblMensaje
            //
            this.lblMensaje.Location = new System.Drawing.Point(10, 250);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(500, 20);
            this.lblMensaje.Text = "";
            //
            //btnNuevo
            //
            this.btnNuevo.Location = new System.Drawing.Point(400, 280);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(100, 24);
            this.btnNuevo.Text = "Nuevo";
            //
            //btnGuardar
            //
            this.btnGuardar.Location = new System.Drawing.Point(510, 280);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 24);
            this.btnGuardar.Text = "Guardar";
            //
            //btnEliminar
            //
            this.btnEliminar.Location = new System.Drawing.Point(620, 280);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(100, 24);
            this.btnEliminar.Text = "Eliminar";
            //
            //dgvTareas
            //
            this.dgvTareas.Location = new System.Drawing.Point(10, 10);
            this.dgvTareas.Name = "dgvTareas";
            this.dgvTareas.Size = new System.Drawing.Size(700, 150);
            this.dgvTareas.AllowUserToAddRows = false;
            this.dgvTareas.ReadOnly = true;
            this.dgvTareas.RowHeadersVisible = false;
            this.dgvTareas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //lblIdTarea
            //
            this.lblIdTarea.Location = new System.Drawing.Point(10, 170);
            this.lblIdTarea.Name = "lblIdTarea";
            this.lblIdTarea.Size = new System.Drawing.Size(110, 20);
            this.lblIdTarea.Text = "Id tarea";
            //
            //txtIdTarea
            //
            this.txtIdTarea.Location = new System.Drawing.Point(120, 170);
            this.txtIdTarea.Name = "txtIdTarea";
            this.txtIdTarea.Size = new System.Drawing.Size(60, 20);
            //
            //lblDescTarea
            //
            this.lblDescTarea.Location = new System.Drawing.Point(370, 170);
            this.lblDescTarea.Name = "lblDescTarea";
            this.lblDescTarea.Size = new System.Drawing.Size(110, 20);
            this.lblDescTarea.Text = "Descripción";
            //
            //txtDescTarea
            //
            this.txtDescTarea.Location = new System.Drawing.Point(480, 170);
            this.txtDescTarea.Name = "txtDescTarea";
            this.txtDescTarea.Size = new System.Drawing.Size(240, 20);
            //
            //lblFichaResp
            //
            this.lblFichaResp.Location = new System.Drawing.Point(10, 194);
            this.lblFichaResp.Name = "lblFichaResp";
            this.lblFichaResp.Size = new System.Drawing.Size(110, 20);
            this.lblFichaResp.Text = "Ficha responsable";
            //
            //txtFichaResp
            //
            this.txtFichaResp.Location = new System.Drawing.Point(120, 194);
            this.txtFichaResp.Name = "txtFichaResp";
            this.txtFichaResp.Size = new System.Drawing.Size(60, 20);
            //
            //lblRutResp
            //
            this.lblRutResp.Location = new System.Drawing.Point(370, 194);
            this.lblRutResp.Name = "lblRutResp";
            this.lblRutResp.Size = new System.Drawing.Size(110, 20);
            this.lblRutResp.Text = "Rut responsable";
            //
            //txtRutResp
            //
            this.txtRutResp.Location = new System.Drawing.Point(480, 194);
            this.txtRutResp.Name = "txtRutResp";
            this.txtRutResp.Size = new System.Drawing.Size(100, 20);
            //
            //lblEstadoTarea
            //
            this.lblEstadoTarea.Location = new System.Drawing.Point(10, 218);
            this.lblEstadoTarea.Name = "lblEstadoTarea";
            this.lblEstadoTarea.Size = new System.Drawing.Size(110, 20);
            this.lblEstadoTarea.Text = "Estado";
            //
            //cmbEstadoTarea
            //
            this.cmbEstadoTarea.Location = new System.Drawing.Point(120, 218);
            this.cmbEstadoTarea.Name = "cmbEstadoTarea";
            this.cmbEstadoTarea.Size = new System.Drawing.Size(120, 20);
            this.cmbEstadoTarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoTarea.Items.AddRange(new object[] { "ABIERTA", "CERRADA" });
            //
            //lblCierraOT
            //
            this.lblCierraOT.Location = new System.Drawing.Point(370, 218);
            this.lblCierraOT.Name = "lblCierraOT";
            this.lblCierraOT.Size = new System.Drawing.Size(110, 20);
            this.lblCierraOT.Text = "Cierra la OT";
            //
            //chkCierraOT
            //
            this.chkCierraOT.Location = new System.Drawing.Point(480, 218);
            this.chkCierraOT.Name = "chkCierraOT";
            this.chkCierraOT.Size = new System.Drawing.Size(30, 20);
            //
            //lblIniTarea
            //
            this.lblIniTarea.Location = new System.Drawing.Point(10, 242);
            this.lblIniTarea.Name = "lblIniTarea";
            this.lblIniTarea.Size = new System.Drawing.Size(110, 20);
            this.lblIniTarea.Text = "Inicio";
            //
            //dtpIniTarea
            //
            this.dtpIniTarea.Location = new System.Drawing.Point(120, 242);
            this.dtpIniTarea.Name = "dtpIniTarea";
            this.dtpIniTarea.Size = new System.Drawing.Size(110, 20);
            this.dtpIniTarea.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblFinTarea
            //
            this.lblFinTarea.Location = new System.Drawing.Point(370, 242);
            this.lblFinTarea.Name = "lblFinTarea";
            this.lblFinTarea.Size = new System.Drawing.Size(110, 20);
            this.lblFinTarea.Text = "Término";
            //
            //dtpFinTarea
            //
            this.dtpFinTarea.Location = new System.Drawing.Point(480, 242);
            this.dtpFinTarea.Name = "dtpFinTarea";
            this.dtpFinTarea.Size = new System.Drawing.Size(110, 20);
            this.dtpFinTarea.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblDuracionTarea
            //
            this.lblDuracionTarea.Location = new System.Drawing.Point(10, 266);
            this.lblDuracionTarea.Name = "lblDuracionTarea";
            this.lblDuracionTarea.Size = new System.Drawing.Size(110, 20);
            this.lblDuracionTarea.Text = "Horas";
            //
            //txtDuracionTarea
            //
            this.txtDuracionTarea.Location = new System.Drawing.Point(120, 266);
            this.txtDuracionTarea.Name = "txtDuracionTarea";
            this.txtDuracionTarea.Size = new System.Drawing.Size(60, 20);
            //
            //lblCostoHHTarea
            //
            this.lblCostoHHTarea.Location = new System.Drawing.Point(370, 266);
            this.lblCostoHHTarea.Name = "lblCostoHHTarea";
            this.lblCostoHHTarea.Size = new System.Drawing.Size(110, 20);
            this.lblCostoHHTarea.Text = "Costo HH";
            //
            //txtCostoHHTarea
            //
            this.txtCostoHHTarea.Location = new System.Drawing.Point(480, 266);
            this.txtCostoHHTarea.Name = "txtCostoHHTarea";
            this.txtCostoHHTarea.Size = new System.Drawing.Size(100, 20);
            //
            //lblCostoTarea
            //
            this.lblCostoTarea.Location = new System.Drawing.Point(10, 290);
            this.lblCostoTarea.Name = "lblCostoTarea";
            this.lblCostoTarea.Size = new System.Drawing.Size(110, 20);
            this.lblCostoTarea.Text = "Costo tarea";
            //
            //txtCostoTarea
            //
            this.txtCostoTarea.Location = new System.Drawing.Point(120, 290);
            this.txtCostoTarea.Name = "txtCostoTarea";
            this.txtCostoTarea.Size = new System.Drawing.Size(120, 20);
            this.txtCostoTarea.ReadOnly = true;
            //
            //lblMensajeTarea
            //
            this.lblMensajeTarea.Location = new System.Drawing.Point(10, 318);
            this.lblMensajeTarea.Name = "lblMensajeTarea";
            this.lblMensajeTarea.Size = new System.Drawing.Size(380, 20);
            this.lblMensajeTarea.Text = "";
            //
            //btnNuevaTarea
            //
            this.btnNuevaTarea.Location = new System.Drawing.Point(390, 314);
            this.btnNuevaTarea.Name = "btnNuevaTarea";
            this.btnNuevaTarea.Size = new System.Drawing.Size(100, 24);
            this.btnNuevaTarea.Text = "Nueva tarea";
            //
            //btnGuardarTarea
            //
            this.btnGuardarTarea.Location = new System.Drawing.Point(500, 314);
            this.btnGuardarTarea.Name = "btnGuardarTarea";
            this.btnGuardarTarea.Size = new System.Drawing.Size(100, 24);
            this.btnGuardarTarea.Text = "Guardar tarea";
            //
            //btnEliminarTarea
            //
            this.btnEliminarTarea.Location = new System.Drawing.Point(610, 314);
            this.btnEliminarTarea.Name = "btnEliminarTarea";
            this.btnEliminarTarea.Size = new System.Drawing.Size(100, 24);
            this.btnEliminarTarea.Text = "Eliminar tarea";
            //
            //dgvProductos
            //
            this.dgvProductos.Location = new System.Drawing.Point(10, 10);
            this.dgvProductos.Name = "dgvProductos";
            this.dgvProductos.Size = new System.Drawing.Size(700, 170);
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.ReadOnly = true;
            this.dgvProductos.RowHeadersVisible = false;
            this.dgvProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //lblCodbus
            //
            this.lblCodbus.Location = new System.Drawing.Point(10, 190);
            this.lblCodbus.Name = "lblCodbus";
            this.lblCodbus.Size = new System.Drawing.Size(110, 20);
            this.lblCodbus.Text = "Código artículo";
            //
            //txtCodbus
            //
            this.txtCodbus.Location = new System.Drawing.Point(120, 190);
            this.txtCodbus.Name = "txtCodbus";
            this.txtCodbus.Size = new System.Drawing.Size(120, 20);
            //
            //lblNomart
            //
            this.lblNomart.Location = new System.Drawing.Point(370, 190);
            this.lblNomart.Name = "lblNomart";
            this.lblNomart.Size = new System.Drawing.Size(110, 20);
            this.lblNomart.Text = "Descripción";
            //
            //txtNomart
            //
            this.txtNomart.Location = new System.Drawing.Point(480, 190);
            this.txtNomart.Name = "txtNomart";
            this.txtNomart.Size = new System.Drawing.Size(240, 20);
            //
            //lblCantidad
            //
            this.lblCantidad.Location = new System.Drawing.Point(10, 214);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(110, 20);
            this.lblCantidad.Text = "Cantidad";
            //
            //txtCantidad
            //
            this.txtCantidad.Location = new System.Drawing.Point(120, 214);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(80, 20);
            //
            //lblCostoProd
            //
            this.lblCostoProd.Location = new System.Drawing.Point(370, 214);
            this.lblCostoProd.Name = "lblCostoProd";
            this.lblCostoProd.Size = new System.Drawing.Size(110, 20);
            this.lblCostoProd.Text = "Costo unitario";
            //
            //txtCostoProd
            //
            this.txtCostoProd.Location = new System.Drawing.Point(480, 214);
            this.txtCostoProd.Name = "txtCostoProd";
            this.txtCostoProd.Size = new System.Drawing.Size(100, 20);
            //
            //lblMensajeProductos
            //
            this.lblMensajeProductos.Location = new System.Drawing.Point(10, 250);
            this.lblMensajeProductos.Name = "lblMensajeProductos";
            this.lblMensajeProductos.Size = new System.Drawing.Size(380, 20);
            this.lblMensajeProductos.Text = "";
            //
            //btnAgregarProducto
            //
            this.btnAgregarProducto.Location = new System.Drawing.Point(500, 280);
            this.btnAgregarProducto.Name = "btnAgregarProducto";
            this.btnAgregarProducto.Size = new System.Drawing.Size(100, 24);
            this.btnAgregarProducto.Text = "Agregar";
            //
            //btnEliminarProducto
            //
            this.btnEliminarProducto.Location = new System.Drawing.Point(610, 280);
            this.btnEliminarProducto.Name = "btnEliminarProducto";
            this.btnEliminarProducto.Size = new System.Drawing.Size(100, 24);
            this.btnEliminarProducto.Text = "Eliminar";
            //
            //dgvGastos
            //
            this.dgvGastos.Location = new System.Drawing.Point(10, 10);
            this.dgvGastos.Name = "dgvGastos";
            this.dgvGastos.Size = new System.Drawing.Size(700, 170);
            this.dgvGastos.AllowUserToAddRows = false;
            this.dgvGastos.ReadOnly = true;
            this.dgvGastos.RowHeadersVisible = false;
            this.dgvGastos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            //
            //lblGasto
            //
            this.lblGasto.Location = new System.Drawing.Point(10, 190);
            this.lblGasto.Name = "lblGasto";
            this.lblGasto.Size = new System.Drawing.Size(110, 20);
            this.lblGasto.Text = "Tipo de gasto";
            //
            //cmbGasto
            //
            this.cmbGasto.Location = new System.Drawing.Point(120, 190);
            this.cmbGasto.Name = "cmbGasto";
            this.cmbGasto.Size = new System.Drawing.Size(240, 20);
            this.cmbGasto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            //lblCantidadGasto
            //
            this.lblCantidadGasto.Location = new System.Drawing.Point(370, 190);
            this.lblCantidadGasto.Name = "lblCantidadGasto";
            this.lblCantidadGasto.Size = new System.Drawing.Size(110, 20);
            this.lblCantidadGasto.Text = "Cantidad";
            //
            //txtCantidadGasto
            //
            this.txtCantidadGasto.Location = new System.Drawing.Point(480, 190);
            this.txtCantidadGasto.Name = "txtCantidadGasto";
            this.txtCantidadGasto.Size = new System.Drawing.Size(80, 20);
            //
            //lblMontoGasto
            //
            this.lblMontoGasto.Location = new System.Drawing.Point(10, 214);
            this.lblMontoGasto.Name = "lblMontoGasto";
            this.lblMontoGasto.Size = new System.Drawing.Size(110, 20);
            this.lblMontoGasto.Text = "Monto";
            //
            //txtMontoGasto
            //
            this.txtMontoGasto.Location = new System.Drawing.Point(120, 214);
            this.txtMontoGasto.Name = "txtMontoGasto";
            this.txtMontoGasto.Size = new System.Drawing.Size(100, 20);
            //
            //lblMensajeGastos
            //
            this.lblMensajeGastos.Location = new System.Drawing.Point(10, 250);
            this.lblMensajeGastos.Name = "lblMensajeGastos";
            this.lblMensajeGastos.Size = new System.Drawing.Size(380, 20);
            this.lblMensajeGastos.Text = "";
            //
            //btnAgregarGasto
            //
            this.btnAgregarGasto.Location = new System.Drawing.Point(500, 280);
            this.btnAgregarGasto.Name = "btnAgregarGasto";
            this.btnAgregarGasto.Size = new System.Drawing.Size(100, 24);
            this.btnAgregarGasto.Text = "Agregar";
            //
            //btnEliminarGasto
            //
            this.btnEliminarGasto.Location = new System.Drawing.Point(610, 280);
            this.btnEliminarGasto.Name = "btnEliminarGasto";
            this.btnEliminarGasto.Size = new System.Drawing.Size(100, 24);
            this.btnEliminarGasto.Text = "Eliminar";
            //
            //FrmOT
            //
            this.ClientSize = new System.Drawing.Size(740, 380);
            this.Controls.Add(this.tabOT);
            this.Name = "FrmOT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orden de Trabajo";
            this.Load += new System.EventHandler(this.FrmOT_Load);
            this.ResumeLayout(false);
        }
    }
}
