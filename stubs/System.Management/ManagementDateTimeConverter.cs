// Stand-in for System.Management's ManagementDateTimeConverter: DMTF datetime text to DateTime.
using System.Globalization;

namespace System.Management
{
    public static class ManagementDateTimeConverter
    {
        /// <summary>
        /// Converts a DMTF datetime yyyymmddHHMMSS.mmmmmmsUUU (exactly 25 characters). A field written all in '*'
        /// takes DateTime.MinValue's part (year 1, month 1, day 1, zero time). The value is moved from its UTC offset
        /// (sUUU minutes) to the local time zone. The result's Kind is Unspecified. Bad input throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime ToDateTime(string dmtfDate)
        {
            if (dmtfDate == null || dmtfDate.Length != 25 || dmtfDate[14] != '.')
            {
                throw Bad();
            }
            int year = Field(dmtfDate, 0, 4, 1);
            int month = Field(dmtfDate, 4, 2, 1);
            int day = Field(dmtfDate, 6, 2, 1);
            int hour = Field(dmtfDate, 8, 2, 0);
            int minute = Field(dmtfDate, 10, 2, 0);
            int second = Field(dmtfDate, 12, 2, 0);
            int microseconds = Field(dmtfDate, 15, 6, 0);

            string offsetText = dmtfDate.Substring(22, 3);
            char sign = dmtfDate[21];
            try
            {
                DateTime value = new DateTime(year, month, day, hour, minute, second).AddTicks(microseconds * 10L);
                if ((sign != '+' && sign != '-') || !AllDigits(offsetText))
                {
                    throw Bad();
                }
                int offsetMinutes = int.Parse(offsetText, NumberStyles.None, CultureInfo.InvariantCulture) * (sign == '-' ? -1 : 1);
                DateTime utc = DateTime.SpecifyKind(value.AddMinutes(-offsetMinutes), DateTimeKind.Utc);
                return DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.Local), DateTimeKind.Unspecified);
            }
            catch (ArgumentOutOfRangeException)
            {
                // An impossible date (month 13, day 31 in April) or a shift past DateTime's range.
                throw Bad();
            }
        }

        private static int Field(string text, int start, int length, int whenStars)
        {
            string part = text.Substring(start, length);
            if (part.Trim('*').Length == 0)
            {
                return whenStars;
            }
            if (!AllDigits(part))
            {
                throw Bad();
            }
            return int.Parse(part, NumberStyles.None, CultureInfo.InvariantCulture);
        }

        private static bool AllDigits(string text)
        {
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        private static ArgumentOutOfRangeException Bad()
        {
            return new ArgumentOutOfRangeException("dmtfDate");
        }
    }
}
