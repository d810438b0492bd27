using System;
using System.Windows.Forms;

namespace timesheetslite.Forms
{
    /// <summary>
    /// Splash screen shown modally at start-up. It names the program and its version and closes
    /// itself after a short pause, or at once when clicked. Closing only hides it, so Program can
    /// still read its last bounds to centre the welcome wizard.
    /// </summary>
    public partial class dlgSplash : DevExpress.XtraEditors.XtraForm
    {
        public dlgSplash()
        {
            InitializeComponent();
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
            HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        private void dlgSplash_Load(object sender, EventArgs e)
        {
            // The timer starts only once the splash is on screen, so it always shows for the full
            // interval however long the start-up before it took.
            tmrClose.Start();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Stop();
            Close();
        }

        private void dlgSplash_Click(object sender, EventArgs e)
        {
            tmrClose.Stop();
            Close();
        }
    }
}
