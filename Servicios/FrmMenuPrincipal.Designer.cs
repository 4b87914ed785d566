namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMenuPrincipal : DevComponents.DotNetBar.RibbonForm
    {

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RibbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.RibbonPanelContratos = new DevComponents.DotNetBar.RibbonPanel();
            this.RibbonPanelTablas = new DevComponents.DotNetBar.RibbonPanel();
            this.RibbonPanelHerr = new DevComponents.DotNetBar.RibbonPanel();
            this.RibbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.RibbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.RibbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.RibbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.RibbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.RibbonBar18 = new DevComponents.DotNetBar.RibbonBar();
            this.ButtonItemNuevoProyecto = new DevComponents.DotNetBar.ButtonItem();
            this.btnVerProyectos = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemOrdenTrabajo = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrdenPorOT = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrdenPorTarea = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemInformeCosto = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemResumenCosto = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemContabilizacion = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemTipoProyecto = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemRecursos = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemCostos = new DevComponents.DotNetBar.ButtonItem();
            this.ButtonItemCargos = new DevComponents.DotNetBar.ButtonItem();
            this.BtnOpciones = new DevComponents.DotNetBar.ButtonItem();
            this.RibbonTabItemProyectos = new DevComponents.DotNetBar.RibbonTabItem();
            this.RibbonTabItemTablas2 = new DevComponents.DotNetBar.RibbonTabItem();
            this.RibbonTabItemHerramientas = new DevComponents.DotNetBar.RibbonTabItem();
            this.TabControl1 = new DevComponents.DotNetBar.TabControl();
            this.TabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.TabItemProyectos = new DevComponents.DotNetBar.TabItem();
            this.GroupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTituloProyectos = new DevComponents.DotNetBar.LabelX();
            this.lblRut = new DevComponents.DotNetBar.LabelX();
            this.txtRutcteProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDigverProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX40 = new DevComponents.DotNetBar.LabelX();
            this.txtUnegocioProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNomCenProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX41 = new DevComponents.DotNetBar.LabelX();
            this.cmbEstadoProyecto = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem26 = new DevComponents.Editors.ComboItem();
            this.ComboItem27 = new DevComponents.Editors.ComboItem();
            this.ComboItem28 = new DevComponents.Editors.ComboItem();
            this.ComboItem43 = new DevComponents.Editors.ComboItem();
            this.cmbContaProyecto = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem36 = new DevComponents.Editors.ComboItem();
            this.ComboItem37 = new DevComponents.Editors.ComboItem();
            this.ComboItem38 = new DevComponents.Editors.ComboItem();
            this.LabelX37 = new DevComponents.DotNetBar.LabelX();
            this.cmbTipoFechaProyecto = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem30 = new DevComponents.Editors.ComboItem();
            this.ComboItem31 = new DevComponents.Editors.ComboItem();
            this.ComboItem32 = new DevComponents.Editors.ComboItem();
            this.rbProyectoActual = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbProyectoHoy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbProyectoAnterior = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbProyectoTodas = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkProyectoRango = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.LabelX39 = new DevComponents.DotNetBar.LabelX();
            this.dtpProyectoFecDesde = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.LabelX38 = new DevComponents.DotNetBar.LabelX();
            this.dtpProyectoFecHasta = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.BtnProyectosFiltrar = new DevComponents.DotNetBar.ButtonX();
            this.BtnProyectosExportar = new DevComponents.DotNetBar.ButtonX();
            this.dgvProyectos = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.TabItemOT = new DevComponents.DotNetBar.TabItem();
            this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTituloCompras = new DevComponents.DotNetBar.LabelX();
            this.lblCerrarOT = new System.Windows.Forms.Label();
            this.LabelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtRutResponsableOT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbEstadoOT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem19 = new DevComponents.Editors.ComboItem();
            this.ComboItem20 = new DevComponents.Editors.ComboItem();
            this.ComboItem21 = new DevComponents.Editors.ComboItem();
            this.ComboItem3 = new DevComponents.Editors.ComboItem();
            this.cmbEstadoTarea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem13 = new DevComponents.Editors.ComboItem();
            this.ComboItem14 = new DevComponents.Editors.ComboItem();
            this.ComboItem15 = new DevComponents.Editors.ComboItem();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbContaOT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem4 = new DevComponents.Editors.ComboItem();
            this.ComboItem8 = new DevComponents.Editors.ComboItem();
            this.ComboItem9 = new DevComponents.Editors.ComboItem();
            this.LabelX14 = new DevComponents.DotNetBar.LabelX();
            this.cmbTipoFechaOT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ComboItem10 = new DevComponents.Editors.ComboItem();
            this.ComboItem1 = new DevComponents.Editors.ComboItem();
            this.ComboItem2 = new DevComponents.Editors.ComboItem();
            this.rbOTActual = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbOTHoy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbOTMesAnterior = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbOTTodas = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOTRango = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.LabelX13 = new DevComponents.DotNetBar.LabelX();
            this.dtpOTFecDesde = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.LabelX12 = new DevComponents.DotNetBar.LabelX();
            this.dtpOTFecHasta = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.BtnOtFiltrar = new DevComponents.DotNetBar.ButtonX();
            this.BtnOTExportar = new DevComponents.DotNetBar.ButtonX();
            this.dgvOT = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvSolicitudes = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.LblVersion = new DevComponents.DotNetBar.LabelItem();
            this.LblInfo = new DevComponents.DotNetBar.LabelItem();
            this.LblServidor = new DevComponents.DotNetBar.LabelItem();
            this.LblUsuario = new DevComponents.DotNetBar.LabelItem();
            this.bd_ON = new DevComponents.DotNetBar.ButtonItem();
            this.bd_OFF = new DevComponents.DotNetBar.ButtonItem();
            this.BackgroundWorkerSensor = new System.ComponentModel.BackgroundWorker();
            this.BackgroundWorkerSensorUsuario = new System.ComponentModel.BackgroundWorker();
            this.RibbonControl1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Controls.Add(this.RibbonPanelContratos);
            this.RibbonControl1.Controls.Add(this.RibbonPanelTablas);
            this.RibbonControl1.Controls.Add(this.RibbonPanelHerr);
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.RibbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.RibbonTabItemProyectos, this.RibbonTabItemTablas2, this.RibbonTabItemHerramientas });
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.Size = new System.Drawing.Size(1200, 110);
            // 
            // RibbonPanelContratos
            // 
            this.RibbonPanelContratos.Controls.Add(this.RibbonBar2);
            this.RibbonPanelContratos.Controls.Add(this.RibbonBar4);
            this.RibbonPanelContratos.Controls.Add(this.RibbonBar5);
            this.RibbonPanelContratos.Controls.Add(this.RibbonBar6);
            this.RibbonPanelContratos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanelContratos.Name = "RibbonPanelContratos";
            // 
            // RibbonBar2
            // 
            this.RibbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ButtonItemNuevoProyecto, this.btnVerProyectos });
            this.RibbonBar2.Name = "RibbonBar2";
            this.RibbonBar2.Text = "Proyectos";
            // 
            // RibbonBar4
            // 
            this.RibbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ButtonItemOrdenTrabajo, this.btnOrdenPorOT, this.btnOrdenPorTarea });
            this.RibbonBar4.Name = "RibbonBar4";
            this.RibbonBar4.Text = "Órdenes de Trabajo";
            // 
            // RibbonBar5
            // 
            this.RibbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ButtonItemInformeCosto, this.ButtonItemResumenCosto });
            this.RibbonBar5.Name = "RibbonBar5";
            this.RibbonBar5.Text = "Informes";
            // 
            // RibbonBar6
            // 
            this.RibbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ButtonItemContabilizacion });
            this.RibbonBar6.Name = "RibbonBar6";
            this.RibbonBar6.Text = "Contabilidad";
            // 
            // RibbonPanelTablas
            // 
            this.RibbonPanelTablas.Controls.Add(this.RibbonBar3);
            this.RibbonPanelTablas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanelTablas.Name = "RibbonPanelTablas";
            // 
            // RibbonBar3
            // 
            this.RibbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.ButtonItemTipoProyecto, this.ButtonItemCostos, this.ButtonItemRecursos, this.ButtonItemCargos });
            this.RibbonBar3.Name = "RibbonBar3";
            this.RibbonBar3.Text = "Tablas";
            // 
            // RibbonPanelHerr
            // 
            this.RibbonPanelHerr.Controls.Add(this.RibbonBar18);
            this.RibbonPanelHerr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanelHerr.Name = "RibbonPanelHerr";
            // 
            // RibbonBar18
            // 
            this.RibbonBar18.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.BtnOpciones });
            this.RibbonBar18.Name = "RibbonBar18";
            this.RibbonBar18.Text = "Configuración";
            // 
            // ButtonItemNuevoProyecto
            // 
            this.ButtonItemNuevoProyecto.Name = "ButtonItemNuevoProyecto";
            this.ButtonItemNuevoProyecto.Text = "Nuevo Proyecto";
            // 
            // btnVerProyectos
            // 
            this.btnVerProyectos.Name = "btnVerProyectos";
            this.btnVerProyectos.Text = "Ver proyectos";
            // 
            // ButtonItemOrdenTrabajo
            // 
            this.ButtonItemOrdenTrabajo.Name = "ButtonItemOrdenTrabajo";
            this.ButtonItemOrdenTrabajo.Text = "Orden de trabajo";
            // 
            // btnOrdenPorOT
            // 
            this.btnOrdenPorOT.Name = "btnOrdenPorOT";
            this.btnOrdenPorOT.Text = "Por OT";
            // 
            // btnOrdenPorTarea
            // 
            this.btnOrdenPorTarea.Name = "btnOrdenPorTarea";
            this.btnOrdenPorTarea.Text = "Por tarea";
            // 
            // ButtonItemInformeCosto
            // 
            this.ButtonItemInformeCosto.Name = "ButtonItemInformeCosto";
            this.ButtonItemInformeCosto.Text = "Informe de costos";
            // 
            // ButtonItemResumenCosto
            // 
            this.ButtonItemResumenCosto.Name = "ButtonItemResumenCosto";
            this.ButtonItemResumenCosto.Text = "Resumen de costos";
            // 
            // ButtonItemContabilizacion
            // 
            this.ButtonItemContabilizacion.Click += new System.EventHandler(this.ButtonItemContabilizacion_Click);
            this.ButtonItemContabilizacion.Name = "ButtonItemContabilizacion";
            this.ButtonItemContabilizacion.Text = "Contabilización";
            // 
            // ButtonItemTipoProyecto
            // 
            this.ButtonItemTipoProyecto.Name = "ButtonItemTipoProyecto";
            this.ButtonItemTipoProyecto.Text = "Tipo Proyecto";
            // 
            // ButtonItemCostos
            // 
            this.ButtonItemCostos.Name = "ButtonItemCostos";
            this.ButtonItemCostos.Text = "Costos";
            // 
            // ButtonItemRecursos
            // 
            this.ButtonItemRecursos.Name = "ButtonItemRecursos";
            this.ButtonItemRecursos.Text = "Recursos";
            // 
            // ButtonItemCargos
            // 
            this.ButtonItemCargos.Click += new System.EventHandler(this.ButtonItemCargos_Click);
            this.ButtonItemCargos.Name = "ButtonItemCargos";
            this.ButtonItemCargos.Text = "Cargos";
            // 
            // BtnOpciones
            // 
            this.BtnOpciones.Name = "BtnOpciones";
            this.BtnOpciones.Text = "Opciones";
            // 
            // RibbonTabItemProyectos
            // 
            this.RibbonTabItemProyectos.Name = "RibbonTabItemProyectos";
            this.RibbonTabItemProyectos.Text = "PROYECTOS";
            this.RibbonTabItemProyectos.Panel = this.RibbonPanelContratos;
            // 
            // RibbonTabItemTablas2
            // 
            this.RibbonTabItemTablas2.Name = "RibbonTabItemTablas2";
            this.RibbonTabItemTablas2.Text = "TABLAS";
            this.RibbonTabItemTablas2.Panel = this.RibbonPanelTablas;
            // 
            // RibbonTabItemHerramientas
            // 
            this.RibbonTabItemHerramientas.Name = "RibbonTabItemHerramientas";
            this.RibbonTabItemHerramientas.Text = "HERRAMIENTAS";
            this.RibbonTabItemHerramientas.Panel = this.RibbonPanelHerr;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabControlPanel1);
            this.TabControl1.Controls.Add(this.TabControlPanel2);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.TabItemProyectos, this.TabItemOT });
            // 
            // TabControlPanel1
            // 
            this.TabControlPanel1.Controls.Add(this.dgvProyectos);
            this.TabControlPanel1.Controls.Add(this.GroupPanel6);
            this.TabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel1.Name = "TabControlPanel1";
            this.TabControlPanel1.TabItem = this.TabItemProyectos;
            // 
            // TabItemProyectos
            // 
            this.TabItemProyectos.AttachedControl = this.TabControlPanel1;
            this.TabItemProyectos.Name = "TabItemProyectos";
            this.TabItemProyectos.Text = "Proyectos";
            // 
            // dgvProyectos
            // 
            this.dgvProyectos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProyectos.Name = "dgvProyectos";
            this.dgvProyectos.ReadOnly = true;
            // 
            // TabControlPanel2
            // 
            this.TabControlPanel2.Controls.Add(this.dgvOT);
            this.TabControlPanel2.Controls.Add(this.GroupPanel1);
            this.TabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPanel2.Name = "TabControlPanel2";
            this.TabControlPanel2.TabItem = this.TabItemOT;
            // 
            // TabItemOT
            // 
            this.TabItemOT.AttachedControl = this.TabControlPanel2;
            this.TabItemOT.Name = "TabItemOT";
            this.TabItemOT.Text = "Órdenes de Trabajo";
            // 
            // dgvOT
            // 
            this.dgvOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOT.Name = "dgvOT";
            this.dgvOT.ReadOnly = true;
            // 
            // GroupPanel6
            // 
            this.GroupPanel6.Controls.Add(this.lblTituloProyectos);
            this.GroupPanel6.Controls.Add(this.lblRut);
            this.GroupPanel6.Controls.Add(this.txtRutcteProyecto);
            this.GroupPanel6.Controls.Add(this.txtDigverProyecto);
            this.GroupPanel6.Controls.Add(this.LabelX40);
            this.GroupPanel6.Controls.Add(this.txtUnegocioProyecto);
            this.GroupPanel6.Controls.Add(this.txtNomCenProyecto);
            this.GroupPanel6.Controls.Add(this.LabelX41);
            this.GroupPanel6.Controls.Add(this.cmbEstadoProyecto);
            this.GroupPanel6.Controls.Add(this.cmbContaProyecto);
            this.GroupPanel6.Controls.Add(this.LabelX37);
            this.GroupPanel6.Controls.Add(this.cmbTipoFechaProyecto);
            this.GroupPanel6.Controls.Add(this.rbProyectoActual);
            this.GroupPanel6.Controls.Add(this.rbProyectoHoy);
            this.GroupPanel6.Controls.Add(this.rbProyectoAnterior);
            this.GroupPanel6.Controls.Add(this.rbProyectoTodas);
            this.GroupPanel6.Controls.Add(this.chkProyectoRango);
            this.GroupPanel6.Controls.Add(this.LabelX39);
            this.GroupPanel6.Controls.Add(this.dtpProyectoFecDesde);
            this.GroupPanel6.Controls.Add(this.LabelX38);
            this.GroupPanel6.Controls.Add(this.dtpProyectoFecHasta);
            this.GroupPanel6.Controls.Add(this.BtnProyectosFiltrar);
            this.GroupPanel6.Controls.Add(this.BtnProyectosExportar);
            this.GroupPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupPanel6.Name = "GroupPanel6";
            this.GroupPanel6.Size = new System.Drawing.Size(1200, 100);
            // 
            // lblTituloProyectos
            // 
            this.lblTituloProyectos.Location = new System.Drawing.Point(6, 4);
            this.lblTituloProyectos.Name = "lblTituloProyectos";
            this.lblTituloProyectos.Size = new System.Drawing.Size(400, 20);
            this.lblTituloProyectos.Text = "PROYECTOS";
            this.lblTituloProyectos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // lblRut
            // 
            this.lblRut.Location = new System.Drawing.Point(6, 30);
            this.lblRut.Name = "lblRut";
            this.lblRut.Size = new System.Drawing.Size(75, 20);
            this.lblRut.Text = "Rut Cliente";
            // 
            // txtRutcteProyecto
            // 
            this.txtRutcteProyecto.Location = new System.Drawing.Point(85, 30);
            this.txtRutcteProyecto.Name = "txtRutcteProyecto";
            this.txtRutcteProyecto.Size = new System.Drawing.Size(90, 20);
            this.txtRutcteProyecto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRutcteProyecto_KeyPress);
            this.txtRutcteProyecto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRutcteProyecto_KeyUp);
            this.txtRutcteProyecto.Leave += new System.EventHandler(this.txtRutcteProyecto_Leave);
            // 
            // txtDigverProyecto
            // 
            this.txtDigverProyecto.Location = new System.Drawing.Point(180, 30);
            this.txtDigverProyecto.ButtonCustom.Visible = true;
            this.txtDigverProyecto.Name = "txtDigverProyecto";
            this.txtDigverProyecto.Size = new System.Drawing.Size(45, 20);
            this.txtDigverProyecto.ButtonCustomClick += new System.EventHandler(this.txtDigverProyecto_ButtonCustomClick);
            // 
            // LabelX40
            // 
            this.LabelX40.Location = new System.Drawing.Point(6, 55);
            this.LabelX40.Name = "LabelX40";
            this.LabelX40.Size = new System.Drawing.Size(75, 20);
            this.LabelX40.Text = "U. Negocio";
            // 
            // txtUnegocioProyecto
            // 
            this.txtUnegocioProyecto.Location = new System.Drawing.Point(85, 55);
            this.txtUnegocioProyecto.ButtonCustom.Visible = true;
            this.txtUnegocioProyecto.Name = "txtUnegocioProyecto";
            this.txtUnegocioProyecto.Size = new System.Drawing.Size(90, 20);
            this.txtUnegocioProyecto.ButtonCustomClick += new System.EventHandler(this.txtUnegocioProyecto_ButtonCustomClick);
            this.txtUnegocioProyecto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnegocioProyecto_KeyPress);
            this.txtUnegocioProyecto.Leave += new System.EventHandler(this.txtUnegocioProyecto_Leave);
            // 
            // txtNomCenProyecto
            // 
            this.txtNomCenProyecto.Location = new System.Drawing.Point(180, 55);
            this.txtNomCenProyecto.Name = "txtNomCenProyecto";
            this.txtNomCenProyecto.Size = new System.Drawing.Size(200, 20);
            this.txtNomCenProyecto.ReadOnly = true;
            // 
            // LabelX41
            // 
            this.LabelX41.Location = new System.Drawing.Point(400, 30);
            this.LabelX41.Name = "LabelX41";
            this.LabelX41.Size = new System.Drawing.Size(60, 20);
            this.LabelX41.Text = "Estado";
            // 
            // cmbEstadoProyecto
            // 
            this.cmbEstadoProyecto.Location = new System.Drawing.Point(465, 30);
            this.cmbEstadoProyecto.Name = "cmbEstadoProyecto";
            this.cmbEstadoProyecto.Size = new System.Drawing.Size(150, 21);
            this.cmbEstadoProyecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoProyecto.Items.AddRange(new object[] { this.ComboItem26, this.ComboItem27, this.ComboItem28, this.ComboItem43 });
            this.ComboItem26.Text = "TODOS";
            this.ComboItem27.Text = "PENDIENTES";
            this.ComboItem28.Text = "TERMINADOS";
            this.ComboItem43.Text = "ANULADOS";
            // 
            // cmbContaProyecto
            // 
            this.cmbContaProyecto.Location = new System.Drawing.Point(465, 55);
            this.cmbContaProyecto.Name = "cmbContaProyecto";
            this.cmbContaProyecto.Size = new System.Drawing.Size(150, 21);
            this.cmbContaProyecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContaProyecto.Items.AddRange(new object[] { this.ComboItem36, this.ComboItem37, this.ComboItem38 });
            this.ComboItem36.Text = "TODOS";
            this.ComboItem37.Text = "NO CONTABILIZADOS";
            this.ComboItem38.Text = "CONTABILIZADOS";
            // 
            // LabelX37
            // 
            this.LabelX37.Location = new System.Drawing.Point(630, 30);
            this.LabelX37.Name = "LabelX37";
            this.LabelX37.Size = new System.Drawing.Size(70, 20);
            this.LabelX37.Text = "Tipo Fecha";
            // 
            // cmbTipoFechaProyecto
            // 
            this.cmbTipoFechaProyecto.Location = new System.Drawing.Point(705, 30);
            this.cmbTipoFechaProyecto.Name = "cmbTipoFechaProyecto";
            this.cmbTipoFechaProyecto.Size = new System.Drawing.Size(140, 21);
            this.cmbTipoFechaProyecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFechaProyecto.Items.AddRange(new object[] { this.ComboItem30, this.ComboItem31, this.ComboItem32 });
            this.ComboItem30.Text = "FECHA CREACIÓN";
            this.ComboItem31.Text = "FECHA INICIO";
            this.ComboItem32.Text = "FECHA TÉRMINO";
            // 
            // rbProyectoActual
            // 
            this.rbProyectoActual.Location = new System.Drawing.Point(630, 55);
            this.rbProyectoActual.Name = "rbProyectoActual";
            this.rbProyectoActual.Size = new System.Drawing.Size(100, 20);
            this.rbProyectoActual.Text = "Mes Actual";
            this.rbProyectoActual.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // rbProyectoHoy
            // 
            this.rbProyectoHoy.Location = new System.Drawing.Point(730, 55);
            this.rbProyectoHoy.Name = "rbProyectoHoy";
            this.rbProyectoHoy.Size = new System.Drawing.Size(55, 20);
            this.rbProyectoHoy.Text = "Hoy";
            this.rbProyectoHoy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // rbProyectoAnterior
            // 
            this.rbProyectoAnterior.Location = new System.Drawing.Point(790, 55);
            this.rbProyectoAnterior.Name = "rbProyectoAnterior";
            this.rbProyectoAnterior.Size = new System.Drawing.Size(100, 20);
            this.rbProyectoAnterior.Text = "Mes Anterior";
            this.rbProyectoAnterior.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // rbProyectoTodas
            // 
            this.rbProyectoTodas.Location = new System.Drawing.Point(895, 55);
            this.rbProyectoTodas.Name = "rbProyectoTodas";
            this.rbProyectoTodas.Size = new System.Drawing.Size(100, 20);
            this.rbProyectoTodas.Text = "Año";
            this.rbProyectoTodas.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // chkProyectoRango
            // 
            this.chkProyectoRango.Location = new System.Drawing.Point(860, 30);
            this.chkProyectoRango.Name = "chkProyectoRango";
            this.chkProyectoRango.Size = new System.Drawing.Size(70, 20);
            this.chkProyectoRango.Text = "Rango";
            // 
            // LabelX39
            // 
            this.LabelX39.Location = new System.Drawing.Point(935, 30);
            this.LabelX39.Name = "LabelX39";
            this.LabelX39.Size = new System.Drawing.Size(45, 20);
            this.LabelX39.Text = "Desde";
            // 
            // dtpProyectoFecDesde
            // 
            this.dtpProyectoFecDesde.Location = new System.Drawing.Point(985, 30);
            this.dtpProyectoFecDesde.Name = "dtpProyectoFecDesde";
            this.dtpProyectoFecDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpProyectoFecDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // LabelX38
            // 
            this.LabelX38.Location = new System.Drawing.Point(935, 55);
            this.LabelX38.Name = "LabelX38";
            this.LabelX38.Size = new System.Drawing.Size(45, 20);
            this.LabelX38.Text = "Hasta";
            // 
            // dtpProyectoFecHasta
            // 
            this.dtpProyectoFecHasta.Location = new System.Drawing.Point(985, 55);
            this.dtpProyectoFecHasta.Name = "dtpProyectoFecHasta";
            this.dtpProyectoFecHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpProyectoFecHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // BtnProyectosFiltrar
            // 
            this.BtnProyectosFiltrar.Location = new System.Drawing.Point(1105, 28);
            this.BtnProyectosFiltrar.Name = "BtnProyectosFiltrar";
            this.BtnProyectosFiltrar.Size = new System.Drawing.Size(80, 24);
            this.BtnProyectosFiltrar.Text = "Filtrar";
            this.BtnProyectosFiltrar.Click += new System.EventHandler(this.BtnProyectosFiltrar_Click);
            // 
            // BtnProyectosExportar
            // 
            this.BtnProyectosExportar.Location = new System.Drawing.Point(1105, 56);
            this.BtnProyectosExportar.Name = "BtnProyectosExportar";
            this.BtnProyectosExportar.Size = new System.Drawing.Size(80, 24);
            this.BtnProyectosExportar.Text = "Exportar";
            this.BtnProyectosExportar.Click += new System.EventHandler(this.BtnProyectosExportar_Click);
            // 
            // GroupPanel1
            // 
            this.GroupPanel1.Controls.Add(this.lblTituloCompras);
            this.GroupPanel1.Controls.Add(this.lblCerrarOT);
            this.GroupPanel1.Controls.Add(this.LabelX16);
            this.GroupPanel1.Controls.Add(this.txtRutResponsableOT);
            this.GroupPanel1.Controls.Add(this.LabelX15);
            this.GroupPanel1.Controls.Add(this.cmbEstadoOT);
            this.GroupPanel1.Controls.Add(this.cmbEstadoTarea);
            this.GroupPanel1.Controls.Add(this.LabelX5);
            this.GroupPanel1.Controls.Add(this.cmbContaOT);
            this.GroupPanel1.Controls.Add(this.LabelX14);
            this.GroupPanel1.Controls.Add(this.cmbTipoFechaOT);
            this.GroupPanel1.Controls.Add(this.rbOTActual);
            this.GroupPanel1.Controls.Add(this.rbOTHoy);
            this.GroupPanel1.Controls.Add(this.rbOTMesAnterior);
            this.GroupPanel1.Controls.Add(this.rbOTTodas);
            this.GroupPanel1.Controls.Add(this.chkOTRango);
            this.GroupPanel1.Controls.Add(this.LabelX13);
            this.GroupPanel1.Controls.Add(this.dtpOTFecDesde);
            this.GroupPanel1.Controls.Add(this.LabelX12);
            this.GroupPanel1.Controls.Add(this.dtpOTFecHasta);
            this.GroupPanel1.Controls.Add(this.BtnOtFiltrar);
            this.GroupPanel1.Controls.Add(this.BtnOTExportar);
            this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupPanel1.Name = "GroupPanel1";
            this.GroupPanel1.Size = new System.Drawing.Size(1200, 100);
            // 
            // lblTituloCompras
            // 
            this.lblTituloCompras.Location = new System.Drawing.Point(6, 4);
            this.lblTituloCompras.Name = "lblTituloCompras";
            this.lblTituloCompras.Size = new System.Drawing.Size(400, 20);
            this.lblTituloCompras.Text = "ORDENES DE TRABAJO";
            this.lblTituloCompras.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // lblCerrarOT
            // 
            this.lblCerrarOT.Location = new System.Drawing.Point(1165, 4);
            this.lblCerrarOT.Name = "lblCerrarOT";
            this.lblCerrarOT.Size = new System.Drawing.Size(20, 20);
            this.lblCerrarOT.Text = "X";
            this.lblCerrarOT.Click += new System.EventHandler(this.lblCerrarOT_Click);
            // 
            // LabelX16
            // 
            this.LabelX16.Location = new System.Drawing.Point(6, 30);
            this.LabelX16.Name = "LabelX16";
            this.LabelX16.Size = new System.Drawing.Size(75, 20);
            this.LabelX16.Text = "Responsable";
            // 
            // txtRutResponsableOT
            // 
            this.txtRutResponsableOT.Location = new System.Drawing.Point(85, 30);
            this.txtRutResponsableOT.ButtonCustom.Visible = true;
            this.txtRutResponsableOT.Name = "txtRutResponsableOT";
            this.txtRutResponsableOT.Size = new System.Drawing.Size(90, 20);
            this.txtRutResponsableOT.ButtonCustomClick += new System.EventHandler(this.txtRutResponsableOT_ButtonCustomClick);
            this.txtRutResponsableOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRutResponsableOT_KeyPress);
            // 
            // LabelX15
            // 
            this.LabelX15.Location = new System.Drawing.Point(400, 30);
            this.LabelX15.Name = "LabelX15";
            this.LabelX15.Size = new System.Drawing.Size(60, 20);
            this.LabelX15.Text = "Estado";
            // 
            // cmbEstadoOT
            // 
            this.cmbEstadoOT.Location = new System.Drawing.Point(465, 30);
            this.cmbEstadoOT.Name = "cmbEstadoOT";
            this.cmbEstadoOT.Size = new System.Drawing.Size(150, 21);
            this.cmbEstadoOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoOT.Items.AddRange(new object[] { this.ComboItem19, this.ComboItem20, this.ComboItem21, this.ComboItem3 });
            this.ComboItem19.Text = "TODAS";
            this.ComboItem20.Text = "ABIERTAS";
            this.ComboItem21.Text = "CERRADAS";
            this.ComboItem3.Text = "ANULADAS";
            // 
            // cmbEstadoTarea
            // 
            this.cmbEstadoTarea.Location = new System.Drawing.Point(465, 30);
            this.cmbEstadoTarea.Name = "cmbEstadoTarea";
            this.cmbEstadoTarea.Size = new System.Drawing.Size(150, 21);
            this.cmbEstadoTarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoTarea.Items.AddRange(new object[] { this.ComboItem13, this.ComboItem14, this.ComboItem15 });
            this.ComboItem13.Text = "TODAS";
            this.ComboItem14.Text = "ABIERTAS";
            this.ComboItem15.Text = "CERRADAS";
            // 
            // LabelX5
            // 
            this.LabelX5.Location = new System.Drawing.Point(400, 55);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(60, 20);
            this.LabelX5.Text = "Contab.";
            // 
            // cmbContaOT
            // 
            this.cmbContaOT.Location = new System.Drawing.Point(465, 55);
            this.cmbContaOT.Name = "cmbContaOT";
            this.cmbContaOT.Size = new System.Drawing.Size(150, 21);
            this.cmbContaOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContaOT.Items.AddRange(new object[] { this.ComboItem4, this.ComboItem8, this.ComboItem9 });
            this.ComboItem4.Text = "TODAS";
            this.ComboItem8.Text = "NO CONTABILIZADAS";
            this.ComboItem9.Text = "CONTABILIZADAS";
            // 
            // LabelX14
            // 
            this.LabelX14.Location = new System.Drawing.Point(630, 30);
            this.LabelX14.Name = "LabelX14";
            this.LabelX14.Size = new System.Drawing.Size(70, 20);
            this.LabelX14.Text = "Tipo Fecha";
            // 
            // cmbTipoFechaOT
            // 
            this.cmbTipoFechaOT.Location = new System.Drawing.Point(705, 30);
            this.cmbTipoFechaOT.Name = "cmbTipoFechaOT";
            this.cmbTipoFechaOT.Size = new System.Drawing.Size(140, 21);
            this.cmbTipoFechaOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFechaOT.Items.AddRange(new object[] { this.ComboItem10, this.ComboItem1, this.ComboItem2 });
            this.ComboItem10.Text = "FECHA CREACIÓN";
            this.ComboItem1.Text = "FECHA INICIO";
            this.ComboItem2.Text = "FECHA TÉRMINO";
            // 
            // rbOTActual
            // 
            this.rbOTActual.Location = new System.Drawing.Point(630, 55);
            this.rbOTActual.Name = "rbOTActual";
            this.rbOTActual.Size = new System.Drawing.Size(100, 20);
            this.rbOTActual.Text = "Mes Actual";
            this.rbOTActual.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // rbOTHoy
            // 
            this.rbOTHoy.Location = new System.Drawing.Point(730, 55);
            this.rbOTHoy.Name = "rbOTHoy";
            this.rbOTHoy.Size = new System.Drawing.Size(55, 20);
            this.rbOTHoy.Text = "Hoy";
            this.rbOTHoy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // rbOTMesAnterior
            // 
            this.rbOTMesAnterior.Location = new System.Drawing.Point(790, 55);
            this.rbOTMesAnterior.Name = "rbOTMesAnterior";
            this.rbOTMesAnterior.Size = new System.Drawing.Size(100, 20);
            this.rbOTMesAnterior.Text = "Mes Anterior";
            this.rbOTMesAnterior.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // rbOTTodas
            // 
            this.rbOTTodas.Location = new System.Drawing.Point(895, 55);
            this.rbOTTodas.Name = "rbOTTodas";
            this.rbOTTodas.Size = new System.Drawing.Size(100, 20);
            this.rbOTTodas.Text = "Año";
            this.rbOTTodas.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // 
            // chkOTRango
            // 
            this.chkOTRango.Location = new System.Drawing.Point(860, 30);
            this.chkOTRango.Name = "chkOTRango";
            this.chkOTRango.Size = new System.Drawing.Size(70, 20);
            this.chkOTRango.Text = "Rango";
            // 
            // LabelX13
            // 
            this.LabelX13.Location = new System.Drawing.Point(935, 30);
            this.LabelX13.Name = "LabelX13";
            this.LabelX13.Size = new System.Drawing.Size(45, 20);
            this.LabelX13.Text = "Desde";
            // 
            // dtpOTFecDesde
            // 
            this.dtpOTFecDesde.Location = new System.Drawing.Point(985, 30);
            this.dtpOTFecDesde.Name = "dtpOTFecDesde";
            this.dtpOTFecDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpOTFecDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // LabelX12
            // 
            this.LabelX12.Location = new System.Drawing.Point(935, 55);
            this.LabelX12.Name = "LabelX12";
            this.LabelX12.Size = new System.Drawing.Size(45, 20);
            this.LabelX12.Text = "Hasta";
            // 
            // dtpOTFecHasta
            // 
            this.dtpOTFecHasta.Location = new System.Drawing.Point(985, 55);
            this.dtpOTFecHasta.Name = "dtpOTFecHasta";
            this.dtpOTFecHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpOTFecHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // BtnOtFiltrar
            // 
            this.BtnOtFiltrar.Location = new System.Drawing.Point(1105, 28);
            this.BtnOtFiltrar.Name = "BtnOtFiltrar";
            this.BtnOtFiltrar.Size = new System.Drawing.Size(80, 24);
            this.BtnOtFiltrar.Text = "Filtrar";
            this.BtnOtFiltrar.Click += new System.EventHandler(this.BtnOtFiltrar_Click);
            // 
            // BtnOTExportar
            // 
            this.BtnOTExportar.Location = new System.Drawing.Point(1105, 56);
            this.BtnOTExportar.Name = "BtnOTExportar";
            this.BtnOTExportar.Size = new System.Drawing.Size(80, 24);
            this.BtnOTExportar.Text = "Exportar";
            this.BtnOTExportar.Click += new System.EventHandler(this.BtnOTExportar_Click);
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.LblVersion, this.LblInfo, this.LblServidor, this.LblUsuario, this.bd_ON, this.bd_OFF });
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1200, 26);
            // 
            // LblVersion
            // 
            this.LblVersion.Name = "LblVersion";
            // 
            // LblInfo
            // 
            this.LblInfo.Name = "LblInfo";
            // 
            // LblServidor
            // 
            this.LblServidor.Name = "LblServidor";
            // 
            // LblUsuario
            // 
            this.LblUsuario.Name = "LblUsuario";
            // 
            // bd_ON
            // 
            this.bd_ON.Name = "bd_ON";
            this.bd_ON.Text = "BD ON";
            this.bd_ON.Vista.BackColor = System.Drawing.Color.LightGreen;
            // 
            // bd_OFF
            // 
            this.bd_OFF.Name = "bd_OFF";
            this.bd_OFF.Text = "BD OFF";
            this.bd_OFF.Vista.BackColor = System.Drawing.Color.Salmon;
            this.bd_OFF.Visible = false;
            // 
            // BackgroundWorkerSensor
            // 
            this.BackgroundWorkerSensor.WorkerReportsProgress = true;
            this.BackgroundWorkerSensor.WorkerSupportsCancellation = true;
            this.BackgroundWorkerSensor.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerSensor_ProgressChanged);
            // 
            // FrmMenuPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.RibbonControl1);
            this.Name = "FrmMenuPrincipal";
            this.Text = "PELDAREX ONE - SERVICIOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.RibbonControl1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal virtual DevComponents.DotNetBar.StyleManager StyleManager1 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonControl RibbonControl1 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanelContratos { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAsignaTareas { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar2 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer6 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnProyectosPendientes { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnProyectosTerminados { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanelHerr { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar17 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnImportar { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem27 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem28 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem29 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem BtnExportar { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem30 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem31 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem32 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar18 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanelTablas { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar3 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanelAddon { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBarAddon5 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAddon5 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBarAddon4 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAddon4 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBarAddon3 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAddon3 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBarAddon2 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAddon2 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBarAddon1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAddon1 { get; set; }

        internal virtual DevComponents.DotNetBar.ApplicationButton ApplicationButton2 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer5 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer7 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer8 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem14 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem15 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem16 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem19 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem20 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem21 { get; set; }

        internal virtual DevComponents.DotNetBar.GalleryContainer GalleryContainer2 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelItem LabelItem1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem22 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem23 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem24 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem25 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer9 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem26 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem33 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonTabItem RibbonTabItemProyectos { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonTabItem RibbonTabItemTablas2 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonTabItem RibbonTabItemHerramientas { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonTabItem RibbonTabItemAddons { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem34 { get; set; }

        internal virtual DevComponents.DotNetBar.Bar bar1 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelItem LblVersion { get; set; }

        internal virtual DevComponents.DotNetBar.LabelItem LblInfo { get; set; }

        internal virtual DevComponents.DotNetBar.LabelItem LblServidor { get; set; }

        internal virtual DevComponents.DotNetBar.LabelItem LblUsuario { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem bd_ON { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem bd_OFF { get; set; }


        internal virtual System.Windows.Forms.Panel Panel3 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvProyectos { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel3 { get; set; }


        internal virtual DevComponents.DotNetBar.LabelX LabelX19 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX20 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX21 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX22 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX25 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX26 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX27 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX36 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox15 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox16 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox17 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox18 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox19 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox20 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox21 { get; set; }


        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel6 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtUnegocioProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomCenProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTituloProyectos { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX38 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpProyectoFecHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX39 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpProyectoFecDesde { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line7 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line8 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line9 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnProyectosFiltrar { get; set; }

        internal virtual System.Windows.Forms.Label lblCerrarServicios { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX42 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnProyectosExportar { get; set; }


        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX chkProyectoRango { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbProyectoActual { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbProyectoHoy { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbProyectoAnterior { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbProyectoTodas { get; set; }


        internal virtual DevComponents.DotNetBar.TabItem TabItemProyectos { get; set; }

        internal virtual DevComponents.DotNetBar.TabControlPanel TabControlPanel1 { get; set; }

        internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvSolicitudes { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel5 { get; set; }


        internal virtual DevComponents.DotNetBar.LabelX LabelX28 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX29 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX30 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX31 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX32 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX33 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX34 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX35 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox8 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox9 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox10 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox11 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox12 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox13 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox14 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel4 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTituloSolicitudes { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line6 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line5 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnSolicitudesFiltrar { get; set; }

        internal virtual System.Windows.Forms.Label LblCerrarSoli { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnSolicitudesExportar { get; set; }


        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbSoliActual { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbSoliHoy { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbSoliAnterior { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbSoliTodas { get; set; }


        internal virtual DevComponents.DotNetBar.TabItem TabItemSolicitudes { get; set; }

        internal virtual DevComponents.DotNetBar.TabControlPanel TabControlPanel2 { get; set; }

        internal virtual System.Windows.Forms.Panel Panel2 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvOT { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX1 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX2 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX3 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX4 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX7 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX8 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX9 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX10 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox1 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox2 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox3 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox4 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox5 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox6 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox7 { get; set; }

        internal virtual DevComponents.DotNetBar.TabItem TabItemOT { get; set; }

        internal virtual DevComponents.DotNetBar.TabControlPanel TabControlPanel4 { get; set; }

        internal virtual System.Windows.Forms.Panel Panel4 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.DataGridViewX dgvNominas { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel7 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX43 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX44 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX45 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX46 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX47 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX48 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX49 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX50 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox22 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox23 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox24 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox25 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox26 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox27 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox28 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel8 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtUnegocioNominas { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtNomCenNominas { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTituloNominas { get; set; }


        internal virtual System.Windows.Forms.GroupBox GroupBox4 { get; set; }


        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX19 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbTodasNominas { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX21 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX22 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX52 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpNominasFecHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX53 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpNominasFecDesde { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line10 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line11 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line12 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbNominasAprobador { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem33 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem34 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem35 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnNominasFiltrar { get; set; }

        internal virtual System.Windows.Forms.Label lblCerrarNominas { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX54 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbNominasSucursal { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX55 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX56 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnNominasExportar { get; set; }


        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX chkNominasRango { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbNominasActual { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbNominasHoy { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbNominasAnterior { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbNominasTodas { get; set; }


        internal virtual DevComponents.DotNetBar.TabItem TabItemNominas { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemCargos { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemContabilizacion { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel2 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX16 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtRutResponsableOT { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbContaOT { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem4 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem8 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem9 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX5 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTituloCompras { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX12 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpOTFecHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX13 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpOTFecDesde { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line1 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line2 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line3 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbEstadoOT { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem19 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem20 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem21 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem3 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnOtFiltrar { get; set; }

        internal virtual System.Windows.Forms.Label lblCerrarOT { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX14 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbTipoFechaOT { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem10 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem1 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem2 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX15 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonX BtnOTExportar { get; set; }


        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX chkOTRango { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbOTActual { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbOTHoy { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbOTMesAnterior { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX rbOTTodas { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbEstadoTarea { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem13 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem14 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem15 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx1 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem5 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem6 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem7 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX6 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx2 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem11 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem12 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem16 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX11 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX17 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeInput1 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX18 { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeInput2 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.Line Line4 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx3 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem17 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem18 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem22 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem23 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX23 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx4 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem24 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem25 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem29 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX24 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX1 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbTipoFechaProyecto { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem30 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem31 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem32 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX37 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtDigverProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtRutcteProyecto { get; set; }
    }
}
