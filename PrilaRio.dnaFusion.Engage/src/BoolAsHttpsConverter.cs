/*
 * Holds three bool converters that read the same lenient spellings and differ only in what they
 * write: https or http, the strings true or false, or T or F. Each one trims and lower-cases the
 * token, checks it against a fixed list, and hands any other token to a new plain serializer. That
 * serializer gets none of the caller's settings or converters.
 */
using Newtonsoft.Json;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public class BoolAsHttpsOrHttpConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Besides the usual spellings, https counts as true, and http or an empty string
            // counts as false; " HTTP " trims and lowers to http and yields false.
            switch (reader.Value.ToString().ToLower().Trim())
            {
                case "https":
                case "true":
                case "yes":
                case "1":
                case "t":
                case "y":
                    return true;
                case "false":
                case "http":
                case "no":
                case "0":
                case "f":
                case "n":
                case "":
                    return false;
            }
            // Any token not in the list, such as "2", goes to a new JsonSerializer with default
            // settings rather than the outer one.
            return (new JsonSerializer()).Deserialize(reader, objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {         
            if (value is bool)
            {
                // A boxed bool? that has a value is still a bool here, so nullable properties also
                // write https or http.
                writer.WriteValue(((bool)value) ? "https" : "http");
            }
            else
            {
                throw new Exception("Expected bool value.");
            }
        }
    }

    /// <summary>
    /// Reads the same spellings as the converter above, but has no empty-string case, so an empty
    /// string falls through to the plain serializer; it writes the strings true and false rather
    /// than JSON booleans.
    /// </summary>
    public class BoolAsStringConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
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
            return (new JsonSerializer()).Deserialize(reader, objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {         
            if (value is bool)
            {
                writer.WriteValue(((bool)value) ? "true" : "false");
            }
            else
            {
                throw new Exception("Expected bool value.");
            }
        }
    }

	/// <summary>
	/// Writes T or F; reading lower-cases first, so the T and F it writes read back as true and
	/// false.
	/// </summary>
	public class BoolTorFCvt : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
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
                writer.WriteValue(((bool)value) ? "T" : "F");
            }
            else
            {
                throw new Exception("Expected bool value.");
            }
        }
    }
}
