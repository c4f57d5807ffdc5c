/*
 * Holds a weekday, hour and minute as three plain integers, beside an empty internal class.
 */
using System;

namespace DataHunterLibrary.Converter
{
    internal class ConverterPlaceholder
    {
    }
    public class TimerCommandParameter
    {
        public int Weekday { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
    }
}
