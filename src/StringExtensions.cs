/*
 * Adds a string Contains overload that takes a StringComparison; a null source gives false.
 */
using System;

namespace EvvoVo
{
    public static class StringExtensions
    {
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source?.IndexOf(toCheck, comp) >= 0;
        }
    }
}
