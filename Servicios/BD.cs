using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Servicios
{
    /// <summary>
    /// Acceso a la base de datos con la cadena de conexión recibida. obtenerDatos deja abierta la
    /// conexión de su lector hasta que se cierra el lector o se llama a CerrarBD. Los valores van
    /// como parámetros (nombre, valor) de la sentencia; un valor nulo va como NULL.
    /// </summary>
    public class BD
    {
        private readonly string _strCon;
        private readonly List<SqlConnection> _abiertas = new List<SqlConnection>();
        private string _sentencia;

        public BD(string strCon)
        {
            _strCon = strCon;
        }

        public SqlDataReader obtenerDatos(string sql, params (string nombre, object valor)[] parametros)
        {
            var conexion = new SqlConnection(_strCon);
            conexion.Open();
            _abiertas.Add(conexion);
            var comando = Comando(sql, conexion, parametros);
            return comando.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public bool EjecutarSQL(string sql, params (string nombre, object valor)[] parametros)
        {
            try
            {
                using (var conexion = new SqlConnection(_strCon))
                {
                    conexion.Open();
                    Comando(sql, conexion, parametros).ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                MdlVariables.mensaje_ex = ex.Message;
                MdlVariables.Log(MdlVariables.dirdellog, "ERROR – " + ex.Message + " – " + sql, ex, false, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        private static SqlCommand Comando(string sql, SqlConnection conexion, (string nombre, object valor)[] parametros)
        {
            var comando = new SqlCommand(sql, conexion);
            foreach (var (nombre, valor) in parametros)
                comando.Parameters.AddWithValue(nombre, valor ?? DBNull.Value);
            return comando;
        }

        public void SetSentencia(string sql)
        {
            _sentencia = sql;
        }

        public DataSet ObtenerDataset()
        {
            var ds = new DataSet();
            using (var conexion = new SqlConnection(_strCon))
                new SqlDataAdapter(_sentencia, conexion).Fill(ds);
            return ds;
        }

        public void CerrarBD()
        {
            foreach (var conexion in _abiertas)
                conexion.Close();
            _abiertas.Clear();
        }
    }
}
