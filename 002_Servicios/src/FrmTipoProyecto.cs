namespace Servicios
{
    public partial class FrmTipoProyecto : DevComponents.DotNetBar.Office2007Form
    {
    }
}
