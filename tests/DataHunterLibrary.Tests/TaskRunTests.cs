/*
 * Checks how recorded browser actions are prepared for replay and how processes are started.
 * Utility.RetainLastInputType removes input actions that a later input to the same selector
 * replaces and can put given values into the ones that are left. Utility.AdjustTimestamps shortens
 * long gaps between actions, and AutoScript.CalculateWaitTime reads the wait from the serialized
 * list. ProcessUtil starts processes under a name and reports whether one is running.
 */
using System.Diagnostics;
using System.Text.Json;
using DataHunterLibrary.Util;
using HunterLibrary.Util;

namespace DataHunterLibrary.Tests;

public class RecordedActionTests
{
    private static ActionInfo Act(string type, string selector, double timestamp, string? value = null) =>
        new() { type = type, selector = new SelectorInf { type = "id", value = selector }, timestamp = timestamp, value = value };

    /// <summary>
    /// The city field is typed in three steps, mixed with typing into the name field and a click in
    /// between.
    /// </summary>
    private static List<ActionInfo> Typing() =>
    [
        Act("click", "city", 0),
        Act("input", "city", 100, "O"),
        Act("input", "name", 150, "A"),
        Act("input", "city", 200, "Os"),
        Act("input", "name", 250, "An"),
        Act("click", "go", 300),
        Act("input", "city", 400, "Oslo"),
    ];

    [Fact]
    public void OnlyTheLastInputPerSelectorIsKept()
    {
        var actions = Typing();
        // An xpath selector with the same value as the id selector counts as a different selector.
        actions.Insert(3, new ActionInfo { type = "input", selector = new SelectorInf { type = "xpath", value = "city" }, timestamp = 180, value = "x" });

        Utility.RetainLastInputType(actions);

        // Only the last input for each selector type and value survives across the whole list, and
        // the click on go does not start a new group. Here id city keeps "Oslo", xpath city keeps
        // "x" and name keeps "An", each in its recorded place.
        Assert.Equal(["click city", "input city", "input name", "click go", "input city"],
            actions.Select(a => $"{a.type} {a.selector!.value}"));
        Assert.Equal(["x", "An", "Oslo"], actions.Where(a => a.type == "input").Select(a => a.value));
    }

    [Fact]
    public void ValuesFillTheRemainingInputsInOrder()
    {
        var actions = Typing();
        // The given values replace the kept inputs in list order: name "An" becomes "Ann" and city
        // "Oslo" becomes "Bergen".
        Utility.RetainLastInputType(actions, ["Ann", "Bergen"]);
        Assert.Equal(["Ann", "Bergen"], actions.Where(a => a.type == "input").Select(a => a.value));

        var fewer = Typing();
        // When there are fewer values than inputs, the inputs left over keep their recorded text.
        Utility.RetainLastInputType(fewer, ["Ann"]);
        Assert.Equal(["Ann", "Oslo"], fewer.Where(a => a.type == "input").Select(a => a.value));
    }

    [Fact]
    public void AScrollKeepsItsPositionThroughTheReplayPreparation()
    {
        string recorded = """
            [{"type":"input","selector":{"type":"id","value":"item"},"value":"b","timestamp":100},
             {"type":"scroll","x":0,"y":640.5,"timestamp":200},
             {"type":"input","selector":{"type":"id","value":"city"},"value":"L","timestamp":300}]
            """;
        var actions = JsonSerializer.Deserialize<List<ActionInfo>>(recorded)!;

        Utility.RetainLastInputType(actions, ["boots", "Lyon"]);
        Utility.AdjustTimestamps(actions);

        // The scroll has no selector; its x and y must come back unchanged after reading the JSON,
        // both preparation steps and writing the JSON again.
        var scroll = JsonDocument.Parse(JsonSerializer.Serialize(actions)).RootElement[1];
        Assert.Equal(("scroll", 0, 640.5), (scroll.GetProperty("type").GetString(), scroll.GetProperty("x").GetDouble(), scroll.GetProperty("y").GetDouble()));
    }

    [Fact]
    public void GapsAreClampedAndTheWaitFollows()
    {
        var actions = new List<ActionInfo> { Act("click", "a", 1000), Act("click", "b", 1200), Act("click", "c", 9000), Act("click", "d", 8500), Act("click", "e", 8600) };

        // Tracing the gaps: 200 stays; 7800 is cut to 1000, giving 2200; the backward step of -500
        // becomes 0, giving 2200; 100 stays, giving 2300. The order is not changed.
        Utility.AdjustTimestamps(actions);

        Assert.Equal(["a", "b", "c", "d", "e"], actions.Select(a => a.selector!.value));
        Assert.Equal([1000, 1200, 2200, 2200, 2300], actions.Select(a => a.timestamp));
        // The wait is the last timestamp minus the first: 2300 - 1000 = 1300.
        Assert.Equal(1300, AutoScript.CalculateWaitTime(JsonSerializer.Serialize(actions)));
    }
}

public class ProcessTests
{
    [Fact]
    public void AProcessIsStartedAndStartedAgainAfterItExits()
    {
        // These arguments make sleep exit on its own after a moment.
        string arguments = "0.3 0.0001";
        // StartProcess returns the new process id.
        int first = ProcessUtil.StartProcess("sleep", "sleep", arguments);
        using var process = Process.GetProcessById(first);
        process.WaitForExit();

        // Started again at once, before the library has seen the exit.
        int second = ProcessUtil.StartProcess("sleep", "sleep", arguments);

        // The second start must give a new process even though the first one ran under the same
        // name.
        Assert.True(first > 0);
        Assert.NotEqual(first, second);
        // A name that was never started is not reported as running.
        Assert.False(ProcessUtil.IsProcessRunning("sleep", "not started"));
    }
}
