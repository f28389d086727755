// The stand-in back end's host: one ASP.NET Core program on 127.0.0.1 serving the SOAP and REST services of the app's back end and the B2C sign-in stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Backend
{
    public partial class BackendHost
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        public DataStore Store { get; }
        public WebApplication App { get; }
        /// <summary>One dispatch table per service: its operations by name, case-insensitive.</summary>
        readonly Dictionary<string, (object Service, Dictionary<string, MethodInfo> Operations)> services = new(StringComparer.OrdinalIgnoreCase);
        readonly SignIn signIn;
        readonly Migration migration;

        public BackendHost(int port, string seedFile, string dataFolder)
        {
            Store = new DataStore(seedFile, dataFolder);
            foreach (var service in new object[] {
                new ApplicationService(Store, () => BaseAddress), new SecurityService(Store), new ClaimService(Store),
                new RequestService(Store), new EmployeeService(Store), new HelpersService(Store) })
            {
                var ops = service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .ToDictionary(m => m.Name, StringComparer.OrdinalIgnoreCase);
                services[service.GetType().Name] = (service, ops);
            }
            signIn = new SignIn(Store);
            migration = new Migration(Store);

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            App = builder.Build();
            ((IApplicationBuilder)App).Run(Dispatch);
        }

        /// <summary>The address it listens on once started (the port is the one chosen when 0 was given).</summary>
        public string BaseAddress => App.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

        Task Dispatch(HttpContext ctx)
        {
            var path = ctx.Request.Path.Value ?? "";
            if (path.EndsWith("/authorize", StringComparison.OrdinalIgnoreCase))
                return signIn.Authorize(ctx);
            if (path.EndsWith("/token", StringComparison.OrdinalIgnoreCase))
                return signIn.Token(ctx);
            if (path.StartsWith("/migration/", StringComparison.OrdinalIgnoreCase))
                return migration.Handle(ctx);
            if (WalletTransactions(ctx, path) is Task transactions)
                return transactions;
            if (Wallet(ctx, path) is Task wallet)
                return wallet;
            if (WebPage(ctx, path) is Task page)
                return page;

            var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            var at = Array.FindIndex(segments, s => s.EndsWith(".svc", StringComparison.OrdinalIgnoreCase));
            if (at < 0 || !services.TryGetValue(segments[at][..^4], out var service))
                return Reply(ctx, 404, "text/plain", "No such service");
            var isRest = at + 1 < segments.Length && segments[at + 1].Equals("REST", StringComparison.OrdinalIgnoreCase);
            return isRest ? Rest(ctx, service, segments[^1]) : Soap(ctx, service);
        }

        object Invoke(object service, MethodInfo op, Func<ParameterInfo, object> bind)
        {
            var args = op.GetParameters().Select(bind).ToArray();
            lock (Store.Lock)
            {
                try
                {
                    return op.Invoke(service, args);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
                finally
                {
                    Store.Save();
                }
            }
        }

        async Task Soap(HttpContext ctx, (object Service, Dictionary<string, MethodInfo> Operations) service)
        {
            var action = ctx.Request.Headers["SOAPAction"].ToString().Trim('"');
            // Only the part of SOAPAction after its last slash picks the operation, and it is
            // matched without regard to case, so the contract namespace in the action plays no
            // part; a WCF .svc service dispatches on the whole action URI.
            var opName = action[(action.LastIndexOf('/') + 1)..];
            XElement call;
            try
            {
                var doc = await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, ctx.RequestAborted);
                call = doc.Root.Element(XName.Get("Body", SoapNs)).Elements().First();
            }
            catch (Exception)
            {
                await SoapFault(ctx, "s:Client", "The request is not a SOAP 1.1 envelope");
                return;
            }
            if (!service.Operations.TryGetValue(opName, out var op))
            {
                await SoapFault(ctx, "s:Client", $"The action '{action}' is not supported");
                return;
            }
            object result;
            try
            {
                result = Invoke(service.Service, op, p =>
                {
                    // Each parameter element is found by its local name alone, case-insensitively,
                    // and whatever namespace it has is handed to the serializer; a WCF .svc
                    // service matches parameter elements by exact name and namespace.
                    var e = call.Elements().FirstOrDefault(x => x.Name.LocalName.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                    if (e == null)
                        return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                    using var reader = e.CreateReader();
                    return new DataContractSerializer(p.ParameterType, e.Name.LocalName, e.Name.NamespaceName).ReadObject(reader);
                });
            }
            catch (UnauthorizedException e)
            {
                await SoapFault(ctx, "s:Client", e.Message);
                return;
            }
            if (op.ReturnType == typeof(void))
            {
                ctx.Response.StatusCode = 202;
                return;
            }
            var ns = call.Name.NamespaceName;
            var body = new StringBuilder();
            using (var w = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", SoapNs);
                w.WriteStartElement("s", "Body", SoapNs);
                w.WriteStartElement(op.Name + "Response", ns);
                new DataContractSerializer(op.ReturnType, op.Name + "Result", ns).WriteObject(w, result);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            await Reply(ctx, 200, "text/xml; charset=utf-8", body.ToString());
        }

        static Task SoapFault(HttpContext ctx, string code, string message)
        {
            var fault = new XElement(XName.Get("Envelope", SoapNs), new XAttribute(XNamespace.Xmlns + "s", SoapNs),
                new XElement(XName.Get("Body", SoapNs),
                    new XElement(XName.Get("Fault", SoapNs),
                        new XElement("faultcode", code),
                        new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "en-US"), message))));
            return Reply(ctx, 500, "text/xml; charset=utf-8", fault.ToString(SaveOptions.DisableFormatting));
        }

        async Task Rest(HttpContext ctx, (object Service, Dictionary<string, MethodInfo> Operations) service, string opName)
        {
            if (!service.Operations.TryGetValue(opName, out var op))
            {
                await Reply(ctx, 404, "text/plain", $"No operation '{opName}'");
                return;
            }
            JsonObject body;
            try
            {
                var text = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
                body = string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text) as JsonObject ?? new JsonObject();
            }
            catch (JsonException)
            {
                await Reply(ctx, 400, "text/plain", "The body is not JSON");
                return;
            }
            var parameters = op.GetParameters();
            object result;
            try
            {
                result = Invoke(service.Service, op, p =>
                {
                    var node = body.FirstOrDefault(x => x.Key.Equals(p.Name, StringComparison.OrdinalIgnoreCase)).Value;
                    if (node == null && ctx.Request.Query.TryGetValue(p.Name, out var q))
                        node = JsonValue.Create(q.ToString());
                    // A body that is the one parameter itself, not an object holding it by name.
                    if (node == null && parameters.Length == 1 && !p.ParameterType.IsValueType && p.ParameterType != typeof(string))
                        node = body;
                    if (node == null)
                        return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                    return node.Deserialize(p.ParameterType, Json.Options);
                });
            }
            catch (UnauthorizedException e)
            {
                await Reply(ctx, 401, "application/json", JsonSerializer.Serialize(e.Message));
                return;
            }
            await Reply(ctx, 200, "application/json; charset=utf-8",
                op.ReturnType == typeof(void) ? "" : JsonSerializer.Serialize(result, op.ReturnType, Json.Wire));
        }

        static async Task Reply(HttpContext ctx, int status, string contentType, string text)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            await ctx.Response.WriteAsync(text);
        }
    }
}
