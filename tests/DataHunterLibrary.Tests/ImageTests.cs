/*
 * Tests the image helpers: perceptual hashing with Hamming distance, raw pixel export, and two
 * OpenCV routines. One cuts framed boxes out of a page, and the other finds a template drawn at
 * another scale. Test images are drawn with System.Drawing, mostly by Pattern, which colours a
 * grid of cells from a seeded Random so that a given seed always draws the same image. The OpenCV
 * tests use OpenCvFact and are skipped when the process is not x64.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using HunterLibrary.Util;

namespace DataHunterLibrary.Tests;

/// <summary>OpenCvSharp's Linux runtime is served for x64 only; elsewhere these tests skip.</summary>
public sealed class OpenCvFactAttribute : FactAttribute
{
    public OpenCvFactAttribute()
    {
        // Setting Skip in the constructor makes xUnit report the test as skipped instead of
        // running it.
        if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
        {
            Skip = "OpenCvSharp's Linux runtime is served for x64 only";
        }
    }
}

public class ImageTests
{
    /// <summary>A pattern of coloured cells, cell pixels wide, from a seed.</summary>
    private static Bitmap Pattern(int seed, int cells = 4, int cell = 10)
    {
        // The defaults give a 40 by 40 image of 16 cells. The colours depend only on the seed, so
        // Pattern(1) is the same image in every test.
        var random = new Random(seed);
        var bmp = new Bitmap(cells * cell, cells * cell);
        using var g = Graphics.FromImage(bmp);
        for (int x = 0; x < cells; x++)
        {
            for (int y = 0; y < cells; y++)
            {
                using var brush = new SolidBrush(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                g.FillRectangle(brush, x * cell, y * cell, cell, cell);
            }
        }
        return bmp;
    }

    [Fact]
    public void HashOfACopyMatchesAndOfAnotherImageDiffers()
    {
        using var image = Pattern(1, 8, 8);
        string path = Path.Combine(TestFiles.NewFolder(), "a.png");
        image.Save(path, ImageFormat.Png);
        using var other = Pattern(2, 8, 8);

        ulong hash = ImageUtil.ComputeHash(image);
        // The hash of the saved PNG and the hash of a copied Bitmap must match exactly. A pattern
        // from another seed must differ in more than 10 of the 64 bits.
        Assert.Equal(0, ImageUtil.HammingDistance(hash, ImageUtil.ComputeHash(path)));
        Assert.Equal(0, ImageUtil.HammingDistance(hash, ImageUtil.ComputeHash(new Bitmap(image))));
        Assert.True(ImageUtil.HammingDistance(hash, ImageUtil.ComputeHash(other)) > 10);
    }

    [Fact]
    public void RawBytesAreBlueGreenRedWithoutRowPadding()
    {
        using var bmp = new Bitmap(5, 2, PixelFormat.Format32bppArgb);
        bmp.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
        bmp.SetPixel(4, 1, Color.FromArgb(40, 50, 60));

        byte[] bytes = ImageUtil.BitmapToRgbRawBytes(bmp);

        // A 5 by 2 image gives 30 bytes: 3 per pixel, alpha dropped, and no padding at row ends.
        Assert.Equal(5 * 2 * 3, bytes.Length);
        // Blue comes first, so the pixel with red 10, green 20 and blue 30 starts with 30, 20, 10.
        Assert.Equal([30, 20, 10], bytes[..3]);
        Assert.Equal([60, 50, 40], bytes[^3..]);
    }

    [OpenCvFact]
    public void FramedBoxesLargerThanFiftyPixelsAreExtracted()
    {
        using var page = new Bitmap(400, 300);
        using (var g = Graphics.FromImage(page))
        using (var pen = new Pen(Color.Black, 3))
        {
            g.Clear(Color.White);
            g.DrawRectangle(pen, 20, 20, 120, 80);
            g.DrawRectangle(pen, 200, 40, 100, 150);
            g.DrawRectangle(pen, 320, 230, 30, 30);
        }

        // The 30 by 30 box is too small to be extracted. The other two come back at their drawn
        // sizes plus a few pixels from the 3-pixel pen, and sorting by width puts the 100-wide box
        // first.
        var boxes = OpenCvUtil.ExtractImagesFromRenderedImage(page).Select(i => i.Size).OrderBy(s => s.Width).ToList();

        Assert.Equal(2, boxes.Count);
        Assert.InRange(boxes[0].Width, 100, 106);
        Assert.InRange(boxes[0].Height, 150, 156);
        Assert.InRange(boxes[1].Width, 120, 126);
        Assert.InRange(boxes[1].Height, 80, 86);
    }

    [OpenCvFact]
    public void ATemplateIsFoundAtAnotherScaleAndAnAbsentOneIsNot()
    {
        using var template = Pattern(1);
        Bitmap Scene(Bitmap content)
        {
            var scene = new Bitmap(300, 200);
            using var g = Graphics.FromImage(scene);
            g.Clear(Color.White);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            // The content is drawn at one and a half times its size, so 40 pixels become 60.
            // Nearest-neighbour sampling keeps the cell edges sharp.
            g.DrawImage(content, 100, 50, content.Width * 3 / 2, content.Height * 3 / 2);
            return scene;
        }

        using var withTemplate = Scene(template);
        using var otherPattern = Pattern(7);
        using var without = Scene(otherPattern);

        // The template is found in the scaled copy but not in a scene built from another seed.
        Assert.True(OpenCvUtil.PicScaleTemplateMatching(withTemplate, template));
        Assert.False(OpenCvUtil.PicScaleTemplateMatching(without, template));
    }
}
