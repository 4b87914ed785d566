/*
 * Lets the user pick a business unit from a combo that ClsUniNeg.Carga_Combo fills on load. On
 * Aceptar the selected value is stored as an integer in MdlVariables.retornoInteger and the form
 * closes.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Ayuda de unidades de negocio: la elegida queda en MdlVariables.retornoInteger.</summary>
    public partial class ayuCentroCosto : DevComponents.DotNetBar.Office2007Form
    {
        public ayuCentroCosto()
        {
            InitializeComponent();
        }

        private void ayuCentroCosto_Load(object sender, EventArgs e)
        {
            new ClsUniNeg(MdlVariables.StrCon).Carga_Combo(cmbUnidades);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With nothing selected the form still closes and retornoInteger keeps its previous
            // value.
            if (cmbUnidades.SelectedValue != null)
                MdlVariables.retornoInteger = Conversions.ToInteger(cmbUnidades.SelectedValue);
            Close();
        }
    }
}
