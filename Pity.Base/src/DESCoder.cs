/*
 * Encrypts strings with DES into Base64 text and decrypts them back. Both methods use one static
 * byte array as key and IV. DESEncrypt writes the text through a CryptoStream into memory, and
 * DESDecrypt reverses that. DESDecrypt returns an empty string for empty input or any failure.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Pity.Base
{
    public class DESCoder
    {
        /// <summary>
        /// Both methods use this array as key and IV, so it must be the same for both; text
        /// encrypted under one value won't decrypt under another.
        /// </summary>
        private static byte[] bytes =
            ASCIIEncoding.ASCII.GetBytes("CHANGEME");

        public static string DESEncrypt(string pValue)
        {
            DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider();

            MemoryStream memStream = new MemoryStream();

            CryptoStream encStream = new CryptoStream(memStream,
                DESProvider.CreateEncryptor(bytes, bytes),
                CryptoStreamMode.Write);

            StreamWriter encWriter = new StreamWriter(encStream);

            encWriter.Write(pValue);

            encWriter.Flush();

            // Writes the final padded block; without this the output would be cut short.
            encStream.FlushFinalBlock();

            encWriter.Flush();

            // GetBuffer returns the whole backing array, which can be longer than the data, so the
            // length limits it.
            return Convert.ToBase64String(memStream.GetBuffer(),
                0, (int)memStream.Length);
        }

        public static string DESDecrypt(string pValue)
        {
            if (string.IsNullOrEmpty(pValue))
                return string.Empty;

            StreamReader reader;

            try
            {

                DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider();

                byte[] buffer = Convert.FromBase64String(pValue);
                MemoryStream memStream = new MemoryStream(buffer) { };

                CryptoStream encStream = new CryptoStream(memStream,
                    DESProvider.CreateDecryptor(bytes, bytes),
                    CryptoStreamMode.Read);

                reader = new StreamReader(encStream);

                return reader.ReadToEnd();
            }
            catch
            {
                // Bad Base64 or a failed decryption ends here too, so callers can't tell a failure
                // from empty plaintext.
                return string.Empty;
            }
        }
    }
}
