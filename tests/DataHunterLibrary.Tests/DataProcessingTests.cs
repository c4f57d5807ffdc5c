/*
 * Tests the steps that turn stored task data into results: DataUtility.GetSpiderData with an
 * optional export SQL and the task's filters, the filter kinds of FilterUtil.FilterChectValue,
 * copying a column into another task's URL list, the CustomizeAppNode tree walked by
 * TreeTraversal, and the rows ExectueClass builds from a task's URLs. The database tests build
 * their tasks with TaskWithRows, which AppTreeTests also uses, on a handler from Store.Fresh.
 */
using DataHunterLibrary.ViewModels;
using HunterLibrary.SqliteDb;
using HunterLibrary.SqliteDb.Model;
using HunterLibrary.Util;

namespace DataHunterLibrary.Tests;

public class ProcessedDataTests
{
    /// <summary>A task with columns Title and Price and the given rows.</summary>
    internal static int TaskWithRows(DataBaseHandler db, string name, params (string title, string price)[] rows)
    {
        // The task belongs to GlobalUser.Id; its columns are registered before the table is
        // created and filled, and the table is named TaskData_{id}, as the export SQL below uses.
        var task = new SpiderTask { TaskName = name, UserID = GlobalUser.Id };
        db.InsertSpiderTask(task);
        foreach (var column in new[] { "Title", "Price" })
        {
            db.InsertSpiderDataColumn(new SpiderDataColumn { SpiderTaskId = task.SpiderTaskId, ColumnName = column });
        }
        db.CreateSpiderDataTable(task.SpiderTaskId, ["Title", "Price"]);
        foreach (var (title, price) in rows)
        {
            db.InsertSpiderData(task.SpiderTaskId, new() { ["Title"] = title, ["Price"] = price });
        }
        return task.SpiderTaskId;
    }

    private static IEnumerable<object> Titles(IEnumerable<object> rows) =>
        rows.Cast<IDictionary<string, object>>().Select(r => r["Title"]);

    [Fact]
    public void WithoutExportSqlTheTaskRowsAreReturned()
    {
        var db = Store.Fresh();
        int id = TaskWithRows(db, "books", ("Dune", "12"), ("Emma", "4"));

        // With no export SQL the requirement is an empty string and the rows are the task's own,
        // in insert order.
        var (requirement, rows) = DataUtility.GetSpiderData(db, id);

        Assert.Equal("", requirement);
        Assert.Equal(["Dune", "Emma"], Titles(rows));
    }

    [Fact]
    public void ASelectExportSqlGivesItsRowsAndRequirement()
    {
        var db = Store.Fresh();
        int id = TaskWithRows(db, "books", ("Dune", "12"), ("Emma", "4"));
        // The SQL keeps rows priced below 5, so only Emma at 4 comes back, with the stored
        // requirement text.
        db.InsertSpiderDataExportSql(new SpiderDataExportSql
        {
            SpiderTaskId = id,
            DataProcessingRequirements = "cheap ones",
            Sql = $"SELECT Title FROM TaskData_{id} WHERE CAST(Price AS REAL) < 5",
        });

        var (requirement, rows) = DataUtility.GetSpiderData(db, id);

        Assert.Equal("cheap ones", requirement);
        Assert.Equal(["Emma"], Titles(rows));
    }

    /// <summary>
    /// Each statement changes data: an UPDATE, a lower-case DELETE, and a SELECT followed by an
    /// INSERT; each must be refused in favour of the plain task rows.
    /// </summary>
    [Theory]
    [InlineData("UPDATE TaskData_{0} SET Title = ''")]
    [InlineData("delete FROM TaskData_{0}")]
    [InlineData("SELECT * FROM TaskData_{0}; INSERT INTO TaskData_{0} (Title) VALUES ('x')")]
    public void AnExportSqlThatChangesDataFallsBackToTheTaskRows(string sql)
    {
        var db = Store.Fresh();
        int id = TaskWithRows(db, "books", ("Dune", "12"), ("Emma", "4"));
        db.InsertSpiderDataExportSql(new SpiderDataExportSql { SpiderTaskId = id, Sql = string.Format(sql, id) });

        var (_, rows) = DataUtility.GetSpiderData(db, id);

        Assert.Equal(["Dune", "Emma"], Titles(rows));
        // The table keeps its two rows and their titles, so the statement did not take effect.
        Assert.Equal(2, db.GetSpiderData(id).Count());
    }

    [Fact]
    public void StoredFiltersNarrowInTurn()
    {
        var db = Store.Fresh();
        int id = TaskWithRows(db, "books", ("Dune Messiah", "12"), ("Dune", "30"), ("Emma", "4"));
        // Kind 1 keeps titles containing any keyword, given here in mixed case with a comma; kind
        // 15 keeps prices below 20, so Dune at 30 is dropped.
        db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = id, FilterType = 1, Field = "Title", Value = "DUNE, emma" });
        db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = id, FilterType = 15, Field = "Price", Value = "20" });
        // This blank-only filter would drop every title, but it belongs to the next task id, so
        // only the task's own filters apply.
        db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = id + 1, FilterType = 11, Field = "Title" });

        var (_, rows) = DataUtility.GetSpiderData(db, id);

        Assert.Equal(["Dune Messiah", "Emma"], Titles(rows));
    }

    [Fact]
    public void AFilterOnAMissingFieldDropsEveryRow()
    {
        var db = Store.Fresh();
        int id = TaskWithRows(db, "books", ("Dune", "12"));
        // Kind 0 passes any value, yet the row is dropped because it has no Author field.
        db.InsertSpiderDataFilter(new SpiderDataFilter { SpiderTaskId = id, FilterType = 0, Field = "Author" });

        Assert.Empty(DataUtility.GetSpiderData(db, id).dataList);
    }
}

public class FilterKindTests
{
    /// <summary>
    /// Keywords are the lower-cased value split on spaces without empties, e.g. "APPLE red" gives
    /// "apple" and "red"; the raw value is passed as well.
    /// </summary>
    private static bool Check(int kind, string result, string value) =>
        FilterUtil.FilterChectValue(kind, value.ToLower().Split(' ', StringSplitOptions.RemoveEmptyEntries), result, value);

    [Fact]
    public void KeywordKindsAnyAllAndNone()
    {
        // Kinds 1 to 4 test containment without case: any keyword, every keyword, not every
        // keyword, no keyword; "apple pear" passes kind 3 because pear is missing.
        Assert.True(Check(0, "anything", "x"));
        Assert.True(Check(1, "Red Apple", "pear apple"));
        Assert.False(Check(1, "Red Apple", "pear plum"));
        Assert.True(Check(2, "Red Apple", "APPLE red"));
        Assert.False(Check(2, "Red Apple", "apple pear"));
        Assert.True(Check(3, "Red Apple", "apple pear"));
        Assert.False(Check(3, "Red Apple", "apple red"));
        Assert.True(Check(4, "Red Apple", "pear plum"));
        Assert.False(Check(4, "Red Apple", "pear red"));
    }

    [Fact]
    public void EqualsAndDiffersCompareTrimmedTextWithoutCase()
    {
        // Kind 5 passes equal trimmed text ignoring case, kind 6 differing text, so "RED APPLE"
        // against "red apple" fails 6.
        Assert.True(Check(5, " Red Apple ", "red apple"));
        Assert.False(Check(5, "Red Apple", "red"));
        Assert.True(Check(6, "Red Apple", "red"));
        Assert.False(Check(6, "RED APPLE", "red apple"));
    }

    [Fact]
    public void StartsAndEndsWithAKeyword()
    {
        // Kind 7 passes text starting with a keyword, so "pie" fails it; kinds 8 and 9 pass "pie"
        // at the end.
        Assert.True(Check(7, "Apple pie", "pear apple"));
        Assert.False(Check(7, "Apple pie", "pie"));
        Assert.True(Check(8, "Apple pie", "pie"));
        Assert.True(Check(9, "Apple pie", "PIE"));
        Assert.False(Check(9, "Apple pie", "apple"));
        Assert.False(Check(10, "Apple pie", "cake pie"));
    }

    [Fact]
    public void BlankAndNotBlank()
    {
        // Kind 11 passes null or whitespace-only text; kind 12 passes "x" and fails an empty
        // string.
        Assert.True(Check(11, "  ", ""));
        Assert.True(Check(11, null!, ""));
        Assert.False(Check(11, "x", ""));
        Assert.True(Check(12, "x", ""));
        Assert.False(Check(12, "", ""));
    }

    [Fact]
    public void NumericKindsPassOnlyNumbers()
    {
        // Kinds 13 to 15 compare numbers: greater, equal (10 and 10.0), less (-3 < 2); any side
        // that is not a number fails.
        Assert.True(Check(13, "10.5", "10"));
        Assert.False(Check(13, "10", "10"));
        Assert.True(Check(14, "10", "10.0"));
        Assert.True(Check(15, "-3", "2"));
        Assert.False(Check(15, "9", "2"));
        Assert.True(Check(16, "2", "2"));
        Assert.False(Check(13, "ten", "2"));
        Assert.False(Check(16, "1", "two"));
    }

    [Fact]
    public void AnUnknownKindPassesNothing()
    {
        Assert.False(Check(17, "x", "x"));
        Assert.False(Check(-1, "x", "x"));
    }
}

public class ExportToTaskTests
{
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void ColumnValuesAreAddedOnceToTheTaskList(int excuteType)
    {
        var db = Store.Fresh();
        var target = new SpiderTask { TaskName = "details", UserID = 1, ExcuteType = excuteType };
        // A blank line, mixed line ends and a trailing newline; the text fills both URL fields so
        // the test sees which one changes.
        const string existing = "https://a.test/1\r\n\r\nhttps://a.test/2\n";
        target.ExecuteUrl = target.BaseUrlParameters = existing;
        db.InsertSpiderTask(target);
        var rows = new List<object>
        {
            new Dictionary<string, object> { ["Link"] = "https://a.test/2" },
            new Dictionary<string, object> { ["Link"] = "https://a.test/3" },
            new Dictionary<string, object> { ["Title"] = "no link" },
            new Dictionary<string, object> { ["Link"] = " " },
            new Dictionary<string, object> { ["Link"] = "https://a.test/3" },
        };

        DataUtility.ExportDataTableToTask(db, rows, "Link", target);

        var saved = db.GetSpiderTasks(target.SpiderTaskId);
        // One address per "\n"-joined line, blanks gone, each once; type 0 writes ExecuteUrl, type
        // 1 BaseUrlParameters, and the other field keeps the original text.
        string expected = "https://a.test/1\nhttps://a.test/2\nhttps://a.test/3";
        Assert.Equal(expected, excuteType == 0 ? saved.ExecuteUrl : saved.BaseUrlParameters);
        Assert.Equal(existing, excuteType == 0 ? saved.BaseUrlParameters : saved.ExecuteUrl);
    }
}

public class AppTreeTests
{
    [Fact]
    public void AppNodeHoldsColumnsTasksAndExportChain()
    {
        var db = Store.Fresh();
        int list = ProcessedDataTests.TaskWithRows(db, "list", ("Dune", "12"), ("Emma", "4"));
        int detail = ProcessedDataTests.TaskWithRows(db, "detail", ("Dune (detail)", "12"));
        db.InsertSpiderTaskExport(new SpiderTaskExport { SpiderTaskId = list, ExportTaskID = detail, ExportColumn = "Title" });
        var app = new CustomizeAPP { CustomizeAPPName = "books" };
        db.InsertCustomizeAPP(app);
        db.InsertImportDataColumn(new ImportDataColumn { CustomizeAPPId = app.CustomizeAPPId, ColumnName = "Name" });
        // Name is a plain column; Book links to the list task, whose Title export makes detail its
        // child.
        db.InsertImportDataColumn(new ImportDataColumn { CustomizeAPPId = app.CustomizeAPPId, ColumnName = "Book", SpiderTaskId = list });
        db.CreateImportDataTable(["Name", "Book"], app.CustomizeAPPId);
        db.InsertImportData(new ExcelDataModel { Fields = { ["Name"] = "Ann" } }, app.CustomizeAPPId);
        db.InsertImportTaskFilter(new ImportTaskFilter { CustomizeAPPId = app.CustomizeAPPId, SpiderTaskId = list, ResultField = "Title" });

        var root = new CustomizeAppNode(db, app.CustomizeAPPId);

        Assert.Equal("books", root.customizeAPP.CustomizeAPPName);
        Assert.Single(root.importDatas);
        Assert.Single(root.taskFilters);
        var plain = root.importDataColumnNodes[0];
        Assert.Null(plain.spiderTask);
        Assert.Empty(plain.childSpiderTask);
        var linked = root.importDataColumnNodes[1];
        Assert.Equal("list", linked.spiderTask!.TaskName);
        Assert.Equal(2, linked.spiderDatas.Count);
        // The linked column carries the list task, its two rows and its columns in insert order,
        // plus one child node for detail.
        Assert.Equal(["Title", "Price"], linked.spiderDataColumns.Select(c => c.ColumnName));
        var child = Assert.Single(linked.childSpiderTask);
        Assert.Equal(detail, child.spiderTaskId);
        Assert.Equal("detail", child.spiderTask!.TaskName);
        Assert.Single(child.spiderDatas);

        var visits = new List<string>();
        // Columns come in order, and a column's child tasks are reported before the column; its
        // own task, list, is not reported.
        new TreeTraversal().Traverse(root,
            column => visits.Add("column " + column.importDataColumn.ColumnName),
            task => visits.Add("task " + task.spiderTask!.TaskName));
        Assert.Equal(["column Name", "task detail", "column Book"], visits);
    }

    [Fact]
    public void TraversalVisitsChildTasksBeforeTheirParent()
    {
        var db = Store.Fresh();
        int a = ProcessedDataTests.TaskWithRows(db, "a");
        int b = ProcessedDataTests.TaskWithRows(db, "b");
        int c = ProcessedDataTests.TaskWithRows(db, "c");
        db.InsertSpiderTaskExport(new SpiderTaskExport { SpiderTaskId = a, ExportTaskID = b });
        db.InsertSpiderTaskExport(new SpiderTaskExport { SpiderTaskId = b, ExportTaskID = c });
        // An export back to the start of the chain is not followed again.
        db.InsertSpiderTaskExport(new SpiderTaskExport { SpiderTaskId = c, ExportTaskID = a });
        var app = new CustomizeAPP { CustomizeAPPName = "chain" };
        db.InsertCustomizeAPP(app);
        db.InsertImportDataColumn(new ImportDataColumn { CustomizeAPPId = app.CustomizeAPPId, ColumnName = "X", SpiderTaskId = a });
        db.CreateImportDataTable(["X"], app.CustomizeAPPId);

        var visits = new List<string>();
        new TreeTraversal().Traverse(new CustomizeAppNode(db, app.CustomizeAPPId), null!, task => visits.Add(task.spiderTask!.TaskName));

        // Deepest first, c then b; a, the column's own task, is not reported.
        Assert.Equal(["c", "b"], visits);
    }
}

public class ExecuteRowsTests
{
    [Fact]
    public void ListOfAddresses()
    {
        // Type 0 gives one row per line of ExecuteUrl, shown as executed, with no parameter; index
        // 2 is past the end and gives empty strings.
        var rows = new ExectueClass(new SpiderTask { ExcuteType = 0, ExecuteUrl = "https://a.test/1\r\nhttps://a.test/2" });

        Assert.Equal(2, rows.ExectueCount());
        Assert.Equal("https://a.test/1", rows.GetExecuteUrl(0));
        Assert.Equal("https://a.test/1", rows.GetShowUrl(0));
        Assert.Equal("", rows.GetParameter(0));
        Assert.Equal("", rows.GetExecuteUrl(2));
        Assert.Equal("", rows.GetShowUrl(2));
    }

    [Fact]
    public void BaseUrlWithOneParameterPerRow()
    {
        // Type 1 fills {0} in the trimmed BaseUrl with each line, escaped for execution ("c&d" to
        // c%26d) but shown as typed.
        var rows = new ExectueClass(new SpiderTask { ExcuteType = 1, BaseUrl = "https://a.test/search?q={0} ", BaseUrlParameters = "red apple\r\nc&d" });

        Assert.Equal("https://a.test/search?q=red%20apple", rows.GetExecuteUrl(0));
        Assert.Equal("https://a.test/search?q=red apple", rows.GetShowUrl(0));
        Assert.Equal("https://a.test/search?q=c%26d", rows.GetExecuteUrl(1));
        Assert.Equal("red apple", rows.GetParameter(0));
        Assert.Equal("", rows.GetExecuteUrl(2));
        Assert.Equal("", rows.GetParameter(2));
    }

    [Fact]
    public void EventRowsReuseTheBaseUrl()
    {
        // Type 2 uses the trimmed BaseUrl for every row, one row per parameter line.
        var rows = new ExectueClass(new SpiderTask { ExcuteType = 2, BaseUrl = " https://a.test/form ", BaseUrlParameters = "ann\r\nbob" });

        Assert.Equal(2, rows.ExectueCount());
        Assert.Equal("https://a.test/form", rows.GetExecuteUrl(1));
        Assert.Equal("https://a.test/form", rows.GetShowUrl(1));
        Assert.Equal("ann", rows.GetParameter(0));
        Assert.Equal("", rows.GetExecuteUrl(2));
        Assert.Equal("", rows.GetParameter(2));
    }
}
