/*
 * Holds one rule string tied to a task by SpiderTaskId and to a user by UserID. It does not derive
 * from ViewModelBase, so its setters notify no listeners; each only stores the value when it
 * differs.
 */
using System.Data;
using System.Runtime.CompilerServices;


namespace HunterLibrary.SqliteDb.Model
{
    /// <summary>
    /// 采集条件规则
    /// </summary>
    public class TaskRule
    {
        #region 字段
        private int _taskRuleId;
        private int _spiderTaskId;
        private int _userID;
        private string _rule = string.Empty;
        #endregion

        #region 属性
        public int TaskRuleId { get => _taskRuleId; set { if (_taskRuleId != value) _taskRuleId = value; } }
        public int SpiderTaskId { get => _spiderTaskId; set { if (_spiderTaskId != value) _spiderTaskId = value; } }
        public int UserID { get => _userID; set { if (_userID != value) _userID = value; } }
        /// <summary>
        /// Rule starts as an empty string, and its format is not checked here.
        /// </summary>
        public string Rule { get => _rule; set { if (_rule != value) _rule = value; } }
        #endregion
    }
}
