using System;
using System.Threading;
using System.Windows.Forms;

namespace Servicios.Tests
{
    /// <summary>Abre un formulario en un hilo STA, como lo abre el programa, y corre la prueba sobre él.</summary>
    internal static class Ventana
    {
        public static void Con<T>(Action<T> prueba) where T : Form, new()
        {
            Exception error = null;
            var hilo = new Thread(() =>
            {
                try
                {
                    using (var frm = new T())
                    {
                        frm.Show();
                        Application.DoEvents();
                        prueba(frm);
                        frm.Close();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }
    }
}
