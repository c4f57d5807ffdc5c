/*
 * Pairs a nullable dataSpiderScript with a pageScript; neither has an initializer.
 */
namespace HunterLibrary.Models.Response
{
    public class SpiderScriptRepository
    {
        public string? dataSpiderScript { get; set; }

        public string pageScript { get; set; }
    }
}
