using System;
using System.Windows.Forms;
using VP700_PrintMonitor;

namespace Example {
    internal static class Program {
        // Opens the dialog named on the command line: "adminpw" for the admin password, else the ink cost.
        [STAThread]
        private static void Main(string[] args) {
            Application.Run(args.Length > 0 && args[0] == "adminpw" ? (Form)new AdminPasswortFrm() : new InkCostFrm());
        }
    }
}
