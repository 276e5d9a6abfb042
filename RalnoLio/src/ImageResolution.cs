/*
 * Event data holding an image's width and height, set by the constructor and still writable
 * afterwards.
 */
namespace RalnoLio
{
    public class ImageResolution : System.EventArgs
    {
        public int Width { get; set; }
        public int Height { get; set; }

        public ImageResolution(int w, int h)
        {
            Width = w;
            Height = h;
        }
    }
}
