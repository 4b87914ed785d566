/*
 * Tests FrmActualizacion's size formatting, its download-progress handler and its proxy check. The
 * form tests run inside Ventana.Ejecutar and dispose the form, and the es-CL culture set for each
 * test makes the comma the decimal separator in the expected texts. The proxy test runs CheckProxy
 * on its own thread against a local listener that never answers, so a hang fails the join instead
 * of stalling the run.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Servicios;
using Xunit;

namespace Servicios.Tests
{
    public class FrmActualizacionTests
    {
        public FrmActualizacionTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
        }

        [Fact]
        public void BytesToMegabytes_da_megas_con_un_decimal()
        {
            Ventana.Ejecutar(() =>
            {
                using (var frm = new FrmActualizacion())
                    Assert.Equal("1,5 MB", frm.BytesToMegabytes("1572864"));
            });
        }

        [Fact]
        public void toMB_elige_la_unidad_por_tramos()
        {
            Ventana.Ejecutar(() =>
            {
                using (var frm = new FrmActualizacion())
                {
                    // 2048 bytes is 2 KB. KB and MB come without decimals, while 2147483648 (1024³
                    // × 2) shows as GB with two decimals.
                    Assert.Equal("2 KB", frm.toMB("2048"));
                    Assert.Equal("5 MB", frm.toMB("5120000"));
                    Assert.Equal("2,00 GB", frm.toMB("2147483648"));
                }
            });
        }

        [Fact]
        public void El_avance_de_una_descarga_grande_da_su_porcentaje()
        {
            Ventana.Ejecutar(() =>
            {
                using (var frm = new FrmActualizacion())
                {
                    // Gives the private start time a current value before the private handler is
                    // called directly.
                    typeof(FrmActualizacion).GetField("dtStart", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, DateTime.Now);
                    // 30,000,000 × 100 exceeds Int32.MaxValue. The expected "75 %" (30,000,000 of
                    // 40,000,000) therefore holds only if the handler's percentage does not
                    // overflow.
                    frm.ProgressBarX1.Maximum = 40000000;
                    typeof(FrmActualizacion).GetMethod("BackgroundWorker1_ProgressChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(frm, new object[] { null, new ProgressChangedEventArgs(30000000, null) });
                    Assert.Equal("75 %", frm.LabelX1.Text);
                }
            });
        }

        [Fact]
        public void Un_proxy_que_cierra_sin_responder_no_sirve()
        {
            // Port 0 lets the system choose a free port, which LocalEndpoint reports once Start
            // has run.
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            new Thread(() =>
            {
                using (var conexion = escucha.AcceptSocket())
                {
                    // Reads the request, then shuts the socket down in both directions without
                    // sending a reply.
                    conexion.Receive(new byte[1024]);
                    conexion.Shutdown(SocketShutdown.Both);
                }
            }) { IsBackground = true }.Start();
            bool? sirve = null;
            var prueba = new Thread(() => sirve = FrmActualizacion.CheckProxy("127.0.0.1:" + ((IPEndPoint)escucha.LocalEndpoint).Port)) { IsBackground = true };
            prueba.Start();
            // CheckProxy must return within 10 seconds, and its answer must be false.
            Assert.True(prueba.Join(10000));
            Assert.False(sirve);
            escucha.Stop();
        }
    }
}
