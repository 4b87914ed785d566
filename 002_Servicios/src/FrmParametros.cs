namespace Servicios
{
    public partial class FrmParametros : DevComponents.DotNetBar.Office2007Form
    {
    }
}
