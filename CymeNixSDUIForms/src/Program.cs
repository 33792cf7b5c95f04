/*
 * Starts the Windows Forms application and runs PDMainForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace CymeNix.SDUIForms
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This call must come before any window is created, so it precedes constructing
            // PDMainForm.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PDMainForm());
        }
    }
}
