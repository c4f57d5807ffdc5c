namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// Filter applied when a spider task feeds an app (table ImportTaskFilter), linking a result field to an import field.
    /// </summary>
    public class ImportTaskFilter
    {
        private int _importTaskFilterId;

        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int ImportTaskFilterId
        {
            get { return _importTaskFilterId; }
            set
            {
                if (_importTaskFilterId != value)
                {
                    _importTaskFilterId = value;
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

        private int _spiderTaskId;

        /// <summary>
        /// 任务ID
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

        private string _resultField = string.Empty;

        /// <summary>
        /// 结果字段
        /// </summary>
        public string ResultField
        {
            get { return _resultField; }
            set
            {
                if (_resultField != value)
                {
                    _resultField = value;
                }
            }
        }

        private int _filterType;

        /// <summary>
        /// 过滤类型，默认0
        /// </summary>
        public int FilterType
        {
            get { return _filterType; }
            set
            {
                if (_filterType != value)
                {
                    _filterType = value;
                }
            }
        }

        private string _value = string.Empty;

        /// <summary>
        /// 过滤值
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                }
            }
        }

        private string _importField = string.Empty;

        /// <summary>
        /// 导入字段
        /// </summary>
        public string ImportField
        {
            get { return _importField; }
            set
            {
                if (_importField != value)
                {
                    _importField = value;
                }
            }
        }

        private string _script = string.Empty;

        /// <summary>
        /// 脚本
        /// </summary>
        public string Script
        {
            get { return _script; }
            set
            {
                if (_script != value)
                {
                    _script = value;
                }
            }
        }
    }
}
