/*
 * Encrypts and decrypts strings with TripleDES in ECB mode with PKCS7 padding, using a key that
 * the constructor forces to exactly 16 characters. Encrypt turns UTF-8 text into Base64 ciphertext
 * and Decrypt reverses it, so text decrypts only with an instance whose key normalizes to the same
 * 16 characters. Failures in either method go to AlgoUtilSettings.ProcessExceptions.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TelbeVex
{
    /// <summary>
    /// 
    /// </summary>
    public class CryptoEngine
    {
        private string EncDecKey;

        /// <summary> 
        /// Constructor
        /// </summary>
        /// <param name="EncDecKey"></param>
        public CryptoEngine(string EncDecKey)
        {
            this.EncDecKey = EncDecKey;
            // A null key throws here. Short keys are padded with '*' and long ones cut, e.g.
            // "secret" becomes "secret" plus ten '*', and a 20-character key keeps its first 16.
            if (this.EncDecKey.Length < 16)
            { this.EncDecKey += new string('*', 16 - this.EncDecKey.Length); }
            else if (this.EncDecKey.Length > 16)
            { this.EncDecKey = this.EncDecKey.Substring(0, 16); }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string Encrypt(string input)
        {
            try
            {
                byte[] inputBytes = Encoding.UTF8.GetBytes(input);

                TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();

                tDes.Key = Encoding.UTF8.GetBytes(this.EncDecKey);
                tDes.Mode = CipherMode.ECB;
                tDes.Padding = PaddingMode.PKCS7;

                ICryptoTransform transform = tDes.CreateEncryptor();

                byte[] outputBytes = transform.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
                tDes.Clear();

                return Convert.ToBase64String(outputBytes, 0, outputBytes.Length);
            }
            catch (Exception ex)
            {
                // Depending on ExceptionHandlingMode this logs, prints, raises an event or
                // rethrows; when it does not rethrow, the caller gets null.
                AlgoUtilSettings.ProcessExceptions(ex, "exception", "CryptoEngine - Encrypt");
                return null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string Decrypt(string input)
        {
            try
            {
                // Input must be Base64 as produced by Encrypt, or this throws into the catch
                // below.
                byte[] inputBytes = Convert.FromBase64String(input);

                TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
                tDes.Key = Encoding.UTF8.GetBytes(EncDecKey);
                tDes.Mode = CipherMode.ECB;
                tDes.Padding = PaddingMode.PKCS7;

                ICryptoTransform transform = tDes.CreateDecryptor();

                byte[] outputBytes = transform.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
                tDes.Clear();
                return Encoding.UTF8.GetString(outputBytes);
            }
            catch (Exception ex)
            {
                // Unlike Encrypt, a handled failure here returns string.Empty rather than null.
                AlgoUtilSettings.ProcessExceptions(ex, "exception", "CryptoEngine - Decrypt");
                return string.Empty;
            }
        }
    }
}
