/*
 * Records a pairing of two user-defined application ids, CustomizeAPPId and ToCustomizeAPPId,
 * together with an account id, a task id and a column settings JSON string, as a bindable object.
 * Every setter stores a changed value and then calls the inherited OnPropertyChanged with the
 * property's name, and unchanged assignments are ignored.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 导出导出应用程序
    /// </summary>
    public class ImportDataExportApplication:ViewModelBase
    {
        private int _importDataExportApplicationId;
        /// <summary>
        ///导出数据到另一个导入应数据程序
        /// </summary>
        public int ImportDataExportApplicationId
        {
            get { return _importDataExportApplicationId; }
            set
            {
                if (_importDataExportApplicationId != value)
                {
                    _importDataExportApplicationId = value;
                    // The literal must stay equal to the property name when the property is
                    // renamed, since the compiler does not link the two.
                    OnPropertyChanged("ImportDataExportApplicationId");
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
                    OnPropertyChanged("SpiderTaskId");
                }
            }
        }

        /// <summary>
        /// Its doc comment matches CustomizeAPPId's, so only the To prefix tells the two ids apart;
        /// nothing here stops both from holding the same value.
        /// </summary>
        private int _toCustomizeAPPId;

        /// <summary>
        /// 自定义应用ID
        /// </summary>
        public int ToCustomizeAPPId
        {
            get { return _toCustomizeAPPId; }
            set
            {
                if (_toCustomizeAPPId != value)
                {
                    _toCustomizeAPPId = value;
                    OnPropertyChanged("ToCustomizeAPPId");
                }
            }
        }
        /// <summary>
        /// Defaults to an empty string, which is not valid JSON, so a reader that parses it has to
        /// handle the empty case first.
        /// </summary>
        private string _columnJson = string.Empty;

        /// <summary>
        /// 列设置Json
        /// </summary>
        public string ColumnJson
        {
            get { return _columnJson; }
            set
            {
                if (_columnJson != value)
                {
                    _columnJson = value;
                    OnPropertyChanged("ColumnJson");
                }
            }
        }
    }
}
