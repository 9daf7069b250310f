/*
 * Drives the real forms end to end: a shown MainForm, the TypistForm it owns, and the controls and
 * menu items found by name inside that dialog. Tests set text boxes, click menu items, or call
 * private key and mouse handlers through reflection, then check the window colour, the box text,
 * the label and the clipboard. All tests share the "Windows" collection, which turns off parallel
 * runs, so only one set of forms exists at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fentario.Reuse.WinForms.Drawing;
using Fentario.Reuse.WinForms.WinForms;
using Xunit;

namespace Colortypist.Tests
{
    /// <summary>
    /// Windows Forms under Mono is not for parallel tests, so every window test is in this collection.
    /// </summary>
    [CollectionDefinition("Windows", DisableParallelization = true)]
    public class WindowsCollection
    {
    }

    /// <summary>
    /// One test a job, driven through the forms as Program joins them.
    /// </summary>
    [Collection("Windows")]
    public sealed class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with a fresh main window.
        /// </summary>
        private readonly MainForm main = new MainForm();
        private readonly TypistForm typist;

        public JobTests()
        {
            main.Show();
            // Pumps pending messages after Show; the dialog is then looked up, and Single fails
            // unless the main window owns exactly one form.
            Application.DoEvents();
            typist = (TypistForm)main.OwnedForms.Single();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name is missing or repeated, so
            // a renamed control fails at lookup rather than at an assertion.
            return (T)typist.Controls.Find(name, true).Single();
        }

        private static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
        {
            // Flattens depth first: each item is followed by all its drop-down items, so entries
            // in submenus are found; items that are not menu items add only themselves.
            return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(
                item is ToolStripMenuItem menuItem ? AllItems(menuItem.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        }

        private ToolStripItem Item(string name)
        {
            return AllItems(Find<MenuStrip>("menuMain").Items).Single(item => item.Name == name);
        }

        private TextBox ColorBox
        {
            get { return Find<TextBox>("colorTextBox"); }
        }

        private string Label
        {
            get { return Find<Label>("colorNameLabel").Text; }
        }

        /// <summary>
        /// Raises a key press, which has no public route, through the form's own handler.
        /// </summary>
        private static void Raise(Form form, string handler, EventArgs e)
        {
            // Needs a non-public instance method with that exact name that takes a sender and
            // event args; the form itself is passed as the sender. A wrong name makes GetMethod
            // return null, so the call throws.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
        }

        private static void AssertColor(Color expected, Color actual)
        {
            // The expected colour is made opaque, as SetBackArgbColor does, and ARGB values are
            // compared, so Color.Red equals FromArgb(255, 0, 0).
            Assert.Equal(Color.FromArgb(255, expected).ToArgb(), actual.ToArgb());
        }

        [Fact]
        public void StartShowsARandomColourAndTheWelcome()
        {
            Assert.True(typist.Visible);
            // Six uppercase hex digits, the Color2Hex form.
            Assert.Matches("^#[0-9A-F]{6}$", ColorBox.Text);
            Assert.Equal(Properties.Resources.StringWelcome, Label);
            AssertColor(ColorTranslator.FromHtml(ColorBox.Text), main.BackColor);
        }

        [Fact]
        public void TypedColoursPaintTheWindowAndBadOnesKeepIt()
        {
            // All three texts are the same pink: 0xFFFF0080 read as a signed int is -65408.
            var pink = Color.FromArgb(255, 0, 128);
            foreach(var text in new[] { "#FF0080", "255, 0, 128", "-65408" })
            {
                // Resetting to black first means each pass must repaint the window itself.
                main.BackColor = Color.Black;
                ColorBox.Text = text;
                AssertColor(pink, main.BackColor);
                Assert.Equal("", Label);
            }

            // Transparent is white with alpha 0; forced opaque, it paints white.
            ColorBox.Text = "Transparent";
            AssertColor(Color.White, main.BackColor);
            // Integer 0 is ARGB 0x00000000, which becomes opaque black.
            ColorBox.Text = "0";
            AssertColor(Color.Black, main.BackColor);
            ColorBox.Text = "Red";
            AssertColor(Color.Red, main.BackColor);
            Assert.Equal("Red", Label);

            // Blank and invalid hex are both refused: the label says so, the box turns dark red,
            // and the window keeps the last good colour, Red.
            foreach(var text in new[] { "", "#GG0000" })
            {
                ColorBox.Text = text;
                Assert.Equal("Bad Color", Label);
                Assert.Equal(Color.DarkRed, ColorBox.BackColor);
                AssertColor(Color.Red, main.BackColor);
            }
        }

        [Fact]
        public void RandomAppliesANewColour()
        {
            // Leaves bad text in the box, so the test also checks that Random clears the error
            // state.
            ColorBox.Text = "Bad";
            Item("menuRandom").PerformClick();
            Assert.Matches("^#[0-9A-F]{6}$", ColorBox.Text);
            AssertColor(ColorTranslator.FromHtml(ColorBox.Text), main.BackColor);
            Assert.NotEqual("Bad Color", Label);
        }

        [Fact]
        public void ViewRewritesTheCodeAndNamesOnlyNamedColours()
        {
            ColorBox.Text = "Red";
            Item("menuViewAsHtml").PerformClick();
            Assert.Equal("#FF0000", ColorBox.Text);
            Item("menuViewAsRgb").PerformClick();
            Assert.Equal("255, 0, 0", ColorBox.Text);
            Item("menuViewAsInteger").PerformClick();
            Assert.Equal("-65536", ColorBox.Text);
            // Control+N rewrites the integer form back to the name, because Red's ARGB matches a
            // known colour.
            Raise(typist, "EventTypistFormKeyDown", new KeyEventArgs(Keys.Control | Keys.N));
            Assert.Equal("Red", ColorBox.Text);
            AssertColor(Color.Red, main.BackColor);

            // One step off the earlier pink, so no known colour shares its value; Control+N leaves
            // the text unchanged and the name view stays disabled.
            ColorBox.Text = "#FF0081";
            Raise(typist, "EventTypistFormKeyDown", new KeyEventArgs(Keys.Control | Keys.N));
            Assert.Equal("#FF0081", ColorBox.Text);
            Assert.False(Item("menuViewAsName").Enabled);
        }

        [Fact]
        public void CopyColorCodePutsTheTextOnTheClipboard()
        {
            ColorBox.Text = "255, 0, 128";
            Item("menuColorCopyCode").PerformClick();
            // The box text is copied as typed, not rewritten to hex.
            Assert.Equal("255, 0, 128", Clipboard.GetText());
        }

        [Fact]
        public void ColorSampleSizeIsSetByEnterAndShownWhenReopened()
        {
            var sizeBox = Item("menuColorSampleSizeTextBox");
            var sizeItem = (ToolStripMenuItem)Item("menuColorSampleSize");
            sizeBox.Text = "40 x 30";
            Raise(typist, "EventMenuColorSampleSizeTextBoxKeyDown", new KeyEventArgs(Keys.Return));
            // "40 by 30" does not split on the 'x' separator into two integers, so Enter leaves
            // the earlier size in place.
            sizeBox.Text = "40 by 30";
            Raise(typist, "EventMenuColorSampleSizeTextBoxKeyDown", new KeyEventArgs(Keys.Return));
            ((ToolStripMenuItem)Item("menuColor")).ShowDropDown();
            sizeItem.ShowDropDown();
            // Reopening the menu shows the last accepted size, not the last text typed.
            Assert.Equal("40 x 30", sizeBox.Text);
        }

        [Fact]
        public void CopyColorSampleCopiesABitmapOfTheSetSizeAndColour()
        {
            ColorBox.Text = "#FF0080";
            Item("menuColorSampleSizeTextBox").Text = "40 x 30";
            Raise(typist, "EventMenuColorSampleSizeTextBoxKeyDown", new KeyEventArgs(Keys.Return));
            // Text is placed on the clipboard first, so ContainsImage proves that the copy
            // replaced it.
            Clipboard.SetText("no image");
            Item("menuColorCopySample").PerformClick();
            Assert.True(Clipboard.ContainsImage());
            // Mono's Clipboard.GetImage gives null, so the copied call is checked on its own.
            using(var sample = ColorHelper.CreateColorSample(40, 30, Color.FromArgb(255, 0, 128)))
            {
                Assert.Equal(new Size(40, 30), sample.Size);
                // The bottom-right pixel of a 40 by 30 bitmap is at (39, 29).
                AssertColor(Color.FromArgb(255, 0, 128), sample.GetPixel(39, 29));
            }
        }

        [Fact]
        public void EscapeAndClicksHideAndShowTheDialog()
        {
            Raise(typist, "EventTypistFormKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.False(typist.Visible);
            Raise(main, "EventMainFormKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(typist.Visible);
            // A left click on the main window toggles the dialog, the same way Escape does.
            Raise(main, "MainForm_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(typist.Visible);
            Raise(main, "MainForm_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(typist.Visible);
        }

        [Fact]
        public void ClosingTheDialogClosesTheMainWindow()
        {
            typist.Close();
            Application.DoEvents();
            // Closing the dialog disposes the main window once messages are pumped.
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void EveryDropDownDrawsWithTheCustomizerAndTheHighlightFollowsTheColour()
        {
            var menu = Find<MenuStrip>("menuMain");
            var colorTable = (MenuColorTable)((ToolStripProfessionalRenderer)menu.Renderer).ColorTable;
            var dropDowns = AllItems(menu.Items).OfType<ToolStripMenuItem>().Where(item => item.HasDropDownItems).Select(item => item.DropDown).ToList();
            // The menu tree holds four items with drop-downs, and each of them must share the
            // strip's renderer.
            Assert.Equal(4, dropDowns.Count);
            Assert.All(dropDowns, dropDown => Assert.Same(menu.Renderer, dropDown.Renderer));
            // Equal to two decimal places, because Opacity may not return exactly the value set.
            Assert.All(dropDowns, dropDown => Assert.Equal(0.9, dropDown.Opacity, 2));
            // Even a disabled item keeps the customizer's text colour as its ForeColor.
            Assert.Equal(Color.FromArgb(240, 240, 240), Item("menuViewAsName").ForeColor);
            // The strip's right padding is the backgroundWidth given to Modernize.
            Assert.Equal(10, menu.Padding.Right);

            ColorBox.Text = "#FF0080";
            // After a colour is typed, the highlight becomes that colour at alpha 40.
            Assert.Equal(Color.FromArgb(40, 255, 0, 128), colorTable.MenuItemSelected);
        }

        [Fact]
        public void HelpShowsTheVersion()
        {
            Assert.Equal("Colortypist 1.0.0", Item("menuHelpNameVersion").Text);
        }
    }
}
