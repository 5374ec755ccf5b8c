/*
 * Program entry point. It fixes the thread culture to en-US, refuses to start while another copy
 * under one of the listed process names is running, and otherwise shows the start dialog. The main
 * window runs only if that dialog reports isok.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace ChargeMaster3
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {

            // Both the formatting culture and the UI culture are set before any form is created,
            // so the first resource lookups use en-US.
            CultureInfo currentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;
                      
            // For the three unnumbered names a count above 1 is needed to block start, which
            // leaves room for this process itself running under that name. Any match on the three
            // numbered names blocks start.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("Charger Master");
            System.Diagnostics.Process[] processes1 = System.Diagnostics.Process.GetProcessesByName("Charger Master1");
            System.Diagnostics.Process[] processes2 = System.Diagnostics.Process.GetProcessesByName("Charger Master2");
            System.Diagnostics.Process[] processes3 = System.Diagnostics.Process.GetProcessesByName("Charger Master3");
            System.Diagnostics.Process[] processes200 = System.Diagnostics.Process.GetProcessesByName("Charger Master Q200");
            System.Diagnostics.Process[] processesex = System.Diagnostics.Process.GetProcessesByName("Charger Master_E");

            //只允許執行一個視窗

            if (processes.Length > 1 || processes1.Length > 0 || processes2.Length > 0 || processes3.Length > 0 || processes200.Length > 1 || processesex.Length>1)
            {
                MessageBox.Show("Charger Master is running!", "Charger Master");
                // No message loop is running yet, so after this call Main just reaches its end.
                Application.Exit();
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                MainWindow m = new MainWindow();
                // The start-up reminder reads the language the main window has set; its × ends the program.
                StartForm start = new StartForm();
                start.ShowDialog();
                // Closing the dialog without isok set to true ends the program without running the
                // main window.
                if (!start.isok)
                {
                    return;
                }
                Application.Run(m);
            }

        }
    }
}
