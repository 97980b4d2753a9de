using System.Security.Cryptography;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// The block cipher under the reader link's feedback stream: Rijndael with a 256-bit key and a
    /// 128-bit block (AES-256).
    /// </summary>
    public static class IsonasRijndael
    {
        /// <summary>
        /// Encrypts one 16-byte block with the 32-byte key and returns the new block.
        /// </summary>
        public static byte[] encrypt(byte[] block, byte[] key)
        {
            using (var aes = new AesManaged { KeySize = 256, BlockSize = 128, Mode = CipherMode.ECB, Padding = PaddingMode.None, Key = key })
            using (var encryptor = aes.CreateEncryptor())
            {
                var result = new byte[16];
                encryptor.TransformBlock(block, 0, 16, result, 0);
                return result;
            }
        }
    }
}
