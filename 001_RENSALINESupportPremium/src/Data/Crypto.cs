using System;
using System.Text;
/*
 * para encriptar la clave usaremos: tripledescryptoserviceprovider y md5cryptoserviceprovider
 * 3DES y MD5 con codificacion base64
 */
using System.Security.Cryptography;


namespace RENSALIN.ESupport.Premium.Data
{
    public static class Crypto
    {
        private static string _Key = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Encrypt a string using dual encryption method. Return a encrypted cipher Text
        /// </summary>
        /// <param name="_String">string to be encrypted</param>
        public static string Encrypt(string _String)
        {
            TripleDESCryptoServiceProvider triplecrypt = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider mdcrypt = new MD5CryptoServiceProvider();
            // Encrypt and Decrypt must derive the key the same way. MD5 gives 16 bytes, which
            // TripleDES takes as a two-part key.
            byte[] key = mdcrypt.ComputeHash(System.Text.Encoding.ASCII.GetBytes(_Key));
            mdcrypt = null;
            triplecrypt.Key = key;
            triplecrypt.Mode = CipherMode.ECB;
            // ASCII turns any character outside that range into '?', so such characters do not
            // come back after Decrypt.
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(_String);
            // The default padding fills the text to 8-byte blocks. For example, 5 chars become 8
            // bytes and 12 Base64 chars, and 8 chars become 16 bytes and 24 Base64 chars.
            return System.Convert.ToBase64String(triplecrypt.CreateEncryptor().TransformFinalBlock(buffer, 0, buffer.Length));
        }

        /// <summary>
        /// Dual Decrypt a string. Returns a decrypted clear string
        /// </summary>
        /// <param name="_String">encrypted string</param>
        public static string Decrypt(string _String)
        {
            TripleDESCryptoServiceProvider triplecrypt = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider mdcrypt = new MD5CryptoServiceProvider();
            byte[] key = mdcrypt.ComputeHash(System.Text.Encoding.ASCII.GetBytes(_Key));
            mdcrypt = null;
            triplecrypt.Key = key;
            triplecrypt.Mode = CipherMode.ECB;
            // Input that is not Base64 throws a FormatException here. Text made with another key
            // or a changed cipher throws when the padding is removed.
            byte[] buffer = System.Convert.FromBase64String(_String);
            string results = System.Text.Encoding.ASCII.GetString(triplecrypt.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length));
            triplecrypt = null;
            return results;
        }
    }
}
