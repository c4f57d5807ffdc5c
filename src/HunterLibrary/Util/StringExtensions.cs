using System.Globalization;

namespace HunterLibrary.Util
{
    public static class StringExtensions
    {
        /// <summary>
        /// Column name as stored: each word's first letter upper-cased and all white space removed,
        /// so "unit price" becomes "UnitPrice".
        /// </summary>
        public static string RemoveSpacesAndCapitalize(this string value)
        {
            var words = value.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
            return string.Concat(words.Select(w => char.ToUpper(w[0], CultureInfo.InvariantCulture) + w.Substring(1)));
        }
    }
}
