// Stand-in for OpenCvSharp4.Extensions, which no registry here serves: the pixel copy between
// System.Drawing bitmaps and OpenCvSharp matrices that DataHunterLibrary calls.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions;

public static class BitmapConverter
{
    /// <summary>The bitmap's pixels as a 3-channel BGR matrix.</summary>
    public static Mat ToMat(Bitmap source)
    {
        var data = source.LockBits(new Rectangle(0, 0, source.Width, source.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
        try
        {
            using var view = Mat.FromPixelData(source.Height, source.Width, MatType.CV_8UC3, data.Scan0, data.Stride);
            return view.Clone();
        }
        finally
        {
            source.UnlockBits(data);
        }
    }

    /// <summary>A 24-bit bitmap of a 1-, 3- or 4-channel 8-bit matrix.</summary>
    public static Bitmap ToBitmap(this Mat source)
    {
        using var bgr = new Mat();
        switch (source.Channels())
        {
            case 1: Cv2.CvtColor(source, bgr, ColorConversionCodes.GRAY2BGR); break;
            case 4: Cv2.CvtColor(source, bgr, ColorConversionCodes.BGRA2BGR); break;
            default: source.CopyTo(bgr); break;
        }
        var bitmap = new Bitmap(bgr.Width, bgr.Height, PixelFormat.Format24bppRgb);
        var data = bitmap.LockBits(new Rectangle(0, 0, bgr.Width, bgr.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
        var row = new byte[bgr.Width * 3];
        for (int y = 0; y < bgr.Height; y++)
        {
            Marshal.Copy(bgr.Ptr(y), row, 0, row.Length);
            Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
        }
        bitmap.UnlockBits(data);
        return bitmap;
    }
}
