using System.Globalization;

namespace HunterLibrary.Util
{
    /// <summary>
    /// Checks one collected value against a data filter. The kinds are the FilterSet_ComboBox_*
    /// entries, in their order: 0 none, 1 ContainsOR, 2 ContainsAnd, 3 DoesNotContainOR,
    /// 4 DoesNotContainAnd, 5 Equals, 6 NotEqualTo, 7 StartsWith, 8 NotStartWith, 9 EndsWith,
    /// 10 NotEndsWith, 11 IsEmpty, 12 NotEmpty, 13 GreaterThan, 14 GreaterEqual, 15 LessThan,
    /// 16 LessEqual.
    /// </summary>
    public static class FilterUtil
    {
        /// <param name="keywords">The filter value split and lower-cased.</param>
        /// <param name="resultValue">The collected value.</param>
        /// <param name="value">The filter value as entered.</param>
        public static bool FilterChectValue(int filterType, string[] keywords, string resultValue, string value)
        {
            string text = (resultValue ?? string.Empty).ToLower().Replace('\u00A0', ' ');
            switch (filterType)
            {
                case 0: return true;
                case 1: return keywords.Any(k => text.Contains(k));
                case 2: return keywords.All(k => text.Contains(k));
                case 3: return !keywords.All(k => text.Contains(k));
                case 4: return !keywords.Any(k => text.Contains(k));
                case 5: return SameText(resultValue, value);
                case 6: return !SameText(resultValue, value);
                case 7: return keywords.Any(k => text.StartsWith(k));
                case 8: return !keywords.Any(k => text.StartsWith(k));
                case 9: return keywords.Any(k => text.EndsWith(k));
                case 10: return !keywords.Any(k => text.EndsWith(k));
                case 11: return string.IsNullOrWhiteSpace(resultValue);
                case 12: return !string.IsNullOrWhiteSpace(resultValue);
                case 13: return Compare(resultValue, value, c => c > 0);
                case 14: return Compare(resultValue, value, c => c >= 0);
                case 15: return Compare(resultValue, value, c => c < 0);
                case 16: return Compare(resultValue, value, c => c <= 0);
                default: return false;
            }
        }

        private static bool SameText(string a, string b)
        {
            return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Compares the two as invariant-culture numbers; a value that is not a number never passes.
        /// </summary>
        private static bool Compare(string resultValue, string value, Func<int, bool> passes)
        {
            const NumberStyles styles = NumberStyles.Float | NumberStyles.AllowThousands;
            if (!decimal.TryParse(resultValue, styles, CultureInfo.InvariantCulture, out decimal result)
                || !decimal.TryParse(value, styles, CultureInfo.InvariantCulture, out decimal limit))
            {
                return false;
            }
            return passes(result.CompareTo(limit));
        }
    }
}
