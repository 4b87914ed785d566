using System;
using System.Security.Cryptography;
using System.Text;

namespace EncDec
{
    /// <summary>
    /// Cifrado simétrico de la clave que entrega el menú principal: TripleDES (ECB, PKCS7) con la
    /// llave de dos partes derivada por MD5 del texto que recibe a(), en Base64.
    /// </summary>
    public class Clase_EncDec
    {
        private byte[] _llave;

        public void a(string llave)
        {
            byte[] hash;
            using (var md5 = MD5.Create())
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(llave));
            // Llave de dos partes (K1 K2 K1).
            _llave = new byte[24];
            Array.Copy(hash, _llave, 16);
            Array.Copy(hash, 0, _llave, 16, 8);
        }

        public string DecryptText(string texto)
        {
            using (var des = TripleDES.Create())
            {
                des.Key = _llave;
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] cifrado = Convert.FromBase64String(texto);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(cifrado, 0, cifrado.Length));
            }
        }
    }
}
