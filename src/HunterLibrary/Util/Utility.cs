namespace HunterLibrary.Util
{
    public static class Utility
    {
        /// <summary>
        /// Adds new values to a "\n"-separated list: the existing entries, then the new ones, each
        /// once, with "\r" and blank entries dropped.
        /// </summary>
        public static string DistinctArray(List<string> newValues, string existing)
        {
            var entries = (existing ?? string.Empty).Split('\n').Concat(newValues)
                .Select(entry => entry.Replace("\r", string.Empty))
                .Where(entry => !string.IsNullOrWhiteSpace(entry))
                .Distinct();
            return string.Join("\n", entries);
        }
    }
}
