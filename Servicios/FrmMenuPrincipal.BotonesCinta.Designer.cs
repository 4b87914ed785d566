using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    public partial class FrmMenuPrincipal : global::DevComponents.DotNetBar.RibbonForm
    {
        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemNuevoProyecto;

        private global::DevComponents.DotNetBar.ButtonItem _btnVerProyectos;

        private global::DevComponents.DotNetBar.ButtonItem _BtnOpciones;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemTipoProyecto;

        private global::DevComponents.DotNetBar.ButtonItem _ButtonItemRecursos;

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
    }
}
