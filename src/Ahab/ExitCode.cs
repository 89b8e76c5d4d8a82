/*
 * Reports an exception to the user in a message box that shows only its message text.
 */
using System;
using System.Windows.Forms;

namespace Ahab.Env
{
    public static class ExitCode
    {
        // Show the error's message.
        public static void ShowGeneralApplicationError(Exception e)
        {
            MessageBox.Show(e.Message, "General application error");
        }
    }
}
