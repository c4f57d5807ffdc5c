/*
 * Carries a single cSharp code string, empty by default.
 */
namespace HunterLibrary.Models.Response
{
    public class ColumnDynamicClass
    {
        public string cSharp { get; set; } = string.Empty;
    }
}
