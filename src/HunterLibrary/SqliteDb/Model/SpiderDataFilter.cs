namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// Filter on the collected data of a spider task (table SpiderDataFilter); FilterType is one of the FilterUtil kinds.
    /// </summary>
    public class SpiderDataFilter
    {
        private int _spiderDataFilterId;

        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int SpiderDataFilterId
        {
            get { return _spiderDataFilterId; }
            set
            {
                if (_spiderDataFilterId != value)
                {
                    _spiderDataFilterId = value;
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

        private int _filterType = 1;

        /// <summary>
        /// 过滤类型，默认1（包含任一关键字）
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

        private string _field = string.Empty;

        /// <summary>
        /// 过滤字段
        /// </summary>
        public string Field
        {
            get { return _field; }
            set
            {
                if (_field != value)
                {
                    _field = value;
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
