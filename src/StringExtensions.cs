namespace LantaLio
{
    public static class StringExtensions
    {
        /// <summary>
        /// Text longer than maxLength is cut so that, with the suffix added, it is maxLength long.
        /// </summary>
        public static string Truncate(this string value, int maxLength, string suffix)
        {
            if (value == null || value.Length <= maxLength) return value;
            return value.Substring(0, maxLength - suffix.Length) + suffix;
        }
    }
}
