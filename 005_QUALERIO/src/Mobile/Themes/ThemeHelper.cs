/*
 * Replaces the app's global resources with a named theme and records the theme name. ChangeTheme
 * runs the work on the UI thread through Device.BeginInvokeOnMainThread. It returns a task that
 * finishes once that callback sets the result. ManuallyCopyThemes copies the theme's top-level
 * keys into each merged dictionary and into the application's own dictionary.
 */
using QUALERIO.Mobile.Helpers;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Themes
{
    public static class ThemeHelper
    {
        public static string CurrentTheme;

        public static Task ChangeTheme(string theme)
        {
            // The returned task stays incomplete until the queued main-thread callback calls
            // tcs.SetResult, so awaiting it means the theme has been applied.
            return Task.Run(async () =>
            {
                var tcs = new TaskCompletionSource<int>();

                Device.BeginInvokeOnMainThread(() =>
                {
                    using (new PerfTimerLogger($"Apply theme: {theme}"))
                    {
                        // Both the merged list and the top-level keys are cleared, so no resource
                        // from the previous theme survives.
                        Application.Current.Resources.MergedDictionaries.Clear();
                        Application.Current.Resources.Clear();
                        var currentDictionaries = Application.Current.Resources;
                        ResourceDictionary newDictionaries = null;

                        // Names match case-insensitively, and any unrecognised name gets the
                        // Evrarex theme.
                        switch (theme.ToLowerInvariant())
                        {
                            case "zalrodor":
                                newDictionaries = new ZalroDorTheme();
                                break;
                            case "evrarex":
                                newDictionaries = new EvrarexTheme();
                                break;
                            default:
                                newDictionaries = new EvrarexTheme();
                                break;
                        }

                        foreach (var dictionary in newDictionaries.MergedDictionaries)
                        {
                            // Each merged dictionary also gets the theme's own top-level keys
                            // before it is attached.
                            ManuallyCopyThemes(newDictionaries, dictionary);
                            currentDictionaries.MergedDictionaries.Add(dictionary);
                        }

                        ManuallyCopyThemes(newDictionaries, currentDictionaries);

                        // Stores the name exactly as passed, so "EVRAREX" or an unknown name like
                        // "dark" is kept verbatim even though Evrarex was applied.
                        CurrentTheme = theme;

                        Logging.Log("Theme updated", LogLevel.Debug);

                        tcs.SetResult(0);
                    }
                });

                return await tcs.Task;
            });
        }

        private static void ManuallyCopyThemes(ResourceDictionary fromResource, ResourceDictionary toResource)
        {
            foreach (var resource in fromResource.Keys)
            {
                // The indexer overwrites any key the target already holds, so the source value
                // wins.
                toResource[resource] = fromResource[resource];
            }
        }
    }
}
