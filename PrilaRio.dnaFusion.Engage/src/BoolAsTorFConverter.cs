using System;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    // Moved out of Config.cs: the same converter as BoolTorFCvt (BoolAsHttpsConverter.cs), which
    // is the one built; this file is not compiled (see the project file).
    public class BoolAsTorFConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(bool));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.Value.ToString().ToLower().Trim())
            {
                case "t":
                case "true":
                case "yes":
                case "y":
                case "1":
                    return true;
                case "f":
                case "false":
                case "no":
                case "n":
                case "0":
                    return false;
                default:
                    JsonSerializer ser = new JsonSerializer();
                    return ser.Deserialize(reader, objectType);
            }
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is bool)
            {
                writer.WriteValue((bool)value ? "T" : "F");
            }
            else
            {
                throw new Exception("Expected bool value.");
            }
        }
    }
}
