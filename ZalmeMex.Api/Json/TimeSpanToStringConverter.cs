/*
 * Serialises TimeSpan as a JSON string in its default ToString form, so 90 minutes is written as
 * "01:30:00" and read back with TimeSpan.Parse. Read throws on a null or unparsable string.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZalmeMex.Api.Json
{
    public class TimeSpanToStringConverter : JsonConverter<TimeSpan>
    {
        public override TimeSpan Read(
            ref Utf8JsonReader reader,
            Type typeToConvert,
            JsonSerializerOptions options)
        {
            var timespan = reader.GetString();
            return TimeSpan.Parse(timespan);
        }

        public override void Write(
            Utf8JsonWriter writer,
            TimeSpan value,
            JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }
    }
}
