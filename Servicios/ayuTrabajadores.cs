using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Ayuda de trabajadores: los trabajadores del periodo actual; el elegido queda en
    /// MdlVariables.rutTrabajador como "rut-dv", y vacío si no se elige ninguno.</summary>
    public class ayuTrabajadores : ayuGrilla
    {
        public ayuTrabajadores()
        {
            Text = "Ayuda de Trabajadores";
        }

        protected override string Consulta { get { return "SELECT ficha, rut, dv, nombre FROM remTrabajadores WHERE periodo = YEAR(GETDATE()) AND mes = MONTH(GETDATE()) ORDER BY nombre"; } }

        protected override string[,] Columnas { get { return new[,] { { "ficha", "Ficha" }, { "rut", "Rut" }, { "dv", "DV" }, { "nombre", "Nombre" } }; } }

        protected override void OnLoad(EventArgs e)
        {
            MdlVariables.rutTrabajador = "";
            base.OnLoad(e);
        }

        protected override void Elegida(DataGridViewRow fila)
        {
            MdlVariables.rutTrabajador = Conversions.ToString(fila.Cells["rut"].Value) + "-" + Conversions.ToString(fila.Cells["dv"].Value);
        }
    }
}
