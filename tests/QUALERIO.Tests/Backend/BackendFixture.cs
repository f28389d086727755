using System;
using System.IO;
using System.ServiceModel;
using Backend;
using QUALERIO.Mobile.SecurityServiceReference;

namespace QUALERIO.Tests.Backend
{
    /// <summary>The stand-in back end, started in-process on a free port with its shipped seed file.</summary>
    public sealed class BackendFixture : IDisposable
    {
        public BackendHost Host { get; }

        public BackendFixture()
        {
            Host = new BackendHost(0, Path.Combine(AppContext.BaseDirectory, "seed.json"), null);
            Host.App.StartAsync().GetAwaiter().GetResult();
        }

        /// <summary>The app's own WCF client for SecurityService, pointed at this back end.</summary>
        public SecurityServiceClient SecurityClient()
            => new SecurityServiceClient(new BasicHttpBinding(), new EndpointAddress($"{Host.BaseAddress}/MFEvrarex/SecurityService.svc/"));

        public void Dispose() => Host.App.StopAsync().GetAwaiter().GetResult();
    }
}
