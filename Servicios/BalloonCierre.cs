namespace Servicios
{
    /// <summary>Aviso de que el módulo se cerrará por orden del procesador.</summary>
    public partial class BalloonCierre : DevComponents.DotNetBar.Office2007Form
    {
        public BalloonCierre()
        {
            InitializeComponent();
        }
    }
}
