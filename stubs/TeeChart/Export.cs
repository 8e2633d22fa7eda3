// Stands in for Steema TeeChart (not served): the export settings, written from thermograph's
// calls (it only sets the bitmap size).
namespace Steema.TeeChart.Export
{
    public class Exports
    {
        private readonly ImageExport image = new ImageExport();
        public ImageExport Image { get { return image; } }
    }

    public class ImageExport
    {
        private readonly BitmapFormat bitmap = new BitmapFormat();
        public BitmapFormat Bitmap { get { return bitmap; } }
    }

    public class BitmapFormat
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
