/*
 * Turns a string into Base64 TripleDES cipher text and back. Both directions build the algorithm
 * through CreateAlgorithm from one fixed passphrase, so text encrypted with one useHashing setting
 * only decrypts with the same setting.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace JaltaTec
{
    /// <summary>
    /// Encrypts and decrypts the licensed machine id kept in the config (TripleDES, the key hashed with MD5
    /// when useHashing is set).
    /// </summary>
    public static class HelperSecurity
    {
        /// <summary>
        /// Both key branches derive the key from this constant, so changing it makes earlier cipher
        /// text undecryptable.
        /// </summary>
        private const string SecurityKey = "JaltaTec.LicensedMachineId";

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
            using (ICryptoTransform transform = CreateAlgorithm(useHashing).CreateEncryptor())
            {
                byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(result, 0, result.Length);
            }
        }

        /// <summary>
        /// Expects the Base64 output of Encrypt made with the same useHashing; a different key or
        /// non-Base64 input throws or gives wrong text.
        /// </summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] data = Convert.FromBase64String(cipherString);
            using (ICryptoTransform transform = CreateAlgorithm(useHashing).CreateDecryptor())
            {
                byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(result);
            }
        }

        private static TripleDESCryptoServiceProvider CreateAlgorithm(bool useHashing)
        {
            byte[] key;
            if (useHashing)
            {
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    key = md5.ComputeHash(Encoding.UTF8.GetBytes(SecurityKey));
                }
            }
            else
            {
                // The 26-character passphrase is cut to its first 24 characters, giving a 24-byte
                // key; PadRight only adds spaces if it were shorter than 24.
                key = Encoding.UTF8.GetBytes(SecurityKey.PadRight(24).Substring(0, 24));
            }
            // ECB uses no initialisation vector, so the same input always gives the same output;
            // PKCS7 padding lets input of any length fill whole blocks.
            return new TripleDESCryptoServiceProvider { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }
    }
}
