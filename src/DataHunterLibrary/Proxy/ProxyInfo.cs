/*
 * Holds one proxy entry read from the proxy service's JSON data array.
 */
namespace DataHunterLibrary.Proxy;

public class ProxyInfo
{
    public string? ip { get; set; }
    public string? port { get; set; }
    public string? expire { get; set; }
}
