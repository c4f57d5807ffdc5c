/*
 * Holds one crawl task's settings and progress as flat properties: target URLs, DOM selectors and
 * scripts for data and page turning, AI analysis fields, status counters and timestamps. Most
 * setters only store the value when it differs from the current one, and only IsSelected, Status
 * and Count call OnPropertyChanged from ViewModelBase. Every string field except _spiderTaskUID
 * starts as an empty string, the three plain timestamps start at the local time the object is
 * built, and the three nullable times start unset. IsCompleted is not stored but computed from
 * Status and CollectionDurationEnd.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 采集任务表
    /// </summary>
    public class SpiderTask : ViewModelBase
    {
        #region 字段
        /// <summary>
        /// Selection flag; unlike the task data fields its property carries no Description
        /// attribute, and its setter notifies listeners of a change.
        /// </summary>
        private bool _isSelected;
        private int _spiderTaskId;
        private string _templateUid = string.Empty;
        /// <summary>
        /// _spiderTaskUID is the one string field with no initializer, so it stays null until set,
        /// unlike the empty-string defaults around it.
        /// </summary>
        private string _spiderTaskUID;
        private string _cloudTaskUid = string.Empty;
        private int _spiderType;
        private int _userID;
        private string _taskName = string.Empty;
        private string _taskUrl = string.Empty;
        private int _excuteType;
        private string _executeUrl = string.Empty;
        private string _baseUrl = string.Empty;

        /// <summary>
        /// SaveUseData starts as true, so a new task has it switched on unless it is turned off.
        /// </summary>
        private bool _saveUseData = true;
        private string _baseUrlParameters = string.Empty;

        private string _taskDemand = string.Empty;
        private string _dataDomXpath = string.Empty;
        private string _dataDomClass = string.Empty;
        private string _dataDomId = string.Empty;
        private string _spiderScript = string.Empty;
        private string _aIAnalyzeDocumentScript = string.Empty;

        /// <summary>
        /// PageTurning starts at 1 rather than 0; this class gives its values no meaning and checks
        /// no range.
        /// </summary>
        private int _pageTurning = 1;
        private string _pageTurnDomXpath = string.Empty;
        private string _pageTurnDomClass = string.Empty;
        private string _pageTurnDomId = string.Empty;
        private string _pageTurnScript = string.Empty;

        private string _dataProcessingRequirement = string.Empty;
        /// <summary>
        /// _status defaults to 0, which is one of the two conditions IsCompleted tests, so a new
        /// task reads as completed as soon as CollectionDurationEnd gets a value.
        /// </summary>
        private int _status;
        private int _aIStatus;
        private string _userActions = string.Empty;
        private string _aITaskUID = string.Empty;
        private int _count;
        private int _synchronizeType;

        /// <summary>
        /// Each timestamp is initialized by its own DateTime.Now call, so a freshly built task has
        /// create, update and heartbeat times on the local clock, close to one another but not
        /// guaranteed identical.
        /// </summary>
        private DateTime _createTime = DateTime.Now;
        private DateTime _updateTime = DateTime.Now;
        private DateTime _heartbeatTime = DateTime.Now;

        /// <summary>
        /// NextTime, CollectionDurationStart and CollectionDurationEnd are nullable and start as
        /// null; IsCompleted relies on CollectionDurationEnd having no value until an end time is
        /// set.
        /// </summary>
        private DateTime? _nextTime;
        /// <summary>
        /// The Description attribute from System.ComponentModel only attaches metadata that can be
        /// read through reflection or TypeDescriptor; it does not change how the property behaves.
        /// </summary>
        [Description("下次时间")]
        public DateTime? NextTime
        {
            get
            {
                return _nextTime;
            }
            set
            {
                // Lifted comparison on DateTime?: two nulls count as equal, while null differs
                // from any value, so assigning null over a set time does store the null.
                if (_nextTime != value)
                {
                    _nextTime = value;
                }
            }
        }

        private DateTime? _collectionDurationStart;
        [Description("完成时间")]
        public DateTime? CollectionDurationStart
        {
            get
            {
                return _collectionDurationStart;
            }
            set
            {
                if (_collectionDurationStart != value)
                {
                    _collectionDurationStart = value;
                }
            }
        }
        private DateTime? _collectionDurationEnd;
        [Description("下钻完成时间")]
        public DateTime? CollectionDurationEnd
        {
            get
            {
                return _collectionDurationEnd;
            }
            set
            {
                if (_collectionDurationEnd != value)
                {
                    _collectionDurationEnd = value;
                }
            }
        }

        private int _collectionTimes;
        [Description("采集次数设定 自动设定 自定设定")]
        public int CollectionTimes
        {
            get
            {
                return _collectionTimes;
            }
            set
            {
                // The inequality guard in these setters only skips a redundant store; with no
                // notification call, the visible result is the same as assigning directly.
                if (_collectionTimes != value)
                {
                    _collectionTimes = value;
                }
            }
        }
        #endregion

        #region 属性
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The equality check keeps a repeated set with the same value from raising a
                // second IsSelected notification.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    // The property name is passed as a literal string, so renaming IsSelected
                    // without changing this text would make the notification carry the old name.
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// 主键
        /// </summary>
        [Description("主键")]
        public int SpiderTaskId { get => _spiderTaskId; set { if (_spiderTaskId != value) _spiderTaskId = value; } }

        /// <summary>
        /// 模板ID
        /// </summary>
        [Description("模板ID")]
        public string TemplateUid { get => _templateUid; set { if (_templateUid != value) _templateUid = value; } }

        /// <summary>
        /// 本地任务UID
        /// </summary>
        [Description("采集任务UID")]
        public string SpiderTaskUID { get => _spiderTaskUID; set { if (_spiderTaskUID != value) _spiderTaskUID = value; } }

        /// <summary>
        /// 云端任务UID
        /// </summary>
        [Description("云端任务UID")]
        public string CloudTaskUid { get => _cloudTaskUid; set { if (_cloudTaskUid != value) _cloudTaskUid = value; } }

        /// <summary>
        /// SpiderType, like ExcuteType below, is a plain int with default 0; nothing here gives its
        /// values meaning or rejects out-of-range numbers.
        /// </summary>
        [Description("爬虫任务类型")]
        public int SpiderType { get => _spiderType; set { if (_spiderType != value) _spiderType = value; } }

        [Description("创建者ID")]
        public int UserID { get => _userID; set { if (_userID != value) _userID = value; } }


        [Description("采集任务名称")]
        public string TaskName { get => _taskName; set { if (_taskName != value) _taskName = value; } }


        /// <summary>
        /// TaskUrl, ExecuteUrl and BaseUrl are stored exactly as given; none of these setters
        /// checks the URL format or combines them with BaseUrlParameters.
        /// </summary>
        [Description("采集Url链接")]
        public string TaskUrl { get => _taskUrl; set { if (_taskUrl != value) _taskUrl = value; } }


        [Description("爬取执行类型")]
        public int ExcuteType { get => _excuteType; set { if (_excuteType != value) _excuteType = value; } }


        [Description("执行Url")]
        public string ExecuteUrl { get => _executeUrl; set { if (_executeUrl != value) _executeUrl = value; } }


        [Description("采集基础Url")]
        public string BaseUrl { get => _baseUrl; set { if (_baseUrl != value) _baseUrl = value; } }

        /// <summary>
        /// 是否使用数据
        /// </summary>
        [Description("是否使用数据")]
        public bool SaveUseData { get => _saveUseData; set { if (_saveUseData != value) _saveUseData = value; } }


        [Description("采集Url参数")]
        public string BaseUrlParameters { get => _baseUrlParameters; set { if (_baseUrlParameters != value) _baseUrlParameters = value; } }

        /// <summary>
        /// 采集任务要求
        /// </summary>
        public string TaskDemand { get => _taskDemand; set { if (_taskDemand != value) _taskDemand = value; } }

        /// <summary>
        /// 采集数据DOMXpath
        /// </summary>
        public string DataDomXpath { get => _dataDomXpath; set { if (_dataDomXpath != value) _dataDomXpath = value; } }

        /// <summary>
        /// 采集数据DOMClass
        /// </summary>
        public string DataDomClass { get => _dataDomClass; set { if (_dataDomClass != value) _dataDomClass = value; } }

        /// <summary>
        /// 采集数据DOMID
        /// </summary>
        public string DataDomId { get => _dataDomId; set { if (_dataDomId != value) _dataDomId = value; } }

        /// <summary>
        /// 数据采集脚本
        /// </summary>
        public string SpiderScript { get => _spiderScript; set { if (_spiderScript != value) _spiderScript = value; } }

        /// <summary>
        /// AI分析文档脚本
        /// </summary>
        public string AIAnalyzeDocumentScript { get => _aIAnalyzeDocumentScript; set { if (_aIAnalyzeDocumentScript != value) _aIAnalyzeDocumentScript = value; } }

        /// <summary>
        /// 翻页方式
        /// </summary>
        public int PageTurning { get => _pageTurning; set { if (_pageTurning != value) _pageTurning = value; } }

        /// <summary>
        /// 翻页标志位DOMXpath
        /// </summary>
        public string PageTurnDomXpath { get => _pageTurnDomXpath; set { if (_pageTurnDomXpath != value) _pageTurnDomXpath = value; } }

        /// <summary>
        /// 翻页标志位DOMClass
        /// </summary>
        public string PageTurnDomClass { get => _pageTurnDomClass; set { if (_pageTurnDomClass != value) _pageTurnDomClass = value; } }

        /// <summary>
        /// 翻页标志位DOMId
        /// </summary>
        public string PageTurnDomId { get => _pageTurnDomId; set { if (_pageTurnDomId != value) _pageTurnDomId = value; } }

        /// <summary>
        /// 翻页脚本
        /// </summary>
        public string PageTurnScript { get => _pageTurnScript; set { if (_pageTurnScript != value) _pageTurnScript = value; } }

        /// <summary>
        /// 数据处理要求
        /// </summary>
        public string DataProcessingRequirement { get => _dataProcessingRequirement; set { if (_dataProcessingRequirement != value) _dataProcessingRequirement = value; } }

        /// <summary>
        /// 采集状态
        /// </summary>
        [Description("采集状态")]
        public int Status { get => _status; set { if (_status != value) _status = value; OnPropertyChanged("Status"); } }
        /// <summary>
        /// AI采集状态
        /// </summary>
        [Description("AI采集状态")]
        public int AIStatus { get => _aIStatus; set { if (_aIStatus != value) _aIStatus = value; } }

        /// <summary>
        /// 用户动作
        /// </summary>
        [Description("用户动作")]
        public string UserActions { get => _userActions; set { if (_userActions != value) _userActions = value; } }

        /// <summary>
        /// AITaskUID starts as an empty string like the other string columns, so a task with no
        /// linked task order reads as empty rather than null.
        /// </summary>
        [Description("任务单Uid")]
        public string AITaskUID { get => _aITaskUID; set { if (_aITaskUID != value) _aITaskUID = value; } }

        /// <summary>
        /// Count and Status are the only data properties whose setters call OnPropertyChanged, so
        /// listeners hear about changes to them; changes to the other stored columns raise no
        /// notification.
        /// </summary>
        [Description("采集OSS数量")]
        public int Count { get => _count; set { if (_count != value) _count = value; OnPropertyChanged("Count"); } }

        /// <summary>
        /// SynchronizeType is a plain int with default 0 and no range check.
        /// </summary>
        [Description("数据同步方式")]
        public int SynchronizeType { get => _synchronizeType; set { if (_synchronizeType != value) _synchronizeType = value; } }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public DateTime CreateTime { get => _createTime; set { if (_createTime != value) _createTime = value; } }

        /// <summary>
        /// 更新时间
        /// </summary>
        [Description("更新时间")]
        public DateTime UpdateTime { get => _updateTime; set { if (_updateTime != value) _updateTime = value; } }


        /// <summary>
        /// 心跳时间
        /// </summary>
        [Description("心跳时间")]
        public DateTime HeartbeatTime { get => _heartbeatTime; set { if (_heartbeatTime != value) _heartbeatTime = value; } }

        #endregion

        /// <summary>
        /// Computed on each read and never stored: Status 0 with an end time set gives true, while
        /// Status 1 with an end time, or Status 0 with CollectionDurationEnd null, gives false. It
        /// raises no change notification of its own when Status or the end time changes.
        /// </summary>
        [Description("是否采集结束")]
        public bool IsCompleted => Status == 0 && CollectionDurationEnd.HasValue;
    }

}
