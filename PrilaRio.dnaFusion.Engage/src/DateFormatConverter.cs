/*
 * Reads dates as eight digits, year, month and day, and treats an empty string or "0" as
 * DateTime.MinValue.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    class DateFormatConverter : IsoDateTimeConverter
    {
        public DateFormatConverter()
        {
            DateTimeFormat = "yyyyMMdd";

		}
        /// <summary>
        /// Only reading is overridden; writing is left to the base converter, which formats
        /// MinValue as an ordinary eight-digit date rather than "0".
        /// </summary>
        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            string d = reader.Value.ToString().Trim();
            if (d.Length == 0 || d == "0")
            {
                return DateTime.MinValue;
            }
            return base.ReadJson(reader, objectType, existingValue, serializer);
        }
    }
}
