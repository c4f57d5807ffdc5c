/*
 * Keeps the application key, signature, worksheet id and settings JSON for one task, identified by
 * SpiderTaskId. It is a plain class whose setters store changed values without any notification.
 * The four string fields are the same as in ExportDataMingDao and ImportDataMingDao, but there is
 * no account or application id.
 */
namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// Without UserId or CustomizeAPPId, SpiderTaskId is the only field linking an instance to the
    /// other records shown here.
    /// </summary>
    public class MingDaoSet
    {
        private int _mingDaoSetId;
        /// <summary>
        /// 得到值的自增ID
        /// </summary>
        public int MingDaoSetId
        {
            get { return _mingDaoSetId; }
            set
            {
                if (_mingDaoSetId != value)
                {
                    _mingDaoSetId = value;                  
                }
            }
        }

        private int _spiderTaskId;

        /// <summary>
        /// 任务ＩＤ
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

        private string _appKey = string.Empty;

        /// <summary>
        /// 应用Key
        /// </summary>
        public string AppKey
        {
            get { return _appKey; }
            set
            {
                // Assigning the same text again is skipped; since nothing follows the assignment,
                // the only effect of any set is the field update.
                if (_appKey != value)
                {
                    _appKey = value;
                  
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
                    
                }
            }
        }

        /// <summary>
        /// Empty by default, which is not valid JSON, so a parser reading it must handle that case
        /// first.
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
                   
                }
            }
        }
    }
}
