using System;
using System.Windows.Forms;

namespace SolvoRio.EFTFPX.Sending
{
    public static class Program
    {
        // Starts the Sending list, or the Reset list with the argument "reset"; a screen whose
        // constructor reports false has already said why, and is not shown.
        [STAThread]
        public static void Main(string[] args)
        {
            bool lTrue = false;
            Form screen = args.Length > 0 && args[0] == "reset" ? (Form)new ResetList(ref lTrue) : new SendingList(ref lTrue);
            if (lTrue) Application.Run(screen);
        }
    }
}
