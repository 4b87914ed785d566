namespace Servicios
{
    public partial class ayuClientes : DevComponents.DotNetBar.Office2007Form
    {
    }
}
