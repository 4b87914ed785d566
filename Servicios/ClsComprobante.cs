/*
 * Holds the fields of one comprobante line (account, debe and haber amounts, document references,
 * currency and audit values) as properties, and moves them to and from conComprobantes through
 * _bd. ExisteDocto and UltimoDocto check or fetch numbering for the current tipo and numero.
 * GrabarComprobante inserts the current field values once per call. LeerComprobante loads a stored
 * row back into the same fields. The marcaCent methods run stored procedures that tag source
 * records with the current tipo, numero and (for most of them) Fecing, so those must be set before
 * calling them.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Servicios
{
    public class ClsComprobante
    {
        private string _tipo;
        private string _numero;
        private string _fecha;
        private string _glosa;
        private string _linea;
        private string _cuenta;
        private string _debe;
        private string _haber;
        private string _glosa_linea;
        private string _ctacte;
        private string _item;
        private string _tipo_docto;
        private string _num_docto;
        private string _vencimiento;
        private string _analisis;
        /// <summary>
        /// _uni_negocio is the only numeric line field. It starts at 0, and LeerComprobante fills
        /// it with Conversions.ToLong.
        /// </summary>
        private long _uni_negocio;
        private string _moneda;
        private string _tasa_cambio;
        private string _grupo;
        private string _flujo;
        private string _clasificacion;
        private string _sistema;
        /// <summary>
        /// Built once in the constructor from the given connection string. Every query except
        /// Ds_Plantilla goes through it.
        /// </summary>
        private BD _bd;
        /// <summary>
        /// Holds the result of the most recent marcaCent call.
        /// </summary>
        private bool _isondatabase;
        private string _loging;
        private DateTime _fecing;
        private string _logmod;
        private DateTime _fecmod;


        /// <summary>
        /// Each instance keeps its own _bd built from strCon. Ds_Plantilla ignores it and uses
        /// MdlVariables.StrCon instead.
        /// </summary>
        public ClsComprobante(string strCon)
        {
            _bd = new BD(strCon);
        }

        #region "Métodos y funciones"
        public string tipo {
            get { return _tipo; }
            set { _tipo = value; }
        }
        public string clasificacion {
            get { return _clasificacion; }
            set { _clasificacion = value; }
        }

        public string numero {
            get { return _numero; }
            set { _numero = value; }
        }

        public string fecha {
            get { return _fecha; }
            set { _fecha = value; }
        }

        public string glosa {
            get { return _glosa; }
            set { _glosa = value; }
        }

        public string linea {
            get { return _linea; }
            set { _linea = value; }
        }

        public string cuenta {
            get { return _cuenta; }
            set { _cuenta = value; }
        }

        public string debe {
            get { return _debe; }
            set { _debe = value; }
        }

        public string haber {
            get { return _haber; }
            set { _haber = value; }
        }

        public string glosa_linea {
            get { return _glosa_linea; }
            set { _glosa_linea = value; }
        }

        public string ctacte {
            get { return _ctacte; }
            set { _ctacte = value; }
        }

        public string item {
            get { return _item; }
            set { _item = value; }
        }

        public string tipo_docto {
            get { return _tipo_docto; }
            set { _tipo_docto = value; }
        }

        public string num_docto {
            get { return _num_docto; }
            set { _num_docto = value; }
        }

        public string vencimiento {
            get { return _vencimiento; }
            set { _vencimiento = value; }
        }

        public string analisis {
            get { return _analisis; }
            set { _analisis = value; }
        }

        public string moneda {
            get { return _moneda; }
            set { _moneda = value; }
        }

        public long uni_negocio {
            get { return _uni_negocio; }
            set { _uni_negocio = value; }
        }

        public string tasa_cambio {
            get { return _tasa_cambio; }
            set { _tasa_cambio = value; }
        }

        public string grupo {
            get { return _grupo; }
            set { _grupo = value; }
        }

        public string flujo {
            get { return _flujo; }
            set { _flujo = value; }
        }

        public string sistema {
            get { return _sistema; }
            set { _sistema = value; }
        }


        public virtual string Loging { get { return _loging; } set { _loging = value; } }
        public virtual DateTime Fecing { get { return _fecing; } set { _fecing = value; } }
        public virtual string Logmod { get { return _logmod; } set { _logmod = value; } }
        public virtual DateTime Fecmod { get { return _fecmod; } set { _fecmod = value; } }

        public bool ExisteDocto(string periodo, int tipoFolio)
        {
            bool functionReturnValue = default(bool);
            string strSql = "SELECT    numero ";
            strSql += " FROM conComprobantes";
            strSql = strSql + " WHERE    DATEPART(year,concomprobantes.fecha) = @periodo";
            strSql = strSql + " AND numero = @numero";
            if (tipoFolio != 0)
            {
                strSql = strSql + " AND tipo = @tipo";
            }

            SqlDataReader dr = _bd.obtenerDatos(strSql, ("@periodo", periodo), ("@numero", _numero), ("@tipo", _tipo));
            // Stays false when no row matches or when the first row's numero is null. Only the
            // first row is checked.
            functionReturnValue = false;
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["numero"]))
                    functionReturnValue = true;
            }
            dr.Close();

            return functionReturnValue;
        }

        /// <summary>
        /// Reads the highest numero for periodo and stores it in _numero. This matches the periodo
        /// column, not the year of fecha as ExisteDocto does. COALESCE makes the result 0 when no
        /// comprobante exists, so an empty period yields 0. Only foliacion 1 limits the search to
        /// the current tipo.
        /// </summary>
        public bool UltimoDocto(string periodo, int foliacion)
        {
            string strSql = "SELECT   COALESCE(MAX(numero),0) as numero ";
            strSql += " FROM conComprobantes";
            strSql = strSql + " WHERE  periodo = @periodo";
            if (foliacion == 1)
                strSql = strSql + " AND    tipo = @tipo";

            // @tipo is sent with a leading zero. For example, tipo 5 is bound as "05" and a null
            // tipo as "0".
            SqlDataReader dr = _bd.obtenerDatos(strSql, ("@periodo", periodo), ("@tipo", "0" + _tipo));
            if (dr != null)
            {
                if (dr.Read())
                {
                    // An aggregate without GROUP BY always returns one row, so this is the normal
                    // branch. The caller reads the result from numero, not from the return value.
                    if (!Information.IsDBNull(dr["numero"]))
                        _numero = Conversions.ToString(dr["numero"]);
                    dr.Close();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Calls sp_conComprobantes_Sel with tipo, numero and periodo written directly into the
        /// command text. It copies the first returned row into the fields and does not read further
        /// rows. Returns false when the procedure returns no rows.
        /// </summary>
        public bool LeerComprobante(ref int tipo, ref int numero, int periodo)
        {
            bool functionReturnValue = false;
            string strSql = " sp_conComprobantes_Sel ";
            strSql += tipo + "," + numero;
            strSql = strSql + "," + periodo;

            SqlDataReader dr = _bd.obtenerDatos(strSql);
            if (dr.Read())
            {
                // Each column is copied only when not null. A null column leaves whatever the
                // field already held from an earlier call or assignment.
                if (!Information.IsDBNull(dr["fecha"]))
                    _fecha = Conversions.ToString(dr["fecha"]);
                if (!Information.IsDBNull(dr["glosa"]))
                    _glosa = Conversions.ToString(dr["glosa"]);
                if (!Information.IsDBNull(dr["linea"]))
                    _linea = Conversions.ToString(dr["linea"]);
                if (!Information.IsDBNull(dr["cuenta"]))
                    _cuenta = Conversions.ToString(dr["cuenta"]);
                if (!Information.IsDBNull(dr["debe"]))
                    _debe = Conversions.ToString(dr["debe"]);
                if (!Information.IsDBNull(dr["haber"]))
                    _haber = Conversions.ToString(dr["haber"]);
                if (!Information.IsDBNull(dr["glosa_linea"]))
                    _glosa_linea = Conversions.ToString(dr["glosa_linea"]);
                if (!Information.IsDBNull(dr["ctacte"]))
                    _ctacte = Conversions.ToString(dr["ctacte"]);
                if (!Information.IsDBNull(dr["item"]))
                    _item = Conversions.ToString(dr["item"]);
                if (!Information.IsDBNull(dr["tipo_docto"]))
                    _tipo_docto = Conversions.ToString(dr["tipo_docto"]);
                if (!Information.IsDBNull(dr["num_docto"]))
                    _num_docto = Conversions.ToString(dr["num_docto"]);
                if (!Information.IsDBNull(dr["vencimiento"]))
                    _vencimiento = Conversions.ToString(dr["vencimiento"]);
                if (!Information.IsDBNull(dr["analisis"]))
                    _analisis = Conversions.ToString(dr["analisis"]);
                if (!Information.IsDBNull(dr["uni_negocio"]))
                    _uni_negocio = Conversions.ToLong(dr["uni_negocio"]);
                if (!Information.IsDBNull(dr["moneda"]))
                    _moneda = Conversions.ToString(dr["moneda"]);
                if (!Information.IsDBNull(dr["tasa_cambio"]))
                    _tasa_cambio = Conversions.ToString(dr["tasa_cambio"]);

                if (!Information.IsDBNull(dr["clasificacion"]))
                    _clasificacion = Conversions.ToString(dr["clasificacion"]);

                if (!Information.IsDBNull(dr["sistema"]))
                    _sistema = Conversions.ToString(dr["sistema"]);

                functionReturnValue = true;
            }

            dr.Close();
            return functionReturnValue;
        }

        /// <summary>
        /// Inserts the current field values with one call to sp_conComprobante_Ins and returns
        /// EjecutarSQL's result. Values are bound by name, but the order of placeholders in strSql
        /// is the positional order the procedure receives. Reordering these lines therefore changes
        /// which value lands in which argument.
        /// </summary>
        public bool GrabarComprobante()
        {
            bool functionReturnValue = true;
            string strSql = "sp_conComprobante_Ins @tipo";
            strSql = strSql + ",  @clasificacion";
            strSql = strSql + ",  @numero";
            strSql = strSql + ", @fecha";
            strSql = strSql + ", @glosa";
            strSql = strSql + ",  @linea";
            strSql = strSql + ",  @cuenta";
            strSql = strSql + ",  @debe";
            strSql = strSql + ",  @haber";
            strSql = strSql + ", @glosa_linea";
            strSql = strSql + ",  @ctacte";
            strSql = strSql + ",  @item";
            strSql = strSql + ",  @tipo_docto";
            strSql = strSql + ",  @num_docto";
            strSql = strSql + ", @vencimiento";
            strSql = strSql + ",  @analisis";
            strSql = strSql + ",  @uni_negocio";
            strSql = strSql + ",  @moneda";
            strSql = strSql + ",  @tasa_cambio";
            strSql = strSql + ",  @grupo";
            strSql = strSql + ",  @flujo";
            strSql = strSql + ", @logmod";
            strSql = strSql + ", @loging";
            strSql = strSql + ", @fecing";
            strSql = strSql + ", @sistema";
            // Null fields get defaults: glosa and glosa_linea become empty, ctacte becomes "0"
            // with dots removed ("12.345.678" gives "12345678"), and item, tipo_docto, num_docto,
            // analisis and moneda become 0. tasa_cambio drops dots and then turns commas into
            // dots, so "1.234,56" is sent as "1234.56". grupo and flujo get a leading "0", and
            // @logmod comes from MdlVariables.login_id.
            functionReturnValue = _bd.EjecutarSQL(strSql, ("@tipo", _tipo), ("@clasificacion", _clasificacion), ("@numero", _numero),
                ("@fecha", _fecha), ("@glosa", _glosa ?? ""), ("@linea", _linea), ("@cuenta", _cuenta), ("@debe", _debe), ("@haber", _haber),
                ("@glosa_linea", _glosa_linea ?? ""), ("@ctacte", (_ctacte ?? "0").Replace(".", "")),
                ("@item", Interaction.IIf(_item == null, 0, _item)),
                ("@tipo_docto", Interaction.IIf(_tipo_docto == null, 0, _tipo_docto)),
                ("@num_docto", Interaction.IIf(_num_docto == null, 0, _num_docto)),
                ("@vencimiento", _vencimiento),
                ("@analisis", Interaction.IIf(_analisis == null, 0, _analisis)),
                ("@uni_negocio", Interaction.IIf((object)_uni_negocio == null, 0, _uni_negocio)),
                ("@moneda", Interaction.IIf(_moneda == null, 0, _moneda)),
                ("@tasa_cambio", Interaction.IIf(_tasa_cambio == null, 0, _tasa_cambio).ToString().Replace(".", "").ToString().Replace(",", ".")),
                ("@grupo", "0" + _grupo), ("@flujo", "0" + _flujo), ("@logmod", MdlVariables.login_id), ("@loging", _loging),
                ("@fecing", Conversions.ToString(_fecing)), ("@sistema", _sistema));

            return functionReturnValue;
        }

        /// <summary>
        /// Builds a DataSet named Datos with two tables. Empresa comes from sp_cotPlantilla_Empresa
        /// for MdlVariables.rutempresa, and Comprobante comes from sp_conPlantillaComprobante for
        /// tipo and numcot.
        /// </summary>
        public DataSet Ds_Plantilla(int tipo, string numcot)
        {
            DataSet myDataSet = new DataSet();
            string strSql = "";
            using (var myConnection = new SqlConnection(MdlVariables.StrCon))
            {
                myConnection.Open();
                // The adapter starts with empty command text, which is replaced before each Fill.
                // Both fills share the same SelectCommand.
                var myAdapter = new SqlDataAdapter(strSql, myConnection);
                myDataSet.DataSetName = "Datos";
                strSql = "sp_cotPlantilla_Empresa " + MdlVariables.rutempresa;
                myAdapter.SelectCommand.CommandText = strSql;
                myAdapter.Fill(myDataSet, "Empresa");
                strSql = "sp_conPlantillaComprobante " + tipo + ", @numcot";
                myAdapter.SelectCommand.CommandText = strSql;
                // The parameter is added only before the second fill, since the first command does
                // not use it. A null numcot is passed as DBNull.
                myAdapter.SelectCommand.Parameters.AddWithValue("@numcot", (object)numcot ?? DBNull.Value);
                myAdapter.Fill(myDataSet, "Comprobante");
                myConnection.Close();
            }
            return myDataSet;
        }


        /// <summary>
        /// Returns the descripcion of the conTipoComprobante row whose codigo matches. Returns an
        /// empty string when no row is found or descripcion is null.
        /// </summary>
        public string LeerTipo(ref int codigo)
        {
            string functionReturnValue = "";
            string strSql = " SELECT * FROM conTipoComprobante ";
            strSql = strSql + "WHERE codigo = " + codigo;
            SqlDataReader dr = _bd.obtenerDatos(strSql);
            if (dr.Read())
            {
                if (!Information.IsDBNull(dr["descripcion"]))
                    functionReturnValue = Conversions.ToString(dr["descripcion"]);
            }

            dr.Close();
            return functionReturnValue;
        }

        /// <summary>
        /// Runs sp_InvMarcaCentralizacion for the date range and document code. It tags records
        /// with the current tipo and numero plus the date and year of Fecing. Returns EjecutarSQL's
        /// result, which is also kept in _isondatabase.
        /// </summary>
        public bool marcaCentInventario(int coddoc, DateTime fecini, DateTime fecfin)
        {
            string sql = "exec sp_InvMarcaCentralizacion";
            // ToShortDateString formats the dates, so their text follows the current culture's
            // short date pattern.
            sql = sql + " '" + fecini.ToShortDateString() + "'";
            sql = sql + "         ,'" + fecfin.ToShortDateString() + "'";
            sql = sql + "         ," + Conversions.ToString(coddoc);
            sql = sql + "         ,@tipo";
            sql = sql + "         ,@numero";
            sql = sql + "         ,'" + Conversions.ToString(_fecing.Date) + "'";
            sql = sql + "         ," + Conversions.ToString(_fecing.Year);
            _isondatabase = _bd.EjecutarSQL(sql, ("@tipo", _tipo), ("@numero", _numero));
            return _isondatabase;
        }
        /// <summary>
        /// Works like marcaCentInventario but calls sp_InvMarcaCentralizacionConsumoProd. This
        /// procedure receives no document code and no Fecing year.
        /// </summary>
        public bool marcaCentInventarioConsProd(int coddoc, DateTime fecini, DateTime fecfin)
        {
            string sql = "exec sp_InvMarcaCentralizacionConsumoProd";
            sql = sql + " '" + fecini.ToShortDateString() + "'";
            sql = sql + "         ,'" + fecfin.ToShortDateString() + "'";
            sql = sql + "         ,@tipo";
            sql = sql + "         ,@numero";
            sql = sql + "         ,'" + Conversions.ToString(_fecing.Date) + "'";
            _isondatabase = _bd.EjecutarSQL(sql, ("@tipo", _tipo), ("@numero", _numero));
            return _isondatabase;
        }
        /// <summary>
        /// Works like marcaCentInventario, with parteentrada appended as the last argument.
        /// </summary>
        public bool marcaCentInventarioParteEntrada(int coddoc, DateTime fecini, DateTime fecfin, int parteentrada)
        {
            string sql = "exec sp_InvMarcaCentralizacionParteEntrada";
            sql = sql + " '" + fecini.ToShortDateString() + "'";
            sql = sql + "         ,'" + fecfin.ToShortDateString() + "'";
            sql = sql + "         ," + Conversions.ToString(coddoc);
            sql = sql + "         ,@tipo";
            sql = sql + "         ,@numero";
            sql = sql + "         ,'" + Conversions.ToString(_fecing.Date) + "'";
            sql = sql + "         ," + Conversions.ToString(_fecing.Year);
            sql = sql + "         ," + Conversions.ToString(parteentrada);
            _isondatabase = _bd.EjecutarSQL(sql, ("@tipo", _tipo), ("@numero", _numero));
            return _isondatabase;
        }

        /// <summary>
        /// Passes tipocta where the other variants pass a document code. Like the consumption
        /// variant, it sends the Fecing date without its year.
        /// </summary>
        public bool marcaCentInventarioCostosProduccion(DateTime fecini, DateTime fecfin, int tipocta)
        {
            string sql = "exec sp_invMarcaCentralizacionCostosProd";
            sql = sql + " '" + fecini.ToShortDateString() + "'";
            sql = sql + "         ,'" + fecfin.ToShortDateString() + "'";
            sql = sql + "         ," + Conversions.ToString(tipocta);
            sql = sql + "         ,@tipo";
            sql = sql + "         ,@numero";
            sql = sql + "         ,'" + Conversions.ToString(_fecing.Date) + "'";
            _isondatabase = _bd.EjecutarSQL(sql, ("@tipo", _tipo), ("@numero", _numero));
            return _isondatabase;
        }
        /// <summary>
        /// Marks records by proyecto and the otini to otfin range. It sends no Fecing value, so
        /// only tipo and numero need to be set first.
        /// </summary>
        public bool marcaCentPorTarea(DateTime fecini, DateTime fecfin, int proyecto, int otini, int otfin)
        {
            string sql = "exec sp_serMarcaCentralizacionPorTarea";
            sql = sql + " '" + fecini.ToShortDateString() + "'";
            sql = sql + "         ,'" + fecfin.ToShortDateString() + "'";
            sql = sql + "         ," + Conversions.ToString(proyecto);
            sql = sql + "         ," + Conversions.ToString(otini);
            sql = sql + "         ," + Conversions.ToString(otfin);
            sql = sql + "         ,@tipo";
            sql = sql + "         ,@numero";
            _isondatabase = _bd.EjecutarSQL(sql, ("@tipo", _tipo), ("@numero", _numero));
            return _isondatabase;
        }

        #endregion
    }
}
