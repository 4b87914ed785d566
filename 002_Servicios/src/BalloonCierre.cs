namespace Servicios
{
    public partial class BalloonCierre : DevComponents.DotNetBar.Office2007Form
    {
    }
}
