// The stand-in back end's web pages: the content's pages (GET /pages/{name}, their text from the seed's Pages) and the
// offer providers' pages that the merchant-offers stand-in links to (GET /offers/{provider}), which echo the session.
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    /// <summary>A page of the content: its title and its paragraphs (one a line).</summary>
    public class PageText
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }

    public partial class BackendHost
    {
        /// <summary>A page of this back end; null when the path is no page's.</summary>
        Task WebPage(HttpContext ctx, string path)
        {
            var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length != 2 || !HttpMethods.IsGet(ctx.Request.Method))
                return null;
            if (segments[0].Equals("offers", StringComparison.OrdinalIgnoreCase))
                return Html(ctx, $"{segments[1]} offers", $"Client id: {ctx.Request.Query["client_id"]}", $"Token: {ctx.Request.Query["token"]}");
            if (!segments[0].Equals("pages", StringComparison.OrdinalIgnoreCase))
                return null;
            lock (Store.Lock)
                return Store.State.Pages.TryGetValue(segments[1], out var page)
                    ? Html(ctx, page.Title, page.Text.Split('\n'))
                    : Reply(ctx, 404, "text/plain", $"No page {segments[1]}");
        }

        static Task Html(HttpContext ctx, string title, params string[] paragraphs) =>
            Reply(ctx, 200, "text/html; charset=utf-8", $"<html><head><title>{WebUtility.HtmlEncode(title)}</title></head><body>"
                + string.Concat(paragraphs.Select(p => $"<p>{WebUtility.HtmlEncode(p)}</p>")) + "</body></html>");
    }
}
