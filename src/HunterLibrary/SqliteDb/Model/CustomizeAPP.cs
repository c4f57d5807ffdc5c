/*
 * Represents one user-defined application record as a bindable object. Each of the six properties
 * keeps its value in a private field. When a setter receives a different value, it assigns it and
 * then calls the inherited OnPropertyChanged with the property's name; assigning an equal value
 * does nothing, so repeated writes cause no extra call. Strings start as string.Empty and both
 * timestamps start at the local time of construction, so nothing is null until a caller assigns
 * null.
 */
using DataHunterLibrary.ViewModels;
using System;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 自定义应用
    /// </summary>
    public class CustomizeAPP : ViewModelBase
    {
        #region 下面是与数据库对应的属性
        /// <summary>
        /// Defaults to 0 until assigned; zero is an ordinary value here and nothing in the class
        /// rejects it.
        /// </summary>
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
                    // The name is passed as a literal string, so renaming the property without
                    // editing this string leaves the call using the old name; the compiler does
                    // not check it.
                    OnPropertyChanged("CustomizeAPPId");
                }
            }
        }

        private int _userID;

        /// <summary>
        /// 账户编号
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set
            {
                if (_userID != value)
                {
                    _userID = value;
                    OnPropertyChanged("UserID");
                }
            }
        }

        private string _customizeAPPUid = string.Empty;

        /// <summary>
        /// 自定义应用UID
        /// </summary>
        public string CustomizeAPPUid
        {
            get { return _customizeAPPUid; }
            set
            {
                // String != compares contents, so an equal string in a separate instance is
                // ignored, while assigning null over the empty default counts as a change and is
                // stored.
                if (_customizeAPPUid != value)
                {
                    _customizeAPPUid = value;
                    OnPropertyChanged("CustomizeAPPUid");
                }
            }
        }

        private string _customizeAPPName = string.Empty;

        /// <summary>
        /// 自定义应用名称
        /// </summary>
        public string CustomizeAPPName
        {
            get { return _customizeAPPName; }
            set
            {
                if (_customizeAPPName != value)
                {
                    _customizeAPPName = value;
                    OnPropertyChanged("CustomizeAPPName");
                }
            }
        }

        private string _customizeAPPDescription = string.Empty;

        /// <summary>
        /// 自定义应用描述
        /// </summary>
        public string CustomizeAPPDescription
        {
            get { return _customizeAPPDescription; }
            set
            {
                if (_customizeAPPDescription != value)
                {
                    _customizeAPPDescription = value;
                    OnPropertyChanged("CustomizeAPPDescription");
                }
            }
        }

        /// <summary>
        /// DateTime.Now is read separately for each timestamp field as the instance initializes, so
        /// CreateTime and UpdateTime of one object can differ by the few ticks between the two
        /// reads.
        /// </summary>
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
                    OnPropertyChanged("CreateTime");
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
                    OnPropertyChanged("UpdateTime");
                }
            }
        }
        #endregion
    }
}
