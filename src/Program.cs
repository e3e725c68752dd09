using System;
using System.Windows.Forms;

namespace SolvoRio.SyriTia.GatePass
{
    static class Program
    {
        /// <summary>
        /// Opens the listing form named by the first argument, GateInListing_Form when there is none.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            switch (args.Length > 0 ? args[0] : "GateInListing_Form")
            {
                case "GateOutListing_Form": Application.Run(new GateOutListing_Form()); break;
                case "GateOutListing": Application.Run(new GateOutListing()); break;
                default: Application.Run(new GateInListing_Form()); break;
            }
        }
    }
}
