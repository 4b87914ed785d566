/*
 * Recreates Visual Basic's My namespace for this module. Forms hands out one default instance per
 * form, Computer gives the machine name and a ping, and Application gives the folder of the
 * running assembly. The three static readonly objects are created when MyProject is first used,
 * and MdlVariables builds its ini and log paths from Application.Info.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Servicios.My
{
    /// <summary>
    /// El espacio My de Visual Basic: los formularios como instancias predeterminadas (se crean
    /// de nuevo una vez cerrados), el equipo y la aplicación.
    /// </summary>
    internal static class MyProject
    {
        public static readonly MyForms Forms = new MyForms();
        public static readonly MyComputer Computer = new MyComputer();
        public static readonly MyApplication Application = new MyApplication();

        internal sealed class MyForms
        {
            /// <summary>
            /// The form is created when the field is null or disposed, so a form closed after Show
            /// comes back fresh; a form closed after ShowDialog is only hidden, so the same
            /// instance is returned with its old state.
            /// </summary>
            private static T Instancia<T>(ref T instancia) where T : Form, new()
            {
                if (instancia == null || instancia.IsDisposed)
                    instancia = new T();
                return instancia;
            }

            private BalloonCierre _BalloonCierre;
            /// <summary>
            /// Each property passes its own backing field by ref, so Instancia replaces the stored
            /// instance in place.
            /// </summary>
            public BalloonCierre BalloonCierre { get { return Instancia(ref _BalloonCierre); } }
            private FrmActualizacion _FrmActualizacion;
            public FrmActualizacion FrmActualizacion { get { return Instancia(ref _FrmActualizacion); } }
            private FrmCargos _FrmCargos;
            public FrmCargos FrmCargos { get { return Instancia(ref _FrmCargos); } }
            private FrmCentralizacion _FrmCentralizacion;
            public FrmCentralizacion FrmCentralizacion { get { return Instancia(ref _FrmCentralizacion); } }
            private FrmInformeCostos _FrmInformeCostos;
            public FrmInformeCostos FrmInformeCostos { get { return Instancia(ref _FrmInformeCostos); } }
            private FrmInformeResumenCosto _FrmInformeResumenCosto;
            public FrmInformeResumenCosto FrmInformeResumenCosto { get { return Instancia(ref _FrmInformeResumenCosto); } }
            private FrmMenuPrincipal _FrmMenuPrincipal;
            public FrmMenuPrincipal FrmMenuPrincipal { get { return Instancia(ref _FrmMenuPrincipal); } }
            private FrmNuevoProyecto _FrmNuevoProyecto;
            public FrmNuevoProyecto FrmNuevoProyecto { get { return Instancia(ref _FrmNuevoProyecto); } }
            private FrmOT _FrmOT;
            public FrmOT FrmOT { get { return Instancia(ref _FrmOT); } }
            private FrmParametros _FrmParametros;
            public FrmParametros FrmParametros { get { return Instancia(ref _FrmParametros); } }
            private FrmRecursos _FrmRecursos;
            public FrmRecursos FrmRecursos { get { return Instancia(ref _FrmRecursos); } }
            private FrmTipoCosto _FrmTipoCosto;
            public FrmTipoCosto FrmTipoCosto { get { return Instancia(ref _FrmTipoCosto); } }
            private FrmTipoProyecto _FrmTipoProyecto;
            public FrmTipoProyecto FrmTipoProyecto { get { return Instancia(ref _FrmTipoProyecto); } }
            private ayuCentroCosto _ayuCentroCosto;
            public ayuCentroCosto ayuCentroCosto { get { return Instancia(ref _ayuCentroCosto); } }
            private ayuClientes _ayuClientes;
            public ayuClientes ayuClientes { get { return Instancia(ref _ayuClientes); } }
        }

        internal sealed class MyComputer
        {
            /// <summary>
            /// Insertar_Log stores this NetBIOS name as the host.
            /// </summary>
            public string Name { get { return Environment.MachineName; } }
            public readonly MyNetwork Network = new MyNetwork();
        }

        internal sealed class MyNetwork
        {
            /// <summary>Verdadero si el equipo responde a un ping antes de 1 segundo.</summary>
            public bool Ping(string hostNameOrAddress)
            {
                try
                {
                    using (var ping = new Ping())
                        return ping.Send(hostNameOrAddress, 1000).Status == IPStatus.Success;
                }
                catch (Exception)
                {
                    // An unresolvable name or any other ping exception gives false and is not
                    // thrown.
                    return false;
                }
            }
        }

        internal sealed class MyApplication
        {
            public readonly MyInfo Info = new MyInfo();
        }

        internal sealed class MyInfo
        {
            /// <summary>
            /// Location is the assembly file's full path, and GetDirectoryName removes the file
            /// name.
            /// </summary>
            public string DirectoryPath { get { return Path.GetDirectoryName(typeof(MyProject).Assembly.Location); } }
        }
    }
}
