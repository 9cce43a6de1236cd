/*
 * Starts Windows Forms on a single-threaded apartment thread and runs the Main form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Baccarat_Prediction_Assistant
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
