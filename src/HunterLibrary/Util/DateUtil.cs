using System;
using System.Globalization;

namespace HunterLibrary.Util
{
    /// <summary>
    /// C# 日期处理工具类
    /// </summary>
    public static class DateUtil
    {
        /// <summary>
        /// 将字符串解析为日期，失败时返回默认值
        /// </summary>
        /// <param name="dateString">日期字符串</param>
        /// <param name="format">日期格式（例如 yyyy-MM-dd）</param>
        /// <param name="defaultValue">解析失败时的默认值</param>
        /// <returns>解析后的日期或默认值</returns>
        public static DateTime ParseDateOrDefault(string dateString, string format = "yyyy-MM-dd", DateTime defaultValue = default)
        {
            // Parses strictly in the given format with invariant culture, so "2024-1-5" fails
            // under "yyyy-MM-dd"; null input also returns the default.
            if (DateTime.TryParseExact(dateString, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// 格式化日期为字符串
        /// </summary>
        /// <param name="date">日期对象</param>
        /// <param name="format">日期格式（例如 yyyy-MM-dd）</param>
        /// <returns>格式化后的日期字符串</returns>
        public static string FormatDate(DateTime date, string format = "yyyy-MM-dd")
        {
            // Invariant culture keeps separators and month names independent of the user's locale.
            return date.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 计算两个日期之间的天数差
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>天数差</returns>
        public static int DaysBetween(DateTime startDate, DateTime endDate)
        {
            // The fractional part is truncated toward zero, e.g. 1.9 days gives 1 and -1.9 gives
            // -1; the result is negative when endDate is earlier.
            TimeSpan diff = endDate.Subtract(startDate);
            return (int)diff.TotalDays;
        }

        /// <summary>
        /// 获取当前时间（UTC）
        /// </summary>
        /// <returns>当前 UTC 时间</returns>
        public static DateTime GetCurrentUtcTime()
        {
            return DateTime.UtcNow;
        }

        /// <summary>
        /// 获取当前时间（本地时间）
        /// </summary>
        /// <returns>当前本地时间</returns>
        public static DateTime GetCurrentLocalTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// 添加工作日（不包括周六和周日）
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="workdays">需要添加的工作日数</param>
        /// <returns>增加后的日期</returns>
        public static DateTime AddWorkdays(DateTime startDate, int workdays)
        {
            // The time of day is dropped and counting starts the day after startDate, so Friday
            // plus 1 workday is Monday; zero or negative workdays return startDate's date
            // unchanged.
            DateTime result = startDate.Date;  // 只取日期部分
            while (workdays > 0)
            {
                result = result.AddDays(1);
                if (result.DayOfWeek != DayOfWeek.Saturday && result.DayOfWeek != DayOfWeek.Sunday)
                {
                    workdays--;
                }
            }
            return result;
        }

        /// <summary>
        /// 检查日期是否在指定范围内
        /// </summary>
        /// <param name="dateToCheck">检查的日期</param>
        /// <param name="startDate">范围起始日期</param>
        /// <param name="endDate">范围结束日期</param>
        /// <returns>是否在范围内</returns>
        public static bool IsDateInRange(DateTime dateToCheck, DateTime startDate, DateTime endDate)
        {
            // Both ends are inclusive and times are compared too, so endDate at midnight excludes
            // later times on that day.
            return dateToCheck >= startDate && dateToCheck <= endDate;
        }

        /// <summary>
        /// 演示工具类的不同功能
        /// </summary>
        public static void Demo()
        {
            // 解析日期
            Console.WriteLine(ParseDateOrDefault("2024-12-31")); // 输出：2024/12/31 0:00:00

            // 格式化日期
            Console.WriteLine(FormatDate(DateTime.Now, "yyyy-MM-dd"));

            // 计算天数差
            Console.WriteLine(DaysBetween(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)));

            // 获取当前 UTC 时间
            Console.WriteLine(GetCurrentUtcTime());

            // 添加工作日
            Console.WriteLine(AddWorkdays(DateTime.Today, 5));  // 输出：5 个工作日后的日期
        }
    }
}
