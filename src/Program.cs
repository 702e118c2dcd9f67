using System;
using System.Windows.Forms;

namespace KV001Terminal
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new KV001_Par());
        }
    }
}
