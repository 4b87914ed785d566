/*
 * Builds the shared SQL Server connection string in MdlVariables.StrCon from the stored server,
 * user and password plus the given catalog, with a 60-second connect timeout.
 */
namespace Servicios
{
    public class ClsConexion
    {
        //***VARIABLES
        public string SQL_SERVIDOR;

        public ClsConexion()
        {
        }

        public void BDD_(string BDD)
        {
            MdlVariables.StrCon = "Data Source=" + MdlVariables.mi_Servidor +
                ";Initial Catalog=" + BDD +
                ";Persist Security Info=True;User ID=" + MdlVariables.usuario +
                ";Password=" + MdlVariables.pass + ";Connect Timeout=60";

        }
    }
}
