/*
 * Extension methods on byte arrays that wrap the bytes as bits or pass them to ImageFormats for
 * format detection.
 */
using System.Collections;
using PrilaRio.dnaFusion.Flex.Common;

namespace System
{
    public static class ByteArrayExtension
    {
        public static BitArray ToBitArray(this byte[] self)
        {
            // Each byte yields eight bits, lowest bit first, so byte 1 sets index 0.
            return new BitArray(self);
        }

        public static ImageFormat ImageFormat(this byte[] bytes)
        {
            return ImageFormats.GetImageFormat(bytes);
        }
    }
}
