/*
 * Wraps one nullable result string.
 */
namespace HunterLibrary.Models.Response
{
    public class SpiderDataScriptResult
    {
        public string? result { get; set; }
    }
}
