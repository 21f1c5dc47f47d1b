using System;
using System.Windows.Forms;
using Wcf_Client;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Opens the dialog on a stored usage text and a drug's unit, as a prescription client does:
        /// Example.exe "口服，一次2片，一日3次" 片
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            UseWayFrm frm = new UseWayFrm(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(frm.UseWayResult);
            }
        }
    }
}
