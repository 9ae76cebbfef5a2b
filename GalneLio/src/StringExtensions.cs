/*
 * Returns at most the first maxLength characters, and passes null or empty input through
 * unchanged.
 */
using System;

namespace GalneLio
{
    public static class StringExtensions
    {
        public static string Left(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // A negative length counts as positive: Left("abcdef", -3) gives "abc".
            maxLength = Math.Abs(maxLength);
            return (value.Length <= maxLength 
                   ? value 
                   : value.Substring(0, maxLength)
                   );
        }
    }
}
