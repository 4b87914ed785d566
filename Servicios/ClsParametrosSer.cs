/*
 * Keeps the single settings row of the serParametros table in memory, loading it with Leer and
 * writing it back with Grabar, and separately reads the database server's current date. Leer
 * copies each non-null column into a backing field and records in _isondatabase whether a row was
 * found. Grabar uses that flag to choose between UPDATE and INSERT, then sets it to true so later
 * saves update. Leer should therefore run before Grabar on a table that already has a row,
 * otherwise Grabar inserts another one. Fecha_Server works on its own and stores its result in
 * MdlVariables.FechaSrv.
 */
using System;

namespace Servicios
{
    public class ClsParametrosSer
    {
        string _version;
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }

        string _periodo;
        public string periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }

        int _modelocosteo;
        public int modelocosteo
        {
            get { return _modelocosteo; }
            set { _modelocosteo = value; }
        }

        int _conceptorem;
        public int conceptorem
        {
            get { return _conceptorem; }
            set { _conceptorem = value; }
        }

        int _costeopor;
        public int costeopor
        {
            get { return _costeopor; }
            set { _costeopor = value; }
        }

        int _tipocuentaHH;
        public int tipocuentaHH
        {
            get { return _tipocuentaHH; }
            set { _tipocuentaHH = value; }
        }

        int _tipocuentagastos;
        public int tipocuentagastos
        {
            get { return _tipocuentagastos; }
            set { _tipocuentagastos = value; }
        }

        int _tipocuentacostos;
        public int tipocuentacostos
        {
            get { return _tipocuentacostos; }
            set { _tipocuentacostos = value; }
        }

        int _cuentahh;
        public int cuentahh
        {
            get { return _cuentahh; }
            set { _cuentahh = value; }
        }

        int _cuentagastos;
        public int cuentagastos
        {
            get { return _cuentagastos; }
            set { _cuentagastos = value; }
        }

        int _cuentacosto;
        public int cuentacosto
        {
            get { return _cuentacosto; }
            set { _cuentacosto = value; }
        }

        int _ingresotarea;
        public int ingresotarea
        {
            get { return _ingresotarea; }
            set { _ingresotarea = value; }
        }

        /// <summary>
        /// Created once in the constructor and shared by every query this instance runs.
        /// </summary>
        BD _bd;
        /// <summary>
        /// True once Leer has found a row or Grabar has run; it decides whether Grabar issues
        /// UPDATE or INSERT.
        /// </summary>
        bool _isondatabase;

        public ClsParametrosSer(string strCon)
        {
            _bd = new BD(strCon);
        }

        public bool Leer()
        {
            bool Leer = false;
            // There is no WHERE or ORDER BY, so only the first row the reader returns is used.
            string strSQL = " SELECT * FROM serParametros ";
            System.Data.SqlClient.SqlDataReader Datos = _bd.obtenerDatos(strSQL);

            // With no row the fields keep their current values, which on a new instance are null
            // strings and zero integers.
            if (Datos.Read())
            {
                // A NULL column leaves its field unchanged rather than clearing it. Several column
                // names differ from the fields they fill, for example cuentaGasto goes to
                // _cuentagastos and cuentaCostoProy goes to _cuentacosto.
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["version"])) _version = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Datos["version"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["periodo"])) _periodo = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Datos["periodo"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["modelocosteo"])) _modelocosteo = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["modelocosteo"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["conceptorem"])) _conceptorem = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["conceptorem"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["costeopor"])) _costeopor = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["costeopor"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["tipocuentaHH"])) _tipocuentaHH = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["tipocuentaHH"]);
                if(!Microsoft.VisualBasic.Information.IsDBNull(Datos["cuentaHH"])) _cuentahh = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["cuentaHH"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["tipocuentaGasto"])) _tipocuentagastos = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["tipocuentaGasto"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["cuentaGasto"])) _cuentagastos = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["cuentaGasto"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["tipocuentaCosto"])) _tipocuentacostos = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["tipocuentaCosto"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["cuentaCostoProy"])) _cuentacosto = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["cuentaCostoProy"]);
                if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["ingresoTareas"])) _ingresotarea = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Datos["ingresoTareas"]);
                // Setting the flag here makes the next Grabar call update the row that was just
                // read.
                _isondatabase = true;
                Leer = true;
            }
            else {
                _isondatabase = false;
                Leer = false;
            }
            // Closing the reader is done on both branches, before the result is returned.
            Datos.Close();
            return Leer;
        }

        /// <summary>
        /// Builds a SQL string literal by wrapping the value in quotes and doubling any quote
        /// inside it. For example, O'Brien becomes 'O''Brien', and a null value becomes the
        /// unquoted keyword NULL.
        /// </summary>
        private static string TextoSQL(string valor)
        {
            if (valor == null) return "NULL";
            return "'" + valor.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Always returns true when the statement runs without throwing. version is not part of
        /// either statement, so it is never written.
        /// </summary>
        public bool Grabar()
        {
            string strSQL;
            if (_isondatabase)
            {
                // The UPDATE has no WHERE clause, so it writes these values to every row in
                // serParametros.
                strSQL = " UPDATE serParametros ";
                // periodo is the only text column, so it is the only value passed through
                // TextoSQL. The integer fields are appended as plain numbers.
                strSQL = strSQL + " SET   periodo = " + TextoSQL(_periodo);
                strSQL = strSQL + " ,   modelocosteo = " + _modelocosteo;
                strSQL = strSQL + " ,  conceptorem = " + _conceptorem ;
                strSQL = strSQL + " ,  costeopor = " + _costeopor ;
                strSQL = strSQL + " ,  tipocuentaHH = " + _tipocuentaHH;
                strSQL = strSQL + " ,  cuentaHH = " + _cuentahh;
                strSQL = strSQL + " ,  tipocuentaGasto = " + _tipocuentagastos;
                strSQL = strSQL + " ,  cuentaGasto = " + _cuentagastos;
                strSQL = strSQL + " ,  tipocuentaCosto = " + _tipocuentacostos;
                strSQL = strSQL + " ,  cuentaCostoProy = " + _cuentacosto;
                strSQL = strSQL + " ,  ingresoTareas = " + _ingresotarea ;
            }
            else
            {
                // The column order here must match the order of the VALUES list that follows.
                // Adding a column means adding it to both lists at the same position.
                strSQL = " INSERT INTO serParametros (periodo ";
                strSQL += "       ,modelocosteo ";
                strSQL += "       ,conceptorem ";
                strSQL += "       ,costeopor ";
                strSQL += "       ,tipocuentaHH ";
                strSQL += "       ,cuentaHH ";
                strSQL += "       ,tipocuentaGasto ";
                strSQL += "       ,cuentaGasto ";
                strSQL += "       ,tipocuentaCosto ";
                strSQL += "       ,cuentaCostoProy ";
                strSQL += "       ,ingresoTareas ";
                strSQL += ")";
                strSQL = strSQL + " VALUES ( " + TextoSQL(_periodo);
                strSQL = strSQL + "         ," + _modelocosteo;
                strSQL = strSQL + "         ," + _conceptorem;
                strSQL = strSQL + "         ," + _costeopor;
                strSQL = strSQL + "         ," + _tipocuentaHH;
                strSQL = strSQL + "         ," + _cuentahh;
                strSQL = strSQL + "         ," + _tipocuentagastos;
                strSQL = strSQL + "         ," + _cuentagastos;
                strSQL = strSQL + "         ," + _tipocuentacostos;
                strSQL = strSQL + "         ," + _cuentacosto;
                strSQL = strSQL + "         ," + _ingresotarea;
                strSQL += " )";
            }
            // If execution throws, the flag below is not set and the exception reaches the caller.
            _bd.EjecutarSQL(strSQL);
            // After an INSERT, this makes the next call update the row instead of inserting a
            // second one.
            _isondatabase = true;
            return true;
        }

        public bool Fecha_Server()
        {
            bool Mantener;
            // Style 105 returns the server date as dd-mm-yyyy text, so the time of day is dropped
            // before conversion, which reads that format whatever the culture.
            string strSQL = "SELECT     CONVERT(varchar, GETDATE(), 105) AS fecha_servidor";
            System.Data.SqlClient.SqlDataReader Datos = _bd.obtenerDatos(strSQL);
            try
            {
                if (Datos.Read())
                {
                    // The text is parsed against the fixed dd-MM-yyyy pattern. A NULL value leaves
                    // FechaSrv unchanged, but the method still returns true because a row was
                    // read.
                    if (!Microsoft.VisualBasic.Information.IsDBNull(Datos["fecha_servidor"])) MdlVariables.FechaSrv = DateTime.ParseExact(Convert.ToString(Datos["fecha_servidor"]), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    Mantener = true;
                }
                else
                    Mantener = false;
            }
            finally
            {
                // The finally block closes the reader even when ParseExact throws on unexpected
                // text.
                Datos.Close();
            }
            return Mantener;
        }
    }
}
