/*
 * Starts the program by setting up Windows Forms and attaching handlers for UI-thread exceptions,
 * exit and idle events. It then runs a fixed sequence of Ahab environment and model loading calls,
 * loads App.AppMain from a DLL at a relative path and calls its ShowApp method. Any exception
 * thrown during startup is shown in a message box, and the finally block writes a method-exit
 * debug record whether or not startup succeeded.
 */
using System;
using System.Windows.Forms;

namespace Pequod
{
    // The main class of Pequod.   
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Necessary Pequod Environment Code
                Application.EnableVisualStyles();
                // This must run before any window is created, or Windows Forms throws
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);
                // This handler only sees exceptions raised inside the Windows Forms message loop;
                // exceptions thrown directly in Main fall to the catch block below.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
                Application.Idle += new EventHandler(Application_Idle);
                // Passing Main's own MethodBase tags the log entry, which pairs with the
                // MethodExit record written in finally.
                Ahab.Env.Debug.ForceWrite(System.Reflection.MethodInfo.GetCurrentMethod());
                Ahab.Env.Core.GetStartUpOptions();

                // TestCore Engine
                Ahab.Env.Core.TestCoreEngine();
                // Read all base entities and base operations definitions.
                Ahab.Model.BaseEntities.BaseEntitiesDefinitions.GetDefinitions();
                // Read all Operations definition.
                Ahab.Model.Operations.BaseOperationDefinition.GetDefinitions();
                

                // Get current pequod core options
                Ahab.Env.Core.GetCoreSettings();
                Ahab.Env.Core.GetWorkstation();

                // Invoke App Main
                Ahab.Lib.Reflection.InvokeMethod(Ahab.Lib.Reflection.CreateInstance("..\\..\\..\\App\\bin\\debug\\App.dll", "App.AppMain"), "ShowApp", null); 

            }
            catch (Exception e)
            {
                // Only the message text is shown, not the stack trace.
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Write the debug
                Ahab.Env.Debug.ForceWrite(System.Reflection.MethodBase.GetCurrentMethod(), Ahab.Env.Defines.DebuggingFlag.MethodExit);
            }
        }

        // Application Proc.
        private static void Application_Idle(object sender, EventArgs e)
        {
           
        }

        // Application Proc.
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Write the debug
            Ahab.Env.Debug.ForceWrite(System.Reflection.MethodBase.GetCurrentMethod(), Ahab.Env.Defines.DebuggingFlag.MethodExit);
        }

        // Application Proc.
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // The error is logged before the dialog is shown, so the log holds it even if the
            // dialog blocks.
            Ahab.Env.Debug.WriteError(System.Reflection.MethodInfo.GetCurrentMethod(), e.Exception);
            Ahab.Env.ExitCode.ShowGeneralApplicationError(e.Exception);
        }

    }
}
