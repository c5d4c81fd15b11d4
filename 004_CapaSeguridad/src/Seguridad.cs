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
            MemoryStream ms = new MemoryStream();
            TripleDES alg = CrearDES(ClaveKey);
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clear, 0, clear.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        public string DesencriptarCadena(string textoEncriptado)
        {
            byte[] cypherText = Convert.FromBase64String(textoEncriptado);
            MemoryStream ms = new MemoryStream();
            TripleDES alg = CrearDES(ClaveKey);
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cypherText, 0, cypherText.Length);
            cs.FlushFinalBlock();
            return Encoding.Unicode.GetString(ms.ToArray());
        }

        private static TripleDES CrearDES(string clave)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            TripleDES alg = new TripleDESCryptoServiceProvider();

            alg.Key = md5.ComputeHash(Encoding.Unicode.GetBytes(clave));
            alg.IV = new byte[(alg.BlockSize / 8)];
            return alg;
        }
    }
}
