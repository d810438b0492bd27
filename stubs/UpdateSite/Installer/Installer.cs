// Stands in for the program's update installer (the file globals.sUpdateURL points at). It installs
// nothing: it appends a line saying that it ran to installer-ran.txt in the program's data folder
// (CommonApplicationData/timesheetslite) and shows the same line.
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
            File.AppendAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "timesheetslite", "installer-ran.txt"), sLine + Environment.NewLine);
            MessageBox.Show(sLine + "\r\nNothing was installed.", "Update Installer");
        }
    }
}
