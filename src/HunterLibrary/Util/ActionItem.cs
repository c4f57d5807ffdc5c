using System.Text.Json;
using System;
using System.Globalization;
namespace HunterLibrary.Util
{
    /// <summary>
    /// Holds a raw JSON timestamp and exposes it as a whole number; the JSON value may be a number
    /// or a numeric string.
    /// </summary>
    public class ActionItem
    {
        public JsonElement timestamp { get; set; }
        public Int64 Timestamp
        {
            get
            {
                // Goes through the text form so both JSON numbers and quoted numbers parse; a
                // fractional value is truncated toward zero, e.g. 1700000000123.9 becomes
                // 1700000000123, and anything unparseable yields 0. JSON numbers use a dot whatever
                // the machine's culture.
                if (double.TryParse(timestamp.ToString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result))
                {
                    return (long)result;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
