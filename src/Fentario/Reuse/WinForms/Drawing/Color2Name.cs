using System;
using System.Drawing;

namespace Fentario.Reuse.WinForms.Drawing
{
    /// <summary>
    /// Names colours by the known colours that share their ARGB value.
    /// </summary>
    public static class Color2Name
    {
        /// <summary>
        /// The first name in KnownColor's order with the colour's ARGB value, system colours left
        /// out because their values vary; null when there is none.
        /// </summary>
        public static string GetKnownColorName(Color color)
        {
            foreach(KnownColor knownColorName in Enum.GetValues(typeof(KnownColor)))
            {
                var knownColor = Color.FromKnownColor(knownColorName);
                if(!knownColor.IsSystemColor && knownColor.ToArgb() == color.ToArgb())
                    return knownColor.Name;
            }
            return null;
        }

        public static string ToNameOrDefault(Color color)
        {
            return GetKnownColorName(color) ?? String.Empty;
        }
    }
}
