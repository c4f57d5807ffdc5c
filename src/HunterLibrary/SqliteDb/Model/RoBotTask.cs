/*
 * Represents one scheduled robot task. It inherits ViewModelBase, but only two setters call
 * OnPropertyChanged: IsSelected when its value changes, and Status on every assignment; the rest
 * store changed values silently. Besides ids and a template UID, it holds a task name, type and
 * status codes, a digit-coded UserActions string, a nullable next-run time, a run counter and
 * three timestamps. CreateTime, UpdateTime and HeartbeatTime all start at the local time of
 * construction, and NextTime starts null.
 */
using DataHunterLibrary.ViewModels;
using System;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 机器人任务
    /// </summary>
    public class RoBotTask : ViewModelBase
    {
        /// <summary>
        /// Defaults to false, so every newly built task starts unselected until a caller sets it.
        /// </summary>
        bool _isSelected = false;
        /// <summary>
        /// 根据某个条件选中数据（主要用于机器人的执行）
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    // Fires only on an actual change; setting true on an already selected task
                    // raises nothing.
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        private int _roBotTaskId;

        /// <summary>
        /// 机器人任务ID
        /// </summary>
        public int RoBotTaskId
        {
            get { return _roBotTaskId; }
            set
            {
                if (_roBotTaskId != value)
                {
                    _roBotTaskId = value;                   
                }
            }
        }

        private string _roBotTaskUID = string.Empty;

        /// <summary>
        /// 机器人任务UID
        /// </summary>
        public string RoBotTaskUID
        {
            get { return _roBotTaskUID; }
            set
            {
                if (_roBotTaskUID != value)
                {
                    _roBotTaskUID = value;                    
                }
            }
        }

        private int _userID;

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set
            {
                if (_userID != value)
                {
                    _userID = value;                  
                }
            }
        }

        private string _templateUid = string.Empty;

        /// <summary>
        /// 采集模板UID
        /// </summary>
        public string TemplateUid
        {
            get { return _templateUid; }
            set
            {
                if (_templateUid != value)
                {
                    _templateUid = value;                   
                }
            }
        }

        private string _taskName = string.Empty;

        /// <summary>
        /// 搜索词
        /// </summary>
        public string TaskName
        {
            get { return _taskName; }
            set
            {
                if (_taskName != value)
                {
                    _taskName = value;                  
                }
            }
        }

        private int _type;

        /// <summary>
        /// 状态(0等待执行,1执行中，-1停用)
        /// </summary>
        public int Type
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

        private int _status;

        /// <summary>
        /// 状态(0等待执行,1执行中，-1停用)
        /// </summary>
        public int Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                }
                // Unlike every other setter, this call sits outside the equality check, so
                // assigning 1 to a Status that is already 1 still calls OnPropertyChanged with
                // Status.
                OnPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Kept as one string; nothing in this class splits it into the positions its doc comment
        /// describes or checks its length, so a short or empty value is stored unchanged.
        /// </summary>
        private string _userActions = string.Empty;

        /// <summary>
        /// 添加类型，第一位表示tag, 0为关键词，1为无关键字（2654）；第二位表双引号“完全符合模式”, 1为是，0为否；第三位添加类别： 0 在文章中搜索， 1是在标签中搜索（2654）；第四位是过滤类别：1表示使用黑名单过滤， 0表示不适用黑名单过滤。（2678）
        /// </summary>
        public string UserActions
        {
            get { return _userActions; }
            set
            {
                if (_userActions != value)
                {
                    _userActions = value;                
                }
            }
        }

        /// <summary>
        /// Null by default; the lifted != treats null to null as no change, while null to a date or
        /// a date to null both count as changes.
        /// </summary>
        private DateTime? _nextTime;

        /// <summary>
        /// 下次采集时间
        /// </summary>
        public DateTime? NextTime
        {
            get { return _nextTime; }
            set
            {
                if (_nextTime != value)
                {
                    _nextTime = value;                  
                }
            }
        }

        /// <summary>
        /// Changes only through assignment; there is no increment helper, and any int is accepted,
        /// negatives included.
        /// </summary>
        private int _times;

        /// <summary>
        /// 执行次数
        /// </summary>
        public int Times
        {
            get { return _times; }
            set
            {
                if (_times != value)
                {
                    _times = value;                  
                }
            }
        }

        private DateTime _createTime = DateTime.Now;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createTime; }
            set
            {
                if (_createTime != value)
                {
                    _createTime = value;                   
                }
            }
        }

        private DateTime _updateTime = DateTime.Now;

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set
            {
                if (_updateTime != value)
                {
                    _updateTime = value;                    
                }
            }
        }

        /// <summary>
        /// Like the other two timestamps, this reads DateTime.Now on its own at construction, so it
        /// starts at local time and may differ slightly from CreateTime.
        /// </summary>
        private DateTime _heartbeatTime = DateTime.Now;
        /// <summary>
        /// 心跳时间
        /// </summary>
        public DateTime HeartbeatTime
        {
            get { return _heartbeatTime; }
            set
            {
                if (_heartbeatTime != value)
                {
                    _heartbeatTime = value;
                }
            }
        }

     
    }
}
