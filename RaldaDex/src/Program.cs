/*
 * Entry point: runs an initialization call with a fixed code, then opens the main window.
 */
using System;
using System.Windows.Forms;


namespace RaldaDex
{
    static class Program
    {

        const string sprID = "DE";

        [MTAThread]
        static void Main()
        {
            new Pocket.RALNONO.Radix.ACSText().Initializiation(sprID);
            // Blocks here until this form closes, which then ends the program.
            Application.Run(new fMain());
        }
    }
}
