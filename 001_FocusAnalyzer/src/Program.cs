/*
 * Runs the Windows Forms message loop with MainForm as its main window.
 */
using System;
using System.Windows.Forms;

namespace FocusAnalyzer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }//Main
    }
}
