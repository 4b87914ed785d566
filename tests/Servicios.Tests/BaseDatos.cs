/*
 * Sets up the demo session that every test class starts from. Conectar fills the static
 * MdlVariables connection fields and has ClsConexion build the connection for the company
 * database. Valor then runs setup or check SQL against the resulting MdlVariables.StrCon. The
 * assembly attribute makes xUnit run the test classes one after another, because they all write
 * the same static fields and the same database rows.
 */
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Servicios.Tests
{
    /// <summary>La sesión de demostración sobre el stand-in de SQL Server, como la deja el arranque.</summary>
    internal static class BaseDatos
    {
        /// <summary>
        /// Public so a test can replace it inside a connection string and force a failed login.
        /// </summary>
        public const string Clave = "Servicios.2026";

        public static void Conectar()
        {
            // With the es-CL culture, short dates read day-month-year and decimals use a comma.
            // The date and number strings throughout the tests assume this.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
            MdlVariables.mi_Servidor = "127.0.0.1";
            MdlVariables.usuario = "sa";
            MdlVariables.pass = Clave;
            MdlVariables.rutempresa = "11111111";
            MdlVariables.login_id = "usuario.dev@correo.example";
            MdlVariables.idContrato = 1;
            // The database name is built from rutempresa, so that field must be set first. BDD_
            // then points StrCon at this catalog using the server, user and password set above.
            MdlVariables.bdempresa = "Peldarex_" + MdlVariables.rutempresa;
            new ClsConexion().BDD_(MdlVariables.bdempresa);
        }

        /// <summary>Corre una sentencia de preparación o de revisión; devuelve el primer valor.</summary>
        public static object Valor(string sql, params (string nombre, object valor)[] parametros)
        {
            // Each call opens its own connection and disposes it at the end, so no connection
            // stays open between statements.
            using (var conexion = new SqlConnection(MdlVariables.StrCon))
            {
                conexion.Open();
                var cmd = new SqlCommand(sql, conexion);
                foreach (var (nombre, valor) in parametros)
                    cmd.Parameters.AddWithValue(nombre, valor);
                // ExecuteScalar returns the first column of the first row. It returns null when
                // there are no rows and DBNull for an SQL NULL, which is why callers such as Marca
                // test for DBNull.
                return cmd.ExecuteScalar();
            }
        }
    }
}
