/*
 * Looks up one customer row in venClientes by the public fields rutcte and tipo. When the row is
 * found, rutcte, digcte and status are overwritten with the stored values. Callers set the two key
 * fields before calling Leer, which opens and disposes its own connection on every call.
 */
using System;
using System.Data.SqlClient;

namespace Servicios
{
    /// <summary>Un cliente leído por su RUT y tipo: su dígito verificador y su estado (2 = bloqueado).</summary>
    public class ClsClientes
    {
        private readonly string _strCon;
        public string rutcte = "";
        public string tipo = "";
        public string digcte = "";
        public string status = "";

        public ClsClientes(string strCon)
        {
            _strCon = strCon;
        }

        public bool Leer()
        {
            using (var conexion = new SqlConnection(_strCon))
            {
                conexion.Open();
                var cmd = new SqlCommand("SELECT rutcte, digcte, status FROM venClientes WHERE rutcte = @rutcte AND tipo = @tipo", conexion);
                cmd.Parameters.AddWithValue("@rutcte", rutcte);
                cmd.Parameters.AddWithValue("@tipo", tipo);
                using (var dr = cmd.ExecuteReader())
                {
                    // When nothing matches, Leer returns false and digcte and status keep whatever
                    // they held before.
                    if (!dr.Read())
                        return false;
                    rutcte = Convert.ToString(dr["rutcte"]);
                    digcte = Convert.ToString(dr["digcte"]);
                    status = Convert.ToString(dr["status"]);
                    return true;
                }
            }
        }
    }
}
