using System;
using System.IO;
using System.Linq;

namespace PrilaRio.SoftwareProtection
{
    static class ObjectExtension
    {
        /// <summary>
        /// The first attribute of type T on the object's class or its bases; null when there is none.
        /// </summary>
        internal static T GetAttribute<T>(this object self) where T : Attribute
        {
            return self.GetType().GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        internal static Stream SeekToBegin(this Stream self)
        {
            self.Seek(0, SeekOrigin.Begin);
            return self;
        }
    }
}
