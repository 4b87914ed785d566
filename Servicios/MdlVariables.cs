/*
 * Holds the session's shared state as static fields (connection data, contract, company, login,
 * flags and values returned by help windows) along with the module's common routines. Log appends
 * to a daily text file and can also show the message. Insertar_Log records entry or exit in
 * LogAccesos. ConexionOK probes the company database and, in sensor mode, refreshes terminarapp
 * from ObusToken. Errors from the database calls go to mensaje_ex or to the log and are never
 * rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Servicios.My;

namespace Servicios
{
    /// <summary>Variables globales de la sesión y funciones comunes del módulo.</summary>
    public static class MdlVariables
    {
        /// <summary>
        /// The forms and data classes connect with StrCon; ConexionOK instead builds its own string
        /// from mi_Servidor, bdempresa, usuario and pass.
        /// </summary>
        public static string StrCon = "";
        public static string mi_Servidor = "";
        public static string bdempresa = "";
        public static string usuario = "";
        public static string pass = "";
        public static string passencryp = "";
        public static string tablatemp = "";
        public static string login_id = "";
        public static string rutempresa = "";
        public static int idContrato;
        public static int idEmpresa;
        public static string token = "";
        public static DateTime FechaSrv;
        public static string version_Sistema = "";
        public static int modoexit;
        public static bool terminarapp;
        public static int carga_inicial;
        public static int carga_sensor;
        public static int time_sensor;
        /// <summary>
        /// Both paths are resolved once, at type initialization, under the folder of the running
        /// assembly.
        /// </summary>
        public static string dirini = Path.Combine(MyProject.Application.Info.DirectoryPath, "Servicios.ini");
        public static string dirdellog = Path.Combine(MyProject.Application.Info.DirectoryPath, "Log");
        public static Process Miproceso;
        public static string mensaje_ex = "";
        /// <summary>
        /// Help windows return their choice through these fields: ayuClientes writes the chosen
        /// rutcte into codigocte, and ayuCentroCosto writes the chosen unit into retornoInteger.
        /// </summary>
        public static string codigocte = "0";
        public static string codigobus = "";
        public static int retornoInteger;
        public static string rutTrabajador = "";
        public static int numproyectoOT;

        /// <summary>Agrega la línea al archivo de registro del día en la carpeta dada; solo la
        /// muestra cuando se pide.</summary>
        public static void Log(string carpeta, string mensaje, Exception ex, bool mostrar, MessageBoxIcon icono, string titulo = "")
        {
            try
            {
                // CreateDirectory does nothing if the folder exists, so the first log of a run
                // creates it.
                Directory.CreateDirectory(carpeta);
                // Each line is "dd-MM-yyyy HH:mm:ss message", plus " – " and the exception text
                // when ex is given; the file name changes each day as Servicios_yyyyMMdd.log.
                string linea = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " + mensaje + (ex == null ? "" : " – " + ex.Message);
                File.AppendAllText(Path.Combine(carpeta, "Servicios_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), linea + Environment.NewLine);
            }
            catch (Exception)
            {
            }
            // Any failure to write is swallowed, so Log never throws, and the box is still shown
            // when mostrar is true.
            if (mostrar)
                MessageBoxEx.Show(mensaje, titulo, MessageBoxButtons.OK, icono);
        }

        /// <summary>Registra en PELDAREX el ingreso (true) o la salida del usuario de este módulo.</summary>
        public static void Insertar_Log(bool ingreso)
        {
            try
            {
                using (var conexion = new SqlConnection(StrCon))
                {
                    conexion.Open();
                    // GETDATE() stamps the row with the server's clock; tipo is INGRESO for true
                    // and SALIDA for false.
                    var cmd = new SqlCommand("INSERT INTO PELDAREX.dbo.LogAccesos (fecha, contrato, rutempresa, usuario, sistema, host, tipo) VALUES (GETDATE(), @contrato, @rut, @usuario, @sistema, @host, @tipo)", conexion);
                    cmd.Parameters.AddWithValue("@contrato", idContrato);
                    cmd.Parameters.AddWithValue("@rut", rutempresa);
                    cmd.Parameters.AddWithValue("@usuario", login_id);
                    cmd.Parameters.AddWithValue("@sistema", Application.ProductName);
                    cmd.Parameters.AddWithValue("@host", MyProject.Computer.Name);
                    cmd.Parameters.AddWithValue("@tipo", ingreso ? "INGRESO" : "SALIDA");
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // A failed insert only goes to the local log and is not shown, so entry or exit
                // never stops on it.
                Log(dirdellog, "ERROR – Insertar_Log", ex, false, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abre y cierra una conexión a la base de la empresa. El sensor además lee si el
        /// procesador ordenó cerrar el módulo (la marca cerrar de la sesión en ObusToken).
        /// </summary>
        public static bool ConexionOK(bool sensor)
        {
            var cs = new SqlConnectionStringBuilder();
            cs.DataSource = mi_Servidor;
            cs.InitialCatalog = bdempresa;
            cs.UserID = usuario;
            cs.Password = pass;
            // The 5-second timeout keeps the probe short when the server is unreachable.
            cs.ConnectTimeout = 5;
            try
            {
                using (var conexion = new SqlConnection(cs.ConnectionString))
                {
                    conexion.Open();
                    if (sensor)
                    {
                        var cmd = new SqlCommand("SELECT cerrar FROM PELDAREX.dbo.ObusToken WHERE contrato = @contrato AND usuario = @usuario", conexion);
                        cmd.Parameters.AddWithValue("@contrato", idContrato);
                        cmd.Parameters.AddWithValue("@usuario", login_id);
                        object cerrar = cmd.ExecuteScalar();
                        // terminarapp becomes true only for a row whose cerrar is 1, and no row or
                        // NULL gives false; a value that is not numeric throws into the catch and
                        // leaves terminarapp unchanged.
                        terminarapp = cerrar != null && !(cerrar is DBNull) && Convert.ToInt32(cerrar) == 1;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                mensaje_ex = ex.Message;
                // Clearing every pool makes the next Open create fresh physical connections, so
                // none broken by this failure are reused.
                SqlConnection.ClearAllPools();
                return false;
            }
        }

        public static void Alerta_Msgbox(string mensaje, string titulo)
        {
            MessageBoxEx.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Verdadero para una tecla que no es dígito ni de control: quien llama la rechaza.</summary>
        public static bool SoloNumeros(char tecla)
        {
            // Returns true for 'a' or '-', and false for '5' and for backspace, which is a control
            // character.
            return !char.IsDigit(tecla) && !char.IsControl(tecla);
        }
    }
}
