// Stand-in del instalador de Servicios que publica el servidor de descargas: un programa .NET que,
// cuando el sistema abre el archivo descargado, anota en $SERVICIOS_INSTALACIONES (por omisión
// /var/tmp/servicios-instalaciones.log) qué archivo se instaló y cuándo. No instala nada.
using System;
using System.IO;

static class Instalador
{
    static void Main()
    {
        string registro = Environment.GetEnvironmentVariable("SERVICIOS_INSTALACIONES") ?? "/var/tmp/servicios-instalaciones.log";
        string linea = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " instalado " + typeof(Instalador).Assembly.Location;
        File.AppendAllText(registro, linea + Environment.NewLine);
        Console.WriteLine("Instalador (stand-in): " + linea);
    }
}
