/*
 * Holds one progress entry of a project as plain string fields, filled by a single constructor. No
 * value is parsed or checked, so callers pass text already formatted.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Servicios
{
    public class ListaAvanceProyecto
    {
        public string Id;
        public string CodContrato;
        public string Fecha;
        public string RegFechaHoraGraba;
        public string Notas;
        public string Avance;
        public string NombrePersona;
        public string RutPersona;
        public string EmailPersona;

        /// <summary>
        /// Sets seven of the nine fields. CodContrato and RegFechaHoraGraba stay null until a
        /// caller assigns them directly.
        /// </summary>
        public ListaAvanceProyecto(string id, string strFecha, string strAvance, string strnotas, string strNombre, string strRut, string strEmail)
        {
            Id = id;
            Fecha = strFecha;
            Avance = strAvance;
            Notas = strnotas;
            NombrePersona = strNombre;
            RutPersona = strRut;
            EmailPersona = strEmail;
        }

    }
}
