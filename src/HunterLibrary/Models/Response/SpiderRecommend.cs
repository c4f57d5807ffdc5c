/*
 * Suggested collection settings: a demand text, the data locator (xpath, class, id) with its
 * script, and the page-turn locator with its script. Every field defaults to empty, and the names
 * match those on ImportDataSetInfo.
 */
namespace HunterLibrary.Models.Response
{
    public class SpiderRecommend
    {
        public string dataDomXpath { get; set; } = string.Empty;
        public string dataDomClass { get; set; } = string.Empty;
        public string dataDomId { get; set; } = string.Empty;
        public string demand { get; set; } = string.Empty;
        public string dataScript { get; set; } = string.Empty;
        public string pageTurnDomXpath { get; set; } = string.Empty;
        public string pageTurnDomClass { get; set; } = string.Empty;
        public string pageTurnDomId { get; set; } = string.Empty;
        public string pageTurnScript { get; set; } = string.Empty;
    }
}
