/*
 * Holds a SpiderDataScriptResult under sql, which is null until assigned.
 */
namespace HunterLibrary.Models.Response
{
    public class SpiderDataSqlModel
    {
        public SpiderDataScriptResult sql { get; set; }
    }
}
