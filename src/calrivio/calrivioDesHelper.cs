/*
 * Decrypts a slice of a byte array with DES in CBC mode, using the key and IV passed in.
 */
using System.Security.Cryptography;

namespace calrivio
{
    public static class calrivioDesHelper
    {
        /// <summary>
        /// DES-CBC with PKCS7 padding; null when the bytes don't decrypt.
        /// </summary>
        public static byte[] Decrypt(byte[] data, int offset, int count, byte[] key, byte[] iv)
        {
            using (DES des = DES.Create())
            {
                des.Key = key;
                try
                {
                    // A decryption error, such as a bad padding check, comes back as null rather
                    // than as an exception.
                    return des.DecryptCbc(new System.ReadOnlySpan<byte>(data, offset, count), iv);
                }
                catch (CryptographicException)
                {
                    return null;
                }
            }
        }
    }
}
