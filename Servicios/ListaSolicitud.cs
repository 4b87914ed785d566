/*
 * Holds one request row as public string fields that the constructor copies in without checks.
 * RutUsuario and SoloCompra are left null by it.
 */
namespace Servicios
{
    public class ListaSolicitud
    {
        public string IdSolicitud;
        public string FechaSolic;
        public string Glosa;
        public string RutUsuario;
        public string NombrePersona;
        public string SoloCompra;
        public string Contrato;
        public string Correlativo;
        public string REGISTRO;
        public string OBSERVACION;



        /// <summary>
        /// Parameter order differs from field order: the date comes first and the request id
        /// second. Because both are strings, swapping them at a call site still compiles.
        /// </summary>
        public ListaSolicitud(string strFecha, string strSolicitud, string strGlosa, string strCorrelativo, string strContrato, string strREGISTRO, string strOBSERVACION, string strNombrePersona)
        {
            FechaSolic = strFecha;
            IdSolicitud = strSolicitud;
            Glosa = strGlosa;
            Correlativo = strCorrelativo;
            Contrato = strContrato;
            REGISTRO = strREGISTRO;
            OBSERVACION = strOBSERVACION;
            NombrePersona = strNombrePersona;
        }

    }
}
