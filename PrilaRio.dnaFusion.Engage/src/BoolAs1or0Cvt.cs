/*
 * Json.NET converter that reads many yes/no spellings as a bool and writes a bool as the number 1
 * or 0.
 */
using Newtonsoft.Json;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public class BoolAs1or0Cvt : JsonConverter
    {
        /// <summary>
        /// Only consulted when the converter is registered on a serializer; when it is attached by
        /// attribute, Json.NET uses it without asking.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Matching ignores case and surrounding spaces: " Yes " becomes "yes" and returns
            // true, and "F" returns false.
            switch (reader.Value.ToString().ToLower().Trim())
            {
                case "true":
                case "yes":
                case "1":
                case "t":
                case "y":
                    return true;
                case "false":
                case "no":
                case "0":
                case "f":
                case "n":
                    return false;
            }
            // If all else fails, do "standard" (default) translation.
            return (new JsonSerializer()).Deserialize(reader, objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {         
            if (value is bool)
            {
                // Writes a JSON number, not a string, so true goes out as 1.
                writer.WriteValue(((bool)value) ? 1 : 0);
            }
            else
            {
                throw new Exception("Expected bool value.");
            }
        }
    }
}
