namespace Servicios
{
    public partial class ayuCentroCosto : DevComponents.DotNetBar.Office2007Form
    {
    }
}
