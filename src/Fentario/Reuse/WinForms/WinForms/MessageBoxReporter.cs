using System;
using System.Windows.Forms;

namespace Fentario.Reuse.WinForms.WinForms
{
    /// <summary>
    /// Runs actions and reports their failures in an error box, so that the program goes on.
    /// </summary>
    public static class MessageBoxReporter
    {
        /// <summary>
        /// Runs the action. When it throws, shows the statement, the details when there are any
        /// and the exception's message in an error box owned by the owner.
        /// </summary>
        public static void Invoke(Action action, Control owner, string statement, string details)
        {
            try
            {
                action();
            }
            catch(Exception exception)
            {
                var paragraph = Environment.NewLine + Environment.NewLine;
                var text = statement + paragraph
                    + (String.IsNullOrEmpty(details) ? String.Empty : details + paragraph)
                    + exception.Message;
                MessageBox.Show(
                    owner, text, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    RightToLeftMessageBoxOptions(owner));
            }
        }

        /// <summary>
        /// Right-to-left reading and alignment when the control lays out right to left.
        /// </summary>
        public static MessageBoxOptions RightToLeftMessageBoxOptions(Control control)
        {
            return control.RightToLeft == RightToLeft.Yes
                ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign
                : 0;
        }
    }
}
