using System;
using System.Windows.Forms;

namespace MySysInfo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The call blocks until Form1 closes, and Closing deletes the report file.
            Application.Run(new Form1());
        }
    }
}
