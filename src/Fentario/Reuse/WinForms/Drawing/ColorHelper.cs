using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Fentario.Reuse.WinForms.Drawing
{
    /// <summary>
    /// Shows, writes and saves colours.
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// The formats of SaveColorSample's formatIndex, in the order of a save dialog's filter.
        /// </summary>
        private static readonly ImageFormat[] sampleFormats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png };

        /// <summary>
        /// A form refuses a transparent back colour, so the colour is made fully opaque.
        /// </summary>
        public static void SetBackArgbColor(Control control, Color color)
        {
            control.BackColor = Color.FromArgb(255, color);
        }

        /// <summary>
        /// Focuses the box and selects all its text, so that typing replaces it.
        /// </summary>
        public static void FocusTextBox(TextBox textBox)
        {
            textBox.Focus();
            textBox.SelectAll();
        }

        /// <summary>
        /// Always "#RRGGBB", for named colours too.
        /// </summary>
        public static string Color2Hex(Color color)
        {
            return String.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        /// <summary>
        /// "R, G, B", such as "255, 0, 128".
        /// </summary>
        public static string Color2RgbTriplet(Color color)
        {
            return String.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", color.R, color.G, color.B);
        }

        public static Bitmap CreateColorSample(int width, int height, Color color)
        {
            var sample = new Bitmap(width, height);
            using(var graphics = Graphics.FromImage(sample))
            {
                graphics.Clear(color);
            }
            return sample;
        }

        /// <summary>
        /// formatIndex 0 saves a BMP, 1 a JPEG and 2 a PNG.
        /// </summary>
        public static void SaveColorSample(int width, int height, Color color, string fileName, int formatIndex)
        {
            using(var sample = CreateColorSample(width, height, color))
            {
                sample.Save(fileName, sampleFormats[formatIndex]);
            }
        }

        /// <summary>
        /// Writes a page in the colour that shows its code, and its name when it has one.
        /// </summary>
        public static void SaveColorAsHtml(Color color, string fileName)
        {
            var hex = Color2Hex(color);
            var code = (hex + " " + Color2Name.ToNameOrDefault(color)).Trim();
            // The text is black on light colours and white on dark ones.
            var textColor = color.GetBrightness() > 0.5 ? "#000000" : "#FFFFFF";
            File.WriteAllText(fileName, String.Format(
                CultureInfo.InvariantCulture,
                "<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\">\r\n<title>{0}</title>\r\n</head>\r\n" +
                "<body style=\"background-color: {1}; color: {2}\">\r\n<h1>{0}</h1>\r\n</body>\r\n</html>\r\n",
                code, hex, textColor));
        }
    }
}
