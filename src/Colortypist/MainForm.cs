/*
 * Fills the primary screen's working area with a borderless black window and keeps the
 * color-typing window as an owned form. Escape brings that window back, and a click shows or hides
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Colortypist
{
    public partial class MainForm : Form
    {
        private TypistForm typistForm;

        public MainForm()
        {
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
        }

        private void EventMainFormLoad(object sender, EventArgs e)
        {
            Bounds = Screen.PrimaryScreen.WorkingArea;
            try
            {
                Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch(Exception) { }
            // Showing with this form as owner lets the typing form read Owner.Icon and
            // Owner.BackColor, so Icon is set just before.
            typistForm = new TypistForm();
            typistForm.Show(this);
        }

        private void EventMainFormKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                typistForm.DoShow();
                e.SuppressKeyPress = true;
            }
        }

        private void MainForm_MouseClick(object sender, MouseEventArgs e)
        {
            if(typistForm.Visible)
            {
                typistForm.DoHide();
            }
            else
            {
                typistForm.DoShow();
            }
        }
    }
}
