/*
 * Shows tip-of-the-day text loaded from a file, one tip per line, and lets the user step through
 * the tips with wrap-around. On load it reads the show-at-startup flag from the shared settings,
 * fills the tip list and picks a random starting tip. Previous and Next move the shared index
 * _iTip and call displayTip. Exit writes the checkbox back to settings only when it changed, then
 * hides the form.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace timesheetslite
{
    public partial class dlgTips : DevExpress.XtraEditors.XtraForm
    {
        private Settings settings;
        private appClass app;
        private String sFILENAME = "tips.txt";
        /// <summary>
        /// Filled by loadTips on every load; it is never empty afterwards, since any failure adds
        /// an error line.
        /// </summary>
        private List<String> _sTips;
        /// <summary>
        /// Index of the shown tip; stays at its default 0 when there is only one entry.
        /// </summary>
        private int _iTip;

        public dlgTips()
        {
            InitializeComponent();

            this.HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, Name);
        }

        private void dlgTips_Load(object sender, EventArgs e)
        {
            app = appClass.Instance;
            settings = Settings.Instance;
            chkShowTipsAtStartup.Checked = settings.DisplayTipsAtStartup;
            loadTips();
            if (_sTips.Count > 1)
            {
                System.Random myRandom = new System.Random();
                // The upper bound is exclusive, so with 5 tips this picks an index from 0 to 4.
                _iTip = myRandom.Next(0, _sTips.Count);
            }
            displayTip();
        }

        private void loadTips()
        {
            String sAppFolder;
            String sFileName;
            StreamReader myStreamReader;
            String sLine;

            // The file is looked up in the common application data folder, not the program folder.
            sAppFolder = Program.sCommonAppDataDirectory;
            sFileName = sAppFolder + "\\" + sFILENAME;
            sLine = String.Empty;
            _sTips = new List<String>();
            if (Program.bFileExists(sFileName))
            {
                try
                {
                    myStreamReader = new StreamReader(sFileName);
                    while ((sLine = myStreamReader.ReadLine()) != null)
                    {
                        _sTips.Add(sLine);
                    }
                    myStreamReader.Close();
                }
                catch
                {
                    // A read failure appends the error line after any lines already read.
                    _sTips.Add("Error Loading Tip File");
                }
            }
            else
            {
                _sTips.Add("Error Loading Tip File");
            }
        }

        private void displayTip()
        {
            if (_iTip >= 0 && _iTip < _sTips.Count)
            {
                // The designer sets the editor read-only, so the flag is cleared only while the
                // text is assigned, then restored.
                txtTip.Properties.ReadOnly = false;
                txtTip.Text = _sTips[_iTip];
                txtTip.Properties.ReadOnly = true;
            }
        }

        private void btnPreviousTip_Click(object sender, EventArgs e)
        {
            // Wraps backwards: with 5 tips, stepping back from index 0 lands on index 4.
            if (_iTip - 1 == -1)
            {
                _iTip = _sTips.Count - 1;
            }
            else
            {
                _iTip = _iTip - 1;
            }
            displayTip();
        }

        private void btnNextTip_Click(object sender, EventArgs e)
        {
            // Wraps forwards: with 5 tips, stepping on from index 4 returns to index 0.
            if (_iTip + 1 >= _sTips.Count)
            {
                _iTip = 0;
            }
            else
            {
                _iTip = _iTip + 1;
            }
            displayTip();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Settings are saved only when the checkbox differs from the stored value, avoiding a
            // needless write.
            if (settings.DisplayTipsAtStartup != chkShowTipsAtStartup.Checked)
            {
                settings.DisplayTipsAtStartup = chkShowTipsAtStartup.Checked;
                settings.saveDisplayTipsAtStartup();
            }
            // Hides rather than closes, so the form instance stays alive.
            Hide();
        }

        private void chkShowTipsAtStartup_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
