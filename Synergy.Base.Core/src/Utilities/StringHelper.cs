/*
 * Provides string extension methods for tidying text taken from HTML. Null or empty input is
 * returned as is by each method except SplitByWhitespace, which calls Split directly on its input.
 */
using HtmlAgilityPack;
using System.Text.RegularExpressions;

namespace Synergy.Base.Core.Utilities
{
    public static class StringHelper
    {
        /// <summary>
        /// Only spaces and tabs separate words, so newlines stay inside tokens, and runs of
        /// separators give no empty entries.
        /// </summary>
        public static string[] SplitByWhitespace(this string input) =>
            input.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// The pattern allows at most one whitespace character before "/&gt;", and a bare
        /// "&lt;br&gt;" is not matched.
        /// </summary>
        public static string ConvertHtmlString(this string input)
        {
            // Replace <br/> or <br /> with a newline
            if (!string.IsNullOrEmpty(input))
                input = Regex.Replace(input, @"<br\s?\/>", System.Environment.NewLine, RegexOptions.IgnoreCase);

            return input;
        }

        public static string RemoveHtml(this string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                HtmlDocument doc = new HtmlDocument();
                doc.LoadHtml(input);
                // InnerText keeps only the text nodes and leaves HTML entities such as "&amp;"
                // encoded.
                input = doc.DocumentNode.InnerText;
            }

            return input;
        }

        /// <summary>
        /// Only "\n" is replaced, so a "\r\n" pair becomes "\r ".
        /// </summary>
        public static string RemoveNewlines(this string input)
        {
            if (!string.IsNullOrEmpty(input))
                input = input.Replace("\n", " ");

            return input;
        }
    }
}
