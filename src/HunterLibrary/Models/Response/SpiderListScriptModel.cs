/*
 * Carries a single nullable uid.
 */
namespace HunterLibrary.Models.Response
{
    public class SpiderListScriptModel
    {
        public string? uid { get; set; }
    }
}
