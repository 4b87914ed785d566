/*
 * Posts the not yet posted task costs of a date range, project and OT range as one accounting
 * voucher. Load fills default filters, and leaving the type box shows the voucher type name. The
 * button reads the tasks and splits each task's cost into materials and labour. It then writes up
 * to three voucher lines, marks the tasks with the voucher and shows the lines in the grid. The
 * totals live only in locals of the click handler, so each click starts from zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PrixusUtiles;

namespace Servicios
{
    /// <summary>
    /// Centraliza en contabilidad los costos de las tareas aún no contabilizadas de un rango de
    /// fechas, un proyecto y un rango de OT: un comprobante que carga el costo del proyecto y abona
    /// las horas hombre y los gastos (productos y gastos), y marca las tareas con él.
    /// </summary>
    public partial class FrmCentralizacion : DevComponents.DotNetBar.Office2007Form
    {
        public FrmCentralizacion()
        {
            InitializeComponent();
        }

        private void FrmCentralizacion_Load(object sender, EventArgs e)
        {
            // Defaults run from the first of the current month to today, with every project (0),
            // OTs 1 to 999999 and voucher type 3.
            dtpDesde.Value = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Today), DateAndTime.Month(DateTime.Today), 1);
            dtpHasta.Value = DateTime.Today;
            txtProyecto.Text = "0";
            txtOTDesde.Text = "1";
            txtOTHasta.Text = "999999";
            txtTipo.Text = "3";
            // Setting Text from code does not raise Leave, so the handler is called here to fill
            // the type name.
            txtTipo_Leave(sender, e);
        }

        private void txtTipo_Leave(object sender, EventArgs e)
        {
            // Val reads leading digits, so "3a" gives 3 and a non-numeric entry gives 0.
            int tipo = (int)Conversion.Val(txtTipo.Text);
            txtNomTipo.Text = new ClsComprobante(MdlVariables.StrCon).LeerTipo(ref tipo);
        }

        private void btnCentralizar_Click(object sender, EventArgs e)
        {
            // Date drops the time part so both ends compare as whole days.
            DateTime desde = dtpDesde.Value.Date, hasta = dtpHasta.Value.Date;
            int proyecto = (int)Conversion.Val(txtProyecto.Text);
            int otDesde = (int)Conversion.Val(txtOTDesde.Text), otHasta = (int)Conversion.Val(txtOTHasta.Text);

            // Las tareas sin contabilizar del rango, por fecha de la tarea.
            var unaOT = new ClsOT(MdlVariables.StrCon);
            var filtro = new Dictionary<string, string>
            {
                ["fecIni"] = desde.ToShortDateString(), ["FecFin"] = hasta.ToShortDateString(), ["tipofecha"] = "0",
                ["responsable"] = "0", ["estado"] = "-1", ["contabilizado"] = "0",
            };
            // The OT range is applied here in memory with both ends inclusive, while the date and
            // posting filters go to the query.
            var tareas = unaOT.grilla_porTareas(filtro).Tables[0].Rows.Cast<DataRow>()
                .Where(r => Conversions.ToInteger(r["numOT"]) >= otDesde && Conversions.ToInteger(r["numOT"]) <= otHasta).ToList();
            decimal horas = 0, gastos = 0;
            // Grouping by OT reads each OT and loads its product and expense grids once, not once
            // per task.
            foreach (var ot in tareas.GroupBy(r => Conversions.ToInteger(r["numOT"])))
            {
                unaOT.numOT = ot.Key;
                // An OT adds nothing if it cannot be read, or if a project other than 0 is given
                // and the OT's project differs.
                if (!unaOT.Leer() || (proyecto != 0 && Conversion.Val(unaOT.proyecto) != proyecto))
                    continue;
                // Both keys are set before the grids are loaded, since each grid is read by its
                // own key.
                unaOT.numOTProducto = ot.Key;
                unaOT.numOTgasto = ot.Key;
                var productos = unaOT.grillaProductos().Tables[0];
                var gastosOT = unaOT.grillaGastos().Tables[0];
                foreach (var tarea in ot)
                {
                    int id = Conversions.ToInteger(tarea["idTarea"]);
                    decimal materiales = FrmOT.CostoProductos(FrmOT.LineasDeTarea(productos, "idtarea", id))
                        + FrmOT.CostoGastos(FrmOT.LineasDeTarea(gastosOT, "idTarea", id));
                    gastos += materiales;
                    // Labour is the task cost minus its materials: a task costing 100 with
                    // products 30 and expenses 10 adds 40 to gastos and 60 to horas.
                    horas += Conversions.ToDecimal(tarea["costotarea"]) - materiales;
                }
            }
            // With nothing to post, no voucher is written and the grid is cleared.
            if (horas + gastos == 0)
            {
                lblMensaje.Text = "No hay costos por centralizar en el rango";
                dgvComprobante.DataSource = null;
                return;
            }

            var parametros = new ClsParametrosSer(MdlVariables.StrCon);
            parametros.Leer();
            var comprobante = new ClsComprobante(MdlVariables.StrCon);
            comprobante.tipo = txtTipo.Text.Trim();
            comprobante.UltimoDocto(parametros.periodo, 1);
            // The new number is the last one for this type and period plus one, so a last number
            // of 41 gives 42.
            comprobante.numero = Conversions.ToString(Conversion.Val(comprobante.numero) + 1);
            comprobante.clasificacion = "0";
            comprobante.fecha = hasta.ToShortDateString();
            comprobante.glosa = "Centralización costos OT " + otDesde + " a " + otHasta + " del " + desde.ToShortDateString() + " al " + hasta.ToShortDateString();
            comprobante.ctacte = "0";
            comprobante.vencimiento = "";
            comprobante.Loging = MdlVariables.login_id;
            comprobante.Fecing = DateTime.Now;
            comprobante.sistema = "SER";
            var lineas = new DataTable();
            lineas.Columns.Add("Línea");
            lineas.Columns.Add("Cuenta");
            lineas.Columns.Add("Debe", typeof(decimal));
            lineas.Columns.Add("Haber", typeof(decimal));
            lineas.Columns.Add("Glosa");
            int linea = 0;
            // One debit for the whole cost is set against two credits, so debits equal credits.
            foreach (var (cuenta, debe, haber, glosa) in new[]
            {
                (parametros.cuentacosto, horas + gastos, 0m, "Costo de proyectos"),
                (parametros.cuentahh, 0m, horas, "Horas hombre"),
                (parametros.cuentagastos, 0m, gastos, "Productos y gastos"),
            })
            {
                if (debe + haber == 0)
                    continue;
                // Each save sends the header fields set above together with the current line's
                // fields.
                comprobante.linea = Conversions.ToString(++linea);
                comprobante.cuenta = Conversions.ToString(cuenta);
                comprobante.debe = debe.F2_FormattedValue();
                comprobante.haber = haber.F2_FormattedValue();
                comprobante.glosa_linea = glosa;
                // A failed save stops here; lines saved before it stay, and the tasks are not
                // marked.
                if (!comprobante.GrabarComprobante())
                {
                    lblMensaje.Text = "No se pudo grabar el comprobante: " + MdlVariables.mensaje_ex;
                    return;
                }
                lineas.Rows.Add(linea, cuenta, debe, haber, glosa);
            }
            // Marking is given the same dates, project and OT range as the selection above.
            if (!comprobante.marcaCentPorTarea(desde, hasta, proyecto, otDesde, otHasta))
            {
                lblMensaje.Text = "No se pudo marcar las tareas con el comprobante: " + MdlVariables.mensaje_ex;
                return;
            }

            int tipo = (int)Conversion.Val(comprobante.tipo), numero = (int)Conversion.Val(comprobante.numero);
            // The voucher is read back only for the message; if the read fails, the message keeps
            // its old text but the grid still shows the lines.
            if (comprobante.LeerComprobante(ref tipo, ref numero, (int)Conversion.Val(parametros.periodo)))
                lblMensaje.Text = "Comprobante " + txtNomTipo.Text + " N° " + numero + " del " + Conversions.ToDate(comprobante.fecha).ToShortDateString() + ": " + comprobante.glosa;
            dgvComprobante.DataSource = lineas;
        }
    }
}
