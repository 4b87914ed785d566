/*
 * Edits one project record and its four kinds of detail rows through a single ClsProyectos
 * instance held in unProyecto. Loading the form starts a new project, numbered one past the number
 * that ultimoNumProyecto leaves behind. Leaving the number box reads an existing project and
 * replaces that instance. Each save copies the screen into the instance's fields and calls the
 * matching guardar method. Each detail read or save first takes the project number from the
 * screen, so details follow whatever number is typed. Flags such as proyectonuevo and
 * servicionuevo are set by the reads and carried on the instance into the next save.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Servicios.My;

namespace Servicios
{
    /// <summary>
    /// Un proyecto: nuevo, numerado después del último, o uno existente leído por su número; con
    /// sus servicios, costos, interesados y productos, cada uno leído por su clave y grabado.
    /// </summary>
    public partial class FrmNuevoProyecto : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Shared by every handler. It is created in Load with tipo 1 and replaced on each project
        /// lookup, so values set on it before a lookup do not carry over.
        /// </summary>
        private ClsProyectos unProyecto;

        public FrmNuevoProyecto()
        {
            InitializeComponent();
        }

        private void FrmNuevoProyecto_Load(object sender, EventArgs e)
        {
            // The instance must exist before btnNuevo_Click runs, because that handler writes to
            // unProyecto at once.
            unProyecto = new ClsProyectos(MdlVariables.StrCon);
            unProyecto.tipo = 1;
            // Reusing the button handler makes the form open on a blank new project.
            btnNuevo_Click(sender, e);
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Resetting to 0 before ultimoNumProyecto means the number shown is built from what
            // that call leaves in numeroproyecto: if it leaves 41, the box shows 42.
            unProyecto.numeroproyecto = 0;
            unProyecto.ultimoNumProyecto();
            txtNumero.Text = Conversions.ToString(unProyecto.numeroproyecto + 1);
            // txtNumero is left out because it has just been given the next number.
            foreach (var txt in new[] { txtNombre, txtTipoProyecto, txtRutCliente, txtDvCliente, txtNomCliente, txtSucursal, txtContacto, txtCorreo, txtDuracion, txtUninegocio, txtNumoc, txtPedido })
                txt.Text = "";
            dtpFechaIni.Value = DateAndTime.Today;
            dtpFechaFin.Value = DateAndTime.Today;
            cmbEstado.SelectedIndex = 0;
            // Marks the instance as new until a lookup finds the number or a save succeeds.
            unProyecto.proyectonuevo = 1;
            lblMensaje.Text = "Proyecto nuevo";
        }

        private void txtNumero_Leave(object sender, EventArgs e)
        {
            // Val reads the leading number and gives 0 for empty or non-numeric text, so "12abc"
            // looks up project 12. A fresh instance with tipo 1 replaces the old one.
            unProyecto = new ClsProyectos(MdlVariables.StrCon) { tipo = 1, numeroproyecto = (int)Conversion.Val(txtNumero.Text) };
            if (unProyecto.LeerProyecto())
            {
                txtNombre.Text = unProyecto.nombreproyecto;
                txtTipoProyecto.Text = Conversions.ToString(unProyecto.tipoproyecto);
                txtRutCliente.Text = Conversions.ToString(unProyecto.rutcliente);
                txtDvCliente.Text = unProyecto.dvcliente;
                txtNomCliente.Text = unProyecto.nomcte;
                txtSucursal.Text = Conversions.ToString(unProyecto.sucursal);
                txtContacto.Text = Conversions.ToString(unProyecto.contacto);
                txtCorreo.Text = unProyecto.correo;
                dtpFechaIni.Value = Conversions.ToDate(unProyecto.fechaini);
                txtDuracion.Text = Conversions.ToString(unProyecto.duracion);
                dtpFechaFin.Value = Conversions.ToDate(unProyecto.fechafin);
                txtUninegocio.Text = Conversions.ToString(unProyecto.uninegocio);
                txtNumoc.Text = Conversions.ToString(unProyecto.numoc);
                txtPedido.Text = Conversions.ToString(unProyecto.pedido);
                // The stored state is used directly as the combo index.
                cmbEstado.SelectedIndex = unProyecto.estadoproyecto;
                unProyecto.proyectonuevo = 0;
                lblMensaje.Text = "";
            }
            else
            {
                // The other boxes keep what they held, so a save now writes those values under the
                // typed number with the new flag set.
                unProyecto.proyectonuevo = 1;
                lblMensaje.Text = "No se encontró el proyecto N° " + txtNumero.Text;
            }
        }

        private void txtDvCliente_ButtonCustomClick(object sender, EventArgs e)
        {
            // Reset to "0" so that a dialog closed without a choice can be told apart from a
            // chosen client; only a nonzero value is copied into the RUT box.
            MdlVariables.codigocte = Conversions.ToString(0);
            MyProject.Forms.ayuClientes.ShowDialog();
            if (Conversions.ToDouble(MdlVariables.codigocte) != 0d)
            {
                txtRutCliente.Text = MdlVariables.codigocte;
                // Called directly because setting Text does not raise Leave; it fills the check
                // digit for the chosen client.
                txtRutCliente_Leave(sender, e);
            }
        }

        private void txtRutCliente_Leave(object sender, EventArgs e)
        {
            var cliente = new ClsClientes(MdlVariables.StrCon);
            cliente.rutcte = txtRutCliente.Text.Trim();
            cliente.tipo = Conversions.ToString(1);
            // The length test short-circuits, so an empty RUT never reaches Leer; when nothing is
            // found the check digit box keeps its old value.
            if (cliente.rutcte.Length > 0 && cliente.Leer())
            {
                txtDvCliente.Text = cliente.digcte;
            }
        }

        private void txtUninegocio_ButtonCustomClick(object sender, EventArgs e)
        {
            // Reset before the dialog; if the dialog returns without setting a value, the box
            // shows 0.
            MdlVariables.retornoInteger = 0;
            MyProject.Forms.ayuCentroCosto.ShowDialog();
            txtUninegocio.Text = Conversions.ToString(MdlVariables.retornoInteger);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Numeric boxes go through Val and an int cast, so empty text saves as 0 and decimals
            // are truncated: "7.9" becomes 7.
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.nombreproyecto = txtNombre.Text;
            unProyecto.tipoproyecto = (int)Conversion.Val(txtTipoProyecto.Text);
            unProyecto.rutcliente = (int)Conversion.Val(txtRutCliente.Text);
            unProyecto.dvcliente = txtDvCliente.Text;
            unProyecto.sucursal = (int)Conversion.Val(txtSucursal.Text);
            unProyecto.contacto = (int)Conversion.Val(txtContacto.Text);
            unProyecto.correo = txtCorreo.Text;
            // Dates are stored as short-date strings in the current culture, the form that
            // Conversions.ToDate reads back on lookup.
            unProyecto.fechaini = dtpFechaIni.Value.ToShortDateString();
            unProyecto.duracion = (int)Conversion.Val(txtDuracion.Text);
            unProyecto.fechafin = dtpFechaFin.Value.ToShortDateString();
            // Both the entry date and the modification date are set to today on every save,
            // including saves of a project that was read by lookup.
            unProyecto.fecing = DateAndTime.Now.ToShortDateString();
            unProyecto.fecmod = DateAndTime.Now.ToShortDateString();
            unProyecto.uninegocio = (int)Conversion.Val(txtUninegocio.Text);
            unProyecto.numoc = (int)Conversion.Val(txtNumoc.Text);
            unProyecto.pedido = (int)Conversion.Val(txtPedido.Text);
            unProyecto.estadoproyecto = cmbEstado.SelectedIndex;
            // The new flag is cleared only when guardar returns true; on false the message label
            // keeps its previous text.
            if (unProyecto.guardar())
            {
                unProyecto.proyectonuevo = 0;
                lblMensaje.Text = "Proyecto N° " + txtNumero.Text + " grabado";
            }
        }

        // Los detalles usan el proyecto del número que está en pantalla.
        private void btnLeerServicios_Click(object sender, EventArgs e)
        {
            // Together with the trimmed line id, this number is what LeerServicio reads by.
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.idlinea = txtIdLinea.Text.Trim();
            bool existe = unProyecto.LeerServicio();
            if (existe)
            {
                txtNpServicio.Text = Conversions.ToString(unProyecto.np);
                txtCodbusServicio.Text = unProyecto.codbus;
                txtNomartServicio.Text = unProyecto.nomart;
                txtRutServicio.Text = Conversions.ToString(unProyecto.ruttrabajadorservicio);
                dtpIniServicio.Value = Conversions.ToDate(unProyecto.feciniservicio);
                dtpFinServicio.Value = Conversions.ToDate(unProyecto.fecfinservicio);
                txtDuracionServicio.Text = Conversions.ToString(unProyecto.duracionservicio);
            }
            // A miss leaves the service boxes untouched and sets servicionuevo to 1 for the next
            // save.
            unProyecto.servicionuevo = existe ? 0 : 1;
            lblMensajeServicios.Text = existe ? "" : "No se encontró el servicio de la línea " + txtIdLinea.Text;
        }

        // El servicio une además la línea de la nota de pedido a este proyecto.
        private void btnGuardarServicios_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.idlinea = txtIdLinea.Text.Trim();
            unProyecto.np = (int)Conversion.Val(txtNpServicio.Text);
            unProyecto.codbus = txtCodbusServicio.Text.Trim();
            unProyecto.nomart = txtNomartServicio.Text;
            unProyecto.ruttrabajadorservicio = (int)Conversion.Val(txtRutServicio.Text);
            unProyecto.feciniservicio = dtpIniServicio.Value.ToShortDateString();
            unProyecto.fecfinservicio = dtpFinServicio.Value.ToShortDateString();
            unProyecto.duracionservicio = (int)Conversion.Val(txtDuracionServicio.Text);
            // && stops after a false from guardarServicios, so the order detail is updated only
            // once the service row has been saved. The message appears only when both calls return
            // true.
            if (unProyecto.guardarServicios() && unProyecto.ActualizaDetallePedido())
                lblMensajeServicios.Text = "Servicio de la línea " + txtIdLinea.Text + " grabado";
        }

        private void btnLeerCostos_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.codcosto = txtCodCosto.Text.Trim();
            bool existe = unProyecto.LeerCosto();
            if (existe)
            {
                // tipcosto is kept as text, and Val turns it back into the combo index, so "2"
                // selects the third item.
                cmbTipoCosto.SelectedIndex = (int)Conversion.Val(unProyecto.tipcosto);
                txtDescCosto.Text = unProyecto.descripcioncosto;
                txtPresupuesto.Text = Conversions.ToString(unProyecto.presupuestocosto);
                txtCostoFijo.Text = Conversions.ToString(unProyecto.costofijo);
            }
            // A miss leaves the cost boxes as they were and marks the cost as new for
            // btnGuardarCostos_Click.
            unProyecto.costonuevo = existe ? 0 : 1;
            lblMensajeCostos.Text = existe ? "" : "No se encontró el costo " + txtCodCosto.Text;
        }

        private void btnGuardarCostos_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.codcosto = txtCodCosto.Text.Trim();
            // With no item chosen, SelectedIndex is -1; Math.Max stores 0 instead.
            unProyecto.tipcosto = Conversions.ToString(Math.Max(0, cmbTipoCosto.SelectedIndex));
            unProyecto.descripcioncosto = txtDescCosto.Text;
            // Budget and fixed cost are truncated to whole numbers by the int cast.
            unProyecto.presupuestocosto = (int)Conversion.Val(txtPresupuesto.Text);
            unProyecto.costofijo = (int)Conversion.Val(txtCostoFijo.Text);
            if (unProyecto.guardarCostos())
                lblMensajeCostos.Text = "Costo " + txtCodCosto.Text + " grabado";
        }

        private void btnLeerInteresados_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            // Interested parties are read by project number plus the RUT taken as a number through
            // Val.
            unProyecto.rutInteresado = (int)Conversion.Val(txtRutInteresado.Text);
            bool existe = unProyecto.LeerInteresado();
            if (existe)
            {
                txtDvInteresado.Text = unProyecto.dvInteresado;
                txtTelefono.Text = unProyecto.telefonoInteresado;
                txtCorreoInteresado.Text = unProyecto.correoInteresado;
                txtServicioInteresado.Text = Conversions.ToString(unProyecto.servicioInteresado);
                txtFichaInteresado.Text = unProyecto.fichaInteresado;
            }
            // Same pattern as services and costs: a miss keeps the boxes and sets nuevoInteresado
            // to 1.
            unProyecto.nuevoInteresado = existe ? 0 : 1;
            lblMensajeInteresados.Text = existe ? "" : "No se encontró el interesado " + txtRutInteresado.Text;
        }

        private void btnGuardarInteresados_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.rutInteresado = (int)Conversion.Val(txtRutInteresado.Text);
            // Text fields are trimmed here, but the name fields in the other sections are saved as
            // typed.
            unProyecto.dvInteresado = txtDvInteresado.Text.Trim();
            unProyecto.telefonoInteresado = txtTelefono.Text.Trim();
            unProyecto.correoInteresado = txtCorreoInteresado.Text.Trim();
            unProyecto.servicioInteresado = (int)Conversion.Val(txtServicioInteresado.Text);
            unProyecto.fichaInteresado = txtFichaInteresado.Text.Trim();
            if (unProyecto.guardarInteresados())
                lblMensajeInteresados.Text = "Interesado " + txtRutInteresado.Text + " grabado";
        }

        // El nombre del artículo viene de inventario por su código.
        private void txtCodbus_Leave(object sender, EventArgs e)
        {
            var articulo = new ClsArticulos(MdlVariables.StrCon);
            // The code is trimmed for both the test and the lookup; an empty code or a miss leaves
            // the description as it was.
            if (txtCodbus.Text.Trim().Length > 0 && articulo.LeerBus(txtCodbus.Text.Trim()))
                txtNomart.Text = articulo.nomart;
        }

        private void btnLeerProductos_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            // The product key is the project number plus the trimmed article code typed in
            // txtCodbus.
            unProyecto.codbusProducto = txtCodbus.Text.Trim();
            bool existe = unProyecto.LeerProductos();
            if (existe)
            {
                txtNomart.Text = unProyecto.nomartProducto;
                txtCantidad.Text = Conversions.ToString(unProyecto.cantidadProducto);
                txtCosto.Text = Conversions.ToString(unProyecto.costoProducto);
            }
            // The nuevoProducto flag set here is what btnGuardarProductos_Click carries into
            // guardarProductos.
            unProyecto.nuevoProducto = existe ? 0 : 1;
            lblMensajeProductos.Text = existe ? "" : "No se encontró el producto " + txtCodbus.Text;
        }

        private void btnGuardarProductos_Click(object sender, EventArgs e)
        {
            unProyecto.numeroproyecto = (int)Conversion.Val(txtNumero.Text);
            unProyecto.codbusProducto = txtCodbus.Text.Trim();
            unProyecto.nomartProducto = txtNomart.Text;
            // Prefixing "0" turns an empty box into "0", so a blank quantity or cost saves as
            // zero, while "15" becomes "015", still 15.
            unProyecto.cantidadProducto = Conversions.ToDecimal("0" + txtCantidad.Text);
            unProyecto.costoProducto = Conversions.ToDecimal("0" + txtCosto.Text);
            if (unProyecto.guardarProductos())
                lblMensajeProductos.Text = "Producto " + txtCodbus.Text + " grabado";
        }
    }
}
