/*
 * Entry point that runs the main editor window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace drabedor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
