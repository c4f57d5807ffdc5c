/*
 * Holds one export configuration as a bindable object that ties an account id and a user-defined
 * application id to a worksheet id, an application key, a signature and a settings JSON string,
 * all stored as plain values. Each setter compares against the current field and, only on a
 * change, stores the value and calls the inherited OnPropertyChanged with the property's name.
 * Nothing here parses SetJson or checks that the ids refer to existing records.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 导出数据到明道云
    /// </summary>
    public class ExportDataMingDao : ViewModelBase
    {
        /// <summary>
        /// Zero until assigned; as a plain int it cannot tell a missing id apart from id 0.
        /// </summary>
        private int _exportDataMingDaoId;

        /// <summary>
        /// 导出数据到明道云
        /// </summary>
        public int ExportDataMingDaoId
        {
            get { return _exportDataMingDaoId; }
            set
            {
                if (_exportDataMingDaoId != value)
                {
                    _exportDataMingDaoId = value;
                    OnPropertyChanged("ExportDataMingDaoId");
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
                    OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// An int like CustomizeAPP.CustomizeAPPId, so the two can be compared directly; no check
        /// is made that a matching application exists.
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
                    OnPropertyChanged("CustomizeAPPId");
                }
            }
        }

        private string _appKey = string.Empty;

        /// <summary>
        /// 应用Key
        /// </summary>
        public string AppKey
        {
            get { return _appKey; }
            set
            {
                if (_appKey != value)
                {
                    _appKey = value;
                    OnPropertyChanged("AppKey");
                }
            }
        }

        private string _sign = string.Empty;

        /// <summary>
        /// 签名
        /// </summary>
        public string Sign
        {
            get { return _sign; }
            set
            {
                if (_sign != value)
                {
                    _sign = value;
                    OnPropertyChanged("Sign");
                }
            }
        }

        private string _worksheetId = string.Empty;

        /// <summary>
        /// 工作表ID
        /// </summary>
        public string WorksheetId
        {
            get { return _worksheetId; }
            set
            {
                if (_worksheetId != value)
                {
                    _worksheetId = value;
                    OnPropertyChanged("WorksheetId");
                }
            }
        }

        /// <summary>
        /// Kept as an opaque string whose empty default is not valid JSON, so any code that parses
        /// it must handle the empty case first.
        /// </summary>
        private string _setJson = string.Empty;

        /// <summary>
        /// 设置Json
        /// </summary>
        public string SetJson
        {
            get { return _setJson; }
            set
            {
                if (_setJson != value)
                {
                    _setJson = value;
                    OnPropertyChanged("SetJson");
                }
            }
        }
    }
}
