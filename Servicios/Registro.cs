/*
 * Loads the session company's name and RUT parts into public fields by running sp_Registro_Sel
 * with MdlVariables.rutempresa. The constructor only stores the connection string, so nothing is
 * read until Leer is called.
 */
using System;
using System.Data.SqlClient;

namespace Servicios
{
    /// <summary>Los datos de la empresa de la sesión, leídos con sp_Registro_Sel.</summary>
    public class Registro
    {
        private readonly string _strCon;
        public string empresa = "";
        public string rutemp = "";
        public string digemp = "";

        public Registro(string strCon)
        {
            _strCon = strCon;
        }

        public bool Leer()
        {
            try
            {
                using (var conexion = new SqlConnection(_strCon))
                {
                    conexion.Open();
                    var cmd = new SqlCommand("EXEC sp_Registro_Sel @rut", conexion);
                    cmd.Parameters.AddWithValue("@rut", MdlVariables.rutempresa);
                    using (var dr = cmd.ExecuteReader())
                    {
                        // With no row, Leer returns false and the fields keep their earlier
                        // values.
                        if (!dr.Read())
                            return false;
                        // Only the first row is read, and Convert.ToString turns a NULL column
                        // into an empty string.
                        empresa = Convert.ToString(dr["empresa"]);
                        rutemp = Convert.ToString(dr["rutemp"]);
                        digemp = Convert.ToString(dr["digemp"]);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from Open to a missing column, returns false and puts its text in
                // mensaje_ex.
                MdlVariables.mensaje_ex = ex.Message;
                return false;
            }
        }
    }
}
