using System.Drawing;
using System.Windows.Forms;

namespace Fentario.Reuse.WinForms.WinForms
{
    /// <summary>
    /// Gives a menu strip and all its drop-downs a flat look in the colours of its ColorTable.
    /// </summary>
    public class MenuToolStripCustomizer
    {
        private MenuToolStripCustomizer(MenuColorTable colorTable)
        {
            ColorTable = colorTable;
        }

        public MenuColorTable ColorTable { get; private set; }

        /// <param name="backgroundColor">Behind the strip and the drop-downs.</param>
        /// <param name="mouseOverColor">The highlighted item's, until ColorTable.ColorOfMenuItemSelected is set.</param>
        /// <param name="textColor">Every item's text.</param>
        /// <param name="backgroundWidth">The pixels of background left and right of the strip's items.</param>
        /// <param name="defaultColorTransparency">The opacity of each drop-down, from 0 (invisible) to 1 (opaque).</param>
        public static MenuToolStripCustomizer Modernize(
            Color backgroundColor, Color mouseOverColor, Color textColor,
            int backgroundWidth, double defaultColorTransparency, MenuStrip menu)
        {
            var customizer = new MenuToolStripCustomizer(new MenuColorTable(backgroundColor, mouseOverColor));
            var renderer = new FlatRenderer(customizer.ColorTable);
            menu.Renderer = renderer;
            menu.Padding = new Padding(backgroundWidth, menu.Padding.Top, backgroundWidth, menu.Padding.Bottom);
            Modernize(menu.Items, renderer, textColor, defaultColorTransparency);
            return customizer;
        }

        private static void Modernize(
            ToolStripItemCollection items, ToolStripRenderer renderer, Color textColor,
            double defaultColorTransparency)
        {
            foreach(ToolStripItem item in items)
            {
                item.ForeColor = textColor;
                var menuItem = item as ToolStripMenuItem;
                if(menuItem != null && menuItem.HasDropDownItems)
                {
                    var dropDown = menuItem.DropDown;
                    dropDown.Renderer = renderer;
                    dropDown.Opacity = defaultColorTransparency;
                    Modernize(menuItem.DropDownItems, renderer, textColor, defaultColorTransparency);
                }
            }
        }

        private class FlatRenderer : ToolStripProfessionalRenderer
        {
            public FlatRenderer(ProfessionalColorTable colorTable)
                : base(colorTable)
            {
                RoundedEdges = false;
            }

            /// <summary>
            /// Greys a disabled item's text, which Mono's renderer draws in the item's ForeColor.
            /// </summary>
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if(!e.Item.Enabled)
                    e.TextColor = SystemColors.GrayText;
                base.OnRenderItemText(e);
            }
        }
    }
}
