/*
 * Wraps one nullable result string.
 */
namespace HunterLibrary.Models.Response
{
    public class ScriptResult
    {
        public string? result { get; set; }
    }
}
