/*
 * Runs Form1 as the app's main window on an STA thread, with visual styles on.
 */
using System;
using System.Windows.Forms;

namespace CAN_2060C_demo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
