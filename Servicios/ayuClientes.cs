/*
 * Adapts ayuGrilla for clients by supplying its query, its column headings and what to do with the
 * chosen row.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Ayuda de clientes: la lista de clientes; el elegido queda en MdlVariables.codigocte.</summary>
    public class ayuClientes : ayuGrilla
    {
        public ayuClientes()
        {
            Text = "Ayuda de Clientes";
        }

        /// <summary>
        /// Only clients with tipo = 1 are listed, sorted by name.
        /// </summary>
        protected override string Consulta { get { return "SELECT rutcte, digcte, nomcte FROM venClientes WHERE tipo = 1 ORDER BY nomcte"; } }

        /// <summary>
        /// Each pair gives a result column name and its heading.
        /// </summary>
        protected override string[,] Columnas { get { return new[,] { { "rutcte", "Rut" }, { "digcte", "DV" }, { "nomcte", "Nombre" } }; } }

        protected override void Elegida(DataGridViewRow fila)
        {
            // The chosen client's rutcte replaces codigocte, which starts as "0".
            MdlVariables.codigocte = Conversions.ToString(fila.Cells["rutcte"].Value);
        }
    }
}
