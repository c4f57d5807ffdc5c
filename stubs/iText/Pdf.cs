// Stand-in for iText 7 (iText.Kernel.Pdf, iText.Kernel.Geom, iText.Layout, iText.IO.Image), which
// no registry here serves: the members DataHunterLibrary calls, writing the PDF with the served
// PDFsharp.
using PdfSharp.Drawing;

namespace iText.Kernel.Pdf
{
    public static class CompressionConstants
    {
        public const int DEFAULT_COMPRESSION = -1;
    }

    /// <summary>Where the finished document is written when it is closed.</summary>
    public class PdfWriter
    {
        public PdfWriter(Stream stream)
        {
            Stream = stream;
        }

        internal Stream Stream { get; }

        internal int CompressionLevel { get; private set; } = CompressionConstants.DEFAULT_COMPRESSION;

        public PdfWriter SetCompressionLevel(int compressionLevel)
        {
            CompressionLevel = compressionLevel;
            return this;
        }
    }

    public class PdfDocument
    {
        public PdfDocument(PdfWriter writer)
        {
            Writer = writer;
            Document = new PdfSharp.Pdf.PdfDocument();
            // Level 0 asks for no compression; every other level compresses the content.
            Document.Options.CompressContentStreams = writer.CompressionLevel != 0;
        }

        internal PdfWriter Writer { get; }

        internal PdfSharp.Pdf.PdfDocument Document { get; }

        public PdfDocumentInfo GetDocumentInfo() => new PdfDocumentInfo(Document.Info);

        public PdfPage AddNewPage(Geom.PageSize pageSize)
        {
            var page = Document.AddPage();
            page.Width = XUnit.FromPoint(pageSize.GetWidth());
            page.Height = XUnit.FromPoint(pageSize.GetHeight());
            return new PdfPage();
        }

        internal void Close()
        {
            Document.Save(Writer.Stream, false);
        }
    }

    /// <summary>A page added to the document; the caller places images on it by page number.</summary>
    public class PdfPage
    {
    }

    public class PdfDocumentInfo
    {
        private readonly PdfSharp.Pdf.PdfDocumentInformation _info;

        internal PdfDocumentInfo(PdfSharp.Pdf.PdfDocumentInformation info)
        {
            _info = info;
        }

        public PdfDocumentInfo SetCreator(string creator) { _info.Creator = creator; return this; }

        public PdfDocumentInfo SetProducer(string producer) { _info.Elements.SetString("/Producer", producer); return this; }

        public PdfDocumentInfo SetTitle(string title) { _info.Title = title; return this; }

        public PdfDocumentInfo SetAuthor(string author) { _info.Author = author; return this; }
    }
}

namespace iText.Kernel.Geom
{
    public class PageSize
    {
        private readonly float _width;
        private readonly float _height;

        public PageSize(float width, float height)
        {
            _width = width;
            _height = height;
        }

        public float GetWidth() => _width;

        public float GetHeight() => _height;
    }
}

namespace iText.IO.Image
{
    /// <summary>Encoded image bytes (JPEG, PNG, ...).</summary>
    public class ImageData
    {
        internal ImageData(byte[] bytes)
        {
            Bytes = bytes;
        }

        internal byte[] Bytes { get; }
    }

    public static class ImageDataFactory
    {
        public static ImageData Create(byte[] bytes) => new ImageData(bytes);
    }
}

namespace iText.Layout
{
    /// <summary>Places elements on the pages of a PdfDocument; Close writes the document out.</summary>
    public class Document
    {
        private readonly Kernel.Pdf.PdfDocument _pdfDocument;

        public Document(Kernel.Pdf.PdfDocument pdfDocument)
        {
            _pdfDocument = pdfDocument;
        }

        public Document Add(Element.Image image)
        {
            var page = _pdfDocument.Document.Pages[image.PageNumber - 1];
            using var stream = new MemoryStream(image.Data.Bytes);
            using var xImage = XImage.FromStream(stream);
            double width = image.Width ?? xImage.PointWidth;
            double height = image.Height ?? xImage.PointHeight;
            using var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append);
            // iText measures from the bottom left corner, PDFsharp from the top left.
            graphics.DrawImage(xImage, image.Left, page.Height.Point - image.Bottom - height, width, height);
            return this;
        }

        public void Close()
        {
            _pdfDocument.Close();
        }
    }
}

namespace iText.Layout.Element
{
    public class Image
    {
        public Image(IO.Image.ImageData data)
        {
            Data = data;
        }

        internal IO.Image.ImageData Data { get; }
        internal int PageNumber { get; private set; } = 1;
        internal float Left { get; private set; }
        internal float Bottom { get; private set; }
        internal double? Width { get; private set; }
        internal double? Height { get; private set; }

        public Image SetFixedPosition(int pageNumber, float left, float bottom)
        {
            PageNumber = pageNumber;
            Left = left;
            Bottom = bottom;
            return this;
        }

        /// <summary>Scales the image, keeping its proportions, to fit a box of width x height points.</summary>
        public Image ScaleToFit(float fitWidth, float fitHeight)
        {
            using var stream = new MemoryStream(Data.Bytes);
            using var xImage = PdfSharp.Drawing.XImage.FromStream(stream);
            double scale = Math.Min(fitWidth / xImage.PointWidth, fitHeight / xImage.PointHeight);
            Width = xImage.PointWidth * scale;
            Height = xImage.PointHeight * scale;
            return this;
        }
    }
}
