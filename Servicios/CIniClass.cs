/*
 * Reads single values from INI-style text files by section and key: either the module's own file
 * (Archivo) or a second configuration file (Archivo_Config_Peldarex). When the file, the section
 * or the key is missing, the caller's default comes back. Both public methods share one scanner,
 * which reads the whole file again on every call and returns the first match.
 */
using System;
using System.IO;

namespace Servicios
{
    /// <summary>Lectura de archivos .ini: el del módulo (Archivo) y el config.ini de PELDAREX.</summary>
    public class CIniClass
    {
        public string Archivo { get; set; }
        public string Archivo_Config_Peldarex { get; set; }

        public string LeeIni(string seccion, string clave, string predeterminado)
        {
            return Leer(Archivo, seccion, clave, predeterminado);
        }

        public string LeeIniPeldarex(string seccion, string clave, string predeterminado)
        {
            return Leer(Archivo_Config_Peldarex, seccion, clave, predeterminado);
        }

        private static string Leer(string archivo, string seccion, string clave, string predeterminado)
        {
            if (string.IsNullOrEmpty(archivo) || !File.Exists(archivo))
                return predeterminado;
            string actual = "";
            foreach (string bruta in File.ReadAllLines(archivo))
            {
                string linea = bruta.Trim();
                // Section headers are trimmed, and names are compared without regard to case. A
                // header that appears again simply resumes matching.
                if (linea.StartsWith("[") && linea.EndsWith("]"))
                    actual = linea.Substring(1, linea.Length - 2).Trim();
                else if (string.Equals(actual, seccion, StringComparison.OrdinalIgnoreCase) && linea.Contains("="))
                {
                    // The first '=' splits the key from the value, so the line 'ruta=a=b' gives
                    // 'a=b' for the key ruta.
                    int igual = linea.IndexOf('=');
                    if (string.Equals(linea.Substring(0, igual).Trim(), clave, StringComparison.OrdinalIgnoreCase))
                        return linea.Substring(igual + 1).Trim();
                }
            }
            return predeterminado;
        }
    }
}
