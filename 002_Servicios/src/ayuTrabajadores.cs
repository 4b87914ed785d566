namespace Servicios
{
    public partial class ayuTrabajadores : DevComponents.DotNetBar.Office2007Form
    {
    }
}
