using DataHunterLibrary.Models.AppTemplate;

namespace HunterLibrary.Models.Response
{
    /// <summary>
    /// App template with its columns, AI code and import sets.
    /// </summary>
    public class ApplicationTemplate
    {
        public int id { get; set; }
        public int count { get; set; }

        public string uid { get; set; } = string.Empty;

        /// <summary>
        /// 模板名称
        /// </summary>
        public string name { get; set; } = string.Empty;

        /// <summary>
        /// 模板文件下载链接
        /// </summary>
        public string fileLink { get; set; } = string.Empty;

        /// <summary>
        /// 修改后的APP名称
        /// </summary>
        public string customizeAPPName { get; set; } = string.Empty;
        /// <summary>
        /// 修改后的APP描述
        /// </summary>
        public string customizeAPPDescription { get; set; } = string.Empty;

        /// <summary>
        /// 入参列
        /// </summary>
        public List<string> dataColumns { get; set; }


        /// <summary>
        /// AI生成代码列表
        /// </summary>
        public List<AIColumnCode> dataColumnAICode { get; set; }

        /// <summary>
        /// 自动采集数据集列表
        /// </summary>
        public List<ImportDataSetInfo> importDataSetInfo { get; set; }


        /// <summary>
        /// 修改后的APP模板信息
        /// </summary>
        public TemplateInfo templateInfor { get; set; }

    }
}
