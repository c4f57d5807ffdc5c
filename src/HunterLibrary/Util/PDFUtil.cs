/*
 * Checks whether a file starts with the PDF signature, and renders every page of a PDF into
 * bitmaps with PdfiumViewer. The renderers load a document from a local path, or from bytes
 * downloaded by LoadFromUrl when the path is http or https. They then render pages in order at the
 * requested DPI and copy each page into a new Bitmap. On any failure the bitmaps made so far are
 * disposed and an empty list is returned, so an empty result means either empty input or an error.
 * The caller owns the returned bitmaps and must dispose them.
 */
using PdfiumViewer;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;

namespace HunterLibrary.Util
{
    public class PdfUtil
    {
        public static bool CheckPdf(string pdfPath)
        {
            try
            {
                using (FileStream fs = new FileStream(pdfPath, FileMode.Open, FileAccess.Read))
                using (BinaryReader reader = new BinaryReader(fs))
                {
                    // A file shorter than five bytes gives a shorter header, which fails the
                    // comparison below.
                    byte[] headerBytes = reader.ReadBytes(5); // 只读前5字节 "%PDF-"

                    string header = System.Text.Encoding.ASCII.GetString(headerBytes);

                    if (header != "%PDF-")
                    {
                        Console.WriteLine($"❌ 文件 {Path.GetFileName(pdfPath)} 不是标准 PDF，开头是 '{header}'");
                        return false;
                    }
                    else
                    {
                        Console.WriteLine($"✅ 文件 {Path.GetFileName(pdfPath)} 看起来是 PDF");
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {
                // Open or read errors, such as a missing path, return false without printing
                // anything.
                return false;
            }
        }

        /// <summary>
        /// With the default 360 DPI, a US Letter page of 8.5 by 11 inches renders at about 3060 by
        /// 3960 pixels.
        /// </summary>
        public static List<Image> pdfFileToImage(string pdfFilePath, int dpiX = 360, int dpiY = 360, PdfRenderFlags flags = PdfRenderFlags.Annotations | PdfRenderFlags.CorrectFromDpi)
        {
            List<Image> list = new List<Image>();

            if (string.IsNullOrEmpty(pdfFilePath))
                return list;
            try
            {
                using (var document = PdfiumViewer.PdfDocument.Load(pdfFilePath))
                {
                    for (int i = 0; i < document.PageCount; i++)
                    {
                        using (var image = document.Render(i, dpiX, dpiY, flags))
                        {
                            // The rendered image is disposed when this using block ends, so the
                            // list keeps a copy of it instead.
                            var img = new Bitmap(image);
                            list.Add(img);
                        }
                    }
                }
            }
            catch (Exception ed)
            {
                // Any failure disposes the pages already rendered and returns an empty list.
                list.ForEach(image => image.Dispose());
                return new List<Image>();
            }

            return list;
        }

        public static List<Image> pdfUrlToImage(string pdfFilePath, int dpiX = 360, int dpiY = 360, PdfRenderFlags flags = PdfRenderFlags.Annotations | PdfRenderFlags.CorrectFromDpi)
        {
            var images = new List<Image>();

            if (string.IsNullOrEmpty(pdfFilePath))
                return images;

            try
            {
                // 判断是不是 URL
                using (var document = pdfFilePath.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                                      pdfFilePath.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                            ? LoadFromUrl(pdfFilePath)  // ✅ 下载 PDF 后加载
                            : PdfiumViewer.PdfDocument.Load(pdfFilePath))  // ✅ 本地文件直接加载
                {
                    for (int i = 0; i < document.PageCount; i++)
                    {
                        using (var image = document.Render(i, dpiX, dpiY, flags))
                        {
                            var img = new Bitmap(image);
                            images.Add(img);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("PDF 转图片失败：" + ex.Message);
                images.ForEach(image => image.Dispose());
                return new List<Image>();
            }

            return images;
        }

        /// <summary>
        /// 从 URL 下载 PDF 并返回 PdfiumViewer 的 PdfDocument
        /// </summary>
        private static PdfiumViewer.PdfDocument LoadFromUrl(string url)
        {
            using (var httpClient = new HttpClient())
            {
                // Blocks until the download finishes; a network or HTTP error is raised as an
                // exception, which pdfUrlToImage catches and logs.
                var pdfBytes = httpClient.GetByteArrayAsync(url).Result;
                var stream = new MemoryStream(pdfBytes);
                return PdfiumViewer.PdfDocument.Load(stream);
            }
        }
    }
}
