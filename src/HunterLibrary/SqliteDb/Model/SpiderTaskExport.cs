/*
 * Stores one export setting tied to a task through SpiderTaskId: whether to export automatically,
 * an export task number and a column string. Every setter calls OnPropertyChanged from
 * ViewModelBase with the property's name, but only when the new value differs from the stored one.
 */
using System.Runtime.CompilerServices;
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 导出表
    /// </summary>
    public class SpiderTaskExport : ViewModelBase
    {
        #region 字段
        private int _spiderTaskExportId;
        private int _spiderTaskId;

        /// <summary>
        /// Auto export starts off and stays off until AutoExport is set to true.
        /// </summary>
        private bool _autoExport = false;
        private int _exportTaskID;
        /// <summary>
        /// ExportColumn starts as an empty string; this class does not parse or split its content.
        /// </summary>
        private string _exportColumn = string.Empty;
        #endregion

        #region 属性
        public int SpiderTaskExportId { get => _spiderTaskExportId; set { if (_spiderTaskExportId != value) { _spiderTaskExportId = value; OnPropertyChanged("SpiderTaskExportId"); } } }
        public int SpiderTaskId { get => _spiderTaskId; set { if (_spiderTaskId != value) { _spiderTaskId = value; OnPropertyChanged("SpiderTaskId"); } } }

        /// <summary>
        /// 爬取结束时是否自动导出
        /// </summary>
        /// 
        public bool AutoExport { get => _autoExport; set { if (_autoExport != value) { _autoExport = value; OnPropertyChanged("AutoExport"); } } }

        /// <summary>
        /// 爬取结束时及时导出是的编号
        /// </summary>
        public int ExportTaskID { get => _exportTaskID; set { if (_exportTaskID != value) { _exportTaskID = value; OnPropertyChanged("ExportTaskID"); } } }
        /// <summary>
        /// 导出表列表显示
        /// </summary>
        public string ExportColumn { get => _exportColumn; set { if (_exportColumn != value) { _exportColumn = value; OnPropertyChanged("ExportColumn"); } } }

        #endregion
    }
}
