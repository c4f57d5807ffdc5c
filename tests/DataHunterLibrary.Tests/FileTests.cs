/*
 * Tests the file helpers by checking their visible results: Excel export and cell reading, PDF
 * checking and page rendering, object uploads that are kept in a local folder, and small helpers
 * for AES, dates, JSON, MD5 and directory clearing. Each test writes into a folder it gets from
 * TestFiles.NewFolder. Exported workbooks are opened again with NPOI, and every cell is turned
 * back into text for comparison. Uploads are checked by reading the stored bytes back from under
 * StorageRoot.
 */
using System.Collections.Specialized;
using System.Drawing;
using Aliyun.OSS;
using DataHunterLibrary.Util;
using HunterLibrary.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using DateUtil = HunterLibrary.Util.DateUtil;

namespace DataHunterLibrary.Tests;

public class ExcelTests
{
    /// <summary>
    /// Two sheets. Goods has the columns No and Name and two rows, and the second row has a null
    /// name. Empty has no rows, and ReadBack expects it to be left out of the workbook.
    /// </summary>
    private static Dictionary<string, List<OrderedDictionary>> Sheets() => new()
    {
        ["Goods"] = [new OrderedDictionary { ["No"] = 1, ["Name"] = "Laptop" }, new OrderedDictionary { ["No"] = 2, ["Name"] = null }],
        ["Empty"] = [],
    };

    /// <summary>
    /// Picks the NPOI reader by suffix without regard to case, so OUT.XLS opens as the older binary
    /// format. Asserting a single sheet is how the test shows that the empty sheet was skipped.
    /// Each Goods row is then returned as the text of its cells.
    /// </summary>
    private static List<string[]> ReadBack(string path)
    {
        using var stream = File.OpenRead(path);
        IWorkbook workbook = path.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? new HSSFWorkbook(stream) : new XSSFWorkbook(stream);
        Assert.Equal(1, workbook.NumberOfSheets);
        var sheet = workbook.GetSheet("Goods");
        // LastRowNum is zero-based, hence the plus one. A row missing inside that range would make
        // GetRow return null and fail the test.
        return Enumerable.Range(0, sheet.LastRowNum + 1)
            .Select(r => sheet.GetRow(r).Cells.Select(ExcelUtil.GetCellValueAsString).ToArray()).ToList();
    }

    /// <summary>
    /// Runs once per workbook format. The header comes from the dictionary keys in insertion order,
    /// and the null name reads back as an empty string.
    /// </summary>
    [Theory]
    [InlineData("out.xlsx")]
    [InlineData("OUT.XLS")]
    public void ExportWritesHeaderAndRows(string name)
    {
        string path = Path.Combine(TestFiles.NewFolder(), name);

        ExcelUtil.ExportToExcel(Sheets(), path);

        Assert.Equal([["No", "Name"], ["1", "Laptop"], ["2", ""]], ReadBack(path));
    }

    [Theory]
    [InlineData("titled.xlsx")]
    [InlineData("titled.xls")]
    public void CustomTitlesGoAboveTheHeader(string name)
    {
        string path = Path.Combine(TestFiles.NewFolder(), name);

        // Goods gets three titles but has only two columns, so only the first two titles are
        // expected, one per column, in a row above the header. The titles for Other name no
        // exported sheet and leave no trace.
        ExcelUtil.ExportToExcel(Sheets(), path, new() { ["Goods"] = ["Stock list", "2026", "extra"], ["Other"] = ["x"] });

        Assert.Equal([["Stock list", "2026"], ["No", "Name"], ["1", "Laptop"], ["2", ""]], ReadBack(path));
    }

    [Fact]
    public void UnsupportedSuffixAndEmptyDataThrow()
    {
        string folder = TestFiles.NewFolder();
        // A .csv target and an empty sheet dictionary are both rejected with ArgumentException.
        // The folder check afterwards shows that neither call left a file behind.
        Assert.Throws<ArgumentException>(() => ExcelUtil.ExportToExcel(Sheets(), Path.Combine(folder, "out.csv")));
        Assert.Throws<ArgumentException>(() => ExcelUtil.ExportToExcel(new(), Path.Combine(folder, "out.xlsx")));
        Assert.Empty(Directory.GetFiles(folder));
    }

    [Fact]
    public void CellValuesAsText()
    {
        var workbook = new XSSFWorkbook();
        var row = workbook.CreateSheet("s").CreateRow(0);
        // The number is converted through ToString in the current culture, so the expected value
        // is built the same way instead of written as a literal.
        row.CreateCell(0).SetCellValue(12.5);
        var date = row.CreateCell(1);
        date.SetCellValue(new DateTime(2026, 3, 4, 5, 6, 7));
        var style = workbook.CreateCellStyle();
        style.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
        // Only this data format makes the cell count as a date, and the expected text follows the
        // same pattern.
        date.CellStyle = style;
        row.CreateCell(2).SetCellValue("  padded text ");
        row.CreateCell(3).SetCellValue(true);
        var formula = row.CreateCell(4);
        formula.SetCellFormula("A1*2");
        // Evaluating the formula stores a cached result in the cell. A1 holds 12.5, so A1*2 reads
        // back as 25.
        workbook.GetCreationHelper().CreateFormulaEvaluator().EvaluateFormulaCell(formula);
        var blank = row.CreateCell(5);

        Assert.Equal(12.5.ToString(), ExcelUtil.GetCellValueAsString(row.GetCell(0)));
        Assert.Equal("2026-03-04 05:06:07", ExcelUtil.GetCellValueAsString(date));
        // Text is expected to come back trimmed at both ends.
        Assert.Equal("padded text", ExcelUtil.GetCellValueAsString(row.GetCell(2)));
        Assert.Equal("True", ExcelUtil.GetCellValueAsString(row.GetCell(3)));
        Assert.Equal("25", ExcelUtil.GetCellValueAsString(formula));
        // A cell created without a value and a null cell both give an empty string.
        Assert.Equal("", ExcelUtil.GetCellValueAsString(blank));
        Assert.Equal("", ExcelUtil.GetCellValueAsString(null!));
    }

    [Fact]
    public void FullWidthCharactersBecomeHalfWidth()
    {
        // Full-width letters, digits, punctuation and the ideographic space U+3000 map to their
        // ASCII forms. Chinese characters stay unchanged, and null passes through as null.
        Assert.Equal("ABC 123,!", ExcelUtil.ToHalfWidth("ＡＢＣ\u3000１２３，！"));
        Assert.Equal("中文", ExcelUtil.ToHalfWidth("中文"));
        Assert.Null(ExcelUtil.ToHalfWidth(null!));
    }

    [Fact]
    public void AHeldFileIsLocked()
    {
        string path = Path.Combine(TestFiles.NewFolder(), "held.xlsx");
        File.WriteAllText(path, "x");

        // While a handle opened with FileShare.None is held, the file counts as locked. Once the
        // handle is disposed it is free again, and a path that does not exist is never reported as
        // locked.
        using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
        {
            Assert.True(ExcelUtil.IsFileLocked(path));
        }
        Assert.False(ExcelUtil.IsFileLocked(path));
        Assert.False(ExcelUtil.IsFileLocked(path + ".missing"));
    }
}

public class PdfTests
{
    [Fact]
    public void CheckPdfLooksAtTheHeader()
    {
        string folder = TestFiles.NewFolder();
        File.WriteAllBytes(Path.Combine(folder, "a.pdf"), TestFiles.Pdf((72, 72)));
        // The check goes by content, so a .pdf file that holds HTML fails, and so does a missing
        // file.
        File.WriteAllText(Path.Combine(folder, "b.pdf"), "<html>not a pdf</html>");

        Assert.True(PdfUtil.CheckPdf(Path.Combine(folder, "a.pdf")));
        Assert.False(PdfUtil.CheckPdf(Path.Combine(folder, "b.pdf")));
        Assert.False(PdfUtil.CheckPdf(Path.Combine(folder, "missing.pdf")));
    }

    [Fact]
    public void EachPageBecomesAnImageSizedByTheDpi()
    {
        string path = Path.Combine(TestFiles.NewFolder(), "two.pdf");
        // Page sizes are width and height in points. Pixels are points times dpi over 72, so a 72
        // by 144 page at 144 dpi gives 144 by 288, and at 36 dpi gives 36 by 72.
        File.WriteAllBytes(path, TestFiles.Pdf((72, 144), (144, 72)));

        var images = PdfUtil.pdfFileToImage(path, 144, 144);

        Assert.Equal([new Size(144, 288), new Size(288, 144)], images.Select(i => i.Size));
        // Blank page area is rendered white.
        Assert.Equal(Color.White.ToArgb(), ((Bitmap)images[0]).GetPixel(10, 10).ToArgb());
        Assert.Equal(new Size(36, 72), PdfUtil.pdfFileToImage(path, 36, 36)[0].Size);
    }

    [Fact]
    public void APdfIsRenderedFromALoopbackAddress()
    {
        // Serve hosts the three-page PDF and returns its address through url. The using statement
        // stops the server when the test ends.
        using var server = TestFiles.Serve(TestFiles.Pdf((72, 72), (72, 72), (72, 72)), out string url);

        var images = PdfUtil.pdfUrlToImage(url, 72, 72);

        Assert.Equal(3, images.Count);
        Assert.Equal(new Size(72, 72), images[2].Size);
    }

    [Fact]
    public void ABrokenFileGivesNoImages()
    {
        string path = Path.Combine(TestFiles.NewFolder(), "broken.pdf");
        File.WriteAllText(path, "%PDF-1.4 and nothing else");

        // A file that has only a PDF header gives an empty list, not an exception. The same holds
        // when that local path is passed as a URL and when the path is empty.
        Assert.Empty(PdfUtil.pdfFileToImage(path));
        Assert.Empty(PdfUtil.pdfUrlToImage(path));
        Assert.Empty(PdfUtil.pdfFileToImage(""));
    }
}

public class OssTests
{
    private const string Bucket = "example-bucket";
    private const string Host = "oss-cn-qingdao.aliyuncs.com";

    [Fact]
    public void UploadsStoreTheObjectAndReturnItsUrl()
    {
        OssClient.StorageRoot = TestFiles.NewFolder();
        // Objects are written under StorageRoot in one folder per bucket, so the bucket folder has
        // to exist first. The next test leaves it out.
        Directory.CreateDirectory(Path.Combine(OssClient.StorageRoot, Bucket));
        string local = Path.Combine(TestFiles.NewFolder(), "report.txt");
        File.WriteAllText(local, "local file");

        Assert.Equal($"https://{Bucket}.{Host}/img/a.png", OSSUtil.UploadOSS_byte("img/a.png", [1, 2, 3]));
        Assert.Equal($"https://{Bucket}.{Host}/report.txt", OSSUtil.UploadOSS_local("report.txt", local));

        // The slash in the key img/a.png becomes a subfolder under the bucket folder.
        Assert.Equal([1, 2, 3], File.ReadAllBytes(Path.Combine(OssClient.StorageRoot, Bucket, "img", "a.png")));
        Assert.Equal("local file", File.ReadAllText(Path.Combine(OssClient.StorageRoot, Bucket, "report.txt")));
    }

    [Fact]
    public void WithoutTheBucketNothingIsStored()
    {
        OssClient.StorageRoot = TestFiles.NewFolder();

        // Without the bucket folder both uploads return an empty string. Even a missing local file
        // gives that result instead of throwing, and nothing is created.
        Assert.Equal("", OSSUtil.UploadOSS_byte("a.png", [1]));
        Assert.Equal("", OSSUtil.UploadOSS_local("a.png", "/no/such/file"));
        Assert.Empty(Directory.GetFileSystemEntries(OssClient.StorageRoot));
    }

    [Fact]
    public void Md5OfBytesAndOfFileAgree()
    {
        string path = Path.Combine(TestFiles.NewFolder(), "f.bin");
        byte[] bytes = "hello"u8.ToArray();
        File.WriteAllBytes(path, bytes);

        // The digest is lower-case hex, and hashing the file must give the same text as hashing
        // its bytes.
        Assert.Equal("5d41402abc4b2a76b9719d911017c592", OSSUtil.ComputeMd5Hash(bytes));
        Assert.Equal(OSSUtil.ComputeMd5Hash(bytes), OSSUtil.CalculateFileMd5(path));
    }
}

public class SmallUtilTests
{
    [Fact]
    public void AesRoundTripsWithTheDefaultAndAGivenKey()
    {
        string secret = "{\"Name\":\"tomCat\",\"Number\":12345678}";
        string byDefault = AESUtil.AesEncrypt(secret);
        string byKey = AESUtil.AesEncrypt(secret, "0123456789abcdef");

        // The default key and the given 16-character key produce different ciphertexts. Each text
        // decrypts only with its own key, and using the default key on the other text throws.
        Assert.NotEqual(byDefault, byKey);
        Assert.Equal(secret, AESUtil.AesDecrypt(byDefault));
        Assert.Equal(secret, AESUtil.AesDecrypt(byKey, "0123456789abcdef"));
        Assert.ThrowsAny<Exception>(() => AESUtil.AesDecrypt(byKey));
    }

    [Fact]
    public void WorkdaysSkipTheWeekendAndWrongFormatsGiveTheDefault()
    {
        var friday = new DateTime(2026, 12, 11, 17, 30, 0);
        // From a Friday afternoon, one workday lands on the next Monday and six land on the Monday
        // after that, both at midnight. Zero workdays returns the start date with the time of day
        // dropped.
        Assert.Equal(new DateTime(2026, 12, 14), DateUtil.AddWorkdays(friday, 1));
        Assert.Equal(new DateTime(2026, 12, 21), DateUtil.AddWorkdays(friday, 6));
        Assert.Equal(friday.Date, DateUtil.AddWorkdays(friday, 0));

        Assert.Equal(new DateTime(2026, 1, 5), DateUtil.ParseDateOrDefault("2026-01-05"));
        // Only the two-digit year-month-day form parses. A single-digit month and day, or a slash
        // form, gives the supplied default, or default(DateTime) when none is given.
        Assert.Equal(new DateTime(2000, 1, 1), DateUtil.ParseDateOrDefault("2026-1-5", defaultValue: new DateTime(2000, 1, 1)));
        Assert.Equal(default, DateUtil.ParseDateOrDefault("05/01/2026"));
    }

    [Fact]
    public void JsonValuesAreFoundAtAnyDepth()
    {
        string json = "{\"data\":{\"items\":[{\"id\":1},{\"ID\":2,\"shop\":{\"shopId\":\"S-9\"}}]}}";

        // Keys match without regard to case at any depth, so shopid finds shopId. The first match
        // in document order wins, which is why id gives 1 and not the later ID of 2. A root that
        // is an array throws.
        Assert.Equal("S-9", JsonUtil.GetJsonValue(json, "shopid"));
        Assert.Equal("1", JsonUtil.GetJsonValue(json, "id"));
        Assert.Null(JsonUtil.GetJsonValue(json, "missing"));
        Assert.ThrowsAny<Exception>(() => JsonUtil.GetJsonValue("[1]", "id"));
    }

    [Fact]
    public void ClearDirectoryEmptiesButKeepsTheFolder()
    {
        string folder = TestFiles.NewFolder();
        File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
        Directory.CreateDirectory(Path.Combine(folder, "sub", "deeper"));
        File.WriteAllText(Path.Combine(folder, "sub", "deeper", "b.txt"), "b");

        // Files and nested subfolders are removed but the folder itself stays. A folder that does
        // not exist makes the call throw.
        DirectoryUtil.ClearDirectory(folder);

        Assert.True(Directory.Exists(folder));
        Assert.Empty(Directory.GetFileSystemEntries(folder));
        Assert.ThrowsAny<Exception>(() => DirectoryUtil.ClearDirectory(Path.Combine(folder, "missing")));
    }
}
