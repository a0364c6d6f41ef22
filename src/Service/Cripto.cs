using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZenriVia.Service
{
    /// <summary>
    /// AES with a fixed key and IV. The cipher is returned as the ASCII bytes of its Base64 text,
    /// so it survives the Encoding.Default string round trip used to store it.
    /// </summary>
    public static class Cripto
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("ZvPedidoEletronicoChaveLocal2024");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("ZvVetorInicial16");

        public static byte[] EncryptStringToBytes_Aes(string plainText)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(Key, IV))
            {
                byte[] dados = Encoding.UTF8.GetBytes(plainText ?? "");
                byte[] cifra = enc.TransformFinalBlock(dados, 0, dados.Length);
                return Encoding.ASCII.GetBytes(Convert.ToBase64String(cifra));
            }
        }

        public static string DecryptStringFromBytes_Aes(byte[] cipherText)
        {
            if (cipherText == null || cipherText.Length == 0)
                return "";
            byte[] cifra = Convert.FromBase64String(Encoding.ASCII.GetString(cipherText));
            using (Aes aes = Aes.Create())
            using (ICryptoTransform dec = aes.CreateDecryptor(Key, IV))
            {
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(cifra, 0, cifra.Length));
            }
        }
    }
}
