namespace Servicios
{
    public partial class FrmCentralizacion : DevComponents.DotNetBar.Office2007Form
    {
    }
}
