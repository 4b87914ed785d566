namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMenuPrincipal : DevComponents.DotNetBar.RibbonForm
    {

        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.StyleManager StyleManager1 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonControl RibbonControl1 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanelContratos { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAsignaTareas { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar2 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemNuevoProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer6 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnVerProyectos { get; set; }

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

        internal virtual DevComponents.DotNetBar.ButtonItem BtnOpciones { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanelTablas { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar3 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemTipoProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemRecursos { get; set; }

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

        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorkerSensor { get; set; }

        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorkerInicio { get; set; }

        internal virtual DevComponents.DotNetBar.BalloonTip BalloonTip1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemCostos { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar6 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar5 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar4 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemVerCalendario { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer2 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnCalenPorProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnCalenPorTarea { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnCalenPorServicio { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemCartaGantt { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer1 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnTareasTodas { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnTareasPendientes { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnTareasPorSer { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemOrdenTrabajo { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer3 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnOrdenPorOT { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnOrdenPorTarea { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnOrdenPorServicio { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAsignarCostos { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAvance { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemInformeCosto { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemResumenCosto { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar8 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemInteresados { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar7 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemServicios { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemTipoTarea { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemTareas { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemCostoReal { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer4 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnAsigCostosPorProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnAsigCostosPorServicio { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnAsigCostosPorRecurso { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemPerfiles { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemAbreCierreMes { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonPanel RibbonPanel1 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar12 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem8 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer13 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem18 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem35 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem36 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar11 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem7 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer12 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem12 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem13 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem17 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar10 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem6 { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer11 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem9 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem10 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItem11 { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonBar RibbonBar9 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem ButtonItemNuevoServicio { get; set; }

        internal virtual DevComponents.DotNetBar.ItemContainer ItemContainer10 { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnVerServicios { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnServiciosPendiente { get; set; }

        internal virtual DevComponents.DotNetBar.ButtonItem btnServiciosTerminados { get; set; }

        internal virtual DevComponents.DotNetBar.RibbonTabItem RibbonTabItemServicios { get; set; }

        internal virtual DevComponents.DotNetBar.TabControl TabControl1 { get; set; }


        internal virtual DevComponents.DotNetBar.TabControlPanel TabControlPanel3 { get; set; }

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

        internal virtual DevComponents.DotNetBar.LabelX lblRut { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbEstadoProyecto { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem26 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem27 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem28 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem43 { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbContaProyecto { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem36 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem37 { get; set; }

        internal virtual DevComponents.Editors.ComboItem ComboItem38 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX40 { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX LabelX41 { get; set; }
        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorkerSensorUsuario { get; set; }
    }
}
