/*
 * Holds one import configuration as a bindable object: an account id and a user-defined
 * application id, plus key, signature, worksheet id and settings JSON strings. The field set is
 * the same as in ExportDataMingDao, under its own id property. Each setter stores a value only
 * when it differs from the current one and then calls the inherited OnPropertyChanged with the
 * property's name.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    public class ImportDataMingDao : ViewModelBase
    {
        private int _importDataMingDaoId;

        /// <summary>
        /// 导入数据到明道云
        /// </summary>
        public int ImportDataMingDaoId
        {
            get { return _importDataMingDaoId; }
            set
            {
                if (_importDataMingDaoId != value)
                {
                    _importDataMingDaoId = value;
                    OnPropertyChanged("ImportDataMingDaoId");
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

        /// <summary>
        /// AppKey and Sign are plain strings with no encoding or masking here, so the getter
        /// returns exactly what was assigned.
        /// </summary>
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

        /// <summary>
        /// Compared and stored as text; the empty default is accepted and never rejected.
        /// </summary>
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

        private string _setJson = string.Empty;

        /// <summary>
        /// 设置Json
        /// </summary>
        public string SetJson
        {
            // Returned as stored; SetJson is never parsed in this class, so malformed JSON shows
            // up only where it is read.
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
