/*
 * Starts the timesheet desktop app and holds shared helpers for the rest of it. Main sets up
 * logging and skins, stops a second copy from running, and may hand off to a downloaded installer.
 * It then calls bInitialiseApplication to prepare folders, the INI file and the database
 * connection, restores the main window from saved INI values, and runs licensing, splash,
 * first-run and tips dialogs before entering the message loop. The helpers share one INI file
 * under the common application data folder. sReadIniValue and writeIniValue mirror every value
 * into appClass's cache, which serves reads when the file can't be opened; date-range helpers all
 * depend on Weekday and the configured first day of the week.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;

namespace timesheetslite
{
    /// <summary>
    /// Static holder for the entry point and for app-wide helpers (INI access, folder paths,
    /// regional formats, date ranges, help lookup) that other classes call directly.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        
        {        
            // Logging is set up first so the later startup steps can write progress messages; a
            // failure only shows a message box and startup continues.
            try
            {
                logging.bExcelDebug = false;
                logging.initialize();
            }
            catch
            {
                MessageBox.Show("Initialize Logging Failed");
            }

            //Register the DevExpress skins: 
            DevExpress.UserSkins.OfficeSkins.Register();
            // Skin registration and visual styles must happen before any form or dialog is
            // created, which is why they come ahead of the first dlgMessageBox below.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            logging.writeMessage("DevExpress Skins Registered");

            // A second copy would share the same INI file and data folder, so startup ends here
            // when another process with this executable's name exists.
            if (IsRunning())
            {
                using (Forms.dlgMessageBox dlg = new Forms.dlgMessageBox("Already Running", "Timesheets Lite is already running.", MessageBoxButtons.OK))
                {
                    dlg.ShowDialog();
                    dlg.Dispose();
                    // Ends the current process outright rather than returning from Main, so
                    // nothing below runs.
                    Process.GetCurrentProcess().Kill();
                }
            }
            logging.writeMessage("IsRunning Check Complete");

            //check for new installer version
            try
            {
                // InstallUpdates holds a path to a downloaded installer; a missing key is written
                // back as an empty value and so fails the length check.
                string installUpdates = sReadIniValue("Startup", "InstallUpdates");
                // Needs more than four characters, an existing file and a name ending in lowercase
                // "exe" (the comparison is case-sensitive, so "EXE" fails); any other value skips
                // the prompt silently.
                if (installUpdates.Length > 4 && bFileExists(installUpdates) && installUpdates.Substring(installUpdates.Length - 3) == "exe")
                {

                    using (Forms.dlgMessageBox dlg = new Forms.dlgMessageBox("New Timesheets Lite Version Available", "There is a new version of Timesheets Lite available.  Do you want to install it now?", MessageBoxButtons.YesNo))
                    {
                        dlg.ShowDialog();
                        if (dlg.DialogResult == DialogResult.Yes)
                        {
                            // The stored path is cleared before launching so the prompt does not
                            // come back on the next start, even if the launch fails.
                            writeIniValue("Startup", "InstallUpdates", "");

                            try
                            {
                                Process proc = Process.Start(installUpdates);
                                // Process.Start returns null when no new process was started,
                                // which is treated here as the installer already running.
                                if (proc == null)
                                {
                                    using (Forms.dlgMessageBox dlg2 = new Forms.dlgMessageBox("Installer Already Running", "The Timesheets Lite update installer is already running.", MessageBoxButtons.OK))
                                    {
                                        dlg2.ShowDialog();
                                        dlg2.Dispose();
                                        Process.GetCurrentProcess().Kill();
                                    }
                                }
                                else
                                {
                                    // After a successful launch this process ends so the installer
                                    // can replace its files.
                                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                                }
                            }
                            catch
                            {
                                // Any exception from Process.Start lands here; the app then
                                // carries on starting normally.
                                using (Forms.dlgMessageBox dlg2 = new Forms.dlgMessageBox("Installer Corrupt", "The Timesheets Lite update installer is corrupt.  Download again using the Check for Updates screen.", MessageBoxButtons.OK))
                                {
                                    dlg2.ShowDialog();
                                    dlg2.Dispose();

                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Errors anywhere in the update check are swallowed by the empty catch above, so a
            // broken INI read never blocks startup.
            logging.writeMessage("Installer update check complete");

            // When this returns false (no database connection), Main ends without showing the main
            // form or entering the message loop.
            if (bInitialiseApplication())
            {

                //create controls
                frmMain frm = frmMain.Instance;
                // Manual positioning is needed for the saved Location to take effect; the branch
                // below switches to centering when no usable position is stored.
                frm.StartPosition = FormStartPosition.Manual;
                // The defaults table in sReadIniValue holds "Height", not "height", and its lookup
                // is case-sensitive, so on a first run this reads back empty and the form's
                // minimum height is stored instead.
                if (sReadIniValue("Program Settings", "height") == "")
                {
                    writeIniValue("Program Settings", "height", frm.MinimumSize.Height.ToString());
                }
                if (sReadIniValue("Program Settings", "width") == "")
                {
                    writeIniValue("Program Settings", "width", frm.MinimumSize.Width.ToString());
                }
                // The lowercase "left" and "top" keys default to "0", so a first run always
                // centers; a stored value of "-32000" is also treated as unusable.
                if (sReadIniValue("Program Settings", "left") == "0" || sReadIniValue("Program Settings", "top") == "0" || sReadIniValue("Program Settings", "left") == "-32000" || sReadIniValue("Program Settings", "top") == "-32000")
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    frm.Location = new Point(Convert.ToInt32(sReadIniValue("Program Settings", "left")), Convert.ToInt32(sReadIniValue("Program Settings", "top")));
                }
                // Width and height are non-empty here because the two checks above filled them in,
                // but a non-numeric stored value would make Convert.ToInt32 throw.
                frm.Size = new Size(Convert.ToInt32(sReadIniValue("Program Settings", "width")), Convert.ToInt32(sReadIniValue("Program Settings", "height")));

                //Licensing
                Forms.dlgSplash splashScreen = new Forms.dlgSplash();
                // Settings and licensing are singletons; the license count is copied into Settings
                // so other code can read it from there.
                Settings s = Settings.Instance;
                
                Classes.licensing l = Classes.licensing.Instance;
                logging.writeMessage("Licensing Initialized");
                s.Licenses = l.Licenses;
                logging.writeMessage("LicensedTo :: " + l.LicensedTo.ToString());
                logging.writeMessage("Licenses :: " + l.Licenses.ToString());
                // The key itself is never written to the log, only whether one is present.
                logging.writeMessage("LicenseKey :: " + (l.LicenseKey.ToString().Length > 0 ? "(set)" : "(empty)"));
                logging.writeMessage("LicenseSettings :: " + l.Trial + "::" + l.TrialDaysLeft + "::" + l.Temporary + "::" + l.TemporaryDaysLeft + "::" + l.Registered + "::" + l.Hacked + "::" + l.LicenseLocked);
                
                // The trial is started before the splash is shown, so the license state the later
                // LicenseProblem check sees already includes a newly begun trial.
                if (l.NeedToStartTrial())
                {
                    l.StartTrial();
                    logging.writeMessage("Licensing :: Trial Started");
                }

                // The splash is modal with the not-yet-shown main form as owner; the wizards below
                // use its final bounds to position themselves.
                splashScreen.ShowDialog(frm);

                // FirstRun defaults to "0" on a fresh INI file, so a new install always enters
                // this branch.
                if (sReadIniValue("FirstRun", "FirstRun") == "0")
                {
                    logging.writeMessage("First Run");

                    Employees employees2 = new Employees();
                    employees2.loadAll();

                    
                    using (Forms.dlgWelcomeWizard wiz = new Forms.dlgWelcomeWizard())
                    {
                        // Centers the wizard over the splash, e.g. splash Left 100 and Width 500
                        // with wizard Width 300 gives 100 + (500 - 300) / 2 = 200.
                        wiz.Left = splashScreen.Left + (splashScreen.Width - wiz.Width) / 2;
                        wiz.Top = splashScreen.Top + (splashScreen.Height - wiz.Height) / 2;
                        wiz.ShowDialog();
                        // Cancelling the first-run wizard returns from Main before
                        // Application.Run, which ends the app, and FirstRun stays "0" so the
                        // wizard comes back next time.
                        if (wiz.Cancelled)
                        {
                            wiz.Dispose();
                            return;
                        }

                        wiz.Dispose();
                        // Only a completed wizard marks the first run as done.
                        writeIniValue("FirstRun", "FirstRun", "1");
                    }
                }
                else
                {
                    Employees employees = new Employees();
                    employees.loadAll();

                    // On later starts an empty employee list offers the same wizard, but declining
                    // or cancelling does not stop startup.
                    if (employees.Count == 0)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("You do not have any employees defined, do you want to run the Timesheets Lite Setup Wizard to create an employee?", "Run Setup Wizard?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            using (Forms.dlgWelcomeWizard wiz = new Forms.dlgWelcomeWizard())
                            {
                                wiz.Left = splashScreen.Left + (splashScreen.Width - wiz.Width) / 2;
                                wiz.Top = splashScreen.Top + (splashScreen.Height - wiz.Height) / 2;
                                wiz.ShowDialog();
                                wiz.Dispose();

                            }
                        }
                    }
                }

                frm.Show();
               
                // The license check happens only after the main form is visible, so the expiry
                // dialog opens over it; the registration dialog appears only if the expiry dialog
                // asks for it.
                if (l.LicenseProblem)
                {
                    logging.writeMessage("Licensing Problem");
                    Forms.dlgExpiry dlgE = new Forms.dlgExpiry();
                    dlgE.ShowDialog(frm);
                    if (dlgE.ShowRegistration)
                    {
                        Forms.dlgRegistration dlgR = new Forms.dlgRegistration();
                        dlgR.ShowDialog(frm);
                        dlgR.Dispose();
                    }
                    dlgE.Dispose();
                }

                
                if (s.DisplayTipsAtStartup)
                {
                    using (dlgTips tips = new dlgTips())
                    {
                        tips.ShowDialog(frm);
                        tips.Dispose();
                    }
                    
                }

                // Run without a form keeps the message loop going until Application.Exit is
                // called; closing frm alone does not end it.
                Application.Run();
            }
        }
        /// <summary>
        /// sets up logging, directories, the INI file and the database connection
        /// </summary>
        /// <returns>false if no database connection could be made</returns>
        public static bool bInitialiseApplication()
        {
            // Stays true unless a failed connection is confirmed below; it becomes the method's
            // return value.
            bool bConnected = true;
            try
            {
                // Logging is initialized again here, so this method also works when called on its
                // own rather than from Main.
                logging.bExcelDebug = false;
                logging.initialize();
            }
            catch
            {
                MessageBox.Show("Initialize Logging Failed");
            }
            try
            {
                // The folder must exist before createINIFile can save into it, and the INI file
                // must exist before the reads below can return stored values. A failure in either
                // step shows a message box and carries on.
                createApplicationDirectories();
            }
            catch
            {
                MessageBox.Show("createApplicationDirectories Failed");
            }
            try
            {
                createINIFile();
            }
            catch
            {
                MessageBox.Show("createINIFile Failed");
            }

            logging.writeMessage("DatabaseType: " + sReadIniValue("Settings", "DatabaseType"));
            logging.writeMessage("DatabaseLoc: " + sReadIniValue("Settings", "DatabaseLocation"));
            logging.writeMessage("ADODBDriver: " + sReadIniValue("Settings", "ADODBDriver"));
            logging.writeMessage("MySQLDriver: " + sReadIniValue("Settings", "MySQLDriver"));
            logging.writeMessage("MSSQLDriver: " + sReadIniValue("Settings", "MSSQLDriver"));
            logging.writeMessage("UseAccessPassword: " + sReadIniValue("Settings", "UseAccessPassword"));
            // Passwords are logged only as set or empty, never as their value.
            logging.writeMessage("AccessPassword: " + (sReadIniValue("Settings", "AccessPassword").Length > 0 ? "(set)" : "(empty)"));
            logging.writeMessage("DatabaseServer: " + sReadIniValue("Settings", "DatabaseServer"));
            logging.writeMessage("DatabaseUser: " + sReadIniValue("Settings", "DatabaseUser"));
            logging.writeMessage("Password: " + (sReadIniValue("Settings", "Password").Length > 0 ? "(set)" : "(empty)"));
            logging.writeMessage("DatabaseName: " + sReadIniValue("Settings", "DatabaseName"));

            // appClass.Instance is expected to try the database connection using the settings
            // logged above; its state is checked right after.
            appClass app = appClass.Instance;
            logging.writeMessage("app instanced");
            logging.writeMessage("app.connectionState :: " + app.connectionState().ToString());
            // Registering here ensures the log file is closed when the message loop ends.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);

            if (app.connectionState() != ConnectionState.Open)
            {
                using (Forms.dlgMessageBox dlg = new Forms.dlgMessageBox("Cannot Connect to Database", "Unable to connect to the Timesheets Lite database.  Do you want to run the Database Connection Wizard to try to connect to a database?", MessageBoxButtons.YesNo))
                {
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.Yes)
                    {
                        using (Forms.dlgDatabaseConnectionWizard wiz = new Forms.dlgDatabaseConnectionWizard())
                        {
                            wiz.ShowDialog();
                            wiz.Dispose();
                        }
                        // The wizard may have changed the connection; only a still-closed
                        // connection after it counts as failure.
                        if (app.connectionState() != ConnectionState.Open)
                        {
                            bConnected = false;
                        }
                    }
                    else
                    {
                        bConnected = false;
                    }
                }
                if (!bConnected)
                {
                    // This dialog only informs; the exit itself happens in Main, which skips the
                    // main form when this method returns false.
                    using (Forms.dlgMessageBox dlg2 = new Forms.dlgMessageBox("Not Connected to Database", "Timesheets Lite is not connected to a database.  Program will exit. Restart Timesheets Lite to try to connect to a database again."))
                    {
                        dlg2.ShowDialog();
                        dlg2.Dispose();
                    }
                }
            }

            logging.writeMessage("app.doDatabaseUpdates start");
            // Database updates run after the connection checks whether or not a connection was
            // made; the return value alone reports the connection result.
            app.doDatabaseUpdates();
            logging.writeMessage("app.doDatabaseUpdates end");
            return bConnected;
        }
        /// <summary>
        /// simply to ensure one installation of the application is run at a time
        /// as we store data in a file
        /// </summary>
        /// <returns></returns>
        private static bool IsRunning()
        {
            bool b = false;

            // The running process counts itself, so more than one match means another copy is
            // already running under the same executable name.
            b = System.Diagnostics.Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length > 1 ? true : false;

            return b;
        }
        /// <summary>
        /// stops logging
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void OnApplicationExit(object sender, EventArgs e)
        {
            // Registered in bInitialiseApplication for Application.ApplicationExit.
            logging.closeLogFile();
        }
        ///<summary>
        ///build to document and settings locations
        ///</summary>
        public static void createApplicationDirectories()
        {
            // The Database subfolder is created only together with a new root folder; an existing
            // root is assumed to already have it.
            if (!bDirectoryExists(sCommonAppDataDirectory))
            {
                try
                {
                    Directory.CreateDirectory(sCommonAppDataDirectory);
                    logging.writeMessage(sCommonAppDataDirectory + " created");
                    //create database directory
                    Directory.CreateDirectory(sCommonAppDataDirectory + "\\Database");
                    logging.writeMessage(sCommonAppDataDirectory + "\\Database created");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("createApplicationDirectories" + ex.ToString());
                }
            }
            else
            {
                logging.writeMessage("Common App Data directories exist");
            }
        }

        public static string sCommonAppDataDirectory
        {
            get
            {
                // Rebuilt on every access from the common application data folder plus the product
                // name; the INI file, database default and help file all sit under it.
                string sT = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + '\\' + Application.ProductName;
                return sT;
            }
        }
        public static string sHelpFileLocation
        {
            get 
            {
                // Same base folder as sCommonAppDataDirectory, with the help file name appended.
                string sT = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + Application.ProductName + "\\help.chm";
                return sT;
            }
        }
        /// <summary>
        /// checks if a directory exists
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns> 
        public static bool bDirectoryExists(string sPath = "")
        {
            // Wraps Directory.Exists; with the default empty path the result is false.
            return Directory.Exists(sPath);
        }
        /// <summary>
        /// checks if a file exists
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>
        public static bool bFileExists(string sPath = "")
        {
            // Wraps File.Exists; with the default empty path the result is false.
            return File.Exists(sPath);
        }
        public static string sRegionalCurrencySymbol
        {
            get
            {
                // Taken from the current thread's culture, falling back to "$" only when the
                // culture gives an empty symbol.
                string sT = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;

                if (sT.Length == 0)
                {
                    sT="$";
                }
                return sT;
            }
        }
        public static string sRegionalDateFormat
        {
            get
            {
                // The current culture's short date pattern, returned as is with no fallback.
                string sT = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                return sT;
            }
        }
        public static string  sRegionalDecimalSymbol
        {
            get
            {
                // Falls back to "." when the culture's decimal separator is empty.
                string sT = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                if (sT.Length == 0)
                {
                    sT = ".";
                }
                return sT;
            }
        }
        /// <summary>
        /// Fills both arguments with the previous calendar month; the values passed in are ignored.
        /// </summary>
        public static void lastMonth(ref DateTime dStart, ref DateTime dEnd)
        {
            DateTime dNow = DateTime.Now;
            // Stepping back by today's day number lands on the last day of the previous month,
            // keeping the current time of day, e.g. 15 March 14:30 becomes the last day of
            // February at 14:30.
            dEnd = dNow.AddDays(-1 * dNow.Day);
            // Stepping back by Day - 1 reaches the 1st of that month; the next lines strip hours,
            // minutes and seconds (milliseconds are left), giving midnight on the 1st.
            dStart = dEnd.AddDays(-1 * (dEnd.Day-1));

            dStart = dStart.AddHours(-1 * dStart.Hour);
            dStart = dStart.AddMinutes(-1 * dStart.Minute);
            dStart = dStart.AddSeconds(-1 * dStart.Second);
        }
        /// <summary>
        /// Start is midnight on the 1st of the current month; end is the current moment.
        /// </summary>
        public static void thisMonth(ref DateTime dStart, ref DateTime dEnd)
        {
            DateTime dNow = DateTime.Now;
            dEnd = dNow;
            dStart = dEnd.AddDays(-1 * (dEnd.Day - 1));

            dStart = dStart.AddHours(-1 * dStart.Hour);
            dStart = dStart.AddMinutes(-1 * dStart.Minute);
            dStart = dStart.AddSeconds(-1 * dStart.Second);
        }
        public static void lastWeek(ref DateTime dStart, ref DateTime dEnd)
        {
            DateTime dNow = DateTime.Now;            
            // Going back Weekday + 1 days lands on the last day of the previous week, keeping the
            // time of day, e.g. with a Monday start on a Wednesday (Weekday 2) it moves back 3
            // days to Sunday.
            dEnd = dNow.AddDays(-1 * (Weekday(dNow)+1)); 
            // Six days before that is the first day of the previous week; the time is then cleared
            // to midnight, while dEnd keeps the current time.
            dStart = dEnd.AddDays(-6);


            dStart = dStart.AddHours(-1 * dStart.Hour);
            dStart = dStart.AddMinutes(-1 * dStart.Minute);
            dStart = dStart.AddSeconds(-1 * dStart.Second);
        }
        public static void thisWeek(ref DateTime dStart, ref DateTime dEnd)
        {
            DateTime dNow = DateTime.Now;
            // Weekday gives the days elapsed since the configured week start, so subtracting it
            // reaches the start of the current week before the time is cleared.
            dStart = dNow.AddDays(-1 * Weekday(dNow));            
            dStart = dStart.AddHours(-1 * dStart.Hour);
            dStart = dStart.AddMinutes(-1 * dStart.Minute);
            dStart = dStart.AddSeconds(-1 * dStart.Second);
            dEnd = dNow;
        }
        public static DateTime startOfWeek(DateTime pDateInWeek)
        {
            // Same calculation as thisWeek's start, but for any date: week start at midnight, with
            // milliseconds left as they were.
            DateTime dStart = pDateInWeek.AddDays(-1 * Weekday(pDateInWeek));
            dStart = dStart.AddHours(-1 * dStart.Hour);
            dStart = dStart.AddMinutes(-1 * dStart.Minute);
            dStart = dStart.AddSeconds(-1 * dStart.Second);
            return dStart;
        }
        public static DateTime endOfWeek(DateTime pDateInWeek)
        {
            // Six days after the week start, so the result is midnight at the beginning of the
            // week's last day, not its end.
            DateTime dEnd = startOfWeek(pDateInWeek).AddDays(6);
            return dEnd;
        }
        public static int Weekday(DateTime dt)
        {
            Settings settings = Settings.Instance;
            // Days since the configured first day of week, always 0 to 6; adding 7 keeps the value
            // non-negative before the modulo, e.g. week start Monday (1) and a Sunday (0) gives (0
            // - 1 + 7) % 7 = 6.
            int val = ((int)dt.DayOfWeek - (int)settings.FirstDayOfWeek + 7) % 7;
            return val;
        }
        /// <summary>
        /// opens windows explorer
        /// </summary>
        /// <param name="sPath"></param>
        public static void openExplorer(string sPath="")
        {
            // With no existing path Explorer opens at its root view; an existing path replaces
            // these arguments with "," plus the path, so the "/e" and "/root" switches are
            // dropped.
            string sT = "/e,/root";
            if (Directory.Exists(sPath))
            {
                sT = "," + sPath;
            }
            Process.Start("explorer.exe", sT);
        }
        /// <summary>
        /// selects all the text in the texbox
        /// </summary>
        /// <param name="txtTmp"></param>
        public static void selectAllTextBox(TextBox txtTmp)
        {
            txtTmp.SelectAll();
        }
        /// <summary>
        /// creates the INI file if it does not exist
        /// </summary>
        public static  void createINIFile()
        {
            // Writes a new file with one empty "Program Settings" section only when none exists; a
            // present file is left untouched. The folder must already exist for the save to work.
            if (!bFileExists(sCommonAppDataDirectory + "\\"+ globals.sBaseFileName + ".ini"))
            {
                Nini.Config.IniConfigSource source = new Nini.Config.IniConfigSource();
                source.AddConfig("Program Settings");
                source.Save(sCommonAppDataDirectory + "\\" + globals.sBaseFileName + ".ini");                
            }
        }
        /// <summary>
        /// reads an INI value, if it does not esixt, returns a value and writes it to the INI file.
        /// </summary>
        /// <param name="sSection"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static string sReadIniValue(string sSection, string sKey)
        {
            string sTmp = "";
            appClass app = appClass.Instance;
            // The defaults table is rebuilt on every call, so the report date defaults always
            // reflect today's date at the moment of the read.
            Dictionary<string, string> dDefaults = new Dictionary<string, string>();
            if (dDefaults.Count == 0)
            {
                dDefaults.Add("DatabaseLocation", sCommonAppDataDirectory + "\\Database\\" + globals.sBaseFileName + ".mdb");
                dDefaults.Add("MySQLDriver", "MySQL ODBC 5.1 Driver");
                dDefaults.Add("MSSQLDriver", "SQLOLEDB.1");
                dDefaults.Add("ADODBDriver", "Microsoft.Jet.OLEDB.4.0");
                dDefaults.Add("DatabaseType", "Access");
                dDefaults.Add("UseAccessPassword", "0");
                dDefaults.Add("AccessPassword", "");
                dDefaults.Add("DatabaseServer", "ServerName");
                dDefaults.Add("DatabaseUser", "DatabaseUser");
                dDefaults.Add("DatabasePassword", "DatabaseUserPassword");
                dDefaults.Add("DatabaseName", globals.sBaseFileName);
                dDefaults.Add("FirstAdminRun", "1");
                dDefaults.Add("Left", "");
                dDefaults.Add("Top", "");
                dDefaults.Add("Height", "449");
                dDefaults.Add("Width", "706");
                dDefaults.Add("WindowState", "0");
                dDefaults.Add("ShowTips", "1");
                dDefaults.Add("FirstRun", "0");
                dDefaults.Add("top", "0");
                dDefaults.Add("left", "0");
                dDefaults.Add("ReportStartDate", DateTime.Today.ToString("MMddyyy"));
                dDefaults.Add("ReportEndDate", DateTime.Today.ToString("MMddyyy"));
                dDefaults.Add("SaveDatabaseSearchDirectory", sCommonAppDataDirectory);
                dDefaults.Add("InstallUpdate", "");
                dDefaults.Add("SkinName", "Money Twins");
                dDefaults.Add("HideProjectNumbers", "0");
            }

            
            try
            {

                // Any failure from here on (such as the file being in use or missing) falls
                // through to the cached copy in the catch block.
                Nini.Config.IniConfigSource source = new Nini.Config.IniConfigSource(sCommonAppDataDirectory + "\\" + globals.sBaseFileName + ".ini");
                //already have a file, load configs
                if (!bIniSectionExists(source, sSection))
                {
                    source.Configs.Add(sSection);
                    source.Save();
                }
                // Reading a missing key has a side effect: the default, or an empty string when
                // the key has no default, is written to the file and saved.
                if (!source.Configs[sSection].Contains(sKey))
                {
                    if (dDefaults.ContainsKey(sKey))
                    {
                        source.Configs[sSection].Set(sKey, dDefaults[sKey]);
                        sTmp = dDefaults[sKey];
                    }
                    else
                    {
                        source.Configs[sSection].Set(sKey, "");
                        sTmp = "";
                    }
                    // Cache keys join section and key with an underscore, e.g. "Program Settings"
                    // and "height" become "Program Settings_height"; writeIniValue uses the same
                    // form.
                    app.setIniCache(sSection + "_" + sKey, sTmp);

                    source.Save();
                }
                else
                {
                    sTmp = source.Configs[sSection].GetString(sKey);
                    app.setIniCache(sSection + "_" + sKey, sTmp);
                }
                return sTmp;
            }
            catch
            {
                Console.WriteLine("Program::sReadIniValue Ini File in use, using cached values");
                // Returns whatever appClass last cached for this key; nothing is written to the
                // file in this case.
                return app.getIniCache(sSection + "_" + sKey);
            }
 
        }
        /// <summary>
        /// shows the help file for a specific form.
        /// </summary>
        /// <param name="pForm"></param>
        /// <param name="pHelpKey"></param>
        public static void showHelp(Control pForm, string pHelpKey)
        {
            // Keys mapped to an empty topic, and unknown keys, produce no help call at all.
            string sT = helpTopicID(pHelpKey);
            if (sT.Length > 0)
            {
                Help.ShowHelp(pForm, sHelpFileLocation,HelpNavigator.TopicId,sT);
            }
        }
        /// <summary>
        /// converts a control doc name into a help topic ID
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public static string helpTopicID(string pKey)
        {
            // Rebuilt on each call; several form names share one topic ID, and a key must match
            // exactly, including case.
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("dlgAbout", "9030");
            d.Add("dlgChangePassword", "1020");
            d.Add("dlgCommonActivities", "5000");
            d.Add("dlgCustomers", "4000");
            d.Add("dlgDatabaseConnectionWizard", "");
            d.Add("dlgEmployees", "3000");
            d.Add("dlgEnterPassword", "1020");
            d.Add("dlgErrorHandler", "");
            d.Add("dlgExpiry", "");
            d.Add("dlgFilterProjects", "2060");
            d.Add("dlgInvoicing", "2090");
            d.Add("dlgLogin", "1020");
            d.Add("dlgManageConnections", "9000");
            d.Add("dlgManageData", "");
            d.Add("dlgMessageBox", "");
            d.Add("dlgOptions", "");
            d.Add("dlgProjects", "6000");
            d.Add("dlgRegistration", "9050");
            d.Add("dlgRegistrationBenefits", "");
            d.Add("dlgReportConfiguration", "7010");
            d.Add("dlgSearch", "7120");
            d.Add("dlgSplash", "");
            d.Add("dlgTime", "2020");
            d.Add("dlgTips", "");
            d.Add("dlgWelcomeWizard", "");
            d.Add("employees", "3000");
            d.Add("projects", "6000");
            d.Add("customers", "4000");
            d.Add("commonActivities", "5000");
            d.Add("systemOptions", "8030");
            d.Add("reportOptions", "8020");
            d.Add("interfaceOptions", "8010");
            d.Add("TheTimesheet", "2000");
            d.Add("Dashboard", "1020");
            if (d.ContainsKey(pKey))
            {
                return d[pKey];            
            }
            return string.Empty;
        }
        /// <summary>
        /// writes a key to the ini file
        /// </summary>
        /// <param name="sSection"></param>
        /// <param name="sKey"></param>
        /// <param name="sValue"></param>
        public static void writeIniValue(string sSection, string sKey, string sValue)
        {
            appClass app = appClass.Instance;
            // The section is created and saved first, since Set needs an existing section to write
            // into.
            try
            {
                Nini.Config.IniConfigSource source = new Nini.Config.IniConfigSource(sCommonAppDataDirectory + "\\" + globals.sBaseFileName + ".ini");

                if (!bIniSectionExists(source, sSection))
                {
                    source.Configs.Add(sSection);
                    source.Save();
                }

                source.Configs[sSection].Set(sKey, sValue);

                // The cache is updated before the final save, so reads that fall back to the cache
                // see the new value even if saving fails.
                app.setIniCache(sSection + "_" + sKey, sValue);

                source.Save();
            }
            catch
            {
                // If the file can't be opened or saved, only the cache keeps the value, and it is
                // not written to the file afterwards.
                app.setIniCache(sSection + "_" + sKey, sValue);
            }
        }
        private static bool bIniSectionExists(Nini.Config.IniConfigSource source, string sSection)
        {
            bool b = false;
            // Linear scan over all sections using an exact, case-sensitive name comparison.
            foreach (Nini.Config.IniConfig ic in source.Configs)
            {
                if (ic.Name == sSection)
                {
                    return true;
                }
            }
            return b;
        }

        public static string Left(string sText, int iLength)
        {
            // A negative length throws, reporting the parameter name as "length"; a null sText is
            // not checked and fails on its Length access.
            if (iLength < 0)
            {
                throw new ArgumentOutOfRangeException("length", iLength, "length must be > 0");
            }
                
            // A zero length or empty text gives "", and text no longer than iLength is returned
            // whole, e.g. Left("abcdef", 3) is "abc" while Left("ab", 3) is "ab".
            if (iLength == 0 || sText.Length == 0)
	        {
		        return "";
	        }
            if (sText.Length <= iLength)
            {
                return sText;
            }
	        return sText.Substring(0, iLength);
        }
    }
}
