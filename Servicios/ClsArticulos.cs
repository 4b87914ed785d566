/*
 * Keeps one inventory article in memory, mostly as string fields, and moves it to and from SQL
 * Server by building statement text. Read methods run sp_invArticulo_Leer in modes 0, 1 or 3, or
 * plain SELECTs. They copy each non-null column into its field and set or clear _isondatabase,
 * which Grabar then turns into an UPDATE keyed by codfam, codsub and codart or into an INSERT. A
 * second group works on stock-count rows in InvToma, where LeerToma must run before Grabar_Toma so
 * the flag matches the same code, warehouse and date. Colour and size catalogs, stock totals and
 * last-price lookups share the same BD object. Quoted values pass through Texto and most bare
 * numbers through Numero.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Servicios
{
    /// <summary>
    /// Article record with its data access. Each instance keeps the fields of one article plus a
    /// flag, _isondatabase, that marks whether the current key is known to exist, and that flag
    /// drives insert or update choices. Most methods close the shared BD connection when they
    /// finish.
    /// </summary>
    public class ClsArticulos
    {
        /// <summary>
        /// _codfam, _codsub and _codart together form the row key that the UPDATE in Grabar and the
        /// first DELETE form in Borrar match on. Leer_Max_Articulo fills _codart from the other
        /// two.
        /// </summary>
        string _codfam;
        string _codsub;
        string _codart;
        string _codbar;
        string _nomart;
        string _nomart2;
        string _coment;
        string _monori;
        string _coduni;
        /// <summary>
        /// Price, cost and stock-level values are kept as raw text. Grabar swaps a comma for a
        /// point before handing most of them to Numero, so they must be plain decimal text once
        /// that swap is done.
        /// </summary>
        string _precio;
        string _medalt;
        string _faccon;
        string _codalt;
        /// <summary>
        /// _codbus is the search code that most lookups key on. CodigoAlternativoenUso,
        /// CodigoBarraenUso and CodigoBusEnUso replace it with another article's code on a hit, so
        /// it has to be set again before the instance is reused for its own article.
        /// </summary>
        string _codbus;
        string _stomin;
        string _stomax;
        string _stogen;
        string _costo;
        string _salini;
        string _saldo;
        string _proced;
        string _ubiinv1;
        string _ubiinv2;
        string _ubiinv3;
        string _ubiinv4;
        string _ubiinv5;
        string _ubiinv6;
        string _imagen1;
        string _imagen2;
        string _imagen3;
        string _imagen4;
        string _imagen5;
        string _imagen6;
        string _imp_adi;
        BD _bd;
        /// <summary>
        /// Set true by each successful read, by Grabar, Grabar_Toma and Limpiar_Toma, and by the
        /// colour and size saves. Cleared by failed reads, by Borrar and by Grupo on a miss. Any of
        /// these calls made between a read and Grabar changes whether Grabar inserts or updates.
        /// </summary>
        bool _isondatabase;
        string _preciovar;
        string _balanza;
        string _controlstock;
        string _abruni;
        string _compuesto;
        /// <summary>
        /// The entry date is held as text and sent as a quoted literal, so its format must be one
        /// SQL Server can convert to the column type.
        /// </summary>
        string _fechaing;
        string _editadesc;
        long _validastock;
        long _validastockNP;
        /// <summary>
        /// Holds DateTime.MinValue until Leer or LeerStockCosto assigns it, either from the row or
        /// as 1900-01-01 when the column is null.
        /// </summary>
        DateTime _fechacosto;
        string _stockbodega;
        string _impbase;
        string _impvariable;
        string _exento;
        /// <summary>
        /// Holds "1" or "0" only after LeerBus has run. Before the first LeerBus it is null.
        /// </summary>
        string _existe;
        string _talla;
        string _color;
        string _codColor;
        string _descripcionColor;
        /// <summary>
        /// _colornuevo and _tallanuevo are passed as the third argument of the colour and size
        /// insert procedures. Like any int field they start at 0.
        /// </summary>
        int _colornuevo;
        string _codTalla;
        string _descripcionTalla;
        int _tallanuevo;
        string _codunipro;
        string _activo;
        /// <summary>
        /// The *_toma fields describe one stock-count entry. Rows are keyed by _codbus, the
        /// warehouse in _bod_toma and the date in _fec_toma.
        /// </summary>
        string _stock_fisico;
        string _stock_logico;
        string _fec_toma;
        string _doc_toma;
        string _bod_toma;

        /// <summary>
        /// The connection string is passed straight to BD, and every query of this instance goes
        /// through that one object.
        /// </summary>
        public ClsArticulos(string strCon)
        {
            _bd = new BD(strCon);
        }

        public string codfam
        {
            get
            {
                return _codfam;
            }
            set
            {
                _codfam = value;
            }
        }

        public string codsub
        {
            get
            {
                return _codsub;
            }
            set
            {
                _codsub = value;
            }
        }

        /// <summary>
        /// codart is the third part of the key. Borrar deletes by it, together with codfam and
        /// codsub, whenever it is non-empty.
        /// </summary>
        public string codart
        {
            get
            {
                return _codart;
            }
            set
            {
                _codart = value;
            }
        }


        /// <summary>
        /// codbar is the key for LeerBarra and CodigoBarraenUso, and it is the fallback delete key
        /// in Borrar when codart is empty.
        /// </summary>
        public string codbar
        {
            get
            {
                return _codbar;
            }
            set
            {
                _codbar = value;
            }
        }

        public string nomart
        {
            get
            {
                return _nomart;
            }
            set
            {
                _nomart = value;
            }
        }

        public string nomart2
        {
            get
            {
                return _nomart2;
            }
            set
            {
                _nomart2 = value;
            }
        }

        public string coment
        {
            get
            {
                return _coment;
            }
            set
            {
                _coment = value;
            }
        }
        /// <summary>
        /// Integer properties are stored as text. The getter converts with Conversions.ToLong, so
        /// an unset (null) field reads as 0.
        /// </summary>
        public Int64 monori
        {
            get
            {
                return Conversions.ToLong(_monori);
            }
            set
            {
                _monori = Conversions.ToString(value);
            }
        }

        /// <summary>
        /// Reading coduni throws when the field holds text that Conversions.ToLong cannot convert.
        /// A value set through this property always round-trips, for example 12 is stored as "12"
        /// and read back as 12.
        /// </summary>
        public Int64 coduni
        {
            get
            {
                return Conversions.ToLong(_coduni);
            }
            set
            {
                _coduni = Conversions.ToString(value);
            }

        }

        /// <summary>
        /// Grabar swaps "," for "." and then calls Numero. A value such as "1.234,5" becomes
        /// "1.234.5", which Numero rejects with an ArgumentException, so thousands separators must
        /// not be stored here.
        /// </summary>
        public string precio
        {
            get
            {
                return _precio;
            }
            set
            {
                _precio = value;
            }
        }

        public Int64 medalt
        {
            get
            {
                return Conversions.ToLong(_medalt);
            }
            set
            {
                _medalt = Conversions.ToString(value);
            }
        }

        /// <summary>
        /// faccon goes through Numero as a bare number in both branches, and the INSERT also puts a
        /// "0" in front of it.
        /// </summary>
        public string faccon
        {
            get
            {
                return _faccon;
            }
            set
            {
                _faccon = value;
            }
        }

        public string codalt
        {
            get
            {
                return _codalt;
            }
            set
            {
                _codalt = value;
            }
        }

        public string codbus
        {
            get
            {
                return _codbus;
            }
            set
            {
                _codbus = value;
            }
        }

        /// <summary>
        /// StockCritico can replace stomin and stomax with per-warehouse values. A Grabar
        /// afterwards writes those replaced values back into InvArticulos.
        /// </summary>
        public string stomin
        {
            get
            {
                return _stomin;
            }
            set
            {
                _stomin = value;
            }
        }

        public string stomax
        {
            get
            {
                return _stomax;
            }
            set
            {
                _stomax = value;
            }
        }

        /// <summary>
        /// stogen is filled by StockGeneral and LeerStockCosto. The INSERT writes it, but the
        /// UPDATE leaves the stored column as it is.
        /// </summary>
        public string stogen
        {
            get
            {
                return _stogen;
            }
            set
            {
                _stogen = value;
            }
        }

        /// <summary>
        /// costo is written only by the INSERT. Grabar resets a non-numeric value to "0" before
        /// building either statement.
        /// </summary>
        public string costo
        {
            get
            {
                return _costo;
            }
            set
            {
                _costo = value;
            }
        }

        public string salini
        {
            get
            {
                return _salini;
            }
            set
            {
                _salini = value;
            }
        }

        public string saldo
        {
            get
            {
                return _saldo;
            }
            set
            {
                _saldo = value;
            }
        }



        public long proced
        {
            get
            {
                return Conversions.ToLong(_proced);
            }
            set
            {
                _proced = Conversions.ToString(value);
            }
        }

        /// <summary>
        /// The six ubiinv fields are written as quoted text. LeerBus loads only the first three,
        /// while Leer loads all six.
        /// </summary>
        public string ubiinv1
        {
            get
            {
                return _ubiinv1;
            }
            set
            {
                _ubiinv1 = value;
            }
        }

        public string ubiinv2
        {
            get
            {
                return _ubiinv2;
            }
            set
            {
                _ubiinv2 = value;
            }
        }

        public string ubiinv3
        {
            get
            {
                return _ubiinv3;
            }
            set
            {
                _ubiinv3 = value;
            }
        }

        public string ubiinv4
        {
            get
            {
                return _ubiinv4;
            }
            set
            {
                _ubiinv4 = value;
            }
        }

        public string ubiinv5
        {
            get
            {
                return _ubiinv5;
            }
            set
            {
                _ubiinv5 = value;
            }
        }

        public string ubiinv6
        {
            get
            {
                return _ubiinv6;
            }
            set
            {
                _ubiinv6 = value;
            }
        }

        public string imagen1
        {
            get
            {
                return _imagen1;
            }
            set
            {
                _imagen1 = value;
            }
        }

        public string imagen2
        {
            get
            {
                return _imagen2;
            }
            set
            {
                _imagen2 = value;
            }
        }

        public string imagen3
        {
            get
            {
                return _imagen3;
            }
            set
            {
                _imagen3 = value;
            }
        }

        public string imagen4
        {
            get
            {
                return _imagen4;
            }
            set
            {
                _imagen4 = value;
            }
        }

        public string imagen5
        {
            get
            {
                return _imagen5;
            }
            set
            {
                _imagen5 = value;
            }
        }

        public string imagen6
        {
            get
            {
                return _imagen6;
            }
            set
            {
                _imagen6 = value;
            }
        }

        /// <summary>
        /// imp_adi goes through the comma swap and Numero in both branches. The INSERT puts a "0"
        /// in front, so an empty value there becomes 0.
        /// </summary>
        public string imp_adi
        {
            get
            {
                return _imp_adi;
            }
            set
            {
                _imp_adi = value;
            }
        }

        public string preciovar
        {
            get
            {
                return _preciovar;
            }
            set
            {
                _preciovar = value;
            }
        }

        public string balanza
        {
            get
            {
                return _balanza;
            }
            set
            {
                _balanza = value;
            }
        }

        /// <summary>
        /// abruni is loaded by Leer and LeerBus, but Grabar does not write it.
        /// </summary>
        public string abruni
        {
            get
            {
                return _abruni;
            }
            set
            {
                _abruni = value;
            }
        }

        /// <summary>
        /// controlstock is loaded by Leer, LeerBus and LeerStockCosto, and Grabar does not write it
        /// back.
        /// </summary>
        public string controlstock
        {
            get
            {
                return _controlstock;
            }
            set
            {
                _controlstock = value;
            }
        }
        public string compuesto
        {
            get
            {
                return _compuesto;
            }
            set
            {
                _compuesto = value;
            }
        }

        /// <summary>
        /// Only LeerBus loads codunipro. After a Leer alone the field keeps whatever it held
        /// before, and Grabar writes that text unquoted.
        /// </summary>
        public long codunipro
        {
            get
            {
                return Conversions.ToLong(_codunipro);
            }
            set
            {
                _codunipro = Conversions.ToString(value);
            }
        }

        /// <summary>
        /// activo is written through Numero. The INSERT puts a "0" in front, so "1" is sent as 01
        /// and an empty value as 0.
        /// </summary>
        public string activo
        {
            get
            {
                return _activo;
            }
            set
            {
                _activo = value;
            }
        }

        /// <summary>
        /// Grabar_Toma calls Replace on stock_fisico and stock_logico, so both must be non-null
        /// before it runs.
        /// </summary>
        public string stock_fisico
        {
            get
            {
                return _stock_fisico;
            }
            set
            {
                _stock_fisico = value;
            }
        }
        public string stock_logico
        {
            get
            {
                return _stock_logico;
            }
            set
            {
                _stock_logico = value;
            }
        }
        /// <summary>
        /// The same string is compared against CONVERT(DATE, fecha_toma) and inserted as-is into
        /// fecha_toma, so it serves both as the match key and as the stored value.
        /// </summary>
        public string fec_toma
        {
            get
            {
                return _fec_toma;
            }
            set
            {
                _fec_toma = value;
            }
        }
        public string doc_toma
        {
            get
            {
                return _doc_toma;
            }
            set
            {
                _doc_toma = value;
            }
        }
        /// <summary>
        /// bod_toma is quoted in the UPDATE and in the folio and delete filters, but goes through
        /// Numero in LeerToma and in the INSERT, so it must be plain numeric text.
        /// </summary>
        public string bod_toma
        {
            get
            {
                return _bod_toma;
            }
            set
            {
                _bod_toma = value;
            }
        }





        public string fechaing
        {
            get
            {
                return _fechaing;
            }
            set
            {
                _fechaing = value;
            }
        }

        /// <summary>
        /// editadesc is quoted text in the UPDATE but a bare Numero value in the INSERT, so a new
        /// article needs numeric text here.
        /// </summary>
        public string editadesc
        {
            get
            {
                return _editadesc;
            }
            set
            {
                _editadesc = value;
            }
        }

        /// <summary>
        /// validastock and validastockNP are held as numbers and loaded from the database, but
        /// Grabar never writes them.
        /// </summary>
        public long validastock
        {
            get
            {
                return _validastock;
            }
            set
            {
                _validastock = value;
            }
        }


        public long validastockNP
        {
            get
            {
                return _validastockNP;
            }
            set
            {
                _validastockNP = value;
            }
        }

        /// <summary>
        /// fechacosto is read by Leer and LeerStockCosto. No statement in Grabar writes it.
        /// </summary>
        public DateTime fechacosto
        {
            get
            {
                return _fechacosto;
            }
            set
            {
                _fechacosto = value;
            }
        }

        /// <summary>
        /// Set only by LeerStockCosto, which resets it to "0" before reading.
        /// </summary>
        public string stockbodega
        {
            get
            {
                return _stockbodega;
            }
            set
            {
                _stockbodega = value;
            }
        }

        public string impbase
        {
            get
            {
                return _impbase;
            }
            set
            {
                _impbase = value;
            }
        }

        /// <summary>
        /// impvariable and impbase go through the comma swap and Numero without a "0" prefix, in
        /// both the UPDATE and the INSERT.
        /// </summary>
        public string impvariable
        {
            get
            {
                return _impvariable;
            }
            set
            {
                _impvariable = value;
            }
        }

        /// <summary>
        /// exento is loaded by Leer and LeerBus, but Grabar does not write it.
        /// </summary>
        public string exento
        {
            get
            {
                return _exento;
            }
            set
            {
                _exento = value;
            }
        }
        public string existe
        {
            get
            {
                return _existe;
            }
            set
            {
                _existe = value;
            }
        }
        /// <summary>
        /// talla and color are free-text columns on the article row. The separate codTalla and
        /// codColor fields address the invTallas and invColores catalogs instead.
        /// </summary>
        public string talla
        {
            get
            {
                return _talla;
            }
            set
            {
                _talla = value;
            }
        }

        public string color
        {
            set
            {
                _color = value;
            }
            get
            {
                return _color;
            }
        }

        /// <summary>
        /// codColor is the key for LeerColor and guardarColor, and ultimoColor overwrites it with
        /// the highest stored code.
        /// </summary>
        public string codColor
        {
            get
            {
                return _codColor;
            }
            set
            {
                _codColor = value;
            }
        }

        public string descripcionColor
        {
            get
            {
                return _descripcionColor;
            }
            set
            {
                _descripcionColor = value;
            }
        }

        /// <summary>
        /// codTalla plays the same part for sizes: it is the key for LeerTalla and guardarTalla,
        /// and ultimaTalla overwrites it.
        /// </summary>
        public string codTalla
        {
            get
            {
                return _codTalla;
            }
            set
            {
                _codTalla = value;
            }
        }

        public string descripcionTalla
        {
            get
            {
                return _descripcionTalla;
            }
            set
            {
                _descripcionTalla = value;
            }
        }
        public int colornuevo
        {
            get
            {
                return _colornuevo;
            }
            set
            {
                _colornuevo = value;
            }
        }
        public int tallanuevo
        {
            get
            {
                return _tallanuevo;
            }
            set
            {
                _tallanuevo = value;
            }
        }


        /// <summary>
        /// Tells whether InvArticulos holds any row at all, by asking for at most one row.
        /// </summary>
        public bool ConArt()
        {
            bool retorno = false;
            string sql = "SELECT top(1) * FROM InvArticulos ";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            // A null reader is treated as no articles.
            if (Information.IsNothing(dr) == false)
            {
                if (dr.Read())
                {
                    retorno = true;
                    dr.Close();
                }
            }
            else
            {
                // A null reader skips both Read and Close, but CerrarBD below still runs.
                retorno = false;
            }
            _bd.CerrarBD();
            return retorno;
        }


        /// <summary>
        /// The lookup uses _codbus, not the codfam, codsub and codart key. Unlike the other
        /// single-article reads, this method calls no CerrarBD.
        /// </summary>
        public bool ArtEnUso()
        {
            bool retorno;
            string sql = "exec sp_invBusca_Articulo ";
            // Any row returned by sp_invBusca_Articulo counts as the article being in use.
            sql = sql + "'" + Texto(_codbus) + "'";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
                retorno = true;
            else
                retorno = false;
            dr.Close();
            return retorno;
        }

        /// <summary>
        /// Finds an article by barcode and copies only its name and search code. _isondatabase is
        /// left untouched, so a Grabar afterwards still follows the earlier flag.
        /// </summary>
        public bool LeerBarra()
        {
            bool retorno;
            string sql = " SELECT nomart,codbus FROM InvArticulos WHERE ";
            sql = sql + "  codbar = '" + Texto(_codbar) + "'";
            // When several articles share the barcode, only the first row read is used.
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart"])) == false)) _nomart = Conversions.ToString(dr["nomart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                retorno = true;
            }
            else
                retorno = false;
            dr.Close();

            _bd.CerrarBD();
            return retorno;
        }

        /// <summary>
        /// A lighter read for stock and cost. It loads only the key, names, unit, general stock,
        /// cost, control flag and cost date, yet it sets _isondatabase the same way a full read
        /// does.
        /// </summary>
        public bool LeerStockCosto(bool stock = false, int bodega = 0)
        {
            bool retorno;
            // Procedure mode 3 with stock flag 1 and the given warehouse. The stock argument of
            // this method is never used.
            string sql = " sp_invArticulo_Leer 3,'" + Texto(_codbus) + "',1," + Conversions.ToString(bodega);
            SqlDataReader dr = _bd.obtenerDatos(sql);
            // stockbodega starts at "0", so an article with no row, or a null stock column,
            // reports zero stock for the warehouse.
            stockbodega = Conversions.ToString(0);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codfam"])) == false)) _codfam = Conversions.ToString(dr["codfam"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codsub"])) == false)) _codsub = Conversions.ToString(dr["codsub"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codart"])) == false)) _codart = Conversions.ToString(dr["codart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbar"])) == false)) _codbar = Conversions.ToString(dr["codbar"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart"])) == false)) _nomart = Conversions.ToString(dr["nomart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart2"])) == false)) _nomart2 = Conversions.ToString(dr["nomart2"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["coduni"])) == false)) _coduni = Conversions.ToString(dr["coduni"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stogen"])) == false)) _stogen = Conversions.ToString(dr["stogen"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["costo"])) == false)) _costo = Conversions.ToString(dr["costo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["controlstock"])) == false)) _controlstock = Conversions.ToString(dr["controlstock"]);
                // The null branch assigns through the property, which sets the same field as the
                // non-null branch.
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["fechacosto"])) == false)) _fechacosto = Conversions.ToDate(dr["fechacosto"]); else fechacosto = DateAndTime.DateSerial(1900, 1, 1);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stockBodega"])) == false)) _stockbodega = Conversions.ToString(dr["stockbodega"]);
                // The flag is now true while fields such as precio may still be null. A Grabar
                // straight after this read needs those fields set first, because its UPDATE calls
                // Replace on them.
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        // Lee info de articulo por pk    
        public bool Leer(bool stock = false)
        {
            // Full read by _codbus. Columns that come back null leave their fields as they were,
            // so an instance reused for a second article can keep values from the first.
            bool retorno;
            string sql;
            // The third argument of sp_invArticulo_Leer is 1 when stock is requested and 0
            // otherwise; the first argument, 0, selects the lookup by codbus.
            if (stock)
                sql = " sp_invArticulo_Leer 0,'" + Texto(_codbus) + "',1";
            else
                sql = " sp_invArticulo_Leer 0,'" + Texto(_codbus) + "',0";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codfam"])) == false)) _codfam = Conversions.ToString(dr["codfam"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codsub"])) == false)) _codsub = Conversions.ToString(dr["codsub"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codart"])) == false)) _codart = Conversions.ToString(dr["codart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbar"])) == false)) _codbar = Conversions.ToString(dr["codbar"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart"])) == false)) _nomart = Conversions.ToString(dr["nomart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart2"])) == false)) _nomart2 = Conversions.ToString(dr["nomart2"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["coment"])) == false)) _coment = Conversions.ToString(dr["coment"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["monori"])) == false)) _monori = Conversions.ToString(dr["monori"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["precio"])) == false)) _precio = Conversions.ToString(dr["precio"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codalt"])) == false)) _codalt = Conversions.ToString(dr["codalt"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["coduni"])) == false)) _coduni = Conversions.ToString(dr["coduni"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["medalt"])) == false)) _medalt = Conversions.ToString(dr["medalt"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stomin"])) == false)) _stomin = Conversions.ToString(dr["stomin"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stomax"])) == false)) _stomax = Conversions.ToString(dr["stomax"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stogen"])) == false)) _stogen = Conversions.ToString(dr["stogen"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["faccon"])) == false)) _faccon = Conversions.ToString(dr["faccon"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["costo"])) == false)) _costo = Conversions.ToString(dr["costo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["salini"])) == false)) _salini = Conversions.ToString(dr["salini"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["saldo"])) == false)) _saldo = Conversions.ToString(dr["saldo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["proced"])) == false)) _proced = Conversions.ToString(dr["proced"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv1"])) == false)) _ubiinv1 = Conversions.ToString(dr["ubiinv1"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv2"])) == false)) _ubiinv2 = Conversions.ToString(dr["ubiinv2"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv3"])) == false)) _ubiinv3 = Conversions.ToString(dr["ubiinv3"]);
                // ubiinv6, ubiinv5 and ubiinv4 are read in reverse order. That order has no
                // effect, because each assignment writes its own field.
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv6"])) == false)) _ubiinv6 = Conversions.ToString(dr["ubiinv6"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv5"])) == false)) _ubiinv5 = Conversions.ToString(dr["ubiinv5"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv4"])) == false)) _ubiinv4 = Conversions.ToString(dr["ubiinv4"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["imp_adi"])) == false)) _imp_adi = Conversions.ToString(dr["imp_adi"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["abruni"])) == false)) _abruni = Conversions.ToString(dr["abruni"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["controlstock"])) == false)) _controlstock = Conversions.ToString(dr["controlstock"]);
                // The two validation values are the only ones converted straight to long here.
                // Every other column is kept as text and converted later by its property, if at
                // all.
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["validastock"])) == false)) _validastock = Conversions.ToLong(dr["validastock"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["validastocknp"])) == false)) _validastockNP = Conversions.ToLong(dr["validastocknp"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["activo"])) == false)) _activo = Conversions.ToString(dr["activo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["preciovar"])) == false)) _preciovar = Conversions.ToString(dr["preciovar"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["balanza"])) == false)) _balanza = Conversions.ToString(dr["balanza"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["compuesto"])) == false)) _compuesto = Conversions.ToString(dr["compuesto"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["fechaing"])) == false)) _fechaing = Conversions.ToString(dr["fechaing"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["editadesc"])) == false)) _editadesc = Conversions.ToString(dr["editadesc"]);
                // A null fechacosto is replaced by 1900-01-01 so the DateTime field always holds a
                // value after a successful read.
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["fechacosto"])) == false)) _fechacosto = Conversions.ToDate(dr["fechacosto"]); else _fechacosto = DateAndTime.DateSerial(1900, 1, 1);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["impbase"])) == false)) _impbase = Conversions.ToString(dr["impbase"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["impvariable"])) == false)) _impvariable = Conversions.ToString(dr["impvariable"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["exento"])) == false)) _exento = Conversions.ToString(dr["exento"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["talla"])) == false)) _talla = Conversions.ToString(dr["talla"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["color"])) == false)) _color = Conversions.ToString(dr["color"]);
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        // Lee info de articulo unificado   
        public bool LeerBus(string codigo = "")
        {


            // A mode 1 lookup with no third argument. It loads codunipro, which Leer does not, but
            // it skips fechaing, editadesc, fechacosto, talla, color and ubiinv4 to ubiinv6.
            bool retorno;
            string sql;

            // An empty or null argument falls back to the shared MdlVariables.codigobus, so the
            // lookup key may come from global state and not from this instance.
            if (string.IsNullOrEmpty(codigo))
                sql = " sp_invArticulo_Leer 1,'" + Texto(MdlVariables.codigobus) + "'";
            else
                sql = " sp_invArticulo_Leer 1,'" + Texto(codigo) + "'";

            // _existe is reset to "0" before the read and becomes "1" only when a row comes back,
            // so it reflects the latest lookup.
            _existe = Conversions.ToString(0);
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                _existe = Conversions.ToString(1);
                // codbus is copied here and again below. Both assignments read the same column, so
                // the second one changes nothing.
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codfam"])) == false)) _codfam = Conversions.ToString(dr["codfam"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codsub"])) == false)) _codsub = Conversions.ToString(dr["codsub"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codart"])) == false)) _codart = Conversions.ToString(dr["codart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbar"])) == false)) _codbar = Conversions.ToString(dr["codbar"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart"])) == false)) _nomart = Conversions.ToString(dr["nomart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart2"])) == false)) _nomart2 = Conversions.ToString(dr["nomart2"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["coment"])) == false)) _coment = Conversions.ToString(dr["coment"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["monori"])) == false)) _monori = Conversions.ToString(dr["monori"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["precio"])) == false)) _precio = Conversions.ToString(dr["precio"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codalt"])) == false)) _codalt = Conversions.ToString(dr["codalt"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["coduni"])) == false)) _coduni = Conversions.ToString(dr["coduni"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codunipro"])) == false)) _codunipro = Conversions.ToString(dr["codunipro"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["medalt"])) == false)) _medalt = Conversions.ToString(dr["medalt"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stomin"])) == false)) _stomin = Conversions.ToString(dr["stomin"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stomax"])) == false)) _stomax = Conversions.ToString(dr["stomax"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["stogen"])) == false)) _stogen = Conversions.ToString(dr["stogen"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["faccon"])) == false)) _faccon = Conversions.ToString(dr["faccon"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["costo"])) == false)) _costo = Conversions.ToString(dr["costo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["salini"])) == false)) _salini = Conversions.ToString(dr["salini"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["saldo"])) == false)) _saldo = Conversions.ToString(dr["saldo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["proced"])) == false)) _proced = Conversions.ToString(dr["proced"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv1"])) == false)) _ubiinv1 = Conversions.ToString(dr["ubiinv1"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv2"])) == false)) _ubiinv2 = Conversions.ToString(dr["ubiinv2"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["ubiinv3"])) == false)) _ubiinv3 = Conversions.ToString(dr["ubiinv3"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["imp_adi"])) == false)) _imp_adi = Conversions.ToString(dr["imp_adi"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["abruni"])) == false)) _abruni = Conversions.ToString(dr["abruni"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["controlstock"])) == false)) _controlstock = Conversions.ToString(dr["controlstock"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["validastock"])) == false)) _validastock = Conversions.ToLong(dr["validastock"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["validastocknp"])) == false)) _validastockNP = Conversions.ToLong(dr["validastocknp"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["preciovar"])) == false)) _preciovar = Conversions.ToString(dr["preciovar"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["balanza"])) == false)) _balanza = Conversions.ToString(dr["balanza"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["compuesto"])) == false)) _compuesto = Conversions.ToString(dr["compuesto"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["activo"])) == false)) _activo = Conversions.ToString(dr["activo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["impbase"])) == false)) _impbase = Conversions.ToString(dr["impbase"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["impvariable"])) == false)) _impvariable = Conversions.ToString(dr["impvariable"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["exento"])) == false)) _exento = Conversions.ToString(dr["exento"]);
                // A Grabar after LeerBus updates the row and writes fechaing, editadesc, talla,
                // color and ubiinv4 to ubiinv6 from whatever those fields already held, since this
                // read did not load them.
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        /// <summary>
        /// Tells whether the current article appears in order document numNP. It still sets
        /// _isondatabase, so calling it between a read and Grabar can turn an update into an insert
        /// or the other way round.
        /// </summary>
        public bool LeerBusNP(Int64 numNP)
        {

            bool retorno;
            string sql = "   SELECT [coddoc]";
            sql = sql + " ,[numdoc]";
            sql = sql + " ,[numlin]";
            sql = sql + " ,[cod_articulo]";
            sql = sql + " FROM [cotNotaPedidoDetalle]";
            // cod_articulo is compared unquoted, so _codbus must be numeric text for this lookup.
            // coddoc 2 limits the search to that document type.
            sql = sql + " WHERE cod_articulo = " + Numero(_codbus);
            sql = sql + " AND coddoc=2";
            // numNP is a long, so its text is always a plain integer for the unquoted comparison.
            sql = sql + " AND numdoc = " + Conversions.ToString(numNP);
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }



        // Graba artículo   

        public bool Grabar()
        {
            // Costo and salini are forced to 0 when they are not numeric, so the "0" + Numero(...)
            // pieces below always receive a parseable value for these two columns.
            if (!Microsoft.VisualBasic.CompilerServices.Versioned.IsNumeric(_costo)) _costo = Conversions.ToString(0);
            if (!Microsoft.VisualBasic.CompilerServices.Versioned.IsNumeric(_salini)) _salini = Conversions.ToString(0);
            // The method reaches its return only after EjecutarSQL completes. If that call throws,
            // the exception passes to the caller and _isondatabase keeps its earlier value.
            bool retorno;
            string sql;
            // _isondatabase picks the statement: true (set by a successful read or an earlier
            // save) updates the row keyed by codfam, codsub and codart, and false inserts a new
            // one.
            if (_isondatabase)
            {
                // The key columns codfam, codsub and codart are matched but never changed, and
                // stogen and costo are left out of the SET list, so the UPDATE keeps their stored
                // values.
                sql = " UPDATE InvArticulos ";
                sql = sql + " SET    codbar  = '" + Texto(_codbar) + "'";
                sql = sql + "       ,nomart  = '" + Texto(_nomart) + "'";
                sql = sql + "       ,nomart2  = '" + Texto(_nomart2) + "'";
                sql = sql + "       ,coment  = '" + Texto(_coment) + "'";
                // monori, coduni, codunipro, medalt and proced go in unquoted and unchecked. They
                // come from the Int64 properties, or else from a read, so they must already hold a
                // number or the statement fails.
                sql = sql + "       ,monori  =  " + _monori;
                sql = sql + "       ,coduni  =  " + _coduni;
                sql = sql + "       ,codunipro  =  " + _codunipro;
                // Replace runs before Numero, so _precio and the other replaced fields must not be
                // null here or the call throws before any SQL is sent.
                sql = sql + "       ,precio  =  " + Numero(_precio.Replace(",", "."));
                sql = sql + "       ,medalt  =  " + _medalt;
                sql = sql + "       ,faccon  =  " + Numero(_faccon.Replace(",", "."));
                sql = sql + "       ,codalt  = '" + Texto(_codalt) + "'";
                sql = sql + "       ,stomin  =  " + Numero(_stomin.Replace(",", "."));
                sql = sql + "       ,stomax  =  " + Numero(_stomax.Replace(",", "."));
                sql = sql + "       ,salini  =  " + Numero(_salini.Replace(",", "."));
                sql = sql + "       ,proced  =  " + _proced;
                sql = sql + "       ,ubiinv1 = '" + Texto(_ubiinv1) + "'";
                sql = sql + "       ,ubiinv2 = '" + Texto(_ubiinv2) + "'";
                sql = sql + "       ,ubiinv3 = '" + Texto(_ubiinv3) + "'";
                sql = sql + "       ,ubiinv4 = '" + Texto(_ubiinv4) + "'";
                sql = sql + "       ,ubiinv5 = '" + Texto(_ubiinv5) + "'";
                sql = sql + "       ,ubiinv6 = '" + Texto(_ubiinv6) + "'";
                sql = sql + "       ,imp_adi  =  " + Numero(_imp_adi.Replace(",", "."));
                // preciovar, balanza, compuesto and activo must hold numeric text here, because
                // Numero returns empty input unchanged and nothing else fills the value after "=".
                sql = sql + "       ,preciovar  =  " + Numero(_preciovar);
                sql = sql + "       ,balanza  =  " + Numero(_balanza);
                sql = sql + "       ,compuesto  =  " + Numero(_compuesto);
                sql = sql + "       ,activo  =  " + Numero(_activo);
                // fechaing and editadesc are both quoted in the UPDATE, while the INSERT sends
                // editadesc as a bare number.
                sql = sql + "       ,fechaing = '" + Texto(_fechaing) + "'";
                sql = sql + "       ,editadesc = '" + Texto(_editadesc) + "'";
                sql = sql + "       ,impvariable  =  " + Numero(_impvariable.Replace(",", "."));
                sql = sql + "       ,impbase  =  " + Numero(_impbase.Replace(",", "."));
                sql = sql + "       ,talla = '" + Texto(_talla) + "'";
                sql = sql + "       ,color = '" + Texto(_color) + "'";
                // If no row has this key the UPDATE changes nothing, and Grabar still returns true
                // and sets the flag.
                sql = sql + " WHERE ";
                sql = sql + "     codfam = '" + Texto(_codfam) + "'";
                sql = sql + " AND codsub = '" + Texto(_codsub) + "'";
                sql = sql + " AND codart = '" + Texto(_codart) + "'";
            }
            else
            {
                // Lists 41 columns. The VALUES part below supplies them by position, so any column
                // added here needs its value added at the same place.
                sql = " INSERT INTO InvArticulos (";
                sql = sql + "codfam";
                sql = sql + ",codsub";
                sql = sql + ",codart";
                sql = sql + ",codbar";
                sql = sql + ",nomart";
                sql = sql + ",nomart2";
                sql = sql + ",coment";
                sql = sql + ",monori";
                sql = sql + ",coduni";
                sql = sql + ",codunipro";
                sql = sql + ",precio";
                sql = sql + ",medalt";
                sql = sql + ",faccon";
                sql = sql + ",codalt";
                sql = sql + ",stomin";
                sql = sql + ",stomax";
                sql = sql + ",stogen";
                sql = sql + ",costo";
                sql = sql + ",salini";
                sql = sql + ",proced";
                sql = sql + ",ubiinv1";
                sql = sql + ",ubiinv2";
                sql = sql + ",ubiinv3";
                sql = sql + ",ubiinv4";
                sql = sql + ",ubiinv5";
                sql = sql + ",ubiinv6";
                sql = sql + ", loging";
                sql = sql + ", fecing";
                sql = sql + ", logmod";
                sql = sql + ", fecmod";
                sql = sql + ", imp_adi";
                sql = sql + ", preciovar";
                sql = sql + ", balanza";
                sql = sql + ", compuesto";
                sql = sql + ", activo";
                sql = sql + ",fechaing";
                sql = sql + ",editadesc";
                sql = sql + ",impvariable";
                sql = sql + ",impbase ";
                sql = sql + ",talla ";
                sql = sql + ",color ";
                sql = sql + ")";
                sql = sql + " VALUES ( ";
                sql = sql + " '" + Texto(_codfam) + "'";
                sql = sql + ",'" + Texto(_codsub) + "'";
                sql = sql + ",'" + Texto(_codart) + "'";
                sql = sql + ",'" + Texto(_codbar) + "'";
                sql = sql + ",'" + Texto(_nomart) + "'";
                sql = sql + ",'" + Texto(_nomart2) + "'";
                sql = sql + ",'" + Texto(_coment) + "'";
                sql = sql + "," + _monori;
                sql = sql + "," + _coduni;
                sql = sql + "," + _codunipro;
                // The leading "0" is glued onto the number, so an empty value becomes 0 and "12.5"
                // becomes 012.5, which SQL Server still reads as 12.5.
                sql = sql + ",0" + Numero(_precio.Replace(",", "."));
                sql = sql + "," + _medalt;
                sql = sql + ",0" + Numero(_faccon.Replace(",", "."));
                sql = sql + ",'" + Texto(_codalt) + "'";
                sql = sql + ",0" + Numero(_stomin.Replace(",", "."));
                sql = sql + ",0" + Numero(_stomax.Replace(",", "."));
                sql = sql + ",0" + Numero(_stogen.Replace(",", "."));
                sql = sql + ",0" + Numero(_costo.Replace(",", "."));
                sql = sql + ",0" + Numero(_salini.Replace(",", "."));
                // proced goes in as "0" plus the stored text. For example 5 is sent as 05, which
                // the server reads as 5, and an unset field sends only 0.
                sql = sql + ",0" + _proced;
                sql = sql + ",'" + Texto(_ubiinv1) + "'";
                sql = sql + ",'" + Texto(_ubiinv2) + "'";
                sql = sql + ",'" + Texto(_ubiinv3) + "'";
                sql = sql + ",'" + Texto(_ubiinv4) + "'";
                sql = sql + ",'" + Texto(_ubiinv5) + "'";
                sql = sql + ",'" + Texto(_ubiinv6) + "'";
                // The creation and modification user both come from the shared
                // MdlVariables.login_id, and both timestamps are set by the server with GETDATE().
                sql = sql + ",'" + Texto(MdlVariables.login_id) + "'";
                sql = sql + ", GETDATE()";
                sql = sql + ",'" + Texto(MdlVariables.login_id) + "'";
                sql = sql + ", GETDATE()";
                // imp_adi and activo keep the "0" prefix. preciovar, balanza, compuesto,
                // editadesc, impvariable and impbase do not, so those six need numeric text for a
                // new article.
                sql = sql + ",0" + Numero(_imp_adi.Replace(",", "."));
                sql = sql + "," + Numero(_preciovar);
                sql = sql + "," + Numero(_balanza);
                sql = sql + "," + Numero(_compuesto);
                sql = sql + ",0" + Numero(_activo);
                // fechaing is read through its property here. The property returns the same field
                // that the UPDATE uses.
                sql = sql + ",'" + Texto(fechaing) + "'";
                sql = sql + "," + Numero(_editadesc);
                sql = sql + "," + Numero(_impvariable.Replace(",", "."));
                sql = sql + "," + Numero(_impbase.Replace(",", "."));
                sql = sql + ",'" + Texto(_talla) + "'";
                sql = sql + ",'" + Texto(_color) + "'";
                sql = sql + ")";
            }
            // Runs whichever statement was built. The number of rows it touched is not checked.
            _bd.EjecutarSQL(sql);

            // The flag is set after the statement runs, so a second Grabar on the same object
            // becomes an UPDATE of the row just inserted.
            _isondatabase = true;
            retorno = true;
            _bd.CerrarBD();
            return retorno;
        }

        // Elimina artículo   
        public bool Borrar()
        {
            // retorno stays false when the article was not read first, and in that case no
            // statement is sent.
            bool retorno = false;
            // Deletes only after a successful read. With codart set, the key is codart, codfam and
            // codsub. Otherwise codbar is used when present.
            if (_isondatabase == true)
            {
                string sql = " DELETE InvArticulos WHERE ";
                // Operators.CompareString treats a null string as empty, so a null _codart takes
                // the barcode branch.
                if (!(Operators.CompareString(_codart, "", false) == 0)) // Si viene con el código
                {
                    sql = sql + "     codart = '" + Texto(_codart) + "'";
                    sql = sql + " and codfam = '" + Texto(_codfam) + "'";
                    sql = sql + " and codsub = '" + Texto(_codsub) + "'";
                }
                else
                {
                    // With codart empty, the barcode selects the rows, so every article sharing
                    // that barcode matches the DELETE.
                    if (!(Operators.CompareString(_codbar, "", false) == 0))
                        sql = sql + " codbar = '" + Texto(_codbar) + "'";
                }
                _bd.EjecutarSQL(sql);
                retorno = true;
            }
            // After a delete the article is no longer stored, so a later Grabar inserts it.
            _isondatabase = false;
            // CerrarBD runs on both paths, including when nothing was deleted.
            _bd.CerrarBD();
            return retorno;
        }

        /// <summary>
        /// Builds a readable list of the modules that reference the article, one "* name" line per
        /// module, each ending in CR LF. For example TOTVEN 3, TOTCOT 0 and TOTINV 1 give two
        /// lines, one for sales and one for inventory.
        /// </summary>
        public string Uso()
        {
            string uso = "";
            // Like LeerBus, this reads the article key from the shared MdlVariables.codigobus and
            // not from _codbus.
            string sql = "exec sp_InvArticulo_Uso '" + Texto(MdlVariables.codigobus) + "'";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            // Each total above zero adds one line to the text. An empty string means none of the
            // three counts was positive.
            if ((dr.HasRows))
                if (dr.Read() == true)
                {
                    // The totals go through Conversions.ToInteger, which throws on a null column.
                    if ((Conversions.ToInteger(dr["TOTVEN"])) > 0) uso += "* Sistema de Ventas\r\n";
                    if ((Conversions.ToInteger(dr["TOTCOT"])) > 0) uso += "* Cotizaciones\r\n";
                    if ((Conversions.ToInteger(dr["TOTINV"])) > 0) uso += "* Sistema de Inventario\r\n";
                }
            dr.Close();
            _bd.CerrarBD();
            return uso;
        }

        /// <summary>
        /// Finds the highest article code within the current family and subfamily and writes it
        /// into _codart.
        /// </summary>
        public bool Leer_Max_Articulo()
        {

            bool retorno;
            // MAX over codart compares text when codart is a character column, so "9" ranks above
            // "10". An aggregate always returns one row, which makes the success branch run even
            // when the subfamily has no articles; _codart then keeps its old value.
            string sql = " SELECT max(codart) as codart FROM InvArticulos WHERE ";
            sql = sql + "    codfam = '" + Texto(codfam) + "'";
            sql = sql + "AND codsub= '" + Texto(codsub) + "'";

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codart"])) == false))
                    _codart = Conversions.ToString(dr["codart"]);
                // The flag ends true here, so a Grabar right after this read targets the row
                // holding the highest code, unless _isondatabase is changed by another call first.
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        // Lee TOMA
        public bool LeerToma()
        {

            // Checks for a stock-count row for the current code, warehouse and date. Only the
            // presence of a row is used, and no columns are copied back.
            bool retorno;
            string sql = " SELECT * FROM InvToma WHERE ";
            sql = sql + "     codbus = '" + Texto(_codbus) + "'";
            // The warehouse is compared unquoted, so _bod_toma must be numeric text. For example
            // "3" gives bodega = 3.
            sql = sql + "    AND bodega = " + Numero(_bod_toma);
            // The count date is matched on the date part only. _fec_toma must be a date string SQL
            // Server can convert. This method leaves the connection open.
            sql = sql + "    AND CONVERT(DATE,fecha_toma) = '" + Texto(_fec_toma) + "'";

            SqlDataReader dr = _bd.obtenerDatos(sql);

            if (dr.Read() == true)
            {
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();

            return retorno;
        }

        /// <summary>
        /// Saves one count entry. Like LeerToma it calls no CerrarBD, and it returns true whether
        /// the statement inserted a row, updated one or matched nothing.
        /// </summary>
        public bool Grabar_Toma()
        {
            string sql;
            // The update or insert choice relies on the flag that LeerToma has just set for the
            // same codbus, warehouse and date.
            if (_isondatabase)
            {
                sql = " UPDATE InvToma ";
                // Counts are stored as quoted text with "." as the decimal separator, and the
                // server converts them to the column type.
                sql = sql + " SET    stock_logico  = '" + Texto(_stock_logico.Replace(",", ".")) + "'";
                sql = sql + "       ,stock_fisico  = '" + Texto(_stock_fisico.Replace(",", ".")) + "'";
                sql = sql + " WHERE ";
                sql = sql + "     codbus = '" + Texto(_codbus) + "'";
                // The warehouse is quoted here but unquoted in the insert; SQL Server converts the
                // quoted form for the numeric comparison.
                sql = sql + "     AND bodega= '" + Texto(_bod_toma) + "'";
                sql = sql + "     AND CONVERT(DATE,fecha_toma) = '" + Texto(_fec_toma) + "'";
            }
            else
            {
                // The INSERT does not set documento or tipodoc. Actualiza_Toma and Limpiar_Toma
                // touch only rows whose documento is 0.
                sql = " INSERT INTO InvToma (";
                sql = sql + "fecha_toma";
                sql = sql + ",codbus";
                sql = sql + ",stock_logico";
                sql = sql + ",stock_fisico";
                sql = sql + ",bodega";
                sql = sql + ")";
                sql = sql + " VALUES ( ";
                sql = sql + " '" + Texto(_fec_toma) + "'";
                sql = sql + ",'" + Texto(_codbus) + "'";
                sql = sql + ",'" + Texto(_stock_logico.Replace(",", ".")) + "'";
                sql = sql + ",'" + Texto(_stock_fisico.Replace(",", ".")) + "'";
                sql = sql + "," + Numero(_bod_toma);
                sql = sql + ")";
            }
            _bd.EjecutarSQL(sql);

            // The flag becomes true, so a second call for the same key updates the row instead of
            // inserting it again.
            _isondatabase = true;
            return true;
        }

        // Actualiza folios     
        public bool Actualiza_Toma(string folio_con, string folio_dev)
        {
            // Stamps the still-unassigned count row of this article, warehouse and date with a
            // document number and type, without calling CerrarBD.
            bool retorno;
            string sql;
            // Each non-empty folio tags the still-unassigned count rows (documento = 0). folio_con
            // sets tipodoc 2 and folio_dev sets tipodoc 4. The method always returns false.
            if (Operators.CompareString(folio_con, "", false) != 0)
            {
                sql = " UPDATE InvToma ";
                // folio_con goes through Numero unquoted, so it must be numeric text. For example
                // "105" gives Documento = 105.
                sql = sql + " SET  tipodoc=2 , Documento  = " + Numero(folio_con);
                sql = sql + "    WHERE ";
                sql = sql + "    bodega= '" + Texto(_bod_toma) + "'";
                // Because of the documento = 0 filter, if both folios are given the second update
                // finds no rows already claimed by the first.
                sql = sql + "    AND documento = 0 ";
                sql = sql + "    AND codbus = '" + Texto(_codbus) + "'";
                sql = sql + "    AND CONVERT(DATE,fecha_toma) = '" + Texto(_fec_toma) + "'";
                _bd.EjecutarSQL(sql);
            }
            if (Operators.CompareString(folio_dev, "", false) != 0)
            {
                sql = " UPDATE InvToma ";
                sql = sql + " SET tipodoc=4 , Documento  = " + Numero(folio_dev);
                sql = sql + "    WHERE ";
                sql = sql + "    bodega= '" + Texto(_bod_toma) + "'";
                sql = sql + "    AND documento = 0 ";
                sql = sql + "    AND codbus = '" + Texto(_codbus) + "'";
                sql = sql + "    AND CONVERT(DATE,fecha_toma) = '" + Texto(_fec_toma) + "'";
                _bd.EjecutarSQL(sql);
            }
            retorno = false;
            return retorno;
        }



        /// <summary>
        /// Like the other count methods it calls no CerrarBD, and the date is matched on the date
        /// part only.
        /// </summary>
        public bool Limpiar_Toma()
        {

            // Removes every unassigned count row for the warehouse and date, whatever the article.
            string sql = " DELETE FROM InvToma";
            sql = sql + " WHERE ";
            sql = sql + " bodega= '" + Texto(_bod_toma) + "'";
            sql = sql + " AND documento = 0 ";
            sql = sql + " AND CONVERT(DATE,fecha_toma) = '" + Texto(_fec_toma) + "'";
            _bd.EjecutarSQL(sql);
            _isondatabase = true;
            return true;
        }

        /// <summary>
        /// Finds an article by alternate code in InvArticulos and copies its key, search code,
        /// name, unit and cost. _isondatabase is not changed.
        /// </summary>
        public bool LeerAlternativo()
        {

            bool retorno;
            // Takes the first matching row in undefined order if several articles share the
            // alternate code.
            string sql = " SELECT TOP 1 * FROM InvArticulos WHERE ";
            sql = sql + "  codalt = '" + Texto(_codalt) + "'";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codfam"])) == false)) _codfam = Conversions.ToString(dr["codfam"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codsub"])) == false)) _codsub = Conversions.ToString(dr["codsub"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codart"])) == false)) _codart = Conversions.ToString(dr["codart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["nomart"])) == false)) _nomart = Conversions.ToString(dr["nomart"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["coduni"])) == false)) _coduni = Conversions.ToString(dr["coduni"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["costo"])) == false)) _costo = Conversions.ToString(dr["costo"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        public bool CodigoAlternativoenUso()
        {
            bool retorno;
            // Checks the invArticulosAlt table for another article that uses this alternate code.
            // On a hit, _codbus is overwritten with the owner's code, so the instance no longer
            // points to the article being edited.
            string sql = " SELECT top 1 codbus,codalt FROM invArticulosAlt WHERE codalt = '" + Texto(_codalt) + "'";
            // The codbus <> filter leaves out the article being edited, so its own alternate code
            // does not count as in use.
            sql = sql + " AND codbus <> '" + Texto(_codbus) + "'";

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        public bool CodigoBarraenUso()
        {
            bool retorno = false;
            // Same pattern for the barcode. On a hit, _codbus is replaced with the article that
            // already holds the barcode.
            string sql = " SELECT top 1 codbar,codbus FROM invArticulos WHERE codbar = '" + Texto(_codbar) + "'";
            sql = sql + " AND codbus <> '" + Texto(_codbus) + "'";

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        public bool CodigoBusEnUso()
        {
            bool retorno = false;
            // Compares codbus with the value in _codalt, meaning a candidate search code is
            // expected in codalt. On a hit _codbus is overwritten as well.
            string sql = " SELECT top 1 codbar,codbus FROM invArticulos WHERE codbus = '" + Texto(_codalt) + "'";
            sql = sql + " AND codbus <> '" + Texto(_codbus) + "'";

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codbus"])) == false)) _codbus = Conversions.ToString(dr["codbus"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        // Stock crítico por bodega
        public bool StockCritico(int bodega)
        {
            bool retorno = false;
            // A per-warehouse minimum and maximum replace the stomin and stomax values held by the
            // instance, but only when a row exists.
            string sql = " SELECT * from invCritico WHERE codbus = '" + Texto(_codbus) + "'";
            // bodega is an int, so its text is always a plain integer for the unquoted codbod
            // comparison.
            sql = sql + " AND codbod = " + Conversions.ToString(bodega);

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["minimo"])) == false)) _stomin = Conversions.ToString(dr["minimo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["maximo"])) == false)) _stomax = Conversions.ToString(dr["maximo"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        // Retorna el grupo de un articulo
        public int Grupo()
        {
            // Returns the group code of the article's subfamily by joining on codfam and codsub.
            // It also returns 0 when the article exists but codgrupo is null.
            int resultado = 0;
            string sql = " SELECT  invSubFamilia.codgrupo";
            sql = sql + " FROM   invArticulos INNER JOIN  invSubFamilia ON invArticulos.codfam = invSubFamilia.codfam AND invArticulos.codsub = invSubFamilia.codsub";
            sql = sql + " WHERE codbus='" + Texto(_codbus) + "'";
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codgrupo"])) == false)) resultado = Conversions.ToInteger(dr["codgrupo"]);
            }
            else
            {
                // A missing article returns 0 as the group and clears the database flag.
                _isondatabase = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return resultado;
        }

        // Stock General Articulo (suma de todas las sucursales o de una en especifico)
        public bool StockGeneral(int bodega)
        {
            // Set to "0" through the property first, so a null SUM, which comes from no matching
            // stock rows, leaves zero stock. For bodega 0, rows with saltot 5 and 7 give stogen
            // "12".
            stogen = Conversions.ToString(0);
            bool retorno;
            string sql = " SELECT sum([saltot]) AS SALTOT from [invStock] WHERE codbus = '" + Texto(_codbus) + "'";
            // A warehouse of 0 or less adds up stock over all warehouses. SUM always yields one
            // row, so the method returns true even for an unknown code, with stogen left at "0".
            if (bodega > 0)
                sql = sql + " AND codbod = " + Conversions.ToString(bodega);
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["saltot"])) == false)) _stogen = Conversions.ToString(dr["saltot"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        /// <summary>
        /// Looks up the newest price for the code passed in, not _codbus, stores it in _precio and
        /// returns it as a decimal. It returns 0 when no row exists.
        /// </summary>
        public decimal UltimoPrecio(string codbus)
        {
            decimal retorno;
            retorno = 0;
            // Numbers the invDetalle rows of document type 1 for the code by fecdoc, newest first,
            // into a session temp table, then returns the row numbered 1 as the most recent unit
            // price.
            string sql = "  SELECT [codbus],[preuni],fecdoc,ROW_NUMBER() OVER(PARTITION BY codbus ORDER BY FECDOC DESC) as IDORDEN ";
            // SELECT ... INTO returns no rows to the reader, so the first result the reader sees
            // is the final select.
            sql = sql + "  into #temp ";
            sql = sql + "  FROM [invDetalle] ";
            sql = sql + "  where coddoc = 1 and codbus = '" + Texto(codbus) + "'";
            // When two rows share the newest fecdoc, the ORDER BY does not fix which of them gets
            // number 1.
            sql = sql + " select codbus,preuni from #temp  where IDORDEN=1 ";


            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["preuni"])) == false)) _precio = Conversions.ToString(dr["preuni"]);
                // If preuni is null, the previous _precio is converted instead. That throws when
                // _precio is not numeric.
                retorno = Conversions.ToDecimal(_precio);
                // The flag is set from this price lookup, so it also decides what the next Grabar
                // does.
                _isondatabase = true;
            }
            else
            {
                _isondatabase = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        // Actualiza ultimo precio   
        public bool Actualiza_UltimoPrecio(decimal valor)
        {

            // Writes valor into ultimoprecio for the current _codbus. It does not call CerrarBD.
            bool retorno;
            // decimal.ToString follows the current culture, so the comma is swapped for a point;
            // for example 1234,5 becomes 1234.5. The method always returns false.
            string sql = " UPDATE InvArticulos  SET  ultimoprecio = " + valor.ToString().Replace(",", ".");
            sql = sql + "    WHERE ";
            sql = sql + "     codbus = '" + Texto(_codbus) + "'";

            _bd.EjecutarSQL(sql);
            retorno = false;
            return retorno;
        }
        public decimal StockBodegaTotal(string CODIGO, int CODBOD)
        {
            // Returns the stored stock of CODIGO in warehouse CODBOD, without using the instance's
            // fields. For example, a row with saltot 8.5 returns 8.5.
            decimal retorno = 0;

            string sql = "  select saltot FROM InvStock ";
            sql = sql + "    WHERE ";
            // Picks the first row for the warehouse and code. A missing row or a null saltot gives
            // 0.
            sql = sql + "     codbod = " + CODBOD;
            // CODBOD is an int concatenated directly, so the warehouse comparison always receives
            // a plain integer.
            sql = sql + "     AND  codbus = '" + Texto(CODIGO) + "'";
            SqlDataReader dr = _bd.obtenerDatos(sql);

            if (dr.Read() == true)
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["saltot"])) == false)) retorno = Conversions.ToDecimal(dr["saltot"]);
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }
        public DataSet grillaColoresArt()
        {
            // ObtenerDataset takes no statement, so it runs the one that SetSentencia stored just
            // before it.
            string sql = "SELECT codigo,descripcion FROM invColores";
            _bd.SetSentencia(sql);
            return _bd.ObtenerDataset();
        }
        public bool LeerColor()
        {

            // Loads the colour description for _codColor and overwrites _isondatabase, the same
            // flag the article methods rely on.
            bool retorno;

            // codigo is compared unquoted, so _codColor must be numeric text. An empty value
            // leaves the statement without a right-hand side.
            string sql = "SELECT * FROM invColores WHERE codigo= " + Numero(_codColor);
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codigo"])) == false)) _codColor = Conversions.ToString(dr["codigo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["descripcion"])) == false)) _descripcionColor = Conversions.ToString(dr["descripcion"]);
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();

            _bd.CerrarBD();
            return retorno;
        }

        public object ultimoColor()
        {

            // Stores the highest colour code in _codColor. For codes 1, 2 and 7 it becomes "7".
            object retorno;

            // MAX always yields one row, so this returns true even for an empty table, leaving
            // _codColor unchanged. The returned object is a boxed bool.
            string sql = "SELECT MAX(codigo) as codigo";
            sql += " FROM invColores ";

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codigo"])) == false)) _codColor = Conversions.ToString(dr["codigo"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        public bool guardarColor()
        {
            // Calls sp_invColor_Ins with the code, the description and the new-colour flag. For
            // code " 4 ", description "Red " and _colornuevo 0, the text is sp_invColor_Ins 4,
            // 'Red', 0.
            bool retorno;
            try
            {
                string sql;
                sql = "sp_invColor_Ins ";
                // Strings.Trim returns an empty string for null, so an unset code reaches Numero
                // as empty text.
                sql += Numero(Strings.Trim(_codColor));
                sql = sql + ", '" + Texto(Strings.Trim(_descripcionColor)) + "'";
                // _colornuevo is passed as the third procedure argument. Any database error is
                // swallowed and reported only as false.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_colornuevo));
                _bd.EjecutarSQL(sql);
                // The shared flag is set on success, which also affects a later article Grabar on
                // this instance.
                _isondatabase = true;
                retorno = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                retorno = false;
                ProjectData.ClearProjectError();
            }
            return retorno;
        }


        public bool LeerTalla()
        {

            // Mirrors LeerColor against invTallas, filling _codTalla and _descripcionTalla and
            // setting or clearing the shared flag.
            bool retorno;

            // Same rule as for colours: _codTalla must be numeric text.
            string sql = "SELECT * FROM invTallas WHERE codigo= " + Numero(_codTalla);
            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codigo"])) == false)) _codTalla = Conversions.ToString(dr["codigo"]);
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["descripcion"])) == false)) _descripcionTalla = Conversions.ToString(dr["descripcion"]);
                _isondatabase = true;
                retorno = true;
            }
            else
            {
                _isondatabase = false;
                retorno = false;
            }
            dr.Close();

            _bd.CerrarBD();
            return retorno;
        }

        public DataSet grillaTallasArt()
        {
            // Same SetSentencia then ObtenerDataset order as the colour grid.
            string sql = "SELECT codigo,descripcion FROM invTallas";
            _bd.SetSentencia(sql);
            return _bd.ObtenerDataset();
        }

        public object ultimaTalla()
        {

            // Like ultimoColor, it returns a boxed bool and leaves _codTalla unchanged when
            // invTallas is empty.
            object retorno;

            string sql = "SELECT MAX(codigo) as codigo";
            sql += " FROM invTallas ";

            SqlDataReader dr = _bd.obtenerDatos(sql);
            if (dr.Read() == true)
            {
                if ((Information.IsDBNull(RuntimeHelpers.GetObjectValue(dr["codigo"])) == false)) _codTalla = Conversions.ToString(dr["codigo"]);
                retorno = true;
            }
            else
            {
                retorno = false;
            }
            dr.Close();
            _bd.CerrarBD();
            return retorno;
        }

        public bool guardarTalla()
        {
            bool retorno;
            try
            {
                string sql;
                sql = "sp_invTalla_Ins ";
                // As in guardarColor, a null _codTalla becomes an empty code after Strings.Trim.
                sql += Numero(Strings.Trim(_codTalla));
                sql = sql + ", '" + Texto(Strings.Trim(_descripcionTalla)) + "'";
                // Same contract as guardarColor: _tallanuevo is the third argument, and failures
                // are swallowed into a false result.
                sql = sql + ", " + Strings.Trim(Conversions.ToString(_tallanuevo));
                _bd.EjecutarSQL(sql);
                _isondatabase = true;
                retorno = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                retorno = false;
                ProjectData.ClearProjectError();
            }
            return retorno;
        }

        // Valor para un literal de texto SQL ('...')
        private static string Texto(string valor)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal; for
            // example O'Brien becomes O''Brien. A null passes through unchanged, and concatenating
            // it yields an empty literal ''.
            return valor == null ? valor : valor.Replace("'", "''");
        }

        // Valor numérico que va sin comillas en la sentencia
        private static string Numero(string valor)
        {
            // NumberStyles.Float allows a leading sign, surrounding spaces and an exponent, so
            // text such as " 1e3" passes the check and goes into the statement exactly as written.
            decimal numero;
            // Null or empty comes back as is, which leaves nothing between the surrounding commas
            // or after "=" in the statement being built.
            if (string.IsNullOrEmpty(valor))
                return valor;
            // Accepts only text that parses as an invariant-culture decimal, so a comma decimal
            // separator is rejected; callers swap "," for "." first. For example "12,5" must
            // arrive as "12.5".
            if (!decimal.TryParse(valor, NumberStyles.Float, CultureInfo.InvariantCulture, out numero))
                throw new ArgumentException("Valor numérico no válido: " + valor);
            // Returns the original text, not the parsed number, so the statement carries exactly
            // what the caller supplied once it has passed the check.
            return valor;
        }
    }
}
