/*
 * Small extension helpers: space-separated hex text for byte sequences, and reflection lookup of a
 * dotted property path, either untyped or cast to a type.
 */
using System;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    public static class Extensions
    {
        public static string ToHexStr(this byte[] bytes)
        {
            // Example: {0x0A, 0xFF} gives "0A-FF", which becomes "0A FF".
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }

        public static string ToHexStr(this List<byte> bytes)
        {
            return ToHexStr(bytes.ToArray());
        }

        /// <summary>
        /// Walks a path such as "A.B.C" one public property at a time. A null value at any level,
        /// or an unknown name, returns null instead of throwing.
        /// </summary>
        public static object GetPropValue(this object obj, string name)
        {
            foreach (string part in name.Split('.'))
            {
                if (obj == null)
                {
                    return null;
                }

                Type type = obj.GetType();
                System.Reflection.PropertyInfo info = type.GetProperty(part);
                if (info == null)
                {
                    return null;
                }

                obj = info.GetValue(obj, null);
            }
            return obj;
        }

        /// <summary>
        /// A null result, including a missing property, becomes default(T), for example 0 for int.
        /// </summary>
        public static T GetPropValue<T>(this object obj, string name)
        {
            object retval = GetPropValue(obj, name);
            if (retval == null)
            {
                return default(T);
            }

            // throws InvalidCastException if types are incompatible  
            return (T)retval;
        }
    }
}
