using System;
using System.Globalization;

namespace TelbeVex
{
    /// <summary> Small extension methods shared by the projects </summary>
    public static class ExtensionMethod
    {
        /// <summary> The date in the given pattern, written with the invariant culture </summary>
        public static string ToInvariantFormat(this DateTime Date, string Format)
        {
            return Date.ToString(Format, CultureInfo.InvariantCulture);
        }

        /// <summary> The text, or the fallback when the text is null or empty </summary>
        public static string Coalesce(this string Text, string Fallback)
        {
            return string.IsNullOrEmpty(Text) ? Fallback : Text;
        }
    }
}
