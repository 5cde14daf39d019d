/*
 * Adds a string Contains extension that takes a StringComparison and is built on IndexOf.
 */
using System;

namespace Ralsavel.DVRClient.EventConfigurator
{
    internal static class StringTools
    {
        public static bool Contains(this string source, string value, StringComparison comp)
        {
            // A null or empty value counts as found, so any source matches it.
            if (string.IsNullOrEmpty(value))
            {
                return true;    // similar to Contains method
            }
            return source.IndexOf(value, comp) != -1;
        }
    }
}
