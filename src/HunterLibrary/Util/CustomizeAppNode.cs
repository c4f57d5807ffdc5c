/*
 * Loads the whole tree for one customize app from the database in a single constructor call. This
 * covers the app record, its data sets, all imported rows, its task filters, and one
 * ImportDataColumnNode per import column, and each column node loads its own spider-task subtree.
 */
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using System.Collections.Generic;
using System.Linq;

namespace HunterLibrary.Util
{
    public class CustomizeAppNode
    {
        public CustomizeAPP customizeAPP { get; set; }
        public List<ImportDataColumnNode> importDataColumnNodes { get; set; }
        public List<ImportDataSet> importDataSets { get; set; }
        public List<ImportTaskFilter> taskFilters { get; set; }
        public List<object> importDatas { get; set; }
        /// <summary>
        /// Leaves every property null.
        /// </summary>
        private CustomizeAppNode()
        {
        }
        public CustomizeAppNode(DataBaseHandler dataBaseHandler, int customizeAppId)
        {
            // The app, data sets, rows and filters are all fetched by the same id, and the result
            // sequences are copied into lists.
            CustomizeAPP customizeAPP = dataBaseHandler.GetCustomizeAPP(customizeAppId);
            this.customizeAPP = customizeAPP;
            
            var columns = dataBaseHandler.GetImportDataColumns(customizeAppId);
            this.importDataSets = dataBaseHandler.GetImportDataSets(customizeAppId).ToList();
            this.importDatas = dataBaseHandler.GetAllImportData(customizeAppId).ToList();
            this.taskFilters = dataBaseHandler.GetImportTaskFilters(customizeAppId).ToList();
            // Column nodes keep the order in which GetImportDataColumns returns the columns.
            // Building each node queries the database again for that column's linked task data.
            importDataColumnNodes = new List<ImportDataColumnNode>();
            foreach (var column in columns)
            {
                var node = new ImportDataColumnNode(dataBaseHandler, column);
                importDataColumnNodes.Add(node);
            }
        }
    }

}
