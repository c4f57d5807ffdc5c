/*
 * Page-turn locator (xpath, class, id) and script, using the same names as the page-turn fields of
 * ImportDataSetInfo and SpiderRecommend.
 */
namespace HunterLibrary.Models.Response
{
    public class PageTurnData
    {
        public string pageTurnDomXpath { get; set; } = string.Empty;
        public string pageTurnDomClass { get; set; } = string.Empty;
        public string pageTurnDomId { get; set; } = string.Empty;
        public string pageTurnScript { get; set; } = string.Empty;
    }
}
