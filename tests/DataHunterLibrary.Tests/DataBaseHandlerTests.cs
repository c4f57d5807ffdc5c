/*
 * Tests the SQLite store behind DataBaseHandler: spider tasks with paging and search, per-task
 * data tables, a task's API, filter and export settings, custom apps with their import tables, and
 * robot tasks. Each test takes its handler from Store.Fresh, then works through insert, read,
 * update and delete calls in turn, checking each result before the next step. Several results
 * depend on the static GlobalUser: lists are narrowed to GlobalUser.Id, and GlobalUser.Type
 * decides whether template tasks show. A test that sets either of these changes what its later
 * calls see.
 */
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using HunterLibrary.Util;

namespace DataHunterLibrary.Tests;

public class SpiderTaskStoreTests
{
    private static SpiderTask Task(string name, string templateUid = "", int userId = 1) =>
        new SpiderTask { TaskName = name, TaskUrl = "https://example.test/" + name, UserID = userId, TemplateUid = templateUid };

    [Fact]
    public void InsertUpdateListAndSearchForTheSignedInUser()
    {
        // The store is opened for user 1, so the task of user 2 inserted below must stay out of
        // every list and search.
        var db = Store.Fresh(userId: 1);
        var books = Task("book prices");
        db.InsertSpiderTask(books);
        db.InsertSpiderTask(Task("news"));
        db.InsertSpiderTask(Task("book reviews", userId: 2));
        // Insert writes the new key back into the model, which the update and the read by id below
        // rely on.
        Assert.True(books.SpiderTaskId > 0);

        books.TaskName = "old book prices";
        db.UpdateSpiderTask(books);
        Assert.Equal("old book prices", db.GetSpiderTasks(books.SpiderTaskId).TaskName);

        // Of the three rows only user 1's two are counted; both fit in a page of ten, so there is
        // one page and the index stays 1.
        var page = db.GetSpiderTasks(1, 10);
        Assert.Equal(2, page.SpiderTasks.Count());
        Assert.Equal("old book prices", page.SpiderTasks.First().TaskName);
        Assert.Equal((1, 1), (page.TotalPages, page.PageIndex));

        // "book" matches the renamed task but not user 2's "book reviews".
        var found = db.GetSpiderTasks("book", 1, 10);
        Assert.Equal(["old book prices"], found.SpiderTasks.Select(t => t.TaskName));
        // "ne" finds "news", while "book" finds nothing, neither the word inside "old book prices"
        // nor user 2's task, so this lookup is narrower than the paged search above.
        Assert.Equal(["news"], db.GetSpiderTasksLikeName("ne").Select(t => t.TaskName));
        Assert.Empty(db.GetSpiderTasksLikeName("book"));
    }

    [Fact]
    public void OnlyTypesTwoAndThreeSeeTasksWithATemplate()
    {
        // The first assertion expects the user type left by Store.Fresh to hide the task that has
        // a template uid.
        var db = Store.Fresh();
        db.InsertSpiderTask(Task("own"));
        db.InsertSpiderTask(Task("from template", templateUid: "tpl-1"));

        Assert.Equal(["own"], db.GetSpiderTasks(1, 10).SpiderTasks.Select(t => t.TaskName));
        // Type 2 makes the same query return both tasks, and type 3 lets the name search find the
        // template task.
        GlobalUser.Type = 2;
        Assert.Equal(2, db.GetSpiderTasks(1, 10).SpiderTasks.Count());
        GlobalUser.Type = 3;
        Assert.Single(db.GetSpiderTasks("template", 1, 10).SpiderTasks);
    }

    [Fact]
    public void PageIndexPastTheEndTurnsToTheLastPage()
    {
        var db = Store.Fresh();
        for (int i = 0; i < 3; i++)
        {
            db.InsertSpiderTask(Task("task " + i));
        }

        // Three tasks in pages of 2 give 2 pages; page 9 is clamped to the last page, 2, and page
        // 0 is raised to 1.
        var past = db.GetSpiderTasks(9, 2);
        Assert.Equal((2, 2), (past.TotalPages, past.PageIndex));
        Assert.Equal(1, db.GetSpiderTasks(0, 2).PageIndex);

        // The earlier handler is reused after a new Store.Fresh and is expected to see no tasks;
        // with no rows both the page count and the index are 0.
        Store.Fresh();
        var none = db.GetSpiderTasks(1, 10);
        Assert.Equal((0, 0), (none.TotalPages, none.PageIndex));
    }

    [Fact]
    public void DeleteRemovesTheRowsMatchingEveryFilledField()
    {
        var db = Store.Fresh();
        // Both tasks share name, URL and user; only their ids differ.
        var first = Task("same name");
        db.InsertSpiderTask(first);
        db.InsertSpiderTask(Task("same name"));

        // The task is read back by id first, so the object deleted carries its stored fields; one
        // task must survive.
        db.DeleteSpiderTask(db.GetSpiderTasks(first.SpiderTaskId));

        Assert.Null(db.GetSpiderTasks(first.SpiderTaskId));
        Assert.Single(db.GetSpiderTasks(1, 10).SpiderTasks);
    }
}

public class SpiderDataStoreTests
{
    /// <summary>
    /// Two registered columns and a data table; "unit price" is stored as UnitPrice, as the last
    /// test in this class shows.
    /// </summary>
    private static (DataBaseHandler db, int taskId) TaskWithTable()
    {
        var db = Store.Fresh();
        var task = new SpiderTask { TaskName = "books", UserID = 1 };
        db.InsertSpiderTask(task);
        foreach (var name in new[] { "title", "unit price" })
        {
            db.InsertSpiderDataColumn(new SpiderDataColumn { SpiderTaskId = task.SpiderTaskId, ColumnName = name });
        }
        db.CreateSpiderDataTable(task.SpiderTaskId, ["title", "unit price"]);
        return (db, task.SpiderTaskId);
    }

    [Fact]
    public void CollectedRowsLoseRepeatsAndEmptiesAndAreMarkedUploaded()
    {
        var (db, taskId) = TaskWithTable();
        // The first two rows hold the same data under raw and stored column names; the third has
        // an empty price, the fourth is empty in every field.
        db.InsertSpiderData(taskId, new() { ["title"] = "Dune", ["unit price"] = "12" });
        db.InsertSpiderData(taskId, new() { ["Title"] = "Dune", ["UnitPrice"] = "12" });
        db.InsertSpiderData(taskId, new() { ["Title"] = "Emma", ["UnitPrice"] = "" });
        db.InsertSpiderData(taskId, new() { ["Title"] = "", ["UnitPrice"] = "" });

        // Repeat removal keeps one Dune; empty removal drops only the all-empty row, so Emma with
        // its empty price stays.
        db.DeleteRepeatSpiderData(taskId);
        db.DeleteEmptySpiderData(taskId);

        var remain = db.GetSpiderRemainData(taskId).Cast<IDictionary<string, object>>().ToList();
        Assert.Equal(["Dune", "Emma"], remain.Select(r => r["Title"]));
        // Rows read back are keyed by stored column names and include Id, but not Status.
        Assert.DoesNotContain("Status", remain[0].Keys);

        // Marking the Dune row uploaded leaves only Emma as remaining data, while GetSpiderData
        // still returns both rows.
        db.UpdateSpiderDataUploaded(taskId, [(long)remain[0]["Id"]]);
        Assert.Equal(["Emma"], db.GetSpiderRemainData(taskId).Cast<IDictionary<string, object>>().Select(r => r["Title"]));
        Assert.Equal(2, db.GetSpiderData(taskId).Count());
    }

    [Fact]
    public void AddedColumnStartsEmptyOnExistingRows()
    {
        var (db, taskId) = TaskWithTable();
        db.InsertSpiderData(taskId, new() { ["Title"] = "Dune" });

        // The existing Dune row reads the added InStock column as an empty string, not null.
        db.AddSpiderDataColumn(taskId, "in stock");
        // Creating the table again for the same task keeps it: no Other column appears and the
        // Dune row survives.
        db.CreateSpiderDataTable(taskId, ["Other"]);
        db.InsertSpiderData(taskId, new() { ["Title"] = "Emma", ["in stock"] = "yes" });

        var rows = db.GetSpiderData(taskId).Cast<IDictionary<string, object>>().ToList();
        Assert.Equal(["", "yes"], rows.Select(r => r["InStock"]));
        Assert.DoesNotContain("Other", rows[0].Keys);

        db.DropSpiderDataColumn(taskId, "in stock");
        Assert.DoesNotContain("InStock", ((IDictionary<string, object>)db.GetSpiderData(taskId).First()).Keys);
    }

    [Fact]
    public void UpdatedModelKeepsItsRow()
    {
        var (db, taskId) = TaskWithTable();
        foreach (var title in new[] { "Dune", "Emma", "Ulysses" })
        {
            db.InsertSpiderData(taskId, new() { ["Title"] = title });
        }

        // Id 3 is the third row, Ulysses; updating it twice must rewrite that row and leave its Id
        // at 3.
        var third = new ExcelDataModel { Id = 3, Fields = { ["unit price"] = "9" } };
        db.UpdateSpiderData(third, taskId);
        third.Fields["unit price"] = "11";
        db.UpdateSpiderData(third, taskId);

        Assert.Equal(3, third.Id);
        var prices = db.GetSpiderData(taskId).Cast<IDictionary<string, object>>().Select(r => r["UnitPrice"]);
        // Rows inserted without a price read it as null, unlike the empty string an added column
        // gives.
        Assert.Equal([null, null, "11"], prices);
    }

    [Fact]
    public void StoredColumnNamesDropSpacesAndCapitalizeEachWord()
    {
        // Tabs and repeated spaces count as breaks, an already capitalized word stays, and an
        // empty name stays empty.
        Assert.Equal("UnitPrice", "unit price".RemoveSpacesAndCapitalize());
        Assert.Equal("ShipToAddress", " ship\tto  Address ".RemoveSpacesAndCapitalize());
        Assert.Equal("", "".RemoveSpacesAndCapitalize());
    }
}

public class TaskSettingsStoreTests
{
    [Fact]
    public void ApiSetRoundTrip()
    {
        var db = Store.Fresh();
        // AutoSave and ResultNum are not set here; the read by task id 7 expects true and 200.
        var set = new SpiderAPISet { SpiderTaskId = 7, Type = "POST", Url = "http://127.0.0.1/upload", Body = "{}" };
        db.InsertSpiderAPISet(set);

        var read = db.GetSpiderAPISet(7);
        Assert.Equal(("POST", true, 200), (read.Type, read.AutoSave, read.ResultNum));

        read.ResultNum = 50;
        read.AutoSave = false;
        db.UpdateSpiderAPISet(read);
        Assert.Equal((50, false), (db.GetSpiderAPISet(7).ResultNum, db.GetSpiderAPISet(7).AutoSave));

        db.DeleteSpiderAPISet(read);
        Assert.Null(db.GetSpiderAPISet(7));
    }

    [Fact]
    public void DataFilterRoundTripByTask()
    {
        var db = Store.Fresh();
        var contains = new SpiderDataFilter { SpiderTaskId = 3, Field = "Title", Value = "dune" };
        db.InsertSpiderDataFilter(contains);
        // The first filter sets no FilterType and reads back as 1; the third belongs to task 4 and
        // must not be listed for task 3.
        db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = 3, FilterType = 12, Field = "Price" });
        db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = 4, Field = "Title" });

        var filters = db.GetSpiderDataFiltersWithSpiderTaskId(3).ToList();
        Assert.Equal([1, 12], filters.Select(f => f.FilterType));

        contains.Value = "emma";
        db.UpdateSpiderDataFilter(contains);
        // filters[1] is the kind 12 Price filter, so only the edited Title filter remains.
        db.DeleteSpiderDataFilter(filters[1]);
        Assert.Equal(["emma"], db.GetSpiderDataFiltersWithSpiderTaskId(3).Select(f => f.Value));

        db.DeleteSpiderDataFilterWithSpiderTaskId(3);
        Assert.Empty(db.GetSpiderDataFiltersWithSpiderTaskId(3));
        Assert.Single(db.GetSpiderDataFiltersWithSpiderTaskId(4));
    }

    [Fact]
    public void TaskExportRoundTrip()
    {
        var db = Store.Fresh();
        var export = new SpiderTaskExport { SpiderTaskId = 1, ExportTaskID = 2, ExportColumn = "Link" };
        db.InsertSpiderTaskExport(export);
        db.InsertSpiderTaskExport(new SpiderTaskExport { SpiderTaskId = 1, ExportTaskID = 3, ExportColumn = "Title" });

        export.AutoExport = true;
        db.UpdateSpiderTaskExport(export);
        Assert.True(db.GetSpiderTaskExport(export.SpiderTaskExportId).AutoExport);
        Assert.Equal(["Link"], db.GetSpiderTaskExportsByExportTaskID(2).Select(e => e.ExportColumn));

        db.DeleteSpiderTaskExport(export);
        Assert.Equal(["Title"], db.GetSpiderTaskExports(1).Select(e => e.ExportColumn));
    }
}

public class ImportStoreTests
{
    [Fact]
    public void AppsArePagedForTheSignedInUser()
    {
        // The apps are inserted with UserID 99, yet the page expects UserID 5, the user the store
        // was opened for.
        var db = Store.Fresh(userId: 5);
        for (int i = 0; i < 3; i++)
        {
            db.InsertCustomizeAPP(new CustomizeAPP { CustomizeAPPName = "app " + i, UserID = 99 });
        }

        // Three apps in pages of two give two pages; page 2 holds the one left over.
        var page = db.GetCustomizeAPPs(2, 2);
        Assert.Equal((2, 2), (page.TotalPages, page.PageIndex));
        Assert.Single(page.CustomizeAPPs);
        Assert.Equal(5, page.CustomizeAPPs.Single().UserID);
        // With GlobalUser.Id set to 6, user 5's apps drop out and the page is empty.
        GlobalUser.Id = 6;
        Assert.Empty(db.GetCustomizeAPPs(1, 2).CustomizeAPPs);
    }

    [Fact]
    public void ImportRowsAreInsertedUpdatedSearchedAndDeleted()
    {
        var db = Store.Fresh();
        var app = new CustomizeAPP { CustomizeAPPName = "contacts" };
        db.InsertCustomizeAPP(app);
        int appId = app.CustomizeAPPId;
        foreach (var name in new[] { "Name", "City" })
        {
            db.InsertImportDataColumn(new ImportDataColumn { CustomizeAPPId = appId, ColumnName = name });
        }
        db.CreateImportDataTable(["Name", "City"], appId);

        var rows = new[] { ("Ann", "Oslo"), ("Bob", "Lima"), ("Cid", "Oslo") }
            .Select(r => new ExcelDataModel { Fields = { ["name"] = r.Item1, ["city"] = r.Item2 } }).ToList();
        // Keys are given in lower case; each insert sets the model's Id, here 1, 2 and 3 in order.
        rows.ForEach(r => db.InsertImportData(r, appId));
        Assert.Equal(rows.Select((r, i) => i + 1), rows.Select(r => r.Id));

        // Only City is set, so the update must keep Bob's Name, which the name lookup below
        // confirms.
        var bob = new ExcelDataModel { Id = rows[1].Id, Fields = { ["City"] = "Oslo" } };
        db.UpdateImportData(bob, appId);

        // All three rows now contain "Oslo" and "osl" matches as a part: 3 rows in pages of 2 give
        // 2 pages, and page 2 holds Cid.
        var page = db.GetImportData("osl", 2, 2, appId);
        Assert.Equal((2, 2), (page.totalPages, page.pageIndex));
        Assert.Equal(["Cid"], page.dynamicObjects.Cast<IDictionary<string, object>>().Select(r => r["Name"]));
        Assert.Equal(["Ann", "Bob", "Cid"], db.GetImportData("oslo", "Name", appId));

        var cid = db.GetExcelData(rows[2].Id, appId);
        // Fields holds only the two data columns under their stored names; the id is read
        // separately.
        Assert.Equal((rows[2].Id, "Cid", "Oslo", 2), (cid.Id, cid.Fields["Name"], cid.Fields["City"], cid.Fields.Count));
        cid.Fields["City"] = "Lima";
        db.UpdateImportData(cid, appId);
        Assert.Equal("Lima", db.GetExcelData(cid.Id, appId).Fields["City"]);
        // The app id comes first and the row id second, the reverse of GetExcelData.
        db.DeleteImportData(appId, rows[2].Id);
        Assert.Null(db.GetExcelData(rows[2].Id, appId));
        Assert.Equal(2, db.GetAllImportData(appId).Count());
    }

    [Fact]
    public void CreatingTheImportTableAgainDropsItsRows()
    {
        var db = Store.Fresh();
        db.CreateImportDataTable(["Name"], 1);
        db.InsertImportData(new ExcelDataModel { Fields = { ["Name"] = "Ann" } }, 1);

        // Creating the import table again with another column list empties it, unlike
        // CreateSpiderDataTable, which keeps an existing table.
        db.CreateImportDataTable(["Name", "City"], 1);

        Assert.Empty(db.GetAllImportData(1));
    }

    [Fact]
    public void AnAppWithoutColumnsHasEmptyPages()
    {
        var db = Store.Fresh();
        db.CreateImportDataTable([], 1);

        Assert.Empty(db.GetImportData(1, 1, 10));
        Assert.Empty(db.GetImportData("", 1, 10, 1).dynamicObjects);
    }
}

public class RobotTaskStoreTests
{
    [Fact]
    public void RobotTasksAfterStartUp()
    {
        var db = Store.Fresh();
        // The table as CreateRoBotTaskTable makes it, before the start-up adds any column.
        db.Execute("DROP TABLE RoBotTask");
        // The recreated table must have the taskname column, looked up here in lower case.
        db.CreateRoBotTaskTable();
        Assert.True(db.ColumnExists("RoBotTask", "taskname"));
        var robot = new RoBotTask { TaskName = "daily login", UserID = 1, Type = 2 };
        db.InsertRoBotTask(robot);
        db.InsertRoBotTask(new RoBotTask { TaskName = "weekly report", UserID = 1 });

        robot.TaskName = "daily check-in";
        db.UpdateRoBotTask(robot);
        // Finding "check" shows the update reached the stored name.
        var found = db.GetRoBotTasks("check", 1, 10);
        Assert.Equal(["daily check-in"], found.RoBotTasks.Select(t => t.TaskName));

        db.DeleteRoBotTask(db.GetRoBotTasks(robot.RoBotTaskId));
        Assert.Equal(["weekly report"], db.GetRoBotTasks(1, 10).RoBotTasks.Select(t => t.TaskName));
    }
}
