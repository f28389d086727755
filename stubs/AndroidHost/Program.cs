// The launcher's console: starts the app as Android does and shows its current page as text; reads tap/type/pick/back/quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace AndroidHost
{
    public static class Program
    {
        // The Preferences the app reads the back end's addresses from (the back-end issue names them), from --backend's
        // base address: the MSS services, the wallet service (WPSEndpoint) and the B2C sign-in stand-in (its authorise/token
        // endpoints, the app's client id).
        public static IEnumerable<KeyValuePair<string, string>> BackendPreferences(string baseAddress)
        {
            baseAddress = baseAddress.TrimEnd('/');
            yield return new KeyValuePair<string, string>("QUALERIOWebServiceUri", baseAddress + "/MFEvrarex/{0}.svc/{1}");
            yield return new KeyValuePair<string, string>("WPSEndpoint", baseAddress + "/wps_test");
            yield return new KeyValuePair<string, string>("AzureADB2CAuthority", baseAddress + "/b2c/oauth2/v2.0");
            yield return new KeyValuePair<string, string>("AzureADB2CClientId", "qualerio-app");
        }

        // What the app keeps in SecureStorage on a phone: the migration API's address (the back end's stand-in) and its key.
        public static IEnumerable<KeyValuePair<string, string>> BackendSecureSettings(string baseAddress)
        {
            yield return new KeyValuePair<string, string>("MigrationUri", baseAddress.TrimEnd('/') + "/migration");
            yield return new KeyValuePair<string, string>("OcpApimSubscriptionKey", "launcher-key");
        }

        const string AppAssembly = "QUALERIO.Mobile.Droid";

        const string Usage = @"usage: dotnet run --project stubs/AndroidHost -- [options]
  --data <folder>          the app's data folder (Preferences, SecureStorage, Application.Properties); default ./androidhost-data
  --pref key=value         sets a Preference before the start (repeatable)
  --backend <url>          sets the back end's addresses (Preferences, SecureStorage), e.g. http://127.0.0.1:5080
  --offline                starts with no network
  --photo <file>           puts a picture in the device's gallery, where the app's photo picker finds it (repeatable)
  --camera <file>          gives the phone a camera whose picture is the file (a JPEG); without it the phone has none
  --location lat,lon       the position the phone reports (Geolocation), e.g. -33.8731,151.2065; none without it
  --fingerprint available|unavailable   whether the phone has a fingerprint sensor with a finger enrolled (default unavailable)
  --scan succeeded|failed  what a fingerprint scan gives (default succeeded)
commands: tap N | type N text | pick N item | back | show | quit";

        static bool TryParseLocation(string text, out Xamarin.Essentials.Location location)
        {
            var parts = text.Split(',');
            location = null;
            if (parts.Length != 2 || !double.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var latitude)
                || !double.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var longitude))
                return false;
            location = new Xamarin.Essentials.Location(latitude, longitude);
            return true;
        }

        static int Main(string[] args)
        {
            string data = "androidhost-data";
            var preferences = new Dictionary<string, string>();
            var secure = new Dictionary<string, string>();
            bool offline = false;
            var photos = new List<string>();
            string camera = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data" when i + 1 < args.Length:
                        data = args[++i];
                        break;
                    case "--pref" when i + 1 < args.Length && args[i + 1].Contains('='):
                        var pair = args[++i].Split('=', 2);
                        preferences[pair[0]] = pair[1];
                        break;
                    case "--backend" when i + 1 < args.Length:
                        foreach (var setting in BackendPreferences(args[++i]))
                            preferences[setting.Key] = setting.Value;
                        foreach (var setting in BackendSecureSettings(args[i]))
                            secure[setting.Key] = setting.Value;
                        // The merchant-offers stand-in's server (its offer providers' pages) is the back end too.
                        JavaSdks.MerchantOffers.OffersData.Server = new Uri(args[i]);
                        break;
                    case "--location" when i + 1 < args.Length && TryParseLocation(args[i + 1], out var location):
                        i++;
                        Xamarin.Essentials.Geolocation.SetLocation(location);
                        break;
                    case "--offline":
                        offline = true;
                        break;
                    case "--photo" when i + 1 < args.Length && File.Exists(args[i + 1]):
                        photos.Add(args[++i]);
                        break;
                    case "--camera" when i + 1 < args.Length && File.Exists(args[i + 1]):
                        camera = args[++i];
                        break;
                    case "--fingerprint" when i + 1 < args.Length && (args[i + 1] == "available" || args[i + 1] == "unavailable"):
                        CrossFingerprint.IsAvailable = args[++i] == "available";
                        break;
                    case "--scan" when i + 1 < args.Length && (args[i + 1] == "succeeded" || args[i + 1] == "failed"):
                        CrossFingerprint.ScanResult = args[++i] == "failed" ? FingerprintAuthenticationResultStatus.Failed : FingerprintAuthenticationResultStatus.Succeeded;
                        break;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }

            Assembly app;
            try
            {
                app = Assembly.Load(AppAssembly);
            }
            catch (FileNotFoundException)
            {
                Console.WriteLine($"{AppAssembly} (004, the Android head) is not built: there is no app to start.");
                return 0;
            }
            var activity = AndroidDevice.FindLauncherActivity(app);
            if (activity == null)
            {
                Console.WriteLine($"{AppAssembly} has no [Activity(MainLauncher = true)] yet (MainActivity is left out of the build until App exists): there is no app to start.");
                return 0;
            }

            using (var device = AndroidDevice.Start(data, preferences, offline))
            {
                foreach (var photo in photos)
                    device.AddPhoto(photo);
                device.SetCameraPicture(camera);
                foreach (var setting in secure)
                    Xamarin.Essentials.SecureStorage.SetAsync(setting.Key, setting.Value);
                device.Launch(activity);
                int shownErrors = 0;
                for (; shownErrors < device.Errors.Count; shownErrors++)
                    Console.WriteLine("! the app threw on the main thread: " + device.Errors[shownErrors]);
                Console.Write(device.Render());
                string line;
                while (!device.Finished && (line = Prompt()) != null)
                {
                    var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 0)
                        continue;
                    try
                    {
                        switch (parts[0])
                        {
                            case "tap" when parts.Length >= 2:
                                device.Tap(int.Parse(parts[1]));
                                break;
                            case "type" when parts.Length >= 2:
                                device.Type(int.Parse(parts[1]), parts.Length > 2 ? parts[2] : "");
                                break;
                            case "pick" when parts.Length == 3:
                                device.Pick(int.Parse(parts[1]), parts[2]);
                                break;
                            case "back":
                                device.Back();
                                break;
                            case "show":
                                // What the app was still doing (a page loading, a reply awaited) is let finish first.
                                device.WaitForIdle();
                                break;
                            case "quit":
                                device.Quit();
                                break;
                            default:
                                Console.WriteLine("commands: tap N | type N text | pick N item | back | show | quit");
                                continue;
                        }
                    }
                    catch (Exception e) when (e is InvalidOperationException || e is ArgumentException || e is FormatException)
                    {
                        Console.WriteLine("! " + e.Message);
                    }
                    for (; shownErrors < device.Errors.Count; shownErrors++)
                        Console.WriteLine("! the app threw on the main thread: " + device.Errors[shownErrors]);
                    if (!device.Finished)
                        Console.Write(device.Render());
                }
            }
            return 0;
        }

        static string Prompt()
        {
            Console.Write("> ");
            return Console.ReadLine();
        }
    }
}
