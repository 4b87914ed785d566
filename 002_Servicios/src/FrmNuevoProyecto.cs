namespace Servicios
{
    public partial class FrmNuevoProyecto : DevComponents.DotNetBar.Office2007Form
    {
    }
}
