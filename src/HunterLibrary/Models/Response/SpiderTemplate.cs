namespace HunterLibrary.Models.Response
{
    /// <summary>
    /// 爬虫模板
    /// </summary>
    public class SpiderTemplate
    {
        /// <summary>
        /// Identifier of the template.
        /// </summary>
        public string uid { get; set; } = string.Empty;

        /// <summary>
        /// Counts start at zero for a new template.
        /// </summary>
        public int count { get; set; } = 0;

        /// <summary>
        /// 模板名称
        /// </summary>
        public string name { get; set; } = string.Empty;

        /// <summary>
        /// 任务请求链接
        /// </summary>
        public string url { get; set; } = string.Empty;


        /// <summary>
        /// 任务请求链接
        /// </summary>
        public string executeUrl { get; set; } = string.Empty;

        /// <summary>
        /// 请求基础链接
        /// </summary>
        public string baseUrl { get; set; } = string.Empty;
        /// <summary>
        /// 请求基础链接参数
        /// </summary>
        public string baseUrlParameters { get; set; } = string.Empty;
        /// <summary>
        /// 采集期望
        /// </summary>
        public string demand { get; set; } = string.Empty;

        /// <summary>
        /// 模板描述
        /// </summary>
        public string description { get; set; } = string.Empty;

        /// <summary>
        /// 模板图片
        /// </summary>
        public string imageUrl { get; set; } = string.Empty;

        /// <summary>
        /// dom xpath表达式
        /// </summary>
        public string dataDomXpath { get; set; } = string.Empty;


        /// <summary>
        /// domclassname
        /// </summary>
        public string dataDomClass { get; set; } = string.Empty;

        /// <summary>
        /// dom标签id
        /// </summary>
        public string dataDomId { get; set; } = string.Empty;


        /// <summary>
        /// dataScript 使用AI生成的代码
        /// </summary>
        public string dataScript { get; set; } = string.Empty;


        /// <summary>
        /// 采集字段名称（逗号分隔）
        /// </summary>
        public string columns { get; set; } = string.Empty;


        /// <summary>
        /// 翻页 分页xpath表达式
        /// </summary>
        public string pageTurnDomXpath { get; set; } = string.Empty;
        /// <summary>
        /// 翻页 domclassname
        /// </summary>
        public string pageTurnDomClass { get; set; } = string.Empty;
        /// <summary>
        /// 翻页 dom标签id
        /// </summary>
        public string pageTurnDomId { get; set; } = string.Empty;
        /// <summary>
        /// 翻页 使用AI生成的代码
        /// </summary>
        public string pageTurnScript { get; set; } = string.Empty;

        /// <summary>
        /// 请求类型
        /// </summary>
        public string requestType { get; set; } = string.Empty;
        /// <summary>
        /// 请求链接
        /// </summary>
        public string requestUrl { get; set; } = string.Empty;
        /// <summary>
        /// 请求头
        /// </summary>
        public string requestHeader { get; set; } = string.Empty;
        /// <summary>
        /// 请求body
        /// </summary>
        public string requestBody { get; set; } = string.Empty;
        /// <summary>
        /// 创建者
        /// </summary>
        public string creater { get; set; } = string.Empty;

        /// <summary>
        /// 是否自动保存至DataHUNTER
        /// </summary>
        public int saveUseData { get; set; } = 0;

        /// <summary>
        /// 执行方式 0数据采集 1请求API
        /// </summary>
        public int excuteType { get; set; } = 0;

        /// <summary>
        /// 0滚动翻页，1跳转页面翻页
        /// </summary>
        public int pageTurning { get; set; } = 0;

        /// <summary>
        /// Flags use 0 as the default, the same as saveUseData, excuteType and pageTurning.
        /// </summary>
        public int requestAutoSave { get; set; } = 0;

        /// <summary>
        /// Has no initializer, so the default is 0.
        /// </summary>
        public int requestResultNum { get; set; }
    }
}
