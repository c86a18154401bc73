/*
 * Saves a version string, three flags and a text value, in that order, as lines of a settings file
 * under the user's application data folder.
 */
using System;
using System.IO;

namespace mgn_settings
{
    public class Save
    {
        public void SaveFullFile(string version, bool flag1, bool flag2, bool flag3, string text)
        {
            // Write full save state, one value a line
            string datapath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\RALNOVIO Desktop";
            // Overwrites any earlier file, and throws if the folder does not already exist.
            StreamWriter sw = new StreamWriter(datapath + @"\settings");
            sw.WriteLine(version);
            // Each flag is written as True or False.
            sw.WriteLine(flag1);
            sw.WriteLine(flag2);
            sw.WriteLine(flag3);
            sw.WriteLine(text);
            sw.Close();
        }
    }
}
