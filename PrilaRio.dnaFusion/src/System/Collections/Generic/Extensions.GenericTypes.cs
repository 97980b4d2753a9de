/*
 * Extension methods that read typed settings from string-keyed dictionaries and fall back to a
 * caller-supplied default when a key is missing, plus a Clear overload that can dispose keys and
 * values before emptying any dictionary. The typed overloads look up the text and parse it, while
 * the string overloads return the stored text as is.
 */
using PrilaRio.dnaFusion;
using System.Linq;

namespace System.Collections.Generic
{
    public static class DictionaryExtension
    {
        public static bool DefaultIfEmpty(this Dictionary<string, string> self, string name, bool Default)
        {
            string value = string.Empty;
            bool result = Default;
            // If the key exists but the text does not parse, bool.TryParse sets result to false,
            // so Default applies only to a missing key.
            if (self.TryGetValue(name, out value))
                bool.TryParse(value, out result);
            return result;
        }

        public static int DefaultIfEmpty(this Dictionary<string, string> self, string name, int Default)
        {
            string value = string.Empty;
            int result = Default;
            // Unparseable text such as "abc" yields 0 even when Default is 5, because int.TryParse
            // overwrites result on failure.
            if (self.TryGetValue(name, out value))
                int.TryParse(value, out result);
            return result;
        }

        public static DateTime DefaultIfEmpty(this Dictionary<string, string> self, string name, DateTime Default)
        {
            string value = string.Empty;
            DateTime result = Default;
            // A present but unparseable value yields DateTime.MinValue rather than Default.
            if (self.TryGetValue(name, out value))
                DateTime.TryParse(value, out result);
            return result;
        }

        public static string DefaultIfEmpty(this Dictionary<string, string> self, string name, string Default)
        {
            string value = null;
            // A present key whose value is null or empty is returned unchanged; only a missing key
            // gives Default.
            return self.TryGetValue(name, out value) ? value : Default;
        }

        public static int DefaultIfEmpty(this Dictionary<string, int> self, string name, int Default)
        {
            int value = Default;
            // TryGetValue sets value to 0 on a miss, so Default must be assigned again here.
            if (!self.TryGetValue(name, out value))
                value = Default;
            return value;
        }

        public static string DefaultIfEmpty(this Dictionary<string, string> self, string Default, params string[] keys)
        {
            string result = null;
            // Any stops at the first key found, so the key order sets priority: with keys "a" and
            // "b" and only "b" stored, b's value is returned; an empty key list gives Default.
            return keys.Any<string>((string key) => self.TryGetValue(key, out result)) ? result : Default;
        }

        public static void Clear<TKey, TValue>(this IDictionary<TKey, TValue> self, bool dispose)
        {
            // Walks backwards by index and looks up each pair with ElementAt, disposing key and
            // value when asked before removing that exact pair.
            for (int i = self.Count - 1; i >= 0; i--)
            {
                var item = self.ElementAt<KeyValuePair<TKey, TValue>>(i);

                if (dispose)
                {
                    if (item.Key is IDisposable) (item.Key as IDisposable).Dispose();
                    if (item.Value is IDisposable) (item.Value as IDisposable).Dispose();
                }
                self.Remove(item);
            }
            // Empties whatever the pairwise removal left behind.
            self.Clear();
        }
    }
}
