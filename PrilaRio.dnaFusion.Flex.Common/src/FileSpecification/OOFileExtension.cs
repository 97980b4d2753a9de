/*
 * Extends OOFile so Base64 text can be loaded: the text is decoded to bytes, wrapped in a memory
 * stream and handed to LoadFromStream.
 */
using System;

namespace PrilaRio.FileSpecification
{
    using System.IO;


    public static class OOFileExtension
    {
        public static void LoadFromString(this PrilaRio.FileSpecification.OOFile self, string data)
        {
            byte[] dataStream = Convert.FromBase64String(data);
            using (MemoryStream stream = new MemoryStream(dataStream))
            {
                self.LoadFromStream(stream);
            }
        }
    }
}
