/*
 * Backs the work-order tab of the main menu form. filtrarOT turns the date choice, the combo boxes
 * and the responsible RUT into string entries of the shared filtro dictionary. It then asks unaOT
 * for an order grid or a task grid, depending on tipoGrillaOT, binds the first returned table to
 * dgvOT and lays out its columns. btnOrdenPorTarea_Click must seed filtro before the first call,
 * because filtrarOT does nothing while filtro is empty. GridAExcel copies the visible columns of
 * any grid into a new Excel worksheet through COM interop. The remaining handlers open other
 * forms, limit key input and look up customers by RUT through ClsClientes.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios {
    public partial class FrmMenuPrincipal {
        /// <summary>
        /// Only runs when filtro already holds entries; otherwise the grid is left untouched. With
        /// chkOTRango checked, the two date pickers give the range, cut to their date part through
        /// a short-date string round trip. Otherwise the first checked radio button decides the
        /// range. If no radio button is checked, both dates stay at DateTime's default value.
        /// </summary>
        public void filtrarOT() {
            DateTime desde = default, hasta = default;
            if (filtro.Count > 0) {
                if (chkOTRango.Checked) {
                    desde = Conversions.ToDate(dtpOTFecDesde.Value.ToShortDateString());
                    hasta = Conversions.ToDate(dtpOTFecHasta.Value.ToShortDateString());
                }
                else {
                    // Each branch compares this fixed 1 with its radio button mapped to 1 or 0, so
                    // the first checked button in the order Actual, MesAnterior, Hoy, Todas wins.
                    long seleccion = 1L;
                    if (seleccion == (rbOTActual.Checked ? 1L : 0L)) {
                        // Day 0 of the next month is the last day of the current one. In March
                        // 2024, desde is 01/03/2024 and hasta is DateSerial(2024, 4, 0), which is
                        // 31/03/2024. In December, month 13 rolls over to the next year in the
                        // same way, so it still ends on 31/12.
                        desde = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), checked(DateAndTime.Month(DateTime.Now) + 0), 1);
                        hasta = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), checked(DateAndTime.Month(DateTime.Now) + 1), 0);
                    }
                    else if (seleccion == (rbOTMesAnterior.Checked ? 1L : 0L)) {
                        desde = DateTime.Now;
                        // Goes back one month before taking the first and last day. On 15/01/2024
                        // this gives 15/12/2023, so the range becomes 01/12/2023 to
                        // DateSerial(2023, 13, 0), which is 31/12/2023.
                        desde = Conversions.ToDate(DateAndTime.DateAdd(DateInterval.Month, -1.0, desde));
                        desde = DateAndTime.DateSerial(DateAndTime.Year(desde), checked(DateAndTime.Month(desde) + 0), 1);
                        hasta = DateAndTime.DateSerial(DateAndTime.Year(desde), checked(DateAndTime.Month(desde) + 1), 0);
                    }
                    else if (seleccion == (rbOTHoy.Checked ? 1L : 0L)) {
                        // Both ends are the current moment, time of day included, so the range
                        // covers today only.
                        desde = DateTime.Now;
                        hasta = DateTime.Now;
                    }
                    else if (seleccion == (rbOTTodas.Checked ? 1L : 0L)) {
                        // Covers the whole current calendar year: 01/01 up to DateSerial(year, 13,
                        // 0), which is 31/12.
                        desde = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), 1, 1);
                        hasta = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), 13, 0);
                    }
                }
                // filtro holds plain strings, so every value is converted here. fecIni gets only
                // the date part, while FecFin gets the full conversion of hasta.
                filtro["fecIni"]       = Conversions.ToString(desde.ToShortDateString());
                filtro["FecFin"]       = Conversions.ToString(hasta);
                // The stored index is shifted down by one, so the first combo entry becomes -1 and
                // no selection (index -1) becomes -2. Order grids read cmbEstadoOT and task grids
                // read cmbEstadoTarea.
                if (tipoGrillaOT == 0)
                    filtro["estado"]   = Conversions.ToString(checked(cmbEstadoOT.SelectedIndex - 1));
                else
                    filtro["estado"]   = Conversions.ToString(checked(cmbEstadoTarea.SelectedIndex - 1));
                filtro["contabilizado"] = Conversions.ToString(checked(cmbContaOT.SelectedIndex - 1));
                filtro["tipo"]          = Conversions.ToString(tipoGrillaOT);
                filtro["responsable"]   = txtRutResponsableOT.Text;
                filtro["tipofecha"]     = Conversions.ToString(cmbTipoFechaOT.SelectedIndex);

                // Unbinding first and pumping messages clears the old rows on screen before the
                // query runs. If the query returns no tables, the grid stays empty and the tab is
                // not switched.
                dgvOT.DataSource = null;
                Application.DoEvents();
                // The value of tipoGrillaOT chooses the query and the matching layout method. The
                // two results have different column names, so the pairing must stay aligned.
                if (tipoGrillaOT == 0) {
                    DataSet ds = unaOT.grilla_porOT(filtro);
                    if (ds.Tables.Count > 0) {
                        dgvOT.DataSource = ds.Tables[0];
                        TabControl1.SelectedTab = TabItemOT;
                        formatGridOT();
                    }
                }
                else {
                    DataSet ds = unaOT.grilla_porTareas(filtro);
                    if (ds.Tables.Count > 0) {
                        dgvOT.DataSource = ds.Tables[0];
                        TabControl1.SelectedTab = TabItemOT;
                        formatGridTareas();
                    }
                }
            }
        }
        /// <summary>
        /// Lays out dgvOT for the per-order result set. The bound table must contain every column
        /// named below: the string indexer returns null for an unknown name, and the next property
        /// set would throw.
        /// </summary>
        private void formatGridOT() {
            dgvOT.ColumnHeadersVisible = true;
            dgvOT.AllowUserToOrderColumns = true;
            dgvOT.AllowUserToResizeRows = false;
            dgvOT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            dgvOT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvOT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOT.DisplayedRowCount(true);
            dgvOT.Font = new Font("Tahoma", 8f);
            dgvOT.MultiSelect = false;
            dgvOT.RowHeadersVisible = false;
            dgvOT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvOT.BackgroundColor = Color.White;
            dgvOT.AllowUserToAddRows = false;

            // Hiding everything first means that any column the query returns but this method does
            // not name stays out of view.
            foreach (System.Windows.Forms.DataGridViewColumn col in dgvOT.Columns)
                col.Visible = false;

            var numeroOTColumn = dgvOT.Columns["numero"];
            // DisplayIndex values are assigned in ascending order, so the on-screen order follows
            // this sequence regardless of the column order in the DataTable.
            numeroOTColumn.Width = 50; numeroOTColumn.HeaderText = "N° OT";
            numeroOTColumn.ReadOnly = true; numeroOTColumn.Visible = true; numeroOTColumn.DisplayIndex = 0;

            var trabajoColumn = dgvOT.Columns["trabajo"];
            trabajoColumn.Width = 200; trabajoColumn.HeaderText = "Trabajo";
            trabajoColumn.ReadOnly = true; trabajoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            trabajoColumn.Visible = true; trabajoColumn.DisplayIndex = 1;

            var proyectoColumn = dgvOT.Columns["proyecto"];
            proyectoColumn.Width = 50; proyectoColumn.HeaderText = "N° Proyecto";
            proyectoColumn.ReadOnly = false; proyectoColumn.Visible = true; proyectoColumn.DisplayIndex = 2;

            var responsableColumn = dgvOT.Columns["recurso"];
            responsableColumn.Width = 80; responsableColumn.HeaderText = "Rut Responsable";
            responsableColumn.ReadOnly = true; responsableColumn.Visible = true; responsableColumn.DisplayIndex = 3;

            var nomResponsableColumn = dgvOT.Columns["nomrecurso"];
            nomResponsableColumn.Width = 250; nomResponsableColumn.HeaderText = "Nom. Responsable";
            nomResponsableColumn.ReadOnly = true; nomResponsableColumn.Visible = true; nomResponsableColumn.DisplayIndex = 4;

            var interesadoColumn = dgvOT.Columns["interesado"];
            interesadoColumn.Width = 80; interesadoColumn.HeaderText = "Rut Interesado";
            interesadoColumn.ReadOnly = true; interesadoColumn.Visible = true; interesadoColumn.DisplayIndex = 5;

            var nomInteresadoColumn = dgvOT.Columns["nominteresado"];
            nomInteresadoColumn.Width = 250; nomInteresadoColumn.HeaderText = "Nom. Interesado";
            nomInteresadoColumn.ReadOnly = true; nomInteresadoColumn.Visible = true; nomInteresadoColumn.DisplayIndex = 6;

            var fecInicioColumn = dgvOT.Columns["fechaini"];
            fecInicioColumn.Width = 70; fecInicioColumn.HeaderText = "Fec Inicio";
            fecInicioColumn.ReadOnly = true; fecInicioColumn.Visible = true;
            // Quoting the slashes makes them literal, so the date shows as, for example,
            // 05/03/2024 whatever date separator the current culture uses.
            fecInicioColumn.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
            fecInicioColumn.DisplayIndex = 7;

            var duracionColumn = dgvOT.Columns["duracion"];
            duracionColumn.Width = 60; duracionColumn.HeaderText = "Duración";
            duracionColumn.ReadOnly = true; duracionColumn.Visible = true; duracionColumn.DisplayIndex = 8;

            var fechaFinColumn = dgvOT.Columns["fechafin"];
            fechaFinColumn.Width = 70; fechaFinColumn.HeaderText = "Fec. Fin";
            fechaFinColumn.ReadOnly = true; fechaFinColumn.Visible = true;
            fechaFinColumn.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
            fechaFinColumn.DisplayIndex = 9;

            var costoColumn = dgvOT.Columns["costoOT"];
            costoColumn.Width = 70; costoColumn.HeaderText = "Costo OT";
            costoColumn.ReadOnly = true; costoColumn.Visible = true;
            // Group separators with no decimals, so 1234567.4 shows as 1,234,567 under a culture
            // that groups with commas.
            costoColumn.DefaultCellStyle.Format = "###,###,###,##0";
            costoColumn.DisplayIndex = 10;

            var nomTipComColumn = dgvOT.Columns["nomtipcom"];
            nomTipComColumn.Width = 75; nomTipComColumn.HeaderText = "Tipo Com.";
            nomTipComColumn.ReadOnly = true; nomTipComColumn.Visible = true; nomTipComColumn.DisplayIndex = 11;

            var numComColumn = dgvOT.Columns["numcom"];
            numComColumn.Width = 50; numComColumn.HeaderText = "N° Com.";
            numComColumn.ReadOnly = true; numComColumn.Visible = true; numComColumn.DisplayIndex = 12;
            
            // estado and descEstado receive headers and positions but stay hidden, so they are not
            // shown and GridAExcel skips them.
            var estadoColumn = dgvOT.Columns["estado"];
            estadoColumn.Width = 200; estadoColumn.HeaderText = "estado";
            estadoColumn.ReadOnly = true; estadoColumn.Visible = false; estadoColumn.DisplayIndex = 13;

            var nomEstadoColumn = dgvOT.Columns["descEstado"];
            nomEstadoColumn.Width = 60; nomEstadoColumn.HeaderText = "Estado";
            nomEstadoColumn.ReadOnly = true; nomEstadoColumn.Visible = false; nomEstadoColumn.DisplayIndex = 14;
        }
        /// <summary>
        /// Same layout as formatGridOT but for the per-task result set from grilla_porTareas. The
        /// column names differ (numOT, idTarea, responsable, costotarea, nomEstado), and all of
        /// them must be present in the bound table.
        /// </summary>
        private void formatGridTareas() {
            dgvOT.ColumnHeadersVisible = true;
            dgvOT.AllowUserToOrderColumns = true;
            dgvOT.AllowUserToResizeRows = false;
            dgvOT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            dgvOT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvOT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOT.DisplayedRowCount(true);
            dgvOT.Font = new Font("Tahoma", 8f);
            dgvOT.MultiSelect = false;
            dgvOT.RowHeadersVisible = false;
            dgvOT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvOT.BackgroundColor = Color.White;
            dgvOT.AllowUserToAddRows = false;

            foreach (System.Windows.Forms.DataGridViewColumn col in dgvOT.Columns)
                col.Visible = false;

            var numeroOTColumn = dgvOT.Columns["numOT"];
            numeroOTColumn.Width = 50; numeroOTColumn.HeaderText = "N° OT";
            numeroOTColumn.ReadOnly = true; numeroOTColumn.Visible = true; numeroOTColumn.DisplayIndex = 0;

            var idTareaColumn = dgvOT.Columns["idTarea"];
            idTareaColumn.Width = 50; idTareaColumn.HeaderText = "ID Tarea";
            idTareaColumn.ReadOnly = true; idTareaColumn.Visible = true; idTareaColumn.DisplayIndex = 1;

            var tareaColumn = dgvOT.Columns["descripcion"];
            tareaColumn.Width = 200; tareaColumn.HeaderText = "Descripción";
            tareaColumn.ReadOnly = true; tareaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            tareaColumn.Visible = true; tareaColumn.DisplayIndex = 2;

            var fechaTareaColumn = dgvOT.Columns["fechatarea"];
            fechaTareaColumn.Width = 70; fechaTareaColumn.HeaderText = "Fecha";
            fechaTareaColumn.ReadOnly = true; fechaTareaColumn.Visible = true;
            fechaTareaColumn.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
            fechaTareaColumn.DisplayIndex = 3;

            var responsableColumn = dgvOT.Columns["responsable"];
            responsableColumn.Width = 80; responsableColumn.HeaderText = "Rut Responsable";
            responsableColumn.ReadOnly = true; responsableColumn.Visible = true; responsableColumn.DisplayIndex = 4;

            var nomResponsableColumn = dgvOT.Columns["nomResponsable"];
            nomResponsableColumn.Width = 250; nomResponsableColumn.HeaderText = "Nom. Responsable";
            nomResponsableColumn.ReadOnly = true; nomResponsableColumn.Visible = true; nomResponsableColumn.DisplayIndex = 5;

            var fecInicioColumn = dgvOT.Columns["fechaini"];
            fecInicioColumn.Width = 70; fecInicioColumn.HeaderText = "Fec Inicio";
            fecInicioColumn.ReadOnly = true; fecInicioColumn.Visible = true;
            fecInicioColumn.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
            fecInicioColumn.DisplayIndex = 6;

            var duracionColumn = dgvOT.Columns["duracion"];
            duracionColumn.Width = 60; duracionColumn.HeaderText = "Duración";
            duracionColumn.ReadOnly = true; duracionColumn.Visible = true; duracionColumn.DisplayIndex = 7;

            var fechaFinColumn = dgvOT.Columns["fechafin"];
            fechaFinColumn.Width = 70; fechaFinColumn.HeaderText = "Fec. Fin";
            fechaFinColumn.ReadOnly = true; fechaFinColumn.Visible = true;
            fechaFinColumn.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
            fechaFinColumn.DisplayIndex = 8;

            var costoColumn = dgvOT.Columns["costotarea"];
            costoColumn.Width = 70; costoColumn.HeaderText = "Costo Tarea";
            costoColumn.ReadOnly = true; costoColumn.Visible = true;
            costoColumn.DefaultCellStyle.Format = "###,###,###,##0";
            costoColumn.DisplayIndex = 9;

            var nomTipComColumn = dgvOT.Columns["nomtipcom"];
            nomTipComColumn.Width = 75; nomTipComColumn.HeaderText = "Tipo Com.";
            nomTipComColumn.ReadOnly = true; nomTipComColumn.Visible = true; nomTipComColumn.DisplayIndex = 10;

            var numComColumn = dgvOT.Columns["numcom"];
            numComColumn.Width = 50; numComColumn.HeaderText = "N° Com.";
            numComColumn.ReadOnly = true; numComColumn.Visible = true; numComColumn.DisplayIndex = 11;

            var estadoColumn = dgvOT.Columns["estado"];
            estadoColumn.Width = 200; estadoColumn.HeaderText = "estado";
            estadoColumn.ReadOnly = true; estadoColumn.Visible = false; estadoColumn.DisplayIndex = 12;

            var nomEstadoColumn = dgvOT.Columns["nomEstado"];
            nomEstadoColumn.Width = 60; nomEstadoColumn.HeaderText = "Estado";
            nomEstadoColumn.ReadOnly = true; nomEstadoColumn.Visible = false; nomEstadoColumn.DisplayIndex = 13;
        }
        /// <summary>
        /// Show followed by Activate opens the shared form instance from My.MyProject.Forms, or
        /// brings it to the front if it is already open.
        /// </summary>
        private void ButtonItemOrdenTrabajo_Click(object sender, EventArgs e) {
            My.MyProject.Forms.FrmOT.Show();
            My.MyProject.Forms.FrmOT.Activate();
        }

        private void ButtonItemCargos_Click(object sender, EventArgs e) {
            My.MyProject.Forms.FrmCargos.Show();
            My.MyProject.Forms.FrmCargos.Activate();
        }

        private void BtnOpciones_Click(object sender, EventArgs e) {
            My.MyProject.Forms.FrmParametros.Show();
            My.MyProject.Forms.FrmParametros.Activate();
        }

        private void ButtonItemContabilizacion_Click(object sender, EventArgs e) {
            My.MyProject.Forms.FrmCentralizacion.Show();
            My.MyProject.Forms.FrmCentralizacion.Activate();
        }

        private void ButtonItemInformeCosto_Click(object sender, EventArgs e) {
            My.MyProject.Forms.FrmInformeCostos.Show();
            My.MyProject.Forms.FrmInformeCostos.Activate();
        }
        /// <summary>
        /// Opens the worker help dialog modally and reads the chosen RUT back from
        /// MdlVariables.rutTrabajador once the dialog closes.
        /// </summary>
        private void txtRutResponsableOT_ButtonCustomClick(object sender, EventArgs e) {
            // The dialog receives its parameters through Tag as a four-slot string array. Only the
            // first two slots are filled; the last two stay null.
            string[] parametros = new string[4];
            parametros[0] = Conversions.ToString(2);
            parametros[1] = Conversions.ToString(1);
            var ayuda = new ayuTrabajadores();
            ayuda.Tag = parametros;
            ayuda.ShowDialog();
            ayuda.Dispose();
            string rut = default;
            // The help form is expected to leave the selection in this shared variable. An empty
            // value resets the field to 0.
            if (Operators.CompareString(MdlVariables.rutTrabajador, "", false) != 0) {
                string digVer;
                // Keeps only the part before the dash and strips the dots, so 12.345.678-9 becomes
                // 12345678 in the text box.
                string[] splitRut = MdlVariables.rutTrabajador.ToString().Split('-');
                if (splitRut.Length >= 1) {
                    rut     = splitRut[0].Replace(".", "");
                    digVer  = splitRut.Length > 1 ? splitRut[1].Replace(".", "") : "";
                }
                txtRutResponsableOT.Text = rut;
            }
            else {
                txtRutResponsableOT.Text = Conversions.ToString(0);
            }
        }
        /// <summary>
        /// When MdlVariables.SoloNumeros returns true for the typed character, the key is marked
        /// handled and never reaches the text box.
        /// </summary>
        private void txtRutResponsableOT_KeyPress(object sender, KeyPressEventArgs e) {
            if (MdlVariables.SoloNumeros(e.KeyChar)) e.Handled = true;
        }

        private void BtnOtFiltrar_Click(object sender, EventArgs e) {
            filtrarOT();
        }
        
        private void BtnOTExportar_Click(object sender, EventArgs e) {
            GridAExcel(dgvOT);
        }
        /// <summary>
        /// Returns true once the worksheet has been filled and Excel has been made visible. Any
        /// exception inside the try shows a message box and returns false. Creating the Excel
        /// instance happens before the try, so a failure there reaches the caller instead.
        /// </summary>
        public bool GridAExcel(DataGridView migrid) {
            bool Result;
            System.Collections.IEnumerator enumeradorColumnas = default, enumeradorFilas = default;
            Application.DoEvents();
            Microsoft.Office.Interop.Excel.Application excelApplication = new Microsoft.Office.Interop.Excel.Application();
            try {
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelApplication.Workbooks.Add(RuntimeHelpers.GetObjectValue(Missing.Value));
                // Missing.Value fills every optional COM argument, so the workbook and the new
                // worksheet get Excel's defaults.
                Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Worksheets.Add(RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value), RuntimeHelpers.GetObjectValue(Missing.Value));
                int Ncol = migrid.ColumnCount;
                try {
                    enumeradorColumnas = migrid.Columns.GetEnumerator();
                    while (enumeradorColumnas.MoveNext()) {
                        System.Windows.Forms.DataGridViewColumn col = (System.Windows.Forms.DataGridViewColumn)enumeradorColumnas.Current;
                        Application.DoEvents();
                        if (col.Visible) {
                            int colDisplayIndex = col.DisplayIndex;
                            // The header goes to row 1 at the column's DisplayIndex plus one, so
                            // the sheet follows the on-screen order rather than the collection
                            // order. Hidden columns are skipped.
                            excelWorkSheet.Cells[1, checked(colDisplayIndex + 1)] = migrid.Columns[col.Index].HeaderText.ToUpper();
                        }
                    }
                }
                finally {
                    if (enumeradorColumnas is IDisposable)
                        (enumeradorColumnas as IDisposable).Dispose();
                }
                
                //Recorremos filas del Grid y las pasamos a Excel
                try {
                    enumeradorFilas = ((System.Collections.IEnumerable)migrid.Rows).GetEnumerator();
                    while (enumeradorFilas.MoveNext()) {
                        System.Windows.Forms.DataGridViewRow row = (System.Windows.Forms.DataGridViewRow)enumeradorFilas.Current;
                        // Visits every column by collection index for each row and writes only the
                        // visible ones, into the same DisplayIndex-based Excel column as their
                        // header.
                        int num = checked(Ncol - 1);
                        for (int j = 0; j <= num; j = checked(j + 1)) {
                            Application.DoEvents();
                            if (migrid.Columns[j].Visible) {
                                int Col = migrid.Columns[j].DisplayIndex;
                                checked {
                                    // Data starts at row 2 because row 1 holds the headers; grid
                                    // row 0 lands on sheet row 2.
                                    excelWorkSheet.Cells[row.Index + 2, Col + 1] = RuntimeHelpers.GetObjectValue(migrid.Rows[row.Index].Cells[j].Value);
                                }
                            }
                        }
                    }
                }
                finally {
                    if (enumeradorFilas is IDisposable)
                        (enumeradorFilas as IDisposable).Dispose();
                }

                // The header row is formatted through late binding, because these Range members
                // are reached through object-typed results.
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(excelWorkSheet.Rows[1, Missing.Value], null, "Font", new object[0], null, null, null), null, "Bold", new object[] { 1 }, null, null, false, true);
                NewLateBinding.LateSetComplex(excelWorkSheet.Rows[1, Missing.Value], null, "HorizontalAlignment", new object[] { 3 }, null, null, false, true);
                excelWorkSheet.Columns.AutoFit();
                // Excel is shown to the user and left open. The COM references held here are then
                // released so that this process keeps no hold on the running Excel instance.
                excelApplication.Application.Visible = true;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Marshal.FinalReleaseComObject(excelWorkbook);
                Marshal.FinalReleaseComObject(excelWorkSheet);
                Marshal.FinalReleaseComObject(excelApplication);
                Result = true;
            }
            catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error al exportar a Excel");
                Result = false;
                ProjectData.ClearProjectError();
            }
            return Result;
        }

        private void ButtonItemResumenCosto_Click(object sender, EventArgs e) {
            My.MyProject.Forms.FrmInformeResumenCosto.Show();
            My.MyProject.Forms.FrmInformeResumenCosto.Activate();
        }

        /// <summary>
        /// Switches the work-order tab to per-task mode, resets every filter control to its default
        /// and loads the task grid.
        /// </summary>
        private void btnOrdenPorTarea_Click(object sender, EventArgs e) {
            TabControl1.SelectedTab = TabItemOT;
            lblTituloCompras.Text = "ORDENES DE TRABAJO - POR TAREA";

            // tipoGrillaOT = 1 makes filtrarOT call grilla_porTareas and formatGridTareas instead
            // of the order query and layout.
            tipoGrillaOT = 1;
            cmbEstadoTarea.SelectedIndex = 0;
            cmbContaOT.SelectedIndex = 0;
            cmbTipoFechaOT.SelectedIndex = 0;
            txtRutResponsableOT.Text = Conversions.ToString(0);
            // With rbOTHoy checked and the range box unchecked, the first load covers only today.
            rbOTHoy.Checked = true;
            cmbEstadoOT.Visible = false;
            cmbEstadoTarea.Visible = true;

            dtpOTFecDesde.Value = DateAndTime.Now;
            dtpOTFecHasta.Value = DateAndTime.Now;

            // filtro is shared with the projects tab, so clearing it also drops that tab's keys.
            // Filling it again here is what lets filtrarOT pass its Count > 0 check, and filtrarOT
            // then overwrites these values from the controls.
            filtro.Clear();
            filtro["fecIni"] = Conversions.ToString((DateTime)default);
            filtro["fecFin"] = Conversions.ToString((DateTime)default);
            filtro["tipofecha"] = Conversions.ToString(0);
            filtro["estado"] = Conversions.ToString(0);
            filtro["contabilizado"] = Conversions.ToString(-1);
            filtro["tipo"] = Conversions.ToString(tipoGrillaOT);
            filtro["responsable"] = txtRutResponsableOT.Text;

            filtrarOT();
            TabItemOT.Visible = true;
        }
        private void txtRutcteProyecto_KeyPress(object sender, KeyPressEventArgs e) {
            if (MdlVariables.SoloNumeros(e.KeyChar)) e.Handled = true;
            // Enter with a non-empty RUT sends a Tab, which moves focus away and so triggers the
            // Leave lookup.
            if (e.KeyChar == '\r') {
                if (Operators.CompareString(Strings.Trim(txtRutcteProyecto.Text), "", false) != 0)
                {
                    SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// F4 opens the customer help through the button of the check-digit box.
        /// </summary>
        private void txtRutcteProyecto_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F4) {
                txtDigverProyecto.PerformButtonCustomClick();
                e.Handled = true;
            }
        }
        /// <summary>
        /// A Tag equal to 1, or an empty box, skips the lookup and resets Tag to 0, so the skip
        /// flag lasts for a single leave.
        /// </summary>
        private void txtRutcteProyecto_Leave(object sender, EventArgs e) {
            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(txtRutcteProyecto.Tag, 1, false), Operators.CompareString(txtRutcteProyecto.Text, "", false) == 0)))
                txtRutcteProyecto.Tag = 0;
            else {
                if (Operators.CompareString(txtRutcteProyecto.Text.Trim(), "", false) != 0) {
                    // The lookup only runs when the typed RUT differs from the rutcte field.
                    if (Operators.CompareString(txtRutcteProyecto.Text, rutcte, false) != 0) {
                        Consulta_Cte(txtRutcteProyecto, txtDigverProyecto);
                    }
                }
            }
        }
        /// <summary>
        /// Reads the customer with the typed RUT. A customer with status 2 is refused: both boxes
        /// are cleared after a warning. Any other customer fills the check digit and rewrites the
        /// RUT as stored. If Leer finds nothing, both boxes keep what was typed.
        /// </summary>
        private void Consulta_Cte(TextBox txtRUT, TextBox txtDigVeri) {
            if (Operators.CompareString(txtRUT.Text.Trim(), "", false) != 0) {
                // A new ClsClientes is built on every lookup from the shared connection string and
                // stored in unCliente.
                unCliente = new ClsClientes(MdlVariables.StrCon);
                unCliente.rutcte = txtRUT.Text;
                unCliente.tipo = Conversions.ToString(1);
                if (unCliente.Leer()) {
                    if (Conversions.ToDouble(unCliente.status) == 2.0)
                    {
                        Interaction.MsgBox("¡¡¡ CLIENTE BLOQUEADO !!!", MsgBoxStyle.Critical, "Atención");
                        txtRUT.Clear();
                        txtDigVeri.Clear();
                        return;
                    }
                    txtDigVeri.Text = unCliente.digcte.Trim();
                    txtRUT.Text = unCliente.rutcte.ToString();
                }
            }
        }
    }
}

#pragma warning restore 1591
