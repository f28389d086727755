// Interim, for the lead: the members Package.cs calls on the still missing App, CMS and Constants, so that the data contracts and the WCF clients build; drop this file when those classes land.
namespace QUALERIO.Mobile
{
    public partial class App
    {
        public static App Current { get; set; }
        public void LogError(System.Exception ex, string message) => System.Console.Error.WriteLine($"{message} {ex}");
    }

    public class cmsBenefitGroup
    {
        public string Title { get; set; }
        public string Icon { get; set; }
    }

    public static partial class CMS
    {
        public static cmsBenefitGroup GetBenefitGroup(int id) => null;
    }

    public static partial class Constants
    {
        public static string TranslateIconName(string name) => name;
    }
}
