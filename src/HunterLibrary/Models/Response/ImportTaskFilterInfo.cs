/*
 * One filter rule with an integer filterType, a result field and an import field, a value and a
 * script; the strings are empty by default.
 */
namespace HunterLibrary.Models.Response
{
    public class ImportTaskFilterInfo
    {
        public int filterType { get; set; }
        public string resultField { get; set; } = string.Empty;
        public string value { get; set; } = string.Empty;
        public string importField { get; set; } = string.Empty;
        public string script { get; set; } = string.Empty;
    }
}
