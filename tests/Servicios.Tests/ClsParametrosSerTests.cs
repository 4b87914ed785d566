/*
 * Covers the parameter record and the connection setup. It writes and rereads ClsParametrosSer
 * values, reads the server date under a month-first culture, and checks that ClsConexion.BDD_ sets
 * the requested catalog and uses MdlVariables.pass. Values changed here are written back so the
 * shared rows stay as the other tests expect.
 */
using System;
using System.Data.SqlClient;
using Xunit;

namespace Servicios.Tests
{
    public class ClsParametrosSerTests
    {
        public ClsParametrosSerTests() { BaseDatos.Conectar(); }

        [Fact]
        public void Leer_Grabar_y_Fecha_Server_sobre_el_stand_in()
        {
            var parametros = new ClsParametrosSer(MdlVariables.StrCon);
            Assert.True(parametros.Leer());
            // The stored version must equal the assembly version of the assembly that holds
            // ClsConexion.
            Assert.Equal(typeof(ClsConexion).Assembly.GetName().Version.ToString(), parametros.version);

            // The original values are kept so the Grabar at the end can restore them.
            string periodo = parametros.periodo;
            int cuentahh = parametros.cuentahh;
            parametros.periodo = "2031";
            parametros.cuentahh = 123456;
            Assert.True(parametros.Grabar());
            // A second instance is read so the check comes from the database rather than from
            // fields still held by parametros.
            var leidos = new ClsParametrosSer(MdlVariables.StrCon);
            Assert.True(leidos.Leer());
            Assert.Equal("2031", leidos.periodo);
            Assert.Equal(123456, leidos.cuentahh);
            parametros.periodo = periodo;
            parametros.cuentahh = cuentahh;
            parametros.Grabar();

            // La fecha del servidor llega como dd-mm-yyyy también en una cultura de mes primero.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Assert.True(parametros.Fecha_Server());
            Assert.Equal(DateTime.Today, MdlVariables.FechaSrv);
            // Calling Conectar again restores the es-CL culture and the session fields before
            // anything else runs on this thread.
            BaseDatos.Conectar();
        }

        [Fact]
        public void La_conexion_va_a_la_base_pedida_y_una_clave_equivocada_da_SqlException()
        {
            new ClsConexion().BDD_("PELDAREX");
            // Only InitialCatalog is checked; the other StrCon parts are left as Conectar set
            // them.
            Assert.Equal("PELDAREX", new SqlConnectionStringBuilder(MdlVariables.StrCon).InitialCatalog);
            MdlVariables.pass = "equivocada";
            new ClsConexion().BDD_(MdlVariables.bdempresa);
            // Number 18456 is the server's login-failed error, so the wrong password must actually
            // reach the server. The bad pass stays set after this test, but the next test's
            // constructor calls Conectar and resets it.
            var ex = Assert.Throws<SqlException>(() => new SqlConnection(MdlVariables.StrCon).Open());
            Assert.Equal(18456, ex.Number);
        }
    }
}
