/*
 * Doubles single quotes for quoted SQL literals; null is returned as null.
 */
using System;

namespace DorsaLia
{
    internal static class SqlText
    {
        public static string Escape(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
    }
}
