/*
 * Defines one collected column for a task. It holds a name, a requirement text with a class name
 * and code, two more requirement/class-name/code triples labelled Foreground and Event, a child
 * task id, and a Display flag that starts true. It has the same column fields as ImportDataColumn,
 * tied to SpiderTaskId alone instead of account and application ids, plus ChildSpiderTaskId.
 * Having no base type, it only stores a setter value when it differs and raises no notification.
 */
namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 采集栏目设置 2022.2.14 更新　规范：点击事件的函数方法名为：Click Change
    /// </summary>
    public class SpiderDataColumn
    {
        /// <summary>
        /// Starts at 0, and nothing here assigns it, so its value comes entirely from whoever fills
        /// the object.
        /// </summary>
        private int _spiderDataColumnId;
        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int SpiderDataColumnId
        {
            get { return _spiderDataColumnId; }
            set
            {
                if (_spiderDataColumnId != value)
                {
                    _spiderDataColumnId = value;                  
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
        /// Compared by exact value on assignment, with no trimming or case folding, so names that
        /// differ only in spacing or case are different values.
        /// </summary>
        private string _columnName = string.Empty;
        /// <summary>
        /// 列名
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
        private string _requirement = string.Empty;
        /// <summary>
        /// 要求
        /// </summary>
        public string Requirement
        {
            get { return _requirement; }
            set
            {
                if (_requirement != value)
                {
                    _requirement = value;
                }
            }
        }

        /// <summary>
        /// An int that defaults to 0, so an unassigned child and a child of task 0 look identical;
        /// nothing checks that it differs from SpiderTaskId.
        /// </summary>
        private int _childSpiderTaskId;

        /// <summary>
        /// 子任务ＩＤ
        /// </summary>
        public int ChildSpiderTaskId
        {
            get { return _childSpiderTaskId; }
            set
            {
                if (_childSpiderTaskId != value)
                {
                    _childSpiderTaskId = value;
                   
                }
            }
        }

        private string _className = string.Empty;
        /// <summary>
        /// 类名
        /// </summary>
        public string ClassName
        {
            get { return _className; }
            set
            {
                if (_className != value)
                {
                    _className = value;
                }
            }
        }

        /// <summary>
        /// Code, ForegroundCode and EventCode are each stored as opaque text that this class never
        /// compiles, runs or checks, so syntax errors surface only where they are used.
        /// </summary>
        private string _code = string.Empty;
        /// <summary>
        /// python代码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set
            {
                if (_code != value)
                {
                    _code = value;
                }
            }
        }
        private string _foregroundRequirement = string.Empty;
        /// <summary>
        /// 要求
        /// </summary>
        public string ForegroundRequirement
        {
            get { return _foregroundRequirement; }
            set
            {
                if (_foregroundRequirement != value)
                {
                    _foregroundRequirement = value;
                }
            }
        }

        /// <summary>
        /// The Foreground and Event groups share field shapes and doc comments with the first
        /// group, but every field is independent, and a write to one never affects another.
        /// </summary>
        private string _foregroundClassName = string.Empty;
        /// <summary>
        /// 类名
        /// </summary>
        public string ForegroundClassName
        {
            get { return _foregroundClassName; }
            set
            {
                if (_foregroundClassName != value)
                {
                    _foregroundClassName = value;
                }
            }
        }

        private string _foregroundCode = string.Empty;
        /// <summary>
        /// 前台onClick事件 c#代码
        /// </summary>
        public string ForegroundCode
        {
            get { return _foregroundCode; }
            set
            {
                if (_foregroundCode != value)
                {
                    _foregroundCode = value;
                }
            }
        }
        private string _eventRequirement = string.Empty;
        /// <summary>
        /// 要求
        /// </summary>
        public string EventRequirement
        {
            get { return _eventRequirement; }
            set
            {
                if (_eventRequirement != value)
                {
                    _eventRequirement = value;
                }
            }
        }

        private string _eventClassName = string.Empty;
        /// <summary>
        /// 类名
        /// </summary>
        public string EventClassName
        {
            get { return _eventClassName; }
            set
            {
                if (_eventClassName != value)
                {
                    _eventClassName = value;
                }
            }
        }

        private string _eventCode = string.Empty;
        /// <summary>
        /// 前台onClick事件 c#代码
        /// </summary>
        public string EventCode
        {
            get { return _eventCode; }
            set
            {
                if (_eventCode != value)
                {
                    _eventCode = value;
                }
            }
        }

        /// <summary>
        /// The only field that starts with a non-empty value, so a new column reports true until it
        /// is set to false.
        /// </summary>
        private bool _display = true;

        public bool Display
        {
            get { return _display; }
            set
            {
                if (_display != value)
                {
                    _display = value;                 
                }
            }
        }


    }
}
