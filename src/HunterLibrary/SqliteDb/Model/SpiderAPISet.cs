namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// API settings of a spider task (table SpiderAPISet): where and how the collected rows are uploaded.
    /// </summary>
    public class SpiderAPISet
    {
        private int _spiderAPISetId;

        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int SpiderAPISetId
        {
            get { return _spiderAPISetId; }
            set
            {
                if (_spiderAPISetId != value)
                {
                    _spiderAPISetId = value;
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

        private string _type = string.Empty;

        /// <summary>
        /// 请求类型
        /// </summary>
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                }
            }
        }

        private string _url = string.Empty;

        /// <summary>
        /// 接口地址
        /// </summary>
        public string Url
        {
            get { return _url; }
            set
            {
                if (_url != value)
                {
                    _url = value;
                }
            }
        }

        private string _header = string.Empty;

        /// <summary>
        /// 请求头
        /// </summary>
        public string Header
        {
            get { return _header; }
            set
            {
                if (_header != value)
                {
                    _header = value;
                }
            }
        }

        private string _body = string.Empty;

        /// <summary>
        /// 请求体
        /// </summary>
        public string Body
        {
            get { return _body; }
            set
            {
                if (_body != value)
                {
                    _body = value;
                }
            }
        }

        private bool _autoSave = true;

        /// <summary>
        /// 采集后自动上传，默认开启
        /// </summary>
        public bool AutoSave
        {
            get { return _autoSave; }
            set
            {
                if (_autoSave != value)
                {
                    _autoSave = value;
                }
            }
        }

        private int _resultNum = 200;

        /// <summary>
        /// 每次上传的行数，默认200
        /// </summary>
        public int ResultNum
        {
            get { return _resultNum; }
            set
            {
                if (_resultNum != value)
                {
                    _resultNum = value;
                }
            }
        }
    }
}
