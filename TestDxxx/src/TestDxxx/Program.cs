/*
 * Starts the application and runs MainForm as its main window until that form closes.
 */
using System;
using System.Windows.Forms;

namespace TestDxxx
{
    internal static class Program
    {
        [MTAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
