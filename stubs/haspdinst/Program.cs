// Stand-in for the hardware key's driver installer (haspdinst.exe), which 001's installer custom
// action runs from the target folder with -i on install and -r on uninstall. The key is a device
// and this machine has no driver for it, so this installs nothing: it notes each request in
// haspdinst.log beside itself and exits 0.
using System;
using System.IO;

namespace HaspDriverInstaller
{
    static class Program
    {
        static int Main(string[] args)
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "haspdinst.log");
            File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
            return 0;
        }
    }
}
