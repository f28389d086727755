using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public static partial class Constants
    {
        /// <summary>The older code-laid-out pages' grey, for values shown greyed.</summary>
        public static readonly Color QUALERIOReceiptGray = Color.FromHex("#8E8E93");
    }
}
