/*
 * Checks CultureManager, a shared singleton: looking up strings by resource key under a chosen UI
 * culture, the change events it raises, the font it picks per language, and text read straight
 * from the generated resource classes. Each test that changes the culture puts the old one back in
 * a finally block, so later tests start from the same culture.
 */
using System.ComponentModel;
using System.Globalization;
using HunterLibrary.Properties;
using HunterLibrary.Util;
using Resources = DataHunterLibrary.Properties.Resources;

namespace DataHunterLibrary.Tests;

public class LocalizationTests
{
    /// <summary>
    /// Sets the culture, runs read and restores the earlier culture even if read throws. The value
    /// is read while the culture is still set, so read must do its lookup at once and not hand back
    /// something that looks it up later.
    /// </summary>
    private static T WithCulture<T>(string name, Func<CultureManager, T> read)
    {
        var manager = CultureManager.Instance;
        var before = manager.CurrentUICulture;
        try
        {
            manager.CurrentUICulture = new CultureInfo(name);
            return read(manager);
        }
        finally
        {
            manager.CurrentUICulture = before;
        }
    }

    /// <summary>
    /// An empty name gives the invariant culture, so the first row reads the neutral table.
    /// </summary>
    [Theory]
    [InlineData("", "Collection finished.")]
    [InlineData("zh-CN", "Data Collection Is Complete!")]
    public void MessagesComeFromTheResourceTable(string culture, string complete)
    {
        // zh-CN reads its own table, and the neutral one for a key that table lacks.
        Assert.Equal(complete, WithCulture(culture, m => m["Message_SpiderData_Complated"]));
        Assert.Equal("Failed to open Excel file.", WithCulture(culture, m => m["Message_Error_OpenExcelFile"]));
        // A key that is in no table gives null, not an exception or the key itself.
        Assert.Null(WithCulture(culture, m => m["No_Such_Key"]));
    }

    [Fact]
    public void ChangingTheCultureNotifiesOnceAndAnEqualCultureNotAtAll()
    {
        // The singleton is used directly because this test must subscribe to its events and check
        // the thread culture.
        var manager = CultureManager.Instance;
        var before = manager.CurrentUICulture;
        var raised = new List<string?>();
        PropertyChangedEventHandler handler = (_, e) => raised.Add(e.PropertyName);
        manager.PropertyChanged += handler;
        try
        {
            manager.CurrentUICulture = new CultureInfo("fr-FR");
            // One change raises three events in this order; "Item[]" is the indexer's name, so
            // bindings to m[key] refresh too.
            Assert.Equal(["CurrentUICulture", "FontFamily", "Item[]"], raised);
            // Setting the culture also sets the current thread's UI culture.
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);

            raised.Clear();
            // A new but equal CultureInfo raises nothing, so the setter compares by equality and
            // not by reference.
            manager.CurrentUICulture = new CultureInfo("fr-FR");
            Assert.Empty(raised);
        }
        finally
        {
            // The handler comes off before the restore, so the restore's events don't reach the
            // list and no handler stays on the singleton.
            manager.PropertyChanged -= handler;
            manager.CurrentUICulture = before;
        }
    }

    [Theory]
    [InlineData("zh-TW", "Microsoft YaHei")]
    [InlineData("ja-JP", "Meiryo")]
    [InlineData("de-DE", "Montserrat")]
    public void FontFamilyFollowsTheLanguage(string culture, string font)
    {
        Assert.Equal(font, WithCulture(culture, m => m.FontFamily));
    }

    /// <summary>
    /// Reads the generated zh-CN class without going through CultureManager.
    /// </summary>
    [Fact]
    public void ChineseTableGivesItsOwnTexts()
    {
        Assert.Equal("Data Collection Is Complete!", Resources_zh_CN.Message_SpiderData_Complated);
        Assert.Equal("Cancel", Resources_zh_CN.Confirm_Button_Cancel);
    }

    [Fact]
    public void AMultiLineTextArrivesWhole()
    {
        // The "\n" inside the resource value survives, so the text is neither split nor trimmed.
        Assert.Equal("Watch what action\nyou want to perform", Resources.AIAssistant_CreateTask_NeedAction);
        Assert.StartsWith("Intelligent Assistant Create Task Complated! \n\nFrom top to bottom: \n\nFirst please", Resources.AIAssistant_CreateTask_Over);
        Assert.EndsWith("create the collection task and run the collection", Resources.AIAssistant_CreateTask_Over);
        Assert.Equal("Save & Run", Resources.ImportDataAIColumn_Button_SaveRun);
    }
}
