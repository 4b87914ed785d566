// Stand-in de SQL Server: un servidor TDS 7.4 en 127.0.0.1:1433 que entrega cada lote y cada RPC
// a MariaDB (MySqlConnector), con el usuario y la clave del login, y devuelve sus resultados,
// cuentas de filas y errores como lo haría SQL Server.
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;
using SqlServerStandIn;

int puerto = int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_PUERTO"), out var p) ? p : 1433;
string mariadb = Environment.GetEnvironmentVariable("MARIADB_SOCKET") is { Length: > 0 } socket
    ? "Server=" + socket + ";Protocol=Unix"
    : "Server=127.0.0.1;Port=3306";
var escucha = new TcpListener(IPAddress.Loopback, puerto);
escucha.Start();
Console.WriteLine($"sqlserver: escuchando en 127.0.0.1:{puerto}, MariaDB en {mariadb}");
while (true)
{
    var cliente = await escucha.AcceptTcpClientAsync();
    _ = Task.Run(() => new Sesion(cliente, mariadb).Atender());
}

/// <summary>Una conexión de un cliente: su login y sus peticiones.</summary>
sealed class Sesion
{
    private readonly TcpClient cliente;
    private readonly string mariadb;
    private Canal canal;
    private MySqlConnection bd;

    public Sesion(TcpClient cliente, string mariadb) { this.cliente = cliente; this.mariadb = mariadb; }

    public void Atender()
    {
        using (cliente)
        {
            canal = new Canal(cliente.GetStream());
            try
            {
                Mensaje m;
                while ((m = canal.Leer()) != null)
                {
                    switch (m.Tipo)
                    {
                        case TipoPaquete.PreLogin: PreLogin(); break;
                        case TipoPaquete.Login7: if (!Login(m.Datos)) return; break;
                        case TipoPaquete.Batch: Lote(m.Datos); break;
                        case TipoPaquete.Rpc: Rpc(m.Datos); break;
                        case TipoPaquete.Atencion: Responder(e => e.Done(Done.Token, Done.Atencion, 0)); break;
                        // A transaction manager request gets only a final DONE and never reaches
                        // MariaDB, while SQL Server begins or ends the transaction and reports it
                        // in an ENVCHANGE token.
                        case TipoPaquete.Transaccion: Responder(e => e.Done(Done.Token, Done.Final, 0)); break;
                        default: Responder(e => { e.Error(50000, "Tipo de paquete no soportado"); e.Done(Done.Token, Done.Error, 0); }); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.WriteLine("sqlserver: " + ex); }
            finally { bd?.Dispose(); }
        }
    }

    private void Responder(Action<Escritor> tokens)
    {
        var e = new Escritor();
        tokens(e);
        canal.Enviar(TipoPaquete.Respuesta, e.ToArray());
    }

    /// <summary>PRELOGIN: versión y cifrado no soportado, así todo va en claro.</summary>
    private void PreLogin()
    {
        var opciones = new (byte id, byte[] dato)[]
        {
            (0x00, new byte[] { 16, 0, 0, 0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x03, new byte[] { 0, 0, 0, 0 }),
            (0x04, new byte[] { 0x00 }),
        };
        var e = new Escritor();
        int offset = opciones.Length * 5 + 1;
        foreach (var (id, dato) in opciones)
        {
            e.U8(id);
            e.U8((byte)(offset >> 8)); e.U8((byte)offset);
            e.U8((byte)(dato.Length >> 8)); e.U8((byte)dato.Length);
            offset += dato.Length;
        }
        e.U8(0xFF);
        foreach (var (_, dato) in opciones) e.Bytes(dato);
        canal.Enviar(TipoPaquete.Respuesta, e.ToArray());
    }

    /// <summary>LOGIN7: abre MariaDB con el usuario y la clave del login; el catálogo es la base.</summary>
    private bool Login(byte[] d)
    {
        var l = new Lector(d);
        string Campo(int pos) { l.Pos = pos; int off = l.U16(), n = l.U16(); l.Pos = off; return l.Ucs2(n); }
        l.Pos = 4;
        int tamano = (int)new Lector(d, 8).U32();
        string usuario = Campo(40);
        l.Pos = 44;
        int offClave = l.U16(), nClave = l.U16();
        var clave = new byte[nClave * 2];
        for (int i = 0; i < clave.Length; i++)
        {
            byte b = (byte)(d[offClave + i] ^ 0xA5);
            clave[i] = (byte)((b << 4) | (b >> 4));
        }
        string catalogo = Campo(68);
        var cs = new MySqlConnectionStringBuilder(mariadb)
        {
            UserID = usuario,
            Password = Encoding.Unicode.GetString(clave),
            AllowUserVariables = true,
            TreatTinyAsBoolean = false,
            ConvertZeroDateTime = true,
            CharacterSet = "utf8mb4",
        };
        // master is not passed on, so asking for it leaves MariaDB with no default database, while
        // SQL Server would open its master database.
        if (catalogo.Length > 0 && !catalogo.Equals("master", StringComparison.OrdinalIgnoreCase))
            cs.Database = catalogo;
        try
        {
            bd = new MySqlConnection(cs.ConnectionString);
            bd.Open();
            using (var modo = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_BACKSLASH_ESCAPES')", bd))
                modo.ExecuteNonQuery();
        }
        catch (MySqlException ex)
        {
            Console.WriteLine("sqlserver: login de '" + usuario + "' rechazado: " + ex.Message);
            Responder(e =>
            {
                e.Error(18456, "Login failed for user '" + usuario + "'.", 14);
                e.Done(Done.Token, Done.Error, 0);
            });
            return false;
        }
        if (tamano >= 512 && tamano <= 32767) canal.TamanoPaquete = tamano;
        Responder(e =>
        {
            e.Token(0xE3, t => { t.U8(1); t.BVarchar(cs.Database.Length > 0 ? catalogo : "master"); t.BVarchar("master"); });
            e.Token(0xE3, t => { t.U8(7); t.U8(5); t.Bytes(Tipos.Intercalacion); t.U8(0); });
            e.Token(0xE3, t => { t.U8(4); t.BVarchar(canal.TamanoPaquete.ToString()); t.BVarchar("4096"); });
            e.Token(0xAD, t =>
            {
                t.U8(1);
                t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                t.BVarchar("Microsoft SQL Server");
                t.Bytes(new byte[] { 16, 0, 0, 0 });
            });
            e.Done(Done.Token, Done.Final, 0);
        });
        return true;
    }

    private static int SaltarCabeceras(byte[] d) => (int)new Lector(d).U32();

    /// <summary>SQL batch: el texto en UCS-2 tras ALL_HEADERS.</summary>
    private void Lote(byte[] d)
    {
        int inicio = SaltarCabeceras(d);
        string sql = Encoding.Unicode.GetString(d, inicio, d.Length - inicio);
        Ejecutar(sql, new List<MySqlParameter>(), false);
    }

    /// <summary>RPC: sp_executesql con sus parámetros, o un procedimiento por su nombre.</summary>
    private void Rpc(byte[] d)
    {
        var l = new Lector(d, SaltarCabeceras(d));
        ushort largo = l.U16();
        // Only the special procedure ID 10 is mapped; other IDs, such as those for sp_prepare or
        // sp_execute, become "?" rather than running as they would on SQL Server.
        string proc = largo == 0xFFFF ? (l.U16() == 10 ? "sp_executesql" : "?") : l.Ucs2(largo);
        l.U16();
        var parametros = new List<(string nombre, object valor)>();
        while (!l.Fin && l.B[l.Pos] != 0xFF && l.B[l.Pos] != 0x80)
        {
            string nombre = l.Ucs2(l.U8());
            // The status flags, including the by-reference bit of output parameters, are skipped,
            // so no output value ever comes back, while SQL Server returns such values in
            // RETURNVALUE tokens.
            l.U8();
            parametros.Add((nombre, Tipos.LeerParametro(l)));
        }
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var enlazados = parametros.Skip(2).Select(x => new MySqlParameter(x.nombre, x.valor)).ToList();
            Ejecutar((string)parametros[0].valor, enlazados, true);
        }
        else
        {
            var enlazados = parametros.Select((x, i) => new MySqlParameter(x.nombre.Length > 0 ? x.nombre : "@p" + i, x.valor)).ToList();
            string llamada = "CALL " + Traductor.Traducir(proc) + "(" + string.Join(", ", enlazados.Select(x => x.ParameterName)) + ")";
            Ejecutar(llamada, enlazados, true, false);
        }
    }

    private readonly Dictionary<string, int> parametrosDe = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Cuántos parámetros tiene un procedimiento ("db.nombre" o "nombre" de la base actual).</summary>
    private int Parametros(string procedimiento)
    {
        if (parametrosDe.TryGetValue(procedimiento, out int n)) return n;
        var partes = procedimiento.Split('.');
        using var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = IFNULL(@db, DATABASE()) AND SPECIFIC_NAME = @nombre AND ROUTINE_TYPE = 'PROCEDURE'", bd);
        cmd.Parameters.AddWithValue("@db", partes.Length > 1 ? partes[0] : null);
        cmd.Parameters.AddWithValue("@nombre", partes[^1]);
        return parametrosDe[procedimiento] = Convert.ToInt32(cmd.ExecuteScalar());
    }

    /// <summary>Corre el SQL en MariaDB y responde con cada conjunto de resultados o cuenta de filas.</summary>
    private void Ejecutar(string tsql, List<MySqlParameter> parametros, bool rpc, bool traducir = true)
    {
        var e = new Escritor();
        string sql = traducir ? Traductor.Traducir(tsql, Parametros) : tsql;
        try
        {
            using var cmd = new MySqlCommand(sql, bd);
            cmd.Parameters.AddRange(parametros.ToArray());
            using var dr = cmd.ExecuteReader();
            do
            {
                if (dr.FieldCount > 0)
                {
                    long filas = Tipos.EscribirResultado(e, dr);
                    e.Done(rpc ? (byte)0xFF : Done.Token, (ushort)(Done.Mas | Done.Cuenta), filas, 0xC1);
                }
            } while (dr.NextResult());
            dr.Close();
            int afectadas = dr.RecordsAffected;
            if (rpc)
            {
                // The return status is always 0, while SQL Server sends the value the procedure
                // returned.
                e.U8(0x79);
                e.U32(0);
            }
            e.Done(rpc ? Done.TokenProc : Done.Token, afectadas >= 0 ? Done.Cuenta : Done.Final, afectadas);
        }
        catch (MySqlException ex)
        {
            Console.WriteLine("sqlserver: error en «" + sql + "»: " + ex.Message);
            // The fresh writer drops any result set already written, so the client sees only the
            // error, while SQL Server would have sent those earlier results first.
            e = new Escritor();
            e.Error(ex.Number > 0 ? ex.Number : 50000, ex.Message);
            e.Done(rpc ? Done.TokenProc : Done.Token, Done.Error, 0);
        }
        canal.Enviar(TipoPaquete.Respuesta, e.ToArray());
    }
}
