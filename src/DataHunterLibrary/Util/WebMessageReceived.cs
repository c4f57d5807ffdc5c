/*
 * Message with an action name and a data string, both empty by default.
 */
namespace DataHunterLibrary.Util;

public class WebMessageReceived
{
    public string action { get; set; } = string.Empty;
    public string data { get; set; } = string.Empty;
}
