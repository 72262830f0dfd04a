/*
 * WPF binding converter that turns a System.Drawing.Bitmap into a BitmapSource; any other value
 * becomes null, and converting back throws. The conversion goes through a GDI bitmap handle, and
 * the finally block deletes that handle whether or not the BitmapSource is created.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace XBlock.Converter
{
    /// <summary>
    /// 转换器：Bitmap -> BitmapSource
    /// </summary>
    public class BitmapToBitmapSourceConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var bitmap = value as System.Drawing.Bitmap;
            if (bitmap != null)
            {
                //生成 BitmapSource
                return BitmapToBitmapSource(bitmap);
            }
            return null;
        }

        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding is one-way only, so any attempt to convert back throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 生成 BitmapSource
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static BitmapSource BitmapToBitmapSource(System.Drawing.Bitmap source)
        {
            //GetHbitmap 生成的 GDI 位图句柄用完即删
            var hBitmap = source.GetHbitmap();
            try
            {
                // Passing IntPtr.Zero means no palette is used, Int32Rect.Empty takes the whole
                // bitmap, and FromEmptyOptions keeps the image at its own pixel size.
                return Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap,
                    IntPtr.Zero,
                    Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }

        /// <summary>
        /// 删除 GDI 对象，释放其句柄
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
