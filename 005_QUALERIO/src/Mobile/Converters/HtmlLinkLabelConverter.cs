/*
 * Walks the text link by link. The text before each match and after the last one becomes a plain
 * span, and each link becomes a tappable span; every span's text passes through Plain.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>
    /// A CMS text with HTML links (&lt;a href="..."&gt;text&lt;/a&gt;) to a label's FormattedString: the links become
    /// underlined spans that open their address when tapped; other tags are dropped and &lt;br&gt; starts a new line.
    /// </summary>
    public class HtmlLinkLabelConverter : IValueConverter
    {
        /// <summary>
        /// Group 1 is the quoted address and group 2 the link's inner HTML; Singleline lets a link
        /// cross lines.
        /// </summary>
        static readonly Regex Link = new Regex("<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex LineBreak = new Regex("<br\\s*/?>", RegexOptions.IgnoreCase);
        static readonly Regex Tag = new Regex("<[^>]+>");

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string ?? value?.ToString() ?? string.Empty;
            var formatted = new FormattedString();
            // at marks where the unconsumed text starts. In 'Hi <a href="x">y</a>!' the match
            // starts at 3, so 'Hi ' is added, at moves past '</a>', and '!' is added after the
            // loop.
            var at = 0;
            foreach (Match match in Link.Matches(text))
            {
                AddText(formatted, text.Substring(at, match.Index - at));
                var address = match.Groups[1].Value;
                var span = new Span { Text = Plain(match.Groups[2].Value), TextDecorations = TextDecorations.Underline };
                // The brand colour is applied only when the resource exists and is a Color.
                if (Application.Current?.Resources.TryGetValue("PrimaryBrandColor", out var color) == true && color is Color brand)
                    span.TextColor = brand;
                span.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Device.OpenUri(new Uri(address))) });
                formatted.Spans.Add(span);
                at = match.Index + match.Length;
            }
            AddText(formatted, text.Substring(at));
            return formatted;
        }

        /// <summary>
        /// Breaks become newlines before the other tags are removed, so a br survives as a line
        /// break; entities are decoded last.
        /// </summary>
        static string Plain(string html) => System.Net.WebUtility.HtmlDecode(Tag.Replace(LineBreak.Replace(html, Environment.NewLine), string.Empty));

        static void AddText(FormattedString formatted, string html)
        {
            if (html.Length > 0)
                formatted.Spans.Add(new Span { Text = Plain(html) });
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
