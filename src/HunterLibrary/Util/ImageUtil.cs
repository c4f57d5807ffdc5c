/*
 * Converts GDI+ bitmaps to packed 24-bit pixel bytes and computes a 64-bit DCT perceptual hash. To
 * hash, the image is drawn over white, scaled to 32x32, reduced to gray values in [0,1] and
 * transformed by a 2D DCT. The top-left 8x8 coefficients are then thresholded against their mean,
 * and HammingDistance counts the differing bits between two hashes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace HunterLibrary.Util
{
    public class ImageUtil
    {
        public static byte[] BitmapToRgbRawBytes(Bitmap bmp)
        {
            Bitmap converted = null;
            // Other pixel formats are redrawn into a temporary 24bpp copy so that LockBits can
            // read three bytes per pixel; the caller's bitmap is only read.
            if (bmp.PixelFormat != PixelFormat.Format24bppRgb)
            {
                // 创建一个新的 24bpp 的 Bitmap 对象，并将原来的图像复制到新的 Bitmap 对象上
                Bitmap newBmp = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(newBmp))
                {
                    g.DrawImage(bmp, 0, 0);
                }
                bmp = converted = newBmp;
            }

            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData bmpData = bmp.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);

            int stride = bmpData.Stride;
            int width = bmp.Width;
            int height = bmp.Height;

            // 创建一个字节数组，并将 BitmapData 中的数据复制到字节数组中
            byte[] rgbValsWithStride = new byte[stride * height];
            Marshal.Copy(bmpData.Scan0, rgbValsWithStride, 0, rgbValsWithStride.Length);
            bmp.UnlockBits(bmpData);
            // Only the temporary copy is disposed, because the caller still owns the bitmap passed
            // in.
            converted?.Dispose();

            // 由于 stride 可能会比 width * 3 的值要大，因此需要将多余的数据删除
            byte[] rgbVals = new byte[width * height * 3];
            for (int i = 0; i < height; i++)
            {
                // Each row is padded to its stride: a 10-pixel row has 30 pixel bytes but a
                // 32-byte stride, so only the first 30 are kept. Bytes stay in GDI+ 24bpp order:
                // blue, green, red.
                Array.Copy(rgbValsWithStride, i * stride, rgbVals, i * width * 3, width * 3);
            }

            return rgbVals;
        }

        public static ulong ComputeHash(string imagePath)
        {
            using (Bitmap bmp = new Bitmap(imagePath))
            {
                return ComputeHash(bmp);
            }
        }

        public static ulong ComputeHash(Bitmap bmp)
        {
            double[,] imgGray = ResizeAndGrayscale(bmp, 32, 32);
            double[,] imgDct = DCT2D(imgGray);

            // 按行展开左上8x8的DCT结果，跳过第一个数后取其余63个数的平均值
            double avg = Enumerable.Range(1, 63).Select(i => imgDct[i / 8, i % 8]).Average();

            // Bit i holds coefficient [i/8, i%8], so bit 9 is row 1, column 1. The DC term at
            // [0,0] is left out of the mean but still sets bit 0 when it exceeds it.
            ulong hash = 0;
            for (int i = 0; i < 64; ++i)
            {
                if (imgDct[i / 8, i % 8] > avg)
                {
                    hash |= (1UL << i);
                }
            }

            return hash;
        }

        public static int HammingDistance(ulong hash1, ulong hash2)
        {
            // The cast keeps all 64 bits, and negatives print in two's complement, so bit 63
            // counts too: hashes differing only in bits 0 and 63 give 2.
            return Convert.ToString((long)(hash1 ^ hash2), 2).Count(c => c == '1');
        }

        public static double[,] ResizeAndGrayscale(Bitmap bmp, int width, int height)
        {
            using var preprocessed = PreprocessImage(bmp);
            using var resized = new Bitmap(preprocessed, new Size(width, height));
            var grayscale = new double[height, width];

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    var pixel = resized.GetPixel(x, y);
                    // The weights sum to 1, so each value stays in [0,1], with white at 1.0.
                    grayscale[y, x] = (pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11) / 255.0;
                }
            }

            return grayscale;
        }

        public static Bitmap PreprocessImage(Bitmap bmp)
        {
            var newImg = new Bitmap(bmp.Width, bmp.Height);
            using (Graphics g = Graphics.FromImage(newImg))
            {
                // Clearing to white first makes transparent areas hash as white.
                g.Clear(Color.White);
                g.DrawImage(bmp, 0, 0);
            }

            return newImg;
        }
        /// <summary>
        /// Computes an orthonormal 2D DCT-II by direct summation, with O(N^4) cost. Size comes from
        /// the first dimension only, so the input must be square.
        /// </summary>
        public static double[,] DCT2D(double[,] data)
        {
            int N = data.GetLength(0);
            double[,] dctData = new double[N, N];

            for (int u = 0; u < N; u++)
            {
                for (int v = 0; v < N; v++)
                {
                    double sum = 0.0;
                    for (int x = 0; x < N; x++)
                    {
                        for (int y = 0; y < N; y++)
                        {
                            sum += data[x, y] * Math.Cos((2 * x + 1) * u * Math.PI / (2.0 * N)) * Math.Cos((2 * y + 1) * v * Math.PI / (2.0 * N));
                        }
                    }

                    // For N=32, the scale factor is about 0.177 at index 0 and 0.25 otherwise.
                    double cU = (u == 0) ? Math.Sqrt(1.0 / N) : Math.Sqrt(2.0 / N);
                    double cV = (v == 0) ? Math.Sqrt(1.0 / N) : Math.Sqrt(2.0 / N);
                    dctData[u, v] = cU * cV * sum;
                }
            }
            return dctData;
        }




    }
}
