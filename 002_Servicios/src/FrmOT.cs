namespace Servicios
{
    public partial class FrmOT : DevComponents.DotNetBar.Office2007Form
    {
    }
}
