/*
 * Adds a substring check with a chosen StringComparison; a null source gives false.
 */
using System;
namespace Synergy.Base.Core.ExtensionMethods
{
    public static class StringExtensionMethods
    {
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source?.IndexOf(toCheck, comp) >= 0;
        }
    }
}
