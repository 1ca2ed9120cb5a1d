/*
 * Encrypts and decrypts whole byte arrays in memory with AES, using a 256-bit key size, 128-bit
 * blocks and CBC mode. Both public methods reject null or empty data, key or IV. Both build an
 * identically configured AesManaged object through GetAesObjetc and push the data through a
 * write-mode CryptoStream into a MemoryStream, so the result exists only once that stream is
 * closed. Padding stays at the AesManaged default, PKCS7, so ciphertext is always a whole number
 * of 16-byte blocks and decryption strips the padding again.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace CLI
{
    internal class CCPEncryption
    {
        private const int KEY_SIZE = 256;
        private const int BLOCk_SIZE = 128;
        private const CipherMode CIPHER_MODE = CipherMode.CBC;

        /// <summary>
        /// Both directions go through this one factory so that key size, block size and mode always
        /// match. The IV must be 16 bytes to fit the 128-bit block, otherwise assigning it throws.
        /// </summary>
        private static AesManaged GetAesObjetc(byte[] key, byte[] IV)
        {
            var aes = new AesManaged()
            {
                KeySize = KEY_SIZE,
                BlockSize = BLOCk_SIZE,
                Key = key,
                IV = IV,
                Mode = CIPHER_MODE,
            };

            return aes;
        }
        public static byte[] EncryptDataToBytes_Aes(byte[] toEncrypt, byte[] key, byte[] IV)
        {
            byte[] encrypted;

            // Check arguments.
            if (toEncrypt == null || toEncrypt.Length == 0)
                throw new ArgumentNullException("no data found for encryption");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("Not found decryption key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("Not found initilization vector");

            // Declare the stream 
            // used to encrypt to an in memory array of bytes.
            using (var msEncrypt = new MemoryStream())
            // Create an AesManaged object
            // with the specified key and IV.
            using (var aesAlg = GetAesObjetc(key, IV))
            {
                // Create an encryptor to perform the stream transform.
                var encryptor = aesAlg.CreateEncryptor();
                using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                {
                    csEncrypt.Write(toEncrypt, 0, toEncrypt.Length);
                    // Closing the CryptoStream flushes the final padded block into msEncrypt, and
                    // ToArray still works on the closed MemoryStream. For example, 20 input bytes
                    // become 32 bytes of ciphertext, and exactly 16 bytes also become 32, because
                    // PKCS7 always adds at least one padding byte.
                    csEncrypt.Close();
                }
                encrypted = msEncrypt.ToArray();
            }
            // Return the bytes.
            return encrypted;
        }
        public static byte[] DecryptDataToBytes_Aes(byte[] toDecrypt, byte[] key, byte[] IV)
        {
            byte[] decrypted;

            // check parameteres
            if (toDecrypt == null || toDecrypt.Length == 0)
                throw new ArgumentNullException("no data found for decryption");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("Not found encryption key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("Not found initilization vector");

            // Create an AesManaged object
            // with the specified key and IV.
            using (var msDecrypt = new MemoryStream())
            using (var aesAlg = GetAesObjetc(key, IV))
            {
                // Create a decryptor to perform the stream transform.
                var decryptor = aesAlg.CreateDecryptor();

                // Create the streams used for decryption.
                using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Write))
                {
                    csDecrypt.Write(toDecrypt, 0, toDecrypt.Length);
                    // Closing here processes the last block and removes the padding, so the result
                    // is shorter than the input, for example 32 bytes back to 20. A wrong key or
                    // IV usually surfaces as a CryptographicException from this padding step.
                    csDecrypt.Close();
                }
                decrypted = msDecrypt.ToArray();
            }

            return decrypted;
        }
    }
}
