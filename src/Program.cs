/*
 * Starts the program on an STA thread with FormMDI as main window.
 */
using System;
using System.Windows.Forms;

namespace LantaLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMDI());
        }
    }
}
