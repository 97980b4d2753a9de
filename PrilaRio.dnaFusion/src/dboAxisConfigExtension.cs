/*
 * Reads and writes named dboAxisConfig entries, optionally scoped by UniqueKey. Typed reads
 * delegate to the string overloads with a null default and convert with To<T> only when text was
 * found, so a missing or empty value yields defaultValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.dnaFusion
{
    public static class dboAxisConfigExtension
    {
        public static T GetValue<T>(this IEnumerable<dboAxisConfig> self, Guid uniqueKey, string key, T defaultValue)
        {
            // The (string)null argument selects the non-generic string overload rather than this
            // generic one.
            string value = self.GetValue(uniqueKey, key, (string)null);
            return value == null ? defaultValue : value.To<T>();
        }

        public static T GetValue<T>(this IEnumerable<dboAxisConfig> self, string key, T defaultValue)
        {
            string value = self.GetValue(key, (string)null);
            return value == null ? defaultValue : value.To<T>();
        }

        public static string GetValue(this IEnumerable<dboAxisConfig> self, Guid uniqueKey, string key, string defaultValue)
        {
            // The first match wins, and an empty Value counts as missing.
            var configValue = self.FirstOrDefault(p => p.UniqueKey == uniqueKey && p.Name == key);
            return configValue == null || string.IsNullOrEmpty(configValue.Value) ? defaultValue : configValue.Value;
        }

        public static string GetValue(this IEnumerable<dboAxisConfig> self, string key, string defaultValue)
        {
            var configValue = self.FirstOrDefault(p => p.Name == key);
            return configValue == null || string.IsNullOrEmpty(configValue.Value) ? defaultValue : configValue.Value;
        }

        public static void SetValue(this IEnumerable<dboAxisConfig> self, string key, string value)
        {
            // Ignores UniqueKey, updates only the first entry with this name, and does nothing
            // when none exists.
            var configValue = self.FirstOrDefault(p => p.Name == key);
            if (configValue != null) configValue.Value = value;
        }
    }
}
