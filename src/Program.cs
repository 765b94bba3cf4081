/*
 * Enables visual styles, then runs a Form1 built with false as the main window.
 */
using System;
using System.Windows.Forms;

namespace ReelMaster
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1(false));
        }
    }
}
