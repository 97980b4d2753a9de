/*
 * Json.NET converter for bool values that reads several spellings of true and false, ignoring case
 * and surrounding spaces, and writes the lowercase strings "true" or "false".
 */
using Newtonsoft.Json;
using System;

namespace PrilaRio.dnaFusion.Engage.Serialization.Converters
{
	public class BoolAsStringConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(bool);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// A null token leaves reader.Value null, so this line throws before any case is
			// checked.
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
					// Unlisted text goes to a new default JsonSerializer, which does not carry the
					// calling serializer's settings or converters.
					return new JsonSerializer().Deserialize(reader, objectType);
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value is bool)
			{
				writer.WriteValue((bool)value ? "true" : "false");
				return;
			}
			else
			{
				throw new Exception("Expected bool value.");
			}
		}
	}
}
