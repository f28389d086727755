using System;
using System.ServiceModel;
using QUALERIO.Mobile.Helpers;

namespace QUALERIO.Mobile.Apis
{
    /// <summary>
    /// Where the app's back-end services are: the MSS address (Constants.QUALERIOWebServiceUri, a setting) with the
    /// service's name in it.
    /// </summary>
    public static class ApiConfig
    {
        /// <summary>Called when the user's authentication type changes (B2C or MSS); logs the instance the services use.</summary>
        public static void ConfigureMSSInstance()
        {
            Logging.Log($"MSS instance for a {(SecureSettings.IsAzureADB2CUser ? "B2C" : "MSS")} user: {Constants.QUALERIOWebServiceUri}", LogLevel.Debug);
        }

        /// <summary>The base address of the REST services: the MSS address up to the service's name.</summary>
        public static string MSSBaseAddress
        {
            get
            {
                var uri = Constants.QUALERIOWebServiceUri;
                var at = uri.IndexOf("{0}", StringComparison.Ordinal);
                return (at < 0 ? uri : uri.Substring(0, at)).TrimEnd('/');
            }
        }

        /// <summary>The SOAP address of a service, e.g. ".../ApplicationService.svc/".</summary>
        public static EndpointAddress Endpoint(string serviceName) => new EndpointAddress(string.Format(Constants.QUALERIOWebServiceUri, serviceName, ""));

        public static BasicHttpBinding Binding(string serviceName)
        {
            var secure = Endpoint(serviceName).Uri.Scheme == Uri.UriSchemeHttps;
            return new BasicHttpBinding(secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                SendTimeout = TimeSpan.FromSeconds(60)
            };
        }

        /// <summary>A SOAP channel to the service for a contract that has no generated client.</summary>
        public static T CreateChannel<T>(string serviceName) => new ChannelFactory<T>(Binding(serviceName), Endpoint(serviceName)).CreateChannel();
    }
}
