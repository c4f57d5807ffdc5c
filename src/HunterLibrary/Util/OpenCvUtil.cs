/*
 * Wraps OpenCvSharp for three separate jobs: warming up native libraries, cutting large regions
 * out of a rendered image, and testing whether a small icon appears in a larger image across a
 * range of scales. Extraction makes the image grayscale, inverts an adaptive threshold and takes
 * the outer contours. It then copies every bounding box larger than 50 by 50 pixels out of the
 * original image. Matching rescales a grayscale template step by step and keeps the best
 * normalized score. A near miss is confirmed with a perceptual hash distance, and the best match
 * can be shown in a window.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using PdfiumViewer;
using Point = OpenCvSharp.Point;
using Size = OpenCvSharp.Size;

namespace HunterLibrary.Util
{

    public partial class OpenCvUtil
    {
        /// <summary>
        /// 初始化OpenCV一些预加载。
        /// </summary>
        public static void initialization()
        {
            //这会导致OpenCV动态链接库加载，从而加快了主图片视图控件的显示速度
            Mat _mat = new Mat();

            //OxyPlot懒加载动态链接库
            _ = new OxyPlot.PlotModel();

            //预加载PdfiumViewer动态链接库
            using (var pdf = new MemoryStream())
            {
                // An empty stream is not a valid PDF, so Load may throw; the exception is
                // swallowed because only the library load is needed.
                try
                {
                    using (var pdfDocument = PdfiumViewer.PdfDocument.Load(pdf))
                    {

                    }

                }
                catch
                {
                    //ignore
                }
            }
        }
        /// <summary>
        /// 从表格界面的图片中提取出图片
        /// </summary>
        /// <param name="renderedImage"></param>
        /// <returns></returns>
        public static List<System.Drawing.Image> ExtractImagesFromRenderedImage(System.Drawing.Image renderedImage)
        {
            var images = new List<System.Drawing.Image>();
            using (var bitmap = new System.Drawing.Bitmap(renderedImage))
            {
                // 将渲染的图像转换为OpenCV的Mat
                using (Mat img = BitmapConverter.ToMat(bitmap))
                {
                    // 将图像转换为灰度图
                    using Mat gray = new Mat();
                    Cv2.CvtColor(img, gray, ColorConversionCodes.BGR2GRAY);

                    // 应用阈值
                    using Mat binary = new Mat();
                    // Each pixel is compared with the Gaussian-weighted mean of its 11x11
                    // neighbourhood minus 2, and BinaryInv turns dark content white so
                    // FindContours treats it as foreground.
                    Cv2.AdaptiveThreshold(gray, binary, 255, AdaptiveThresholdTypes.GaussianC, ThresholdTypes.BinaryInv, 11, 2);

                    // 查找轮廓
                    OpenCvSharp.Point[][] contours;
                    HierarchyIndex[] hierarchy;
                    // External keeps only outermost contours, so shapes nested inside a picture do
                    // not yield extra crops; hierarchy is not read afterwards.
                    Cv2.FindContours(binary, out contours, out hierarchy, RetrievalModes.External, ContourApproximationModes.ApproxSimple);

                    // 过滤掉小的轮廓（可能是噪音）
                    for (int i = 0; i < contours.Length; i++)
                    {
                        Rect boundingRect = Cv2.BoundingRect(contours[i]);
                        // Both sides must exceed 50, so a 51x40 region is dropped.
                        if (boundingRect.Width > 50 && boundingRect.Height > 50) // 使用轮廓外接矩形的宽高进行过滤
                        {
                            using (Bitmap crop = new Bitmap(boundingRect.Width, boundingRect.Height))
                            {
                                using (Graphics g = Graphics.FromImage(crop))
                                {
                                    Rectangle srcRect = new Rectangle(boundingRect.X, boundingRect.Y, boundingRect.Width, boundingRect.Height);
                                    Rectangle destRect = new Rectangle(0, 0, boundingRect.Width, boundingRect.Height);
                                    // Pixels are copied from renderedImage rather than the Mat, so
                                    // the crops keep their original colours, and the coordinates
                                    // line up because the Mat was built from a same-sized copy.
                                    g.DrawImage(renderedImage, destRect, srcRect, GraphicsUnit.Pixel);
                                }
                                // A copy is added because crop is disposed when the using block
                                // ends.
                                images.Add(new Bitmap(crop));
                            }
                        }
                    }
                }
            }
            // The caller owns the returned bitmaps; the list is empty when no contour passes the
            // size filter.
            return images;
        }

        /// <summary>
        /// 图片缩放模版匹配
        /// </summary>
        /// <param name="largeImage">原图片</param>
        /// <param name="smallImage">小图标</param>
        /// <param name="threshold">匹配阈值</param>
        /// <param name="secondCheckThreshold">重新校验的最低匹配比例</param>
        /// <param name="windowName">显示的窗口名称</param>
        /// <param name="minScale">最低放缩比例</param>
        /// <param name="maxScale">最高放缩比例</param>
        /// <param name="scaleStep">放缩步宽</param>
        /// <returns></returns>
        public static bool PicScaleTemplateMatching(Bitmap largeImage, Bitmap smallImage,  double threshold = 0.8, double secondCheckThreshold = 0.5, string windowName = "", double minScale = 0.5, double maxScale = 2.0, double scaleStep = 0.1)
        {
            using Mat largeMat = BitmapConverter.ToMat(largeImage), smallMat = BitmapConverter.ToMat(smallImage);
            using Mat largeGray = largeMat.Clone();
            using Mat smallGray = smallMat.Clone();
            // Cloning first and converting in place leaves the colour Mats unchanged.
            Cv2.CvtColor(largeGray, largeGray, ColorConversionCodes.BGR2GRAY);
            Cv2.CvtColor(smallGray, smallGray, ColorConversionCodes.BGR2GRAY);
            double bestMatchScore = -1;
            Point bestMatchLocation = new Point();
            double scaleRatio = 1;
            // 遍历放缩比例
            for (double scale = minScale; scale <= maxScale; scale += scaleStep)
            {
                // 放缩小图标
                using Mat scaledTemplate = new Mat();
                // With the defaults the scales run 0.5, 0.6 and so on toward 2.0. Repeated
                // floating-point addition can push the last step just above maxScale, in which
                // case it is skipped.
                Cv2.Resize(smallGray, scaledTemplate, new Size(), scale, scale);
                //注意，如果不添加颜色转换为大图的颜色，很可能出现遍历不到的问题，这里的意思很简单：简而言之，"CV_8UC1 不等于 CV_8UC4" 这句话意味着两种不同类型的矩阵都不符合 ConvertTo 方法的预期类型，因此该方法什么也不会做。在使用 cv::TemplateMatching 函数时，输入图像的数据类型必须一致，因此需要先将输入图像的数据类型转换为相同的类型。
                scaledTemplate.ConvertTo(scaledTemplate, largeGray.Type());
                // 匹配图像
                using Mat result = new Mat();
                // CCoeffNormed scores lie between -1 and 1, with higher meaning better. The scaled
                // template must fit inside the large image for the call to succeed.
                Cv2.MatchTemplate(largeGray, scaledTemplate, result, TemplateMatchModes.CCoeffNormed);

                // 获取匹配结果
                double minVal, maxVal;
                Point minLoc, maxLoc;
                Cv2.MinMaxLoc(result, out minVal, out maxVal, out minLoc, out maxLoc);

                // 更新最佳匹配结果
                if (maxVal > bestMatchScore)
                {
                    bestMatchScore = maxVal;
                    bestMatchLocation = maxLoc;
                    scaleRatio = scale;
                }

                // The search stops at the first scale that reaches the threshold, so later scales
                // that might score higher are never tried.
                if (bestMatchScore >= threshold)
                {
                    // 终止遍历
                    break;
                }
            }

            // 描述匹配结果
            Scalar color = new Scalar(0, 165, 255);  // 设置为橙色
            int thickness = 8;  // 设置线宽，数值越大线条越粗
            using Mat newSmallImage = new Mat();
            // The template is rebuilt at the winning scale to get the size used for the crop and
            // the drawn rectangle; scaleRatio stays 1 if no scale was recorded.
            Cv2.Resize(smallGray, newSmallImage, new Size(), scaleRatio, scaleRatio);
            if (bestMatchScore < threshold && bestMatchScore >= secondCheckThreshold)
            {
                //把两个图片截取一样大小感知哈希判断一下是不是截图在屏幕上的图片
                Rect updateRect = new Rect(bestMatchLocation.X, bestMatchLocation.Y, newSmallImage.Width, newSmallImage.Height);
                using Mat oldRegion = new Mat(largeGray, updateRect);
                using Bitmap oldBitmap = oldRegion.ToBitmap();
                // The compared region is cut from the grayscale image at the best location, sized
                // to the scaled template, while the other hash comes from the unscaled original
                // icon.
                var oldHash = ImageUtil.ComputeHash(oldBitmap);
                ulong newHash = ImageUtil.ComputeHash(smallImage);
                var distance = ImageUtil.HammingDistance(oldHash, newHash);
                // A distance of 6 is accepted and 7 is not; an accepted near miss returns at once
                // and skips the display window.
                if (distance < 7)
                {
                    return true;
                }
            }
            if (!string.IsNullOrEmpty(windowName))
            {
                Cv2.Rectangle(largeGray, bestMatchLocation, new Point(bestMatchLocation.X + newSmallImage.Width, bestMatchLocation.Y + newSmallImage.Height), color, thickness);
                Cv2.NamedWindow(windowName);
                Cv2.ResizeWindow(windowName, largeGray.Width, largeGray.Height);
                Cv2.ImShow(windowName, largeGray);

                // WaitKey(0) blocks the calling thread until a key is pressed, then every OpenCV
                // window is destroyed, not only this one.
                Cv2.WaitKey(0);
                Cv2.DestroyAllWindows();
            }
            // The result rests on the best score alone, so a near miss whose hash check failed
            // ends here as false.
            if (bestMatchScore >= threshold)
            {
                return true;
            }
            return false;
        }



    }
}
