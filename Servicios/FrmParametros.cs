/*
 * Loads the module's parameter record through ClsParametrosSer when the form opens, shows each
 * value as text, and on save parses the boxes back into that same object and asks it to write
 * them. The parametros field is created only in the Load handler, so the save handler depends on
 * Load having run first. A success message appears only when Grabar reports true.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Los parámetros del módulo: periodo, costeo y cuentas contables.</summary>
    public partial class FrmParametros : DevComponents.DotNetBar.Office2007Form
    {
        private ClsParametrosSer parametros;

        public FrmParametros()
        {
            InitializeComponent();
        }

        private void FrmParametros_Load(object sender, EventArgs e)
        {
            // Leer fills the object from the database at MdlVariables.StrCon, so it must run
            // before the fields are copied into the boxes.
            parametros = new ClsParametrosSer(MdlVariables.StrCon);
            parametros.Leer();
            txtPeriodo.Text = parametros.periodo;
            txtModelo.Text = Conversions.ToString(parametros.modelocosteo);
            txtConcepto.Text = Conversions.ToString(parametros.conceptorem);
            txtCosteoPor.Text = Conversions.ToString(parametros.costeopor);
            txtTipoCuentaHH.Text = Conversions.ToString(parametros.tipocuentaHH);
            txtCuentaHH.Text = Conversions.ToString(parametros.cuentahh);
            txtTipoCuentaGasto.Text = Conversions.ToString(parametros.tipocuentagastos);
            txtCuentaGasto.Text = Conversions.ToString(parametros.cuentagastos);
            txtTipoCuentaCosto.Text = Conversions.ToString(parametros.tipocuentacostos);
            txtCuentaCosto.Text = Conversions.ToString(parametros.cuentacosto);
            txtIngresoTareas.Text = Conversions.ToString(parametros.ingresotarea);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            parametros.periodo = txtPeriodo.Text.Trim();
            // Conversion.Val reads only the leading numeric part of the text, so "12abc" gives 12
            // and a blank or non-numeric box gives 0. The cast to int then truncates, so "3.9" is
            // stored as 3.
            parametros.modelocosteo = (int)Conversion.Val(txtModelo.Text);
            parametros.conceptorem = (int)Conversion.Val(txtConcepto.Text);
            parametros.costeopor = (int)Conversion.Val(txtCosteoPor.Text);
            parametros.tipocuentaHH = (int)Conversion.Val(txtTipoCuentaHH.Text);
            parametros.cuentahh = (int)Conversion.Val(txtCuentaHH.Text);
            parametros.tipocuentagastos = (int)Conversion.Val(txtTipoCuentaGasto.Text);
            parametros.cuentagastos = (int)Conversion.Val(txtCuentaGasto.Text);
            parametros.tipocuentacostos = (int)Conversion.Val(txtTipoCuentaCosto.Text);
            parametros.cuentacosto = (int)Conversion.Val(txtCuentaCosto.Text);
            parametros.ingresotarea = (int)Conversion.Val(txtIngresoTareas.Text);
            // When Grabar returns false, the label keeps its previous text.
            if (parametros.Grabar())
                lblMensaje.Text = "Parámetros grabados; el periodo rige al próximo inicio";
        }
    }
}
