using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace DataHunterLibrary.Proxy;

public class ProxyManager
{
    /// <summary>
    /// Address of the proxy service; a test points it at this machine.
    /// </summary>
    public static string ProxyServiceUrl { get; set; } = "http://ip.quanminip.com/ip";

    /// <summary>
    /// One client per manager, reused for every request and retry instead of being created per
    /// call.
    /// </summary>
    private HttpClient _httpClient;

    public ProxyManager()
    {
        _httpClient = new HttpClient();
    }

    public async Task<string?> FetchProxiesAsync(string secret, string sign, int num = 10, string? yys = null, string? lb = null, string? region = null, int port = 1, int ys = 0, int cs = 0, int mr = 1)
    {
        while (true)
        {
            try
            {
                // 构建请求URL
                var uriBuilder = new UriBuilder(ProxyServiceUrl);
                // secret and sign are escaped because they come from the caller, while the integer
                // values go in as written. Example: secret "a b", sign "s" and the defaults give
                // secret=a%20b&num=10&port=1&type=json&mr=1&sign=s.
                string query = $"secret={Uri.EscapeDataString(secret)}&num={num}&port={port}&type=json&mr={mr}&sign={Uri.EscapeDataString(sign)}";

                if (!string.IsNullOrEmpty(yys))
                    query += $"&yys={Uri.EscapeDataString(yys)}";
                if (!string.IsNullOrEmpty(lb))
                    query += $"&lb={Uri.EscapeDataString(lb)}";
                if (!string.IsNullOrEmpty(region))
                    query += $"&region={Uri.EscapeDataString(region)}";
                if (ys == 1)
                    query += "&ys=1";
                if (cs == 1)
                    query += "&cs=1";

                // Assigning Query replaces any query already present in ProxyServiceUrl.
                uriBuilder.Query = query;

                // 发送请求
                var response = await _httpClient.GetAsync(uriBuilder.Uri);
                if (response.IsSuccessStatusCode)
                {
                    var jsonResponse = await response.Content.ReadAsStringAsync();
                    var result = JObject.Parse(jsonResponse);

                    // The service's own status is in the JSON body. A missing "code" makes the
                    // indexer return null, the ToString call then throws, and the catch turns that
                    // into a null result.
                    if (result["code"].ToString() == "200")
                    {
                        var proxies = JsonConvert.DeserializeObject<List<ProxyInfo>>(result["data"].ToString());
                        if (proxies != null && proxies.Count > 0)
                        {
                            var firstProxy = "http://" + proxies[0].ip + ":" + proxies[0].port;
                            if (!await PingProxy(firstProxy))
                            {
                                System.Diagnostics.Debug.WriteLine("无法建立 TCP 连接，切换代理");
                                // Returns to the top of the loop to request another proxy.
                                continue;
                            }
                            return firstProxy;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// The proxy is fixed when the environment is created, so it holds for the whole life of this
    /// control's CoreWebView2. userDataFolder becomes that environment's user data folder.
    /// </summary>
    public async Task InitializeWebViewWithProxyAsync(WebView2 webView, string proxyServer, string userDataFolder)
    {
        var environmentOptions = new CoreWebView2EnvironmentOptions
        {
            AdditionalBrowserArguments = $"--proxy-server={proxyServer}"
        };

        try
        {
            var environment = await CoreWebView2Environment.CreateAsync(null, userDataFolder, environmentOptions);
            // Binds the control to the environment that carries the proxy argument; CoreWebView2
            // can be used only after this await.
            await webView.EnsureCoreWebView2Async(environment);

            // HTTP 407 表示需要代理认证. WebView2 raises a proxy's 407, like a site's 401, as this event.
            webView.CoreWebView2.BasicAuthenticationRequested += (sender, args) =>
            {
                // 这里插入代理用户名和密码
                string proxyUsername = "PROXY_USERNAME";
                string proxyPassword = "PROXY_PASSWORD";
                // The same credentials answer every basic authentication request, whether it comes
                // from the proxy or from a site.
                args.Response.UserName = proxyUsername;
                args.Response.Password = proxyPassword;
            };
        }
        catch (Exception)
        {
            throw;
        }
    }

    public async Task<bool> PingProxy(string proxyServer)
    {
        string[] parts = proxyServer.Replace("http://", "").Split(':');
        if (parts.Length != 2)
        {
            return false;
        }

        string ipAddress = parts[0];
        if (!int.TryParse(parts[1], out int port))
        {
            return false;
        }

        using (var client = new System.Net.Sockets.TcpClient())
        {
            try
            {
                var connectTask = client.ConnectAsync(ipAddress, port);
                // WhenAny races the connect against a 3000 ms delay; when the delay finishes
                // first, the using block disposes the client.
                if (await Task.WhenAny(connectTask, Task.Delay(3000)) == connectTask)
                {
                    // Awaiting the finished task rethrows a connect failure, so the
                    // SocketException catch receives it.
                    await connectTask;
                    System.Diagnostics.Debug.WriteLine("TCP 连接成功");
                    return true;
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("连接超时");
                    return false;
                }
            }
            catch (System.Net.Sockets.SocketException e)
            {
                System.Diagnostics.Debug.WriteLine($"无法建立 TCP 连接: {e.Message}");
                return false;
            }
        }
    }
}
