namespace QUALERIO.Mobile.Models
{
    /// <summary>One image of a claim as the analytics report it: its file name and size.</summary>
    public class ClaimAttachmentItem
    {
        public ClaimAttachmentItem(string fileName, int byteCount)
        {
            FileName = fileName;
            ByteCount = byteCount;
        }

        public string FileName { get; }

        public int ByteCount { get; }
    }
}
