/*
 * Collects date, project and OT filters and a report kind, then builds, renders and shows a report
 * with them.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>Informe de costos por proyecto o por OT de un rango de fechas, proyecto y OT.</summary>
    public partial class FrmInformeCostos : DevComponents.DotNetBar.Office2007Form
    {
        public FrmInformeCostos()
        {
            InitializeComponent();
        }

        /// <summary>La página del informe: 0 por proyecto, 1 por OT.</summary>
        protected virtual int Tipo { get { return cmbTipo.SelectedIndex; } }

        private void FrmInformeCostos_Load(object sender, EventArgs e)
        {
            // Defaults run from 1 January of this year to today, with every project, OTs 1 to
            // 999999 and the per-OT page.
            dtpDesde.Value = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Today), 1, 1);
            dtpHasta.Value = DateTime.Today;
            txtProyecto.Text = "0";
            txtOTDesde.Text = "1";
            txtOTHasta.Text = "999999";
            cmbTipo.SelectedIndex = 1;
        }

        private void btnVer_Click(object sender, EventArgs e)
        {
            var informe = new Reports.Report();
            // The report's SQL source named "prixus" gets the application's connection string, so
            // it queries the same database.
            informe.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("prixus", "prixus", MdlVariables.StrCon, false));
            informe.rutEmpresa = Conversions.ToInteger(MdlVariables.rutempresa);
            informe.fecini = dtpDesde.Value.Date;
            informe.fecfin = dtpHasta.Value.Date;
            informe.proy = (int)Conversion.Val(txtProyecto.Text);
            informe.otini = (int)Conversion.Val(txtOTDesde.Text);
            informe.otfin = (int)Conversion.Val(txtOTHasta.Text);
            // Tipo is read through the virtual property, so a derived form can fix the page
            // without the combo.
            informe.tipo = Tipo;
            informe.Render();
            informe.Show();
        }
    }
}
