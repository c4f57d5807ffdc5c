/*
 * Records one dataset setting for imported data: account, user-defined application and task ids,
 * an integer execution type and a column name. It does not inherit ViewModelBase, so its setters
 * only store a changed value and never notify anything.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    public class ImportDataSet
    {
        private int _importDataSetId;
        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int ImportDataSetId
        {
            get { return _importDataSetId; }
            set
            {
                if (_importDataSetId != value)
                {
                    _importDataSetId = value;                  
                }
            }
        }

        private int _userId;

        /// <summary>
        /// 账户ID
        /// </summary>
        public int UserId
        {
            get { return _userId; }
            set
            {
                if (_userId != value)
                {
                    _userId = value;                 
                }
            }
        }

        private int _customizeAPPId;

        /// <summary>
        /// 自定义应用ID
        /// </summary>
        public int CustomizeAPPId
        {
            get { return _customizeAPPId; }
            set
            {
                if (_customizeAPPId != value)
                {
                    _customizeAPPId = value;                 
                }
            }
        }

        /// <summary>
        /// Like the other ids, this starts at 0 before assignment, so a fresh instance already
        /// holds the value its doc comment gives a meaning to.
        /// </summary>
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
        /// A bare int with no named constants or range check here, so any integer, negatives
        /// included, is accepted; 0 is the default.
        /// </summary>
        private int _excuteType;

        /// <summary>
        /// 执行类型
        /// </summary>
        public int ExcuteType
        {
            get { return _excuteType; }
            set
            {
                if (_excuteType != value)
                {
                    _excuteType = value;                   
                }
            }
        }

        /// <summary>
        /// A single string, so one instance names exactly one column.
        /// </summary>
        private string _columnName = string.Empty;
        /// <summary>
        /// 自定义数据集列名  
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
            set
            {
                if (_columnName != value)
                {
                    _columnName = value;
                }
            }
        }
    }
}
