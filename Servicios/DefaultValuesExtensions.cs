using System.Globalization;

namespace PrixusUtiles
{
    /// <summary>
    /// Formatos de valores para SQL: un decimal con punto decimal y 2 o 4 decimales, sea cual sea
    /// la cultura del hilo.
    /// </summary>
    public static class DefaultValuesExtensions
    {
        public static string F2_FormattedValue(this decimal valor)
        {
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        public static string F4_FormattedValue(this decimal valor)
        {
            return valor.ToString("0.0000", CultureInfo.InvariantCulture);
        }
    }
}
