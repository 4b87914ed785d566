/*
 * Checks program startup against the database. Before each test the constructor writes an
 * ObusToken row for the current login and machine with cerrar = 0. One test launches Servicios.exe
 * under mono and watches LogAccesos for a new INGRESO row, first with a valid session and then
 * with an unknown one. The other tests call ConexionOK and Usuarios.LeerUsuarioObusToken directly
 * while changing or deleting that token row.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Xunit;

namespace Servicios.Tests
{
    public class ArranqueTests
    {
        public ArranqueTests()
        {
            // REPLACE INTO writes the token row for login_id on this machine with cerrar = 0,
            // which the tests below then change or delete.
            BaseDatos.Conectar();
            BaseDatos.Valor("REPLACE INTO PELDAREX.dbo.ObusToken (contrato, usuario, token, host, cerrar) VALUES (1, @usuario, 'prueba', @host, 0)",
                ("@usuario", MdlVariables.login_id), ("@host", Environment.MachineName));
        }

        /// <summary>La clave cifrada como la entrega el menú principal.</summary>
        private static string Cifrar(string clave)
        {
            // The 16-byte MD5 hash gives the first two 8-byte DES keys, and its first 8 bytes are
            // repeated as the third, filling the 24 bytes TripleDES needs; ECB mode takes no IV.
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("<ENCRYPTION_KEY>"));
            var llave = new byte[24];
            Array.Copy(hash, llave, 16);
            Array.Copy(hash, 0, llave, 16, 8);
            var des = TripleDES.Create();
            des.Key = llave;
            des.Mode = CipherMode.ECB;
            byte[] texto = Encoding.UTF8.GetBytes(clave);
            return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(texto, 0, texto.Length));
        }

        [Fact]
        public void Desde_el_menu_principal_abre_la_ventana_y_registra_el_ingreso()
        {
            int antes = Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM PELDAREX.dbo.LogAccesos WHERE tipo = 'INGRESO'"));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Servicios.exe");
            ProcessStartInfo Inicio(string sesion) => new ProcessStartInfo("mono", "\"" + exe + "\" " + sesion + "&&&127.0.0.1&&&sa&&&" + Cifrar(BaseDatos.Clave)) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (var proceso = Process.Start(Inicio("serADMIN")))
            {
                try
                {
                    int despues = antes;
                    // Polls once a second for up to 60 seconds, stopping as soon as the INGRESO
                    // count changes or the program exits.
                    for (int i = 0; i < 60 && despues == antes && !proceso.HasExited; i++)
                    {
                        Thread.Sleep(1000);
                        despues = Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM PELDAREX.dbo.LogAccesos WHERE tipo = 'INGRESO'"));
                    }
                    if (proceso.HasExited) throw new Exception(proceso.StandardOutput.ReadToEnd() + proceso.StandardError.ReadToEnd());
                    Assert.Equal(antes + 1, despues);
                    // Still running after the login was logged means the window stayed open.
                    Assert.False(proceso.HasExited);
                }
                finally
                {
                    // Kills the program so it does not outlive the test, whether the asserts
                    // passed or not.
                    if (!proceso.HasExited)
                        proceso.Kill();
                }
            }

            // Una sesión que no existe cierra el programa sin registrar un ingreso.
            using (var proceso = Process.Start(Inicio("noexiste")))
            {
                // The unknown session must make the program exit on its own within 60 seconds;
                // otherwise it is killed and the assert fails.
                bool cerro = proceso.WaitForExit(60000);
                if (!cerro)
                    proceso.Kill();
                Assert.True(cerro);
            }
            // Still one more than at the start, so the failed session added no INGRESO row.
            Assert.Equal(antes + 1, Convert.ToInt32(BaseDatos.Valor("SELECT COUNT(*) FROM PELDAREX.dbo.LogAccesos WHERE tipo = 'INGRESO'")));
        }

        [Fact]
        public void ConexionOK_sigue_la_conexion_y_la_orden_de_cierre()
        {
            MdlVariables.terminarapp = false;
            Assert.True(MdlVariables.ConexionOK(true));
            Assert.False(MdlVariables.terminarapp);

            // With cerrar = 1 on this user's token, ConexionOK still reports the connection as up
            // but sets terminarapp.
            BaseDatos.Valor("UPDATE PELDAREX.dbo.ObusToken SET cerrar = 1 WHERE usuario = @usuario", ("@usuario", MdlVariables.login_id));
            Assert.True(MdlVariables.ConexionOK(true));
            Assert.True(MdlVariables.terminarapp);
            Assert.True(MdlVariables.ConexionOK(false));

            // A wrong password makes ConexionOK return false and leaves the server's login error
            // in mensaje_ex, which is emptied first so the check sees only this call.
            MdlVariables.pass = "equivocada";
            MdlVariables.mensaje_ex = "";
            Assert.False(MdlVariables.ConexionOK(true));
            Assert.Contains("Login failed", MdlVariables.mensaje_ex);
        }

        [Fact]
        public void El_sensor_de_usuario_ve_el_equipo_y_la_desconexion()
        {
            var usuario = new Usuarios(MdlVariables.StrCon);
            // Finds the row written by the constructor, whose host is this machine.
            Assert.True(usuario.LeerUsuarioObusToken());
            Assert.Equal(Environment.MachineName, usuario.hostObus);

            BaseDatos.Valor("DELETE FROM PELDAREX.dbo.ObusToken WHERE usuario = @usuario", ("@usuario", MdlVariables.login_id));
            // With the row deleted, the same object now reports no token.
            Assert.False(usuario.LeerUsuarioObusToken());
        }
    }
}
