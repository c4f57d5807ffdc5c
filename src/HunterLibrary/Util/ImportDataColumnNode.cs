/*
 * Wraps one import column. When the column is linked to a spider task, it also loads that task,
 * the task's data columns and rows, and a SpiderTaskNode subtree for every export of the task.
 */
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using System.Collections.Generic;
using System.Linq;

namespace HunterLibrary.Util
{
    public class ImportDataColumnNode
    {
        public ImportDataColumn importDataColumn { get; set; }
        public List<object> spiderDatas { get; set; }
        public SpiderTask? spiderTask { get; set; }
        public List<SpiderDataColumn> spiderDataColumns { get; set; }
        public List<SpiderTaskNode> childSpiderTask { get; set; }
        private ImportDataColumnNode()
        {

        }
        public ImportDataColumnNode(DataBaseHandler dataBaseHandler, ImportDataColumn importDataColumn)
        {
            childSpiderTask = new List<SpiderTaskNode>();
            this.importDataColumn = importDataColumn;
            // A SpiderTaskId of zero or less means there is no linked task. In that case
            // spiderDataColumns, spiderDatas and spiderTask stay null and childSpiderTask stays
            // empty, so readers must null-check the first three.
            if (importDataColumn.SpiderTaskId > 0)
            {
                spiderDataColumns = dataBaseHandler.GetSpiderDataColumnsWithSpiderTaskId(importDataColumn.SpiderTaskId).ToList();
                // Only the rows from the returned pair are kept.
                var (_, datas) = DataUtility.GetSpiderData(dataBaseHandler, importDataColumn.SpiderTaskId);
                spiderDatas = datas.ToList();

                this.spiderTask = dataBaseHandler.GetSpiderTasks(importDataColumn.SpiderTaskId);
                var tasks = dataBaseHandler.GetSpiderTaskExports(importDataColumn.SpiderTaskId);

                // No earlier-task set is passed, so each child's cycle guard starts from only that
                // export's own source and target task ids.
                foreach (var task in tasks)
                {

                    var child = new SpiderTaskNode(dataBaseHandler, task);
                    childSpiderTask.Add(child);
                }
            }

        }

    }


}
