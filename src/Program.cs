/*
 * Runs fmMain as the application's main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace TELROFEN
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new fmMain());
        }
    }
}
