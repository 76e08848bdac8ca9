/*
 * Starts the single-threaded Windows Forms message loop with the main form.
 */
using System;
using System.Windows.Forms;

namespace MixinSample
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
