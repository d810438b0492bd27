/*
 * Lets the user compare the running build's version with the one an update server reports, read
 * the release notes for it, and download the installer. Load parses the assembly version into
 * three integer fields, which both the check and the release-notes request read, so it must run
 * before either button is used. The download button is enabled only after a check finds a newer
 * version; clicking it disables the buttons and starts the background worker. DoWork streams the
 * file to disk while ProgressChanged updates the bar and speed label from shared size, byte-count
 * and start-time fields. The completion handler asks whether to install now, and the owner reads
 * the outcome through UpdateNow, UpdateLater and UpdateInstallerPath.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using logging;
using System.IO;

using timesheetslite.Classes;

namespace timesheetslite.Forms
{
    public partial class dlgCheckForUpdates : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "major.minor.revision" of the running build, filled in Load for display.
        /// </summary>
        string sCurrentVersion = string.Empty;
        timesheetslite.Classes.licensing licensing;
        timesheetslite.frmMain frmMain;


        /// <summary>
        /// Fixed destination of the downloaded installer; FileMode.Create in DoWork overwrites any
        /// earlier download, and UpdateInstallerPath hands the same path to the owner.
        /// </summary>
        String sFilePathToWriteFileTo = Program.sCommonAppDataDirectory + "\\timesheets_update_install.exe";
        int iCurrentMajor = 0;
        int iCurrentMinor = 0;
        int iCurrentRevision = 0;
        /// <summary>
        /// Set by DoWork from the response's ContentLength and read by ProgressChanged for the "of
        /// N bytes" text, so the worker thread and the UI thread share these three download fields.
        /// </summary>
        long iSize = 0;
        long iRunningByteTotal = 0;
        long iTicksSinceStart;
        /// <summary>
        /// Set only in the completion handler and read through UpdateNow and UpdateLater; both
        /// start false, so a dialog closed without a finished download reports neither.
        /// </summary>
        bool _bUpdateNow = false;
        bool _bUpdateLater = false;

        public dlgCheckForUpdates()
        {
            InitializeComponent();
            // Takes the shared licensing and main-form instances once, so every check reads the
            // licence state current at construction.
            licensing = timesheetslite.Classes.licensing.Instance;
            frmMain = timesheetslite.frmMain.Instance;

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // While a download runs, Exit asks first; answering No returns early and leaves the
            // dialog open with the worker still going.
            if (backgroundWorker1.IsBusy == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to close the form and cancel the download?", "Confirm Download Cancellation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only requests cancellation; DoWork sees it through CancellationPending, and
                    // the dialog is hidden straight after rather than waiting for the worker to
                    // stop.
                    backgroundWorker1.CancelAsync();
                }
                else
                {
                    // Keep downloading
                    return;
                }
            }

            this.Hide();
        }

        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            string sURL = string.Empty;
            string sExtra = string.Empty;
            string sNewInstall = string.Empty;

            int iMajor = 0;
            int iMinor = 0;
            int iRevision = 0;


            sURL = "http://updates.example/check-for-updates.php?product_name=timesheetslitenet";

            // The three checks run in this order and each overwrites sExtra, so a registered
            // licence wins over temporary, and temporary wins over trial; with none set the uid
            // parameter is left off.
            if (licensing.Trial == true)
            {
                sExtra =  "&uid=TRIAL";
            }
            if(licensing.Temporary == true)
            {
                sExtra =  "&uid=TEMPORARY";
            }
            if (licensing.Registered == true)
            {
                sExtra = "&uid=" + licensing.LicensedTo;
            }

            // Check on whether it is a new install
            if (Program.sReadIniValue("FirstRun", "FirstAdminRun") == "1")
            {
                // The new-install flag is sent at most once per FirstAdminRun setting, because the
                // ini value is reset to "0" as soon as it is read as "1".
                sNewInstall = "&newinstall=1";

                // Reset so the new install is only reported once
                Program.writeIniValue("FirstRun", "FirstAdminRun", "0");
            }

            sURL = sURL + sExtra + sNewInstall;

            try
            {


                // Create a web request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sURL);
                // A null proxy sends the request directly instead of through the system's proxy
                // settings.
                request.Proxy = null;
                WebResponse response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                string sVersion = sr.ReadToEnd();
                // Closed so the connection is released; unclosed responses use up the host's connections and the download hangs
                response.Close();


                // The server replies with a plain-text body: either one of the listed error
                // strings, an empty string, or a dotted version.
                switch(sVersion)
                {
                    case "connect error":
                    case "no support contract":
                    case "select version error":
                    // Known error replies and an empty body return without any message, leaving
                    // the labels as Load set them.
                    case "":
                        //unable to compare, must error
                        return;

                    default:
                        // A reply with no dot falls through to break and changes nothing on
                        // screen.
                        if (sVersion.Contains("."))
                        {
                            string[] arrNewVersion = sVersion.Split('.');

                            // Show version
                            lblNewVersion.Text = sVersion;

                            // Next check is to see if there is
                            // a new revision

                            iMajor = Convert.ToInt32(arrNewVersion[0]);
                            // Parts 1 and 2 must exist and be integers; a reply such as "2.4" or
                            // "2.x.1" throws here and lands in the catch below, which shows the
                            // connection message.
                            iMinor = Convert.ToInt32(arrNewVersion[1]);
                            iRevision = Convert.ToInt32(arrNewVersion[2]);

                            // Compares component by component. Example: current 2.3.5 and server
                            // "2.4.0" give equal majors and 4 > 3, so the download button is
                            // enabled; server "2.3.5" matches on all three and shows "Software up
                            // to date".
                            if ((iMajor > iCurrentMajor) ||
                                (iMajor == iCurrentMajor && iMinor > iCurrentMinor) ||
                                (iMajor == iCurrentMajor && iMinor == iCurrentMinor && iRevision > iCurrentRevision))
                            {
                                lblProgress.Text = "New version on web site to be downloaded";
                                btnDownloadLatestVersion.Enabled = true;
                            }
                            else
                            {
                                // Software up to date
                                lblProgress.Text = "Software up to date";
                            }
                        }
                        break;
                }



            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("A connection could not be made to the Internet.  Check your network connection and try again.", "Connection Error");
                logging.writeMessage("dlgCheckForUpdates::btnCheckForUpdates_Click Error :" + ex.Message);
            }
        }

        private void dlgCheckForUpdates_Load(object sender, EventArgs e)
        {
            // Get my current version
            String[] arrCurrentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
            // The assembly version has four parts; only the first three are kept, so the fourth
            // never affects the comparison.
            sCurrentVersion = arrCurrentVersion[0] + "." + arrCurrentVersion[1] + "." + arrCurrentVersion[2];

            iCurrentMajor = Convert.ToInt32(arrCurrentVersion[0]);
            iCurrentMinor = Convert.ToInt32(arrCurrentVersion[1]);
            iCurrentRevision = Convert.ToInt32(arrCurrentVersion[2]) ;

            lblCurrentVersion.Text = sCurrentVersion;
            lblNewVersion.Text = "Not Checked";
            // The download stays disabled until a check sets it on, so DoWork is never started
            // before a newer version has been found in this session.
            lblProgress.Text = "";

            // Disable 
            btnDownloadLatestVersion.Enabled = false;


            // Set up the progress bar
            progDownload.Properties.Minimum = 0;
            // A 0 to 100 range matches the whole-number percentages that DoWork passes to
            // ReportProgress.
            progDownload.Properties.Maximum = 100;
            progDownload.EditValue = 0;

           

            btnCheckForUpdates.ToolTip = "Click to check the Timesheets Lite website for a new version";



            this.Text = "Check for Timesheets Lite Updates";


        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            // Set the remote URL from which you want to download the file
            string strRemoteUrl = globals.sUpdateURL;

            Uri url = new Uri(strRemoteUrl);
            // This first request exists only to learn the file size; BypassCache makes sure the
            // size comes from the server, and the response is closed at once because the body is
            // fetched again below.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Proxy = null;
            System.Net.Cache.HttpRequestCachePolicy cachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.BypassCache);
            request.CachePolicy = cachePolicy;

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            response.Close();
            
            // ContentLength is read after Close; it comes from the headers already received.
            this.iSize = response.ContentLength;

            this.iRunningByteTotal = 0;

            try
            {
                using (WebClient webClient = new WebClient())
                {

                    this.iTicksSinceStart = System.DateTime.Now.Ticks;

                    using (Stream stream = webClient.OpenRead(new Uri(strRemoteUrl)))
                    {
                        // FileShare.None keeps other processes from opening the installer while it
                        // is being written.
                        using (Stream local = new FileStream(sFilePathToWriteFileTo, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            if (backgroundWorker1.CancellationPending == true)
                            {
                                e.Cancel = true;
                            }

                            int bytesRead = 0;
                            // The buffer is as large as the whole file, so a single Read may
                            // return everything, but the loop still copies whatever chunk each
                            // Read yields.
                            byte[] buffer = new byte[this.iSize];

                            while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                if (backgroundWorker1.CancellationPending == true)
                                {
                                    e.Cancel = true;
                                }

                                local.Write(buffer, 0, bytesRead);
                                this.iRunningByteTotal += bytesRead;

                                double dIndex = (double)(this.iRunningByteTotal);
                                // The divisor is buffer.Length, which equals iSize. Example: iSize
                                // 2,000,000 and 500,000 bytes received give 0.25, reported as 25.
                                double dTotal = (double)buffer.Length;
                                double dProgressPercentage = dIndex / dTotal;
                                int iProgressPercentage = (int)(dProgressPercentage * 100);

                                Console.WriteLine("iProgressPercentage:: " + this.iRunningByteTotal);
                                // ReportProgress raises ProgressChanged on the thread that created
                                // the worker, which is where the controls can be touched.
                                backgroundWorker1.ReportProgress(iProgressPercentage);
                            }
                            local.Close();
                        }//end using

                        stream.Close();
                    }//end using
                }//end using

            }
            catch
            {
                // Pass the error to the completion handler, which runs on the UI thread
                throw;
            }

        }

        /// <summary>
        /// Forwards a WebClient percentage to the worker so it arrives on the UI thread through
        /// ProgressChanged like the manual reports from DoWork.
        /// </summary>
        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Update the background worker with the progress
            backgroundWorker1.ReportProgress(e.ProgressPercentage);
        }


        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Takes the percentage straight from the report; the byte counts and timing below are
            // read from the fields DoWork updates.
            progDownload.EditValue = e.ProgressPercentage;

            // Display kB per second
            // bytes downloaded: iRunningByteTotal
            double dSecSinceStart = 0;
            double dKB_Per_Sec = 0;

            DateTime dtNow = DateTime.Now;
            dSecSinceStart = (dtNow.Ticks - this.iTicksSinceStart) / (double)TimeSpan.TicksPerSecond;
            // iRunningByteTotal / 1000 is long division, so bytes are cut to whole kB before
            // dividing. Example: 1,500,000 bytes after 3 seconds gives 1500 / 3 = 500.0; 1,999
            // bytes count as 1 kB.
            dKB_Per_Sec = (this.iRunningByteTotal / 1000) / dSecSinceStart;

            lblProgress.Text = this.iRunningByteTotal + " of " + this.iSize + " bytes downloaded at " + dKB_Per_Sec.ToString("0.0") + " kB / Second";
            Console.WriteLine(this.iRunningByteTotal + "/(" + DateTime.Now.Ticks + "-" + this.iTicksSinceStart + ")");
            Console.WriteLine(dKB_Per_Sec);
            // Pumps pending window messages so the label and bar repaint between reports.
            Application.DoEvents();
        }

        private void backgroundWorker1_RunWorkedCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If cancelled, finish here so it does not
            // try to bring up the file.
            if (e.Cancelled == true)
            {
                // A cancelled download returns before the install question and without turning the
                // buttons back on.
                return;
            }

            if (e.Error != null)
            {
                // After an error the buttons are re-enabled so the user can try the download
                // again.
                logging.writeMessage("dlgCheckForUpdates::backgroundWorker1_DoWork Error :" + e.Error.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "There was a problem downloading the update file.  Please try again", "Update Not Downloaded");
                btnDownloadLatestVersion.Enabled = true;
                btnViewReleaseNotes.Enabled = true;
                btnCheckForUpdates.Enabled = true;
                return;
            }

            // Yes sets _bUpdateNow and hides the dialog so the owner can shut down and run the
            // installer at UpdateInstallerPath; No sets _bUpdateLater for the next start.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Update file downloaded to " + sFilePathToWriteFileTo + ".\r\nDo you want to close down Timesheets Lite and install the update now?  If you say no the update will be installed the next time you start the software.",
                                                            "Update Downloaded", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // If we are to update then the whole app needs
                // to be shut down
                _bUpdateNow = true;
                this.Hide();
            }
            else
            {
                _bUpdateLater = true;
            }

            // Re-enable the buttons
            btnDownloadLatestVersion.Enabled = true;
            btnViewReleaseNotes.Enabled = true;
            btnCheckForUpdates.Enabled = true;
        }
      


        private void btnDownloadLatestVersion_Click(object sender, EventArgs e)
        {
            // Disable the buttons
            btnDownloadLatestVersion.Enabled = false;
            btnViewReleaseNotes.Enabled = false;
            // All three buttons are disabled first so no second check, release-notes request or
            // download can start while the worker runs; every path out of the completion handler
            // except cancellation turns them back on.
            btnCheckForUpdates.Enabled = false;

            // Start the download
            backgroundWorker1.RunWorkerAsync();
        }


        public bool UpdateNow
        {
            get { return _bUpdateNow; }
        }

        public bool UpdateLater
        {
            get { return _bUpdateLater; }
        }

        public string UpdateInstallerPath
        {
            get { return(sFilePathToWriteFileTo); }
        }

        /// <summary>
        /// View a file with details of what is in a new update
        /// </summary>
        private void btnViewReleaseNotes_Click(object sender, EventArgs e)
        {
            string sURL = string.Empty;
            StreamWriter sw;

            // Form the URL 
            sURL = "http://updates.example/get-release-notes.php?product_name=timesheetslitenet&html=1&current_version=" + iCurrentMajor + "." + iCurrentMinor + "." + iCurrentRevision;


            try
            {

                // Create a web request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sURL);
                request.Proxy = null;
                WebResponse response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                string sReleaseNotes = sr.ReadToEnd();
                // The response is closed as soon as the body is read, so the connection is
                // released before the file work starts.
                response.Close();


                // Failures while writing or opening the file are caught here with a download
                // message, separate from the connection errors caught by the outer handler.
                try
                {
                    // Store the release notes in a file
                    String sFilename = Program.sCommonAppDataDirectory + "\\Revision List.txt";

                    // Delete the file first
                    if (Program.bFileExists(sFilename) == true)
                    {
                        // The old notes are removed first so the new file holds only this reply.
                        File.Delete(sFilename);
                    }

                    // Now create anew one
                    sw = new StreamWriter(sFilename);

                    // Only bold tags and "<br />" are handled: bold tags are dropped and each
                    // break becomes a Windows line break, so any other markup stays in the text.
                    sReleaseNotes  = sReleaseNotes.Replace("<b>", "");
                    sReleaseNotes  = sReleaseNotes.Replace("</b>", "");
                    sReleaseNotes  = sReleaseNotes.Replace("<br />", "\r\n");

                    sw.Write(sReleaseNotes);

                    // Flush out the memory
                    sw.Close();
                    // Close already flushes and releases the file, so the file is complete before
                    // notepad opens it.
                    sw.Dispose();

                    // Now need to open the file; without notepad.exe (e.g. under Mono) say why and where the notes are
                    try { System.Diagnostics.Process.Start("notepad.exe", sFilename); }
                    catch (System.Exception exOpen) { DevExpress.XtraEditors.XtraMessageBox.Show("The release notes were saved to " + sFilename + " but could not be opened with notepad.exe: " + exOpen.Message, "Release Notes"); }


                }
                catch (System.Exception ex)
                {
                    logging.writeMessage("dlgCheckForUpdates::btnViewReleaseNotes_click Error: " + ex.Message);

                     DevExpress.XtraEditors.XtraMessageBox.Show("There was an error downloading the release notes.  Please try again or visit our website", "Unable to Download", MessageBoxButtons.OK);
                }

            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("A connection could not be made to the Internet.  Check your network connection and try again.", "Connection Error");
                logging.writeMessage("dlgCheckForUpdates::btnCheckForUpdates_Click Error :" + ex.Message);
            }
        }
    }
}
