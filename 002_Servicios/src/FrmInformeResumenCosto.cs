namespace Servicios
{
    public partial class FrmInformeResumenCosto : DevComponents.DotNetBar.Office2007Form
    {
    }
}
