/*
 * Keeps one service order (OT) in a single mutable object, together with one task, one product
 * line, one expense line and a project state. Data moves to and from SQL Server by building
 * statement text from these fields and handing it to _bd. Each method picks its own key field, so
 * callers set that field first: numOT for the order; numOTTareas, numOTProducto or numOTgasto for
 * the grids; idtarea, idtareaProd or idtareaGasto for task updates. Read methods copy reader
 * columns into the fields and skip NULLs. Saves, updates and reads share _isondatabase, which only
 * Eliminar checks.
 */
using PrixusUtiles;
using Stimulsoft.Report.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    public class ClsOT
	{
        
		/// <summary>
		/// Order number. It is the key for Leer, Eliminar, the serOT cost and state updates and
		/// sumaCostosTotalTareas, and ultimoNumOT overwrites it.
		/// </summary>
		private int _numOT;
		private string _trabajo;
		private string _proyecto;
		private string _nomproyecto;
		private string _recurso;
		private string _nomrecurso;
		private string _interesado;
		private string _nominteresado;
		private string _telefono;
		private string _correo;
		/// <summary>
		/// _fechaini and _fechafin go to sp_serOT_Ins as culture-formatted text, so a date that was
		/// never set is sent as the text of DateTime.MinValue.
		/// </summary>
		private DateTime _fechaini;
		private decimal _duracion;
		private DateTime _fechafin;
		/// <summary>
		/// Passed unchanged as an argument of sp_serOT_Ins; no method in this class reads it for
		/// anything else.
		/// </summary>
		private int _nuevoOT;
		private int _tipo;
        /// <summary>
        /// Order state. Leer fills it from the estado column, and both actualizaEstadoOT and
        /// sp_serOT_Ins write it back.
        /// </summary>
        private int _estadoOT;
        /// <summary>
        /// Holds the fecing column text that Leer reads. guardar never sends it and stamps today's
        /// date instead.
        /// </summary>
        private string _fechaOT;
        private decimal _costohhOT;
        private int _modelocosteoOT;
        private int _ficharecurso;
        private decimal _costoproductosOT;
        private decimal _costogastosOT;
        /// <summary>
        /// Order total. Leer reads it with no NULL check, and guardar, actualizaCostoOT and
        /// actualizaCostoOT_Tarea write it.
        /// </summary>
        private decimal _costoOT;
        /// <summary>
        /// Sent as the last argument of sp_serOT_Ins and read back by Leer from the item column.
        /// </summary>
        private int _item;

        //---------------TAREAS-----------------

        private int _numOTTareas;
        /// <summary>
        /// Task id. ultimoIdTarea fills it, guardarTarea sends it with a leading zero, and it is
        /// the key for eliminaTarea and actualizaCostoTarea.
        /// </summary>
        private int _idtarea;
        private int _numlinea;
        private string _fechatarea ;
        private string _descripciontarea;
        private string _responsable;
        /// <summary>
        /// Worker ficha kept as text. It is quoted inside LeerRecursoOT's filter, and guardarTarea
        /// sends it ahead of the responsible's name.
        /// </summary>
        private string _fichaResponsable;
        private int _estadoTarea;
        private int _nuevatarea;
        /// <summary>
        /// Filled only by LeerRecursoOT, from remTrabajadores.rut.
        /// </summary>
        private string _rutresponsable;
        /// <summary>
        /// Decimal storage behind the string property costohhTarea. guardarTarea formats this field
        /// directly, not the string.
        /// </summary>
        private decimal _costohhTarea;
        private DateTime _fecinitarea;
        private decimal _duraciontarea;
        private DateTime _fecfintarea;
        private int _modelocosteotarea;
        private decimal _costoproductostarea;
        private decimal _costogastostarea;
        private decimal _costotarea;
        /// <summary>
        /// Sent raw as the last argument of sp_serOTTareas_Ins and listed again by grillaTareas.
        /// </summary>
        private int _chkcierraot;

    //---------------PRODUCTOS-----------------

    private string _idlinea;
        private int _numOTProducto;
        /// <summary>
        /// Task that a product line belongs to. It is also the key for actualizaCostoProductoTarea.
        /// </summary>
        private int _idtareaProd; 
        /// <summary>
        /// Product line id. EliminaProductoTarea removes every serOTProductos row that carries this
        /// value.
        /// </summary>
        private int _idproducto;
        private string _codbus;
        private string _nomart;
        private decimal _cantidad;
        private decimal _costo;
        private int _nuevoProd;
        /// <summary>
        /// Line total. Only the temporary product insert sends it.
        /// </summary>
        private decimal _costoTotalProd;

        //-----CONCEPTO---
        private decimal _montoconcepto;
        private int _idconcepto;
        /// <summary>
        /// Worker ficha for LeerMontoConceptoRem. A value of 0 skips the lookup altogether.
        /// </summary>
        private int _ficha;

        //---------------GASTOS-----------------

        private int _numOTgasto;
        /// <summary>
        /// Task that an expense belongs to, and the key for actualizaCostoGastoTarea.
        /// </summary>
        private int _idtareaGasto;
        /// <summary>
        /// Expense id. Both expense inserts send it, and it is the only key EliminaGastoTarea uses.
        /// </summary>
        private int _idGasto;
        private int _codGasto;
        /// <summary>
        /// Expense name. Only guardarGastos_temp sends it; grillaGastos reads the name from
        /// serTipoCosto instead.
        /// </summary>
        private string _nomgasto;
        private int _tipoGasto;
        private string _nomtipoGasto;
        private decimal _montoGasto;
        /// <summary>
        /// Quantity is an int here, unlike the decimal product quantity, and it is sent without
        /// formatting.
        /// </summary>
        private int _cantidadGasto;
        private decimal _totalGasto;
        private int _nuevoGasto;

        //---------------PROYECTO-----------------

        private int _estadoProyecto;



        /// <summary>
        /// Every method hands its statement to this one object. Methods that read through a
        /// SqlDataReader close it and call CerrarBD themselves once the read is done.
        /// </summary>
        private BD _bd;
		/// <summary>
		/// Saves, cost updates and successful reads set this to true. Eliminar and a missing row in
		/// Leer or LeerRecursoOT set it to false. Only Eliminar reads it, so a failed worker lookup
		/// also blocks a later delete of the order.
		/// </summary>
		private bool _isondatabase;
        private string _fecing;
        /// <summary>
        /// logmod and fecmod are sent only by guardarProducto. The other inserts stamp login_id and
        /// the current time themselves.
        /// </summary>
        private string _logmod;
        private string _fecmod;
        /// <summary>
        /// Filled by sumaCostosTotalTareas, and kept unchanged when the order has no costed tasks.
        /// </summary>
        private decimal _sumaCostoTareas;

        public string idlinea
        {
            get
            {
                return _idlinea;
            }
            set { _idlinea = value; }
        }
        /// <summary>
        /// Returns the fecing column text read by Leer, not the separate fecing property.
        /// </summary>
        public string fechaOT
        {
            get
            {
                return _fechaOT;
            }
            set { _fechaOT = value; }
        }
        public int estadoOT
        {
            get
            {
                return _estadoOT;
            }
            set { _estadoOT = value; }
        }
        public int tipo
        {
            get
            {
                return _tipo;
            }
            set { _tipo = value; }
        }
        public int numOT
        {
            get
            {
                return _numOT;
            }
            set { _numOT = value; }
        }
        public string trabajo
        {
            get
            {
                return _trabajo;
            }
            set { _trabajo = value; }
        }
        public string proyecto
        {
            get
            {
                return _proyecto;
            }
            set { _proyecto = value; }
        }
        public string nomproyecto
        {
            get
            {
                return _nomproyecto;
            }
            set { _nomproyecto = value; }
        }
        public string recurso
        {
            get
            {
                return _recurso;
            }
            set { _recurso = value; }
        }
        public string nomrecurso
        {
            get
            {
                return _nomrecurso;
            }
            set { _nomrecurso = value; }
        }
        public string interesado
        {
            get
            {
                return _interesado;
            }
            set { _interesado = value; }
        }
        public string nominteresado
        {
            get
            {
                return _nominteresado;
            }
            set { _nominteresado = value; }
        }
        public string telefono
        {
            get
            {
                return _telefono;
            }
            set { _telefono = value; }
        }
        public string correo
        {
            get
            {
                return _correo;
            }
            set { _correo = value; }
        }
        public DateTime fechaini
        {
            get
            {
                return _fechaini;
            }
            set { _fechaini = value; }
        }
        public decimal duracion
        {
            get
            {
                return _duracion;
            }
            set { _duracion = value; }
        }
        public DateTime fechafin
        {
            get
            {
                return _fechafin;
            }
            set { _fechafin = value; }
        }
        public int nuevoOT
        {
            get
            {
                return _nuevoOT;
            }
            set { _nuevoOT = value; }
        }
        public decimal costohhOT
        {
            get
            {
                return _costohhOT;
            }
            set { _costohhOT = value; }
        }
        public int modelocosteoOT
        {
            get
            {
                return _modelocosteoOT;
            }
            set { _modelocosteoOT = value; }
        }
        public int ficharecurso
        {
            get
            {
                return _ficharecurso;
            }
            set { _ficharecurso = value; }
        }
        public decimal costoproductosOT
        {
            get
            {
                return _costoproductosOT;
            }
            set { _costoproductosOT = value; }
        }
        public decimal costogastosOT
        {
            get
            {
                return _costogastosOT;
            }
            set { _costogastosOT = value; }
        }
        public decimal costoOT
        {
            get
            {
                return _costoOT;
            }
            set { _costoOT = value; }
        }

        // //---------------------------TAREAS--------------------
        public int numOTTareas
        {
            get
            {
                return _numOTTareas;
            }
            set { _numOTTareas = value; }
        }
        public int idtarea
        {
            get
            {
                return _idtarea;
            }
            set { _idtarea = value; }
        }
        public int numlinea
        {
            get
            {
                return _numlinea;
            }
            set { _numlinea = value; }
        }
        public string fechatarea
        {
            get
            {
                return _fechatarea;
            }
            set { _fechatarea = value; }
        }
        public string descripciontarea
        {
            get
            {
                return _descripciontarea;
            }
            set { _descripciontarea = value; }
        }
        public string responsable
        {
            get
            {
                return _responsable;
            }
            set { _responsable = value; }
        }
        public string fichaResponsable
        {
            get
            {
                return _fichaResponsable;
            }
            set { _fichaResponsable = value; }
        }
        public int estadoTarea
        {
            get
            {
                return _estadoTarea;
            }
            set { _estadoTarea = value; }
        }
        public int nuevatarea
        {
            get
            {
                return _nuevatarea;
            }
            set { _nuevatarea = value; }
        }
        public string rutresponsable
        {
            get
            {
                return _rutresponsable;
            }
            set { _rutresponsable = value; }
        }
        public DateTime fecinitarea
        {
            get
            {
                return _fecinitarea;
            }
            set { _fecinitarea = value; }
        }
        public DateTime fecfintarea
        {
            get
            {
                return _fecfintarea;
            }
            set { _fecfintarea = value; }
        }
        public decimal duraciontarea
        {
            get
            {
                return _duraciontarea;
            }
            set { _duraciontarea = value; }
        }
        /// <summary>
        /// Exposed as text but stored as decimal; setting a non-numeric string throws from
        /// Conversions.ToDecimal.
        /// </summary>
        public string costohhTarea
        {
            get
            {
                return Conversions.ToString(_costohhTarea);
            }
            set { _costohhTarea = Conversions.ToDecimal(value); }
        }
        public int modelocosteotarea
        {
            get
            {
                return _modelocosteotarea;
            }
            set { _modelocosteotarea = value; }
        }
        public decimal costoproductostarea
        {
            get
            {
                return _costoproductostarea;
            }
            set { _costoproductostarea = value; }
        }
        public decimal costogastostarea
        {
            get
            {
                return _costogastostarea;
            }
            set { _costogastostarea = value; }
        }
        public decimal costotarea
        {
            get
            {
                return _costotarea;
            }
            set { _costotarea = value; }
        }
        public decimal sumaCostoTareas
        {
            get
            {
                return _sumaCostoTareas;
            }
            set { _sumaCostoTareas = value; }
        }

        public int item
        {
            get
            {
                return _item;
            }
            set { _item = value; }
        }

        public int chkcierraot
        {
            get
            {
                return _chkcierraot;
            }
            set { _chkcierraot = value; }
        }


        ////---------------------------PRODUCTOS--------------------
        public int numOTProducto
        {
            get
            {
                return _numOTProducto;
            }
            set { _numOTProducto = value; }
        }
        public int idtareaProd
        {
            get
            {
                return _idtareaProd;
            }
            set { _idtareaProd = value; }
        }
        public int idproducto
        {
            get
            {
                return _idproducto;
            }
            set { _idproducto = value; }
        }
        public string codbus
        {
            get
            {
                return _codbus;
            }
            set { _codbus = value; }
        }
        public string nomart
        {
            get
            {
                return _nomart;
            }
            set { _nomart = value; }
        }
        public decimal cantidad
        {
            get
            {
                return _cantidad;
            }
            set { _cantidad = value; }
        }
        public decimal costo
        {
            get
            {
                return _costo;
            }
            set { _costo = value; }
        }
        public decimal costoTotalProd
        {
            get
            {
                return _costoTotalProd;
            }
            set { _costoTotalProd = value; }
        }
        public int nuevoProd
        {
            get
            {
                return _nuevoProd;
            }
            set { _nuevoProd = value; }
        }
        //---------------------------GASTOS--------------------

        public int numOTgasto
        {
            get
            {
                return _numOTgasto;
            }
            set { _numOTgasto = value; }
        }
        public int idtareaGasto
        {
            get
            {
                return _idtareaGasto;
            }
            set { _idtareaGasto = value; }
        }
        public int idGasto
        {
            get
            {
                return _idGasto;
            }
            set { _idGasto = value; }
        }
        public int codGasto
        {
            get
            {
                return _codGasto;
            }
            set { _codGasto = value; }
        }
        public string nomgasto
        {
            get
            {
                return _nomgasto;
            }
            set { _nomgasto = value; }
        }
        public int tipoGasto
        {
            get
            {
                return _tipoGasto;
            }
            set { _tipoGasto = value; }
        }
        public string nomtipoGasto
        {
            get
            {
                return _nomtipoGasto;
            }
            set { _nomtipoGasto = value; }
        }
        public decimal montoGasto
        {
            get
            {
                return _montoGasto;
            }
            set { _montoGasto = value; }
        }
        public int cantidadGasto
        {
            get
            {
                return _cantidadGasto;
            }
            set { _cantidadGasto = value; }
        }
        public decimal totalGasto
        {
            get
            {
                return _totalGasto;
            }
            set { _totalGasto = value; }
        }
        public int nuevoGasto
        {
            get
            {
                return _nuevoGasto;
            }
            set { _nuevoGasto = value; }
        }


        /// <summary>
        /// Leer never fills this; the fecing column goes into fechaOT instead.
        /// </summary>
        public string fecing
        {
            get
            {
                return _fecing;
            }
            set { _fecing = value; }
        }
        public string logmod
        {
            get
            {
                return _logmod;
            }
            set { _logmod = value; }
        }
        public string fecmod
        {
            get
            {
                return _fecmod;
            }
            set { _fecmod = value; }
        }

        public decimal montoconcepto
        {
            get
            {
                return _montoconcepto;
            }
            set { _montoconcepto = value; }
        }
        public int idconcepto
        {
            get
            {
                return _idconcepto;
            }
            set { _idconcepto = value; }
        }
        public int ficha
        {
            get
            {
                return _ficha;
            }
            set { _ficha = value; }
        }
        public int estadoProyecto
        {
            get
            {
                return _estadoProyecto;
            }
            set { _estadoProyecto = value; }
        }

        /// <summary>
        /// All queries go through the BD built on this connection string, and one BD serves every
        /// method.
        /// </summary>
        public ClsOT(string strCon)
		{
			_bd = new BD(strCon);
		}

        /// <summary>
        /// Doubles single quotes so that text can sit inside a T-SQL string literal, e.g. O'Hara
        /// becomes O''Hara; null passes through and concatenates as an empty string, giving ''.
        /// </summary>
        private static string Comillas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

		/// <summary>
		/// Lists the tasks for numOTTareas; estado 0 shows as ABIERTO and 1 as CERRADO, and any
		/// other value gives NULL in desEstado.
		/// </summary>
		public DataSet grillaTareas()
		{
           
            // Both the raw estado and its label come back, e.g. estado 1 next to 'CERRADO'. The
            // dates, the duration and chkcierraot are listed too.
            string str = "SELECT idTarea,numOT,fechatarea,descripcion,estado, CASE estado WHEN 0 THEN 'ABIERTO' WHEN 1 THEN 'CERRADO' END as desEstado,responsable,ficharesponsable,costohh,modelocosteo,fechaini,fechafin,duracion,chkcierraot FROM serOTTareas ";
            // numOTTareas is an int, so it is appended without quotes; an unset value gives WHERE
            // numOT = 0.
            str = str + " WHERE numOT = " + Conversions.ToString(this._numOTTareas);

            // Every grid method sets the statement first and only then asks for the DataSet,
            // always in this order.
            this._bd.SetSentencia(str);
            return this._bd.ObtenerDataset();
        }

        /// <summary>
        /// Rows are ordered by task so that products of the same task come out together.
        /// </summary>
        public DataSet grillaProductos()
        {
            // The grid gets quantity and unit cost but no line total, filtered by numOTProducto
            // rather than numOT.
            string str = "SELECT numOT,idtarea,idproducto,codbus,nomart, cantidad, costo  FROM serOTProductos";
            str = str + " WHERE numOT = " + Conversions.ToString(this._numOTProducto);
            str += " order by idtarea ASC ";

            this._bd.SetSentencia(str);
            return this._bd.ObtenerDataset();
        }

        /// <summary>
        /// The inner join drops expenses whose code has no row in serTipoCosto; tipo 0 reads FIJO,
        /// 1 VARIABLE, others NULL.
        /// </summary>
        public DataSet grillaGastos()
        {
            string str = "SELECT serOTGastos.numOT, serOTGastos.idTarea, serOTGastos.idGasto, serOTGastos.codigo, serTipoCosto.descripcion,  serOTGastos.tipo, ";
            str += " CASE serOTGastos.tipo WHEN 0 THEN 'FIJO' WHEN 1 THEN 'VARIABLE' END as nomtipo, serOTGastos.duracion, serOTGastos.monto, serOTGastos.totalgasto";
            // numOT and idtarea in the filter and the ordering carry no table prefix. SQL Server
            // accepts this only while serTipoCosto has no column with those names.
            str += " FROM serOTGastos inner JOIN serTipoCosto ON serOTGastos.codigo = serTipoCosto.codigo 	";
            str = str + " WHERE numOT = " + Conversions.ToString(this._numOTgasto);
            str += " order by idtarea ASC ";

            this._bd.SetSentencia(str);
            return this._bd.ObtenerDataset();
        }



        /// <summary>
        /// Deletes only after a successful Leer or save has set _isondatabase; otherwise nothing
        /// runs and false comes back.
        /// </summary>
        public bool Eliminar()
		{
			bool result = false;
			if (this._isondatabase)
			{
				// With numOT 15, the statement sent is 'sp_serOT_Del 15'.
				string str = "sp_serOT_Del " + Strings.Trim(Conversions.ToString(this._numOT));
				this._bd.EjecutarSQL(str);
				result = true;
			}
			// After a delete the order is no longer stored, so a second call deletes nothing.
			this._isondatabase = false;
			return result;
		}

		/// <summary>
		/// Loads the order whose number is in numOT. Columns that are DBNull leave the current
		/// field value as it was, so values from earlier reads can remain.
		/// </summary>
		public bool Leer()
		{
			// Starts as false, so a read that finds no row returns false.
			bool result = default;
			// With numOT 15, the text is ' sp_serOT_Sel 15'. Only the first row the procedure
			// returns is used.
			string s = " sp_serOT_Sel " + Conversions.ToString(this._numOT);
			// An int's text is never empty, so this test always passes, even for numOT 0.
			if (Operators.CompareString(this._numOT.ToString(), "", false) != 0)
			{
				SqlDataReader sqlDataReader = this._bd.obtenerDatos(s);
				if (sqlDataReader.Read())
				{
					// GetObjectValue only boxes a copy of value types, so the DBNull test gives
					// the same answer as on the raw column value.
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["trabajo"])))
					{
						this._trabajo = Conversions.ToString(sqlDataReader["trabajo"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["tipo"])))
					{
						this._tipo = Conversions.ToInteger(sqlDataReader["tipo"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["proyecto"])))
					{
						this._proyecto = Conversions.ToString(sqlDataReader["proyecto"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["nomproyecto"])))
					{
						this._nomproyecto = Conversions.ToString(sqlDataReader["nomproyecto"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["recurso"])))
					{
						this._recurso = Conversions.ToString(sqlDataReader["recurso"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["nomrecurso"])))
					{
						this._nomrecurso = Conversions.ToString(sqlDataReader["nomrecurso"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["interesado"])))
					{
						this._interesado = Conversions.ToString(sqlDataReader["interesado"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["nominteresado"])))
					{
						this._nominteresado = Conversions.ToString(sqlDataReader["nominteresado"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["telefono"])))
					{
						this._telefono = Conversions.ToString(sqlDataReader["telefono"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["correo"])))
					{
						this._correo = Conversions.ToString(sqlDataReader["correo"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["fechaini"])))
					{
						// This goes through the property, whose setter only assigns, so the effect
						// matches the direct field assignments around it.
						this.fechaini = Conversions.ToDate(sqlDataReader["fechaini"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["duracion"])))
					{
						this._duracion = Conversions.ToDecimal(sqlDataReader["duracion"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["fechafin"])))
					{
						this._fechafin = Conversions.ToDate(sqlDataReader["fechafin"]);
					}
					if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["estado"])))
					{
						this._estadoOT = Conversions.ToInteger(sqlDataReader["estado"]);
					}
                    // Information.IsDBNull makes the same DBNull test as the Convert.IsDBNull
                    // calls above.
                    if (!Information.IsDBNull(sqlDataReader["fecing"]))
                    {
                        // The fecing column lands in _fechaOT, not in _fecing.
                        this._fechaOT = Conversions.ToString(sqlDataReader["fecing"]);
                    }
                    if (!Information.IsDBNull(sqlDataReader["modelocosteo"]))
                    {
                        this._modelocosteoOT = Conversions.ToInteger(sqlDataReader["modelocosteo"]);
                    }
                    if (!Information.IsDBNull(sqlDataReader["costoHH"]))
                    {
                        this._costohhOT = Conversions.ToDecimal(sqlDataReader["costoHH"]);
                    }
                    if (!Information.IsDBNull(sqlDataReader["ficharecurso"]))
                    {
                        this._ficharecurso = Conversions.ToInteger(sqlDataReader["ficharecurso"]);
                    }
                    if (!Information.IsDBNull(sqlDataReader["item"]))
                    {
                        this._item = Conversions.ToInteger(sqlDataReader["item"]);
                    }
                    // Unlike the columns above, costoOT is converted with no DBNull check. A NULL
                    // here makes Conversions.ToDecimal throw.
                    this._costoOT = Conversions.ToDecimal(sqlDataReader["costoOT"]);

                    // Marking the order as stored is what later lets Eliminar run.
                    this._isondatabase = true;
					result = true;
				}
				else
				{
					// A missing row marks the object as not on the database, which turns Eliminar
					// into a no-op until the next successful read or save.
					this._isondatabase = false;
					result = false;
				}
				// The reader and the connection are closed here only; an exception inside the
				// block skips both.
				sqlDataReader.Close();
				this._bd.CerrarBD();
			}
			return result;
		}

		/// <summary>
		/// Builds the call to sp_serOT_Ins from the field values. Any exception, including one from
		/// the database, is caught and turned into false, so callers only see the result.
		/// </summary>
		public bool guardar()
		{
			bool result;
			try
			{
				string s = "sp_serOT_Ins ";
                // The argument order must match sp_serOT_Ins exactly, because every value is
                // positional with no parameter names.
                s += "" + Strings.Trim(Conversions.ToString(this._numOT))+ "";
                // Strings.Trim returns an empty string for null, so an unset text field is sent as
                // ''. Quotes are doubled after trimming.
                s = s + ", '" + Comillas(Strings.Trim(this._trabajo)) + "'";
				// Integer arguments such as tipo go in without quotes, after Conversions.ToString.
				s = s + ", " + Strings.Trim(Conversions.ToString(this._tipo));
				// nomproyecto, which Leer does read, is not sent; proyecto is followed directly by
				// recurso.
				s = s + ", '" + Comillas(Strings.Trim(this._proyecto)) + "'";
				s = s + ", '" + Comillas(Strings.Trim(this._recurso)) + "'";
				s = s + ", '" + Comillas(Strings.Trim(this._nomrecurso)) + "'";
				s = s + ", '" + Comillas(Strings.Trim(this._interesado)) + "'";
				s = s + ", '" + Comillas(Strings.Trim(this._nominteresado)) + "'";
				s = s + ", '" + Comillas(Strings.Trim(this._telefono)) + "'";
				s = s + ", '" + Comillas(Strings.Trim(this._correo)) + "'";
				// Dates are sent through Conversions.ToString, so their text follows the current
				// culture's date format; the server must read that format the same way, or the
				// call fails or swaps day and month.
				s = s + ", '" + Strings.Trim(Conversions.ToString(this._fechaini)) + "'";
				s = s + ", '" + Strings.Trim(Conversions.ToString(this._fechafin)) + "'";
				// Duration and the cost amounts go out through F4_FormattedValue, while product
				// and expense amounts use F2_FormattedValue; changing either helper changes the
				// precision written to the database.
				s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(duracion);
				// estadoOT follows the duration and comes before the two date and user pairs.
				s = s + ", " + Strings.Trim(Conversions.ToString(this._estadoOT));
                // The entry date and the modification date both use today's short date, and the
                // login id fills both user slots, so every save also overwrites the creation stamp
                // if the procedure updates existing rows.
                s = s + ", '" + Strings.Trim(DateAndTime.Now.ToShortDateString()) + "'";
                s = s + ", '" + Comillas(Strings.Trim(MdlVariables.login_id)) + "'";
                s = s + ", '" + Strings.Trim(DateAndTime.Now.ToShortDateString()) + "'";
                s = s + ", '" + Comillas(Strings.Trim(MdlVariables.login_id)) + "'";
                // nuevoOT, modelocosteoOT, costohhOT, ficharecurso, costoOT and item close the
                // list in exactly this order.
                s = s + ", " + Strings.Trim(Conversions.ToString(this._nuevoOT));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._modelocosteoOT));
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(_costohhOT);
                s = s + ", " + Strings.Trim(Conversions.ToString(this._ficharecurso));
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(_costoOT);
                s = s + ", " + Conversions.ToString(this._item);

                // If EjecutarSQL throws, the next line is skipped, so _isondatabase keeps its
                // previous value and false is returned.
                this._bd.EjecutarSQL(s);
                this._isondatabase = true;
                result = true;
            }
			catch (Exception ex)
			{
                // SetProjectError stores the exception in the Visual Basic Err object, and
                // ClearProjectError resets it, so nothing of the failure is left once false is
                // returned.
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
			}
            return result;
		}

        /// <summary>
        /// Sets numOT to the highest order number of type 1. When the table is empty MAX yields one
        /// NULL row, so numOT keeps its old value and the result is still true.
        /// </summary>
        public object ultimoNumOT()
        {
            // The result is a boxed bool returned as object, so callers must cast or compare it to
            // use it.
            object result;
            string sql = "SELECT MAX(numero) as numero";
            sql += " FROM serOT ";
            // Only type 1 orders count, and the highest number comes back as it is, not
            // incremented. For example, orders 118 and 120 give numOT 120.
            sql += " WHERE tipo = 1 ";

            SqlDataReader sqlDataReader = this._bd.obtenerDatos(sql);
            
            // MAX without GROUP BY returns exactly one row, so Read succeeds whenever the query
            // runs.
            if (sqlDataReader.Read())
            {
                if (!Information.IsDBNull(sqlDataReader["numero"]))
                {
                    this._numOT = Conversions.ToInteger(sqlDataReader["numero"]);
                }
                
                result = true;
            }
            else
            {
             
                result = false;
            }
            sqlDataReader.Close();
            this._bd.CerrarBD();


            return result;
        }

        public bool actualizaCostoProductoOT()
        {
            bool result = false;
            // The formatted total is spliced into the text. With numOT 15, the filter reads WHERE
            // numero =15.
            string s = "UPDATE serOT set costoproductos =  " + DefaultValuesExtensions.F4_FormattedValue(this._costoproductosOT);
            s = s + " WHERE numero =" + Conversions.ToString(this._numOT);
            this._bd.EjecutarSQL(s);
            // True comes back, and _isondatabase is set, without checking whether any serOT row
            // matched.
            result = true;
            this._isondatabase = true;
            return result;
        }

        public bool actualizaCostoGastoOT()
        {
            bool result = false;
            // Same pattern as the product total, writing the costogastos column.
            string s = "UPDATE serOT set costogastos =  " + DefaultValuesExtensions.F4_FormattedValue(this._costogastosOT);
            s = s + " WHERE numero =" + Conversions.ToString(this._numOT);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        /// <summary>
        /// Writes the same column and filter as actualizaCostoOT; both update serOT.costoOT for
        /// numOT.
        /// </summary>
        public bool actualizaCostoOT_Tarea()
        {
            bool result = false;
            string s = "UPDATE serOT set costoOT=  " + DefaultValuesExtensions.F4_FormattedValue(this._costoOT);
            s = s + " WHERE numero =" + Conversions.ToString(this._numOT);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        public bool actualizaCostoOT()
        {
            bool result = false;
            string s = "UPDATE serOT set costoOT =  " + DefaultValuesExtensions.F4_FormattedValue(this._costoOT);
            s = s + " WHERE numero =" + Conversions.ToString(this._numOT);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        public bool actualizaEstadoOT()
        {
            bool result = false;
            // estadoOT is appended bare; only the state column changes, and the costs are left as
            // they are.
            string s = "UPDATE serOT set estado =  " + Conversions.ToString(this._estadoOT);
            s = s + " WHERE numero =" + Conversions.ToString(this._numOT);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }


        /// <summary>
        /// All six filter keys must be present, with these exact casings ("FecFin" has a capital
        /// F); a missing key throws KeyNotFoundException before any SQL runs.
        /// </summary>
        public DataSet grilla_porOT(Dictionary<string, string> filtro)
        {
            // The leading spaces in the procedure text are harmless. Every filter value, even
            // estado, is quoted as a string, e.g. '1'.
            string str = "  sp_serGrillaOT_porOT ";
            str = str + " '" + Comillas(filtro["fecIni"]) + "'";
            str = str + ", '" + Comillas(filtro["FecFin"]) + "'";
            str = str + ", '" + Comillas(filtro["tipofecha"]) + "'";
            str = str + ", '" + Comillas(filtro["responsable"]) + "'";
            str = str + ", '" + Comillas(filtro["estado"]) + "'";
            str = str + ", '" + Comillas(filtro["contabilizado"]) + "'";

            this._bd.SetSentencia(str);
            return this._bd.ObtenerDataset();
        }

        /// <summary>
        /// Same filter keys and order as grilla_porOT, sent to the per-task procedure.
        /// </summary>
        public DataSet grilla_porTareas(Dictionary<string, string> filtro)
        {
            string str = "  sp_serGrillaOT_porTareas ";
            str = str + " '" + Comillas(filtro["fecIni"]) + "'";
            str = str + ", '" + Comillas(filtro["FecFin"]) + "'";
            str = str + ", '" + Comillas(filtro["tipofecha"]) + "'";
            str = str + ", '" + Comillas(filtro["responsable"]) + "'";
            str = str + ", '" + Comillas(filtro["estado"]) + "'";
            str = str + ", '" + Comillas(filtro["contabilizado"]) + "'";

            this._bd.SetSentencia(str);
            return this._bd.ObtenerDataset();
        }

        //-------------- ESTADO PROYECTO --------------
        public bool actualizaEstadoProyecto()
        {
            bool result = false;
            // Unlike serOT's numeric key, the project number is compared as quoted text, and only
            // type 1 projects are changed.
            string s = "UPDATE serProyecto set estado =  " + Conversions.ToString(this._estadoProyecto);
            s = s + " WHERE numero = '" + Comillas(this._proyecto) + "'";
            s += " AND tipo =1 ";
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        // //---------------------------TAREAS--------------------
        public bool EliminaProductoTarea()
        {
            bool result = false;
            // Only idproducto filters the delete, so every line with that id goes, whatever its
            // order or task.
            string s = " DELETE FROM serOTProductos WHERE idproducto = " + Strings.Trim(Conversions.ToString(this._idproducto));
            this._bd.EjecutarSQL(s);
            result = true;
            return result;
        }

        public bool guardarProducto()
        {
            bool result;
            try
            {             
                // Arguments are positional and must keep sp_serOTProdutos_Ins's order; quantity
                // and cost are formatted with F2_FormattedValue.
                string s = "sp_serOTProdutos_Ins ";
                // With numOTProducto 15, idtareaProd 3 and idproducto 7, the text starts as
                // 'sp_serOTProdutos_Ins  15, 3, 7'.
                s = s + " " + Strings.Trim(Conversions.ToString(this._numOTProducto));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._idtareaProd));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._idproducto));
                s = s + ", '" + Comillas(Strings.Trim(this._codbus)) + "'";
                s = s + ", '" + Comillas(Strings.Trim(this._nomart)) + "'";
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._cantidad);
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._costo);
                 // logmod and fecmod come from fields the caller set. guardar and guardarTarea
                 // stamp login_id and the current time themselves instead.
                 s = s + ", '" + Comillas(Strings.Trim(this._logmod)) + "'";
                s = s + ", '" + Comillas(Strings.Trim(this._fecmod)) + "'";
                // nuevoProd goes last and unquoted.
                s = s + ", " + Strings.Trim(Conversions.ToString(this._nuevoProd));
                this._bd.EjecutarSQL(s);
                this._isondatabase = true;
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public bool guardarProducto_temp()
        {
            bool result;
            try
            {
                // The idlinea text is the first argument and groups the temporary product lines;
                // EliminaTemp clears the whole temporary table, not just one idlinea.
                string s = "sp_serOTProdutos_temp_Ins ";
                s = s + " '" + Comillas(Strings.Trim(this._idlinea)) + "'";
                // idproducto is an int, so it needs no Trim.
                s = s + ", " + Conversions.ToString(this._idproducto);
                s = s + ", '" + Comillas(Strings.Trim(this._codbus)) + "'";
                s = s + ", '" + Comillas(Strings.Trim(this._nomart)) + "'";
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._cantidad);
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._costo);
                // Only the temporary table receives the line total costoTotalProd.
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._costoTotalProd);
                s = s + ", " + Strings.Trim(Conversions.ToString(this._nuevoProd));
                this._bd.EjecutarSQL(s);
                this._isondatabase = true;
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public bool guardarTarea()
        {
            bool result;
            try
            {
                string s = "sp_serOTTareas_Ins ";
                    // The literal " 0" is prefixed to the id, so idtarea 57 is sent as "057" and 0
                    // as "00"; the procedure still receives a numeric value, not an empty
                    // argument.
                    s = s + " 0" + Strings.Trim(Conversions.ToString(this._idtarea));
                 // The order number comes from numOTTareas, not numOT.
                 s = s + ", " + Strings.Trim(Conversions.ToString(this._numOTTareas));
                s = s + ", '" + Comillas(Strings.Trim(this._descripciontarea)) + "'";
                // The ficha goes before the responsible's name, matching the procedure's slot
                // order.
                s = s + ", '" + Comillas(Strings.Trim(this._fichaResponsable)) + "'";
                s = s + ", '" + Comillas(Strings.Trim(this._responsable)) + "'";
                // The task state goes out quoted as text, e.g. '1', unlike the other integer
                // arguments, so the procedure parameter must accept a string that converts to a
                // number.
                s = s + ", '" + Strings.Trim(Conversions.ToString(this._estadoTarea)) + "'";
                s = s + ", '" + Comillas(Strings.Trim(MdlVariables.login_id)) + "'";
                // Both timestamps come from DateAndTime.Now at build time and are
                // culture-formatted text; the two reads can differ by a few milliseconds.
                s = s + ", '" + Strings.Trim(Conversions.ToString(DateAndTime.Now)) + "'";
                // nuevatarea sits between the two timestamps, so adding or removing an argument
                // here shifts every later one.
                s = s + ", " + Strings.Trim(Conversions.ToString(this._nuevatarea));
                s = s + ", '" + Strings.Trim(Conversions.ToString(DateAndTime.Now)) + "'";
                s = s + ", '" + Strings.Trim(Conversions.ToString(this._fecinitarea)) + "'";
                s = s + ", '" + Strings.Trim(Conversions.ToString(this._fecfintarea)) + "'";
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(this._duraciontarea);
                // This passes the decimal field, not the string property of the same name.
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(this._costohhTarea);
                s = s + ", " + Strings.Trim(Conversions.ToString(this._modelocosteotarea));
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(this._costoproductostarea);
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(this._costogastostarea);
                s = s + ", " + DefaultValuesExtensions.F4_FormattedValue(this._costotarea);
                // chkcierraot is the last argument and goes out unquoted.
                s = s + ", " + Conversions.ToString(this._chkcierraot);

                this._bd.EjecutarSQL(s);
                // Reached only when EjecutarSQL returns normally; a throw skips the flag and gives
                // false.
                this._isondatabase = true;
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }
       
        /// <summary>
        /// Looks up the worker's rut for fichaResponsable within the project in
        /// MdlVariables.numproyectoOT, matching the payroll period and month to the worker's entry
        /// date.
        /// </summary>
        public bool LeerRecursoOT()
        {
            bool result = default;
            // The worker must appear both as a project resource in serTrabajadores and in
            // remTrabajadores under the same ficha.
            string s = "SELECT remTrabajadores.rut FROM serTrabajadores";
            s += " inner join remTrabajadores on serTrabajadores.ficha = remTrabajadores.ficha";
            // periodo and mes must equal the year and month of serTrabajadores.fecing. With no row
            // for that period, nothing is found.
            s += " WHERE periodo = year(serTrabajadores.fecing)";
            s += " AND mes = month(serTrabajadores.fecing)";
            s += " AND serTrabajadores.tipo = 1";
            // The project comes from MdlVariables.numproyectoOT, not from the proyecto field, so
            // that variable must hold the right project before the call.
            s = s + " AND serTrabajadores.numero = '" + Comillas(Conversions.ToString(MdlVariables.numproyectoOT)) + "'";
            s = s + " AND remTrabajadores.ficha = '" + Comillas(this._fichaResponsable) + "'";
            // The query runs only when fichaResponsable is not null; an empty string still counts
            // as a value and is queried.
            if (Operators.CompareString(this._fichaResponsable, null, false) != 0)
            {
                SqlDataReader sqlDataReader = this._bd.obtenerDatos(s);
                
                
                if (sqlDataReader.Read())
                {
                    if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["rut"])))
                    {
                        // A NULL rut still counts as found and leaves rutresponsable as it was.
                        this._rutresponsable = Conversions.ToString(sqlDataReader["rut"]);
                    }
                    this._isondatabase = true;
                    result = true;
                }
                else
                {
                    // This clears the same flag Eliminar checks, even though the lookup concerns a
                    // worker rather than the order.
                    this._isondatabase = false;
                    result = false;
                }
                sqlDataReader.Close();
                this._bd.CerrarBD();
            }
            return result;
        }

        /// <summary>
        /// MAX covers every task in serOTTareas, not one order. On an empty table idtarea is left
        /// as it was, and the result is true.
        /// </summary>
        public object ultimoIdTarea()
        {
            object result;
            // The maximum is taken over all orders and is not incremented. For example, task 3 in
            // one order and task 14 in another give idtarea 14.
            string sql = "SELECT MAX(idTarea) as idTarea";
            sql += " FROM serOTTareas ";

            SqlDataReader sqlDataReader = this._bd.obtenerDatos(sql);

            if (sqlDataReader.Read())
            {
                if (!Information.IsDBNull(sqlDataReader["idTarea"]))
                {
                    this._idtarea = Conversions.ToInteger(sqlDataReader["idTarea"]);
                }

                result = true;
            }
            else
            {

                result = false;
            }
            sqlDataReader.Close();
            this._bd.CerrarBD();
            return result;
        }

        /// <summary>
        /// Deletes the task by idtarea through sp_serOTTareas_Del; any cleanup of its products or
        /// expenses depends on that procedure.
        /// </summary>
        public bool eliminaTarea()
        {
            bool result = false;
            // With idtarea 57, the statement is ' sp_serOTTareas_Del 57'. True comes back once
            // EjecutarSQL returns.
            string s = " sp_serOTTareas_Del " + Strings.Trim(Conversions.ToString(this._idtarea));

            
            this._bd.EjecutarSQL(s);
            result = true;
            return result;
        }

        /// <summary>
        /// The task to update is taken from idtareaProd, the product's task, not idtarea.
        /// </summary>
        public bool actualizaCostoProductoTarea()
        {
            bool result = false;
            string s = "UPDATE serOTTareas set costoproductos =  " + DefaultValuesExtensions.F4_FormattedValue(this._costoproductostarea);
            // Reads the idtareaProd property, which only returns the field.
            s = s + " WHERE idTarea =" + Conversions.ToString(this.idtareaProd);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        /// <summary>
        /// The task is taken from idtareaGasto, the expense's task.
        /// </summary>
        public bool actualizaCostoGastoTarea()
        {
            bool result = false;
            string s = "UPDATE serOTTareas set costogastos =  " + DefaultValuesExtensions.F4_FormattedValue(this._costogastostarea);
            s = s + " WHERE idTarea =" + Conversions.ToString(this._idtareaGasto);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        /// <summary>
        /// The task is taken from idtarea, so set it before calling, separately from the product
        /// and expense task ids.
        /// </summary>
        public bool actualizaCostoTarea()
        {
            bool result = false;
            string s = "UPDATE serOTTareas set costotarea =  " + DefaultValuesExtensions.F4_FormattedValue(this._costotarea);
            // With idtarea 4, the filter reads WHERE idTarea =4. The product and expense task ids
            // play no part here.
            s = s + " WHERE idTarea =" + Conversions.ToString(this._idtarea);
            this._bd.EjecutarSQL(s);
            result = true;
            this._isondatabase = true;
            return result;
        }

        /// <summary>
        /// Sums costotarea for numOT, not numOTTareas. With no tasks SUM is NULL, so
        /// sumaCostoTareas keeps its previous value.
        /// </summary>
        public object sumaCostosTotalTareas()
        {
            object result;
            // SUM skips NULL costotarea rows, so 100, NULL and 250 give 350.
            string sql = "SELECT sum(costotarea) as costototal";
            sql += " FROM serOTTareas ";
            sql = sql + " WHERE numOT = " + Conversions.ToString(this._numOT);

            SqlDataReader sqlDataReader = this._bd.obtenerDatos(sql);

            if (sqlDataReader.Read())
            {
                if (!Information.IsDBNull(sqlDataReader["costototal"]))
                {
                    this._sumaCostoTareas = Conversions.ToDecimal(sqlDataReader["costototal"]);
                }

                result = true;
            }
            else
            {

                result = false;
            }
            sqlDataReader.Close();
            this._bd.CerrarBD();
            return result;
        }

        //// ============= GASTOS ==========


        public bool guardarGastos()
        {
            bool result;
            try
            {
                // Positional arguments for sp_serOTGastos_Ins; cantidadGasto is an int and is sent
                // raw, while amounts go through F2_FormattedValue.
                string s = "sp_serOTGastos_Ins ";
                // The order and the task come from numOTgasto and idtareaGasto, which are separate
                // from numOT and idtarea.
                s = s + " " + Strings.Trim(Conversions.ToString(this._numOTgasto));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._idtareaGasto));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._idGasto));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._codGasto));
                s = s + ", " + Strings.Trim(Conversions.ToString(this._tipoGasto));
                s = s + ", " + Conversions.ToString(this._cantidadGasto);
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._montoGasto);
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._totalGasto);
                // The user and a culture-formatted timestamp are stamped here, between the total
                // and nuevoGasto.
                s = s + ", '" + Comillas(Strings.Trim(MdlVariables.login_id)) + "'";
                s = s + ", '" + Strings.Trim(Conversions.ToString(DateAndTime.Now)) + "'";
                s = s + ", " + Conversions.ToString(this._nuevoGasto);
                this._bd.EjecutarSQL(s);
                this._isondatabase = true;
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }
        public bool guardarGastos_temp()
        {
            bool result;
            try
            {
                // Unlike guardarGastos, the expense id comes first here and the idlinea text
                // second, so the two insert procedures take different argument orders.
                string s = "sp_serOTGastos_temp_Ins ";
                s = s + " " + Strings.Trim(Conversions.ToString(this._idGasto));
                s = s + ", '" + Comillas(Strings.Trim(this._idlinea)) + "'";
                s = s + ", " + Strings.Trim(Conversions.ToString(this._codGasto));
                // nomgasto goes only to the temporary table; serOTGastos gets no name.
                s = s + ", '" + Comillas(Strings.Trim(this._nomgasto)) + "'";
                s = s + ", " + Strings.Trim(Conversions.ToString(this._tipoGasto));
                s = s + ", " + Conversions.ToString(this._cantidadGasto);
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._montoGasto);
                s = s + ", " + DefaultValuesExtensions.F2_FormattedValue(this._totalGasto);
                // nuevoGasto closes the list, as it does in guardarGastos.
                s = s + ", " + Conversions.ToString(this._nuevoGasto);
                this._bd.EjecutarSQL(s);
                this._isondatabase = true;
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Deletes by idGasto only; numOTgasto and idtareaGasto are not used.
        /// </summary>
        public bool EliminaGastoTarea()
        {
            bool result = false;
            // With idGasto 9, the text is ' DELETE FROM serOTGastos WHERE idGasto = 9'. True comes
            // back whether or not a row existed.
            string s = " DELETE FROM serOTGastos WHERE idGasto = " + Strings.Trim(Conversions.ToString(this._idGasto));
            this._bd.EjecutarSQL(s);
            result = true;
            return result;
        }

        /// <summary>
        /// Reads the value of concept idconcepto for ficha in the current year and month, limited
        /// to concept type 'R'; with several rows only the first is used.
        /// </summary>
        public bool LeerMontoConceptoRem()
        {
            bool result = default;
            // Every column is selected, but only valor is read.
            string s = "SELECT * FROM remMovimientosRM";
            s += " WHERE tipoConcepto = 'R' ";
            // The period follows the database server's clock through getdate(), not the client's
            // clock.
            s += " AND  periodo =  year(getdate())  ";
            s += " AND  mes= month(getdate())  ";
            // ficha and idconcepto are ints and go in without quotes.
            s = s + " AND  ficha = " + Conversions.ToString(this._ficha);
            s = s + " AND  idConcepto = " + Conversions.ToString(this._idconcepto);
            // A ficha of 0 skips the query and returns false, leaving montoconcepto unchanged.
            if (this._ficha != 0)
            {
                SqlDataReader sqlDataReader = this._bd.obtenerDatos(s);
                if (sqlDataReader.Read())
                {
                    if (!Convert.IsDBNull(RuntimeHelpers.GetObjectValue(sqlDataReader["valor"])))
                    {
                        // A NULL valor still returns true and leaves montoconcepto unchanged.
                        this._montoconcepto = Conversions.ToDecimal(sqlDataReader["valor"]);
                    }

                    result = true;
                }
                else
                {
                    result = false;
                }
                sqlDataReader.Close();
                this._bd.CerrarBD();
            }
            return result;
        }

        /// <summary>
        /// Both deletes go in one batch, with no filter, so every temporary product and expense
        /// line is removed.
        /// </summary>
        public bool EliminaTemp()
        {
            bool result = false;
            // Both DELETE statements go through one EjecutarSQL call, so they are sent as one
            // batch.
            string s = " DELETE FROM serOTProductos_temp ";
            s += " ";
            s += " DELETE FROM serOTGastos_temp ";

            this._bd.EjecutarSQL(s);
            result = true;
            return result;
        }
    }
}
