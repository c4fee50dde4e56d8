/*
 * Starts the UI message loop with the LanvoTro main window.
 */
using System;
using System.Windows.Forms;

namespace DorlaVex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new LanvoTro());
        }
    }
}
