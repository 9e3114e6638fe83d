using System;

namespace System
{
    /// <summary>
    /// Расширения для объектов DateTime
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Преобразовывает коректного локальное отображения и отображает в обиходном формате 
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static string ToCommonFormat(this DateTime dateTime) => dateTime.ToLocalTime().ToString("dd MMM yyyy HH:mm:ss");

        /// <summary>
        /// Сравнивает расширение DateTime с игнорированием msec, которые не сохраняются в hash
        /// </summary>
        /// <param name="dateTime1"></param>
        /// <param name="dateTime2"></param>
        /// <returns>
        /// -1 если dateTime1 &lt; dateTime2
        /// 0 если dateTime1 == dateTime2 с игнорированием msec
        /// 1 если dateTime1 &gt; dateTime2
        /// </returns>
        public static int Compare(this DateTime dateTime1, DateTime dateTime2)
        {
            // The difference is taken in whole seconds with fractions kept, so sub-second drift
            // never separates two dates.
            var difSec = (dateTime1 - dateTime2).TotalSeconds;

            // Dates within one second either way compare equal: 10:00:00.9 against 10:00:01.5
            // gives 0.6 and returns 0; only a gap over one second counts.
            if (difSec > 1)
                return 1;
            else
                if (difSec < -1)
                    return -1;
                else
                    return 0;    
        }
    }
}
