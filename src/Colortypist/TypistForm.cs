/*
 * Runs a small floating window where the user types a color code, and the color it names becomes
 * the current color. That color is painted onto the owning form and its name is shown under the
 * box. Every change to the box text passes through the HTML-color parser into the CurrentColor
 * setter, which also tints the menu highlight. Random and the View commands therefore update the
 * color just by writing text. The copy, save, wallpaper and web commands all read that color.
 * Hiding minimizes the form and makes it invisible, and a close by the user closes the owner
 * instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fentario.Reuse.WinForms.WinForms;
using Fentario.Reuse.WinForms.Sys;
using Fentario.Reuse.WinForms.Drawing;

namespace Colortypist
{
    public partial class TypistForm : Form
    {
        /// <summary>
        /// The box turns badColorTextBoxBackColor while its text does not parse and returns to
        /// goodColorTextBoxBackColor on the next valid color.
        /// </summary>
        private readonly Color goodColorTextBoxBackColor = Color.FromArgb(10, 10, 10);
        private readonly Color badColorTextBoxBackColor = Color.DarkRed;
        private Random random;
        private Color currentColor;
        /// <summary>
        /// Sample image size in pixels, starting at 100 by 100 and changed through the sample-size
        /// text box.
        /// </summary>
        private int sampleWidth = 100, sampleHeight = 100;
        /// <summary>
        /// Created in Load; the CurrentColor setter dereferences it, so no color may be assigned
        /// before Load builds it.
        /// </summary>
        private MenuToolStripCustomizer menuCustomizer;

        public TypistForm()
        {
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
        }

        /// <summary>
        /// The setter sends one color to several places: it resets the error background, labels the
        /// color by name and passes it to the owner form. It also sets the selected menu item color
        /// at alpha 40 of 255, so a pure red gives a faint red highlight.
        /// </summary>
        private Color CurrentColor
        {
            set
            {
                currentColor = value;
                colorTextBox.BackColor = goodColorTextBoxBackColor;
                colorNameLabel.Text = Color2Name.ToNameOrDefault(currentColor);
                ColorHelper.SetBackArgbColor(Owner, currentColor);
                menuCustomizer.ColorTable.ColorOfMenuItemSelected = Color.FromArgb(40, currentColor);
            }

            get
            {
                return currentColor;
            }
        }

        /// <summary>
        /// Makes the form visible first and then restores it from the minimized state that DoHide
        /// leaves, before returning focus to the color box.
        /// </summary>
        public void DoShow()
        {
            if(!Visible)
            {
                Visible = true;
                WindowState = FormWindowState.Normal;
                ColorHelper.FocusTextBox(colorTextBox);
            }
        }

        public void DoHide()
        {
            if(Visible)
            {
                // Minimizing first and then hiding keeps the Resize handler's own hide from doing
                // anything more.
                WindowState = FormWindowState.Minimized;
                Visible = false;
            }
        }

        private void EventTypistFormLoad(object sender, EventArgs e)
        {
            // Order matters: random and menuCustomizer must exist before PerformClick, because the
            // click writes text, TextChanged fires and the CurrentColor setter uses
            // menuCustomizer.
            random = new Random();
            colorTextBox.Font = new Font(FontFamily.GenericMonospace, 26);
            // The designer text holds a format placeholder that receives the product version.
            menuHelpNameVersion.Text = String.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                menuHelpNameVersion.Text,
                Application.ProductVersion);

            menuCustomizer = MenuToolStripCustomizer.Modernize(
                backgroundColor: Color.FromArgb(32, 32, 32),
                mouseOverColor: Color.FromArgb(62, 62, 62),
                textColor: Color.FromArgb(240, 240, 240),
                backgroundWidth: 10,
                defaultColorTransparency: 0.9,
                menu: menuMain);

            menuCustomizer.ColorTable.ColorOfMenuItemBorder = Color.FromArgb(90, 90, 90);

            menuRandom.PerformClick();

            // Replaces the name label that the random pick just set, so the first view shows the
            // welcome text.
            colorNameLabel.Text = Colortypist.Properties.Resources.StringWelcome;
            // Owner is the main form passed to Show, whose icon was assigned before this form was
            // created.
            Icon = Owner.Icon;
        }

        private void EventTypistFormShown(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void EventHtmlColorTextBoxTextChanged(object sender, EventArgs e)
        {
            // Of the two callbacks, the first gets a parsed Color and stores it through
            // CurrentColor. The second gets the rejected text and marks the box red with a "Bad
            // Color" label, leaving the previous color in place.
            FromString.IfHtmlColor(
                colorTextBox.Text,
                color =>
                {
                    CurrentColor = color;
                },
                colorString =>
                {
                    colorNameLabel.Text = "Bad Color";
                    colorTextBox.BackColor = badColorTextBoxBackColor;
                });
        }

        private void EventMenuColorWallpaperClick(object sender, EventArgs e)
        {
            var dialogResult = MessageBox.Show(
                    Colortypist.Properties.Resources.StringWallpaperConfirmation,
                    Application.ProductName,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxReporter.RightToLeftMessageBoxOptions(this));

            if(dialogResult == DialogResult.Yes)
            {
                // Uses the owner's back color, which the CurrentColor setter passed to the owner
                // form.
                WallpaperColorChanger.SetColor(Owner.BackColor);
            }
        }

        private void EventMenuColorSaveCodeClick(object sender, EventArgs e)
        {
            if(colorCodeSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ColorHelper.SaveColorAsHtml(CurrentColor, colorCodeSaveFileDialog.FileName);
                System.Diagnostics.Process.Start(colorCodeSaveFileDialog.FileName);
            }
        }

        private void EventMenuColorCopyCodeClick(object sender, EventArgs e)
        {
            Clipboard.SetText(colorTextBox.Text);
        }

        private void EventMenuColorCopySampleClick(object sender, EventArgs e)
        {
            MessageBoxReporter.Invoke(
                () =>
                {
                    Clipboard.SetImage(ColorHelper.CreateColorSample(sampleWidth, sampleHeight, CurrentColor));
                },
                this,
                Colortypist.Properties.Resources.StringColorSampleCopyError,
                String.Empty);
        }

        private void EventMenuColorSaveSampleClick(object sender, EventArgs e)
        {
            if(colorSampleSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                MessageBoxReporter.Invoke(
                    action: () =>
                    {
                        ColorHelper.SaveColorSample(
                            sampleWidth, sampleHeight, CurrentColor,
                            colorSampleSaveFileDialog.FileName,
                            colorSampleSaveFileDialog.FilterIndex - 1);
                        System.Diagnostics.Process.Start(colorSampleSaveFileDialog.FileName);
                    },
                    owner: this,
                    statement: Colortypist.Properties.Resources.StringColorSampleSaveError,
                    details: colorSampleSaveFileDialog.FileName);
            }
        }

        private void EventMenuColorSampleSizeDropDownOpening(object sender, EventArgs e)
        {
            menuColorSampleSizeTextBox.Text = String.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                Colortypist.Properties.Resources.StringColorSampleSize,
                sampleWidth, sampleHeight);
        }

        private void EventMenuColorSampleSizeTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Text such as "200x50" splits on 'x' into width 200 and height 50. The key is
                // suppressed and the Color menu closed only inside the callback.
                FromString.IfIntPair(
                    menuColorSampleSizeTextBox.Text, 'x',
                    (width, height) =>
                    {
                        sampleWidth = width;
                        sampleHeight = height;
                        e.SuppressKeyPress = true;
                        menuColor.DropDown.Close();
                    });
            }
        }

        /// <summary>
        /// Returns the value it assigns, so callers learn in one call whether the current color has
        /// a known name.
        /// </summary>
        private bool EnableOrDisableViewAsName()
        {
            return menuViewAsName.Enabled = !String.IsNullOrEmpty(Color2Name.GetKnownColorName(CurrentColor));
        }

        /// <summary>
        /// Refreshes the item each time the menu opens, since the current color may have changed
        /// since the last opening.
        /// </summary>
        private void EventMenuViewDropDownOpening(object sender, EventArgs e)
        {
            EnableOrDisableViewAsName();
        }

        /// <summary>
        /// Each branch rewrites the box text, which goes through TextChanged and the parser again.
        /// The Integer view uses ToArgb, which includes the alpha byte: opaque red gives -65536.
        /// </summary>
        private void EventMenusViewClick(object sender, EventArgs e)
        {
            if(sender == menuViewAsHtml)
                colorTextBox.Text = ColorHelper.Color2Hex(CurrentColor);
            else if(sender == menuViewAsRgb)
                colorTextBox.Text = ColorHelper.Color2RgbTriplet(CurrentColor);
            else if(sender == menuViewAsInteger)
                colorTextBox.Text = CurrentColor.ToArgb().ToString(System.Globalization.CultureInfo.CurrentCulture);
            else if(sender == menuViewAsName)
            {
                var name = Color2Name.GetKnownColorName(CurrentColor);
                if(!String.IsNullOrEmpty(name))
                    colorTextBox.Text = name;
            }
        }

        private void EventMenuViewColourLoversClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(
                String.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    Colortypist.Properties.Resources.StringColourLoversUrl,
                    ColorHelper.Color2Hex(CurrentColor).Substring(1))); // Substring to remove #
        }

        private void EventMenusHelpUrlsClick(object sender, EventArgs e)
        {
            // Shared by the help items, which keep their target address in Tag; an item without a
            // string Tag does nothing.
            var menu = sender as ToolStripMenuItem;
            if(menu != null)
            {
                var url = menu.Tag as string;
                if(!String.IsNullOrEmpty(url))
                    System.Diagnostics.Process.Start(url);
            }
        }

        private void EventMenuRandomClick(object sender, EventArgs e)
        {
            // Next(256) gives 0 to 255 for each channel. ToHtml turns (255, 0, 0) into "#FF0000",
            // and writing that text triggers the parse that sets CurrentColor.
            colorTextBox.Text = ColorTranslator.ToHtml(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
            ColorHelper.FocusTextBox(colorTextBox);
        }

        private void EventTypistFormKeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Escape:
                    DoHide();
                    e.SuppressKeyPress = true;
                    break;
                // The As Name item shows Ctrl+N only as display text and has no real shortcut, so
                // the key is caught here through KeyPreview. The click runs only when the current
                // color has a known name.
                case Keys.N:
                    if(e.Control && EnableOrDisableViewAsName())
                    {
                        menuViewAsName.PerformClick();
                        e.SuppressKeyPress = true;
                    }
                    break;
            }
        }

        private void EventTypistFormResize(object sender, EventArgs e)
        {
            // Minimizing from the title bar also hides the form, and since it has no taskbar
            // entry, Escape or a click on the main form brings it back.
            if(WindowState == FormWindowState.Minimized)
                Visible = false;
        }

        private void EventTypistFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is cancelled here and passed on to the owner; when the owner
            // closes, this form closes with a different reason and is not held open.
            if(e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                if(Owner != null)
                    Owner.Close();
            }
        }
    }
}
