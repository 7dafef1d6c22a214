/*
 * Starts the app on an STA thread and runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace OpenSource_LANLAFEN_A02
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
