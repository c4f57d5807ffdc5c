/*
 * Holds, for one task id, a free-text data processing requirement and a SQL string, as a plain
 * class whose setters store changed values without notification.
 */
namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 爬虫数据导出sql导出
    /// </summary>
    public class SpiderDataExportSql
    {
        private int _spiderDataExportSqlId;
        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int SpiderDataExportSqlId
        {
            get { return _spiderDataExportSqlId; }
            set
            {
                if (_spiderDataExportSqlId != value)
                {
                    _spiderDataExportSqlId = value;                  
                }
            }
        }

        private int _spiderTaskId;

        /// <summary>
        /// 自定义爬虫任务ＩＤ　０为新的　
        /// </summary>
        public int SpiderTaskId
        {
            get { return _spiderTaskId; }
            set
            {
                if (_spiderTaskId != value)
                {
                    _spiderTaskId = value;
                }
            }
        }

        /// <summary>
        /// The guard compares by string value, so assigning identical requirement text again leaves
        /// the field untouched.
        /// </summary>
        private string _dataProcessingRequirements = string.Empty;
        /// <summary>
        /// 要求
        /// </summary>
        public string DataProcessingRequirements
        {
            get { return _dataProcessingRequirements; }
            set
            {
                if (_dataProcessingRequirements != value)
                {
                    _dataProcessingRequirements = value;
                }
            }
        }

        /// <summary>
        /// Kept as text that is never executed or checked here; it defaults to empty, and the
        /// property has no doc comment of its own.
        /// </summary>
        private string _sql = string.Empty;

        public string Sql
        {
            get { return _sql; }
            set
            {
                if (_sql != value)
                {
                    _sql = value;
                }
            }
        }


    }
}
