/*
 * Settings for one import data set. They cover the source and request URLs, a demand text, and
 * where the data sits on the page (xpath, class, id) with its script. The same locator-and-script
 * fields exist for the page-turn control, followed by a list of column codes, a timer rule string
 * and filter rules.
 */
namespace HunterLibrary.Models.Response
{
    public class ImportDataSetInfo
    {
        /// <summary>
        /// 保存对应的采集结果
        /// </summary>
        public int saveUseData { get; set; }
        /// <summary>
        /// // 执行方式 0数据采集 1请求API
        /// </summary>
        public int excuteType { get; set; }
        /// <summary>
        /// 0滚动翻页，1跳转页面翻页
        /// </summary>
        public int pageTurning { get; set; }
        public string columnName { get; set; } = string.Empty;

        public string name { get; set; } = string.Empty;
        public string url { get; set; } = string.Empty;
        public string executeUrl { get; set; } = string.Empty;
        public string baseUrl { get; set; } = string.Empty;
        public string baseUrlParameters { get; set; } = string.Empty;
        public string demand { get; set; } = string.Empty;

        /// <summary>
        /// columnCodes has no initializer, so it stays null until assigned, and the same holds for
        /// timerRule and importTaskFilterArray.
        /// </summary>
        public List<AIColumnCode> columnCodes { get; set; }
        public string description { get; set; } = string.Empty;
        public string imageUrl { get; set; } = string.Empty;

        public string dataDomXpath { get; set; } = string.Empty;
        public string dataDomClass { get; set; } = string.Empty;
        public string dataDomId { get; set; } = string.Empty;
        public string dataScript { get; set; } = string.Empty;
        /// <summary>
        /// columns is a single string kept apart from the columnCodes list.
        /// </summary>
        public string columns { get; set; } = string.Empty;
        public string pageTurnDomXpath { get; set; } = string.Empty;
        public string pageTurnDomClass { get; set; } = string.Empty;
        public string pageTurnDomId { get; set; } = string.Empty;
        public string pageTurnScript { get; set; } = string.Empty;
        // 存储任务day of week字符串数据
        public string timerRule { get; set; }

        /// <summary>
        /// 任务筛选标准
        /// 
        /// </summary>
        public List<ImportTaskFilterInfo> importTaskFilterArray { get; set; }



        /// <summary>
        /// userAction is declared nullable and has no default.
        /// </summary>
        public string? userAction { get; set; }
    }


}
