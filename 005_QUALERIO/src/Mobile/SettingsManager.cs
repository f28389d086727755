using System.Runtime.Serialization;

namespace QUALERIO.Mobile
{
    /// <summary>The app's own settings, kept in Application.Properties under PropertyKeys.Settings beside the page and user state.</summary>
    [DataContract]
    public class SettingsManager
    {
        /// <summary>Image upload failures of one claim after which the upload stops and the claim is kept for later.</summary>
        [DataMember]
        public int MaxFailedImageUploads { get; set; } = 3;
    }
}
