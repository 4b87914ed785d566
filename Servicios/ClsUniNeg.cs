/*
 * Reads, saves, deletes and checks the usage of one business-unit row in conUnidadNegocio, and
 * fills a ComboBox with every row. Each SQL statement is built as a string and run through the BD
 * helper made from the connection string. The private flag _isondatabase links the calls: Leer
 * sets it when the row exists, Grabar uses it to choose UPDATE or INSERT and sets it after
 * success, and Borrar deletes only while it is set, then clears it. So a caller sets codcen, calls
 * Leer, edits the properties, then calls Grabar.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Servicios
{
    public class ClsUniNeg
    {
        private string _codcen;
        private string _nomcen;
        private string _coment;
        private BD     _bd;
        /// <summary>
        /// True once Leer found the row or Grabar succeeded; it is what makes Grabar update instead
        /// of insert.
        /// </summary>
        private bool   _isondatabase;
        private string _ctacontable;
        private string _activo;
        private string _tipoAnalisis;
        private string _Analisis;

        public ClsUniNeg(string strCon)
        {
            _bd = new BD(
                strCon
            );
        }

        // -- OBTENER & SETEAR VARIABLES
        public string codcen {
            get {
                return _codcen;
            }
            set {
                _codcen = value;
            }
        }

        public string nomcen {
            get {
                return _nomcen;
            }
            set {
                _nomcen = value;
            }
        }

        public string coment {
            get {
                return _coment;
            }
            set {
                _coment = value;
            }
        }

        public string ctacontable {
            get {
                return _ctacontable;
            }
            set {
                _ctacontable = value;
            }
        }

        public string activo {
            get {
                return _activo;
            }
            set {
                _activo = value;
            }
        }

        public string tipoAnalisis {
            get {
                return _tipoAnalisis;
            }
            set {
                _tipoAnalisis = value;
            }
        }

        public string Analisis {
            get {
                return _Analisis;
            }
            set {
                _Analisis = value;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted literal, e.g. O'Neil becomes
        /// O''Neil; a null stays null, which concatenates as nothing and so gives ''.
        /// </summary>
        private static string SqlTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns the literal with its own quotes, so callers append it directly, e.g. 7 becomes
        /// '7'.
        /// </summary>
        private static string SqlValor(string valor)
        {
            // Null or empty input becomes NULL rather than a quoted literal.
            return string.IsNullOrEmpty(valor) ? "NULL" : "'" + SqlTexto(valor) + "'";
        }

        public bool Leer()
        {
            bool SWOK = false;
            string strQ = " SELECT * FROM conUnidadNegocio ";
                strQ   += "WHERE idunineg = " + SqlValor(_codcen);

            // With no code set, no query runs, Leer returns false and the flag keeps its value;
            // CerrarBD still runs.
            if (!string.IsNullOrEmpty(_codcen)) {
                var dr = _bd.obtenerDatos(strQ);

                // Only the first row is used; a NULL descripcion or comentario is converted to an
                // empty string.
                if (dr.Read()) {
                    _nomcen   = Convert.ToString(dr["descripcion"]);
                    _coment   = Convert.ToString(dr["comentario"]);

                    // A NULL in this or the following optional columns leaves the field's current
                    // value unchanged.
                    if (!Convert.IsDBNull(dr["ctacontable"])) {
                        _ctacontable = Convert.ToString(dr["ctacontable"]);
                    }

                    if (!Convert.IsDBNull(dr["activo"])) {
                        _activo = Convert.ToString(dr["activo"]);
                    }

                    if (!Convert.IsDBNull(dr["tipoAnalisis"])) {
                        _tipoAnalisis = Convert.ToString(dr["tipoAnalisis"]);
                    }

                    if (!Convert.IsDBNull(dr["Analisis"])) {
                        _Analisis = Convert.ToString(dr["Analisis"]);
                    }

                    _isondatabase = true;
                    SWOK          = true;
                } else {
                    // Not found, so a later Grabar inserts a new row under codcen.
                    _isondatabase = false;
                    SWOK = false;
                }

                dr.Close();
            }

            _bd.CerrarBD();
            return SWOK;
        }

        public bool Grabar()
        {
            string   strQ;
            bool SWOK;

            if (_isondatabase) {
                strQ  = " UPDATE conUnidadNegocio ";
                // Name and comment are always quoted, so null becomes '' here, while the SqlValor
                // columns become NULL.
                strQ += " SET    descripcion  = '" + SqlTexto(_nomcen) + "'";
                strQ += "       ,comentario  = '" + SqlTexto(_coment) + "'";
                strQ += ",       activo = " + SqlValor(_activo);
                strQ += ",      tipoanalisis = " + SqlValor(_tipoAnalisis);
                strQ += ",       analisis = " + SqlValor(_Analisis);
                strQ += "       ,logmod  = '" + SqlTexto(MdlVariables.login_id) + "'";
                // The modification time comes from the server clock, not from the client.
                strQ += "       ,fecmod  = " + "GETDATE()";
                strQ += " WHERE  idunineg  = " + SqlValor(_codcen);
            } else {
                // The insert fills both loging and logmod with the current login; ctacontable is
                // written by neither statement.
                strQ  = " INSERT INTO conUnidadNegocio (idunineg ";
                strQ += "                   ,descripcion ";
                strQ += "                   ,comentario ";
                strQ += "                   ,activo";
                strQ += "                   ,analisis";
                strQ += "                   ,tipoanalisis";
                strQ += "                   ,loging ";
                strQ += "                   ,logmod ";
                strQ += ")";
                strQ += " VALUES ( "  + SqlValor(_codcen);
                strQ += "        ,'" + SqlTexto(_nomcen) + "'";
                strQ += "        ,'" + SqlTexto(_coment) + "'";
                strQ += "        ,"  + SqlValor(_activo);
                strQ += "        ,"  + SqlValor(_Analisis);
                strQ += "        ,"  + SqlValor(_tipoAnalisis);
                strQ += "        ,'" + SqlTexto(MdlVariables.login_id) + "'";
                strQ += "        ,'" + SqlTexto(MdlVariables.login_id) + "'";
                strQ += " )";
            }

            // The flag is set only on success, so a failed insert is attempted again as an insert.
            SWOK = _bd.EjecutarSQL(strQ);

            if (SWOK) {
                _isondatabase = true;
            }

            return SWOK;
        }

        public bool Borrar()
        {
            bool SWOK = false;

            if (_isondatabase) {
                string strQ  = " DELETE conUnidadNegocio ";
                       strQ += " WHERE  idunineg = " + SqlValor(_codcen);

                // Returns true whenever the flag was set, whatever EjecutarSQL reports, and the
                // flag is cleared in every case.
                _bd.EjecutarSQL(strQ);
                SWOK = true;
            }

            _isondatabase = false;
            return SWOK;
        }

        public string Uso()
        {
            // The code is prefixed with 0 inside the literal, e.g. codcen 5 is passed as '05'.
            string strQ = "exec sp_conUnidadNegocio_uso '0" + SqlTexto(_codcen) + "'";

            var    dr   = _bd.obtenerDatos(strQ);
            string usos = "";

            // An empty string means no usage was found.
            if (dr == null) {
                return usos;
            }

            // Adds one line per counter above zero, e.g. TOTVEN 3, TOTCOT 0, TOTINV 1 gives the
            // Sales and Inventory lines.
            if (dr.HasRows && dr.Read()) {
                if (Convert.ToInt32(dr["TOTVEN"]) > 0) {
                    usos += "* Sistema de Ventas\r\n";
                }

                if (Convert.ToInt32(dr["TOTCOT"]) > 0) {
                    usos += "* Cotizaciones\r\n";
                }

                if (Convert.ToInt32(dr["TOTINV"]) > 0) {
                    usos += "* Sistema de Inventario\r\n";
                }
            }

            dr.Close();
            return usos;
        }

        public bool Carga_Combo(ComboBox cmb)
        {
            bool     SWOK = false;
            string   strQ = "SELECT idunineg,descripcion FROM [conUnidadNegocio] ORDER BY idunineg";

            _bd.SetSentencia(strQ);
            var dataset = _bd.ObtenerDataset();

            // Binds the first table, showing descripcion and using idunineg as the selected value;
            // with no table the combo is left untouched and false is returned.
            if (dataset.Tables.Count >= 1) {
                cmb.DataSource    = dataset.Tables[0];
                cmb.DisplayMember = "descripcion";
                cmb.ValueMember   = "idunineg";
                SWOK              = true;
            }

            return SWOK;
        }
    }
}
