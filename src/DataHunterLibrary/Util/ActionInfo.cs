/*
 * Records one browser action: its selector, timestamp, action type, optional value and optional
 * x/y position.
 */
namespace DataHunterLibrary.Util;

public class ActionInfo
{
    public SelectorInf? selector { get; set; }
    public double timestamp {  get; set; }
    public string? type { get; set; }
    public string? value { get; set; }
    public double? x { get; set; }
    public double? y { get; set; }
}
