/*
 * Entry point: enables visual styles, then runs the message loop on the full-screen main form.
 */
using System;
using System.Windows.Forms;

namespace Colortypist
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
