// Stand-in del menú principal del ERP, solo en lo que toca a Servicios: abre la sesión del usuario
// en PELDAREX (la fila de la sesión y su ObusToken con el nombre de este equipo), cifra la clave
// como lo hace el menú y lanza Servicios.exe con "<tabla>&&&<servidor>&&&<usuario>&&&<clave cifrada>".
// Uso: menu-principal <Servicios.exe> [tabla] [servidor] [usuario] [clave]
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using MySqlConnector;

string exe = args[0];
string tabla = args.Length > 1 ? args[1] : "serADMIN";
string servidor = args.Length > 2 ? args[2] : "127.0.0.1";
string usuario = args.Length > 3 ? args[3] : "sa";
string clave = args.Length > 4 ? args[4] : "Servicios.2026";
string socket = Environment.GetEnvironmentVariable("MARIADB_SOCKET") ?? "/var/tmp/servicios-mariadb/mysqld.sock";

using (var bd = new MySqlConnection($"Server={socket};Protocol=Unix;User ID={usuario};Password={clave};Database=PELDAREX"))
{
    bd.Open();
    var sesion = new MySqlCommand("SELECT s.login, e.id_contrato FROM AutSistemas s JOIN Empresas e ON e.rut = s.rutempresa WHERE s.tabla = @tabla", bd);
    sesion.Parameters.AddWithValue("@tabla", tabla);
    string login;
    int contrato;
    using (var dr = sesion.ExecuteReader())
    {
        if (!dr.Read())
        {
            Console.Error.WriteLine("menu-principal: no hay sesión " + tabla);
            return 1;
        }
        login = dr.GetString(0);
        contrato = dr.GetInt32(1);
    }
    var token = new MySqlCommand("REPLACE INTO ObusToken (contrato, usuario, token, host, cerrar) VALUES (@contrato, @usuario, @token, @host, 0)", bd);
    token.Parameters.AddWithValue("@contrato", contrato);
    token.Parameters.AddWithValue("@usuario", login);
    token.Parameters.AddWithValue("@token", Guid.NewGuid().ToString("N"));
    token.Parameters.AddWithValue("@host", Environment.MachineName);
    token.ExecuteNonQuery();
}

// La clave viaja cifrada con TripleDES (ECB, PKCS7), con la llave de dos partes derivada por MD5
// del texto que el módulo entrega a Clase_EncDec.a, en Base64.
byte[] cifrada;
using (var des = TripleDES.Create())
{
    byte[] md5 = MD5.HashData(Encoding.UTF8.GetBytes("<ENCRYPTION_KEY>"));
    des.Key = md5.Concat(md5.Take(8)).ToArray();
    cifrada = des.EncryptEcb(Encoding.UTF8.GetBytes(clave), PaddingMode.PKCS7);
}
string argumento = tabla + "&&&" + servidor + "&&&" + usuario + "&&&" + Convert.ToBase64String(cifrada);

var inicio = new ProcessStartInfo("mono", new[] { exe, argumento }) { UseShellExecute = false };
inicio.Environment["MONO_IOMAP"] = "all";
using var proceso = Process.Start(inicio);
proceso.WaitForExit();
return proceso.ExitCode;
