using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Servicios
{
    public partial class FrmMenuPrincipal
    {
        ClsConexion oConexion;
        public Registro unRegistro;
        ClsClientes unCliente;
        ClsContactos unContacto;
        Usuarios unusuario;
        ClsParametrosSer Parametros;
        ClsOT unaOT;
        ClsUniNeg unCenCos;
        ClsProyectos unProyecto;
        bool OK;
        bool NO;
        public bool salir;
        string valor;
        int tipoGrillaOT;
        int tipoGrillaProyecto;

        /// <summary>
        /// Null until assigned. Code that reads it must not run before it is created.
        /// </summary>
        Dictionary<string, string> filtro;

        /// <summary>
        /// Starts false, so the user check runs unless this is switched on.
        /// </summary>
        bool omiteControlUsuario = false;

        string rutcte;
    }
}
