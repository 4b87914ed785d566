using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.VisualBasic;
namespace Servicios
{
    public partial class FrmMenuPrincipal : DevComponents.DotNetBar.RibbonForm
    {
        private DevComponents.DotNetBar.LabelX _lblRut;

        private DevComponents.DotNetBar.Controls.ComboBoxEx _cmbEstadoProyecto;

        private DevComponents.Editors.ComboItem _ComboItem26;

        private DevComponents.Editors.ComboItem _ComboItem27;

        private DevComponents.Editors.ComboItem _ComboItem28;

        private DevComponents.Editors.ComboItem _ComboItem43;

        private DevComponents.DotNetBar.Controls.ComboBoxEx _cmbContaProyecto;

        private DevComponents.Editors.ComboItem _ComboItem36;

        private DevComponents.Editors.ComboItem _ComboItem37;

        private DevComponents.Editors.ComboItem _ComboItem38;

        private DevComponents.DotNetBar.LabelX _LabelX40;

        private DevComponents.DotNetBar.LabelX _LabelX41;

        private BackgroundWorker _BackgroundWorkerSensorUsuario;


        internal virtual DevComponents.DotNetBar.LabelX lblRut
        {
            get
            {
                return _lblRut;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRut = value;
            }
        }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbEstadoProyecto
        {
            get
            {
                return _cmbEstadoProyecto;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbEstadoProyecto = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem26
        {
            get
            {
                return _ComboItem26;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem26 = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem27
        {
            get
            {
                return _ComboItem27;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem27 = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem28
        {
            get
            {
                return _ComboItem28;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem28 = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem43
        {
            get
            {
                return _ComboItem43;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem43 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbContaProyecto
        {
            get
            {
                return _cmbContaProyecto;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbContaProyecto = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem36
        {
            get
            {
                return _ComboItem36;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem36 = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem37
        {
            get
            {
                return _ComboItem37;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem37 = value;
            }
        }

        internal virtual DevComponents.Editors.ComboItem ComboItem38
        {
            get
            {
                return _ComboItem38;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboItem38 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelX40
        {
            get
            {
                return _LabelX40;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelX40 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelX41
        {
            get
            {
                return _LabelX41;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelX41 = value;
            }
        }

        internal virtual BackgroundWorker BackgroundWorkerSensorUsuario
        {
            get
            {
                return _BackgroundWorkerSensorUsuario;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandlerVal = new DoWorkEventHandler(BackgroundWorkerSensorUsuario_DoWork);
                var objectVal = _BackgroundWorkerSensorUsuario;
                if (objectVal != null)
                    objectVal.DoWork -= eventHandlerVal;
                _BackgroundWorkerSensorUsuario = value;
                objectVal = _BackgroundWorkerSensorUsuario;
                if (objectVal != null)
                    objectVal.DoWork += eventHandlerVal;
            }
        }
    }
}
