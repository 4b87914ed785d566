/*
 * Edits a work order (OT) header, its tasks and, for the task being edited, its product and
 * expense lines, all through one shared ClsOT instance whose properties act as the parameters of
 * each call. Opening or creating an OT reloads the task grid and starts a new task. Opening or
 * starting a task first calls EliminaTemp, then CargarLineas copies that task's saved lines into
 * the productos and gastos tables. Added lines go to the temporary store and into those tables as
 * rows with id 0. Saving the task writes the task and then each id-0 row, clears the temporary
 * store and rolls the costs up from lines to task to OT.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>
    /// Una orden de trabajo con sus tareas, y los productos y gastos de cada tarea. Los productos y
    /// gastos que se agregan quedan pendientes (en las tablas temporales) hasta que se graba la
    /// tarea; entonces se graban y los costos suben de la tarea a la OT.
    /// </summary>
    public partial class FrmOT : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Shared by every handler: each ClsOT call reads the properties assigned just before it,
        /// and other calls overwrite them. That is why numOT, numOTProducto, idtarea and the others
        /// are set again from the text boxes before each call.
        /// </summary>
        private ClsOT unaOT;
        /// <summary>
        /// Read once in Load; it supplies modelocosteo for new OTs and tasks, and conceptorem for
        /// looking up the responsible's hourly cost.
        /// </summary>
        private ClsParametrosSer parametros;
        // Líneas de la tarea en edición; las de id 0 aún no se graban.
        private DataTable productos;
        private DataTable gastos;

        /// <summary>
        /// Closing the form discards pending temporary lines; the null check covers a close before
        /// Load has created unaOT.
        /// </summary>
        public FrmOT()
        {
            InitializeComponent();
            FormClosing += (s, e) => unaOT?.EliminaTemp();
        }

        /// <summary>
        /// Conversion.Val reads the leading number of the text, so "42abc" gives 42 and empty or
        /// non-numeric text gives 0.
        /// </summary>
        private int NumOT { get { return (int)Conversion.Val(txtNumOT.Text); } }
        private int IdTarea { get { return (int)Conversion.Val(txtIdTarea.Text); } }

        /// <summary>
        /// Prefixing "0" makes empty or blank text convert to 0 instead of failing, while "5"
        /// becomes "05", which is still 5.
        /// </summary>
        private static decimal Numero(TextBox txt)
        {
            return Conversions.ToDecimal("0" + txt.Text.Trim());
        }

        /// <summary>El costo de líneas de productos (cantidad por costo unitario).</summary>
        internal static decimal CostoProductos(DataTable productos)
        {
            // Counts pending and saved rows alike; an empty table sums to 0. For example, rows (2
            // × 1500) and (3 × 100) give 3000 + 300 = 3300.
            return productos.Rows.Cast<DataRow>().Sum(r => Conversions.ToDecimal(r["cantidad"]) * Conversions.ToDecimal(r["costo"]));
        }

        /// <summary>El costo de líneas de gastos.</summary>
        internal static decimal CostoGastos(DataTable gastos)
        {
            // Pending rows carry totalgasto already computed as cantidad × monto in
            // btnAgregarGasto_Click, so only that column is summed.
            return gastos.Rows.Cast<DataRow>().Sum(r => Conversions.ToDecimal(r["totalgasto"]));
        }

        /// <summary>
        /// The expense combo shows descripcion and uses codigo as its value. btnAgregarGasto_Click
        /// also reads tipocosto and tipocostos from the selected row. Ending with btnNuevo_Click
        /// leaves the form ready for the next OT number.
        /// </summary>
        private void FrmOT_Load(object sender, EventArgs e)
        {
            unaOT = new ClsOT(MdlVariables.StrCon);
            unaOT.tipo = 1;
            parametros = new ClsParametrosSer(MdlVariables.StrCon);
            parametros.Leer();
            cmbGasto.DataSource = new ClsProyectos(MdlVariables.StrCon).grillaTipoCostos().Tables[0];
            cmbGasto.DisplayMember = "descripcion";
            cmbGasto.ValueMember = "codigo";
            btnNuevo_Click(sender, e);
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // numOT is reset before ultimoNumOT, which leaves the last number in numOT. The
            // proposed number is that plus one: if the last is 41, the box shows 42. Nothing is
            // stored until btnGuardar_Click.
            unaOT.numOT = 0;
            unaOT.ultimoNumOT();
            txtNumOT.Text = Conversions.ToString(unaOT.numOT + 1);
            foreach (var txt in new[] { txtTrabajo, txtProyecto, txtNomProyecto, txtRecurso, txtNomRecurso, txtFichaRecurso, txtInteresado, txtNomInteresado, txtTelefono, txtCorreo, txtDuracion, txtCostoHH, txtItem })
                txt.Text = "";
            txtModelo.Text = Conversions.ToString(parametros.modelocosteo);
            txtCostoOT.Text = "0";
            dtpFechaIni.Value = DateAndTime.Today;
            dtpFechaFin.Value = DateAndTime.Today;
            cmbEstadoOT.SelectedIndex = 0;
            unaOT.nuevoOT = 1;
            lblMensaje.Text = "OT nueva";
            CargarTareas();
            // Starting a new task here also clears pending lines and empties the product and
            // expense grids.
            btnNuevaTarea_Click(sender, e);
        }

        /// <summary>
        /// Leaving the number box loads that OT if it exists. Otherwise the typed number stays,
        /// with nuevoOT = 1 and the form fields unchanged. Either way the task grid is reloaded and
        /// a new task is started.
        /// </summary>
        private void txtNumOT_Leave(object sender, EventArgs e)
        {
            unaOT.numOT = NumOT;
            if (unaOT.Leer())
            {
                txtTrabajo.Text = unaOT.trabajo;
                txtProyecto.Text = unaOT.proyecto;
                txtNomProyecto.Text = unaOT.nomproyecto;
                txtRecurso.Text = unaOT.recurso;
                txtNomRecurso.Text = unaOT.nomrecurso;
                txtFichaRecurso.Text = Conversions.ToString(unaOT.ficharecurso);
                txtInteresado.Text = unaOT.interesado;
                txtNomInteresado.Text = unaOT.nominteresado;
                txtTelefono.Text = unaOT.telefono;
                txtCorreo.Text = unaOT.correo;
                dtpFechaIni.Value = unaOT.fechaini;
                dtpFechaFin.Value = unaOT.fechafin;
                txtDuracion.Text = Conversions.ToString(unaOT.duracion);
                txtModelo.Text = Conversions.ToString(unaOT.modelocosteoOT);
                txtCostoHH.Text = Conversions.ToString(unaOT.costohhOT);
                txtItem.Text = Conversions.ToString(unaOT.item);
                txtCostoOT.Text = Conversions.ToString(unaOT.costoOT);
                // The stored state is used directly as the combo index, just as btnGuardar_Click
                // saves SelectedIndex.
                cmbEstadoOT.SelectedIndex = unaOT.estadoOT;
                unaOT.nuevoOT = 0;
                lblMensaje.Text = "";
            }
            else
            {
                unaOT.nuevoOT = 1;
                lblMensaje.Text = "No se encontró la OT N° " + txtNumOT.Text;
            }
            CargarTareas();
            btnNuevaTarea_Click(sender, e);
        }

        /// <summary>
        /// Shows an empty name when the project number is not found.
        /// </summary>
        private void txtProyecto_Leave(object sender, EventArgs e)
        {
            var proyecto = new ClsProyectos(MdlVariables.StrCon) { tipo = 1, numeroproyecto = (int)Conversion.Val(txtProyecto.Text) };
            txtNomProyecto.Text = proyecto.LeerProyecto() ? proyecto.nombreproyecto : "";
        }

        /// <summary>
        /// The helper dialog leaves its choice in MdlVariables.rutTrabajador. Only the part before
        /// the first '-' is kept, so "1234-5" fills the box with "1234".
        /// </summary>
        private void txtRecurso_ButtonCustomClick(object sender, EventArgs e)
        {
            using (var ayuda = new ayuTrabajadores())
                ayuda.ShowDialog();
            if (MdlVariables.rutTrabajador.Length > 0)
                txtRecurso.Text = MdlVariables.rutTrabajador.Split('-')[0];
        }

        /// <summary>
        /// Every header field is copied from the controls. costoOT is saved as shown, which is the
        /// value CostoOT last wrote into txtCostoOT.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            unaOT.numOT = NumOT;
            unaOT.trabajo = txtTrabajo.Text;
            unaOT.proyecto = txtProyecto.Text.Trim();
            unaOT.recurso = txtRecurso.Text.Trim();
            unaOT.nomrecurso = txtNomRecurso.Text;
            unaOT.ficharecurso = (int)Conversion.Val(txtFichaRecurso.Text);
            unaOT.interesado = txtInteresado.Text.Trim();
            unaOT.nominteresado = txtNomInteresado.Text;
            unaOT.telefono = txtTelefono.Text;
            unaOT.correo = txtCorreo.Text;
            unaOT.fechaini = dtpFechaIni.Value.Date;
            unaOT.fechafin = dtpFechaFin.Value.Date;
            unaOT.duracion = Numero(txtDuracion);
            unaOT.estadoOT = cmbEstadoOT.SelectedIndex;
            unaOT.modelocosteoOT = (int)Conversion.Val(txtModelo.Text);
            unaOT.costohhOT = Numero(txtCostoHH);
            unaOT.costoOT = Numero(txtCostoOT);
            unaOT.item = (int)Conversion.Val(txtItem.Text);
            if (unaOT.guardar())
            {
                unaOT.nuevoOT = 0;
                lblMensaje.Text = "OT N° " + txtNumOT.Text + " grabada";
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            unaOT.numOT = NumOT;
            if (unaOT.Eliminar())
            {
                // The number is kept before btnNuevo_Click overwrites both the number box and the
                // message.
                string numero = txtNumOT.Text;
                btnNuevo_Click(sender, e);
                lblMensaje.Text = "OT N° " + numero + " eliminada";
            }
        }

        private void CargarTareas()
        {
            // numOTTareas must be set before grillaTareas, which reads it.
            unaOT.numOTTareas = NumOT;
            dgvTareas.DataSource = unaOT.grillaTareas().Tables[0];
        }

        // Carga las líneas grabadas de la tarea; las pendientes se agregan a estas tablas.
        private void CargarLineas()
        {
            unaOT.numOTProducto = NumOT;
            // A new task's id has no saved rows, so the tables start empty with the source's
            // columns.
            productos = LineasDeTarea(unaOT.grillaProductos().Tables[0], "idtarea", IdTarea);
            dgvProductos.DataSource = productos;
            unaOT.numOTgasto = NumOT;
            gastos = LineasDeTarea(unaOT.grillaGastos().Tables[0], "idTarea", IdTarea);
            dgvGastos.DataSource = gastos;
        }

        /// <summary>Las líneas de productos o gastos de una tarea.</summary>
        internal static DataTable LineasDeTarea(DataTable tabla, string columna, int idTarea)
        {
            // Builds a filter such as "idtarea = 7" over current rows with no sort. ToTable copies
            // the matching rows into a new, separate table, so adding or removing rows later never
            // touches the source data set.
            return new DataView(tabla, columna + " = " + idTarea, "", DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>
        /// Loads the double-clicked task into the editor. EliminaTemp runs first because the
        /// previous task's pending lines are dropped when CargarLineas rebuilds the tables. A
        /// DBNull date leaves the date picker at its previous value, and the task cost box is
        /// cleared until the next recalculation.
        /// </summary>
        private void dgvTareas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var fila = dgvTareas.CurrentRow;
            if (fila == null)
                return;
            unaOT.EliminaTemp();
            txtIdTarea.Text = Conversions.ToString(fila.Cells["idTarea"].Value);
            txtDescTarea.Text = Conversions.ToString(fila.Cells["descripcion"].Value);
            txtFichaResp.Text = Conversions.ToString(fila.Cells["ficharesponsable"].Value);
            txtRutResp.Text = Conversions.ToString(fila.Cells["responsable"].Value);
            cmbEstadoTarea.SelectedIndex = Conversions.ToInteger(fila.Cells["estado"].Value);
            chkCierraOT.Checked = Conversions.ToInteger(fila.Cells["chkcierraot"].Value) == 1;
            if (!Information.IsDBNull(fila.Cells["fechaini"].Value)) dtpIniTarea.Value = Conversions.ToDate(fila.Cells["fechaini"].Value);
            if (!Information.IsDBNull(fila.Cells["fechafin"].Value)) dtpFinTarea.Value = Conversions.ToDate(fila.Cells["fechafin"].Value);
            txtDuracionTarea.Text = Conversions.ToString(fila.Cells["duracion"].Value);
            txtCostoHHTarea.Text = Conversions.ToString(fila.Cells["costohh"].Value);
            txtCostoTarea.Text = "";
            unaOT.nuevatarea = 0;
            lblMensajeTarea.Text = "Tarea " + txtIdTarea.Text;
            CargarLineas();
        }

        private void btnNuevaTarea_Click(object sender, EventArgs e)
        {
            unaOT.EliminaTemp();
            // Same pattern as the OT number: idtarea is reset, ultimoIdTarea fills it, and the
            // proposed id is that plus one.
            unaOT.idtarea = 0;
            unaOT.ultimoIdTarea();
            txtIdTarea.Text = Conversions.ToString(unaOT.idtarea + 1);
            foreach (var txt in new[] { txtDescTarea, txtFichaResp, txtRutResp, txtDuracionTarea, txtCostoHHTarea, txtCostoTarea })
                txt.Text = "";
            cmbEstadoTarea.SelectedIndex = 0;
            chkCierraOT.Checked = false;
            dtpIniTarea.Value = DateAndTime.Today;
            dtpFinTarea.Value = DateAndTime.Today;
            unaOT.nuevatarea = 1;
            lblMensajeTarea.Text = "Tarea nueva";
            CargarLineas();
        }

        // El costo hora del responsable: debe ser recurso del proyecto, y su valor es el del
        // concepto de remuneraciones de los parámetros en el mes actual.
        private void txtFichaResp_Leave(object sender, EventArgs e)
        {
            // The project number travels through MdlVariables.numproyectoOT rather than a ClsOT
            // property. If the remuneration concept amount is not found, the hourly cost box keeps
            // whatever it held before.
            unaOT.fichaResponsable = txtFichaResp.Text.Trim();
            MdlVariables.numproyectoOT = (int)Conversion.Val(txtProyecto.Text);
            if (unaOT.LeerRecursoOT())
            {
                txtRutResp.Text = unaOT.rutresponsable;
                unaOT.ficha = (int)Conversion.Val(txtFichaResp.Text);
                unaOT.idconcepto = parametros.conceptorem;
                if (unaOT.LeerMontoConceptoRem())
                    txtCostoHHTarea.Text = Conversions.ToString(unaOT.montoconcepto);
                lblMensajeTarea.Text = "";
            }
            else
                lblMensajeTarea.Text = "La ficha " + txtFichaResp.Text + " no es recurso del proyecto " + txtProyecto.Text;
        }

        private void txtCodbus_Leave(object sender, EventArgs e)
        {
            // An empty code is never looked up. If the article is not found, the name and cost
            // boxes keep their previous values.
            var articulo = new ClsArticulos(MdlVariables.StrCon);
            if (txtCodbus.Text.Trim().Length > 0 && articulo.LeerBus(txtCodbus.Text.Trim()))
            {
                txtNomart.Text = articulo.nomart;
                txtCostoProd.Text = Conversions.ToString(Conversions.ToDecimal("0" + articulo.costo));
            }
        }

        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            // Ties the temporary line to OT and task, e.g. OT 42, task 3 gives "OT42-3".
            unaOT.idlinea = "OT" + NumOT + "-" + IdTarea;
            unaOT.idproducto = 0;
            unaOT.codbus = txtCodbus.Text.Trim();
            unaOT.nomart = txtNomart.Text;
            unaOT.cantidad = Numero(txtCantidad);
            unaOT.costo = Numero(txtCostoProd);
            unaOT.costoTotalProd = unaOT.cantidad * unaOT.costo;
            unaOT.nuevoProd = 1;
            // A row reaches the grid only if the temporary save succeeds. Its values are in the
            // column order of grillaProductos, and idproducto 0 marks it as pending for
            // btnGuardarTarea_Click.
            if (unaOT.guardarProducto_temp())
            {
                productos.Rows.Add(NumOT, IdTarea, 0, unaOT.codbus, unaOT.nomart, unaOT.cantidad, unaOT.costo);
                lblMensajeProductos.Text = "Producto agregado; se graba con la tarea";
            }
        }

        private void btnEliminarProducto_Click(object sender, EventArgs e)
        {
            // A pending row (id 0) leaves only the local table. A saved row is deleted from
            // storage and the costs are recalculated; that recalculation reloads the tables from
            // saved lines, so any other pending rows disappear from both grids.
            var fila = dgvProductos.CurrentRow;
            if (fila == null)
                return;
            int id = Conversions.ToInteger(fila.Cells["idproducto"].Value);
            productos.Rows.RemoveAt(fila.Index);
            if (id > 0)
            {
                unaOT.idproducto = id;
                unaOT.EliminaProductoTarea();
                RecalcularCostos();
            }
        }

        private void btnAgregarGasto_Click(object sender, EventArgs e)
        {
            var tipo = ((DataRowView)cmbGasto.SelectedItem).Row;
            unaOT.idGasto = 0;
            unaOT.idlinea = "OT" + NumOT + "-" + IdTarea;
            unaOT.codGasto = Conversions.ToInteger(tipo["codigo"]);
            unaOT.nomgasto = Conversions.ToString(tipo["descripcion"]);
            unaOT.tipoGasto = Conversions.ToInteger(tipo["tipocosto"]);
            // Quantity goes through Val and is truncated to an integer, so "2.7" gives 2. The
            // total is quantity × amount: 3 × 20000 gives 60000.
            unaOT.cantidadGasto = (int)Conversion.Val(txtCantidadGasto.Text);
            unaOT.montoGasto = Numero(txtMontoGasto);
            unaOT.totalGasto = unaOT.cantidadGasto * unaOT.montoGasto;
            unaOT.nuevoGasto = 1;
            if (unaOT.guardarGastos_temp())
            {
                // Columns follow grillaGastos: codigo, tipo, duracion (the quantity), monto and
                // totalgasto are the names btnGuardarTarea_Click later reads back.
                gastos.Rows.Add(NumOT, IdTarea, 0, tipo["codigo"], unaOT.nomgasto, unaOT.tipoGasto, tipo["tipocostos"], unaOT.cantidadGasto, unaOT.montoGasto, unaOT.totalGasto);
                lblMensajeGastos.Text = "Gasto agregado; se graba con la tarea";
            }
        }

        private void btnEliminarGasto_Click(object sender, EventArgs e)
        {
            // Same rule as for products: only lines with an id above 0 are deleted from storage
            // and trigger a cost recalculation.
            var fila = dgvGastos.CurrentRow;
            if (fila == null)
                return;
            int id = Conversions.ToInteger(fila.Cells["idGasto"].Value);
            gastos.Rows.RemoveAt(fila.Index);
            if (id > 0)
            {
                unaOT.idGasto = id;
                unaOT.EliminaGastoTarea();
                RecalcularCostos();
            }
        }

        private void btnGuardarTarea_Click(object sender, EventArgs e)
        {
            unaOT.numOTTareas = NumOT;
            unaOT.idtarea = IdTarea;
            unaOT.descripciontarea = txtDescTarea.Text;
            unaOT.fichaResponsable = txtFichaResp.Text.Trim();
            unaOT.responsable = txtRutResp.Text.Trim();
            unaOT.estadoTarea = cmbEstadoTarea.SelectedIndex;
            unaOT.fecinitarea = dtpIniTarea.Value.Date;
            unaOT.fecfintarea = dtpFinTarea.Value.Date;
            unaOT.duraciontarea = Numero(txtDuracionTarea);
            // costohhTarea holds text, so the parsed number is converted back to a string; the
            // same parsed value is used in the cost below.
            unaOT.costohhTarea = Conversions.ToString(Numero(txtCostoHHTarea));
            unaOT.modelocosteotarea = parametros.modelocosteo;
            unaOT.costoproductostarea = CostoProductos(productos);
            unaOT.costogastostarea = CostoGastos(gastos);
            // Task cost is hours × hourly cost + products + expenses. With 8 hours at 5000,
            // products 3300 and expenses 60000, it comes to 40000 + 3300 + 60000 = 103300.
            unaOT.costotarea = unaOT.duraciontarea * Numero(txtCostoHHTarea) + unaOT.costoproductostarea + unaOT.costogastostarea;
            unaOT.chkcierraot = chkCierraOT.Checked ? 1 : 0;
            // If the task cannot be stored, nothing else runs and the pending lines remain for
            // another attempt.
            if (!unaOT.guardarTarea())
                return;
            // Only rows still marked 0 are written; rows loaded from storage already carry their
            // id and are skipped, so saving twice does not duplicate them.
            foreach (DataRow r in productos.Rows)
            {
                if (Conversions.ToInteger(r["idproducto"]) != 0)
                    continue;
                unaOT.numOTProducto = NumOT;
                unaOT.idtareaProd = IdTarea;
                unaOT.idproducto = 0;
                unaOT.codbus = Conversions.ToString(r["codbus"]);
                unaOT.nomart = Conversions.ToString(r["nomart"]);
                unaOT.cantidad = Conversions.ToDecimal(r["cantidad"]);
                unaOT.costo = Conversions.ToDecimal(r["costo"]);
                unaOT.logmod = MdlVariables.login_id;
                unaOT.fecmod = DateAndTime.Now.ToShortDateString();
                unaOT.nuevoProd = 1;
                unaOT.guardarProducto();
            }
            foreach (DataRow r in gastos.Rows)
            {
                if (Conversions.ToInteger(r["idGasto"]) != 0)
                    continue;
                unaOT.numOTgasto = NumOT;
                unaOT.idtareaGasto = IdTarea;
                unaOT.idGasto = 0;
                unaOT.codGasto = Conversions.ToInteger(r["codigo"]);
                unaOT.tipoGasto = Conversions.ToInteger(r["tipo"]);
                unaOT.cantidadGasto = Conversions.ToInteger(r["duracion"]);
                unaOT.montoGasto = Conversions.ToDecimal(r["monto"]);
                unaOT.totalGasto = Conversions.ToDecimal(r["totalgasto"]);
                unaOT.nuevoGasto = 1;
                unaOT.guardarGastos();
            }
            // The temporary store is cleared only after every pending line has been written.
            // RecalcularCostos then reloads the lines and pushes the totals up.
            unaOT.EliminaTemp();
            RecalcularCostos();
            // Closing the task closes the OT and its project: both states are set to 1 and the OT
            // combo is updated to match.
            if (chkCierraOT.Checked)
            {
                unaOT.numOT = NumOT;
                unaOT.estadoOT = 1;
                unaOT.actualizaEstadoOT();
                unaOT.proyecto = txtProyecto.Text.Trim();
                unaOT.estadoProyecto = 1;
                unaOT.actualizaEstadoProyecto();
                cmbEstadoOT.SelectedIndex = 1;
            }
            unaOT.nuevatarea = 0;
            lblMensajeTarea.Text = "Tarea " + txtIdTarea.Text + " grabada";
            CargarTareas();
            CargarLineas();
        }

        private void btnEliminarTarea_Click(object sender, EventArgs e)
        {
            unaOT.idtarea = IdTarea;
            unaOT.eliminaTarea();
            // The id text is kept before btnNuevaTarea_Click replaces it. CostoOT then recomputes
            // the OT total without the deleted task.
            string id = txtIdTarea.Text;
            CargarTareas();
            btnNuevaTarea_Click(sender, e);
            CostoOT();
            lblMensajeTarea.Text = "Tarea " + id + " eliminada";
        }

        // Los costos suben: productos y gastos a la tarea, la tarea a la OT.
        private void RecalcularCostos()
        {
            // Lines are reloaded first so the sums reflect what is stored after a save or delete.
            // The task total uses the same formula as btnGuardarTarea_Click, and CostoOT then
            // carries it up to the OT.
            CargarLineas();
            unaOT.idtareaProd = IdTarea;
            unaOT.costoproductostarea = CostoProductos(productos);
            unaOT.actualizaCostoProductoTarea();
            unaOT.idtareaGasto = IdTarea;
            unaOT.costogastostarea = CostoGastos(gastos);
            unaOT.actualizaCostoGastoTarea();
            unaOT.idtarea = IdTarea;
            unaOT.costotarea = Numero(txtDuracionTarea) * Numero(txtCostoHHTarea) + unaOT.costoproductostarea + unaOT.costogastostarea;
            unaOT.actualizaCostoTarea();
            txtCostoTarea.Text = Conversions.ToString(unaOT.costotarea);
            CostoOT();
        }

        private void CostoOT()
        {
            unaOT.numOT = NumOT;
            // sumaCostoTareas is reset before sumaCostosTotalTareas fills it, so the OT cost is
            // the sum of its tasks' costs.
            unaOT.sumaCostoTareas = 0;
            unaOT.sumaCostosTotalTareas();
            unaOT.costoOT = unaOT.sumaCostoTareas;
            unaOT.actualizaCostoOT();
            unaOT.numOTProducto = NumOT;
            // grillaProductos and grillaGastos are summed unfiltered here, covering the lines of
            // every task in the OT rather than only the task being edited.
            unaOT.costoproductosOT = CostoProductos(unaOT.grillaProductos().Tables[0]);
            unaOT.actualizaCostoProductoOT();
            unaOT.numOTgasto = NumOT;
            unaOT.costogastosOT = CostoGastos(unaOT.grillaGastos().Tables[0]);
            unaOT.actualizaCostoGastoOT();
            txtCostoOT.Text = Conversions.ToString(unaOT.costoOT);
        }
    }
}
