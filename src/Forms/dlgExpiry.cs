/*
 * Shows a licensing notice for one of six situations: trial or temporary registration, each either
 * expired, expired after a system clock change, or expiring within 30 days. The constructor fills
 * three dictionaries keyed by the same six strings with message, caption and Exit-button text. The
 * Load handler reads the shared licensing state, picks one key and uses it in all three lookups.
 * Purchase Software opens the buy link and leaves the dialog up. Enter Registration Code and Exit
 * both hide it, and only the former sets the flag that ShowRegistration returns to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using timesheetslite.Classes;
using timesheetslite.Properties;

namespace timesheetslite.Forms
{
    public partial class dlgExpiry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared singleton whose Trial, Hacked and expiry flags and day counts decide which key
        /// the Load handler chooses.
        /// </summary>
        private licensing _licensing;
        private appClass app;
        /// <summary>
        /// Set only by the Enter Registration Code button, so it stays false when the dialog is
        /// dismissed with Exit alone.
        /// </summary>
        private bool _bShowRegistration;

        /// <summary>
        /// All three dictionaries must hold the same six keys, because the Load handler indexes
        /// each of them with one chosen key.
        /// </summary>
        private Dictionary<string, string> dictMessages = new Dictionary<string, string>();
        private Dictionary<string, string> dictFormCaptions = new Dictionary<string, string>();
        private Dictionary<string, string> dictButtonLabels = new Dictionary<string, string>();
        
        public dlgExpiry()
        {
            InitializeComponent();

            _licensing = licensing.Instance;
            app = appClass.Instance;

            //Initialize messages

            dictMessages.Add("TrialExpired",
                "The Timesheets Lite trial period has expired.  " +
                "To purchase the software and receive a registration code to unlock Timesheets Lite " +
                "please click on the Purchase Software button.");

            dictMessages.Add("TrialHacked",
                "The Timesheets Lite trial period has expired due to the system clock being changed.  " +
                "To purchase the software and receive a registration code to unlock Timesheets Lite " +
                "please click on the Purchase Software button.");

            // The day count is read here in the constructor, so the message shows TrialDaysLeft as
            // it was when the form was created, not at Load.
            dictMessages.Add("TrialExpiring",
                "The Timesheets Lite trial period will expire in " + _licensing.TrialDaysLeft + " days.  " +
                "To purchase the software and receive a registration code to unlock Timesheets Lite " +
                "please click on the Purchase Software button.");
            
            dictMessages.Add("TemporaryExpired",
                "Your Temporary registration code has expired.  " +
                "To enter your permanent license code please click on the Enter Registration Code button."); 
            
            dictMessages.Add("TemporaryHacked",
                "Your Temporary registration code has expired due to the system clock being changed.  " +
                "To enter your permanent license code please click on the Enter Registration Code button.");

            dictMessages.Add("TemporaryExpiring",
                "Your Temporary registration code will expire in " + _licensing.TemporaryDaysLeft + " days.  " +
                "To enter your permanent license code please click on the Enter Registration Code button.");

            //Initialize form captions

            dictFormCaptions.Add("TrialExpired", "Trial Expired");
            dictFormCaptions.Add("TrialHacked", "Trial Expired - System Clock Change");
            dictFormCaptions.Add("TrialExpiring", "Trial Period Expiring");
            dictFormCaptions.Add("TemporaryExpired", "Temporary Registration Expired");
            dictFormCaptions.Add("TemporaryHacked", "Temporary Registration Expired - System Clock Change");
            dictFormCaptions.Add("TemporaryExpiring", "Temporary Registration Expiring");
            
            //Initialize button labels

            dictButtonLabels.Add("TrialExpired", "E&xit");
            dictButtonLabels.Add("TrialHacked", "E&xit");
            dictButtonLabels.Add("TrialExpiring", "&Keep Using Trial");
            dictButtonLabels.Add("TemporaryExpired", "E&xit");
            dictButtonLabels.Add("TemporaryHacked", "E&xit");
            dictButtonLabels.Add("TemporaryExpiring", "E&xit");
            
            //Add handler to reference user guide pages when the help button is chosen
            this.HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {

            Program.showHelp(this, this.Name);

        }

        private void dlgExpiry_Load(object sender, EventArgs e)
        {
            string messageKey = string.Empty;
            
            // Within each branch the conditions do not overlap. For example, expired with Hacked
            // true gives the Hacked key, and expired with Hacked false gives the Expired key. Not
            // expired with 30 or fewer days left gives the Expiring key, so Trial true,
            // TrialExpired false and TrialDaysLeft 12 gives TrialExpiring.
            if (_licensing.Trial)
            {
                if (_licensing.TrialExpired && !_licensing.Hacked) messageKey = "TrialExpired";
                if (_licensing.TrialExpired && _licensing.Hacked) messageKey = "TrialHacked";
                if (!_licensing.TrialExpired && _licensing.TrialDaysLeft <= 30) messageKey = "TrialExpiring";
            }
            else
            {
                if (_licensing.TemporaryExpired && !_licensing.Hacked) messageKey = "TemporaryExpired";
                if (_licensing.TemporaryExpired && _licensing.Hacked) messageKey = "TemporaryHacked";
                if (!_licensing.TemporaryExpired && _licensing.TemporaryDaysLeft <= 30) messageKey = "TemporaryExpiring";
            }

            // These lookups need one of the six keys to have been chosen above. If messageKey is
            // still empty, for example with 45 days left and nothing expired, the indexer throws
            // KeyNotFoundException.
            this.Text = dictFormCaptions[messageKey];
            lblMessage.Text = dictMessages[messageKey];
            btnExit.Text = dictButtonLabels[messageKey];
        }

        private void btnPurchaseSoftware_Click(object sender, EventArgs e)
        {
            app.OpenLink(globals.sBuyNowURL);
        }

        private void btnEnterRegistrationCode_Click(object sender, EventArgs e)
        {
            _bShowRegistration = true;
            // Hiding dismisses the dialog without disposing it, and the flag set above stays
            // readable through ShowRegistration afterwards.
            this.Hide();
        }

        public bool ShowRegistration
        {
            get { return _bShowRegistration; }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Leaves _bShowRegistration as it was, so ShowRegistration reports true only if the
            // registration button was clicked.
            this.Hide();
        }

    }
}
