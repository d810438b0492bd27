// Stands in for the program's update installer (the file globals.sUpdateURL points at). It installs
// nothing: it appends a line saying that it ran to installer-ran.txt beside itself (the program's
// data folder, where dlgCheckForUpdates saves it) and shows the same line.
using System;
using System.IO;
using System.Windows.Forms;

namespace UpdateSiteInstaller
{
    static class Installer
    {
        [STAThread]
        static void Main()
        {
            string sLine = DateTime.Now.ToString("s") + " stand-in update installer ran: " + Application.ExecutablePath;
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "installer-ran.txt"), sLine + Environment.NewLine);
            MessageBox.Show(sLine + "\r\nNothing was installed.", "Update Installer");
        }
    }
}
