namespace Servicios
{
    /// <summary>Resumen general de costos: las mismas entradas que el informe de costos, en la página de resumen.</summary>
    public class FrmInformeResumenCosto : FrmInformeCostos
    {
        public FrmInformeResumenCosto()
        {
            Text = "Resumen de Costos";
            cmbTipo.Visible = false;
            lblTipo.Visible = false;
        }

        protected override int Tipo { get { return 2; } }
    }
}
