// Stand-in for the host's (3ds Max's) managed CSharpUtilities assembly: its icon conversion for WPF windows.
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CSharpUtilities
{
    public static class IconTools
    {
        public static ImageSource ConvertIconToImageSource(System.Drawing.Icon icon)
        {
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }
    }
}
