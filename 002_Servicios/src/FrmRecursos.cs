namespace Servicios
{
    public partial class FrmRecursos : DevComponents.DotNetBar.Office2007Form
    {
    }
}
