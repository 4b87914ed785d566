namespace Servicios
{
    public partial class FrmTipoCosto : DevComponents.DotNetBar.Office2007Form
    {
    }
}
