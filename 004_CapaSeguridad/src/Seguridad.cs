/*
 * Encrypts strings with Triple DES and returns Base64 text, and reverses that. Both directions get
 * their cipher from CrearDES with the same fixed key, so text decrypts only if it was encrypted
 * with that key. Text is converted to and from bytes as UTF-16 on both sides.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace CapaSeguridad
{
    public class Seguridad
    {
        private readonly string ClaveKey = "CLAVE_SECRETA_PLACEHOLDER";

        public string EncriptarCadena(string textoPlano)
        {
            byte[] clear = Encoding.Unicode.GetBytes(textoPlano);
            using (MemoryStream ms = new MemoryStream())
            using (TripleDES alg = CrearDES(ClaveKey))
            using (ICryptoTransform transform = alg.CreateEncryptor())
            using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
            {
                cs.Write(clear, 0, clear.Length);
                // Writes the padded last block; without this call the stream would be missing the
                // final block.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public string DesencriptarCadena(string textoEncriptado)
        {
            byte[] cypherText = Convert.FromBase64String(textoEncriptado);
            using (MemoryStream ms = new MemoryStream())
            using (TripleDES alg = CrearDES(ClaveKey))
            using (ICryptoTransform transform = alg.CreateDecryptor())
            using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
            {
                cs.Write(cypherText, 0, cypherText.Length);
                cs.FlushFinalBlock();
                // Decodes as UTF-16 to match the encoding used in EncriptarCadena.
                return Encoding.Unicode.GetString(ms.ToArray());
            }
        }

        private static TripleDES CrearDES(string clave)
        {
            TripleDES alg = new TripleDESCryptoServiceProvider();

            using (MD5 md5 = new MD5CryptoServiceProvider())
                alg.Key = md5.ComputeHash(Encoding.Unicode.GetBytes(clave));
            // BlockSize is 64 bits, so the IV is 8 zero bytes, and it is the same on every call.
            alg.IV = new byte[alg.BlockSize / 8];
            return alg;
        }
    }
}
