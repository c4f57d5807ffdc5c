/*
 * Represents one spider task reached through an export link and builds the rest of the export
 * chain below it by recursion. Each node loads the target task with its rows and data columns,
 * then reads the target's own exports. It creates one child per export whose target is not already
 * in the chain of ancestors.
 */
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using System.Collections.Generic;
using System.Linq;

namespace HunterLibrary.Util
{
    public class SpiderTaskNode
    {

        public SpiderTaskExport spiderTaskExport { get; set; }
        /// <summary>
        /// The node is identified by the export's target task, not its source, and every lookup
        /// below uses this id.
        /// </summary>
        public int spiderTaskId { get { return spiderTaskExport.ExportTaskID; } }
        public SpiderTask? spiderTask { get; set; }
        public List<object> spiderDatas { get; set; }
        public List<SpiderTaskNode> childSpiderTask { get; set; }
        public List<SpiderDataColumn> spiderDataColumns { get; set; }
        private SpiderTaskNode()
        {
        }
        /// <summary>
        /// Recursion follows exports, but not one that leads back to a task earlier in the chain.
        /// </summary>
        public SpiderTaskNode(DataBaseHandler dataBaseHandler, SpiderTaskExport spiderTaskExport, HashSet<int>? earlierTasks = null)
        {
            // Each node makes a fresh copy of the set, so siblings never see each other's entries
            // and only ancestors block recursion. Example: for exports A→B, B→C and C→A, the A→B
            // node holds {A,B}, its child B→C holds {A,B,C}, and C→A is skipped because A is in
            // the set. If A→B, A→C and B→C are all reached, task C still appears twice, once in
            // each branch.
            earlierTasks = new HashSet<int>(earlierTasks ?? new HashSet<int>()) { spiderTaskExport.SpiderTaskId, spiderTaskExport.ExportTaskID };
            childSpiderTask = new List<SpiderTaskNode>();
            this.spiderTaskExport = spiderTaskExport;
            var childTasks = dataBaseHandler.GetSpiderTaskExports(spiderTaskExport.ExportTaskID);
            // The task lookup may yield null, but rows and columns are still loaded for the same
            // id.
            this.spiderTask = dataBaseHandler.GetSpiderTasks(spiderTaskExport.ExportTaskID);

            // Only the rows are kept; the processing requirement is not.
            var (_, datas) = DataUtility.GetSpiderData(dataBaseHandler, spiderTaskExport.ExportTaskID);
            this.spiderDatas = datas.ToList();
            this.spiderDataColumns = dataBaseHandler.GetSpiderDataColumnsWithSpiderTaskId(spiderTaskExport.ExportTaskID).ToList();
            // Only each child export's target id is checked here; the child's constructor adds its
            // source id to the copied set.
            foreach (var childTask in childTasks.Where(t => !earlierTasks.Contains(t.ExportTaskID)))
            {
                var child = new SpiderTaskNode(dataBaseHandler, childTask, earlierTasks);
                childSpiderTask.Add(child);
            }
        }
    }

}
