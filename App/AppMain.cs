/*
 * Shows one empty titled window and blocks until the user closes it.
 */
using System.Windows.Forms;

namespace App
{
    public class AppMain
    {
        // Run the main window.
        public void ShowApp()
        {
            Application.Run(new Form { Text = "Pequod" });
        }
    }
}
