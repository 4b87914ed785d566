// Stand-in de SQL Server: lectura y escritura de paquetes y tokens TDS 7.4.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Un mensaje TDS completo (uno o más paquetes hasta el de fin de mensaje).</summary>
public sealed class Mensaje
{
    public byte Tipo;
    public byte[] Datos;
}

public static class TipoPaquete
{
    public const byte Batch = 0x01, Rpc = 0x03, Respuesta = 0x04, Atencion = 0x06, Login7 = 0x10, PreLogin = 0x12, Transaccion = 0x0E;
}

/// <summary>Lee mensajes del cliente y le envía respuestas partidas en paquetes.</summary>
public sealed class Canal
{
    private readonly NetworkStream red;
    public int TamanoPaquete = 4096;

    public Canal(NetworkStream red) { this.red = red; }

    public Mensaje Leer()
    {
        var datos = new MemoryStream();
        byte tipo = 0;
        var cabecera = new byte[8];
        while (true)
        {
            if (!LeerExacto(cabecera)) return null;
            tipo = cabecera[0];
            int largo = BinaryPrimitives.ReadUInt16BigEndian(cabecera.AsSpan(2));
            var cuerpo = new byte[largo - 8];
            if (!LeerExacto(cuerpo)) return null;
            datos.Write(cuerpo);
            // Only the end-of-message bit of the status byte is read, so a reset-connection flag
            // leaves the session as it was, while SQL Server resets the session before the
            // request.
            if ((cabecera[1] & 0x01) != 0) break;
        }
        return new Mensaje { Tipo = tipo, Datos = datos.ToArray() };
    }

    private bool LeerExacto(byte[] b)
    {
        int leidos = 0;
        while (leidos < b.Length)
        {
            int n = red.Read(b, leidos, b.Length - leidos);
            if (n == 0) return false;
            leidos += n;
        }
        return true;
    }

    public void Enviar(byte tipo, byte[] datos)
    {
        int maximo = TamanoPaquete - 8, pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(maximo, datos.Length - pos);
            var paquete = new byte[n + 8];
            paquete[0] = tipo;
            paquete[1] = (byte)(pos + n >= datos.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(paquete.AsSpan(2), (ushort)(n + 8));
            // Bytes 4 and 5, the SPID, stay zero, while SQL Server puts the session's id there.
            paquete[6] = id++;
            Array.Copy(datos, pos, paquete, 8, n);
            red.Write(paquete);
            pos += n;
        } while (pos < datos.Length);
        red.Flush();
    }
}

/// <summary>Lector de campos little-endian de un mensaje del cliente.</summary>
public sealed class Lector
{
    public readonly byte[] B;
    public int Pos;
    public Lector(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool Fin => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = B.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Ucs2(int caracteres) { var s = Encoding.Unicode.GetString(B, Pos, caracteres * 2); Pos += caracteres * 2; return s; }
}

/// <summary>Escritor de los tokens de respuesta.</summary>
public sealed class Escritor
{
    private readonly MemoryStream m = new();
    public byte[] ToArray() => m.ToArray();
    public void U8(byte v) => m.WriteByte(v);
    public void U16(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, v); m.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); m.Write(b); }
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); m.Write(b); }
    public void Bytes(byte[] v) => m.Write(v);
    public void BVarchar(string s) { U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { U16((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Un token de largo variable: id, largo de 2 bytes y cuerpo.</summary>
    public void Token(byte id, Action<Escritor> cuerpo)
    {
        var e = new Escritor();
        cuerpo(e);
        var b = e.ToArray();
        U8(id);
        U16((ushort)b.Length);
        Bytes(b);
    }

    /// <summary>DONE: curcmd 0xC1 (SELECT) no cuenta como filas afectadas para el cliente.</summary>
    public void Done(byte id, ushort estado, long filas, ushort comando = 0)
    {
        U8(id);
        U16(estado);
        U16(comando);
        U64((ulong)Math.Max(0, filas));
    }

    public void Error(int numero, string mensaje, byte clase = 16)
    {
        Token(0xAA, e =>
        {
            e.U32((uint)numero);
            e.U8(1);
            e.U8(clase);
            e.UsVarchar(mensaje.Length > 4000 ? mensaje[..4000] : mensaje);
            // The server name is fixed and the line number is always 1, while SQL Server sends its
            // own name and the line of the failing statement.
            e.BVarchar("SERVICIOS");
            e.BVarchar("");
            e.U32(1);
        });
    }
}

public static class Done
{
    public const ushort Final = 0x00, Mas = 0x01, Error = 0x02, Cuenta = 0x10, Atencion = 0x20;
    public const byte Token = 0xFD, TokenProc = 0xFE;
}
