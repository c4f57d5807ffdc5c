// Stand-in for the web services that HttpClientUtility and ProxyManager call at fixed addresses
// (file upload, qualification upload, supplier info, shop id, proxy list) and for an upload API
// that takes collected data. It listens on 127.0.0.1, keeps what it is sent and answers from
// what it holds: uploaded files, the accounts of accounts.json (keyed by the Authorization token)
// and the proxies that a caller registers.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace DataHunterLibrary.ServiceStandIn;

public record RecordedRequest(string Method, string PathAndQuery, IReadOnlyDictionary<string, string> Headers, string Body);

public record StoredFile(string Name, byte[] Bytes);

public sealed class ServiceStandIn : IAsyncDisposable
{
    private readonly WebApplication _app;
    private readonly Dictionary<string, JsonObject> _accounts;
    private readonly List<(string ip, int port)> _proxies = [];
    private int _proxyTurn;

    public ConcurrentQueue<RecordedRequest> Requests { get; } = new();

    public ConcurrentDictionary<string, StoredFile> Files { get; } = new();

    public string BaseUrl { get; private set; } = "";

    public ServiceStandIn()
    {
        string accounts = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "accounts.json"));
        _accounts = JsonNode.Parse(accounts)!.AsObject().ToDictionary(a => a.Key, a => a.Value!.AsObject());

        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        _app = builder.Build();
        _app.Use(async (context, next) =>
        {
            context.Request.EnableBuffering();
            string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            context.Request.Body.Position = 0;
            Requests.Enqueue(new RecordedRequest(context.Request.Method, context.Request.Path + context.Request.QueryString,
                context.Request.Headers.ToDictionary(h => h.Key, h => h.Value.ToString(), StringComparer.OrdinalIgnoreCase), body));
            await next(context);
        });
        _app.MapPost("/nginx/oss/zzsh/ossService/uploadFileByType", UploadByType);
        _app.MapPost("/proxy/zzsh/supplier/changeAddQualificationsApply/uploadFile", UploadQualification);
        _app.MapGet("/proxy/zzsh/supplier/changeAddQualifications/getSupplierInfo", (HttpContext c) => Account(c, "supplierType"));
        _app.MapPost("/proxy/user/shop/shop/queryShopInfoByShopId", (HttpContext c) => Account(c, "shopId"));
        _app.MapGet("/ip", ProxyList);
        _app.MapGet("/files/{**path}", (string path) =>
            Files.TryGetValue(path, out var file) ? Results.Bytes(file.Bytes, "application/octet-stream") : Results.NotFound());
        _app.Map("/data", Data);
    }

    public async Task StartAsync()
    {
        await _app.StartAsync();
        BaseUrl = _app.Urls.First();
    }

    /// <summary>Adds a proxy to the list that /ip hands out.</summary>
    public void RegisterProxy(string ip, int port)
    {
        lock (_proxies)
        {
            _proxies.Add((ip, port));
        }
    }

    private async Task<IResult> UploadByType(HttpRequest request)
    {
        var form = await request.ReadFormAsync();
        var upload = form.Files["file"];
        if (upload == null || string.IsNullOrEmpty(form["fileName"]))
        {
            return Results.Json(new { code = 400, message = "file and fileName are required" }, statusCode: 400);
        }
        using var bytes = new MemoryStream();
        await upload.CopyToAsync(bytes);
        string stored = $"zzsh/{form["type"]}/{Guid.NewGuid():N}/{form["fileName"]}";
        Files[stored] = new StoredFile(form["fileName"]!, bytes.ToArray());
        return Results.Json(new
        {
            code = 200,
            data = new { filePath = stored, fileNameForOss = Path.GetFileName(stored), fileName = form["fileName"].ToString(), fileSize = bytes.Length.ToString() },
        });
    }

    private async Task<IResult> UploadQualification(HttpRequest request)
    {
        var form = await request.ReadFormAsync();
        if (!Files.TryGetValue(form["filePath"].ToString(), out var file))
        {
            return Results.Json(new { code = 404, message = "no uploaded file at " + form["filePath"] }, statusCode: 404);
        }
        return Results.Json(new
        {
            code = 200,
            data = new { filePath = form["filePath"].ToString(), fileName = file.Name, fileSize = file.Bytes.Length.ToString(), photoKind = form["photoKind"].ToString(), itemId = form["itemId"].ToString() },
        });
    }

    private IResult Account(HttpContext context, string field)
    {
        if (!_accounts.TryGetValue(context.Request.Headers.Authorization.ToString(), out var account))
        {
            return Results.Json(new { code = 401, message = "unknown token" }, statusCode: 401);
        }
        var data = new JsonObject();
        if (account[field] != null)
        {
            data[field] = account[field]!.DeepClone();
        }
        return Results.Json(new JsonObject { ["code"] = 200, ["data"] = data });
    }

    /// <summary>Up to num registered proxies, starting one further on at each call.</summary>
    private IResult ProxyList(int num)
    {
        lock (_proxies)
        {
            var list = Enumerable.Range(0, Math.Min(num, _proxies.Count))
                .Select(i => _proxies[(_proxyTurn + i) % _proxies.Count])
                .Select(p => new { ip = p.ip, port = p.port.ToString(), expire = DateTime.Now.AddMinutes(5).ToString("yyyy-MM-dd HH:mm:ss") })
                .ToList();
            _proxyTurn++;
            return Results.Json(new { code = 200, data = list });
        }
    }

    /// <summary>
    /// Takes data of any method: a form is answered with its fields, JSON with itself, an empty
    /// body with nothing; anything else is refused.
    /// </summary>
    private async Task<IResult> Data(HttpRequest request)
    {
        if (request.HasFormContentType)
        {
            var form = await request.ReadFormAsync();
            return Results.Json(form.ToDictionary(f => f.Key, f => f.Value.ToString()));
        }
        string body = await new StreamReader(request.Body).ReadToEndAsync();
        if (body.Length == 0)
        {
            return Results.NoContent();
        }
        try
        {
            JsonDocument.Parse(body).Dispose();
        }
        catch (JsonException)
        {
            return Results.Json(new { code = 400, message = "body is not JSON" }, statusCode: 400);
        }
        return Results.Text(body, "application/json");
    }

    public async ValueTask DisposeAsync()
    {
        await _app.DisposeAsync();
    }
}
