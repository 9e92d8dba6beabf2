using System;
using System.Globalization;
using Newtonsoft.Json;

namespace QuickType
{
    /// <summary>
    /// Reads a JSON string of digits (or a whole JSON number) as a long and writes the long back as a
    /// string; any other text, or null, fails the parse.
    /// </summary>
    internal class ParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type ObjectType) => ObjectType == typeof(long);

        public override object ReadJson(JsonReader Reader, Type ObjectType, object ExistingValue, JsonSerializer Serializer)
        {
            var Text = Serializer.Deserialize<string>(Reader);
            if (long.TryParse(Text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long Value))
                return Value;
            throw new JsonSerializationException("Cannot read \"" + Text + "\" as a whole number.");
        }

        public override void WriteJson(JsonWriter Writer, object Value, JsonSerializer Serializer)
        {
            Writer.WriteValue(((long)Value).ToString(CultureInfo.InvariantCulture));
        }
    }
}
