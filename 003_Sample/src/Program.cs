using System;
using System.Windows.Forms;

namespace Sample
{
    internal static class Program
    {
        // The main entry point of the receipt viewer
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
