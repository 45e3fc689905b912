using System;

namespace SSU.Resources.Format
{
    public static class FormatConversion
    {
        private static readonly string[] SizeSuffixes = { "bytes", "KB", "MB", "GB", "TB", "PB" };

        /// <summary>
        /// A byte count in the largest unit that keeps it at 1 or more, such as "476.94 GB";
        /// text that is not a number (the not-available text) comes back unchanged.
        /// </summary>
        public static string SizeSuffix(string value)
        {
            if (!Int64.TryParse(value, out Int64 bytes))
            {
                return value;
            }

            int unit = 0;
            decimal size = bytes;
            while (Math.Abs(size) >= 1024 && unit < SizeSuffixes.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return string.Format("{0:0.##} {1}", size, SizeSuffixes[unit]);
        }
    }
}
