// A host program's start-up, then one spider task and its collected rows.
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using HunterLibrary.Util;

// After sign-in the host program sets the user.
GlobalUser.Id = 1;
GlobalUser.Email = "demo@example.test";

// Start-up: the schema, then the robot table and its TaskName column.
var db = new DataBaseHandler();
db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
if (!db.TableExists("RoBotTask"))
{
    db.CreateRoBotTaskTable();
}
db.CreateColumnIfNotExists("RoBotTask", "TaskName");

var task = new SpiderTask { TaskName = "Book prices", TaskUrl = "https://books.example.test/", UserID = GlobalUser.Id };
db.InsertSpiderTask(task);
foreach (var column in new[] { "Title", "Price" })
{
    db.InsertSpiderDataColumn(new SpiderDataColumn { SpiderTaskId = task.SpiderTaskId, ColumnName = column });
}
db.CreateSpiderDataTable(task.SpiderTaskId, ["Title", "Price"]);

db.InsertSpiderData(task.SpiderTaskId, new() { ["Title"] = "Dune", ["Price"] = "9.99" });
db.InsertSpiderData(task.SpiderTaskId, new() { ["Title"] = "Dune", ["Price"] = "9.99" });
db.InsertSpiderData(task.SpiderTaskId, new() { ["Title"] = "Emma", ["Price"] = "4.50" });
db.InsertSpiderData(task.SpiderTaskId, new() { ["Title"] = "", ["Price"] = "" });
db.DeleteRepeatSpiderData(task.SpiderTaskId);
db.DeleteEmptySpiderData(task.SpiderTaskId);

var page = db.GetSpiderTasks(1, 10);
Console.WriteLine($"Tasks, page {page.PageIndex} of {page.TotalPages}:");
foreach (var t in page.SpiderTasks)
{
    Console.WriteLine($"  #{t.SpiderTaskId} {t.TaskName} {t.TaskUrl}");
}
PrintRows($"Rows of task #{task.SpiderTaskId}:", db.GetSpiderData(task.SpiderTaskId));

// Processed rows: the task's rows through its stored filters.
db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = task.SpiderTaskId, FilterType = 1, Field = "Title", Value = "dune" });
PrintRows("Processed rows (filter: Title contains \"dune\"):", DataUtility.GetSpiderData(db, task.SpiderTaskId).dataList);

// The sample task is removed again, so the next run starts the same way.
db.DeleteSpiderDataFilterWithSpiderTaskId(task.SpiderTaskId);
db.DeleteSpiderDataColumn(new SpiderDataColumn { SpiderTaskId = task.SpiderTaskId });
db.DropSpiderDataTable(task.SpiderTaskId);
db.DeleteSpiderTask(db.GetSpiderTasks(task.SpiderTaskId));

static void PrintRows(string title, IEnumerable<object> rows)
{
    Console.WriteLine(title);
    foreach (IDictionary<string, object> row in rows)
    {
        Console.WriteLine("  " + string.Join(", ", row.Select(kv => $"{kv.Key}={kv.Value}")));
    }
}
