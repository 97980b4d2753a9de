/*
 * Converts a DateTime to and from a 14-digit string running from year to second, using "0" for
 * DateTime.MinValue in both directions so that an unset time round-trips.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    class DateTimeFormatConverter : IsoDateTimeConverter
    {
        public DateTimeFormatConverter()
        {
            DateTimeFormat = "yyyyMMddHHmmss";

		}
        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A numeric JSON 0 also ends up here, because the token's value is turned into text
            // before the check.
            string d = reader.Value.ToString().Trim();
            if (d.Length == 0 || d == "0")
            {
                return DateTime.MinValue;
            }
            return base.ReadJson(reader, objectType, existingValue, serializer);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Mirrors the read side: MinValue is written as "0" so that it parses back to
            // MinValue.
            if ((DateTime)value == DateTime.MinValue)
            {
                writer.WriteValue("0");
            }
            else
            {
                // Formats with the same pattern that parsing uses, so written values read back
                // unchanged down to the second; fractions of a second are dropped.
                writer.WriteValue(((DateTime)value).ToString(DateTimeFormat));
            }
        }
	}
}
