/*
 * Element selector given as a selector type and its value text.
 */
namespace DataHunterLibrary.Util;

public class SelectorInf
{
    public string? type { get; set; }
    public string? value { get; set; }
}
