/*
 * Carries a project record as a flat set of public string fields with no behavior of its own. The
 * constructor fills only the contract code and the main contact. Every other field starts null and
 * must be assigned by whoever builds the record.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Servicios
{
    public class ListaProyecto
    {
        /// <summary>
        /// All fields are strings, including dates, hours, percentages and costs, so callers must
        /// convert values before sorting or doing arithmetic on them.
        /// </summary>
        public string Id;
        public string CodigoContrato;
        public string Contacto;
        public string Descripcion;
        public string IndicacionesCliente;
        public string FechaSolicitud;
        public string FechaDesde;
        public string FechaHasta;
        public string HorasPresupuestadas;
        public string Estado;
        public string NombreEstado;
        public string Proyecto;
        public string Sucursal;
        public string NombreSucursal;
        public string ClienteProyecto;
        public string NombreClienteProyecto;
        public string ContactoPrincipal;
        public string ContactoProyecto;
        public string CentroCosto;
        public string NombreCentroCosto;
        public string ComercializaAdicionales;
        public string Garantia;
        public string NombreTipoGarantia;
        public string PcntGarantia;
        public string FechaInicioGarantia;
        public string FechaTerminoGarantia;
        public string ProcDespacho;
        public string DirDespacho;
        public string CiuDespacho;
        public string ComDespacho;
        public string NombreComuna;
        public string Disponible;
        public string FechaAprobado;
        public string SolicitadoPor;
        public string RutSolicitante;
        public string EmailSolicitante;
        public string NombreSolicitante;
        public string AprobadoPor;
        public string RutAprobador;
        public string EmailAprobador;
        public string NombreAprobador;
        public string TipoProyecto;
        public string NombreTipoProyecto;
        public string VersionSGC;
        public string CarpetaProyecto;
        public string EmailEnviadas;
        public string SolicitudEnviada;
        public string HoraEmisionSolicitud;
        public string FechaEmisionSOT;
        public string PreOTEnviadas;
        public string OTEnviadas;
        public string EnviarOTA;
        public string FechaTermino;
        public string HH;
        public string Holgura;
        public string CostoReal;
        public string HitosFechas;
        public string Notificaciones;
        public string NvoContId;
        public string NvaUbicProy;
        public string FechaCierre;
        public string RegUsuarioCierre;
        public string UnidadVenta;
        public string PeriodoCierre;
        public string CodOt;
        public string NumServicios;

        /// <summary>
        /// Stores the contract code as given, with no trimming or validation. A null contract
        /// leaves CodigoContrato null.
        /// </summary>
        public ListaProyecto(string contrato, string contactoCliente)
        {
            CodigoContrato = contrato;

            // A null contact is replaced by the text "NULL", so ContactoPrincipal is never null
            // after construction. For example, new ListaProyecto("C1", null) stores "NULL", while
            // an empty string is kept as empty. Code reading this field must compare against that
            // text rather than test for null.
            if (contactoCliente == null)
                ContactoPrincipal = "NULL";
            else
                ContactoPrincipal = contactoCliente;
        }

    }
}
