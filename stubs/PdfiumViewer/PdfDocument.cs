// Stand-in for PdfiumViewer, which no registry here serves: the members DataHunterLibrary calls,
// rendering with the served Docnet.Core (PDFium).
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;

namespace PdfiumViewer;

[Flags]
public enum PdfRenderFlags
{
    None = 0,
    Annotations = 1,
    CorrectFromDpi = 2,
    Transparent = 4,
}

/// <summary>A loaded PDF; pages render to bitmaps at a given resolution.</summary>
public sealed class PdfDocument : IDisposable
{
    private readonly byte[] _bytes;

    private PdfDocument(byte[] bytes)
    {
        _bytes = bytes;
        // Opening the document here makes a load of bytes that are not a PDF throw at once.
        using var reader = DocLib.Instance.GetDocReader(bytes, new PageDimensions(1));
        PageCount = reader.GetPageCount();
    }

    public int PageCount { get; }

    public static PdfDocument Load(string path) => new PdfDocument(File.ReadAllBytes(path));

    public static PdfDocument Load(Stream stream)
    {
        using var copy = new MemoryStream();
        stream.CopyTo(copy);
        return new PdfDocument(copy.ToArray());
    }

    /// <summary>Renders a page at dpiX/dpiY pixels per inch (72 points to the inch).</summary>
    public Image Render(int page, float dpiX, float dpiY, PdfRenderFlags flags)
    {
        using var reader = DocLib.Instance.GetDocReader(_bytes, new PageDimensions(dpiX / 72.0));
        using var pageReader = reader.GetPageReader(page);
        int width = pageReader.GetPageWidth();
        int height = pageReader.GetPageHeight();
        var renderFlags = flags.HasFlag(PdfRenderFlags.Annotations) ? RenderFlags.RenderAnnotations : (RenderFlags)0;
        byte[] bgra = pageReader.GetImage(renderFlags);
        // PDFium's blank paper is transparent black: make it transparent white, so a caller that
        // drops the alpha channel gets white paper.
        for (int i = 3; i < bgra.Length; i += 4)
        {
            if (bgra[i] == 0)
            {
                bgra[i - 3] = bgra[i - 2] = bgra[i - 1] = 255;
            }
        }

        var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        for (int y = 0; y < height; y++)
        {
            Marshal.Copy(bgra, y * width * 4, data.Scan0 + y * data.Stride, width * 4);
        }
        bitmap.UnlockBits(data);

        int finalHeight = dpiY == dpiX ? height : (int)Math.Round(height * dpiY / dpiX);
        if (flags.HasFlag(PdfRenderFlags.Transparent) && finalHeight == height)
        {
            return bitmap;
        }
        // PDFium leaves the paper transparent: lay the page on white unless asked not to.
        var result = new Bitmap(width, finalHeight, PixelFormat.Format32bppArgb);
        using (var graphics = Graphics.FromImage(result))
        {
            if (!flags.HasFlag(PdfRenderFlags.Transparent))
            {
                graphics.Clear(Color.White);
            }
            graphics.DrawImage(bitmap, 0, 0, width, finalHeight);
        }
        bitmap.Dispose();
        return result;
    }

    public void Dispose()
    {
    }
}
