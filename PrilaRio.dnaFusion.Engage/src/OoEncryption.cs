/*
 * Wraps Rijndael in CBC mode around a 32-byte key and a 16-byte IV, both fixed when the object is
 * built, and converts between text, hex strings and base64 on either side of the cipher. The
 * string constructor fills those buffers from ASCII text, read from application settings when no
 * text is given, and the byte constructor copies them from arrays. Encrypt and Decrypt use the
 * cipher's default padding. The hex and base64 methods turn padding off, so their input must
 * already be a whole number of 16-byte blocks. Errors raised inside each method's try block give
 * an empty string. DecryptFromBase64 decodes base64 and passes the result on to Decrypt as hex.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PrilaRio.dnaFusion.Engage.Extensions;

namespace PrilaRio.dnaFusion.Engage
{
    public class OoEncryption
    {
        /// <summary>
        /// Key and IV are only set in the constructors and are shared by every encrypt and decrypt
        /// call on the instance.
        /// </summary>
        private byte[] encKey;
        private byte[] ivector;

        public OoEncryption(string pwd = null, string iv = null)
        {
            // A null password falls back to the EncryptionPassword setting, then to a built-in
            // string.
            if (pwd == null)
                pwd = System.Configuration.ConfigurationManager.AppSettings["EncryptionPassword"] ?? "PLACEHOLDER_PASSWORD";

            encKey = new byte[32];

            // The key starts as the bytes 0 to 31, so a short password leaves the rest in place.
            // For example, a 10-character password gives key bytes 10 to 31 equal to their own
            // indexes.
            for (int i = 0; i < encKey.Length; i++)
                encKey[i] = (byte) i;

            byte[] passBytes = Encoding.ASCII.GetBytes(pwd);

            // A password longer than 32 ASCII bytes makes Array.Copy throw, because the key buffer
            // is fixed at 32 bytes.
            Array.Copy(passBytes, encKey, passBytes.Length);

            if (iv == null)
                iv = System.Configuration.ConfigurationManager.AppSettings["EncryptionIV"] ?? "PLACEHOLDER_IV";

            // The IV starts as 16 zero bytes, so a shorter IV string leaves trailing zeros, and
            // one longer than 16 bytes makes the copy throw.
            ivector = new byte[16];

            byte[] vecBytes = Encoding.ASCII.GetBytes(iv);

            Array.Copy(vecBytes, ivector, vecBytes.Length);
        }

        public OoEncryption(byte[] passwordKey, byte[] initVector = null)
        {
            encKey = new byte[32];

            for (int i = 0; i < encKey.Length; i++)
                encKey[i] = passwordKey[i];

            if (initVector == null)
                ivector = Enumerable.Repeat((byte) 0x00, 16).ToArray();

            else
            {
                ivector = new byte[16];

                for (int i = 0; i < ivector.Length; i++)
                    ivector[i] = initVector[i];
            }
        }

        public string Encrypt(string value)
        {
            string sEncrypted = "";

             
            // With the default PKCS7 padding, output is rounded up to whole 16-byte blocks; a
            // 5-character string gives 16 bytes of ciphertext. Key length 32 selects a 256-bit
            // key.
            using (RijndaelManaged cipher = new RijndaelManaged())
            {
                cipher.Mode = CipherMode.CBC;

                try
                {
                    using (MemoryStream ms = new MemoryStream())

                    using (ICryptoTransform cipherTrans = cipher.CreateEncryptor(encKey, ivector))

                    using (CryptoStream cs = new CryptoStream(ms, cipherTrans, CryptoStreamMode.Write))
                    {
                        // ASCII encoding turns any non-ASCII character into '?' before encryption.
                        byte[] inputBytes = Encoding.ASCII.GetBytes(value);
                        cs.Write(inputBytes, 0, inputBytes.Length);
                        // Closing the CryptoStream writes the final padded block into ms. Reading
                        // ms before this would miss that block, and MemoryStream.ToArray still
                        // works after the stream is closed.
                        cs.Close();
                        sEncrypted = ms.ToArray().ToHexString();
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }

                cipher.Clear();
            }
             

            return sEncrypted;
        }

        public string Decrypt(string value)
        {
            // Hex parsing sits outside the try block, so bad hex input throws instead of returning
            // empty.
            byte[] encBytes = value.ToByteArray(true);
            int count = 0;
            byte[] outBlock;

             
            using (RijndaelManaged cipher = new RijndaelManaged())
            {
                cipher.Mode = CipherMode.CBC;

                try
                {
                    using (ICryptoTransform cipherTrans = cipher.CreateDecryptor(encKey, ivector))

                    using (MemoryStream ms = new MemoryStream(encBytes))

                    using (CryptoStream cs = new CryptoStream(ms, cipherTrans, CryptoStreamMode.Read))
                    {
                        // The buffer is as long as the ciphertext, which is enough because
                        // removing padding only shortens the data. count records how many bytes
                        // Read returned, and only that prefix is decoded.
                        outBlock = new byte[encBytes.Length];
                        count = cs.Read(outBlock, 0, outBlock.Length);
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }

                cipher.Clear();
            }
             

            return Encoding.UTF8.GetString(outBlock, 0, count);
        }

        /// <summary>
        /// Encrypt the original data bytes in place. 
        /// Original data bytes contained in the hexString parameter.  
        /// Encrypted data bytes saved as a Hex String in function return.
        /// </summary>
        /// <param name="hexString">A string containing hex values.</param>
        internal string EncryptHexString(string hexString)
        {
            byte[] origBytes = hexString.ToByteArray(true);
            string encBytesHex = "";

            using (RijndaelManaged cipher = new RijndaelManaged())
            {
                cipher.KeySize = 256;
                cipher.BlockSize = 128;
                // With padding off, input whose length is not a multiple of 16 fails when the
                // stream closes, and the catch turns that into an empty string.
                cipher.Padding = PaddingMode.None;
                cipher.Mode = CipherMode.CBC;

                try
                {
                    using (MemoryStream ms = new MemoryStream())

                    using (ICryptoTransform cipherTrans = cipher.CreateEncryptor(encKey, ivector))

                    using (CryptoStream cs = new CryptoStream(ms, cipherTrans, CryptoStreamMode.Write))
                    {
                        // Output is exactly as long as the input, block for block.
                        cs.Write(origBytes, 0, origBytes.Length);
                        cs.Close();
                        encBytesHex = ms.ToArray().ToHexString();
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }

                cipher.Clear();
            }
             
            return encBytesHex;
        }

        /// <summary>
        /// Decrypt the original data bytes in place. 
        /// Original data bytes contained in the hexString parameter.  
        /// Decrypted data bytes returned as a base64 string.
        /// </summary>
        /// <param name="value"></param>
        internal string DecryptHexStringToBase64(string value)
        {
            byte[] encBytes = value.ToByteArray(true);
            byte[] decBytes;

            using (RijndaelManaged cipher = new RijndaelManaged())
            {
                cipher.KeySize = 256;
                cipher.BlockSize = 128;
                // Without padding, the plaintext has the same length as the ciphertext, so the
                // block is decrypted as is.
                cipher.Padding = PaddingMode.None;
                cipher.Mode = CipherMode.CBC;

                try
                {
                    using (ICryptoTransform cipherTrans = cipher.CreateDecryptor(encKey, ivector))

                    using (MemoryStream ms = new MemoryStream(encBytes))

                    using (CryptoStream cs = new CryptoStream(ms, cipherTrans, CryptoStreamMode.Read))
                    {
                        decBytes = new byte[encBytes.Length];
                        // The whole buffer is base64-encoded regardless of Read's return value.
                        cs.Read(decBytes, 0, decBytes.Length);
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }

                cipher.Clear();
            }
             
            return decBytes.ToBase64String();
        }

        /// <summary>
        /// Encrypt the original data bytes in place. 
        /// Original data bytes contained as a base64 string in the value parameter.  
        /// Encrypted data bytes returned as a hex string.
        /// </summary>
        /// <param name="value">A base64 string</param>
        public string EncryptBase64ToHexString(string value)
        {
            string encHexString = "";

             
            using (RijndaelManaged cipher = new RijndaelManaged())
            {
                cipher.KeySize = 256;
                cipher.BlockSize = 128;
                cipher.Padding = PaddingMode.None;
                cipher.Mode = CipherMode.CBC;

                try
                {
                    // Base64 decoding is inside the try block, so malformed base64 returns an
                    // empty string instead of throwing.
                    byte[] origBytes = value.FromBase64();

                    using (MemoryStream memStrm = new MemoryStream())

                    using (ICryptoTransform cipherTrans = cipher.CreateEncryptor(encKey, ivector))

                    using (CryptoStream cs = new CryptoStream(memStrm, cipherTrans, CryptoStreamMode.Write))
                    {
                        cs.Write(origBytes, 0, origBytes.Length);
                        cs.Close();
                        encHexString = memStrm.ToArray().ToHexString();
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }

                cipher.Clear();
            }
             

            return encHexString;
        }

        /// <summary>
        /// Decrypts a base64 string.
        /// </summary>
        public string DecryptFromBase64(string value)
        {
            // Convert.FromBase64String runs outside any try, so malformed base64 throws
            // FormatException. The decoded bytes go through hex and back into bytes inside
            // Decrypt, which uses padded CBC and UTF-8 decoding.
            byte[] encBytes = Convert.FromBase64String(value);
            return Decrypt(encBytes.ToHexString());
        }
    }
}
