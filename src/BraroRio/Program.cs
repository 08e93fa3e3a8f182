/*
 * Entry point: sets the thread's UI and formatting culture to Persian (Iran), enables visual
 * styles, then runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;
using Create_Properties;

namespace BraroRio
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fa-ir");
            // Both cultures are set before any form is created, so resource lookup and number and
            // date formatting follow fa-IR for every form.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

             Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
           
           
           
            Application.Run(new Form1());
           
         
            
        }
    }
}
