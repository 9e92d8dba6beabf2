using Newtonsoft.Json;

namespace Policy_Tracker_Lite.OnlineClass
{
    /// <summary>
    /// QuickType's numeric-string converter, under the name the OnlineClass models use.
    /// </summary>
    internal class ParseStringConverter : QuickType.ParseStringConverter
    {
    }

    /// <summary>
    /// The OnlineClass models read and write with QuickType's settings.
    /// </summary>
    internal static class Converter
    {
        public static JsonSerializerSettings Settings => QuickType.Converter.Settings;
    }
}
