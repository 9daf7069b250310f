/*
 * Calls the library directly, without the main forms: it parses text, saves files, sets the
 * desktop colour, names colours and picks message box options. The tests join the "Windows"
 * collection, so they never run alongside the window tests. Files go to temporary paths and are
 * deleted after they are read. The user32 import reads back the system colour that
 * WallpaperColorChanger sets.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Fentario.Reuse.WinForms.Drawing;
using Fentario.Reuse.WinForms.Sys;
using Fentario.Reuse.WinForms.WinForms;
using Xunit;

namespace Colortypist.Tests
{
    /// <summary>
    /// The calls behind modal boxes and dialogs, and the rules that the jobs rest on.
    /// </summary>
    [Collection("Windows")]
    public class RuleTests
    {
        /// <summary>
        /// R 255, G 0, B 128, the pink the job tests type as "#FF0080".
        /// </summary>
        private static readonly Color pink = Color.FromArgb(255, 0, 128);

        [DllImport("user32.dll")]
        private static extern int GetSysColor(int index);

        /// <summary>
        /// Turns the two callbacks into one string: hex when parsing succeeds, or "not " plus the
        /// input when it fails, so a test can tell which path ran.
        /// </summary>
        private static string Parse(string text)
        {
            string result = null;
            FromString.IfHtmlColor(text, color => result = ColorHelper.Color2Hex(color), notColor => result = "not " + notColor);
            return result;
        }

        [Fact]
        public void SaveColorAsHtmlWritesAPageInTheColourWithItsCode()
        {
            var fileName = Path.GetTempFileName();
            ColorHelper.SaveColorAsHtml(Color.Red, fileName);
            var page = File.ReadAllText(fileName);
            // The file is deleted before the assertions, so it is removed even when a test fails.
            File.Delete(fileName);
            Assert.Contains("background-color: #FF0000", page);
            Assert.Contains("<h1>#FF0000 Red</h1>", page);
        }

        [Fact]
        public void SaveColorSampleWritesTheFilterIndexsFormatInTheSizeAndColour()
        {
            // Same order as ColorHelper's sampleFormats, so each index is checked against its
            // format.
            var formats = new[] { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png };
            for(var formatIndex = 0; formatIndex < formats.Length; formatIndex++)
            {
                var fileName = Path.GetTempFileName();
                ColorHelper.SaveColorSample(40, 30, pink, fileName, formatIndex);
                // Loaded from a copy of the bytes, so the Bitmap does not hold the file open and
                // File.Delete can run.
                using(var sample = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName))))
                {
                    Assert.Equal(formats[formatIndex].Guid, sample.RawFormat.Guid);
                    Assert.Equal(new Size(40, 30), sample.Size);
                    // Index 1 is JPEG, which is lossy, so exact pixel colours are checked only for
                    // BMP and PNG.
                    if(formatIndex != 1)
                        Assert.Equal(pink.ToArgb(), sample.GetPixel(39, 29).ToArgb());
                }
                File.Delete(fileName);
            }
        }

        [Fact]
        public void WallpaperColourReachesUser32AsBgr()
        {
            WallpaperColorChanger.SetColor(pink);
            // Index 1 is COLOR_DESKTOP. Pink in COLORREF 0x00BBGGRR form is B 0x80, G 0x00, R
            // 0xFF, which gives 0x8000FF.
            Assert.Equal(0x8000FF, GetSysColor(1));
        }

        [Fact]
        public void HtmlColorReadsShortHexAndRefusesBlankText()
        {
            // Each short hex digit is doubled: F, 0, 8 become FF, 00, 88.
            Assert.Equal("#FF0088", Parse("#F08"));
            // Blank text comes back unchanged after "not ", with its three spaces.
            Assert.Equal("not    ", Parse("   "));
        }

        [Fact]
        public void IntPairNeedsTwoIntegersAroundTheSeparator()
        {
            var pair = "";
            // Only "40x30" passes: the others split into three parts, have an empty or non-numeric
            // side, or contain no 'x' at all.
            foreach(var text in new[] { "40x30", "40 x 30 x 2", "40 x", "a x 30", "40 y 30" })
                FromString.IfIntPair(text, 'x', (width, height) => pair += width + "/" + height + ";");
            Assert.Equal("40/30;", pair);
        }

        [Fact]
        public void KnownColorNamesSkipSystemColoursAndTakeTheFirstOfEqualOnes()
        {
            // Aqua and Cyan share one ARGB value, and Aqua comes first in KnownColor's order.
            Assert.Equal("Aqua", Color2Name.GetKnownColorName(Color.Cyan));
            // System colours that may also be white are skipped, so the answer is the named colour
            // White.
            Assert.Equal("White", Color2Name.GetKnownColorName(Color.FromArgb(255, 255, 255)));
        }

        [Fact]
        public void MessageBoxesReadRightToLeftOnlyUnderRightToLeftControls()
        {
            using(var parent = new Form { RightToLeft = RightToLeft.Yes })
            using(var child = new TextBox())
            {
                // The child's RightToLeft is left as Inherit, so it follows the parent.
                parent.Controls.Add(child);
                Assert.Equal(MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign, MessageBoxReporter.RightToLeftMessageBoxOptions(child));
                // Changing only the parent flips the child's result, which shows the inherited
                // value is used.
                parent.RightToLeft = RightToLeft.No;
                Assert.Equal((MessageBoxOptions)0, MessageBoxReporter.RightToLeftMessageBoxOptions(child));
            }
        }
    }
}
