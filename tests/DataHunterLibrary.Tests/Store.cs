using HunterLibrary.SqliteDb;
using HunterLibrary.Util;
using Microsoft.Data.Sqlite;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataHunterLibrary.Tests;

/// <summary>
/// DataBaseHandler opens .\database.db in the working folder and GlobalUser is static, so the tests
/// run one at a time and each starts from a new file set up as the host program does.
/// </summary>
public static class Store
{
    public static DataBaseHandler Fresh(int userId = 1, int type = 1)
    {
        SqliteConnection.ClearAllPools();
        File.Delete(".\\database.db");
        GlobalUser.Id = userId;
        GlobalUser.Type = type;
        var db = new DataBaseHandler();
        db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
        if (!db.TableExists("RoBotTask"))
        {
            db.CreateRoBotTaskTable();
        }
        db.CreateColumnIfNotExists("RoBotTask", "TaskName");
        return db;
    }
}
