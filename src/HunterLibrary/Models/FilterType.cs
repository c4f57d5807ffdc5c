/*
 * Integer key with display text; ToString returns Value, so controls that show the object display
 * that text.
 */
namespace HunterLibrary.Models
{
    public class FilterType
    {
        public int Key { get; set; }

        public string Value { get; set; } = string.Empty;

        public override string ToString()
        {
            return Value;
        }
    }
}
