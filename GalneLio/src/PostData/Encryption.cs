/*
 * Converts text to Base64 DES ciphertext and back, using the provider's default mode and padding
 * with a fixed key and IV from the two private helpers. Text passes through UnicodeEncoding on
 * both sides, so output from EncryptString only round-trips through DecryptString. Null or empty
 * input gives null in either direction.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace GalneLio.PostData
{
    public static class Encryption
    {
        /// <summary>
        /// Both methods read the key and IV from here, so any change breaks decryption of text
        /// encrypted before it.
        /// </summary>
        private static byte[] GetKeyDES()
        {
            byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
            return key;
        }

        private static byte[] GetIVDES()
        {
            byte[] iv = { 8, 7, 6, 5, 4, 3, 2, 1 };
            return iv;
        }

        public static string EncryptString(string plainString)
        {
            if (String.IsNullOrEmpty(plainString))
                return null;

            // UnicodeEncoding uses two bytes per character, so "abc" becomes 6 bytes.
            byte[] plainBytes = new UnicodeEncoding().GetBytes(plainString);
            SymmetricAlgorithm csp = DES.Create();
            csp.Key = GetKeyDES();
            csp.IV = GetIVDES();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, csp.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(plainBytes, 0, plainBytes.Length);
            // Closing flushes the final padded block into ms. Calling ToArray before this would
            // lose that block.
            cs.Close();
            byte[] cryptoBytes = ms.ToArray();
            ms.Close();
            return Convert.ToBase64String(cryptoBytes);
        }

        public static string DecryptString(string encryptedString)
        {
            if (String.IsNullOrEmpty(encryptedString))
                return null;

            byte[] encryptedBytes = Convert.FromBase64String(encryptedString);
            SymmetricAlgorithm csp = DES.Create();
            csp.Key = GetKeyDES();
            csp.IV = GetIVDES();
            MemoryStream ms = new MemoryStream(encryptedBytes);
            CryptoStream cs = new CryptoStream(ms, csp.CreateDecryptor(), CryptoStreamMode.Read);
            // Padding only adds bytes, so a buffer the size of the ciphertext always fits the
            // plaintext. Its unused tail stays zero.
            byte[] plainBytes = new byte[encryptedBytes.Length];
            cs.Read(plainBytes, 0, plainBytes.Length);
            cs.Close();
            ms.Close();
            // Removing NULs drops the zero tail. For example, "abc" is 6 bytes padded to one
            // 8-byte block, which leaves 2 zero bytes, or one NUL character. NULs that were in the
            // original text are lost too.
            return new UnicodeEncoding().GetString(plainBytes).Replace("\0", String.Empty);
        }
    }
}
