/*
 * Wraps RijndaelManaged in CBC mode, using a 32-byte key and a 16-byte IV fixed when the object is
 * constructed. Encrypt and Decrypt handle text with the default padding and pass ciphertext as a
 * string through the ToHexString and ToByteArray extensions. The three hex/base64 methods use no
 * padding, so their input must fill whole 16-byte blocks. Every method catches any exception
 * raised inside its try and returns string.Empty instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PrilaRio.dnaFusion.Engage.Extensions;

namespace PrilaRio.dnaFusion.Engage
{
    public class OOEncryption
    {
        /// <summary>
        /// Always 32 bytes after either constructor, so CreateEncryptor and CreateDecryptor get a
        /// 256-bit key. ivector is always 16 bytes, one 128-bit block.
        /// </summary>
        private byte[] encKey;
        private byte[] ivector;

        public OOEncryption(string pwd = null, string iv = null)
        {
            // A null password is taken from the EncryptionPassword app setting, or from a built-in
            // literal when that setting is absent.
            if (pwd == null)
            {
                pwd = System.Configuration.ConfigurationManager.AppSettings["EncryptionPassword"] ?? "<DEFAULT_PASSWORD>";
            }
            // The key starts as bytes 0..31, and the password's ASCII bytes then overwrite its
            // start. For "abc", bytes 0–2 become 0x61, 0x62, 0x63 and bytes 3–31 keep the values
            // 3–31.
            encKey = new byte[32];
            for (int i = 0; i < encKey.Length; i++)
            {
                encKey[i] = (byte)i;
            }
            var keyInBytes = Encoding.ASCII.GetBytes(pwd);
            // A password longer than 32 ASCII bytes makes Array.Copy throw ArgumentException.
            // Encoding.ASCII turns any non-ASCII character into '?', so two passwords differing
            // only in such characters give the same key.
            Array.Copy(keyInBytes, encKey, keyInBytes.Length);

            // The IV comes from the EncryptionIV setting or a literal. A shorter IV leaves the
            // trailing bytes of ivector zero, and one over 16 bytes makes Array.Copy throw.
            if (iv == null)
            {
                iv = System.Configuration.ConfigurationManager.AppSettings["EncryptionIV"] ?? "ECB9548C1D36C059";
            }
            ivector = new byte[16];
            var ivectorInBytes = Encoding.ASCII.GetBytes(iv);
            Array.Copy(ivectorInBytes, ivector, ivectorInBytes.Length);
        }

        /// <summary>
        /// Copies exactly the first 32 key bytes and, when given, the first 16 IV bytes. Extra
        /// bytes are ignored, and a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public OOEncryption(byte[] passwordKey, byte[] initVector = null)
        {
            encKey = new byte[32];
            for (int i = 0; i < encKey.Length; i++)
            {
                encKey[i] = passwordKey[i];
            }
            if (initVector == null)
            {
                ivector = Enumerable.Repeat<byte>(0, 16).ToArray();
            }
            else
            {
                ivector = new byte[16];
                for (int j = 0; j < ivector.Length; j++)
                {
                    ivector[j] = initVector[j];
                }
            }
        }

        // Function to Encrypt a String
        public string Encrypt(string value)
        {
            string encryptedResult = "";
            // Padding stays at the RijndaelManaged default, PKCS7, so any length of input works: 5
            // bytes pad to one 16-byte block, and 16 bytes grow to 32. Even "" yields one block,
            // so an empty return from this method comes only from the catch.
            using (RijndaelManaged rm = new RijndaelManaged { Mode = CipherMode.CBC })
            {
                try
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (ICryptoTransform cryptoTransform = rm.CreateEncryptor(encKey, ivector))
                        {
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                            {
                                byte[] bytes = Encoding.ASCII.GetBytes(value);
                                cryptoStream.Write(bytes, 0, bytes.Length);
                                // Closing the CryptoStream flushes the final padded block into
                                // memoryStream, so ToArray must come after this close.
                                cryptoStream.Close();
                            }
                            encryptedResult = memoryStream.ToArray().ToHexString();
                        }
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }
                rm.Clear();
            }
            return encryptedResult;
        }

        // Function to Decrypt a String
        public string Decrypt(string value)
        {
            // ToByteArray runs outside the try, so any exception it raises reaches the caller
            // instead of becoming string.Empty.
            byte[] bytes = value.ToByteArray(true);
            byte[] buffer;
            int count = 0;
            using (RijndaelManaged rm = new RijndaelManaged { Mode = CipherMode.CBC })
            {
                try
                {
                    using (ICryptoTransform cryptoTransform = rm.CreateDecryptor(encKey, ivector))
                    {
                        using (MemoryStream memoryStream = new MemoryStream(bytes))
                        {
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read))
                            {
                                // A buffer the size of the ciphertext is enough, because PKCS7
                                // plaintext is always shorter; count records how many plaintext
                                // bytes the Read returned.
                                buffer = new byte[bytes.Length];
                                count = cryptoStream.Read(buffer, 0, buffer.Length);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }
                rm.Clear();
            }
            // The bytes are decoded as UTF-8 while Encrypt encoded ASCII; text written by Encrypt
            // is pure ASCII, which decodes identically under UTF-8.
            return Encoding.UTF8.GetString(buffer, 0, count);
        }

        /// <summary>
        /// With PaddingMode.None, the decoded input must be a multiple of 16 bytes, and the output
        /// has the same length, e.g. 32 bytes in, 32 bytes out. Any other length makes the final
        /// close throw, which is caught and returned as string.Empty. As in Decrypt, ToByteArray
        /// runs outside the try.
        /// </summary>
        internal string EncryptHexString(string hexString)
        {
            byte[] bytes = hexString.ToByteArray(true);
            string encryptedResult = "";
            using (RijndaelManaged rm = new RijndaelManaged { KeySize = 256, BlockSize = 128, Padding = PaddingMode.None, Mode = CipherMode.CBC })
            {
                try
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (ICryptoTransform cryptoTransform = rm.CreateEncryptor(encKey, ivector))
                        {
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(bytes, 0, bytes.Length);
                                cryptoStream.Close();
                            }
                            encryptedResult = memoryStream.ToArray().ToHexString();
                        }
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }
                rm.Clear();
            }
            return encryptedResult;
        }

        /// <summary>
        /// Counterpart of EncryptHexString with the same key, IV and no padding. Unpadded plaintext
        /// has the ciphertext's length, so the whole buffer is passed to ToBase64String without a
        /// byte count.
        /// </summary>
        internal string DecryptHexStringToBase64(string value)
        {
            byte[] bytes = value.ToByteArray(true);
            byte[] buffer;
            using (RijndaelManaged rm = new RijndaelManaged { KeySize = 256, BlockSize = 128, Padding = PaddingMode.None, Mode = CipherMode.CBC })
            {
                try
                {
                    using (ICryptoTransform cryptoTransform = rm.CreateDecryptor(encKey, ivector))
                    {
                        using (MemoryStream memoryStream = new MemoryStream(bytes))
                        {
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read))
                            {
                                buffer = new byte[bytes.Length];
                                cryptoStream.Read(buffer, 0, buffer.Length);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }
                rm.Clear();
            }
            return buffer.ToBase64String();
        }

        /// <summary>
        /// Pairs with DecryptHexStringToBase64: base64 plaintext in, ciphertext out through
        /// ToHexString. FromBase64 runs inside the try, so malformed base64 input, like input that
        /// does not fill whole 16-byte blocks, yields string.Empty.
        /// </summary>
        public string EncryptBase64ToHexString(string value)
        {
            string encryptedResult = "";
            using (RijndaelManaged rm = new RijndaelManaged { KeySize = 256, BlockSize = 128, Padding = PaddingMode.None, Mode = CipherMode.CBC })
            {
                try
                {
                    byte[] toEncryptArray = value.FromBase64();
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (ICryptoTransform cryptoTransform = rm.CreateEncryptor(encKey, ivector))
                        {
                            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(toEncryptArray, 0, toEncryptArray.Length);
                                cryptoStream.Close();
                            }
                            encryptedResult = memoryStream.ToArray().ToHexString();
                        }
                    }
                }
                catch (Exception)
                {
                    return string.Empty;
                }
                rm.Clear();
            }
            return encryptedResult;
        }
    }
}
