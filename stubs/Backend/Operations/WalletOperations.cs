// The stand-in wallet service's card transactions (GET .../Accounts/{employee id}M/transactions), from the seed's CardTransactions.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using QUALERIO.Mobile.DTOs.Wallet;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class BackendHost
    {
        /// <summary>
        /// The transactions of the employee's cards (the benefits with an ExternalAccountId), newest first, narrowed by
        /// startDate/endDate (yyyy-MM-dd, inclusive), benefitIds (comma-separated) and cardId, and paged by page (from 1)
        /// and pageSize. Null when the path is not the wallet's transactions.
        /// </summary>
        Task WalletTransactions(HttpContext ctx, string path)
        {
            var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length < 3 || !segments[^1].Equals("transactions", StringComparison.OrdinalIgnoreCase)
                || !segments[^3].Equals("Accounts", StringComparison.OrdinalIgnoreCase) || !HttpMethods.IsGet(ctx.Request.Method))
                return null;
            var token = ctx.Request.Headers["Authorization"].ToString();
            token = token.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? token[7..] : token;
            var query = ctx.Request.Query;
            DateTime? Day(string name) => DateTime.TryParseExact(query[name].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;
            var (start, end) = (Day("startDate"), Day("endDate"));
            if (start > end)
                return Reply(ctx, 400, "text/plain", "The start date is after the end date");
            var benefitIds = query["benefitIds"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var cardId = query["cardId"].ToString();
            var page = Math.Max(1, int.TryParse(query["page"], out var p) ? p : 1);
            var pageSize = int.TryParse(query["pageSize"], out var s) && s > 0 ? s : 50;
            lock (Store.Lock)
            {
                var user = Store.UserOfToken(token, "mss") ?? Store.UserOfToken(token, "b2c");
                if (user == null)
                    return Reply(ctx, 401, "application/json", JsonSerializer.Serialize("Unauthorized"));
                var id = segments[^2].TrimEnd('M', 'm');
                var cards = (user.Employee?.Packages ?? new Package[0]).Where(pk => pk.EmployeeID.ToString() == id)
                    .SelectMany(pk => pk.Benefits ?? new Benefit[0]).Where(b => !string.IsNullOrEmpty(b.ExternalAccountId))
                    .ToDictionary(b => b.ExternalAccountId);
                if (cards.Count == 0)
                    return Reply(ctx, 404, "text/plain", $"No wallet account {segments[^2]}");
                var lines = user.CardTransactions
                    .Select(t => (Card: (string)t["ExternalAccountId"], Line: t))
                    .Where(t => cards.ContainsKey(t.Card))
                    .Select(t => new WalletTransaction
                    {
                        Id = (string)t.Line["Id"], Date = DateTime.Parse((string)t.Line["Date"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal),
                        Description = (string)t.Line["Description"], Amount = (decimal)t.Line["Amount"],
                        BenefitId = cards[t.Card].ID, BenefitName = cards[t.Card].Name, CardId = t.Card
                    })
                    .Where(t => (start == null || t.Date.Date >= start) && (end == null || t.Date.Date <= end)
                        && (benefitIds.Length == 0 || benefitIds.Contains(t.BenefitId.ToString())) && (cardId.Length == 0 || t.CardId == cardId))
                    .OrderByDescending(t => t.Date).ToList();
                var result = new WalletTransactions { TotalCount = lines.Count, Transactions = lines.Skip((page - 1) * pageSize).Take(pageSize).ToArray() };
                return Reply(ctx, 200, "application/json; charset=utf-8", JsonSerializer.Serialize(result, Json.Wire));
            }
        }
    }
}
