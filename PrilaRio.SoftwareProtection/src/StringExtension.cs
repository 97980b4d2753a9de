/*
 * Small extension helpers over string, path, directory, Guid and encoding calls; several directory
 * helpers swallow exceptions and return false or an empty string instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace PrilaRio.SoftwareProtection
{
    internal static class StringExtension
    {
        /// <summary>
        /// Upper-cases with the current culture before UTF-8 encoding, so "abc" and "ABC" give the
        /// same bytes.
        /// </summary>
        internal static byte[] GetBytes(this string self)
        {
            return Encoding.UTF8.GetBytes(self.ToUpper());
        }

        internal static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// False for null as well as for an empty string.
        /// </summary>
        internal static bool IsNotEmpty(this string value)
        {
            return !value.IsEmpty();
        }

        /// <summary>
        /// Reverses UTF-16 code units, so a surrogate pair comes out with its halves swapped.
        /// </summary>
        internal static string Reverse(this string self)
        {
            return new string(self.ToCharArray().Reverse().ToArray());
        }

        internal static Guid ToGuid(this string self)
        {
            return new Guid(self);
        }

        /// <summary>
        /// True when the directory already exists or was created; any exception, such as a
        /// permission error, gives false.
        /// </summary>
        internal static bool CreateDirectory(this string self)
        {
            try
            {
                if (!Directory.Exists(self))
                    Directory.CreateDirectory(self);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Only the exact change value "a" also stamps a fixed creation and last-write time; a
        /// failure to set those times is ignored and does not change the result.
        /// </summary>
        internal static bool CreateDirectory(this string self, string change)
        {
            var result = self.CreateDirectory();
            if (result && change == "a")
            {
                try
                {
                    Directory.SetCreationTime(self, new DateTime(2009, 12, 31, 11, 19, 23));
                    Directory.SetLastWriteTime(self, new DateTime(2009, 12, 31, 11, 19, 23));
                }
                catch
                {
                }
            }

            return result;
        }
        
        internal static string NewGuid()
        {
            return Guid.NewGuid().ToString("B");
        }

        /// <summary>
        /// The string receiver is ignored; this just returns the local current time.
        /// </summary>
        internal static DateTime Now(this string self)
        {
            return DateTime.Now;
        }

        internal static string CommonAppData()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        internal static string Combine(this string self, string value)
        {
            return Path.Combine(self, value);
        }

        internal static byte[] FromBase64String(this string self)
        {
            return Convert.FromBase64String(self);
        }

        /// <summary>
        /// Returns an empty string when Directory.GetParent rejects the path as null, empty or
        /// invalid.
        /// </summary>
        internal static string GetParent(this string self)
        {
            try
            {
                return Directory.GetParent(self).FullName;
            }
            catch (ArgumentNullException)
            {
            }
            catch (ArgumentException)
            {
            }
            return string.Empty;
        }

        internal static bool DirectoryExists(this string self)
        {
            return Directory.Exists(self);
        }

        internal static bool FileExists(this string self)
        {
            return File.Exists(self);
        }
    }
}
