using System;
using System.Windows.Forms;

namespace Servicios
{
    internal static class Program
    {
        /// <summary>Como el formulario de inicio de Visual Basic: corre FrmMenuPrincipal.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(My.MyProject.Forms.FrmMenuPrincipal);
        }
    }
}
