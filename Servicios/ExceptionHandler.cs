using System.Threading;
using System.Windows.Forms;

namespace Servicios
{
    /// <summary>Recibe las excepciones no controladas del hilo de la interfaz: las registra y avisa.</summary>
    public class ExceptionHandler
    {
        public void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            MdlVariables.Log(MdlVariables.dirdellog, "ERROR – " + t.Exception.Message, t.Exception, false, MessageBoxIcon.Error);
            MessageBox.Show(t.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
