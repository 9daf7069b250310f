using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Fentario.Reuse.WinForms.Sys
{
    /// <summary>
    /// Makes a plain colour the Windows desktop's background.
    /// </summary>
    public static class WallpaperColorChanger
    {
        private const int COLOR_DESKTOP = 1;
        private const uint SPI_SETDESKWALLPAPER = 0x0014;
        private const uint SPIF_UPDATEINIFILE = 0x01;
        private const uint SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, string pvParam, uint fWinIni);

        [DllImport("user32.dll")]
        private static extern bool SetSysColors(int cElements, int[] lpaElements, int[] lpaRgbValues);

        /// <summary>
        /// Removes the wallpaper picture, so that the desktop colour shows, and sets that colour.
        /// </summary>
        public static void SetColor(Color color)
        {
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, String.Empty, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
            // The system colour is a COLORREF, 0x00BBGGRR, which ToWin32 gives.
            SetSysColors(1, new[] { COLOR_DESKTOP }, new[] { ColorTranslator.ToWin32(color) });
        }
    }
}
