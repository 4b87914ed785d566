namespace Servicios
{
    public partial class FrmCargos : DevComponents.DotNetBar.Office2007Form
    {
    }
}
