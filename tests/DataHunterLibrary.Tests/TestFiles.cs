/*
 * Makes test input at run time: a new temporary folder for each call, small PDFs written by hand,
 * a free loopback port, and a small HTTP server. The server sends the same bytes in answer to
 * every request until it is disposed.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DataHunterLibrary.Tests;

/// <summary>Input files the tests make for themselves.</summary>
public static class TestFiles
{
    public static string NewFolder()
    {
        // The "N" format gives a GUID without hyphens; this method never deletes the folder.
        string path = Path.Combine(Path.GetTempPath(), "dh-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>A PDF of blank pages, each width x height points.</summary>
    public static byte[] Pdf(params (int width, int height)[] pages) => Pdf("", pages);

    /// <summary>A PDF whose pages, each width x height points, all draw one content stream.</summary>
    public static byte[] Pdf(string content, params (int width, int height)[] pages)
    {
        // Objects are numbered from 1: catalog, page tree, one object per page, then the shared
        // content stream. For two pages, Kids is "3 0 R 4 0 R" and the content is object 5.
        var objects = new List<string>
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            $"<< /Type /Pages /Kids [{string.Join(" ", pages.Select((_, i) => $"{i + 3} 0 R"))}] /Count {pages.Length} >>",
        };
        objects.AddRange(pages.Select(p => $"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {p.width} {p.height}] /Contents {pages.Length + 3} 0 R >>"));
        // Length counts characters, which equals bytes only for ASCII content, since the output is
        // ASCII.
        objects.Add($"<< /Length {content.Length} >>\nstream\n{content}\nendstream");
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objects.Count; i++)
        {
            // Each offset is taken just before its object is written; in ASCII a character count
            // is also a byte offset.
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        int xref = pdf.Length;
        // Entry 0 starts the free list, and each entry is exactly 20 bytes long, as the xref
        // format needs.
        pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
        offsets.ForEach(o => pdf.Append($"{o:D10} 00000 n \n"));
        pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    public static int FreePort()
    {
        // Port 0 lets the system pick a free port. The listener is stopped before returning, so
        // another process could take the port before the caller uses it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Serves one file at http://127.0.0.1:port/name until disposed.</summary>
    public static IDisposable Serve(byte[] body, out string url)
    {
        int port = FreePort();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        url = $"http://127.0.0.1:{port}/file.pdf";
        _ = Task.Run(async () =>
        {
            // Every request gets the same body whatever its path, so file.pdf in the url is only a
            // name. Disposing the returned HttpListener stops it and ends this loop.
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                await context.Response.OutputStream.WriteAsync(body);
                context.Response.Close();
            }
        });
        return listener;
    }
}
