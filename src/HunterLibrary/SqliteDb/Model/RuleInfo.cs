/*
 * Turns a weekly weekday, hour and minute into the next run time as MM-dd HH:mm text, recomputed
 * from the clock on each read.
 */
using System;

namespace HunterLibrary.SqliteDb.Model
{
    public class RuleInfo
    {
        public int Weekday { get; set; }

        public int Hour { get; set; }

        public int Minute { get; set; }

        /// <summary>
        /// 下次运行时间
        /// </summary>
        public string NextTime
        {
            get
            {
                DateTime now = DateTime.Now;
                // Weekday follows DayOfWeek numbering, with 0 as Sunday; for example, target 1 on
                // a Wednesday (3) gives (1-3+7)%7 = 5 days ahead.
                int days = (this.Weekday - (int)now.DayOfWeek + 7) % 7;

                DateTime selectedTime = now.AddDays(days);

                // Only a zero-day offset keeps the same day of the month. At 10:00 with a 09:00
                // rule, the strict > pushes the run to next week.
                if (selectedTime.Day == now.Day && now.TimeOfDay > new TimeSpan(this.Hour, this.Minute, 0))
                {
                    selectedTime = selectedTime.AddDays(7);
                }

                // An Hour above 23 or a Minute above 59 throws here.
                selectedTime = new DateTime(selectedTime.Year, selectedTime.Month, selectedTime.Day, this.Hour, this.Minute, 0);

                return selectedTime.ToString("MM-dd HH:mm");
            }
        }
    }
}
