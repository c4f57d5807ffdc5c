/*
 * Generated code for one column, with its name, requirement and class name; only code has no
 * default and starts null.
 */
namespace HunterLibrary.Models.Response
{
    public class AIColumnCode
    {
        public string code { get; set; }
        public string columnName { get; set; } = string.Empty;
        public string requirement { get; set; } = string.Empty;
        public string className { get; set; } = string.Empty;
    }
}
