/*
 * Produces icons and images at a square size. An .ico file is loaded at the requested size,
 * redrawn onto a new bitmap of that size with bicubic smoothing, and turned back into an Icon.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IconLib
{
    /// <summary>
    /// Иконки записей нужного размера (16 - 128).
    /// </summary>
    public class IconSelect
    {
        //Иконка из файла .ico; неверный путь - исключение
        public static Icon GetIcon(string path, int size)
        {
            // The size constructor picks the closest image stored in the file. The using disposes
            // this intermediate once it has been redrawn.
            using (Icon ico = new Icon(path, size, size))
                return GetResIcon(ico, size);
        }

        //Изменение размера иконки
        public static Icon GetResIcon(Icon icon, int size)
        {
            using (Bitmap bmp = new Bitmap(size, size))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawIcon(icon, new Rectangle(0, 0, size, size));
                }
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        public static Image GetImageFromIcon(string path, int size)
        {
            return GetIcon(path, size).ToBitmap();
        }
    }
}
