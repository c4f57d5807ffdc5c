/*
 * Two string lists, urlAddress and paramary, both null until assigned.
 */
namespace HunterLibrary.Models.Response
{
    public class SpiderSearchKey
    {
        public List<string> urlAddress { get; set; }
        public List<string> paramary { get; set; }
    }
}
