/*
 * Carries one optional class name, which may be null.
 */
namespace DataHunterLibrary.Models;

public class CustomizeNodeInfo
{
    public string? className { get; set;}
}
