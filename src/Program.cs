/*
 * Runs FormMain on an STA thread until the window closes.
 */
using System;
using System.Windows.Forms;

namespace shirocs
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
