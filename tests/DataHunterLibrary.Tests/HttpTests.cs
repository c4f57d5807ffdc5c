/*
 * Runs the HTTP helpers, the proxy manager, the API poster and the user-agent rotation against a
 * local service that records the requests it receives and keeps files in a dictionary. The
 * Services fixture starts this service once for the class. It also points the library's static
 * hosts and the proxy service address at it, so calls that would go to fixed addresses arrive
 * locally. Most tests make a call and then read headers, body, method or path from Last. Because
 * the /data endpoint echoes what it receives, replies can be compared with what was sent.
 */
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using DataHunterLibrary.Proxy;
using DataHunterLibrary.ServiceStandIn;
using HunterLibrary.Util;
using Newtonsoft.Json.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace DataHunterLibrary.Tests;

/// <summary>The service stand-in on 127.0.0.1, with the library's fixed addresses pointed at it.</summary>
public sealed class Services : IAsyncLifetime
{
    public ServiceStandIn.ServiceStandIn StandIn { get; } = new();

    public async Task InitializeAsync()
    {
        await StandIn.StartAsync();
        // CgHost and MallHost are static, so this redirects every later call in the process, not
        // only the calls in this class.
        HttpClientUtility.CgHost = HttpClientUtility.MallHost = StandIn.BaseUrl;
        ProxyManager.ProxyServiceUrl = StandIn.BaseUrl + "/ip";
    }

    public async Task DisposeAsync() => await StandIn.DisposeAsync();
}

public class HttpTests(Services services) : IClassFixture<Services>
{
    private readonly ServiceStandIn.ServiceStandIn _standIn = services.StandIn;

    public class Item
    {
        public string? ItemName { get; set; }
        public string? Note { get; set; }
        public int Price { get; set; }
    }

    private string Data => _standIn.BaseUrl + "/data";

    /// <summary>
    /// Returns the newest recorded request. Tests within the class run one at a time, so it belongs
    /// to the call just made.
    /// </summary>
    private RecordedRequest Last() => _standIn.Requests.Last();

    [Fact]
    public async Task PostJsonSendsTokenNoCacheAndBodyWithoutNulls()
    {
        var item = new Item { ItemName = "Dune", Price = 12 };

        var reply = HttpClientUtility.PostJson<Item, Item>(Data, item, "token-1");
        Assert.Equal(("Dune", 12), (reply.ItemName, reply.Price));
        var sent = Last();
        // The token is sent as the bare Authorization value with no scheme, and both no-cache
        // headers go with it.
        Assert.Equal(("token-1", "no-cache", "no-cache"), (sent.Headers["Authorization"], sent.Headers["Cache-Control"], sent.Headers["Pragma"]));
        // Null properties are left out of the body, but Price is kept even at 0.
        Assert.Equal("{\"ItemName\":\"Dune\",\"Price\":12}", sent.Body);

        var replyAsync = await HttpClientUtility.PostJsonAsync<Item, Item>(Data, new Item { Note = "n" }, "token-2");
        Assert.Equal(("n", null), (replyAsync.Note, replyAsync.ItemName));
        Assert.Equal("token-2", Last().Headers["Authorization"]);
        Assert.Equal("{\"Note\":\"n\",\"Price\":0}", Last().Body);
    }

    [Fact]
    public void BaseClientSendsEachMethodItsOwnWay()
    {
        var item = new Item { ItemName = "red apple", Price = 3 };

        // A GET returns null here. The object becomes the query string, with the space encoded as
        // %20 and the null Note sent as an empty value.
        Assert.Null(HttpClientUtility.GetResponse(Data, item, "GET"));
        Assert.Equal("/data?ItemName=red%20apple&Note=&Price=3", Last().PathAndQuery);
        // An existing query is kept and the new pairs are appended with &. The method name is
        // matched without regard to case.
        HttpClientUtility.GetResponse(Data + "?page=2", new { q = "x" }, "get");
        Assert.Equal("/data?page=2&q=x", Last().PathAndQuery);

        var posted = HttpClientUtility.GetResponse(Data, item);
        // POST is the default. The echoed key is itemName, so the POST body uses camel case, while
        // the PUT reply below keeps ItemName as declared.
        Assert.Equal("red apple", posted!["itemName"]!.ToString());
        Assert.Equal(("POST", "application/json"), (Last().Method, Last().Headers["Accept"]));
        HttpClientUtility.GetResponse(Data, new { ids = new[] { 1, 2 } });
        Assert.Equal("{\"ids\":[1,2]}", Last().Body);

        var put = HttpClientUtility.GetResponse(Data, item, "PUT");
        Assert.Equal("red apple", put!["ItemName"]!.ToString());
        Assert.Equal("PUT", Last().Method);
    }

    [Fact]
    public void FailuresBecomeTheCodeMinusOneObject()
    {
        // Neither an unsupported method nor an unreachable port throws. Both come back as an
        // object with code -1, with the error text in data.
        var unsupported = HttpClientUtility.GetResponse(Data, null!, "DELETE");
        Assert.Equal(-1, unsupported!["code"]!.Value<int>());
        Assert.StartsWith("Error: Unsupported HTTP method", unsupported["data"]!.ToString());

        var unreachable = HttpClientUtility.GetResponse($"http://127.0.0.1:{TestFiles.FreePort()}/data", null!, "GET");
        Assert.Equal(-1, unreachable!["code"]!.Value<int>());

        // The supplier lookup reads no type from that object's error text.
        string cgHost = HttpClientUtility.CgHost;
        // CgHost is static and other tests in the class use it, so the finally block restores it
        // even when the assertion fails.
        HttpClientUtility.CgHost = $"http://127.0.0.1:{TestFiles.FreePort()}";
        try
        {
            Assert.Null(HttpClientUtility.GetSupplierType("platform-token"));
        }
        finally
        {
            HttpClientUtility.CgHost = cgHost;
        }
    }

    [Fact]
    public void SimpleResponseCarriesTheToken()
    {
        // Authorization is sent only when a token is passed.
        HttpClientUtility.GetSimpleResponse(Data, new { a = 1 }, "POST", "token-3");
        Assert.Equal("token-3", Last().Headers["Authorization"]);

        HttpClientUtility.GetSimpleResponse(Data, new { a = 1 });
        Assert.False(Last().Headers.ContainsKey("Authorization"));
    }

    [Fact]
    public async Task FormPostsAndDownloads()
    {
        // The form fields come back in the echoed JSON, and the token goes along as Authorization.
        var reply = await HttpClientUtility.SendFormDataPostAsync(Data, new() { ["itemId"] = "7", ["name"] = "licence" }, "token-4");
        Assert.Equal(("7", "licence"), (reply["itemId"]!.ToString(), reply["name"]!.ToString()));
        Assert.Equal("token-4", Last().Headers["Authorization"]);

        _standIn.Files["docs/a.bin"] = new StoredFile("a.bin", [1, 2, 3]);
        // A header from the dictionary reaches the service. Without the dictionary no
        // Authorization is sent, and a file the service does not hold throws WebException.
        Assert.Equal([1, 2, 3], HttpClientUtility.DownloadFileByUrl(_standIn.BaseUrl + "/files/docs/a.bin", new() { ["authorization"] = "token-5" }));
        Assert.Equal("token-5", Last().Headers["Authorization"]);
        HttpClientUtility.DownloadFileByUrl(_standIn.BaseUrl + "/files/docs/a.bin");
        Assert.False(Last().Headers.ContainsKey("Authorization"));
        Assert.Throws<WebException>(() => HttpClientUtility.DownloadFileByUrl(_standIn.BaseUrl + "/files/missing"));
    }

    [Fact]
    public void FileNamesComeFromTheLastSegment()
    {
        // The last path segment is percent-decoded and the query is dropped. Text that is not a
        // URL gives null, and a trailing slash yields the segment before it.
        Assert.Equal("年度 报告.pdf", HttpClientUtility.ExtractFileNameFromUrl("https://a.test/files/%E5%B9%B4%E5%BA%A6%20%E6%8A%A5%E5%91%8A.pdf?v=1"));
        Assert.Null(HttpClientUtility.ExtractFileNameFromUrl("not a url"));
        Assert.Equal("files", HttpClientUtility.ExtractFileNameFromUrl("https://a.test/files/"));
    }

    [Fact]
    public async Task APdfIsUploadedAsImagePagesThenRegistered()
    {
        // A red box 36 points wide, its centre 36 points from the lower left corner of each page.
        _standIn.Files["src/report.pdf"] = new StoredFile("report.pdf", TestFiles.Pdf("1 0 0 rg 18 18 36 36 re f", (72, 144), (144, 72)));

        // The PDF is fetched from the service, and the reply's data gives the stored file name and
        // path, which are used to read the uploaded bytes back.
        var uploaded = await HttpClientUtility.BeforeUploadFileByPlaywrightAsync(_standIn.BaseUrl + "/files/src/report.pdf", "F1", "8501", "token-6");

        var data = (JObject)uploaded["data"]!;
        Assert.Equal("report.pdf", data["fileName"]!.ToString());
        var stored = _standIn.Files[data["filePath"]!.ToString()].Bytes;
        using var pdf = PdfReader.Open(new MemoryStream(stored), PdfDocumentOpenMode.Import);
        Assert.Equal(2, pdf.PageCount);
        // The rebuilt file carries a fixed creator, with title and author empty.
        Assert.Equal(("HP Scanjet", "", ""), (pdf.Info.Creator, pdf.Info.Title, pdf.Info.Author));
        // PDFsharp keeps the producer that was set after its own name.
        Assert.EndsWith("(Original: HP Scan Software)", pdf.Info.Elements.GetString("/Producer"));
        // Each page keeps its height in points, 144 and then 72.
        Assert.Equal([144, 72], pdf.Pages.Cast<PdfPage>().Select(p => (int)Math.Round(p.Height.Point)));
        foreach (PdfPage page in pdf.Pages)
        {
            // Each page's resources hold exactly one XObject, and it must be an image compressed
            // as JPEG (DCTDecode).
            var image = (PdfDictionary)((PdfReference)page.Resources.Elements.GetDictionary("/XObject")!.Elements.Values.Single()!).Value;
            Assert.Equal(("/Image", "/DCTDecode"), (image.Elements.GetName("/Subtype"), image.Elements.GetName("/Filter")));
            // Rendered at 300 dpi: blank paper stays white, the box stays red.
            using var jpeg = new Bitmap(new MemoryStream(image.Stream.Value));
            // The box centre is 36 points from the left and 36 above the bottom, while image rows
            // count from the top. On the 144-point page, boxY is (144 - 36) * 300 / 72 = 450 and x
            // is 36 * 300 / 72 = 150.
            int boxY = (int)(Math.Round(page.Height.Point) - 36) * 300 / 72;
            // Dividing each channel by 32 absorbs JPEG noise, so white reads as 7,7,7 and red as
            // 7,0,0.
            Assert.Equal([(7, 7, 7), (7, 0, 0)], new[] { jpeg.GetPixel(20, 20), jpeg.GetPixel(150, boxY) }.Select(c => (c.R / 32, c.G / 32, c.B / 32)));
        }

        // The data object from the first step is registered, and the service answers with code 200
        // and the same file name.
        var registered = await HttpClientUtility.AfterUploadFileByPlaywrightAsync(data, "token-6");
        Assert.Equal(200, registered["code"]!.Value<int>());
        Assert.Equal("report.pdf", registered["data"]!["fileName"]!.ToString());
    }

    [Fact]
    public async Task OtherFilesAreUploadedAsDownloadedAndUnknownPathsRefused()
    {
        _standIn.Files["src/note.txt"] = new StoredFile("note.txt", "plain text"u8.ToArray());

        // A file that is not a PDF is stored byte for byte as it was downloaded.
        var uploaded = await HttpClientUtility.BeforeUploadFileByPlaywrightAsync(_standIn.BaseUrl + "/files/src/note.txt");

        Assert.Equal("plain text"u8.ToArray(), _standIn.Files[uploaded["data"]!["filePath"]!.ToString()].Bytes);
        // A filePath the service does not hold is refused with code 404 in the reply, not with an
        // exception.
        var refused = await HttpClientUtility.AfterUploadFileByPlaywrightAsync(new JObject { ["filePath"] = "zzsh/none" }, "token-6");
        Assert.Equal(404, refused["code"]!.Value<int>());
    }

    [Theory]
    [InlineData("platform-token", "02")]
    [InlineData("maker-token", "00")]
    [InlineData("seller-token", "01")]
    [InlineData("buyer-token", "购货商")]
    [InlineData("unknown-token", null)]
    public void SupplierTypeIsMapped(string token, string? expected)
    {
        // Each token maps to a supplier type code, and an unknown token maps to null.
        Assert.Equal(expected, HttpClientUtility.GetSupplierType(token));
    }

    [Fact]
    public async Task ShopIdFoundAndNotFound()
    {
        // Only the platform token has a shop, and the other tokens give null.
        Assert.Equal("SHOP-1001", await HttpClientUtility.QueryShpplierShopId("platform-token"));
        Assert.Null(await HttpClientUtility.QueryShpplierShopId("seller-token"));
        Assert.Null(await HttpClientUtility.QueryShpplierShopId("unknown-token"));
    }

    [Fact]
    public async Task FetchProxiesReturnsAProxyThatAcceptsConnections()
    {
        // Port 0 lets the operating system choose a port, which is read back from LocalEndpoint.
        // This listener is the one registered proxy that accepts connections.
        var listening = new TcpListener(IPAddress.Loopback, 0);
        listening.Start();
        try
        {
            int port = ((IPEndPoint)listening.LocalEndpoint).Port;
            // The first registered proxy points at a FreePort port that is expected to refuse
            // connections. Getting the second one back shows that the manager skips proxies it
            // cannot reach.
            _standIn.RegisterProxy("127.0.0.1", TestFiles.FreePort());
            _standIn.RegisterProxy("127.0.0.1", port);

            var manager = new ProxyManager();
            Assert.Equal($"http://127.0.0.1:{port}", await manager.FetchProxiesAsync("secret", "sign", num: 1));
            // The request to the proxy service must carry these parameters, in this order.
            Assert.Contains(_standIn.Requests, r => r.PathAndQuery.StartsWith("/ip?secret=secret&num=1&port=1&type=json&mr=1&sign=sign"));
            // PingProxy is false for a port that refuses, for an address with no scheme or port,
            // and for a port that is not a number.
            Assert.False(await manager.PingProxy($"http://127.0.0.1:{TestFiles.FreePort()}"));
            Assert.False(await manager.PingProxy("127.0.0.1"));
            Assert.False(await manager.PingProxy("http://127.0.0.1:port"));
        }
        finally
        {
            listening.Stop();
        }
    }

    [Fact]
    public async Task PostDataDeliversJsonAndThrowsOnAnErrorStatus()
    {
        // The reply body comes back as a string, and the request goes out as JSON in UTF-8. A body
        // that is not JSON gets an error status, which surfaces as HttpRequestException.
        Assert.Equal("[{\"Title\":\"Dune\"}]", await APIUtil.PostDataAsync(Data, "[{\"Title\":\"Dune\"}]"));
        Assert.Equal(("[{\"Title\":\"Dune\"}]", "application/json; charset=utf-8"), (Last().Body, Last().Headers["Content-Type"]));

        await Assert.ThrowsAsync<HttpRequestException>(() => APIUtil.PostDataAsync(Data, "not json"));
    }

    [Fact]
    public void UserAgentsGoRoundTheList()
    {
        var agents = Enumerable.Range(0, 12).Select(_ => UserAgentProvider.GetNextUserAgent()).ToList();
        // The period is the index at which the first agent appears again. For example, with five
        // agents the period is 5 and agents[7] equals agents[2]. If nothing repeats within twelve
        // calls, IndexOf gives -1 and the next check fails.
        int period = agents.IndexOf(agents[0], 1);

        Assert.True(period > 1);
        Assert.Equal(period, agents.Take(period).Distinct().Count());
        Assert.All(agents, (agent, i) => Assert.Equal(agents[i % period], agent));
        Assert.All(agents, agent => Assert.StartsWith("Mozilla/5.0", agent));
    }
}
