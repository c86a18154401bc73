/*
 * Prepares a first launch: it ensures a RALNOVIO Desktop folder exists under roaming application
 * data, writes the working directory and a run state of False there, saves initial settings
 * through Save, then starts the desktop executable and exits with code 1.
 */
using System;
using System.IO;
using System.Diagnostics;

using mgn_settings;

namespace firstrun
{
    class Program
    {
        static void Main(string[] args)
        {
            //-Create necessary directories
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\RALNOVIO Desktop"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\RALNOVIO Desktop");
            }

            // Store Variable
            string datapath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\RALNOVIO Desktop";
            string location = Environment.CurrentDirectory;
            // The folder must already exist here, or opening the writer throws; each writer
            // replaces any earlier file content.
            StreamWriter sw = new StreamWriter(datapath + @"\location");
            sw.Write(location);
            sw.Close();

            // Set Run State
            StreamWriter sw4 = new StreamWriter(datapath + @"\runstate");
            sw4.Write("False");
            sw4.Close();

            // Store Save State
            Save save = new Save();
            save.SaveFullFile("1.1", false, false, false, "none_set");

            // Start App
            Process.Start("ralnovio_desktop_win.exe");

            // End Program
            Environment.Exit(1);
        }
    }
}
