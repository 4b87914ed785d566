using System;
using System.Threading;
using System.Windows.Forms;

namespace Servicios.Tests
{
    /// <summary>
    /// El hilo de interfaz de las pruebas: uno solo para todas, como en el programa, porque Mono une el
    /// contexto de sincronización de Windows Forms (con el que BackgroundWorker informa) al primer
    /// hilo que crea un control. Por eso ninguna prueba crea controles fuera de este hilo.
    /// </summary>
    internal static class Ventana
    {
        private static Control hilo;

        /// <summary>Corre la acción en el hilo de interfaz; falla si no termina a tiempo.</summary>
        public static void Ejecutar(Action accion, int segundos = 60)
        {
            lock (typeof(Ventana))
            {
                if (hilo == null)
                {
                    var listo = new ManualResetEventSlim();
                    var t = new Thread(() =>
                    {
                        hilo = new Control();
                        hilo.CreateControl();
                        listo.Set();
                        Application.Run();
                    });
                    t.SetApartmentState(ApartmentState.STA);
                    t.IsBackground = true;
                    t.Start();
                    listo.Wait();
                }
            }
            Exception error = null;
            var fin = hilo.BeginInvoke(new Action(() =>
            {
                try { accion(); }
                catch (Exception ex) { error = ex; }
            }));
            if (!fin.AsyncWaitHandle.WaitOne(segundos * 1000))
                throw new TimeoutException("La ventana no terminó en " + segundos + " s");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Abre un formulario como lo abre el programa y corre la prueba sobre él.</summary>
        public static void Con<T>(Action<T> prueba) where T : Form, new()
        {
            Ejecutar(() =>
            {
                using (var frm = new T())
                {
                    frm.Show();
                    Application.DoEvents();
                    prueba(frm);
                    frm.Close();
                }
            });
        }
    }
}
