// Stand-in for the ERP client's message boxes (Ice.Lib): real message boxes, with one hook that
// tests and scripted runs set to answer them instead.
using System;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        /// <summary>Set only by tests and scripted runs: gets the text and buttons, returns the answer.</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Answer;

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            if (Answer != null)
                return Answer(text, buttons);
            return MessageBox.Show(text, caption, buttons);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
        }
    }
}
