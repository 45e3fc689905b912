namespace SSU
{
    public static class Extensions
    {
        /// <summary>
        /// Trim that passes null through instead of throwing.
        /// </summary>
        public static string NullTrim(this string value)
        {
            return value?.Trim();
        }
    }
}
