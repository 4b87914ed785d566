using System.Runtime.CompilerServices;

namespace Servicios
{
    public partial class FrmMenuPrincipal : global::DevComponents.DotNetBar.RibbonForm
    {
        private global::System.ComponentModel.BackgroundWorker _BackgroundWorkerSensor;

        private global::System.ComponentModel.BackgroundWorker _BackgroundWorkerInicio;

        private global::DevComponents.DotNetBar.BalloonTip _BalloonTip1;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemCostos;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar6;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar5;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar4;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemVerCalendario;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer2;

        private global::DevComponents.DotNetBar.ButtonItem _btnCalenPorProyecto;

        private global::DevComponents.DotNetBar.ButtonItem _btnCalenPorTarea;

        private global::DevComponents.DotNetBar.ButtonItem _btnCalenPorServicio;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemCartaGantt;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer1;

        private global::DevComponents.DotNetBar.ButtonItem _btnTareasTodas;

        private global::DevComponents.DotNetBar.ButtonItem _btnTareasPendientes;

        private global::DevComponents.DotNetBar.ButtonItem _btnTareasPorSer;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemOrdenTrabajo;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer3;

        private global::DevComponents.DotNetBar.ButtonItem _btnOrdenPorOT;

        private global::DevComponents.DotNetBar.ButtonItem _btnOrdenPorTarea;

        private global::DevComponents.DotNetBar.ButtonItem _btnOrdenPorServicio;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemAsignarCostos;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemAvance;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemInformeCosto;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemResumenCosto;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar8;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemInteresados;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar7;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemServicios;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemTipoTarea;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemTareas;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemCostoReal;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer4;

        private global::DevComponents.DotNetBar.ButtonItem _btnAsigCostosPorProyecto;

        private global::DevComponents.DotNetBar.ButtonItem _btnAsigCostosPorServicio;

        private global::DevComponents.DotNetBar.ButtonItem _btnAsigCostosPorRecurso;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemPerfiles;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemAbreCierreMes;

        private global::DevComponents.DotNetBar.RibbonPanel _RibbonPanel1;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar12;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem8;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer13;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem18;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem35;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem36;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar11;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem7;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer12;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem12;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem13;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem17;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar10;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem6;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer11;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem9;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem10;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItem11;

        private global::DevComponents.DotNetBar.RibbonBar _RibbonBar9;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemNuevoServicio;

        private global::DevComponents.DotNetBar.ItemContainer _ItemContainer10;

        private global::DevComponents.DotNetBar.ButtonItem _btnVerServicios;

        private global::DevComponents.DotNetBar.ButtonItem _btnServiciosPendiente;

        private global::DevComponents.DotNetBar.ButtonItem _btnServiciosTerminados;

        private global::DevComponents.DotNetBar.RibbonTabItem _RibbonTabItemServicios;

        private global::DevComponents.DotNetBar.TabControl _TabControl1;

        private global::DevComponents.DotNetBar.TabControlPanel _TabControlPanel3;

        internal virtual global::System.ComponentModel.BackgroundWorker BackgroundWorkerSensor
        {
            get
            {
                return _BackgroundWorkerSensor;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.ComponentModel.DoWorkEventHandler value2 = BackgroundWorkerSensor_DoWork;
                global::System.ComponentModel.BackgroundWorker backgroundWorkerSensor = _BackgroundWorkerSensor;
                if (backgroundWorkerSensor != null) backgroundWorkerSensor.DoWork -= value2;
                _BackgroundWorkerSensor = value;
                backgroundWorkerSensor = _BackgroundWorkerSensor;
                if (backgroundWorkerSensor != null) backgroundWorkerSensor.DoWork += value2;
            }
        }

        internal virtual global::System.ComponentModel.BackgroundWorker BackgroundWorkerInicio
        {
            get
            {
                return _BackgroundWorkerInicio;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BackgroundWorkerInicio = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.BalloonTip BalloonTip1
        {
            get
            {
                return _BalloonTip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BalloonTip1 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemCostos
        {
            get
            {
                return _ButtonItemCostos;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value2 = ButtonItemCostos_Click;
                global::DevComponents.DotNetBar.ButtonItem buttonItemCostos = _ButtonItemCostos;
                if (buttonItemCostos != null) buttonItemCostos.Click -= value2;
                _ButtonItemCostos = value;
                buttonItemCostos = _ButtonItemCostos;
                if (buttonItemCostos != null) buttonItemCostos.Click += value2;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar6
        {
            get
            {
                return _RibbonBar6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar6 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar5
        {
            get
            {
                return _RibbonBar5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar5 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar4
        {
            get
            {
                return _RibbonBar4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar4 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemVerCalendario
        {
            get
            {
                return _ButtonItemVerCalendario;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemVerCalendario = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer2
        {
            get
            {
                return _ItemContainer2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer2 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnCalenPorProyecto
        {
            get
            {
                return _btnCalenPorProyecto;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnCalenPorProyecto = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnCalenPorTarea
        {
            get
            {
                return _btnCalenPorTarea;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnCalenPorTarea = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnCalenPorServicio
        {
            get
            {
                return _btnCalenPorServicio;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnCalenPorServicio = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemCartaGantt
        {
            get
            {
                return _ButtonItemCartaGantt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemCartaGantt = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer1
        {
            get
            {
                return _ItemContainer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer1 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnTareasTodas
        {
            get
            {
                return _btnTareasTodas;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnTareasTodas = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnTareasPendientes
        {
            get
            {
                return _btnTareasPendientes;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnTareasPendientes = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnTareasPorSer
        {
            get
            {
                return _btnTareasPorSer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnTareasPorSer = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemOrdenTrabajo
        {
            get
            {
                return _ButtonItemOrdenTrabajo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value2 = ButtonItemOrdenTrabajo_Click;
                global::DevComponents.DotNetBar.ButtonItem buttonItemOrdenTrabajo = _ButtonItemOrdenTrabajo;
                if (buttonItemOrdenTrabajo != null) buttonItemOrdenTrabajo.Click -= value2;
                _ButtonItemOrdenTrabajo = value;
                buttonItemOrdenTrabajo = _ButtonItemOrdenTrabajo;
                if (buttonItemOrdenTrabajo != null) buttonItemOrdenTrabajo.Click += value2;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer3
        {
            get
            {
                return _ItemContainer3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer3 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnOrdenPorOT
        {
            get
            {
                return _btnOrdenPorOT;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value2 = btnOrdenPorProyecto_Click;
                global::DevComponents.DotNetBar.ButtonItem btnOrdenPorOT = _btnOrdenPorOT;
                if (btnOrdenPorOT != null) btnOrdenPorOT.Click -= value2;
                _btnOrdenPorOT = value;
                btnOrdenPorOT = _btnOrdenPorOT;
                if (btnOrdenPorOT != null) btnOrdenPorOT.Click += value2;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnOrdenPorTarea
        {
            get
            {
                return _btnOrdenPorTarea;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value2 = btnOrdenPorTarea_Click;
                global::DevComponents.DotNetBar.ButtonItem btnOrdenPorTarea = _btnOrdenPorTarea;
                if (btnOrdenPorTarea != null) btnOrdenPorTarea.Click -= value2;
                _btnOrdenPorTarea = value;
                btnOrdenPorTarea = _btnOrdenPorTarea;
                if (btnOrdenPorTarea != null) btnOrdenPorTarea.Click += value2;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnOrdenPorServicio
        {
            get
            {
                return _btnOrdenPorServicio;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnOrdenPorServicio = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAsignarCostos
        {
            get
            {
                return _ButtonItemAsignarCostos;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemAsignarCostos = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAvance
        {
            get
            {
                return _ButtonItemAvance;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemAvance = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemInformeCosto
        {
            get
            {
                return _ButtonItemInformeCosto;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value2 = ButtonItemInformeCosto_Click;
                global::DevComponents.DotNetBar.ButtonItem buttonItemInformeCosto = _ButtonItemInformeCosto;
                if (buttonItemInformeCosto != null) buttonItemInformeCosto.Click -= value2;
                _ButtonItemInformeCosto = value;
                buttonItemInformeCosto = _ButtonItemInformeCosto;
                if (buttonItemInformeCosto != null) buttonItemInformeCosto.Click += value2;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemResumenCosto
        {
            get
            {
                return _ButtonItemResumenCosto;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value2 = ButtonItemResumenCosto_Click;
                global::DevComponents.DotNetBar.ButtonItem buttonItemResumenCosto = _ButtonItemResumenCosto;
                if (buttonItemResumenCosto != null) buttonItemResumenCosto.Click -= value2;
                _ButtonItemResumenCosto = value;
                buttonItemResumenCosto = _ButtonItemResumenCosto;
                if (buttonItemResumenCosto != null) buttonItemResumenCosto.Click += value2;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar8
        {
            get
            {
                return _RibbonBar8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar8 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemInteresados
        {
            get
            {
                return _ButtonItemInteresados;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemInteresados = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar7
        {
            get
            {
                return _RibbonBar7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar7 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemServicios
        {
            get
            {
                return _ButtonItemServicios;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemServicios = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemTipoTarea
        {
            get
            {
                return _ButtonItemTipoTarea;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemTipoTarea = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemTareas
        {
            get
            {
                return _ButtonItemTareas;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemTareas = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemCostoReal
        {
            get
            {
                return _ButtonItemCostoReal;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemCostoReal = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer4
        {
            get
            {
                return _ItemContainer4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer4 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnAsigCostosPorProyecto
        {
            get
            {
                return _btnAsigCostosPorProyecto;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnAsigCostosPorProyecto = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnAsigCostosPorServicio
        {
            get
            {
                return _btnAsigCostosPorServicio;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnAsigCostosPorServicio = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnAsigCostosPorRecurso
        {
            get
            {
                return _btnAsigCostosPorRecurso;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnAsigCostosPorRecurso = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemPerfiles
        {
            get
            {
                return _ButtonItemPerfiles;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemPerfiles = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemAbreCierreMes
        {
            get
            {
                return _ButtonItemAbreCierreMes;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemAbreCierreMes = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonPanel RibbonPanel1
        {
            get
            {
                return _RibbonPanel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPanel1 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar12
        {
            get
            {
                return _RibbonBar12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar12 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem8
        {
            get
            {
                return _ButtonItem8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem8 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer13
        {
            get
            {
                return _ItemContainer13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer13 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem18
        {
            get
            {
                return _ButtonItem18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem18 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem35
        {
            get
            {
                return _ButtonItem35;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem35 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem36
        {
            get
            {
                return _ButtonItem36;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem36 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar11
        {
            get
            {
                return _RibbonBar11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar11 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem7
        {
            get
            {
                return _ButtonItem7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem7 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer12
        {
            get
            {
                return _ItemContainer12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer12 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem12
        {
            get
            {
                return _ButtonItem12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem12 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem13
        {
            get
            {
                return _ButtonItem13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem13 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem17
        {
            get
            {
                return _ButtonItem17;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem17 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar10
        {
            get
            {
                return _RibbonBar10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar10 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem6
        {
            get
            {
                return _ButtonItem6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem6 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer11
        {
            get
            {
                return _ItemContainer11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer11 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem9
        {
            get
            {
                return _ButtonItem9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem9 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem10
        {
            get
            {
                return _ButtonItem10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem10 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItem11
        {
            get
            {
                return _ButtonItem11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItem11 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonBar RibbonBar9
        {
            get
            {
                return _RibbonBar9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonBar9 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem ButtonItemNuevoServicio
        {
            get
            {
                return _ButtonItemNuevoServicio;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ButtonItemNuevoServicio = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ItemContainer ItemContainer10
        {
            get
            {
                return _ItemContainer10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ItemContainer10 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnVerServicios
        {
            get
            {
                return _btnVerServicios;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnVerServicios = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnServiciosPendiente
        {
            get
            {
                return _btnServiciosPendiente;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnServiciosPendiente = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.ButtonItem btnServiciosTerminados
        {
            get
            {
                return _btnServiciosTerminados;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnServiciosTerminados = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.RibbonTabItem RibbonTabItemServicios
        {
            get
            {
                return _RibbonTabItemServicios;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonTabItemServicios = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.TabControlPanel TabControlPanel3
        {
            get
            {
                return _TabControlPanel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControlPanel3 = value;
            }
        }
    }
}
