using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMenuPrincipal : global::DevComponents.DotNetBar.RibbonForm
    {
        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemNuevoProyecto;

        private global::DevComponents.DotNetBar.ButtonItem _btnVerProyectos;

        private global::DevComponents.DotNetBar.ButtonItem _BtnOpciones;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemTipoProyecto;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemRecursos;

        internal virtual global::DevComponents.DotNetBar.StyleManager StyleManager1 { get; set; }

        private global::DevComponents.DotNetBar.RibbonControl RibbonControl1 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonPanel RibbonPanelContratos { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar1 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAsignaTareas { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar2 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemNuevoProyecto
        {
            get { return _ButtonItemNuevoProyecto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonItemNuevoProyecto_Click;
                if (_ButtonItemNuevoProyecto != null)
                {
                    _ButtonItemNuevoProyecto.Click -= handler;
                }
                _ButtonItemNuevoProyecto = value;
                if (_ButtonItemNuevoProyecto != null)
                {
                    _ButtonItemNuevoProyecto.Click += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer6 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnVerProyectos
        {
            get { return _btnVerProyectos; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnVerProyectos_Click;
                if (_btnVerProyectos != null)
                {
                    _btnVerProyectos.Click -= handler;
                }
                _btnVerProyectos = value;
                if (_btnVerProyectos != null)
                {
                    _btnVerProyectos.Click += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnProyectosPendientes { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnProyectosTerminados { get; set; }

        private global::DevComponents.DotNetBar.RibbonPanel RibbonPanelHerr { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar17 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem BtnImportar { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem27 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem28 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem29 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem BtnExportar { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem30 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem31 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem32 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar18 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem BtnOpciones
        {
            get { return _BtnOpciones; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = BtnOpciones_Click;
                if (_BtnOpciones != null)
                {
                    _BtnOpciones.Click -= handler;
                }
                _BtnOpciones = value;
                if (_BtnOpciones != null)
                {
                    _BtnOpciones.Click += handler;
                }
            }
        }

        private global::DevComponents.DotNetBar.RibbonPanel RibbonPanelTablas { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar3 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemTipoProyecto
        {
            get { return _ButtonItemTipoProyecto; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonItemTipoProyecto_Click;
                if (_ButtonItemTipoProyecto != null)
                {
                    _ButtonItemTipoProyecto.Click -= handler;
                }
                _ButtonItemTipoProyecto = value;
                if (_ButtonItemTipoProyecto != null)
                {
                    _ButtonItemTipoProyecto.Click += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemRecursos
        {
            get { return _ButtonItemRecursos; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonItemRecursos_Click;
                if (_ButtonItemRecursos != null)
                {
                    _ButtonItemRecursos.Click -= handler;
                }
                _ButtonItemRecursos = value;
                if (_ButtonItemRecursos != null)
                {
                    _ButtonItemRecursos.Click += handler;
                }
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonPanel RibbonPanelAddon { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBarAddon5 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAddon5 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBarAddon4 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAddon4 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBarAddon3 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAddon3 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBarAddon2 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAddon2 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBarAddon1 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAddon1 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ApplicationButton ApplicationButton2 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer5 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer7 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer8 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem14 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem15 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem16 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem19 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem20 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem21 { get; set; }

        internal virtual global::DevComponents.DotNetBar.GalleryContainer GalleryContainer2 { get; set; }

        internal virtual global::DevComponents.DotNetBar.LabelItem LabelItem1 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem22 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem23 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem24 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem25 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer9 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem26 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem33 { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonTabItem RibbonTabItemProyectos { get; set; }

        private global::DevComponents.DotNetBar.RibbonTabItem RibbonTabItemTablas2 { get; set; }

        private global::DevComponents.DotNetBar.RibbonTabItem RibbonTabItemHerramientas { get; set; }

        internal virtual global::DevComponents.DotNetBar.RibbonTabItem RibbonTabItemAddons { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem1 { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem34 { get; set; }

        private global::DevComponents.DotNetBar.Bar bar1 { get; set; }

        private global::DevComponents.DotNetBar.LabelItem LblVersion { get; set; }

        internal virtual global::DevComponents.DotNetBar.LabelItem LblInfo { get; set; }

        private global::DevComponents.DotNetBar.LabelItem LblServidor { get; set; }

        private global::DevComponents.DotNetBar.LabelItem LblUsuario { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem bd_ON { get; set; }

        internal virtual global::DevComponents.DotNetBar.ButtonItem bd_OFF { get; set; }
    }
}
