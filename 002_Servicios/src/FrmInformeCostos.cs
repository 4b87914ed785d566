namespace Servicios
{
    public partial class FrmInformeCostos : DevComponents.DotNetBar.Office2007Form
    {
    }
}
