/*
 * Shape of an assistant reply: a function name, its named parameters with untyped values, and a
 * chat message.
 */
using System.Collections.Generic;


namespace DataHunterLibrary.Util;

public class AssistantResponse
{

    public string? function { get; set; }
    public List<ParamaryInfo>? paramary { get; set; }
    public ChoicesMessage? message { get; set; }
}

public class ParamaryInfo
{
    public string? name { get; set; }
    public object? value { get; set;}
}
