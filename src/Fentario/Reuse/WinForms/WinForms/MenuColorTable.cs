/*
 * Every colour the renderer asks for comes from one of three values: the background fixed at
 * construction, and the two settable highlight and border colours. Changing a menu's look after
 * construction therefore means setting those two properties; the background can only change
 * through a new table. Gradients get the same colour at begin, middle and end, so each area paints
 * as one flat fill. SeparatorLight blends into the background, while SeparatorDark takes the
 * border colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Fentario.Reuse.WinForms.WinForms
{
    /// <summary>
    /// The flat colours of a menu modernized by MenuToolStripCustomizer. The renderer reads them
    /// each time the menu paints, so a colour set here shows at the next paint. Mono's renderer
    /// reads the ToolStrip and Button colours where .NET's reads the image margin's and menu items'.
    /// </summary>
    public class MenuColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// Read-only, so the strip, drop-down, image margin and SeparatorLight colours stay as
        /// constructed.
        /// </summary>
        private readonly Color backgroundColor;

        /// <summary>
        /// Highlight and border both start as mouseOverColor; setting ColorOfMenuItemSelected later
        /// recolours selected and pressed items but leaves borders and SeparatorDark on the old
        /// colour.
        /// </summary>
        public MenuColorTable(Color backgroundColor, Color mouseOverColor)
        {
            this.backgroundColor = backgroundColor;
            ColorOfMenuItemSelected = mouseOverColor;
            ColorOfMenuItemBorder = mouseOverColor;
        }

        /// <summary>
        /// Feeds the selected and pressed overrides, including the Button ones that Mono's renderer
        /// reads.
        /// </summary>
        public Color ColorOfMenuItemSelected { get; set; }

        public Color ColorOfMenuItemBorder { get; set; }

        /// <summary>
        /// Begin and end are the same colour, so the strip has no gradient.
        /// </summary>
        public override Color MenuStripGradientBegin { get { return backgroundColor; } }
        public override Color MenuStripGradientEnd { get { return backgroundColor; } }
        public override Color ToolStripDropDownBackground { get { return backgroundColor; } }
        public override Color ToolStripGradientBegin { get { return backgroundColor; } }
        public override Color ToolStripGradientEnd { get { return backgroundColor; } }
        public override Color ImageMarginGradientBegin { get { return backgroundColor; } }
        public override Color ImageMarginGradientMiddle { get { return backgroundColor; } }
        public override Color ImageMarginGradientEnd { get { return backgroundColor; } }
        public override Color SeparatorLight { get { return backgroundColor; } }
        public override Color SeparatorDark { get { return ColorOfMenuItemBorder; } }
        public override Color MenuBorder { get { return ColorOfMenuItemBorder; } }
        public override Color MenuItemBorder { get { return ColorOfMenuItemBorder; } }
        public override Color MenuItemSelected { get { return ColorOfMenuItemSelected; } }
        public override Color MenuItemSelectedGradientBegin { get { return ColorOfMenuItemSelected; } }
        public override Color MenuItemSelectedGradientEnd { get { return ColorOfMenuItemSelected; } }
        public override Color ButtonSelectedGradientBegin { get { return ColorOfMenuItemSelected; } }
        public override Color ButtonSelectedGradientEnd { get { return ColorOfMenuItemSelected; } }
        public override Color MenuItemPressedGradientBegin { get { return ColorOfMenuItemSelected; } }
        public override Color MenuItemPressedGradientMiddle { get { return ColorOfMenuItemSelected; } }
        public override Color MenuItemPressedGradientEnd { get { return ColorOfMenuItemSelected; } }
    }
}
