// Stand-in for Plugin.CrossFormattedText (Plugin.CrossFormattedText, .Abstractions): text made of
// styled spans. Its text is the spans' texts one after another.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Plugin.CrossFormattedText
{
    // The core imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}

namespace Plugin.CrossFormattedText.Abstractions
{
    public class FormattedString
    {
        public FormattedString(IEnumerable<Span> spans)
        {
            Spans = spans.ToList();
        }

        public IList<Span> Spans { get; }

        public override string ToString() => string.Concat(Spans.Select(s => s.Text));
    }

    public class Span
    {
        public string Text { get; set; }

        public FontAttributes FontAttributes { get; set; }

        public SpanColor ForegroundColor { get; set; }
    }

    public struct SpanColor
    {
        public SpanColor(int red, int green, int blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        public int Red { get; }

        public int Green { get; }

        public int Blue { get; }
    }

    [Flags]
    public enum FontAttributes
    {
        Bold = 2
    }
}
