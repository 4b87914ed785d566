/*
 * Reads and writes projects and their detail rows (workers, services, costs, serInteresados rows,
 * products and cargos), plus the project-type and cost-type catalogues, by building SQL text and
 * running it through one BD instance. A caller sets the key properties and calls a Leer* method,
 * which runs a SELECT or a stored procedure, copies the non-NULL columns of the first row into
 * fields, and closes the reader and the connection. To write, a caller sets every property of a
 * group and calls the matching guardar* method, which passes the fields by position to an _Ins
 * stored procedure and turns any exception into false. The ultimo* methods put the highest
 * existing key into the key field, and the grilla* methods return DataSets for lists. All groups
 * share this one instance, so a value loaded for one row stays in its field until something
 * overwrites it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PrixusUtiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Servicios
{
    /// <summary>
    /// One mutable record that covers a project and all of its detail rows. Each Leer* method fills
    /// fields from the database and each guardar* method writes the current fields, so callers must
    /// set the key fields (tipo, numeroproyecto and the row key) before calling.
    /// </summary>
    public class ClsProyectos
    {
        /// <summary>
        /// Part of the key for every project and detail table. Each Leer* filters on tipo = _tipo
        /// and each project-level guardar* sends it first, but ultimoNumProyecto ignores it and
        /// searches tipo = 1 only.
        /// </summary>
        private int _tipo;
        /// <summary>
        /// Project key shared by all detail groups. Zero makes LeerProyecto and each detail Leer*
        /// return false without a query. ultimoNumProyecto overwrites it, and
        /// ActualizaDetallePedido writes it into cotNotaPedidoDetalle.numproyecto.
        /// </summary>
        private int _numeroproyecto;
        private string _nombreproyecto;
        private int _tipoproyecto;
        /// <summary>
        /// Sent unquoted as argument 5 of sp_serProyecto_Ins, while _dvcliente travels separately
        /// as the quoted argument 6.
        /// </summary>
        private int _rutcliente;
        private string _dvcliente;
        private string _nomcte;
        private int _sucursal;
        private int _contacto;
        private string _correo;
        /// <summary>
        /// Dates are held as text. LeerProyecto copies the column through Conversions.ToString, and
        /// guardar sends the trimmed text inside quotes, so the format that round-trips is whatever
        /// that conversion produces and the procedure accepts.
        /// </summary>
        private string _fechaini;
        private int _duracion;
        private string _fechafin;
        /// <summary>
        /// No Leer* method fills this. Only a caller's assignment sets it before guardar sends it
        /// as argument 17.
        /// </summary>
        private int _proyectonuevo;
        private int _uninegocio;
        private int _numoc;
        /// <summary>
        /// Sent as argument 20 of sp_serProyecto_Ins, right after _numoc in argument 19.
        /// </summary>
        private int _pedido;
        private int _estadoproyecto;
        /// <summary>
        /// Key of serTipoProyecto. LeerTipoProyecto requires it to be non-empty, and
        /// ultimoTipoProyecto replaces it with the largest stored code.
        /// </summary>
        private string _codtipoproyecto;
        private string _descripciontipoproyecto;
        private int _tipoproyectonuevo;
        /// <summary>
        /// Loaded from the cuentaCostoProyecto column of serTipoProyecto. guardarTipoProyecto sends
        /// it back as argument 6.
        /// </summary>
        private int _cuentaproyecto;
        private string _codtipocosto;
        /// <summary>
        /// Belongs to the cost-type catalogue (serTipoCosto). _tipcosto in the cost group belongs
        /// to a project cost row in serCostos, even though both read a column named tipocosto.
        /// </summary>
        private string _tipocosto;
        private string _descripciontipocosto;
        /// <summary>
        /// Loaded from serTipoCosto.activo and sent as the fourth argument of sp_serTipoCosto_Ins.
        /// </summary>
        private int _estadocosto;
        private int _tipocostonuevo;
        private int _cuentagastos;
        private int _ruttrabajador;
        private string _dvtrabajador;
        private string _correotrabajador;
        /// <summary>
        /// The only worker amount held as a decimal. LeerTrabajador reads it with ToDecimal, so
        /// fractional hours such as 7.5 survive the load.
        /// </summary>
        private decimal _cantidadhoraspresup;
        private int _montohoras;
        /// <summary>
        /// Stored as its own value and not computed here from the hours and the amount. A caller
        /// who changes _cantidadhoraspresup or _montohoras must update this field too before
        /// guardarTrabajadores.
        /// </summary>
        private int _totalhoraspresup;
        private int _trabajadornuevo;
        /// <summary>
        /// Read from the ficha column of serTrabajadores and sent quoted as the last argument of
        /// guardarTrabajadores.
        /// </summary>
        private string _fichaTrabajador;
        //servicio
        private int _np;
        /// <summary>
        /// Used by two different statements. It keys serServicios in LeerServicio and
        /// guardarServicios, and it selects the cotNotaPedidoDetalle row in ActualizaDetallePedido.
        /// </summary>
        private string _idlinea;
        private string _codbus;
        private string _nomart;
        /// <summary>
        /// Read from serServicios.ruttrabajador. It is kept apart from _ruttrabajador, which keys
        /// serTrabajadores.
        /// </summary>
        private int _ruttrabajadorservicio;
        private string _feciniservicio;
        private string _fecfinservicio;
        private int _duracionservicio;
        private int _servicionuevo;
        //costo
        private string _codcosto;
        private string _tipcosto;
        private string _descripcioncosto;
        /// <summary>
        /// Read and sent as an integer, so a budget column holding fractions is rounded on load.
        /// </summary>
        private int _presupuestocosto;
        private int _costofijo;
        private int _costonuevo;
        //interesados
        private string _fecing;
        /// <summary>
        /// Read only by guardarTipoProyecto. No Leer* method fills it.
        /// </summary>
        private string _logmod;
        private string _fecmod;
        /// <summary>
        /// Key of a serInteresados row, matched against the rut column and sent as argument 3 of
        /// guardarInteresados.
        /// </summary>
        private int _rutInteresado;
        private string _dvInteresado;
        private string _correoInteresado;
        private string _telefonoInteresado;
        private int _servicioInteresado;
        private int _nuevoInteresado;
        private string _fichaInteresado;
        //productos
        private string _codbusProducto;
        private string _nomartProducto;
        private decimal _cantidadProducto;
        private decimal _costoProducto;
        private int _nuevoProducto;
        //cargos
        private string _idcargo;
        private decimal _cantidadhorascargo;
        private int _montohorascargo;
        private int _totalhoraspresupcargo;
        private int _cargonuevo;

        /// <summary>
        /// One wrapper serves every method. Leer* and ultimo* methods close their reader and call
        /// CerrarBD, grilla* methods go through SetSentencia and ObtenerDataset, and guardar*
        /// methods and ActualizaDetallePedido call EjecutarSQL.
        /// </summary>
        private BD _bd;
        /// <summary>
        /// Written by each Leer* that reaches the database and by each guardar* that completes. The
        /// zero and empty short-circuits, the ultimo* and grilla* methods, and
        /// ActualizaDetallePedido leave it as it was.
        /// </summary>
        private bool _isondatabase;

        /// <summary>
        /// Each instance builds its own BD from strCon, so separate ClsProyectos objects do not
        /// share a wrapper or its open reader.
        /// </summary>
        public ClsProyectos(string strCon)
        {
            this._bd = new BD(strCon);
        }

        /// <summary>
        /// Doubles single quotes so that a value placed between '...' in the SQL text stays one
        /// string literal. A null value returns null, and concatenation then renders it as empty
        /// text.
        /// </summary>
        private static string Escapar(string valor)
        {
            // Example: after Trim, the text Don't becomes Don''t, which SQL Server reads back as
            // Don't. Only quotes are changed, and the result still becomes part of the statement
            // text.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Key component that only the caller sets. None of the Leer* or ultimo* methods change it.
        /// </summary>
        public int tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                this._tipo = value;
            }
        }

        /// <summary>
        /// ultimoNumProyecto also writes this, so after that call it holds the highest tipo-1
        /// number instead of the caller's value.
        /// </summary>
        public int numeroproyecto
        {
            get
            {
                return this._numeroproyecto;
            }
            set
            {
                this._numeroproyecto = value;
            }
        }

        public string nombreproyecto
        {
            get
            {
                return this._nombreproyecto;
            }
            set
            {
                this._nombreproyecto = value;
            }
        }

        /// <summary>
        /// The project's type as an integer. The catalogue key codtipoproyecto is a string, and
        /// nothing in this class converts between the two.
        /// </summary>
        public int tipoproyecto
        {
            get
            {
                return this._tipoproyecto;
            }
            set
            {
                this._tipoproyecto = value;
            }
        }

        public int rutcliente
        {
            get
            {
                return this._rutcliente;
            }
            set
            {
                this._rutcliente = value;
            }
        }

        public string dvcliente
        {
            get
            {
                return this._dvcliente;
            }
            set
            {
                this._dvcliente = value;
            }
        }

        /// <summary>
        /// LeerProyecto loads it, but guardar does not send it, so changing it on the instance does
        /// not reach the database through that method.
        /// </summary>
        public string nomcte
        {
            get
            {
                return this._nomcte;
            }
            set
            {
                this._nomcte = value;
            }
        }

        public int sucursal
        {
            get
            {
                return this._sucursal;
            }
            set
            {
                this._sucursal = value;
            }
        }

        public int contacto
        {
            get
            {
                return this._contacto;
            }
            set
            {
                this._contacto = value;
            }
        }

        public string correo
        {
            get
            {
                return this._correo;
            }
            set
            {
                this._correo = value;
            }
        }

        public string fechaini
        {
            get
            {
                return this._fechaini;
            }
            set
            {
                this._fechaini = value;
            }
        }

        public int duracion
        {
            get
            {
                return this._duracion;
            }
            set
            {
                this._duracion = value;
            }
        }

        public string fechafin
        {
            get
            {
                return this._fechafin;
            }
            set
            {
                this._fechafin = value;
            }
        }

        /// <summary>
        /// Must be assigned before guardar. No read method fills it, so a value left from an
        /// earlier save carries over.
        /// </summary>
        public int proyectonuevo
        {
            get
            {
                return this._proyectonuevo;
            }
            set
            {
                this._proyectonuevo = value;
            }
        }

        public int uninegocio
        {
            get
            {
                return this._uninegocio;
            }
            set
            {
                this._uninegocio = value;
            }
        }

        public int numoc
        {
            get
            {
                return this._numoc;
            }
            set
            {
                this._numoc = value;
            }
        }

        public int pedido
        {
            get
            {
                return this._pedido;
            }
            set
            {
                this._pedido = value;
            }
        }

        /// <summary>
        /// Filled from the estado column of the project row and sent as the last argument, 21, of
        /// guardar.
        /// </summary>
        public int estadoproyecto
        {
            get
            {
                return this._estadoproyecto;
            }
            set
            {
                this._estadoproyecto = value;
            }
        }

        public string fichaTrabajador
        {
            get
            {
                return _fichaTrabajador;
            }

            set
            {
                _fichaTrabajador = value;
            }
        }
        /// <summary>
        /// Key for LeerTrabajador and the third argument of guardarTrabajadores. Loading a service
        /// line does not change it.
        /// </summary>
        public int ruttrabajador
        {
            get
            {
                return this._ruttrabajador;
            }
            set
            {
                this._ruttrabajador = value;
            }
        }

        public string dvtrabajador
        {
            get
            {
                return this._dvtrabajador;
            }
            set
            {
                this._dvtrabajador = value;
            }
        }

        public string correotrabajador
        {
            get
            {
                return this._correotrabajador;
            }
            set
            {
                this._correotrabajador = value;
            }
        }

        public decimal cantidadhoraspresup
        {
            get
            {
                return this._cantidadhoraspresup;
            }
            set
            {
                this._cantidadhoraspresup = value;
            }
        }

        public int montohoras
        {
            get
            {
                return this._montohoras;
            }
            set
            {
                this._montohoras = value;
            }
        }

        /// <summary>
        /// Must be kept consistent by the caller. Neither LeerTrabajador nor guardarTrabajadores
        /// derives it from the hours and the amount.
        /// </summary>
        public int totalhoraspresup
        {
            get
            {
                return this._totalhoraspresup;
            }
            set
            {
                this._totalhoraspresup = value;
            }
        }

        public int trabajadornuevo
        {
            get
            {
                return this._trabajadornuevo;
            }
            set
            {
                this._trabajadornuevo = value;
            }
        }

        public string codtipoproyecto
        {
            get
            {
                return this._codtipoproyecto;
            }
            set
            {
                this._codtipoproyecto = value;
            }
        }

        public string descripciontipoproyecto
        {
            get
            {
                return this._descripciontipoproyecto;
            }
            set
            {
                this._descripciontipoproyecto = value;
            }
        }

        /// <summary>
        /// Set only by callers. guardarTipoProyecto sends it last and unquoted.
        /// </summary>
        public int tipoproyectonuevo
        {
            get
            {
                return this._tipoproyectonuevo;
            }
            set
            {
                this._tipoproyectonuevo = value;
            }
        }

        public int cuentaproyecto
        {
            get
            {
                return this._cuentaproyecto;
            }
            set
            {
                this._cuentaproyecto = value;
            }
        }

        public int np
        {
            get
            {
                return this._np;
            }
            set
            {
                this._np = value;
            }
        }

        public string idlinea
        {
            get
            {
                return this._idlinea;
            }
            set
            {
                this._idlinea = value;
            }
        }

        public string codbus
        {
            get
            {
                return this._codbus;
            }
            set
            {
                this._codbus = value;
            }
        }

        public string nomart
        {
            get
            {
                return this._nomart;
            }
            set
            {
                this._nomart = value;
            }
        }

        public int ruttrabajadorservicio
        {
            get
            {
                return this._ruttrabajadorservicio;
            }
            set
            {
                this._ruttrabajadorservicio = value;
            }
        }

        public string feciniservicio
        {
            get
            {
                return this._feciniservicio;
            }
            set
            {
                this._feciniservicio = value;
            }
        }

        public string fecfinservicio
        {
            get
            {
                return this._fecfinservicio;
            }
            set
            {
                this._fecfinservicio = value;
            }
        }

        public int duracionservicio
        {
            get
            {
                return this._duracionservicio;
            }
            set
            {
                this._duracionservicio = value;
            }
        }

        public int servicionuevo
        {
            get
            {
                return this._servicionuevo;
            }
            set
            {
                this._servicionuevo = value;
            }
        }

        public string codtipocosto
        {
            get
            {
                return this._codtipocosto;
            }
            set
            {
                this._codtipocosto = value;
            }
        }

        public string tipocosto
        {
            get
            {
                return this._tipocosto;
            }
            set
            {
                this._tipocosto = value;
            }
        }

        public string descripciontipocosto
        {
            get
            {
                return this._descripciontipocosto;
            }
            set
            {
                this._descripciontipocosto = value;
            }
        }

        /// <summary>
        /// Read from the activo column. grillaTipoCostos labels the value 1 ACTIVO and any other
        /// value INACTIVO.
        /// </summary>
        public int estadocosto
        {
            get
            {
                return this._estadocosto;
            }
            set
            {
                this._estadocosto = value;
            }
        }

        public int tipocostonuevo
        {
            get
            {
                return this._tipocostonuevo;
            }
            set
            {
                this._tipocostonuevo = value;
            }
        }

        public int cuentagastos
        {
            get
            {
                return this._cuentagastos;
            }
            set
            {
                this._cuentagastos = value;
            }
        }

        public string codcosto
        {
            get
            {
                return this._codcosto;
            }
            set
            {
                this._codcosto = value;
            }
        }

        /// <summary>
        /// Cost-row type, filled by LeerCosto. It is not the same field as tipocosto, which
        /// LeerTipoCosto fills from the catalogue.
        /// </summary>
        public string tipcosto
        {
            get
            {
                return this._tipcosto;
            }
            set
            {
                this._tipcosto = value;
            }
        }

        public string descripcioncosto
        {
            get
            {
                return this._descripcioncosto;
            }
            set
            {
                this._descripcioncosto = value;
            }
        }

        public int presupuestocosto
        {
            get
            {
                return this._presupuestocosto;
            }
            set
            {
                this._presupuestocosto = value;
            }
        }

        public int costofijo
        {
            get
            {
                return this._costofijo;
            }
            set
            {
                this._costofijo = value;
            }
        }

        /// <summary>
        /// Flag sent last to sp_serProyectoCostos_Ins. LeerCosto does not load it.
        /// </summary>
        public int costonuevo
        {
            get
            {
                return this._costonuevo;
            }
            set
            {
                this._costonuevo = value;
            }
        }
        public string fichaInteresado
        {
            get
            {
                return _fichaInteresado;
            }

            set
            {
                _fichaInteresado = value;
            }
        }

        public int rutInteresado
        {
            get
            {
                return _rutInteresado;
            }

            set
            {
                _rutInteresado = value;
            }
        }

        public string dvInteresado
        {
            get
            {
                return _dvInteresado;
            }

            set
            {
                _dvInteresado = value;
            }
        }

        public string correoInteresado
        {
            get
            {
                return _correoInteresado;
            }

            set
            {
                _correoInteresado = value;
            }
        }

        public string telefonoInteresado
        {
            get
            {
                return _telefonoInteresado;
            }

            set
            {
                _telefonoInteresado = value;
            }
        }

        /// <summary>
        /// Held as an integer but sent quoted by guardarInteresados.
        /// </summary>
        public int servicioInteresado
        {
            get
            {
                return _servicioInteresado;
            }

            set
            {
                _servicioInteresado = value;
            }
        }

        public int nuevoInteresado
        {
            get
            {
                return _nuevoInteresado;
            }

            set
            {
                _nuevoInteresado = value;
            }
        }
        public string codbusProducto
        {
            get
            {
                return _codbusProducto;
            }

            set
            {
                _codbusProducto = value;
            }
        }

        public string nomartProducto
        {
            get
            {
                return _nomartProducto;
            }

            set
            {
                _nomartProducto = value;
            }
        }

        /// <summary>
        /// Decimal quantity. guardarProductos writes it through F4_FormattedValue instead of
        /// Conversions.ToString.
        /// </summary>
        public decimal cantidadProducto
        {
            get
            {
                return _cantidadProducto;
            }

            set
            {
                _cantidadProducto = value;
            }
        }

        public decimal costoProducto
        {
            get
            {
                return _costoProducto;
            }

            set
            {
                _costoProducto = value;
            }
        }

        public int nuevoProducto
        {
            get
            {
                return _nuevoProducto;
            }

            set
            {
                _nuevoProducto = value;
            }
        }

        /// <summary>
        /// Quoted text key. A null value is sent and searched as '' because Escapar returns null
        /// and the concatenation renders it empty.
        /// </summary>
        public string idcargo
        {
            get
            {
                return _idcargo;
            }

            set
            {
                _idcargo = value;
            }
        }

        public decimal cantidadhorascargo
        {
            get
            {
                return _cantidadhorascargo;
            }

            set
            {
                _cantidadhorascargo = value;
            }
        }

        public int montohorascargo
        {
            get
            {
                return _montohorascargo;
            }

            set
            {
                _montohorascargo = value;
            }
        }

        public int totalhoraspresupcargo
        {
            get
            {
                return _totalhoraspresupcargo;
            }

            set
            {
                _totalhoraspresupcargo = value;
            }
        }

        public int cargonuevo
        {
            get
            {
                return _cargonuevo;
            }

            set
            {
                _cargonuevo = value;
            }
        }
        /// <summary>
        /// A caller can assign it before a save. LeerProyecto replaces it from the row whenever
        /// that column is non-NULL.
        /// </summary>
        public string fecing
        {
            get
            {
                return _fecing;
            }

            set
            {
                _fecing = value;
            }
        }

        public string logmod
        {
            get
            {
                return _logmod;
            }

            set
            {
                _logmod = value;
            }
        }

        /// <summary>
        /// No Leer* method loads this, so it holds only what a caller assigned.
        /// </summary>
        public string fecmod
        {
            get
            {
                return _fecmod;
            }

            set
            {
                _fecmod = value;
            }
        }


        /// <summary>
        /// Loads one project keyed by _numeroproyecto and _tipo through sp_serProyecto_sel. Only
        /// columns that are non-NULL in the row overwrite fields, so NULL columns keep whatever
        /// value the instance already had from a previous load or assignment.
        /// </summary>
        public bool LeerProyecto()
        {
            bool resultado = default(bool);
            // The SQL text is built before the zero check. Project number 0 is treated as "no
            // project" and returns false without touching the database or _isondatabase.
            string sql = "sp_serProyecto_sel " + Conversions.ToString(this._numeroproyecto);
            // Example: _numeroproyecto 120 and _tipo 1 produce the text sp_serProyecto_sel 120,1.
            sql = sql + "," + Conversions.ToString(this._tipo);
            if (this._numeroproyecto == 0)
            {
                return false;
            }
            // Only the first row of the reader is consumed. Any further rows the procedure returns
            // are left unread and discarded when the reader closes.
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                // Columns are looked up by name. A name the procedure does not return makes the
                // indexer throw IndexOutOfRangeException, and the method leaves before closing the
                // reader.
                if (!Information.IsDBNull(dr["nombre"]))
                {
                    this._nombreproyecto = Conversions.ToString(dr["nombre"]);
                }
                if (!Information.IsDBNull(dr["tipoproyecto"]))
                {
                    // Conversions.ToInteger rounds a fractional value half to even, so a decimal
                    // 2.5 would load as 2 and 3.5 as 4.
                    this._tipoproyecto = Conversions.ToInteger(dr["tipoproyecto"]);
                }
                if (!Information.IsDBNull(dr["rutcliente"]))
                {
                    this._rutcliente = Conversions.ToInteger(dr["rutcliente"]);
                }
                if (!Information.IsDBNull(dr["dvcliente"]))
                {
                    this._dvcliente = Conversions.ToString(dr["dvcliente"]);
                }
                if (!Information.IsDBNull(dr["nomcte"]))
                {
                    this._nomcte = Conversions.ToString(dr["nomcte"]);
                }
                if (!Information.IsDBNull(dr["sucursal"]))
                {
                    this._sucursal = Conversions.ToInteger(dr["sucursal"]);
                }
                if (!Information.IsDBNull(dr["contacto"]))
                {
                    this._contacto = Conversions.ToInteger(dr["contacto"]);
                }
                if (!Information.IsDBNull(dr["correo"]))
                {
                    this._correo = Conversions.ToString(dr["correo"]);
                }
                // A date column becomes its string form here, and guardar later sends that same
                // text back inside quotes as arguments 10 and 12.
                if (!Information.IsDBNull(dr["fechaini"]))
                {
                    this._fechaini = Conversions.ToString(dr["fechaini"]);
                }
                if (!Information.IsDBNull(dr["duracion"]))
                {
                    this._duracion = Conversions.ToInteger(dr["duracion"]);
                }
                if (!Information.IsDBNull(dr["fechafin"]))
                {
                    this._fechafin = Conversions.ToString(dr["fechafin"]);
                }
                if (!Information.IsDBNull(dr["uninegocio"]))
                {
                    this._uninegocio = Conversions.ToInteger(dr["uninegocio"]);
                }
                if (!Information.IsDBNull(dr["estado"]))
                {
                    this._estadoproyecto = Conversions.ToInteger(dr["estado"]);
                }
                // The "np" column fills _pedido, not _np. _np is only set from serServicios in
                // LeerServicio.
                if (!Information.IsDBNull(dr["np"]))
                {
                    this._pedido = Conversions.ToInteger(dr["np"]);
                }
                // _numoc is loaded here and returned unchanged as argument 19 of guardar.
                if (!Information.IsDBNull(dr["numoc"]))
                {
                    this._numoc = Conversions.ToInteger(dr["numoc"]);
                }
                if (!Information.IsDBNull(dr["fecing"]))
                {
                    this._fecing = Conversions.ToString(dr["fecing"]);
                }
                // _isondatabase records whether the last read found a row. Every save also sets it
                // to true, so it reflects the most recent call of any kind, not just this table.
                this._isondatabase = true;
                resultado = true;
                // The reader is closed before CerrarBD in both branches. If a conversion above
                // throws, neither runs.
                dr.Close();
                this._bd.CerrarBD();
            }
            else
            {
                this._isondatabase = false;
                // No row was found. The fields keep their earlier values, so callers must check
                // the return value rather than inspect the properties.
                resultado = false;
                dr.Close();
                this._bd.CerrarBD();
            }                
            return resultado;
        }


        /// <summary>
        /// Positional call to sp_serProyecto_Ins. The numbered comments give the argument order the
        /// procedure expects, so inserting or removing a line shifts every later argument. Any
        /// exception from building or running the text is swallowed and reported only as false.
        /// </summary>
        public bool guardar()
        {
            bool resultado;
            try
            {
                // The statement is the procedure name followed by 21 comma-separated literals.
                // Each string is trimmed, quote-escaped and then wrapped in single quotes.
                string sql = "sp_serProyecto_Ins ";
                sql += Strings.Trim(Conversions.ToString(_tipo)); //1
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_numeroproyecto)); // 2
                // A null _nombreproyecto becomes '' because Strings.Trim returns an empty string
                // for null, so the procedure receives an empty string rather than NULL.
                sql = sql + ", '" + Escapar(Strings.Trim(_nombreproyecto)) + "'"; // 3
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_tipoproyecto)); // 4
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_rutcliente)); // 5
                sql = sql + ", '" + Escapar(Strings.Trim(_dvcliente)) + "'"; // 6
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_sucursal)); // 7
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_contacto)); // 8
                sql = sql + ", '" + Escapar(Strings.Trim(_correo)) + "'"; // 9
                sql = sql + ", '" + Escapar(Strings.Trim(_fechaini)) + "'"; // 10
                // _duracion is sent on its own. Nothing here checks it against fechaini and
                // fechafin.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_duracion)); // 11
                sql = sql + ", '" + Escapar(Strings.Trim(_fechafin)) + "'"; // 12
                // Arguments 13 and 15 both take the session login from MdlVariables.login_id, so
                // the creating and modifying user are always the same on every save, whatever
                // logmod holds.
                sql = sql + ", '" + Escapar(Strings.Trim(MdlVariables.login_id)) + "'"; // 13
                sql = sql + ", '" + Escapar(Strings.Trim(_fecing)) + "'"; // 14
                sql = sql + ", '" + Escapar(Strings.Trim(MdlVariables.login_id)) + "'"; // 15
                sql = sql + ", '" + Escapar(Strings.Trim(_fecmod)) + "'"; // 16
                // The *nuevo flags (here _proyectonuevo) are passed as plain integers. How a value
                // is read, for example insert versus update, is decided inside the stored
                // procedure.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_proyectonuevo)); // 17
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_uninegocio)); // 18
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_numoc)); // 19
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_pedido)); // 20
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_estadoproyecto)); // 21
                // Only an exception makes the result false. The bool that EjecutarSQL returns,
                // which ActualizaDetallePedido does test, is not consulted here.
                _bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                // SetProjectError/ClearProjectError mirror VB's Err object. The exception itself
                // is discarded, so only the false return remains.
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// This returns a boxed bool typed as object, and its real output is the side effect on
        /// _numeroproyecto. On an empty set the earlier value stays, so callers cannot tell "no
        /// projects" apart from the old number.
        /// </summary>
        public object ultimoNumProyecto()
        {
            object resultado;
            // Only rows with tipo = 1 are considered, whatever _tipo holds. When the table has no
            // such rows, MAX returns one NULL row, so the method still returns true and
            // _numeroproyecto is left unchanged.
            string sql = "SELECT MAX(numero) as numero";
            sql += " FROM serProyecto ";
            sql += " WHERE tipo = 1 ";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["numero"]))
                {
                    // Example: if the largest tipo-1 number is 57, _numeroproyecto becomes 57
                    // whatever project was loaded before, so every later detail Leer* or guardar*
                    // targets project 57.
                    this._numeroproyecto = Conversions.ToInteger(dr["numero"]);
                }
                resultado = true;
            }
            else
            {
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// filtro must contain all six keys exactly as spelled, including the capital-F "FecFin". A
        /// missing key throws KeyNotFoundException from the indexer, and a null value becomes the
        /// literal '' because concatenating null yields an empty string.
        /// </summary>
        public DataSet grilla_Proyectos(Dictionary<string, string> filtro)
        {
            string sSql = "  sp_serGrilla_Proyectos ";
            // Every filter is sent quoted as a string, including values that look numeric such as
            // rutcliente. How the procedure treats '' is decided inside sp_serGrilla_Proyectos.
            sSql = sSql + " '" + Escapar(filtro["rutcliente"]) + "'"; 
            sSql = sSql + ", '" + Escapar(filtro["fecIni"]) + "'";
            sSql = sSql + ", '" + Escapar(filtro["FecFin"]) + "'";
            sSql = sSql + ", '" + Escapar(filtro["uninegocio"]) + "'";
            sSql = sSql + ", '" + Escapar(filtro["tipofecha"]) + "'";
            sSql = sSql + ", '" + Escapar(filtro["estado"]) + "'";
            // The text goes to SetSentencia and runs in ObtenerDataset. No CerrarBD call follows
            // here, unlike in the reader-based methods.
            _bd.SetSentencia(sSql);
            return _bd.ObtenerDataset();
        }

        /// <summary>
        /// Loads a worker by project, type and _ruttrabajador. Number 0 short-circuits to false.
        /// The correo column goes to _correotrabajador, not the project's _correo.
        /// </summary>
        public bool LeerTrabajador()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serTrabajadores";
            // As in LeerProyecto, the text is complete before the zero guard. A _ruttrabajador of
            // 0 is not guarded and queries rut = 0.
            sql = sql + " WHERE numero = " + Conversions.ToString(_numeroproyecto);
            sql = sql + " AND tipo = " + Conversions.ToString(_tipo);
            sql = sql + " AND rut = " + Conversions.ToString(_ruttrabajador);
            if (_numeroproyecto == 0)
            {
                return false;
            }
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["dv"]))
                {
                    this._dvtrabajador = Conversions.ToString(dr["dv"]);
                }
                if (!Information.IsDBNull(dr["correo"]))
                {
                    this._correotrabajador = Conversions.ToString(dr["correo"]);
                }
                if (!Information.IsDBNull(dr["cantidadhoraspresup"]))
                {
                    // Read as a decimal, which keeps fractions that the integer columns montohoras
                    // and totalhoraspresup would lose to rounding.
                    this._cantidadhoraspresup = Conversions.ToDecimal(dr["cantidadhoraspresup"]);
                }
                if (!Information.IsDBNull(dr["montohoras"]))
                {
                    this._montohoras = Conversions.ToInteger(dr["montohoras"]);
                }
                if (!Information.IsDBNull(dr["totalhoraspresup"]))
                {
                    this._totalhoraspresup = Conversions.ToInteger(dr["totalhoraspresup"]);
                }
                if (!Information.IsDBNull(dr["ficha"]))
                {
                    this._fichaTrabajador = Conversions.ToString(dr["ficha"]);
                }
                this._isondatabase = true;
                resultado = true;
                dr.Close();
                this._bd.CerrarBD();
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
                dr.Close();
                this._bd.CerrarBD();
            }
            return resultado;
        }

        /// <summary>
        /// Sends ten arguments to sp_serProyectoTrabajadores_Ins: tipo, project number, rut, dv,
        /// correo, hours quoted, amount, total, nuevo flag and ficha. For example, 12.25 hours is
        /// sent as '12.25'. Any exception is swallowed and reported as false.
        /// </summary>
        public bool guardarTrabajadores()
        {
            bool resultado;
            try
            {
                string sql = "sp_serProyectoTrabajadores_Ins ";
                sql += Strings.Trim(Conversions.ToString(this._tipo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._numeroproyecto));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._ruttrabajador));
                sql = sql + ", '" + Escapar(Strings.Trim(this._dvtrabajador)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._correotrabajador)) + "'";
                // The decimal is formatted with a "." decimal point whatever the machine's culture.
                sql = sql + ",'" + _cantidadhoraspresup.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._montohoras));
                // Unlike the other integer arguments this one is not trimmed. Int32 formatting has
                // no spaces, so the outcome is the same.
                sql = sql + ", " + Conversions.ToString(this._totalhoraspresup);
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._trabajadornuevo));
                // A null ficha goes out as '' because Strings.Trim turns null into an empty string
                // before Escapar runs.
                sql = sql + ", '" + Escapar(Strings.Trim(this._fichaTrabajador)) + "'";
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// An empty code returns false before querying. A null code is compared as equal to "" by
        /// CompareString, so null also returns false without a query.
        /// </summary>
        public bool LeerTipoProyecto()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serTipoProyecto";
            sql = sql + " WHERE codtipoproyecto = '" + Escapar(_codtipoproyecto) + "'";
            // CompareString with binary comparison treats only null and "" as empty. A code of one
            // space passes the guard and is searched as ' '.
            if (Operators.CompareString(_codtipoproyecto, "", false) == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["descripcion"]))
                {
                    this._descripciontipoproyecto = Conversions.ToString(dr["descripcion"]);
                }
                if (!Information.IsDBNull(dr["cuentaCostoProyecto"]))
                {
                    // The account is read as an integer, and guardarTipoProyecto later sends it
                    // back quoted.
                    this._cuentaproyecto = Conversions.ToInteger(dr["cuentaCostoProyecto"]);
                }
                this._isondatabase = true;
                resultado = true;
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
            }
            // Here the reader and the connection are closed after the if/else instead of inside
            // each branch. Both layouts close them before returning, unless a conversion throws
            // first.
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// Sends seven arguments: code, description, fecing, logmod, fecmod, account and nuevo
        /// flag. No project key is sent, so _tipo and _numeroproyecto have no effect on this call.
        /// </summary>
        public bool guardarTipoProyecto()
        {
            bool resultado;
            try
            {
                string sql = "sp_serTipoProyecto_Ins ";
                sql += "'" + Escapar(Strings.Trim(this._codtipoproyecto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._descripciontipoproyecto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._fecing)) + "'";
                // Here the modifying user comes from the logmod property, not from
                // MdlVariables.login_id as in guardar and guardarCargos.
                sql = sql + ", '" + Escapar(Strings.Trim(this._logmod)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._fecmod)) + "'";
                // The account number is sent quoted as a string, while the matching cost-type
                // account at guardarTipoCosto is sent unquoted. SQL Server converts either form
                // for an int parameter.
                sql = sql + ", '" + Strings.Trim(Conversions.ToString(this._cuentaproyecto)) + "'";
                sql = sql + ", " + Conversions.ToString(this._tipoproyectonuevo);
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// Loads the largest serTipoProyecto code into _codtipoproyecto and returns a boxed bool.
        /// On an empty table MAX yields one NULL row, so the field keeps its old value and the
        /// result is still true.
        /// </summary>
        public object ultimoTipoProyecto()
        {
            object resultado;
            // MAX is taken on the numeric codtipoproyecto, which is read back as a string.
            string sql = "SELECT MAX(codtipoproyecto) as codtipoproyecto";
            sql += " FROM serTipoProyecto ";
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["codtipoproyecto"]))
                {
                    this._codtipoproyecto = Conversions.ToString(dr["codtipoproyecto"]);
                }
                resultado = true;
            }
            else
            {
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// Returns every serTipoProyecto row with three columns and no filter or ORDER BY, so the
        /// row order is whatever SQL Server returns.
        /// </summary>
        public DataSet grillaTipoProyectos()
        {
            string sSql = "SELECT codtipoproyecto,descripcion,cuentaCostoProyecto FROM serTipoProyecto";
            _bd.SetSentencia(sSql);
            return _bd.ObtenerDataset();
        }

        /// <summary>
        /// Loads a service line keyed by project, type and idlinea. The end date is read from a
        /// column named "finfin", and that name must match the table for the field to be filled.
        /// </summary>
        public bool LeerServicio()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serServicios";
            sql = sql + " WHERE numero = " + Conversions.ToString(this._numeroproyecto);
            sql = sql + " AND tipo = " + Conversions.ToString(this._tipo);
            // A null _idlinea produces idlinea = '' here, because Escapar returns null and the
            // concatenation renders it empty.
            sql = sql + " AND idlinea = '" + Escapar(_idlinea) + "'";
            if (_numeroproyecto == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                
                // As in LeerProyecto, each column overwrites its field only when non-NULL, so
                // stale values from a previous line can survive a NULL.
                if (!Information.IsDBNull(dr["np"]))
                {
                    this._np = Conversions.ToInteger(dr["np"]);
                }
                if (!Information.IsDBNull(dr["codbus"]))
                {
                    this._codbus = Conversions.ToString(dr["codbus"]);
                }
                if (!Information.IsDBNull(dr["nomart"]))
                {
                    this._nomart = Conversions.ToString(dr["nomart"]);
                }
                if (!Information.IsDBNull(dr["ruttrabajador"]))
                {
                    // Goes to _ruttrabajadorservicio, so loading a service leaves the
                    // _ruttrabajador key used by LeerTrabajador unchanged.
                    this._ruttrabajadorservicio = Conversions.ToInteger(dr["ruttrabajador"]);
                }
                if (!Information.IsDBNull(dr["fecini"]))
                {
                    this._feciniservicio = Conversions.ToString(dr["fecini"]);
                }
                if (!Information.IsDBNull(dr["finfin"]))
                {
                    this._fecfinservicio = Conversions.ToString(dr["finfin"]);
                }
                if (!Information.IsDBNull(dr["duracion"]))
                {
                    // This duracion column fills _duracionservicio, not the project's _duracion,
                    // even though LeerProyecto reads a column with the same name.
                    this._duracionservicio = Conversions.ToInteger(dr["duracion"]);
                }
                this._isondatabase = true;
                resultado = true;
                dr.Close();
                this._bd.CerrarBD();
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
                dr.Close();
                this._bd.CerrarBD();
            }
            return resultado;
        }

        /// <summary>
        /// Sends eleven arguments: tipo, project number, idlinea, np, codbus, nomart, worker rut,
        /// start date, end date, duration and nuevo flag. Exceptions become false.
        /// </summary>
        public bool guardarServicios()
        {
            bool resultado;
            try
            {
                string sql = "sp_serProyectoServicios_Ins ";
                sql += Strings.Trim(Conversions.ToString(_tipo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_numeroproyecto));
                sql = sql + ", '" + Escapar(Strings.Trim(_idlinea)) + "'";
                // Sent unquoted. Only LeerServicio or the caller fills it, never the project row.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_np));
                sql = sql + ", '" + Escapar(Strings.Trim(_codbus)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(_nomart)) + "'";
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_ruttrabajadorservicio));
                sql = sql + ", '" + Escapar(Strings.Trim(_feciniservicio)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(_fecfinservicio)) + "'";
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_duracionservicio));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_servicionuevo));
                _bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// Same empty and null rule as LeerTipoProyecto. The "activo" column fills _estadocosto,
        /// which grillaTipoCostos reads as 1 = ACTIVO and anything else INACTIVO.
        /// </summary>
        public bool LeerTipoCosto()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serTipoCosto";
            // The catalogue key column is codigo, compared as quoted text.
            sql = sql + " WHERE codigo = '" + Escapar(this._codtipocosto) + "'";
            if (Operators.CompareString(this._codtipocosto, "", false) == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["tipocosto"]))
                {
                    this._tipocosto = Conversions.ToString(dr["tipocosto"]);
                }
                if (!Information.IsDBNull(dr["descripcion"]))
                {
                    this._descripciontipocosto = Conversions.ToString(dr["descripcion"]);
                }
                if (!Information.IsDBNull(dr["activo"]))
                {
                    this._estadocosto = Conversions.ToInteger(dr["activo"]);
                }
                if (!Information.IsDBNull(dr["cuentaGastos"]))
                {
                    // cuentaGastos is loaded as an integer and sent unquoted as the last argument
                    // of guardarTipoCosto.
                    this._cuentagastos = Conversions.ToInteger(dr["cuentaGastos"]);
                }
                this._isondatabase = true;
                resultado = true;
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        public DataSet grillaTipoCostos()
        {
            string sSql = "SELECT codigo, ";
            // tipocosto 0 is shown as FIJO and every other value, including NULL, as VARIABLE. The
            // raw tipocosto and activo columns are also returned next to the labels.
            sSql += " CASE WHEN tipocosto = 0 THEN 'FIJO' ELSE 'VARIABLE' END AS tipocostos,tipocosto ,descripcion,";
            // Example: activo 1 gives ACTIVO, while 0, 2 or NULL give INACTIVO, because CASE falls
            // through to ELSE whenever the comparison is not true.
            sSql += " CASE WHEN activo = 1 THEN 'ACTIVO' ELSE 'INACTIVO' END AS estados,activo,cuentaGastos";
            sSql += " FROM serTipoCosto";
            this._bd.SetSentencia(sSql);
            return this._bd.ObtenerDataset();
        }

        /// <summary>
        /// Same pattern as ultimoTipoProyecto, but for serTipoCosto.codigo, and the result is
        /// written into _codtipocosto. An empty table leaves the field unchanged and still returns
        /// true.
        /// </summary>
        public object ultimoTipoCosto()
        {
            object resultado;
            string sql = "SELECT MAX(codigo) as codigo";
            sql += " FROM serTipoCosto ";
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["codigo"]))
                {
                    this._codtipocosto = Conversions.ToString(dr["codigo"]);
                }
                resultado = true;
            }
            else
            {
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// Sends six arguments: code, tipocosto, description, estado, nuevo flag and cuentagastos.
        /// Here the flag comes before the account, while guardarTipoProyecto puts its account
        /// before its flag.
        /// </summary>
        public bool guardarTipoCosto()
        {
            bool resultado;
            try
            {
                string sql = "sp_serTipoCosto_Ins ";
                sql += "'" + Escapar(Strings.Trim(_codtipocosto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._tipocosto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._descripciontipocosto)) + "'";
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._estadocosto));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._tipocostonuevo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._cuentagastos));
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// The fixed-cost value is read from a column spelled "costofijjo". Renaming that string to
        /// match the field name would stop the value from loading.
        /// </summary>
        public bool LeerCosto()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serCostos";
            sql = sql + " WHERE numero = " + Conversions.ToString(this._numeroproyecto);
            sql = sql + " AND tipo = " + Conversions.ToString(this._tipo);
            // The values read here go into the cost-row fields (_tipcosto, _descripcioncosto and
            // so on), not the catalogue fields that LeerTipoCosto fills.
            sql = sql + " AND codigocosto = '" + Escapar(this._codcosto) + "'";
            if (this._numeroproyecto == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["tipocosto"]))
                {
                    this._tipcosto = Conversions.ToString(dr["tipocosto"]);
                }
                if (!Information.IsDBNull(dr["descripcion"]))
                {
                    this._descripcioncosto = Conversions.ToString(dr["descripcion"]);
                }
                if (!Information.IsDBNull(dr["presupuesto"]))
                {
                    // Read as an integer, so ToInteger rounds any fractional budget half to even.
                    this._presupuestocosto = Conversions.ToInteger(dr["presupuesto"]);
                }
                if (!Information.IsDBNull(dr["costofijjo"]))
                {
                    this._costofijo = Conversions.ToInteger(dr["costofijjo"]);
                }
                this._isondatabase = true;
                resultado = true;
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// Sends eight arguments: tipo, project number, cost code, tipcosto, description, budget,
        /// fixed cost and nuevo flag. Exceptions become false.
        /// </summary>
        public bool guardarCostos()
        {
            bool resultado;
            try
            {
                string sql = "sp_serProyectoCostos_Ins ";
                sql = sql + Strings.Trim(Conversions.ToString(this._tipo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._numeroproyecto));
                sql = sql + ", '" + Escapar(Strings.Trim(this._codcosto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._tipcosto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._descripcioncosto)) + "'";
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._presupuestocosto));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._costofijo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._costonuevo));
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// Loads one serInteresados row keyed by project, tipo and _rutInteresado. A zero project
        /// number returns false without a query, and only non-NULL columns replace fields.
        /// </summary>
        public bool LeerInteresado()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serInteresados";
            sql = sql + " WHERE numero = " + Conversions.ToString(this._numeroproyecto);
            sql = sql + " AND tipo = " + Conversions.ToString(this._tipo);
            sql = sql + " AND rut = " + Conversions.ToString(this._rutInteresado);
            if (this._numeroproyecto == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["dv"]))
                {
                    this._dvInteresado = Conversions.ToString(dr["dv"]);
                }
                if (!Information.IsDBNull(dr["telefono"]))
                {
                    this._telefonoInteresado = Conversions.ToString(dr["telefono"]);
                }
                if (!Information.IsDBNull(dr["correo"]))
                {
                    // This correo column fills _correoInteresado, the third field fed from a
                    // column named correo, next to _correo and _correotrabajador.
                    this._correoInteresado = Conversions.ToString(dr["correo"]);
                }
                if (!Information.IsDBNull(dr["servicio"]))
                {
                    this._servicioInteresado = Conversions.ToInteger(dr["servicio"]);
                }
                if (!Information.IsDBNull(dr["ficha"]))
                {
                    this._fichaInteresado = Conversions.ToString(dr["ficha"]);
                }
                this._isondatabase = true;
                resultado = true;
                dr.Close();
                this._bd.CerrarBD();
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
                dr.Close();
                this._bd.CerrarBD();
            }
            return resultado;
        }

        /// <summary>
        /// Sends nine arguments: tipo, project, rut, dv, telefono, correo, servicio (quoted), nuevo
        /// flag and ficha. Any exception is swallowed as false.
        /// </summary>
        public bool guardarInteresados()
        {
            bool resultado;
            try
            {
                string sql = "sp_serProyectoInteresados_Ins ";
                sql += Strings.Trim(Conversions.ToString(this._tipo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._numeroproyecto));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._rutInteresado));
                sql = sql + ", '" + Escapar(Strings.Trim(this._dvInteresado)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._telefonoInteresado)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._correoInteresado)) + "'";
                // The service id is sent quoted even though it is an int, relying on SQL Server's
                // implicit conversion.
                sql = sql + ", '" + Strings.Trim(Conversions.ToString(this._servicioInteresado)) + "'";
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._nuevoInteresado));
                sql = sql + ", '" + Escapar(Strings.Trim(this._fichaInteresado)) + "'";
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// Loads one serProductos row keyed by project, tipo and _codbusProducto. Quantity and cost
        /// are kept as decimals, so their fractions survive the load.
        /// </summary>
        public bool LeerProductos()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serProductos";
            sql = sql + " WHERE numero = " + Conversions.ToString(this._numeroproyecto);
            sql = sql + " AND tipo = " + Conversions.ToString(this._tipo);
            // A null _codbusProducto is searched as '', since Escapar returns null and the
            // concatenation renders it empty.
            sql = sql + " AND codbus = '" + Escapar(this._codbusProducto) + "'";
            if (this._numeroproyecto == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["nomart"]))
                {
                    this._nomartProducto = Conversions.ToString(dr["nomart"]);
                }
                if (!Information.IsDBNull(dr["cantidad"]))
                {
                    this._cantidadProducto = Conversions.ToDecimal(dr["cantidad"]);
                }
                if (!Information.IsDBNull(dr["costo"]))
                {
                    this._costoProducto = Conversions.ToDecimal(dr["costo"]);
                }
                this._isondatabase = true;
                resultado = true;
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// Builds tipo, project number, codbus and nomart, then the two decimal values and the
        /// nuevo flag, and sends them to sp_serProyectoProductos_Ins. Exceptions become false.
        /// </summary>
        public bool guardarProductos()
        {
            bool resultado;
            try
            {
                string sql = "sp_serProyectoProductos_Ins ";
                sql += Strings.Trim(Conversions.ToString(this._tipo));
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._numeroproyecto));
                sql = sql + ", '" + Escapar(Strings.Trim(this._codbusProducto)) + "'";
                sql = sql + ", '" + Escapar(Strings.Trim(this._nomartProducto)) + "'";
                // A literal "0" is written before the formatted value, so the argument reads "0"
                // followed by whatever F4_FormattedValue returns. Unlike every other argument here
                // there is no comma separator, so the stored procedure's argument count and order
                // depend on what that formatted text contains.
                sql = sql + ",0" + this._cantidadProducto.F4_FormattedValue();
                sql = sql + ",0" + this._costoProducto.F4_FormattedValue();
                // The nuevo flag closes the argument list.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._nuevoProducto));
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// Cargo rows are keyed by a column named numproyecto, not numero as in the other detail
        /// tables.
        /// </summary>
        public bool LeerCargo()
        {
            bool resultado = default(bool);
            string sql = "SELECT * FROM serCargos";
            // Example: project 120, tipo 1 and idcargo "3" produce WHERE numproyecto = 120 AND
            // tipo = 1 AND idcargo = '3'.
            sql = sql + " WHERE numproyecto = " + Conversions.ToString(this._numeroproyecto);
            sql = sql + " AND tipo = " + Conversions.ToString(this._tipo);
            sql = sql + " AND idcargo = '" + Escapar(this._idcargo) + "'";
            if (this._numeroproyecto == 0)
            {
                return false;
            }
            SqlDataReader dr = this._bd.obtenerDatos(sql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["cantidadhoras"]))
                {
                    this._cantidadhorascargo = Conversions.ToDecimal(dr["cantidadhoras"]);
                }
                if (!Information.IsDBNull(dr["montohoras"]))
                {
                    this._montohorascargo = Conversions.ToInteger(dr["montohoras"]);
                }
                // The column name is totalhorapresupuesto, in the singular, and it must stay as
                // spelled for _totalhoraspresupcargo to load.
                if (!Information.IsDBNull(dr["totalhorapresupuesto"]))
                {
                    this._totalhoraspresupcargo = Conversions.ToInteger(dr["totalhorapresupuesto"]);
                }
                this._isondatabase = true;
                resultado = true;
            }
            else
            {
                this._isondatabase = false;
                resultado = false;
            }
            dr.Close();
            this._bd.CerrarBD();
            return resultado;
        }

        /// <summary>
        /// Positional call to sp_serProyectoCargos_Ins. The numbered comments mark the procedure's
        /// argument order, and the trailing argument is the session login.
        /// </summary>
        public bool guardarCargos()
        {
            bool resultado;
            try
            {
                string sql = "sp_serProyectoCargos_Ins ";
                sql += Strings.Trim(Conversions.ToString(this._tipo));//1
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._numeroproyecto)); //2
                sql = sql + ", '" + Escapar(Strings.Trim(this._idcargo)) + "'";//3
                // The hours value goes through F4_FormattedValue, not the manual dot/comma swap
                // used in guardarTrabajadores, so the two decimal-hour columns are formatted by
                // different rules.
                sql = sql + ", " + _cantidadhorascargo.F4_FormattedValue(); //4
                // Arguments 5 and 6 go out without Trim. Integer text has no spaces, so the result
                // is the same as with Trim.
                sql = sql + ", " + Conversions.ToString(this._montohorascargo); //5
                sql = sql + ", " + Conversions.ToString(this._totalhoraspresupcargo);//6
                // Argument 7 is the nuevo flag and argument 8 the session login, continuing the
                // numbering above.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(this._cargonuevo));
                sql = sql + ", '" + Escapar(Strings.Trim(MdlVariables.login_id)) + "'";
                this._bd.EjecutarSQL(sql);
                this._isondatabase = true;
                resultado = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                resultado = false;
                ProjectData.ClearProjectError();
            }
            return resultado;
        }

        /// <summary>
        /// Links the order detail line _idlinea to _numeroproyecto. There is no try/catch here, so
        /// exceptions from EjecutarSQL propagate, unlike the guardar* methods. If no row matches,
        /// the outcome depends on what EjecutarSQL returns.
        /// </summary>
        public bool ActualizaDetallePedido()
        {
            bool resultado = false;
            string sql = "UPDATE  cotNotaPedidoDetalle  ";
            // Example: _numeroproyecto 120 and _idlinea "A7" give UPDATE cotNotaPedidoDetalle SET
            // numproyecto = 120 WHERE idlinea= 'A7'.
            sql = sql + " SET numproyecto = " + Conversions.ToString(this._numeroproyecto);
            // Only idlinea selects the rows. _tipo is not in the filter, so every row sharing that
            // idlinea receives the number.
            sql = sql + " WHERE  idlinea= '" + Escapar(this._idlinea) + "'";
            // This method uses the bool that EjecutarSQL returns, and it leaves _isondatabase
            // unchanged.
            if (this._bd.EjecutarSQL(sql))
                resultado = true;
            else
            {
                resultado = false;
            }
            return resultado;
        }

    }
}
