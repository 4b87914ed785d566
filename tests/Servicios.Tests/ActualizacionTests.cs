using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Servicios.Tests
{
    /// <summary>
    /// La descarga del instalador desde el servidor de descargas (stand-in, que el comando de
    /// pruebas publica para la versión 1.0.1.0) y su entrega al programa que abre archivos.
    /// </summary>
    public class ActualizacionTests
    {
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "servicios-actualizacion");

        public ActualizacionTests()
        {
            Directory.CreateDirectory(carpeta);
            Environment.SetEnvironmentVariable("tmp", carpeta);
            // El instalador de reemplazo anota aquí cuándo el sistema lo abre.
            Environment.SetEnvironmentVariable("SERVICIOS_INSTALACIONES", Path.Combine(carpeta, "instalaciones"));
            File.Delete(Path.Combine(carpeta, "instalaciones"));
        }

        /// <summary>Abre FrmActualizacion como lo hace el arranque; cierra los avisos que muestre y da sus títulos.</summary>
        private static string[] Actualizar(string version)
        {
            MdlVariables.version_Sistema = version;
            var avisos = new System.Collections.Generic.List<string>();
            Ventana.Ejecutar(() =>
            {
                var antes = Application.OpenForms.Cast<Form>().ToList();
                var cerrar = new System.Windows.Forms.Timer { Interval = 300 };
                cerrar.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Except(antes).Where(f => !(f is FrmActualizacion)).ToList())
                    {
                        avisos.Add(f.Text);
                        f.Close();
                    }
                };
                cerrar.Start();
                using (var frm = new FrmActualizacion())
                {
                    frm.sistema = 10;
                    frm.ShowDialog();
                }
                cerrar.Dispose();
            });
            return avisos.ToArray();
        }

        [Fact]
        public void Sin_instalador_en_el_servidor_avisa_que_no_es_posible()
        {
            var avisos = Actualizar("9.9.9.9");
            Assert.Equal(new[] { "Alerta - Actualize Manualmente " }, avisos);
            Assert.False(File.Exists(Path.Combine(carpeta, "instalaciones")));
        }

        [Fact]
        public void Descarga_el_instalador_y_lo_entrega_al_sistema()
        {
            Actualizar("1.0.1.0");
            string descargado = Path.Combine(carpeta, "setup_Install.msi");
            Assert.True(new FileInfo(descargado).Length > 100);
            Assert.EndsWith("setup_Install.msi", File.ReadAllLines(Path.Combine(carpeta, "instalaciones")).Single());
        }
    }
}
