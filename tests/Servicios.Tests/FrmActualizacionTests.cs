using System.Globalization;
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
                    Assert.Equal("2.048 bytes", frm.toMB("2048"));
                    Assert.Equal("5.000 KB", frm.toMB("5120000"));
                    Assert.Equal("2.048 MB", frm.toMB("2147483648"));
                }
            });
        }
    }
}
