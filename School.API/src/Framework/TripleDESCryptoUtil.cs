/*
 * Encrypts and decrypts strings with TripleDES, using a key fixed in the class and an IV supplied
 * by the caller. Encrypt turns UTF-8 text into Base64 ciphertext, and Decrypt reverses it. Both
 * calls must run with the same IV, set in the constructor or by SetIV.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace School.API.Framework
{
    /// <summary>
    /// This class performs basic encryption and decryption using TripleDES
    /// </summary>
    public class TripleDESCryptoUtil
    {
        private const string PrivateKey = "<BASE64_TRIPLEDES_KEY>";

        private TripleDESCryptoServiceProvider desCrypto;

        /// <summary>
        /// strIV must be Base64 that decodes to the 8-byte TripleDES block size, or setting IV
        /// throws.
        /// </summary>
        public TripleDESCryptoUtil(string strIV)
        {
            this.desCrypto = new TripleDESCryptoServiceProvider();
            this.desCrypto.Key = System.Convert.FromBase64String(PrivateKey);
            this.desCrypto.IV = System.Convert.FromBase64String(strIV);
        }

        public void SetIV(string strIV)
        {
            this.desCrypto.IV = System.Convert.FromBase64String(strIV);
        }

        /// <summary>
        /// Encrypt the given string.
        /// </summary>
        /// <example> First call Encrypt()
        /// then call Decrypt()
        /// </example>
        /// <param name="planText">The original text.</param>

        public String Encrypt(String planText)
        {
            String encrypted;
            Byte[] originalStringAsBytes = Encoding.UTF8.GetBytes(planText);
            // A fresh encryptor is built on each call from the current key and IV, so the same
            // text and IV always give the same ciphertext.
            encrypted = System.Convert.ToBase64String(this.desCrypto.CreateEncryptor().TransformFinalBlock(originalStringAsBytes, 0, originalStringAsBytes.Length));
            return encrypted;
        }

        public String Decrypt(String encryptedText)
        {
            String decrypted;
            // Text that is not valid Base64 throws FormatException here, and a different IV
            // garbles or rejects the result.
            Byte[] encryptedTextAsBytes = System.Convert.FromBase64String(encryptedText);
            decrypted = System.Text.Encoding.UTF8.GetString(this.desCrypto.CreateDecryptor().TransformFinalBlock(encryptedTextAsBytes, 0, encryptedTextAsBytes.Length));
            return decrypted;
        }
    }
}
