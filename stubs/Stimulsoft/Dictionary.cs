// Stand-in for Stimulsoft.Report: the report's dictionary of databases, data sources and sums.
using System;
using System.Collections.Generic;
using System.Data;

namespace Stimulsoft.Report.Dictionary
{
    public enum StiSqlSourceType { Table, StoredProcedure }

    public class StiDataColumn
    {
        public string NameInSource, Name, Alias;
        public Type Type;
        public StiDataColumn(string nameInSource, string name, string alias, Type type) { NameInSource = nameInSource; Name = name; Alias = alias; Type = type; }
    }

    public class StiDataParameter
    {
        public string Name;
        public int Type, Size;
        public object ParameterValue { get; set; }
        public StiDataParameter(string name, int type, int size) { Name = name; Type = type; Size = size; }
    }

    public class StiDataParametersCollection : List<StiDataParameter>
    {
        public StiDataParameter this[string name] { get { return Find(p => p.Name == name); } }
    }

    public class StiSqlDatabase
    {
        public string Name, Alias, ConnectionString;
        /// <summary>
        /// promptUserNameAndPassword is dropped here, so no credentials prompt ever appears, while
        /// Stimulsoft asks for the user name and password when it is true.
        /// </summary>
        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword) { Name = name; Alias = alias; ConnectionString = connectionString; }
    }

    public class StiDictionary
    {
        public List<StiSqlDatabase> Databases { get; } = new List<StiSqlDatabase>();
    }

    public class StiDataSourcesCollection : List<StiSqlSource> { }

    /// <summary>Una consulta SQL del informe; tras abrirla, el indizador lee la fila actual.</summary>
    public class StiSqlSource
    {
        public string NameInSource, Name, Alias;
        public string SqlCommand { get; set; }
        public int CommandTimeout;
        public StiSqlSourceType Type { get; set; }
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();
        public StiDataParametersCollection Parameters { get; } = new StiDataParametersCollection();
        public DataTable Tabla { get; set; }
        public int Posicion { get; set; }

        public event EventHandler Connecting;

        /// <summary>
        /// connectOnStart and reconnectOnEachRow are dropped here, and Render opens each source
        /// once before any page, while Stimulsoft honours both flags.
        /// </summary>
        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
        {
            NameInSource = nameInSource; Name = name; Alias = alias; SqlCommand = sqlCommand; CommandTimeout = commandTimeout;
        }

        public void InvokeConnecting() { Connecting?.Invoke(this, EventArgs.Empty); }

        public object this[string columna]
        {
            get
            {
                if (Tabla == null || Posicion < 0 || Posicion >= Tabla.Rows.Count || !Tabla.Columns.Contains(columna)) return null;
                return Tabla.Rows[Posicion][columna];
            }
        }
    }

    /// <summary>Suma decimal de un total de grupo: Init la pone en cero y CalcItem suma una fila.</summary>
    public class StiSumDecimalFunctionService
    {
        private decimal suma;
        public void Init() { suma = 0; }
        public void CalcItem(object valor) { if (valor != null && !(valor is DBNull)) suma += Convert.ToDecimal(valor); }
        public object GetValue() { return suma; }
    }
}
