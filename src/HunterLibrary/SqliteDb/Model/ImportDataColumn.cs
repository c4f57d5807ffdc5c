/*
 * Describes one column definition for imported data, tied to an account id, a user-defined
 * application id and a task id. It carries three parallel groups of text fields:
 * Requirement/ClassName/Code, a Foreground triple and an Event triple. A Display flag starts true.
 * Unlike the ViewModelBase types beside it, the class inherits nothing, so each setter only stores
 * a value that differs from the current one and raises no change notification. All strings start
 * as string.Empty and all ids as 0.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// With no INotifyPropertyChanged in its hierarchy, anything bound to an instance sees changes
    /// made through these setters only if it reads the object again.
    /// </summary>
    public class ImportDataColumn
    {
        private int _importDataColumnId;
        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int ImportDataColumnId
        {
            get { return _importDataColumnId; }
            set
            {
                if (_importDataColumnId != value)
                {
                    _importDataColumnId = value;                  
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
        /// No uniqueness check happens here; two instances with the same column name and task id
        /// can exist side by side.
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
        /// The Foreground and Event groups repeat this Requirement/ClassName/Code shape, but the
        /// three groups are independent fields, and writing one never copies into another.
        /// </summary>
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
        /// Stored as raw text that this class never compiles, runs or validates; the empty string
        /// is its default.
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

        /// <summary>
        /// ForegroundCode and EventCode share the same doc text but are separate fields, so setting
        /// one leaves the other untouched.
        /// </summary>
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
        /// The only field whose default is not empty or zero, so a new instance reports true before
        /// any assignment.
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
