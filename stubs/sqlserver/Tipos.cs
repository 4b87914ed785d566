// Stand-in de SQL Server: los tipos de columna de MariaDB vistos como tipos TDS, y los valores de
// los parámetros RPC leídos como valores .NET.
using System.Data.Common;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

public static class Tipos
{
    // Latin1_General_CI_AS, la intercalación que se anuncia y con la que se declaran los textos.
    public static readonly byte[] Intercalacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private static readonly DateTime Base1900 = new(1900, 1, 1);

    private enum Clase { Int, BigInt, Bit, Float, Decimal, Fecha, Texto, TextoMax, Binario }

    private sealed class Columna
    {
        public string Nombre;
        public Clase Clase;
        public byte Precision, Escala;
    }

    private static Columna[] Columnas(DbDataReader dr)
    {
        var cols = new Columna[dr.FieldCount];
        var esquema = dr.GetColumnSchema();
        for (int i = 0; i < cols.Length; i++)
        {
            var t = dr.GetFieldType(i);
            var c = new Columna { Nombre = dr.GetName(i) };
            // Every column is declared nullable with one fixed TDS type. Integers up to 32 bits go
            // as a 4-byte INTN, and wider or unsigned ones as an 8-byte INTN. Float and double go
            // as an 8-byte FLTN, and every date kind as an 8-byte DATETIMN. SQL Server instead
            // describes a smallint, real or date column with its own type and size.
            if (t == typeof(int) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(ushort)) c.Clase = Clase.Int;
            else if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) c.Clase = Clase.BigInt;
            else if (t == typeof(bool)) c.Clase = Clase.Bit;
            else if (t == typeof(float) || t == typeof(double)) c.Clase = Clase.Float;
            else if (t == typeof(decimal))
            {
                c.Clase = Clase.Decimal;
                c.Precision = (byte)Math.Min(38, Math.Max(1, esquema[i].NumericPrecision ?? 38));
                c.Escala = (byte)Math.Min(c.Precision, esquema[i].NumericScale ?? 4);
            }
            else if (t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset)) c.Clase = Clase.Fecha;
            else if (t == typeof(byte[])) c.Clase = Clase.Binario;
            else c.Clase = (esquema[i].ColumnSize ?? int.MaxValue) <= 4000 ? Clase.Texto : Clase.TextoMax;
            cols[i] = c;
        }
        return cols;
    }

    /// <summary>Escribe un conjunto de resultados (COLMETADATA y ROW) y devuelve cuántas filas tuvo.</summary>
    public static long EscribirResultado(Escritor e, DbDataReader dr)
    {
        var cols = Columnas(dr);
        e.U8(0x81);
        e.U16((ushort)cols.Length);
        foreach (var c in cols)
        {
            e.U32(0);
            e.U16(0x0009); // anulable, actualizable desconocido
            switch (c.Clase)
            {
                case Clase.Int: e.U8(0x26); e.U8(4); break;
                case Clase.BigInt: e.U8(0x26); e.U8(8); break;
                case Clase.Bit: e.U8(0x68); e.U8(1); break;
                case Clase.Float: e.U8(0x6D); e.U8(8); break;
                case Clase.Decimal: e.U8(0x6A); e.U8(17); e.U8(c.Precision); e.U8(c.Escala); break;
                case Clase.Fecha: e.U8(0x6F); e.U8(8); break;
                case Clase.Texto: e.U8(0xE7); e.U16(8000); e.Bytes(Intercalacion); break;
                case Clase.TextoMax: e.U8(0xE7); e.U16(0xFFFF); e.Bytes(Intercalacion); break;
                case Clase.Binario: e.U8(0xA5); e.U16(0xFFFF); break;
            }
            e.BVarchar(c.Nombre);
        }
        long filas = 0;
        while (dr.Read())
        {
            filas++;
            e.U8(0xD1);
            for (int i = 0; i < cols.Length; i++)
                EscribirValor(e, cols[i], dr.IsDBNull(i) ? null : dr.GetValue(i));
        }
        return filas;
    }

    private static void EscribirValor(Escritor e, Columna c, object v)
    {
        switch (c.Clase)
        {
            case Clase.Int:
                if (v == null) e.U8(0); else { e.U8(4); e.U32((uint)Convert.ToInt32(v)); }
                break;
            case Clase.BigInt:
                if (v == null) e.U8(0); else { e.U8(8); e.U64((ulong)Convert.ToInt64(v)); }
                break;
            case Clase.Bit:
                if (v == null) e.U8(0); else { e.U8(1); e.U8((byte)(Convert.ToBoolean(v) ? 1 : 0)); }
                break;
            case Clase.Float:
                if (v == null) e.U8(0); else { e.U8(8); e.U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); }
                break;
            case Clase.Decimal:
                if (v == null) { e.U8(0); break; }
                var d = Math.Round(Convert.ToDecimal(v), c.Escala);
                var entero = BigInteger.Abs(new BigInteger(d * (decimal)Math.Pow(10, c.Escala)));
                e.U8(17);
                e.U8((byte)(d < 0 ? 0 : 1));
                var mag = new byte[16];
                entero.ToByteArray(true, false).CopyTo(mag, 0);
                e.Bytes(mag);
                break;
            case Clase.Fecha:
                if (v == null) { e.U8(0); break; }
                var f = v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : v is DateTimeOffset dto ? dto.DateTime : (DateTime)v;
                if (f.Year < 1753) { e.U8(0); break; } // la fecha cero de MariaDB no existe en SQL Server
                e.U8(8);
                e.U32((uint)(int)(f.Date - Base1900).TotalDays);
                e.U32((uint)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            case Clase.Texto:
                if (v == null) { e.U16(0xFFFF); break; }
                var t = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                e.U16((ushort)t.Length);
                e.Bytes(t);
                break;
            case Clase.TextoMax:
            case Clase.Binario:
                if (v == null) { e.U64(ulong.MaxValue); break; }
                var b = c.Clase == Clase.Binario ? (byte[])v : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                e.U64((ulong)b.Length);
                if (b.Length > 0) { e.U32((uint)b.Length); e.Bytes(b); }
                e.U32(0);
                break;
        }
    }

    /// <summary>Lee TYPE_INFO y el valor de un parámetro RPC.</summary>
    public static object LeerParametro(Lector l)
    {
        byte tipo = l.U8();
        switch (tipo)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: // INTN, BITN, FLTN, DATETIMN, MONEYN, GUID
            {
                l.U8();
                int n = l.U8();
                if (n == 0) return DBNull.Value;
                var b = l.Bytes(n);
                return tipo switch
                {
                    0x26 => n switch { 1 => (object)(int)b[0], 2 => (int)BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0,
                    0x6D => n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6F => n == 4
                        ? Base1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : Base1900.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3)),
                    0x6E => n == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m,
                    _ => new Guid(b),
                };
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                l.U8();
                l.U8();
                byte escala = l.U8();
                int n = l.U8();
                if (n == 0) return DBNull.Value;
                bool positivo = l.U8() == 1;
                var mag = new BigInteger(l.Bytes(n - 1), true, false);
                var d = (decimal)mag / (decimal)BigInteger.Pow(10, escala);
                return positivo ? d : -d;
            }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD: // textos y binarios
            {
                ushort max = l.U16();
                bool texto = tipo != 0xA5 && tipo != 0xAD;
                // The collation sent with a text parameter is skipped, and non-Unicode text is
                // always decoded as Latin-1, whereas SQL Server decodes varchar data with the code
                // page of that collation.
                if (texto) l.Bytes(5);
                byte[] b;
                if (max == 0xFFFF)
                {
                    ulong total = l.U64();
                    if (total == ulong.MaxValue) return DBNull.Value;
                    var ms = new MemoryStream();
                    for (uint trozo = l.U32(); trozo != 0; trozo = l.U32())
                        ms.Write(l.Bytes((int)trozo));
                    b = ms.ToArray();
                }
                else
                {
                    ushort n = l.U16();
                    if (n == 0xFFFF) return DBNull.Value;
                    b = l.Bytes(n);
                }
                if (!texto) return b;
                return tipo == 0xE7 || tipo == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0x63: case 0x23: // NTEXT, TEXT
            {
                l.U32();
                l.Bytes(5);
                int n = (int)l.U32();
                if (n == -1) return DBNull.Value;
                var b = l.Bytes(n);
                return tipo == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0x28: // DATE
            {
                int n = l.U8();
                if (n == 0) return DBNull.Value;
                var b = l.Bytes(3);
                return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
            }
            case 0x2A: // DATETIME2N
            {
                byte escala = l.U8();
                int n = l.U8();
                if (n == 0) return DBNull.Value;
                var b = l.Bytes(n);
                int largoHora = n - 3;
                ulong hora = 0;
                for (int i = largoHora - 1; i >= 0; i--) hora = (hora << 8) | b[i];
                int dias = b[largoHora] | (b[largoHora + 1] << 8) | (b[largoHora + 2] << 16);
                return DateTime.MinValue.AddDays(dias).AddTicks((long)(hora * Math.Pow(10, 7 - escala)));
            }
            // Only the tags listed above are read; SQL Server also accepts parameters of types
            // such as TIME and DATETIMEOFFSET, which throw here.
            default:
                throw new NotSupportedException("Tipo de parámetro TDS no soportado: 0x" + tipo.ToString("X2"));
        }
    }
}
