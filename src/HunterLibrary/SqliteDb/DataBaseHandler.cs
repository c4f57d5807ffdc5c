/*
 * Reads and writes the program's records in one SQLite database file through Dapper, with one
 * public method per table operation. Each method that touches the database builds a new
 * SqliteConnection from the connection string fixed in the constructor and lets Dapper open and
 * close it, so calls share no connection or transaction. Fixed tables hold tasks, settings and
 * column definitions. The per-task TaskData_{id} and per-app ImportData_{id} tables are created,
 * altered and dropped at run time, and the caller keeps them in step with the SpiderDataColumn and
 * ImportDataColumn rows that list their columns. Many queries are scoped by GlobalUser.Id, and
 * most inserts read back last_insert_rowid() and write the new key onto the object passed in.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Text;
using Dapper;
using HunterLibrary.Util;
using HunterLibrary.SqliteDb.Model;
using Microsoft.Data.Sqlite;
using NLog;
using System.Data;

namespace HunterLibrary.SqliteDb
{
    /// <summary>
    /// Holds no state but the connection string, so any two instances behave the same. What a call
    /// returns depends on the values in GlobalUser at the moment of the call.
    /// </summary>
    public class DataBaseHandler
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set once in the constructor and read by every database method. Each call makes its own
        /// SqliteConnection from it, so nothing stays open between calls.
        /// </summary>
        private string _connectionString;

        public DataBaseHandler()
        {
            // A relative path, so the database file is resolved against the process's current
            // directory when a connection opens.
            string databasePath = ".\\database.db";
            _connectionString = "Data Source=" + databasePath;
        }

        /// <summary>
        /// 将名称作为SQLite标识符引用
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in backticks and doubles any backtick inside it, which SQLite reads
            // back as one literal backtick; for example ab`c becomes `ab``c`. A null name throws
            // from Replace. The TaskData_ and ImportData_ table names are built from integer ids
            // and are not passed through here.
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// 判断列是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public bool ColumnExists(string tableName, string columnName)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                var columns = dbConnection.Query("SELECT name FROM pragma_table_info(@tableName);", new { tableName }).ToList();
                foreach (var column in columns)
                {
                    if (column.name.Equals(columnName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 判断列是否存在，不存在则创建
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <param name="dataType"></param>
        /// <param name="defaultValue"></param>
        public void CreateColumnIfNotExists(string tableName, string columnName, string dataType = "TEXT", string defaultValue = "''")
        {
            // ColumnExists opens and closes its own connection. The ALTER below then runs on a
            // second connection.
            if (!ColumnExists(tableName, columnName))
            {
                using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
                {
                    // dataType and defaultValue go into the statement text verbatim, so
                    // defaultValue must be a SQL literal. The default '' produces DEFAULT '', an
                    // empty string, while an INTEGER column would be given something like 0.
                    dbConnection.Execute($@"ALTER TABLE {QuoteIdentifier(tableName)} ADD COLUMN {QuoteIdentifier(columnName)} {dataType} DEFAULT {defaultValue};");
                }
            }
        }

        /// <summary>
        /// 判断表是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool TableExists(string tableName)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // sqlite_master.name is compared with =, an exact, case-sensitive match, so the
                // name must be given with the case used at creation. Only rows with type 'table'
                // count, so a view or index of that name returns false.
                var result = dbConnection.Query<string>("SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName;", new { tableName }).ToList();
                // ToList never returns null, so only the count decides the result: one or more
                // matching rows give true.
                if (result == null || result.Count() == 0)
                {
                    return false;
                }
                return true;
            }
        }

        #region 通用方法

        /// <summary>
        /// 执行通用的 SELECT SQL 查询
        /// </summary>
        /// <param name="query">SELECT SQL 查询字符串</param>
        /// <returns>查询结果的动态对象列表</returns>
        public IEnumerable<dynamic> Query(string query)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Runs the text as given, with no parameters, and returns each row as a Dapper
                // dynamic row whose members are the column names. Dapper buffers the rows by
                // default, so all of them are read before the using block disposes the connection.
                return dbConnection.Query<dynamic>(query);
            }
        }

        #endregion

        #region SpiderTask

        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>包含查询结果的元组</returns>
        public (IEnumerable<SpiderTask> SpiderTasks, int TotalPages, int PageIndex) GetSpiderTasks(int pageIndex, int pageSize)
        {
            // The page query and the count query use the same UserID and role filter, so
            // TotalPages describes exactly the set being paged.
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 计算偏移量
                int offset = (pageIndex - 1) * pageSize;

                // 构建查询条件
                string roleCondition = "1 = 1";
                // Unless GlobalUser.Type is 2 or 3, only tasks with an empty or NULL TemplateUid
                // are visible. For Type 2 or 3 the condition stays 1 = 1 and filters nothing. The
                // condition is spliced into the SQL text, not bound.
                if (GlobalUser.Type != 2 && GlobalUser.Type != 3)
                {
                    roleCondition = "(TemplateUid = '' OR TemplateUid IS NULL)";
                }

                // 查询当前页数据
                string query = $"SELECT * FROM SpiderTask WHERE UserID = @UserID AND {roleCondition} ORDER BY UpdateTime DESC LIMIT @PageSize OFFSET @Offset";
                // The offset is (pageIndex - 1) * pageSize, so page 3 at 20 per page skips 40
                // rows. A pageIndex of 0 gives an offset of -20, which SQLite treats as 0, so the
                // first page comes back. Rows are ordered newest UpdateTime first.
                var spiderTasks = dbConnection.Query<SpiderTask>(query, new { UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset, RoleCondition = roleCondition });

                // 查询总记录数
                string countQuery = "SELECT COUNT(*) FROM SpiderTask Where UserID = @UserID AND " + roleCondition;
                // ExecuteScalar<int> reads the single COUNT(*) value of the filtered set.
                int totalRecords = dbConnection.ExecuteScalar<int>(countQuery, new { UserID = GlobalUser.Id, RoleCondition = roleCondition });

                // 计算总页数
                int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
                // 修正 PageIndex，如果要跳转的页码大于总页数，则跳到最后一页，如果没数据，则跳到第一页
                if (pageIndex > totalPages)
                {
                    // For example, 45 matching rows at 20 per page give Ceiling(2.25) = 3 pages,
                    // so a request for page 5 is reported as page 3. With no rows TotalPages is 0,
                    // so any positive request becomes 0. The rows were already fetched with the
                    // requested index, so only the returned PageIndex changes.
                    pageIndex = totalPages;
                }
                else if (pageIndex == 0 && totalRecords > 0)
                {
                    // Reached only when page 0 is requested and data exists. A negative index
                    // matches neither branch and is returned unchanged.
                    pageIndex = 1;
                }
                // Dapper buffered SpiderTasks into a list, so the sequence stays readable after
                // the connection is disposed.
                return (spiderTasks, totalPages, pageIndex);
            }
        }

        /// <summary>
        /// 获取正在论证处理
        /// </summary>
        /// <returns>查询结果</returns>
        public IEnumerable<SpiderTask> GetAIProcessingSpiderTask()
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 构建查询条件
                string roleCondition = "1 = 1";
                // Same visibility rule as the paged queries: Type 2 or 3 sees all of the user's
                // tasks, and any other type sees only tasks without a TemplateUid.
                if (GlobalUser.Type != 2 && GlobalUser.Type != 3)
                {
                    roleCondition = "(TemplateUid = '' OR TemplateUid IS NULL)";
                }

                // 查询数据
                string query = $"SELECT * FROM SpiderTask WHERE UserID = @UserID AND AIStatus = 1 AND {roleCondition}";
                // Returns every task of the current user whose AIStatus is 1, with no paging and
                // no ORDER BY, so the row order is whatever SQLite's scan yields.
                return dbConnection.Query<SpiderTask>(query, new { UserID = GlobalUser.Id, RoleCondition = roleCondition });
            }
        }

        /// <summary>
        /// 分页模糊查询抓取任务数据。
        /// </summary>
        /// <param name="taskName">任务名称模糊匹配关键字。</param>
        /// <param name="pageIndex">当前页码。</param>
        /// <param name="pageSize">每页记录数。</param>
        /// <returns>包含指定页的抓取任务列表、总页数和当前页码的元组。</returns>
        public (IEnumerable<SpiderTask> SpiderTasks, int TotalPages, int PageIndex) GetSpiderTasks(string taskName, int pageIndex, int pageSize)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 计算偏移量
                int offset = (pageIndex - 1) * pageSize;

                // 构建查询条件
                string roleCondition = "1 = 1";
                if (GlobalUser.Type != 2 && GlobalUser.Type != 3)
                {
                    // The role condition is repeated here and, being spliced into both the page
                    // query and the count query, keeps the two in agreement.
                    roleCondition = "(TemplateUid = '' OR TemplateUid IS NULL)";
                }

                // 查询当前页数据
                string query = $"SELECT * FROM SpiderTask WHERE UserID = @UserID AND TaskName LIKE @TaskName AND {roleCondition} ORDER BY UpdateTime DESC LIMIT @PageSize OFFSET @Offset";
                // The keyword is bound as %taskName%, so it matches anywhere in TaskName. SQLite's
                // LIKE ignores case for ASCII letters, and a % or _ typed by the user also acts as
                // a wildcard. A null taskName becomes %%, which matches every non-null name.
                var spiderTasks = dbConnection.Query<SpiderTask>(query, new { TaskName = $"%{taskName}%", UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset, RoleCondition = roleCondition });

                // 查询总记录数
                string countQuery = "SELECT COUNT(*) FROM SpiderTask WHERE UserID = @UserID AND TaskName LIKE @TaskName AND " + roleCondition;
                // The count binds the same pattern and filters as the page query, so TotalPages
                // follows the search; for example, 7 hits at 5 per page give 2 pages.
                int totalRecords = dbConnection.ExecuteScalar<int>(countQuery, new { TaskName = $"%{taskName}%", UserID = GlobalUser.Id, RoleCondition = roleCondition });

                // 计算总页数
                int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);

                // 修正 PageIndex，如果要跳转的页码大于总页数，则跳到最后一页，如果没数据，则跳到第一页
                if (pageIndex > totalPages)
                {
                    // Same clamping as the unfiltered overload. With no hits, TotalPages and the
                    // returned PageIndex are both 0.
                    pageIndex = totalPages;
                }
                else if (pageIndex == 0 && totalRecords > 0)
                {
                    // Only a requested page 0 with at least one hit is moved to page 1.
                    pageIndex = 1;
                }
                return (spiderTasks, totalPages, pageIndex);
            }
        }

        /// <summary>
        /// An unpaged prefix search: the keyword is bound as taskName%, so 'Shop' finds 'Shop list'
        /// but not 'My Shop'. Results are ordered newest UpdateTime first and follow the same
        /// TemplateUid visibility rule as the paged lists.
        /// </summary>
        public IEnumerable<SpiderTask> GetSpiderTasksLikeName(string taskName)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 构建查询条件
                string roleCondition = "1 = 1";
                if (GlobalUser.Type != 2 && GlobalUser.Type != 3)
                {
                    roleCondition = "(TemplateUid = '' OR TemplateUid IS NULL)";
                }

                string query = $"SELECT * FROM SpiderTask WHERE UserID = @UserID AND TaskName LIKE @TaskName AND {roleCondition} ORDER BY UpdateTime DESC";
                var spiderTasks = dbConnection.Query<SpiderTask>(query, new { TaskName = $"{taskName}%", UserID = GlobalUser.Id, RoleCondition = roleCondition });
                return spiderTasks;
            }
        }

        /// <summary>
        /// Returns the first of the current user's visible tasks whose AITaskUID equals the value,
        /// or null when none match. With several matches there is no ORDER BY to decide which comes
        /// first.
        /// </summary>
        public SpiderTask GetSpiderTaskByAITaskUID(string aiTaskUID)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 构建查询条件
                string roleCondition = "1 = 1";
                if (GlobalUser.Type != 2 && GlobalUser.Type != 3)
                {
                    roleCondition = "(TemplateUid = '' OR TemplateUid IS NULL)";
                }

                string query = "SELECT * FROM SpiderTask WHERE UserID = @UserID AND AITaskUID = @AITaskUID AND " + roleCondition;
                return dbConnection.Query<SpiderTask>(query, new { AITaskUID = aiTaskUID, UserID = GlobalUser.Id, RoleCondition = roleCondition }).FirstOrDefault();
            }
        }
        /// <summary>
        /// Looks up one task by key, but only within GlobalUser.Id, so another user's task id
        /// returns null. Unlike the list queries, it applies no TemplateUid rule.
        /// </summary>
        public SpiderTask GetSpiderTasks(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                return dbConnection.QueryFirstOrDefault<SpiderTask>("SELECT * FROM SpiderTask Where UserID = @UserID And SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId, UserID = GlobalUser.Id });
            }
        }
        /// <summary>
        /// Sets CreateTime, UpdateTime and HeartbeatTime on the object passed in before the insert,
        /// each from its own DateTime.Now read in local time. UserID is taken from the object
        /// itself, not from GlobalUser.
        /// </summary>
        public void InsertSpiderTask(SpiderTask spiderTask)
        {
            spiderTask.CreateTime = DateTime.Now;
            spiderTask.UpdateTime = DateTime.Now;
            spiderTask.HeartbeatTime = DateTime.Now;
            // The INSERT and the SELECT last_insert_rowid() run as one command on the same
            // connection, so the value read back is the rowid of this insert. Dapper binds each
            // @name from the SpiderTask property of the same name.
            string query = @"INSERT INTO SpiderTask (SpiderTaskUID, SpiderType, UserID, TemplateUid, CloudTaskUid, TaskName, TaskUrl, DataDomXpath, DataDomClass, DataDomId, TaskDemand, ExecuteUrl, 
                                           ExcuteType, BaseUrl, BaseUrlParameters, SaveUseData,
                                           PageTurning, PageTurnDomXpath, PageTurnDomClass, PageTurnDomId, PageTurnScript, DataProcessingRequirement, SpiderScript, 
                                           AIAnalyzeDocumentScript, Status, AIStatus,
                                           UserActions, AITaskUID, Count, SynchronizeType, NextTime, CollectionDurationStart, 
                                           CollectionDurationEnd, CollectionTimes, CreateTime, UpdateTime, HeartbeatTime) 
                   VALUES (@SpiderTaskUID, @SpiderType, @UserID, @TemplateUid, @CloudTaskUid, @TaskName, @TaskUrl, @DataDomXpath, @DataDomClass, @DataDomId, @TaskDemand, @ExecuteUrl,
                           @ExcuteType, @BaseUrl, @BaseUrlParameters, @SaveUseData, 
                           @PageTurning, @PageTurnDomXpath, @PageTurnDomClass, @PageTurnDomId, @PageTurnScript, @DataProcessingRequirement, @SpiderScript,
                           @AIAnalyzeDocumentScript, @Status, @AIStatus, 
                           @UserActions, @AITaskUID, @Count, @SynchronizeType, @NextTime, @CollectionDurationStart, 
                           @CollectionDurationEnd, @CollectionTimes, @CreateTime, @UpdateTime, @HeartbeatTime);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // QuerySingle expects exactly one row, the rowid. The new key is written to
                // SpiderTaskId, so the same object can then go to UpdateSpiderTask or to the id
                // lookup.
                int id=dbConnection.QuerySingle<int>(query, spiderTask);
                spiderTask.SpiderTaskId = id;
            }
        }

        public void UpdateSpiderTask(SpiderTask spiderTask)
        {
            // Only UpdateTime is refreshed here. HeartbeatTime and every other column take
            // whatever the object holds.
            spiderTask.UpdateTime = DateTime.Now;
            // The row is chosen by SpiderTaskId alone, with no UserID check. Every listed column
            // is overwritten, so a field left empty on the object is stored empty. CreateTime is
            // not in the SET list and keeps its inserted value.
            string query = @"UPDATE SpiderTask SET SpiderTaskUID = @SpiderTaskUID, SpiderType = @SpiderType,
                   UserID = @UserID, TaskName = @TaskName, TaskUrl = @TaskUrl, DataDomXpath = @DataDomXpath, 
                   DataDomClass = @DataDomClass, DataDomId = @DataDomId, 
                   TemplateUid = @TemplateUid, CloudTaskUid = @CloudTaskUid, TaskDemand = @TaskDemand, ExecuteUrl = @ExecuteUrl, 
                   ExcuteType = @ExcuteType, BaseUrl = @BaseUrl, BaseUrlParameters = @BaseUrlParameters, SaveUseData = @SaveUseData,
                   PageTurning = @PageTurning, PageTurnDomXpath = @PageTurnDomXpath, 
                   PageTurnDomClass = @PageTurnDomClass, PageTurnDomId = @PageTurnDomId, 
                   PageTurnScript = @PageTurnScript, SpiderScript = @SpiderScript, AIAnalyzeDocumentScript = @AIAnalyzeDocumentScript, 
                   DataProcessingRequirement = @DataProcessingRequirement, UserActions = @UserActions, 
                   Status = @Status, AIStatus = @AIStatus, AITaskUID = @AITaskUID, Count = @Count, 
                   SynchronizeType = @SynchronizeType, NextTime = @NextTime, 
                   CollectionDurationStart = @CollectionDurationStart, 
                   CollectionDurationEnd = @CollectionDurationEnd, CollectionTimes = @CollectionTimes, 
                   UpdateTime = @UpdateTime, HeartbeatTime = @HeartbeatTime
                   WHERE SpiderTaskId = @SpiderTaskId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // The affected-row count from Execute is discarded, so an unknown SpiderTaskId
                // updates nothing and reports nothing.
                dbConnection.Execute(query, spiderTask);
            }
        }

        /// <summary>
        /// Deletes by example: the WHERE clause is built from the task's own property values. A row
        /// is removed only if it equals the object on every property that gets added as a
        /// condition.
        /// </summary>
        public void DeleteSpiderTask(SpiderTask spiderTask)
        {
            // GetProperties returns the public instance properties. Each name is used directly as
            // a column name, so a property without a matching column makes SQLite reject the
            // statement.
            PropertyInfo[] properties = typeof(SpiderTask).GetProperties();
            // 1=1 lets every later condition begin with AND. If no property qualifies, the
            // statement stays WHERE 1=1 and matches every row in SpiderTask.
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderTask WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                // Read-only properties and IsSelected never become conditions.
                if (property.CanWrite && property.Name != "IsSelected")
                {
                    object value = property.GetValue(spiderTask, null);
                    if (value != null)
                    {
                        // An int counts only when it is non-zero, so an unset key of 0 adds
                        // nothing. Types such as int? or long are not typeof(int) and fall through
                        // to the last branch.
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            // A null or empty string adds no condition, so an empty text field
                            // does not restrict the delete.
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            // A value type such as DateTime or bool is never null once boxed, so
                            // it always joins the filter, even at its default value. Such
                            // properties must equal the stored values exactly for the row to be
                            // deleted.
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // The ExpandoObject is handed over as an IDictionary<string, object>, which Dapper
                // binds key by key to the @name placeholders added above.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion

        #region SpiderTaskExport
        public IEnumerable<SpiderTaskExport> GetSpiderTaskExportsLikeName(string exportColumn)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // A prefix match on ExportColumn across all tasks and users, ordered newest
                // SpiderTaskExportId first.
                string query = "SELECT * FROM SpiderTaskExport WHERE ExportColumn LIKE @ExportColumn ORDER BY SpiderTaskExportId DESC";
                var spiderTaskExports = dbConnection.Query<SpiderTaskExport>(query, new { ExportColumn = $"{exportColumn}%" });
                return spiderTaskExports;
            }
        }

        public IEnumerable<SpiderTaskExport> GetSpiderTaskExports(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every export setting of one task, with no ORDER BY.
                string query = "SELECT * FROM SpiderTaskExport WHERE SpiderTaskId = @SpiderTaskId;";
                var configs = dbConnection.Query<SpiderTaskExport>(query, new { SpiderTaskId = spiderTaskId });
                return configs;
            }
        }
        public IEnumerable<SpiderTaskExport> GetSpiderTaskExportsByExportTaskID(int exportTaskID)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every setting that shares one ExportTaskID. Passing 0 matches the rows
                // stored with 0.
                string query = "SELECT * FROM SpiderTaskExport WHERE ExportTaskID = @ExportTaskID;";
                var configs = dbConnection.Query<SpiderTaskExport>(query, new { ExportTaskID = exportTaskID });
                return configs;
            }
        }

        public SpiderTaskExport GetSpiderTaskExport(int spiderTaskExportId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns one setting by key, or null when the key is not found. There is no user
                // filter.
                return dbConnection.QueryFirstOrDefault<SpiderTaskExport>("SELECT * FROM SpiderTaskExport WHERE SpiderTaskExportId = @SpiderTaskExportId", new { SpiderTaskExportId = spiderTaskExportId });
            }
        }
        public void InsertSpiderTaskExport(SpiderTaskExport spiderTaskExport)
        {

            // The four data columns are inserted, and the new rowid is read back in the same
            // command.
            string query = @"INSERT INTO SpiderTaskExport (SpiderTaskId, AutoExport, ExportTaskID, ExportColumn) 
                       VALUES (@SpiderTaskId, @AutoExport, @ExportTaskID, @ExportColumn);
                       SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, spiderTaskExport);
                // Writes the new key onto the object so it can be updated or deleted by id
                // afterwards.
                spiderTaskExport.SpiderTaskExportId = id;
            }
        }

        public void UpdateSpiderTaskExport(SpiderTaskExport spiderTaskExport)
        {
            // Every column is rewritten, SpiderTaskId included, so this can move a setting to
            // another task. The row is chosen by SpiderTaskExportId.
            string query = @"UPDATE SpiderTaskExport SET 
                       SpiderTaskId = @SpiderTaskId, AutoExport = @AutoExport, ExportTaskID = @ExportTaskID, 
                       ExportColumn = @ExportColumn
                       WHERE SpiderTaskExportId = @SpiderTaskExportId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, spiderTaskExport);
            }
        }
        /// <summary>
        /// Removes every export setting of the task in one statement.
        /// </summary>
        public void DeleteSpiderTaskExportBySpiderTask(int spiderTaskId)
        {
            // The task id is bound as a parameter. A task without settings simply deletes nothing.
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderTaskExport WHERE SpiderTaskId = @SpiderTaskId ");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { SpiderTaskId = spiderTaskId });
            }
        }
        /// <summary>
        /// Follows the same delete-by-example rule as DeleteSpiderTask but has no IsSelected
        /// exclusion. Writable properties with non-zero ints, non-empty strings or any non-null
        /// other value each add an AND condition.
        /// </summary>
        public void DeleteSpiderTaskExport(SpiderTaskExport spiderTaskExport)
        {
            PropertyInfo[] properties = typeof(SpiderTaskExport).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderTaskExport WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(spiderTaskExport, null);
                    if (value != null)
                    {
                        // For example, an object with SpiderTaskExportId 8 and an empty
                        // ExportColumn gives WHERE 1=1 AND SpiderTaskExportId =
                        // @SpiderTaskExportId, plus one condition for each non-int, non-string
                        // property.
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Unknown or non-matching values delete nothing. An object with no qualifying
                // property deletes the whole table, since only 1=1 remains.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion

        #region SpiderDataColumn
        public IEnumerable<SpiderDataColumn> GetSpiderDataColumnsWithSpiderTaskId(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // The definitions of one task. DeleteRepeatSpiderData and DeleteEmptySpiderData
                // build their SQL from the ColumnName of these rows.
                return dbConnection.Query<SpiderDataColumn>("SELECT * FROM SpiderDataColumn Where SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId });
            }
        }
        public IEnumerable<SpiderDataColumn> GetSpiderDataColumnsHaveCode()
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Definitions across all tasks whose Code is non-empty. A NULL Code makes != ''
                // evaluate to NULL, so those rows are left out as well.
                return dbConnection.Query<SpiderDataColumn>("SELECT * FROM SpiderDataColumn Where Code != ''");
            }
        }
        public SpiderDataColumn GetSpiderDataColumn(int spiderTaskId, string columnName)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Looks up by task and exact ColumnName. Returns null when the pair is absent, and
                // the first row returned when it is duplicated.
                return dbConnection.Query<SpiderDataColumn>("SELECT * FROM SpiderDataColumn Where SpiderTaskId = @SpiderTaskId And ColumnName = @ColumnName", new { SpiderTaskId = spiderTaskId, ColumnName = columnName }).FirstOrDefault();
            }
        }
        public void InsertSpiderDataColumn(SpiderDataColumn spiderDataColumn)
        {
            // Inserts the definition row only. The matching TEXT column in TaskData_{taskId} comes
            // from CreateSpiderDataTable or AddSpiderDataColumn, called separately.
            string query = @"INSERT INTO SpiderDataColumn (SpiderTaskId, ColumnName, Requirement, ChildSpiderTaskId, ClassName, Code, 
                    ForegroundRequirement, ForegroundClassName, ForegroundCode, EventRequirement, EventClassName, EventCode, Display) 
                   VALUES (@SpiderTaskId, @ColumnName, @Requirement, @ChildSpiderTaskId, @ClassName, @Code,
                    @ForegroundRequirement, @ForegroundClassName, @ForegroundCode, @EventRequirement, @EventClassName, @EventCode, @Display);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, spiderDataColumn);
                // The new rowid becomes SpiderDataColumnId, the key that UpdateSpiderDataColumn
                // matches on.
                spiderDataColumn.SpiderDataColumnId = id;
            }
        }

        public void UpdateSpiderDataColumn(SpiderDataColumn spiderDataColumn)
        {
            // Rewrites every column, ColumnName included. A rename here does not rename the
            // physical column in TaskData_{taskId}, so the two can drift apart unless the table is
            // altered as well.
            string query = @"UPDATE SpiderDataColumn SET SpiderTaskId = @SpiderTaskId, 
                            ColumnName = @ColumnName, Requirement = @Requirement, 
                            ChildSpiderTaskId = @ChildSpiderTaskId, ClassName = @ClassName, Code = @Code,
                            ForegroundRequirement = @ForegroundRequirement, ForegroundClassName = @ForegroundClassName, 
                            ForegroundCode = @ForegroundCode, EventRequirement = @EventRequirement, 
                            EventClassName = @EventClassName, EventCode = @EventCode, Display = @Display
                            WHERE SpiderDataColumnId = @SpiderDataColumnId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, spiderDataColumn);
            }
        }
        public void DeleteSpiderDataColumn(SpiderDataColumn spiderDataColumn)
        {
            // Delete by example over SpiderDataColumn. The same rules apply: writable properties
            // only, zero ints and empty strings are skipped, and any other non-null value is
            // matched.
            PropertyInfo[] properties = typeof(SpiderDataColumn).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderDataColumn WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(spiderDataColumn, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Only the definition rows are removed. The data table keeps its column until
                // DropSpiderDataColumn is called.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion

        #region 抓取数据表操作

        /// <summary>
        /// 根据任务ID和所选列创建数据表
        /// </summary>
        /// <param name="taskId">任务ID</param>
        /// <param name="columns">所选列数组</param>
        public void CreateSpiderDataTable(int taskId, string[] columns)
        {
            // The table name is TaskData_ followed by the integer id, for example TaskData_12.
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 检查表是否已存在
                string checkTableQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName";
                var existingTables = dbConnection.Query<string>(checkTableQuery, new { tableName = tableName });
                // When a table of that name already exists, nothing changes, even if its columns
                // differ from the columns passed in. New columns must then be added with
                // AddSpiderDataColumn.
                if (!existingTables.Any())
                {
                    // 构建创建表的 SQL 语句
                    StringBuilder createTableQuery = new StringBuilder($"CREATE TABLE {tableName} (Id INTEGER PRIMARY KEY AUTOINCREMENT");
                    foreach (string column in columns)
                    {
                        // Column names pass through RemoveSpacesAndCapitalize here. Inserts,
                        // updates, deletes and column changes apply the same transform.
                        createTableQuery.Append($", {QuoteIdentifier(column.RemoveSpacesAndCapitalize())} TEXT");
                    }
                    // These fixed bookkeeping columns follow the selected ones. InsertSpiderData
                    // sets Status to 0 and UpdateSpiderDataUploaded sets it to 1. If a transformed
                    // selected name equals Id or one of these names, ignoring case, SQLite rejects
                    // the duplicate column and the CREATE fails.
                    createTableQuery.Append(", Status INTEGER, SpiderUrl TEXT, UrlParameters TEXT, UpdateTime TEXT");
                    createTableQuery.Append(");");
                    // For example, taskId 12 with one column gives CREATE TABLE TaskData_12 (Id
                    // INTEGER PRIMARY KEY AUTOINCREMENT, `name` TEXT, Status INTEGER, SpiderUrl
                    // TEXT, UrlParameters TEXT, UpdateTime TEXT);
                    dbConnection.Execute(createTableQuery.ToString());
                }
            }
        }

        /// <summary>
        /// 为已存在的表添加新列
        /// </summary>
        /// <param name="taskId">任务ID</param>
        /// <param name="column">列名</param>
        public void AddSpiderDataColumn(int taskId, string column)
        {
            // Uses the same TaskData_{taskId} naming as CreateSpiderDataTable, so the id must be
            // the one that table was created with.
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 检查表是否存在
                string checkTableQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName";
                var existingTables = dbConnection.Query<string>(checkTableQuery, new { tableName = tableName });
                // If the table does not exist yet, nothing happens.
                if (existingTables.Any())
                {
                    // 构建添加列的 SQL 语句
                    StringBuilder addColumnQuery = new StringBuilder($"ALTER TABLE {tableName} ADD COLUMN {QuoteIdentifier(column.RemoveSpacesAndCapitalize())} TEXT DEFAULT ''");
                    // The new column is TEXT DEFAULT '', so rows already in the table read it as
                    // an empty string rather than NULL. Adding a name that already exists,
                    // ignoring case, makes SQLite reject the ALTER, and Execute throws.
                    dbConnection.Execute(addColumnQuery.ToString());
                }
            }
        }

        /// <summary>
        /// 向指定表插入数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        /// <param name="data">要插入的数据字典</param>
        public void InsertSpiderData(int taskId, Dictionary<string, string> data)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // The keys are copied once into a list, so the column list, the placeholders and
                // the parameter values are all built in the same order.
                var keys = data.Keys.ToList();
                // [Status] is listed first and given the literal 0, which marks the row as not yet
                // uploaded for GetSpiderRemainData.
                var columns = "[Status], " + string.Join(", ", keys.Select(k => QuoteIdentifier(k.RemoveSpacesAndCapitalize())));
                // For example, keys Title and Price give VALUES (0, @p0, @p1). With no keys, both
                // lists end in a bare comma and SQLite rejects the statement, so data must hold at
                // least one entry.
                var parameters = "0, " + string.Join(", ", keys.Select((k, i) => "@p" + i));
                // Only the listed columns are set. SpiderUrl, UrlParameters and UpdateTime stay
                // NULL unless data has keys for them.
                string query = $"INSERT INTO {tableName} ({columns}) VALUES ({parameters})";
                var parameterObject = new DynamicParameters();
                for (int i = 0; i < keys.Count; i++)
                {
                    // Positional names p0, p1 and so on are bound instead of the keys themselves,
                    // so keys with spaces or symbols still bind. The values are stored as strings
                    // in the TEXT columns.
                    parameterObject.Add("p" + i, data[keys[i]]);
                }
                dbConnection.Execute(query, parameterObject);
            }
        }

        /// <summary>
        /// 更新指定表的数据
        /// </summary>
        /// <param name="data">要更新的数据对象</param>
        /// <param name="taskId">任务ID</param>
        public void UpdateSpiderData(ExcelDataModel data, int taskId)
        {
            string tableName = "TaskData_" + taskId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Each key becomes `name` = @p{i} in the order of Fields.Keys. The loop below adds
                // values in the enumeration order of Fields, and the two line up as long as Fields
                // is not changed between them. An empty Fields leaves nothing after SET, and the
                // statement fails.
                string query = $"UPDATE {tableName} SET {string.Join(", ", data.Fields.Keys.Select((k, i) => $"{QuoteIdentifier(k.RemoveSpacesAndCapitalize())} = @p{i}"))} WHERE Id = @Id";
                var parameterObject = new DynamicParameters();
                int index = 0;
                foreach (var kvp in data.Fields)
                {
                    parameterObject.Add("p" + index, kvp.Value);
                    index++;
                }
                // Id is bound apart from the field values and chooses the row. An Id that matches
                // nothing updates nothing.
                parameterObject.Add("Id", data.Id);
                dbConnection.Execute(query, parameterObject);
            }
        }

        /// <summary>
        /// 删除重复的抓取数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        public void DeleteRepeatSpiderData(int taskId)
        {
            string tableName = $"TaskData_{taskId}";
            // Duplicates are judged on the SpiderDataColumn definitions, not on the table schema.
            // Status, SpiderUrl, UrlParameters and UpdateTime are therefore ignored when comparing
            // rows.
            var columnList = GetSpiderDataColumnsWithSpiderTaskId(taskId);
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                StringBuilder groupByColumns = new StringBuilder();
                foreach (var column in columnList)
                {
                    if (groupByColumns.Length > 0)
                        groupByColumns.Append(", ");
                    groupByColumns.Append(QuoteIdentifier(column.ColumnName.RemoveSpacesAndCapitalize()));
                }
                // Keeps the lowest Id in each group of rows that are equal on every defined column
                // and deletes the rest; for example, ids 3, 5 and 9 with identical values leave
                // only 3. GROUP BY puts NULLs together, so rows that are NULL in the same columns
                // also count as equal. The lowercase id resolves to Id because SQLite ignores case
                // in column names. With no defined columns GROUP BY is empty and the statement
                // fails.
                string sql = $@"DELETE FROM {tableName} WHERE id NOT IN ( SELECT MIN(id) FROM {tableName} GROUP BY {groupByColumns.ToString()});";
                dbConnection.Execute(sql);
            }
        }

        /// <summary>
        /// 删除为空的抓取数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        public void DeleteEmptySpiderData(int taskId)
        {
            string tableName = $"TaskData_{taskId}";
            var columnList = GetSpiderDataColumnsWithSpiderTaskId(taskId);
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                StringBuilder emptyConditions = new StringBuilder();
                foreach (var column in columnList)
                {
                    if (emptyConditions.Length > 0)
                        emptyConditions.Append(" And ");
                    // Adds one test per defined column, joined with And, so a row is deleted only
                    // if every defined column is NULL or ''. For example, Title '' with Price NULL
                    // is deleted, while Title 'x' with Price NULL is kept. In SQLite, == means the
                    // same as =.
                    emptyConditions.Append($@"({QuoteIdentifier(column.ColumnName.RemoveSpacesAndCapitalize())} IS NULL OR {QuoteIdentifier(column.ColumnName.RemoveSpacesAndCapitalize())} == '')");
                }
                // With no defined columns the WHERE clause is empty, and the statement fails to
                // parse.
                string sql = $@"DELETE FROM {tableName} WHERE {emptyConditions.ToString()};";
                dbConnection.Execute(sql);
            }
        }

        /// <summary>
        /// 查询数据表的全部数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        public IEnumerable<object> GetSpiderData(int taskId)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Reads every row of the task's table, with no filter and no ORDER BY.
                IEnumerable<dynamic> dynamicResult = dbConnection.Query<dynamic>($"SELECT * FROM {tableName}");
                List<dynamic> resultList = new List<dynamic>();
                foreach (dynamic item in dynamicResult)
                {
                    // Dapper's dynamic rows implement IDictionary<string, object>, so each row is
                    // copied key by key into a new ExpandoObject. The copies are ordinary mutable
                    // objects with the same column names and values, no longer tied to Dapper's
                    // row type.
                    IDictionary<string, object> itemDictionary = item as IDictionary<string, object>;
                    dynamic row = new ExpandoObject();
                    IDictionary<string, object> rowDictionary = (IDictionary<string, object>)row;
                    foreach (string key in itemDictionary.Keys)
                    {
                        rowDictionary[key] = itemDictionary[key];
                    }
                    resultList.Add(row);
                }
                // Returned as a fully built list, so callers can enumerate it more than once
                // without touching the database again.
                return resultList;
            }
        }

        public object GetSpiderData(int taskId, int dataId)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the matching Dapper row, or null. The int dataId is formatted into the
                // text rather than bound as a parameter.
                return dbConnection.Query<dynamic>($"SELECT * FROM {tableName} Where Id = {dataId}").FirstOrDefault();
            }
        }

        /// <summary>
        /// 查询数据表的未上传数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        public IEnumerable<object> GetSpiderRemainData(int taskId)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Status = 0 selects rows not yet marked by UpdateSpiderDataUploaded. A row whose
                // Status is NULL fails the test and is not returned.
                IEnumerable<dynamic> dynamicResult = dbConnection.Query<dynamic>($"SELECT * FROM {tableName} WHERE Status = 0;");
                List<dynamic> resultList = new List<dynamic>();
                foreach (dynamic item in dynamicResult)
                {
                    IDictionary<string, object> itemDictionary = item as IDictionary<string, object>;
                    dynamic row = new ExpandoObject();
                    IDictionary<string, object> rowDictionary = (IDictionary<string, object>)row;
                    foreach (string key in itemDictionary.Keys)
                    {
                        // Status is dropped from each copy, since every returned row has Status 0.
                        // The key test is case-sensitive and matches the Status spelling that
                        // CreateSpiderDataTable uses.
                        if (!key.Equals("Status"))
                        {
                            rowDictionary[key] = itemDictionary[key];
                        }
                    }
                    resultList.Add(row);
                }
                return resultList;
            }
        }
        /// <summary>
        /// 删除数据表的全部数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        public void DeleteSpiderData(int taskId)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Empties the table but keeps it and its columns. With AUTOINCREMENT, the next Id
                // continues after the highest one ever used instead of starting again at 1.
                dbConnection.Execute("DELETE FROM " + tableName);
            }
        }
        /// <summary>
        /// 删除抓取数据中的一行数据
        /// </summary>
        /// <param name="taskId">任务ID</param>
        /// <param name="id">抓取数据的ID</param>
        public void DeleteSpiderData(int taskId, int id)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Deletes one row by Id. An Id that does not exist deletes nothing.
                dbConnection.Execute($"DELETE FROM {tableName} Where Id = {id}");
            }
        }
        /// <summary>
        /// 执行查询抓取数据SQL语句，并返回动态对象列表
        /// </summary>
        /// <param name="query">待执行的SQL语句</param>
        /// <returns></returns>
        public IEnumerable<object> GetSpiderData(string query)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Runs the SQL text as given and copies each row into an ExpandoObject, the same
                // way the taskId overload does.
                IEnumerable<dynamic> dynamicResult = dbConnection.Query<dynamic>(query);
                List<dynamic> resultList = new List<dynamic>();
                foreach (dynamic item in dynamicResult)
                {
                    IDictionary<string, object> itemDictionary = item as IDictionary<string, object>;
                    dynamic row = new ExpandoObject();
                    IDictionary<string, object> rowDictionary = (IDictionary<string, object>)row;
                    foreach (string key in itemDictionary.Keys)
                    {
                        rowDictionary[key] = itemDictionary[key];
                    }
                    resultList.Add(row);
                }
                return resultList;
            }
        }
        /// <summary>
        /// 删除数据表
        /// </summary>
        /// <param name="taskId">任务ID</param>
        public void DropSpiderDataTable(int taskId)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Query is used for a statement that returns no rows, so the empty result is
                // ignored. IF EXISTS turns a missing table into a no-op. The task's
                // SpiderDataColumn rows stay in place.
                dbConnection.Query("DROP TABLE IF EXISTS " + tableName);
            }
        }

        /// <summary>
        /// 从指定的任务数据表中删除指定的列。
        /// </summary>
        /// <param name="taskId">任务ID。</param>
        /// <param name="column">要删除的列名。</param>
        public void DropSpiderDataColumn(int taskId, string column)
        {
            string tableName = $"TaskData_{taskId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 检查表是否存在
                string checkTableQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName";
                IEnumerable<string> existingTables = dbConnection.Query<string>(checkTableQuery, new { tableName });
                // Nothing happens when the table is missing.
                if (existingTables.Any())
                {
                    // 删除列
                    StringBuilder dropColumnQuery = new StringBuilder($"ALTER TABLE {tableName} DROP COLUMN {QuoteIdentifier(column.RemoveSpacesAndCapitalize())};");
                    // Dropping a column that is not there, or one SQLite cannot drop such as the
                    // primary key Id, makes the ALTER fail and Execute throw.
                    dbConnection.Execute(dropColumnQuery.ToString());
                }
            }
        }

        /// <summary>
        /// 根据动态对象信息更新已上传的数据
        /// </summary>
        /// <param name="taskId">抓取任务ID。</param>
        /// <param name="updateIdList">要更新的数据ID列表。</param>
        public void UpdateSpiderDataUploaded(int taskId, List<long> updateIdList)
        {
            string tableName = $"TaskData_{taskId}";
            // The ids are formatted into an IN list; for example, [4, 7, 9] gives WHERE Id in (4,
            // 7, 9). An empty list gives IN (), which SQLite accepts and which matches no row.
            string ids = string.Join(", ", updateIdList);
            string sql = $@"UPDATE {tableName} SET
                       Status = 1 
                       WHERE Id in ({ids})";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Setting Status to 1 removes these rows from the results of GetSpiderRemainData.
                dbConnection.Execute(sql);
            }
        }
        #endregion

        #region 明道导出设置
        public MingDaoSet GetMingDaoSetWithSpiderTaskId(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first MingDaoSet row for the task, or null. One setting per task is
                // assumed.
                return dbConnection.QueryFirstOrDefault<MingDaoSet>("SELECT * FROM MingDaoSet Where SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId });
            }
        }
        public void InsertMingDaoSet(MingDaoSet mingDaoSet)
        {

            // Inserts the five columns and reads back the new rowid in the same command.
            string query = @"INSERT INTO MingDaoSet (SpiderTaskId, AppKey, Sign, WorksheetId, SetJson) 
                       VALUES (@SpiderTaskId, @AppKey, @Sign, @WorksheetId, @SetJson);
                       SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, mingDaoSet);
                // Writes the new key onto the object, and UpdateMingDaoSet matches on that key.
                mingDaoSet.MingDaoSetId = id;
            }
        }

        public void UpdateMingDaoSet(MingDaoSet mingDaoSet)
        {
            // Every column is rewritten from the object, and the row is chosen by MingDaoSetId.
            string query = @"UPDATE MingDaoSet SET 
                       SpiderTaskId = @SpiderTaskId, AppKey = @AppKey, Sign = @Sign, 
                       WorksheetId = @WorksheetId, SetJson = @SetJson
                       WHERE MingDaoSetId = @MingDaoSetId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, mingDaoSet);
            }
        }

        public void DeleteMingDaoSet(MingDaoSet mingDaoSet)
        {
            // Delete by example over MingDaoSet, applying the same writable-property, non-zero and
            // non-empty rules as the other delete-by-example methods.
            PropertyInfo[] properties = typeof(MingDaoSet).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM MingDaoSet WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(mingDaoSet, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // If no property qualifies, the filter is only 1=1 and every MingDaoSet row is
                // removed.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion

        #region 抓取任务 十二、导出||数据处理：数据库--条件语句

        /// <summary>
        /// 查询数据预处理Sql信息
        /// </summary>
        /// <returns></returns>
        public IEnumerable<SpiderDataExportSql> GetSpiderDataExportSqls()
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every row of every task, with no user filter.
                return dbConnection.Query<SpiderDataExportSql>("SELECT * FROM SpiderDataExportSql");
            }
        }

        /// <summary>
        /// 根据抓取任务ID查询数据预处理Sql
        /// </summary>
        /// <param name="spiderTaskId"></param>
        /// <returns></returns>
        public IEnumerable<SpiderDataExportSql> GetSpiderDataExportSqlsWithSpiderTaskId(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every row of one task, in no fixed order.
                return dbConnection.Query<SpiderDataExportSql>("SELECT * FROM SpiderDataExportSql Where SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId });
            }
        }

        /// <summary>
        /// 插入数据预处理Sql
        /// </summary>
        /// <param name="spiderDataExportSql"></param>
        public void InsertSpiderDataExportSql(SpiderDataExportSql spiderDataExportSql)
        {
            // Inserts the three columns and reads the new rowid back in the same command.
            string query = @"INSERT INTO SpiderDataExportSql (SpiderTaskId, DataProcessingRequirements, Sql) 
                   VALUES (@SpiderTaskId, @DataProcessingRequirements, @Sql);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, spiderDataExportSql);
                // The key written back here is what UpdateSpiderDataExportSql and the delete match
                // on.
                spiderDataExportSql.SpiderDataExportSqlId = id;
            }
        }
        /// <summary>
        /// 更新数据预处理Sql
        /// </summary>
        /// <param name="spiderDataExportSql"></param>
        public void UpdateSpiderDataExportSql(SpiderDataExportSql spiderDataExportSql)
        {
            // Rewrites all three columns, chosen by SpiderDataExportSqlId.
            string query = @"UPDATE SpiderDataExportSql SET SpiderTaskId = @SpiderTaskId, 
                                                DataProcessingRequirements = @DataProcessingRequirements, 
                                                Sql = @Sql
                   WHERE SpiderDataExportSqlId = @SpiderDataExportSqlId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, spiderDataExportSql);
            }
        }

        /// <summary>
        /// 删除数据预处理Sql
        /// </summary>
        /// <param name="spiderDataExportSql"></param>
        public void DeleteSpiderDataExportSql(SpiderDataExportSql spiderDataExportSql)
        {
            // Delete by example: writable properties with non-zero ints, non-empty strings or any
            // non-null other value become AND conditions.
            PropertyInfo[] properties = typeof(SpiderDataExportSql).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderDataExportSql WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(spiderDataExportSql, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion

        #region TaskRule
        /// <summary>
        /// 查询抓取任务规则
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TaskRule> GetTaskRules()
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns only the current user's rules, across all of that user's tasks.
                return dbConnection.Query<TaskRule>("SELECT * FROM TaskRule Where  UserID = @UserID", new { UserID = GlobalUser.Id });
            }
        }
        /// <summary>
        /// 根据抓取任务ID查询抓取任务规则
        /// </summary>
        /// <param name="spiderTaskId"></param>
        /// <returns></returns>
        public IEnumerable<TaskRule> GetTaskRules(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Filters by task only, with no UserID condition.
                return dbConnection.Query<TaskRule>("SELECT * FROM TaskRule Where SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId });
            }
        }

        /// <summary>
        /// 根据抓取任务规则ID查询抓取任务规则
        /// </summary>
        /// <param name="taskRuleId"></param>
        /// <returns></returns>
        public TaskRule GetTaskRule(int taskRuleId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns one rule by key, or null.
                return dbConnection.QueryFirstOrDefault<TaskRule>("SELECT * FROM TaskRule Where TaskRuleId = @TaskRuleId", new { TaskRuleId = taskRuleId });
            }
        }
        /// <summary>
        /// 插入抓取任务规则
        /// </summary>
        /// <param name="taskRule"></param>
        public void InsertTaskRule(TaskRule taskRule)
        {
            // UserID is taken from the object. Unlike InsertCustomizeAPP, this method does not set
            // it from GlobalUser.
            string query = @"INSERT INTO TaskRule (SpiderTaskId, UserID, Rule) 
                   VALUES (@SpiderTaskId, @UserID, @Rule);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, taskRule);
                // The new key goes onto TaskRuleId for later updates.
                taskRule.TaskRuleId = id;
            }
        }
        /// <summary>
        /// 更新抓取任务规则
        /// </summary>
        /// <param name="taskRule"></param>
        public void UpdateTaskRule(TaskRule taskRule)
        {
            // All three columns are rewritten, UserID included, taken from the object.
            string query = @"UPDATE TaskRule SET 
                   SpiderTaskId = @SpiderTaskId, UserID = @UserID, Rule = @Rule 
                   WHERE TaskRuleId = @TaskRuleId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, taskRule);
            }
        }

        /// <summary>
        /// 删除抓取任务规则
        /// </summary>
        /// <param name="taskRule"></param>
        public void DeleteTaskRule(TaskRule taskRule)
        {
            // Unlike most delete-by-example methods here, there is no CanWrite check. Read-only
            // properties also become conditions when they hold a value, and their names must match
            // columns too.
            PropertyInfo[] properties = typeof(TaskRule).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM TaskRule WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                object value = property.GetValue(taskRule, null);
                if (value != null)
                {
                    if (property.PropertyType == typeof(int) && (int)value != 0)
                    {
                        deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                        parameters.Add(property.Name, value);
                    }
                    else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                    {
                        deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                        parameters.Add(property.Name, value);
                    }
                    else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                    {
                        deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                        parameters.Add(property.Name, value);
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // An object with nothing set that qualifies deletes every TaskRule row through
                // WHERE 1=1.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        public void Execute(string sql)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Runs the SQL text as given, with no parameters, and discards the affected-row
                // count.
                dbConnection.Execute(sql);
            }
        }
        #endregion

        #region SpiderAPISet
        /// <summary>
        /// 根据采集任务ID查询爬虫API设置
        /// </summary>
        /// <returns></returns>
        public SpiderAPISet GetSpiderAPISet(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first SpiderAPISet row for the task, or null.
                return dbConnection.Query<SpiderAPISet>("SELECT * FROM SpiderAPISet Where SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId }).FirstOrDefault();
            }
        }
        /// <summary>
        /// 插入爬虫API设置
        /// </summary>
        /// <param name="spiderAPISet"></param>
        public void InsertSpiderAPISet(SpiderAPISet spiderAPISet)
        {
            // Inserts the seven columns and reads back the new rowid in the same command.
            string query = @"INSERT INTO SpiderAPISet (SpiderTaskId, Type, Url, Header, Body, AutoSave, ResultNum) 
                   VALUES (@SpiderTaskId, @Type, @Url, @Header, @Body, @AutoSave, @ResultNum);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, spiderAPISet);
                // The new key is written back so the object can go to UpdateSpiderAPISet.
                spiderAPISet.SpiderAPISetId = id;
            }
        }
        /// <summary>
        /// 更新爬虫API设置
        /// </summary>
        /// <param name="spiderAPISet"></param>
        public void UpdateSpiderAPISet(SpiderAPISet spiderAPISet)
        {
            // Every column is rewritten from the object, and the row is chosen by SpiderAPISetId.
            string query = @"UPDATE SpiderAPISet SET 
                   SpiderTaskId = @SpiderTaskId, Type = @Type, Url = @Url, Header = @Header, 
                    Body = @Body, AutoSave = @AutoSave, ResultNum = @ResultNum
                   WHERE SpiderAPISetId = @SpiderAPISetId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, spiderAPISet);
            }
        }
        /// <summary>
        /// 删除爬虫API设置
        /// </summary>
        /// <param name="spiderAPISet"></param>
        public void DeleteSpiderAPISet(SpiderAPISet spiderAPISet)
        {
            // Like DeleteTaskRule, this has no CanWrite filter, so each readable property with a
            // qualifying value becomes a condition.
            PropertyInfo[] properties = typeof(SpiderAPISet).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderAPISet WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                object value = property.GetValue(spiderAPISet, null);
                if (value != null)
                {
                    if (property.PropertyType == typeof(int) && (int)value != 0)
                    {
                        deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                        parameters.Add(property.Name, value);
                    }
                    else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                    {
                        deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                        parameters.Add(property.Name, value);
                    }
                    else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                    {
                        deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                        parameters.Add(property.Name, value);
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion

        #region CustomizeAPP
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>包含查询结果的元组</returns>
        public (IEnumerable<CustomizeAPP> CustomizeAPPs, int TotalPages, int PageIndex) GetCustomizeAPPs(int pageIndex, int pageSize)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 计算偏移量
                int offset = (pageIndex - 1) * pageSize;
                // Lists only the current user's apps, newest UpdateTime first. Unlike the
                // SpiderTask pages, there is no role condition.
                string query = $"SELECT * FROM CustomizeAPP Where UserID = @UserID ORDER BY UpdateTime DESC LIMIT @PageSize OFFSET @Offset";
                var customizeAPPs = dbConnection.Query<CustomizeAPP>(query, new { UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset });
                string countQuery = "SELECT COUNT(*) FROM CustomizeAPP Where UserID = @UserID ";
                int totalRecords = dbConnection.ExecuteScalar<int>(countQuery, new { UserID = GlobalUser.Id });
                // For example, 21 apps at 10 per page give Ceiling(2.1) = 3 pages, and no apps
                // give 0.
                int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
                // 修正 PageIndex，如果要跳转的页码大于总页数，则跳到最后一页，如果没数据，则跳到第一页
                if (pageIndex > totalPages)
                {
                    // A requested page past the end is reported as the last page. The rows were
                    // already fetched for the requested offset.
                    pageIndex = totalPages;
                }
                else if (pageIndex == 0 && totalRecords > 0)
                {
                    // Only a requested page 0 with data present becomes page 1.
                    pageIndex = 1;
                }
                return (customizeAPPs, totalPages, pageIndex);
            }
        }


        public IEnumerable<CustomizeAPP> GetCustomizeAPPLikeName(string customizeAPPName)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // A prefix match on CustomizeAPPName within the current user; for example, 'Sales'
                // finds 'Sales 2' but not 'My Sales'.
                string query = $"SELECT * FROM CustomizeAPP Where UserID = @UserID And CustomizeAPPName Like @CustomizeAPPName ORDER BY UpdateTime DESC";
                var customizeAPPs = dbConnection.Query<CustomizeAPP>(query, new { CustomizeAPPName = $"{customizeAPPName}%", UserID = GlobalUser.Id });
                return customizeAPPs;
            }
        }

        public IEnumerable<CustomizeAPP> GetCustomizeAPPs()
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 构建查询条件
                string roleCondition = "1 + 1";
                // Unless GlobalUser.Type is 2 or 3, only apps with an empty or NULL
                // CustomizeAPPUid are returned. For Type 2 or 3 the condition stays 1 + 1, which
                // evaluates to 2; SQLite treats any non-zero number as true, so no app is filtered
                // out.
                if (GlobalUser.Type != 2 && GlobalUser.Type != 3)
                {
                    roleCondition = "(CustomizeAPPUid = '' OR CustomizeAPPUid IS NULL)";
                }

                // 查询数据
                string query = $"SELECT * FROM CustomizeAPP WHERE UserID = {GlobalUser.Id} AND {roleCondition} ORDER BY UpdateTime DESC";
                // GlobalUser.Id is formatted into the query text instead of being bound, and the
                // rows come back newest UpdateTime first.
                var customizeAPPs = dbConnection.Query<CustomizeAPP>(query);

                return customizeAPPs;
            }
        }
        /// <summary>
        /// 根据uid获取自定义APP
        /// </summary>
        /// <param name="customizeAPPUid"></param>
        /// <returns></returns>
        public CustomizeAPP GetCustomizeAPPByUid(string customizeAPPUid)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first app of the current user with that uid, or null.
                return dbConnection.Query<CustomizeAPP>("SELECT * FROM CustomizeAPP Where UserID = @UserID And CustomizeAPPUid = @CustomizeAPPUid", new { CustomizeAPPUid = customizeAPPUid, UserID = GlobalUser.Id }).FirstOrDefault();
            }
        }
        /// <summary>
        /// 根据Id获取自定义应用
        /// </summary>
        /// <param name="customizeAPPId"></param>
        /// <returns></returns>
        public CustomizeAPP GetCustomizeAPP(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the app by key within the current user, or null for another user's id.
                return dbConnection.QueryFirstOrDefault<CustomizeAPP>("SELECT * FROM CustomizeAPP Where UserID = @UserID And CustomizeAPPId = @CustomizeAPPId", new { CustomizeAPPId = customizeAPPId, UserID = GlobalUser.Id });
            }
        }

        /// <summary>
        /// 插入自定义应用
        /// </summary>
        /// <param name="app"></param>
        public void InsertCustomizeAPP(CustomizeAPP app)
        {
            // Overwrites UserID with GlobalUser.Id and both timestamps with the current time,
            // replacing whatever the caller set.
            app.UserID = GlobalUser.Id;
            app.CreateTime = DateTime.Now;
            app.UpdateTime = DateTime.Now;
            string query = @"INSERT INTO CustomizeAPP (UserID, CustomizeAPPUid, CustomizeAPPName, CustomizeAPPDescription, CreateTime, UpdateTime) 
                   VALUES (@UserID, @CustomizeAPPUid, @CustomizeAPPName, @CustomizeAPPDescription, @CreateTime, @UpdateTime);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, app);
                // The new key goes onto CustomizeAPPId. The ImportData_{id} table and the related
                // settings use that id.
                app.CustomizeAPPId = id;
            }
        }

        /// <summary>
        /// 更新自定义应用
        /// </summary>
        /// <param name="app"></param>
        public void UpdateCustomizeAPP(CustomizeAPP app)
        {
            // Only UpdateTime is refreshed. UserID and the other columns are written from the
            // object as they stand.
            app.UpdateTime = DateTime.Now;
            string query = @"UPDATE CustomizeAPP SET 
                   UserID = @UserID, CustomizeAPPUid = @CustomizeAPPUid, CustomizeAPPName = @CustomizeAPPName, 
                   CustomizeAPPDescription = @CustomizeAPPDescription, UpdateTime = @UpdateTime 
                   WHERE CustomizeAPPId = @CustomizeAPPId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, app);
            }
        }

        /// <summary>
        /// 删除自定义应用
        /// </summary>
        /// <param name="app"></param>
        public void DeleteCustomizeAPP(CustomizeAPP app)
        {
            string query = @"DELETE FROM CustomizeAPP WHERE CustomizeAPPId = @CustomizeAPPId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Removes only the CustomizeAPP row. Its ImportData table and the
                // ImportDataColumn, ImportDataSet, ImportTaskFilter, ImportDataMingDao,
                // ImportDataExportApplication and ExportDataMingDao rows keyed by its id are
                // removed through their own methods.
                dbConnection.Execute(query, new { CustomizeAPPId = app.CustomizeAPPId });
            }
        }
        #endregion




        #region 导入数据表操作

        /// <summary>
        /// 根据自定义应用Id和所选列创建表
        /// </summary>
        /// <param name="customizeAPPId">自定义应用Id</param>
        /// <param name="columns">所选列数组</param>
        public void CreateImportDataTable(List<string> columns, int customizeAPPId)
        {
            // The table name is ImportData_ followed by the integer app id, for example
            // ImportData_4.
            var tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 检查表是否已存在
                string checkTableQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName";
                var existingTables = dbConnection.Query<string>(checkTableQuery, new { tableName = tableName });
                if (existingTables.Any())
                {
                    // An existing table is dropped first, so calling this again discards every
                    // imported row of every user. The IF NOT EXISTS below therefore always finds
                    // no table.
                    dbConnection.Execute("Drop Table " + tableName + ";");
                }
                // 构建创建表的SQL语句
                var createTableScript = new StringBuilder("CREATE TABLE IF NOT EXISTS " + tableName + " (Id INTEGER PRIMARY KEY AUTOINCREMENT, [UserId] INTEGER, ");
                foreach (var column in columns)
                {
                    // Names are quoted as given, without RemoveSpacesAndCapitalize. Each column is
                    // TEXT.
                    createTableScript.Append($"{QuoteIdentifier(column)} TEXT, ");
                }
                // The fixed [UserId] INTEGER, part guarantees a trailing comma to remove. With no
                // columns the result is (Id INTEGER PRIMARY KEY AUTOINCREMENT, [UserId] INTEGER).
                createTableScript.Length -= 2; // 移除末尾的逗号和空格
                createTableScript.Append(")");
                // 执行SQL语句创建表
                dbConnection.Execute(createTableScript.ToString());
            }

        }

        /// <summary>
        /// 为已存在的表添加新列
        /// </summary>
        /// <param name="customizeAPPId">自定义应用ID</param>
        /// <param name="column">列名</param>
        public void AddImportDataColumn(int customizeAPPId, string column)
        {
            // Uses the same ImportData_{id} naming as CreateImportDataTable.
            string tableName = $"ImportData_{customizeAPPId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 检查表是否存在
                string checkTableQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName";
                var existingTables = dbConnection.Query<string>(checkTableQuery, new { tableName = tableName });
                if (existingTables.Any())
                {
                    // 构建添加列的 SQL 语句
                    StringBuilder addColumnQuery = new StringBuilder($"ALTER TABLE {tableName} ADD COLUMN {QuoteIdentifier(column)} TEXT DEFAULT ''");
                    // Adds a TEXT column defaulting to '' when the table exists, so existing rows
                    // read ''. A name already present makes the ALTER fail. The name is quoted as
                    // given.
                    dbConnection.Execute(addColumnQuery.ToString());
                }
            }
        }
        /// <summary>
        /// 删除数据表中的指定列。
        /// </summary>
        /// <param name="customizeAPPId">自定义应用ID。</param>
        /// <param name="column">要删除的列名。</param>
        public void DropImportDataColumn(int customizeAPPId, string column)
        {
            string tableName = $"ImportData_{customizeAPPId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 检查表是否存在
                string checkTableQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=@tableName";
                IEnumerable<string> existingTables = dbConnection.Query<string>(checkTableQuery, new { tableName });
                if (existingTables.Any())
                {
                    // 删除列
                    StringBuilder dropColumnQuery = new StringBuilder($"ALTER TABLE {tableName} DROP COLUMN {QuoteIdentifier(column)};");
                    // Runs only when the table exists. A column that is not there, or the primary
                    // key Id, makes the ALTER fail and Execute throw.
                    dbConnection.Execute(dropColumnQuery.ToString());
                }
            }
        }


        /// <summary>
        /// 根据动态对象信息插入数据导入数据。
        /// </summary>
        /// <param name="data">要插入的数据对象。</param>
        /// <param name="customizeAPPId">自定义应用主键表中的ID。</param>
        public void InsertImportData(ExcelDataModel data, int customizeAPPId)
        {
            string tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // [UserID] names the same column as [UserId] from CreateImportDataTable, because
                // SQLite column names ignore case. Each field key passes through
                // RemoveSpacesAndCapitalize, and the resulting name must exist as a column of the
                // table.
                var columns = "[UserID], " + string.Join(", ", data.Fields.Keys.Select(k => QuoteIdentifier(k.RemoveSpacesAndCapitalize())));
                // For example, two fields give VALUES (@UserID, @p0, @p1). An empty Fields leaves
                // a trailing comma, and the statement fails.
                var parameters = "@UserID, " + string.Join(", ", data.Fields.Keys.Select((k, i) => "@p" + i));
                string query = $"INSERT INTO {tableName} ({columns}) VALUES ({parameters});SELECT last_insert_rowid();";
                var parameterObject = new DynamicParameters();
                int index = 0;
                foreach (var kvp in data.Fields)
                {
                    parameterObject.Add("p" + index, kvp.Value);
                    index++;
                }
                // The row is stamped with the current user, and every ImportData read except
                // GetExcelData filters on that value.
                parameterObject.Add("UserID", GlobalUser.Id);
                int id = dbConnection.QuerySingle<int>(query, parameterObject);
                // The new rowid is written to data.Id, so the same object can go straight to
                // UpdateImportData.
                data.Id = id;
            }
        }

        /// <summary>
        /// 更新指定表的数据
        /// </summary>
        /// <param name="data">要更新的数据对象</param>
        /// <param name="customizeAPPId">自定义应用ID</param>
        public void UpdateImportData(ExcelDataModel data, int customizeAPPId)
        {
            string tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Builds SET the same way as UpdateSpiderData, relying on Fields being enumerated
                // in the same order twice. The row is chosen by Id only, with no UserID check.
                string query = $"UPDATE {tableName} SET {string.Join(", ", data.Fields.Keys.Select((k, i) => $"{QuoteIdentifier(k.RemoveSpacesAndCapitalize())} = @p{i}"))} WHERE Id = @Id";
                var parameterObject = new DynamicParameters();
                int index = 0;
                foreach (var kvp in data.Fields)
                {
                    parameterObject.Add("p" + index, kvp.Value);
                    index++;
                }
                parameterObject.Add("Id", data.Id);
                dbConnection.Execute(query, parameterObject);
            }
        }

        /// <summary>
        /// 根据查询结果和分页信息返回动态对象信息
        /// </summary>
        /// <param name="query">用户输入的关键字</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="customizeAPPId">自定义应用主键表中的ID</param>
        /// <returns></returns>
        public (IEnumerable<object> dynamicObjects, int totalPages, int pageIndex) GetImportData(string query, int pageIndex, int pageSize, int customizeAPPId)
        {
            // The column definitions are read first, on their own connection, and decide which
            // columns the keyword is searched in.
            var columns = GetImportDataColumns(customizeAPPId);
            var tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // The offset follows the same formula as the other pages; for example, page 2 at
                // 15 per page skips 15 rows.
                var offset = (pageIndex - 1) * pageSize;
                // 构建SQL查询语句
                var queryBuilder = new StringBuilder();
                // Builds "colA Like @Query Or colB Like @Query …", so a row matches when any
                // defined column contains the keyword. An app with no defined columns gets "(0)"
                // and matches no row.
                foreach (var item in columns)
                {
                    if (queryBuilder.Length > 0)
                        queryBuilder.Append("Or ");
                    // Each column name passes through RemoveSpacesAndCapitalize, the same
                    // transform InsertImportData applies to its keys.
                    queryBuilder.Append($@" {QuoteIdentifier(item.ColumnName.RemoveSpacesAndCapitalize())} ");
                    queryBuilder.Append("Like @Query ");
                }
                if (queryBuilder.Length == 0)
                    queryBuilder.Append("0");

                // 查询当前页数据
                string querySql = $"SELECT * FROM {tableName} WHERE [UserID] = @UserID And ({queryBuilder.ToString()}) LIMIT @PageSize OFFSET @Offset";
                // One @Query parameter, bound as %keyword%, serves every LIKE term. A null or
                // empty keyword gives %%, which matches any non-null value, so a row whose
                // searched columns are all NULL still drops out. With no ORDER BY, pages follow
                // SQLite's scan order.
                var dynamicResult = dbConnection.Query<dynamic>(querySql, new { UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset, Query = $"%{query}%" });
                var resultList = new List<dynamic>();
                foreach (var item in dynamicResult)
                {
                    // Each Dapper row is copied into an ExpandoObject, the same way GetSpiderData
                    // does, so Id and UserId come along with the data columns.
                    var itemDictionary = item as IDictionary<string, object>;
                    dynamic row = new ExpandoObject();
                    var rowDictionary = (IDictionary<string, object>)row;
                    foreach (var key in itemDictionary.Keys)
                    {
                        rowDictionary[key] = itemDictionary[key];
                    }
                    resultList.Add(row);
                }
                // 查询总记录数
                var countQuerySql = $"SELECT COUNT(*) FROM {tableName} WHERE [UserID] = @UserID And ({queryBuilder.ToString()})";
                // The count uses the same user and keyword filter, so totalPages agrees with the
                // rows searched.
                int totalItems = dbConnection.ExecuteScalar<int>(countQuerySql, new { UserID = GlobalUser.Id, Query = $"%{query}%" });

                // 计算总页数
                int totalPages = (int)Math.Ceiling((double)totalItems / pageSize);
                // 修正 PageIndex，如果要跳转的页码大于总页数，则跳到最后一页，如果没数据，则跳到第一页
                if (pageIndex > totalPages)
                {
                    // A request past the last page is reported as the last page, and with no
                    // matches both totalPages and pageIndex are 0.
                    pageIndex = totalPages;
                }
                else if (pageIndex == 0 && totalItems > 0)
                {
                    // A requested page 0 with at least one match becomes page 1.
                    pageIndex = 1;
                }
                return (resultList, totalPages, pageIndex);
            }
        }

        /// <summary>
        ///  根据查询结果返回动态对象信息
        /// </summary>
        /// <param name="query">用户输入的关键字</param>
        /// <param name="selectColumn">查询列</param>
        /// <param name="customizeAPPId">自定义应用主键表中的ID</param>
        /// <returns></returns>
        public IEnumerable<string> GetImportData(string query, string selectColumn, int customizeAPPId)
        {
            var columns = GetImportDataColumns(customizeAPPId);
            var tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 构建SQL查询语句
                var queryBuilder = new StringBuilder();
                // Builds the same OR-of-LIKE filter over the defined columns as the paged
                // overload.
                foreach (var item in columns)
                {
                    if (queryBuilder.Length > 0)
                        queryBuilder.Append("Or ");
                    queryBuilder.Append($@" {QuoteIdentifier(item.ColumnName.RemoveSpacesAndCapitalize())} ");
                    queryBuilder.Append("Like @Query ");
                }
                if (queryBuilder.Length == 0)
                    queryBuilder.Append("0");
                // Returns one column of the rows that match the keyword, none for an app with no
                // defined columns. selectColumn is quoted as given, without the name transform used
                // for the filter columns.
                return dbConnection.Query<string>($"SELECT {QuoteIdentifier(selectColumn)} FROM {tableName} WHERE [UserID] = @UserID And ({queryBuilder.ToString()});", new { UserID = GlobalUser.Id, Query = $"%{query}%" });
            }
        }
        /// <summary>
        /// 根据Id返回动态对象信息
        /// </summary>
        /// <param name="customizeAPPId">自定义应用主键表中的ID</param>
        /// <param name="id">表格中的Id</param>
        /// <returns></returns>
        public object GetImportData(int customizeAPPId, int id)
        {
            var tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // First throws InvalidOperationException when no row of the current user has this
                // Id, unlike the FirstOrDefault lookups elsewhere.
                return dbConnection.Query<dynamic>("SELECT * FROM " + tableName + " WHERE [UserID] = @UserID And Id = @Id;", new { UserID = GlobalUser.Id, Id = id }).First();
            }
        }
        /// <summary>
        ///  返回当前用户的全部导入数据
        /// </summary>
        /// <param name="customizeAPPId">自定义应用主键表中的ID</param>
        /// <returns></returns>
        public IEnumerable<object> GetAllImportData(int customizeAPPId)
        {
            var tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Dapper maps Query<object> to its dynamic rows, so each item exposes every column
                // by name, Id and UserId included. The rows are not copied into ExpandoObjects.
                return dbConnection.Query<object>("SELECT * FROM " + tableName + " WHERE [UserID] = @UserID;", new { UserID = GlobalUser.Id });
            }
        }
        /// <summary>
        /// 根据查询结果和分页信息返回动态对象信息
        /// </summary>
        /// <param name="customizeAPPId">自定义应用主键表中的ID</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页行数</param>
        /// <returns></returns>
        public IEnumerable<object> GetImportData(int customizeAPPId, int pageIndex, int pageSize)
        {
            var columns = GetImportDataColumns(customizeAPPId);
            var tableName = "ImportData_" + customizeAPPId;
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Computes the offset with the same formula as the other pages. No total count or
                // page correction is returned with this overload.
                var offset = (pageIndex - 1) * pageSize;
                // Only the defined columns are selected, so Id and UserId are not in these rows.
                // With no defined columns there is nothing to select, and the page is empty.
                if (!columns.Any())
                    return Enumerable.Empty<object>();
                // Columns appear in the order of the definition rows. With no ORDER BY, rows come
                // in SQLite's scan order.
                var columnList = string.Join(", ", columns.Select(c => QuoteIdentifier(c.ColumnName.RemoveSpacesAndCapitalize())));
                // 查询当前页数据
                string querySql = $"SELECT {columnList} FROM {tableName} WHERE [UserID] = @UserID LIMIT @PageSize OFFSET @Offset";
                var dynamicResult = dbConnection.Query<dynamic>(querySql, new { UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset });
                return dynamicResult;
            }
        }
        /// <summary>
        /// 查询表格中的一行数据
        /// </summary>
        /// <param name="id">表格中的Id</param>
        /// <param name="customizeAPPId">自定义应用主键表中的ID</param>
        /// <returns></returns>
        public ExcelDataModel GetExcelData(int id, int customizeAPPId)
        {
            var tableName = "ImportData_" + customizeAPPId;
            var queryBuilder = new StringBuilder();
            queryBuilder.Append("SELECT * FROM " + tableName + " WHERE Id = @Id");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // The row's columns but Id and UserId go into Fields by name. QuerySingleOrDefault
                // returns null when nothing matches and throws if more than one row matches. No
                // UserId filter is applied.
                var row = (IDictionary<string, object>)dbConnection.QuerySingleOrDefault(queryBuilder.ToString(), new { Id = id });
                // The key tests are case-sensitive and drop Id and UserId as spelled by
                // CreateImportDataTable. Convert.ToInt32 narrows SQLite's 64-bit integer Id to
                // int.
                return row == null ? null : new ExcelDataModel { Id = Convert.ToInt32(row["Id"]), Fields = row.Where(kv => kv.Key != "Id" && kv.Key != "UserId").ToDictionary(kv => kv.Key, kv => kv.Value) };
            }
        }
        /// <summary>
        /// 删除导入数据表。
        /// </summary>
        /// <param name="customizeAPPId">自定义应用ID。</param>
        public void DropImportDataTable(int customizeAPPId)
        {
            string tableName = $"ImportData_{customizeAPPId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Drops the table if it exists. The app's ImportDataColumn definitions stay in
                // place.
                dbConnection.Query("DROP TABLE IF EXISTS " + tableName);
            }
        }

        /// <summary>
        /// 删除导入数据表中的全部数据。
        /// </summary>
        /// <param name="customizeAPPId">自定义应用ID。</param>
        public void DeleteImportDataTable(int customizeAPPId)
        {
            string tableName = $"ImportData_{customizeAPPId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Deletes every row in the table, for all users, because there is no UserId
                // condition. The table and its columns stay.
                dbConnection.Query("DELETE FROM " + tableName);
            }
        }
        /// <summary>
        /// 删除导入数据表中的一行数据
        /// </summary>
        /// <param name="id">主键ID。</param>
        /// <param name="customizeAPPId">自定义应用ID。</param>
        public void DeleteImportData(int customizeAPPId, long id)
        {
            string tableName = $"ImportData_{customizeAPPId}";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Deletes one row by Id, with no UserId condition. The id is a long, matching
                // SQLite's 64-bit rowid.
                dbConnection.Query("DELETE FROM " + tableName + " WHERE Id = @Id", new { Id = id });
            }
        }
        #endregion

        #region 导入数据列操作
        public ImportDataColumn GetImportDataColumn(int customizeAPPId, string column)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // QueryFirst throws when no definition matches, so the column must already be
                // defined for the current user. With duplicates, the first row returned is used.
                return dbConnection.QueryFirst<ImportDataColumn>("SELECT * FROM ImportDataColumn Where UserId = @UserId And CustomizeAPPId = @CustomizeAPPId And ColumnName = @ColumnName"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId, ColumnName = column });
            }
        }
        public IEnumerable<ImportDataColumn> GetImportDataColumns(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns only definitions owned by the current user. GetImportData and the search
                // overloads build their column lists from this.
                return dbConnection.Query<ImportDataColumn>("SELECT * FROM ImportDataColumn Where UserId = @UserId And CustomizeAPPId = @CustomizeAPPId", new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }

        public IEnumerable<ImportDataColumn> GetImportDataColumnsByTaskId(int taskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the current user's definitions tied to a task, across all apps.
                return dbConnection.Query<ImportDataColumn>("SELECT * FROM ImportDataColumn Where UserId = @UserId And SpiderTaskId = @SpiderTaskId", new { UserId = GlobalUser.Id, SpiderTaskId = taskId });
            }
        }

        public void InsertImportDataColumn(ImportDataColumn importDataColumn)
        {
            string query = @"INSERT INTO ImportDataColumn (UserId, CustomizeAPPId, ColumnName, SpiderTaskId, Requirement, ClassName, Code, 
                    ForegroundRequirement, ForegroundClassName, ForegroundCode, EventRequirement, EventClassName, EventCode, Display) 
                   VALUES (@UserId, @CustomizeAPPId, @ColumnName, @SpiderTaskId, @Requirement, @ClassName, @Code,
                    @ForegroundRequirement, @ForegroundClassName, @ForegroundCode, @EventRequirement, @EventClassName, @EventCode, @Display);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                var parameters = new DynamicParameters();
                // UserId comes from GlobalUser, not from the object, and is not written back to
                // it. Each of the other values is copied from the object explicitly.
                parameters.Add("UserId", GlobalUser.Id);
                parameters.Add("CustomizeAPPId", importDataColumn.CustomizeAPPId);
                parameters.Add("ColumnName", importDataColumn.ColumnName);
                parameters.Add("ClassName", importDataColumn.ClassName);
                parameters.Add("Code", importDataColumn.Code);
                parameters.Add("Requirement", importDataColumn.Requirement);
                parameters.Add("SpiderTaskId", importDataColumn.SpiderTaskId);
                parameters.Add("ForegroundRequirement", importDataColumn.ForegroundRequirement);
                parameters.Add("ForegroundClassName", importDataColumn.ForegroundClassName);
                parameters.Add("ForegroundCode", importDataColumn.ForegroundCode);
                parameters.Add("EventRequirement", importDataColumn.EventRequirement);
                parameters.Add("EventClassName", importDataColumn.EventClassName);
                parameters.Add("EventCode", importDataColumn.EventCode);
                parameters.Add("Display", importDataColumn.Display);
                int id = dbConnection.QuerySingle<int>(query, parameters);
                // The new rowid goes onto ImportDataColumnId, which UpdateImportDataColumn matches
                // on.
                importDataColumn.ImportDataColumnId = id;
            }
        }

        public void UpdateImportDataColumn(ImportDataColumn importDataColumn)
        {
            // UserId and CustomizeAPPId are not in the SET list, so this cannot move a definition
            // between users or apps. Renaming ColumnName does not rename the physical column in
            // ImportData_{id}.
            string query = @"UPDATE ImportDataColumn SET ColumnName = @ColumnName, 
                             SpiderTaskId = @SpiderTaskId,
                             Requirement = @Requirement, ClassName = @ClassName, Code = @Code,
                             ForegroundRequirement = @ForegroundRequirement, ForegroundClassName = @ForegroundClassName, ForegroundCode = @ForegroundCode,
                             EventRequirement = @EventRequirement, EventClassName = @EventClassName, EventCode = @EventCode, Display = @Display
                   WHERE ImportDataColumnId = @ImportDataColumnId";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, importDataColumn);
            }
        }

        public void DeleteImportDataColumn(int customizeAPPId, int importDataColumnId)
        {
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataColumn WHERE ImportDataColumnId = @ImportDataColumnId And CustomizeAPPId = @CustomizeAPPId ");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Both the definition id and the app id must match. There is no UserId condition.
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { ImportDataColumnId = importDataColumnId, CustomizeAPPId = customizeAPPId });
            }
        }
        public void DeleteImportDataColumn(ImportDataColumn importDataColumn)
        {
            // Delete by example over ImportDataColumn, with the same writable, non-zero, non-empty
            // and non-null rules as the other delete-by-example methods.
            PropertyInfo[] properties = typeof(ImportDataColumn).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataColumn WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(importDataColumn, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // If nothing qualifies, only 1=1 remains and every definition of every user is
                // removed.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        /// <summary>
        /// 删除自定义应用=>导入数据设置
        /// </summary>
        /// <param name="customizeAPPId"></param>
        public void DeleteImportDataColumn(int customizeAPPId)
        {
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataColumn WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId ");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Clears all of the current user's definitions for the app. The ImportData table
                // keeps its physical columns.
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        #endregion
        #region SpiderDataFilter SpiderDataFilter
        public IEnumerable<SpiderDataFilter> GetSpiderDataFiltersWithSpiderTaskId(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every filter of one task, in no fixed order.
                return dbConnection.Query<SpiderDataFilter>("SELECT * FROM SpiderDataFilter Where SpiderTaskId = @SpiderTaskId", new { SpiderTaskId = spiderTaskId });
            }
        }
        public void InsertSpiderDataFilter(SpiderDataFilter spiderDataFilter)
        {
            // Inserts the five columns and reads the new rowid back in the same command.
            string query = @"INSERT INTO SpiderDataFilter (SpiderTaskId, FilterType, Field, Value, Script) 
                   VALUES (@SpiderTaskId, @FilterType, @Field, @Value, @Script);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, spiderDataFilter);
                // The key is written back for UpdateSpiderDataFilter, which matches on
                // SpiderDataFilterId.
                spiderDataFilter.SpiderDataFilterId = id;
            }
        }

        public void UpdateSpiderDataFilter(SpiderDataFilter spiderDataFilter)
        {
            // Every column is rewritten from the object, SpiderTaskId included.
            string query = @"UPDATE SpiderDataFilter SET SpiderTaskId = @SpiderTaskId, 
                                                FilterType = @FilterType,
                                                Field = @Field,
                                                Value = @Value,
                                                Script = @Script
                   WHERE SpiderDataFilterId = @SpiderDataFilterId";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, spiderDataFilter);
            }
        }
        public void DeleteSpiderDataFilter(SpiderDataFilter spiderDataFilter)
        {
            // Delete by example: writable properties with non-zero ints, non-empty strings or
            // non-null other values become AND conditions.
            PropertyInfo[] properties = typeof(SpiderDataFilter).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderDataFilter WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(spiderDataFilter, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }

        public void DeleteSpiderDataFilterWithSpiderTaskId(int spiderTaskId)
        {
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM SpiderDataFilter WHERE SpiderTaskId = @SpiderTaskId ");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Removes all filters of the task in one statement. A task with none deletes
                // nothing.
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { SpiderTaskId = spiderTaskId });
            }
        }
        #endregion

        #region ImportDataSet
        public IEnumerable<ImportDataSet> GetImportDataSets(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the current user's data sources for one app.
                return dbConnection.Query<ImportDataSet>("SELECT * FROM ImportDataSet WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        /// <summary>
        /// 根据ID查询ImportDataSet
        /// </summary>
        /// <param name="customizeAPPId"></param>
        /// <param name="importDataSetId"></param>
        /// <returns></returns>
        public ImportDataSet GetImportDataSet(int customizeAPPId, int importDataSetId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the matching data source of the current user and app, or null.
                return dbConnection.Query<ImportDataSet>("SELECT * FROM ImportDataSet WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId AND ImportDataSetId = @ImportDataSetId"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId, ImportDataSetId = importDataSetId }).FirstOrDefault();
            }
        }
        public ImportDataSet GetImportDataSetsBySpiderTaskId(int customizeAPPId, int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first data source for the app and task, or null.
                return dbConnection.Query<ImportDataSet>("SELECT * FROM ImportDataSet WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId AND SpiderTaskId = @SpiderTaskId"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId, SpiderTaskId = spiderTaskId }).FirstOrDefault();
            }
        }

        public void InsertImportDataSet(ImportDataSet importDataSet)
        {
            string query = @"INSERT INTO ImportDataSet (UserId, CustomizeAPPId, SpiderTaskId, ExcuteType, ColumnName) 
           VALUES (@UserId, @CustomizeAPPId, @SpiderTaskId, @ExcuteType, @ColumnName);
           SELECT last_insert_rowid();";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                var parameters = new DynamicParameters();
                // UserId is taken from GlobalUser, not from the object, and the object's own
                // UserId is left as it was.
                parameters.Add("UserId", GlobalUser.Id);
                parameters.Add("CustomizeAPPId", importDataSet.CustomizeAPPId);
                parameters.Add("SpiderTaskId", importDataSet.SpiderTaskId);
                parameters.Add("ExcuteType", importDataSet.ExcuteType);
                parameters.Add("ColumnName", importDataSet.ColumnName);
                int id = dbConnection.QuerySingle<int>(query, parameters);
                // The new key is written to ImportDataSetId, which UpdateImportDataSet matches on.
                importDataSet.ImportDataSetId = id;
            }
        }
        /// <summary>
        /// 更新ImportDataSet
        /// </summary>
        /// <param name="importDataSet"></param>
        public void UpdateImportDataSet(ImportDataSet importDataSet)
        {
            // UserId is not in the SET list, so ownership set at insert stays unchanged.
            string query = @"UPDATE ImportDataSet 
                              SET CustomizeAPPId = @CustomizeAPPId, SpiderTaskId = @SpiderTaskId, 
                                ExcuteType = @ExcuteType, ColumnName = @ColumnName 
                              WHERE ImportDataSetId = @ImportDataSetId";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, importDataSet);
            }
        }
        /// <summary>
        /// 根据ID删除ImportDataSet
        /// </summary>
        /// <param name="customizeAPPId"></param>
        /// <param name="importDataSetId"></param>
        public void DeleteImportDataSet(int customizeAPPId, int importDataSetId)
        {
            string query = @"DELETE FROM ImportDataSet WHERE CustomizeAPPId = @CustomizeAPPId And ImportDataSetId = @ImportDataSetId";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Both ids must match. There is no UserId condition.
                dbConnection.Execute(query, new { ImportDataSetId = importDataSetId, CustomizeAPPId = customizeAPPId });
            }
        }
        /// <summary>
        /// 根据采集任务ID删除ImportDataSet
        /// </summary>
        /// <param name="spiderTaskId"></param>
        public void DeleteImportDataSetBySpiderTaskId(int spiderTaskId)
        {
            string query = @"DELETE FROM ImportDataSet WHERE SpiderTaskId = @SpiderTaskId";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Removes the task's data sources from every app and every user.
                dbConnection.Execute(query, new { SpiderTaskId = spiderTaskId });
            }
        }
        /// <summary>
        /// 删除某个自定义的数据源
        /// </summary>
        /// <param name="customizeAPPId"></param>
        public void DeleteImportDataSet(int customizeAPPId)
        {
            string query = @"DELETE FROM ImportDataSet WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Removes all of the current user's data sources for the app.
                dbConnection.Execute(query, new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        #endregion

        #region ImportTaskFilter
        public IEnumerable<ImportTaskFilter> GetImportTaskFilters(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the current user's filters for one app, across tasks.
                return dbConnection.Query<ImportTaskFilter>("SELECT * FROM ImportTaskFilter WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        public IEnumerable<ImportTaskFilter> GetImportTaskFiltersBySpiderTaskId(int customizeAPPId, int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Narrows to one task within the current user and app.
                return dbConnection.Query<ImportTaskFilter>("SELECT * FROM ImportTaskFilter WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId And SpiderTaskId = @SpiderTaskId;"
                    , new { UserId = GlobalUser.Id, SpiderTaskId = spiderTaskId, CustomizeAPPId = customizeAPPId });
            }
        }

        public void InsertImportTaskFilter(ImportTaskFilter importTaskFilter)
        {
            string query = @"INSERT INTO ImportTaskFilter (UserId, CustomizeAPPId, SpiderTaskId, ResultField, FilterType, Value, ImportField, Script) 
                   VALUES (@UserId, @CustomizeAPPId, @SpiderTaskId, @ResultField, @FilterType, @Value, @ImportField, @Script);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                var parameters = new DynamicParameters();
                // UserId comes from GlobalUser, as in InsertImportDataSet. The other values are
                // copied from the object one by one.
                parameters.Add("UserId", GlobalUser.Id);
                parameters.Add("CustomizeAPPId", importTaskFilter.CustomizeAPPId);
                parameters.Add("SpiderTaskId", importTaskFilter.SpiderTaskId);
                parameters.Add("ResultField", importTaskFilter.ResultField);
                parameters.Add("FilterType", importTaskFilter.FilterType);
                parameters.Add("Value", importTaskFilter.Value);
                parameters.Add("ImportField", importTaskFilter.ImportField);
                parameters.Add("Script", importTaskFilter.Script);
                int id = dbConnection.QuerySingle<int>(query, parameters);
                // The new key is written back for UpdateImportTaskFilter.
                importTaskFilter.ImportTaskFilterId = id;
            }
        }

        public void UpdateImportTaskFilter(ImportTaskFilter importTaskFilter)
        {
            // UserId is not rewritten. The row is chosen by ImportTaskFilterId.
            string query = @"UPDATE ImportTaskFilter 
                   SET CustomizeAPPId = @CustomizeAPPId, SpiderTaskId = @SpiderTaskId, ResultField = @ResultField, FilterType = @FilterType, 
                       Value = @Value, ImportField = @ImportField, Script = @Script 
                   WHERE ImportTaskFilterId = @ImportTaskFilterId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, importTaskFilter);
            }
        }

        public void DeleteImportTaskFilter(int customizeAPPId)
        {
            // Removes all of the current user's filters for the app.
            string query = @"DELETE FROM ImportTaskFilter WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }

        /// <summary>
        /// 根据自定义应用表中的Id删除对应的数据
        /// </summary>
        /// <param name="customizeAPPId"></param>
        /// <param name="importTaskFilterId"></param>
        public void DeleteImportTaskFilter(int customizeAPPId, int importTaskFilterId)
        {
            // Both ids must match. There is no UserId condition, unlike the app-wide overload.
            string query = @"DELETE FROM ImportTaskFilter WHERE CustomizeAPPId = @CustomizeAPPId And ImportTaskFilterId = @ImportTaskFilterId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, new { ImportTaskFilterId = importTaskFilterId, CustomizeAPPId = customizeAPPId });
            }
        }
        public void DeleteImportTaskFilterBySpiderTaskId(int customizeAPPId, int spiderTaskId)
        {
            // Removes the current user's filters for one task within one app.
            string query = @"DELETE FROM ImportTaskFilter WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId And SpiderTaskId = @SpiderTaskId;";
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, new { UserId = GlobalUser.Id, SpiderTaskId = spiderTaskId, CustomizeAPPId = customizeAPPId });
            }
        }
        #endregion

        #region ImportDataMingDao

        public ImportDataMingDao GetImportDataMingDao(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first row for the current user and app, or null.
                return dbConnection.Query<ImportDataMingDao>("SELECT * FROM ImportDataMingDao WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId }).FirstOrDefault();
            }
        }
        public IEnumerable<ImportDataMingDao> GetImportDataMingDaos(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every row for the current user and app, for callers that handle more
                // than one.
                return dbConnection.Query<ImportDataMingDao>("SELECT * FROM ImportDataMingDao WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }

        public void InsertImportDataMingDao(ImportDataMingDao importDataMingDao)
        {
            // UserId is bound from the object, unlike InsertImportDataSet and
            // InsertImportTaskFilter, which take it from GlobalUser.
            string query = @"INSERT INTO ImportDataMingDao (UserId, CustomizeAPPId, AppKey, Sign, WorksheetId, SetJson) 
                   VALUES (@UserId, @CustomizeAPPId, @AppKey, @Sign, @WorksheetId, @SetJson);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, importDataMingDao);
                // The new key goes onto ImportDataMingDaoId.
                importDataMingDao.ImportDataMingDaoId = id;
            }
        }

        public void UpdateImportDataMingDao(ImportDataMingDao importDataMingDao)
        {
            // UserId is also rewritten from the object, so it must still hold the owner.
            string query = @"UPDATE ImportDataMingDao 
                           SET UserId = @UserId, CustomizeAPPId = @CustomizeAPPId, AppKey = @AppKey, Sign = @Sign, 
                               WorksheetId = @WorksheetId, SetJson = @SetJson 
                           WHERE ImportDataMingDaoId = @ImportDataMingDaoId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, importDataMingDao);
            }
        }

        public void DeleteImportDataMingDao(ImportDataMingDao importDataMingDao)
        {
            // Delete by example over ImportDataMingDao. Only writable properties with qualifying
            // values are matched.
            PropertyInfo[] properties = typeof(ImportDataMingDao).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataMingDao WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(importDataMingDao, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }

        public void DeleteImportDataMingDao(int customizeAPPId)
        {
            // Removes all of the current user's rows for the app.
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataMingDao WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        #endregion

        #region ImportDataExportApplication
        public ImportDataExportApplication GetImportDataExportApplication(int customizeAPPId, int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first row for the current user, app and task, or null.
                return dbConnection.Query<ImportDataExportApplication>("SELECT * FROM ImportDataExportApplication WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId And SpiderTaskId = @SpiderTaskId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId, SpiderTaskId = spiderTaskId }).FirstOrDefault();
            }
        }
        public IEnumerable<ImportDataExportApplication> GetImportDataExportApplications(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every row of the current user for one app.
                return dbConnection.Query<ImportDataExportApplication>("SELECT * FROM ImportDataExportApplication WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        public IEnumerable<ImportDataExportApplication> GetImportDataExportApplicationsBySpiderTaskId(int spiderTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the current user's rows for one task, across all apps.
                return dbConnection.Query<ImportDataExportApplication>("SELECT * FROM ImportDataExportApplication WHERE UserId = @UserId And SpiderTaskId = @SpiderTaskId;"
                    , new { UserId = GlobalUser.Id, SpiderTaskId = spiderTaskId });
            }
        }

        public void InsertImportDataExportApplication(ImportDataExportApplication importDataExportApplication)
        {
            // UserId is set on the object from GlobalUser before the insert, so the caller's
            // object holds it afterwards as well.
            importDataExportApplication.UserId = GlobalUser.Id;
            string query = @"INSERT INTO ImportDataExportApplication (UserId, CustomizeAPPId, SpiderTaskId, ToCustomizeAPPId, ColumnJson) 
                   VALUES (@UserId, @CustomizeAPPId, @SpiderTaskId, @ToCustomizeAPPId, @ColumnJson);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, importDataExportApplication);
                // The new key is written back for the update and delete methods.
                importDataExportApplication.ImportDataExportApplicationId = id;
            }
        }

        public void UpdateImportDataExportApplication(ImportDataExportApplication importDataExportApplication)
        {
            // All columns are rewritten from the object, UserId included, chosen by
            // ImportDataExportApplicationId.
            string query = @"UPDATE ImportDataExportApplication 
                           SET UserId = @UserId, CustomizeAPPId = @CustomizeAPPId, SpiderTaskId = @SpiderTaskId, ToCustomizeAPPId = @ToCustomizeAPPId, 
                               ColumnJson = @ColumnJson
                           WHERE ImportDataExportApplicationId = @ImportDataExportApplicationId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, importDataExportApplication);
            }
        }

        public void DeleteImportDataExportApplication(ImportDataExportApplication importDataExportApplication)
        {
            // Delete by example: writable properties with non-zero ints, non-empty strings or
            // non-null other values become AND conditions.
            PropertyInfo[] properties = typeof(ImportDataExportApplication).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataExportApplication WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(importDataExportApplication, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }

        public void DeleteImportDataExportApplication(int customizeAPPId)
        {
            // Removes all of the current user's rows for the app.
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ImportDataExportApplication WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        #endregion

        #region ExportDataMingDao
        public ExportDataMingDao GetExportDataMingDao(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns the first row for the current user and app, or null.
                return dbConnection.Query<ExportDataMingDao>("SELECT * FROM ExportDataMingDao WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId }).FirstOrDefault();
            }
        }
        public IEnumerable<ExportDataMingDao> GetExportDataMingDaos(int customizeAPPId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns every row of the current user for the app.
                return dbConnection.Query<ExportDataMingDao>("SELECT * FROM ExportDataMingDao WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;"
                    , new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }

        public void InsertExportDataMingDao(ExportDataMingDao exportDataMingDao)
        {
            // UserId is bound from the object, as in InsertImportDataMingDao.
            string query = @"INSERT INTO ExportDataMingDao (UserId, CustomizeAPPId, AppKey, Sign, WorksheetId, SetJson) 
           VALUES (@UserId, @CustomizeAPPId, @AppKey, @Sign, @WorksheetId, @SetJson);
           SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, exportDataMingDao);
                // The new key goes onto ExportDataMingDaoId.
                exportDataMingDao.ExportDataMingDaoId = id;
            }
        }

        public void UpdateExportDataMingDao(ExportDataMingDao exportDataMingDao)
        {
            // Every column is rewritten from the object, UserId included.
            string query = @"UPDATE ExportDataMingDao 
                   SET UserId = @UserId, CustomizeAPPId = @CustomizeAPPId, AppKey = @AppKey, Sign = @Sign, 
                       WorksheetId = @WorksheetId, SetJson = @SetJson 
                   WHERE ExportDataMingDaoId = @ExportDataMingDaoId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, exportDataMingDao);
            }
        }

        public void DeleteExportDataMingDao(ExportDataMingDao exportDataMingDao)
        {
            // Delete by example over ExportDataMingDao, following the same rules as the other
            // delete-by-example methods.
            PropertyInfo[] properties = typeof(ExportDataMingDao).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ExportDataMingDao WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite)
                {
                    object value = property.GetValue(exportDataMingDao, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }

        public void DeleteExportDataMingDao(int customizeAPPId)
        {
            // Removes all of the current user's rows for the app.
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM ExportDataMingDao WHERE UserId = @UserId And CustomizeAPPId = @CustomizeAPPId;");
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(deleteQueryBuilder.ToString(), new { UserId = GlobalUser.Id, CustomizeAPPId = customizeAPPId });
            }
        }
        #endregion

        #region RoBotTask
        /// <summary>
        /// 创建机器人数据表
        /// </summary>
        public void CreateRoBotTaskTable()
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // A plain CREATE TABLE without IF NOT EXISTS, so a second call throws once the
                // table exists; TableExists("RoBotTask") can check first. RoBotTaskId INTEGER
                // PRIMARY KEY aliases the rowid, so last_insert_rowid() in InsertRoBotTask returns
                // this key.
                string query = @"
CREATE TABLE [RoBotTask](
  [RoBotTaskId] INTEGER PRIMARY KEY, 
  [RoBotTaskUID] TEXT DEFAULT '', 
  [UserID] INTEGER, 
  [TemplateUid] TEXT, 
  [TaskName] TEXT, 
  [Type] INT, 
  [Status] INTEGER NOT NULL DEFAULT 0, 
  [UserActions] TEXT, 
  [NextTime] TEXT, 
  [Times] INTEGER, 
  [CreateTime] TEXT NOT NULL, 
  [UpdateTime] TEXT NOT NULL, 
  [HeartbeatTime] TEXT);
";
                // CreateTime and UpdateTime are NOT NULL with no default, so every insert has to
                // supply them. InsertRoBotTask does this.
                dbConnection.Execute(query);
            }
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>包含查询结果的元组</returns>
        public (IEnumerable<RoBotTask> RoBotTasks, int TotalPages, int PageIndex) GetRoBotTasks(int pageIndex, int pageSize)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 计算偏移量
                int offset = (pageIndex - 1) * pageSize;
                // Lists only the current user's tasks, newest UpdateTime first. Unlike SpiderTask,
                // there is no TemplateUid rule.
                string query = "SELECT * FROM RoBotTask WHERE UserID = @UserID ORDER BY UpdateTime DESC LIMIT @PageSize OFFSET @Offset";
                var roBotTasks = dbConnection.Query<RoBotTask>(query, new { UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset });
                string countQuery = "SELECT COUNT(*) FROM RoBotTask Where UserID = @UserID";
                int totalRecords = dbConnection.ExecuteScalar<int>(countQuery, new { UserID = GlobalUser.Id });
                // For example, 0 tasks give 0 pages, and 11 tasks at 10 per page give 2.
                int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
                // 修正 PageIndex，如果要跳转的页码大于总页数，则跳到最后一页，如果没数据，则跳到第一页
                if (pageIndex > totalPages)
                {
                    // A request past the end is reported as the last page. The rows already
                    // reflect the requested offset.
                    pageIndex = totalPages;
                }
                else if (pageIndex == 0 && totalRecords > 0)
                {
                    // A requested page 0 with tasks present becomes page 1.
                    pageIndex = 1;
                }
                return (roBotTasks, totalPages, pageIndex);
            }
        }

        /// <summary>
        /// 分页模糊查询机器人数据
        /// </summary>
        /// <param name="taskName">任务名称模糊匹配关键字。</param>
        /// <param name="pageIndex">当前页码。</param>
        /// <param name="pageSize">每页记录数。</param>
        /// <returns>包含指定页的机器人任务列表、总页数和当前页码的元组。</returns>
        public (IEnumerable<RoBotTask> RoBotTasks, int TotalPages, int PageIndex) GetRoBotTasks(string taskName, int pageIndex, int pageSize)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // 计算偏移量
                int offset = (pageIndex - 1) * pageSize;
                string query = "SELECT * FROM RoBotTask WHERE UserID = @UserID AND TaskName LIKE @TaskName ORDER BY UpdateTime DESC LIMIT @PageSize OFFSET @Offset";
                // The name is bound as %taskName%, a contains-match. A null taskName gives %%,
                // which matches any non-null name.
                var roBotTasks = dbConnection.Query<RoBotTask>(query, new { TaskName = $"%{taskName}%", UserID = GlobalUser.Id, PageSize = pageSize, Offset = offset });
                string countQuery = "SELECT COUNT(*) FROM RoBotTask WHERE UserID = @UserID AND TaskName LIKE @TaskName";
                // The count uses the same pattern, so TotalPages follows the search.
                int totalRecords = dbConnection.ExecuteScalar<int>(countQuery, new { TaskName = $"%{taskName}%", UserID = GlobalUser.Id });
                int totalPages = (int)Math.Ceiling((double)totalRecords / pageSize);
                // 修正 PageIndex，如果要跳转的页码大于总页数，则跳到最后一页，如果没数据，则跳到第一页
                if (pageIndex > totalPages)
                {
                    pageIndex = totalPages;
                }
                else if (pageIndex == 0 && totalRecords > 0)
                {
                    pageIndex = 1;
                }
                return (roBotTasks, totalPages, pageIndex);
            }
        }

        public RoBotTask GetRoBotTasks(int roBotTaskId)
        {
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // Returns one task by key within the current user, or null.
                return dbConnection.QueryFirstOrDefault<RoBotTask>("SELECT * FROM RoBotTask Where UserID = @UserID And RoBotTaskId = @RoBotTaskId", new { RoBotTaskId = roBotTaskId, UserID = GlobalUser.Id });
            }
        }
        public void InsertRoBotTask(RoBotTask roBotTask)
        {
            // Fills the three timestamps with separate DateTime.Now reads before the insert.
            // UserID is taken from the object.
            roBotTask.CreateTime = DateTime.Now;
            roBotTask.UpdateTime = DateTime.Now;
            roBotTask.HeartbeatTime = DateTime.Now;
            string query = @"INSERT INTO RoBotTask (RoBotTaskUID, UserID, TemplateUid, TaskName, Type, Status, UserActions, NextTime, Times, CreateTime, UpdateTime, HeartbeatTime) 
                   VALUES (@RoBotTaskUID, @UserID, @TemplateUid, @TaskName, @Type, @Status, @UserActions, @NextTime, @Times, @CreateTime, @UpdateTime, @HeartbeatTime);
                   SELECT last_insert_rowid();";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                int id = dbConnection.QuerySingle<int>(query, roBotTask);
                // The new rowid, which is also RoBotTaskId, is written back to the object.
                roBotTask.RoBotTaskId = id;
            }
        }

        public void UpdateRoBotTask(RoBotTask roBotTask)
        {
            roBotTask.UpdateTime = DateTime.Now;
            // TemplateUid, Times and CreateTime are not in the SET list, so they keep their
            // inserted values. HeartbeatTime takes whatever the object holds.
            string query = @"UPDATE RoBotTask SET RoBotTaskUID = @RoBotTaskUID, 
                   UserID = @UserID, TaskName = @TaskName, Type = @Type, UserActions = @UserActions, 
                   Status = @Status, NextTime = @NextTime, 
                   UpdateTime = @UpdateTime, HeartbeatTime = @HeartbeatTime
                   WHERE RoBotTaskId = @RoBotTaskId";

            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                dbConnection.Execute(query, roBotTask);
            }
        }

        public void DeleteRoBotTask(RoBotTask roBotTask)
        {
            // Delete by example over RoBotTask. As in DeleteSpiderTask, IsSelected and read-only
            // properties are skipped.
            PropertyInfo[] properties = typeof(RoBotTask).GetProperties();
            StringBuilder deleteQueryBuilder = new StringBuilder("DELETE FROM RoBotTask WHERE 1=1 ");
            IDictionary<string, object> parameters = new ExpandoObject();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite && property.Name != "IsSelected")
                {
                    object value = property.GetValue(roBotTask, null);
                    if (value != null)
                    {
                        if (property.PropertyType == typeof(int) && (int)value != 0)
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType == typeof(string) && !string.IsNullOrEmpty((string)value))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                        else if (property.PropertyType != typeof(int) && property.PropertyType != typeof(string))
                        {
                            deleteQueryBuilder.Append($" AND {property.Name} = @{property.Name}");
                            parameters.Add(property.Name, value);
                        }
                    }
                }
            }
            using (IDbConnection dbConnection = new SqliteConnection(_connectionString))
            {
                // With no qualifying property, the filter stays 1=1 and every RoBotTask row is
                // deleted.
                dbConnection.Execute(deleteQueryBuilder.ToString(), parameters);
            }
        }
        #endregion
    }
}
