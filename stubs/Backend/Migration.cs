// Stand-in for the B2C user-migration API (APIM): whether a user ID account is ready to move to B2C, and recording the move as complete.
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public class Migration
    {
        readonly DataStore store;

        public Migration(DataStore store) => this.store = store;

        /// <summary>
        /// GET .../{migrationUrl}/{userid}/: COMPLETE (moved), READY (an email to move to) or NOTREADY;
        /// POST .../{userid}/migration-complete: records the move once the B2C migration flow gave the account its B2C name.
        /// </summary>
        public async Task Handle(HttpContext ctx)
        {
            if (string.IsNullOrEmpty(ctx.Request.Headers["Ocp-Apim-Subscription-Key"]))
            {
                await Reply(ctx, 401, new JsonObject { ["message"] = "Access denied due to missing subscription key." });
                return;
            }
            var segments = ctx.Request.Path.Value.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            var complete = HttpMethods.IsPost(ctx.Request.Method) && segments[^1].Equals("migration-complete", StringComparison.OrdinalIgnoreCase);
            var userId = segments[complete ? ^2 : ^1];
            string state;
            int status = 200;
            JsonNode body = null;
            if (complete)
                body = await JsonNode.ParseAsync(ctx.Request.Body);
            lock (store.Lock)
            {
                var user = store.FindUser(userId);
                if (user == null)
                {
                    state = null;
                    status = 404;
                }
                else if (complete)
                {
                    var asked = body?["migrationState"]?.ToString() ?? body?["MigrationState"]?.ToString();
                    if (asked != "COMPLETE" || string.IsNullOrEmpty(user.AzureADUserName))
                        status = 409;
                    else
                        user.Migrated = true;
                    state = user.Migrated ? "COMPLETE" : "NOTREADY";
                    store.Save();
                }
                else
                    state = user.Migrated ? "COMPLETE" : string.IsNullOrEmpty(user.Employee?.HomeEmailAddress) ? "NOTREADY" : "READY";
            }
            await Reply(ctx, status, state == null ? new JsonObject { ["message"] = "No such user" } : new JsonObject { ["userId"] = userId, ["migrationState"] = state });
        }

        static Task Reply(HttpContext ctx, int status, JsonObject body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            return ctx.Response.WriteAsync(body.ToJsonString());
        }
    }
}
