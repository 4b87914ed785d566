/*
 * Checks whether the session's contract and login still have a row in ObusToken and, when they do,
 * keeps the host stored there in hostObus. The contract and login come from MdlVariables; the
 * constructor only stores the connection string.
 */
using System;
using System.Data.SqlClient;

namespace Servicios
{
    /// <summary>La sesión del usuario en PELDAREX: desde qué equipo está conectado.</summary>
    public class Usuarios
    {
        private readonly string _strCon;
        public string hostObus = "";

        public Usuarios(string strCon)
        {
            _strCon = strCon;
        }

        /// <summary>Verdadero mientras ObusToken tiene la sesión del usuario; deja su equipo en hostObus.</summary>
        public bool LeerUsuarioObusToken()
        {
            try
            {
                using (var conexion = new SqlConnection(_strCon))
                {
                    conexion.Open();
                    var cmd = new SqlCommand("SELECT host FROM PELDAREX.dbo.ObusToken WHERE contrato = @contrato AND usuario = @usuario", conexion);
                    cmd.Parameters.AddWithValue("@contrato", MdlVariables.idContrato);
                    cmd.Parameters.AddWithValue("@usuario", MdlVariables.login_id);
                    object host = cmd.ExecuteScalar();
                    // No row or a NULL host returns false and leaves hostObus unchanged, so
                    // hostObus is set only when true is returned.
                    if (host == null || host is DBNull)
                        return false;
                    hostObus = Convert.ToString(host);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MdlVariables.mensaje_ex = ex.Message;
                return true;
            }
        }
    }
}
