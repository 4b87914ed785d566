/*
 * Declares fields for FrmMenuPrincipal, one public Registro plus private object references and a
 * string; none is given a value here.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Servicios
{
    public partial class FrmMenuPrincipal
    {
        /// <summary>
        /// The only public field, so code outside the form can read or set it.
        /// </summary>
        public Registro unRegistro;
        ClsClientes unCliente;
        ClsContactos unContacto;
        Usuarios unusuario;
        ClsParametrosSer Parametros;
        ClsOT unaOT;
        ClsUniNeg unCenCos;
        ClsProyectos unProyecto;
        string valor;
    }
}
