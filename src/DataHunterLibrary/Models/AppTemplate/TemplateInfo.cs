/*
 * Gathers a whole application template into one object: the customizable application plus lists of
 * its import, spider, export and rule records.
 */
using System.Collections.Generic;

namespace DataHunterLibrary.Models.AppTemplate;

public class TemplateInfo
{
    /// <summary>
    /// default! leaves every member null at run time while silencing the nullable warning, so each
    /// must be assigned before use.
    /// </summary>
    public CustomizeAPP customizeAplication { get; set; } = default!;

    public List<ImportDataColumn> importDataColumns { get; set; } = default!;

    public List<ImportDataSet> importDataSet { get; set; } = default!;

    public List<ImportTaskFilter> importTaskFilter { get; set; } = default!;

    public List<SpiderAPISet> spiderAPISets { get; set; } = default!;

    public List<SpiderDataColumn> spiderDataColumns { get; set; } = default!;

    public List<SpiderDataExportSql> spiderDataExportSqls { get; set; } = default!;

    public List<SpiderDataFilter> spiderDataFilters { get; set; } = default!;

    public List<SpiderTask> spiderTasks { get; set; } = default!;

    public List<SpiderTaskExport> spiderTaskExports { get; set; } = default!;

    public List<TaskRule> taskRules { get; set; } = default!;
}
