/*
 * Keeps a key, an IV and an integer status together as one record.
 */
namespace PrilaRio.dnaFusion.Isonas
{
    public class CryptoState
    {
        public byte[] Key;
        public byte[] Iv;
        public int PStat;
    }
}
