using System;
using System.Windows.Forms;
using SyneTia.Forms;

namespace SyneTia
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
