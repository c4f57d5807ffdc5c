/*
 * Types that the JSON of a chat-completions response binds to: the result with its id, creation
 * time, model, choices and token usage, then each choice's message and the tool calls a message
 * may hold. Function arguments stay a raw string. The lower-case property names match the JSON
 * field names as written.
 */
using System.Collections.Generic;

namespace DataHunterLibrary.Util;

public class CompletionsResult
{
    public string? id { get; set; }
    public long created { get; set; }
    public string? model { set; get; }
    public List<ChoicesInfo>? choices { get; set; }
    public UsageInfo? usage { get; set; }
}

public class UsageInfo
{
    public int prompt_tokens { set; get; }
    public int completion_tokens { set; get; }
    public int total_tokens { set; get; }
}

public class ChoicesInfo
{
    public ChoicesMessage? message { get; set; }
    public int index { set; get; }
    public string? finish_reason { set; get; }
}
public class ChoicesMessage
{
    public string? role { get; set; }
    public string? content { get; set; }
    public List<ToolCalls>? tool_calls { get; set; }
}
public class ToolCalls
{
    public string? id { get; set; }
    public string? type { get; set; }
    public FunctionInfo? function { get; set; }
}
public class FunctionInfo
{
    public string? name { get; set; }
    public string? arguments { get; set; }
}
