using System;
using System.Drawing;
using System.Globalization;

namespace Fentario.Reuse.WinForms.Sys
{
    /// <summary>
    /// Parses user text and calls back only with what it could read.
    /// </summary>
    public static class FromString
    {
        /// <summary>
        /// Reads HTML hex ("#FF0080", "#F08"), colour names, "R, G, B" triplets and integers.
        /// Empty or blank text is no colour.
        /// </summary>
        public static void IfHtmlColor(string text, Action<Color> ifColor, Action<string> ifNotColor)
        {
            Color color;
            try
            {
                color = ColorTranslator.FromHtml(text);
            }
            catch(Exception)
            {
                color = Color.Empty;
            }

            if(color.IsEmpty)
                ifNotColor(text);
            else
                ifColor(color);
        }

        /// <summary>
        /// Calls the action only when the text is two integers joined by the separator, with
        /// optional spaces around each, such as "40 x 30".
        /// </summary>
        public static void IfIntPair(string text, char separator, IntPairAction action)
        {
            var parts = text.Split(separator);
            int firstValue, secondValue;
            if(parts.Length == 2
                && Int32.TryParse(parts[0], NumberStyles.Integer, CultureInfo.CurrentCulture, out firstValue)
                && Int32.TryParse(parts[1], NumberStyles.Integer, CultureInfo.CurrentCulture, out secondValue))
            {
                action(firstValue, secondValue);
            }
        }
    }
}
