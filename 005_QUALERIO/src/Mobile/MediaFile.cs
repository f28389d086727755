namespace QUALERIO.Mobile
{
    /// <summary>A picture the media picker saved for the app: where it is, its size in bytes, pixels and JPEG quality (0 to 1).</summary>
    public class MediaFile
    {
        public MediaFile(string path, long size, int width, int height, double quality)
        {
            Path = path;
            Size = size;
            Width = width;
            Height = height;
            Quality = quality;
        }

        public string Path { get; }

        public long Size { get; }

        public int Width { get; }

        public int Height { get; }

        public double Quality { get; }
    }

    /// <summary>Where the picker saves the picture (a folder under the app's files, and a file name) and which camera it opens.</summary>
    public class CameraMediaStorageOptions
    {
        public string Directory { get; set; }

        public string Name { get; set; }

        public CameraDevice DefaultCamera { get; set; }
    }
}
