/*
 * Turns a string into Base64 text made of a random 16-byte salt followed by AES ciphertext, and
 * turns such text back into the string. Both directions build their AES object through createAes
 * from the passphrase and the salt. Decryption therefore has to take the salt from the front of
 * the data before it can rebuild the same key and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DB1000Config_Beta001.Classes
{
    /// <summary>
    /// Symmetrische Verschlüsselung (AES, Schlüssel aus der Passphrase abgeleitet, Base64-Text)
    /// </summary>
    public static class Encryption
    {
        private const int saltLength = 16;

        public static string EncryptString(string text, string passphrase)
        {
            byte[] salt = new byte[saltLength];
            // A new random salt on each call gives a new key and IV each time, so encrypting the
            // same text twice gives different results.
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (Aes aes = createAes(passphrase, salt))
            using (var ms = new MemoryStream())
            {
                // The salt is written straight to the MemoryStream before the CryptoStream exists,
                // so it stays unencrypted at the front, where DecryptString reads it back.
                ms.Write(salt, 0, salt.Length);
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    cs.Write(plain, 0, plain.Length);
                }
                // ToArray runs only after the CryptoStream is disposed, which writes the final
                // padded block. For example, 5 text bytes become one 16-byte block, plus the
                // 16-byte salt makes 32 bytes, which is 44 Base64 characters.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Entschlüsselt; Text, der sich nicht entschlüsseln lässt, ergibt ""
        /// </summary>
        public static string DecryptString(string text, string passphrase)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text);
                byte[] salt = new byte[saltLength];
                Array.Copy(data, salt, saltLength);
                using (Aes aes = createAes(passphrase, salt))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, saltLength, data.Length - saltLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is CryptographicException)
            {
                // Data shorter than 16 bytes, including "", makes Array.Copy throw
                // ArgumentException. A padding failure after decryption throws
                // CryptographicException. Both end here with "".
                return "";
            }
        }

        private static Aes createAes(string passphrase, byte[] salt)
        {
            // PBKDF2 runs 10000 iterations. The first 32 derived bytes become an AES-256 key and
            // the next 16 become the IV, so passphrase and salt together fix both.
            using (var keyGen = new Rfc2898DeriveBytes(passphrase, salt, 10000))
            {
                Aes aes = Aes.Create();
                aes.Key = keyGen.GetBytes(32);
                aes.IV = keyGen.GetBytes(16);
                return aes;
            }
        }
    }
}
