/*
 * Describes one captured receipt photo: its image number, the file name on the device, the pixel
 * size, the file size and the JPEG quality. It resolves and deletes the photo file through the
 * running App's device helper in the image directory. Receipt creates these objects, copies them
 * and sums their sizes.
 */
using System.Runtime.Serialization;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    [DataContract(Name = "ReceiptImage", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.Mobile")]
    public class ReceiptImage
    {
        [DataMember]
        public string FileName { get; private set; }

        [DataMember]
        public int ImageNo { get; private set; }

        [DataMember]
        public int Width { get; private set; }

        [DataMember]
        public int Height { get; private set; }

        [DataMember]
        public long FileSize { get; private set; }

        [DataMember]
        public double JpegQuality { get; private set; }

        public ReceiptImage(int no, string name, int w, int h, long size, double quality)
        {
            ImageNo = no;
            FileName = name;
            Width = w;
            Height = h;
            FileSize = size;
            JpegQuality = quality;
        }

        /// <summary>
        /// Copies every field, including ImageNo, so the copy still matches the original in lookups
        /// by image number.
        /// </summary>
        public ReceiptImage Clone()
        {
            var ri = new ReceiptImage(
                ImageNo, FileName,
                Width, Height, 
                FileSize, JpegQuality);
            return ri;
        }

        /// <summary>
        /// Replaces the file and its measurements while keeping ImageNo, so the image keeps its
        /// place and its links in claim mappings.
        /// </summary>
        public void Update(string name, int w, int h, long size, double quality)
        {
            FileName = name;
            Width = w;
            Height = h;
            FileSize = size;
            JpegQuality = quality;
        }

        /// <summary>
        /// Requires Application.Current to be the app's App type. After the file is removed,
        /// FileName is cleared, so SourceName and claim building no longer have a file name for
        /// this image.
        /// </summary>
        public void DeleteImage()
        {
            var di = ((App)Application.Current).DeviceInfo;
            di.DeleteFile(Constants.ImageOptions.Directory, FileName);
            FileName = null;
        }

        /// <summary>
        /// Joins the image directory and file name into a full path via the device helper.
        /// </summary>
        public string SourceName()
        {
            var di = ((App)Application.Current).DeviceInfo;
            return di.GetFullPath(Constants.ImageOptions.Directory, FileName);
        }
    }
}
