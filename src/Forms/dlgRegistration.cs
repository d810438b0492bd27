/*
 * Runs the registration dialog, where the user enters or confirms a registration name and key and
 * then unlocks the software, keeps using the trial, or orders online. On load the fields are
 * filled from the shared licensing singleton, and a tagged name/key pair on the clipboard can then
 * replace them if the user agrees. Unlocking passes the trimmed fields to licensing.registerTrial,
 * and on success the trial button turns into an exit button. When a debugger is attached, a label
 * echoes licensing.hash of the typed name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using timesheetslite.Classes;

namespace timesheetslite.Forms
{
    /// <summary>
    /// Summary description for dlgRegistration.
    /// </summary>
    public class dlgRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both are process-wide singletons taken in the constructor; every handler below goes
        /// through them.
        /// </summary>
        appClass app;
        timesheetslite.Classes.licensing licensing;
        private System.ComponentModel.IContainer components;
        private TransparentLabel transparentLabel1;
        private DevExpress.XtraEditors.TextEdit txtRegistrationName;
        private DevExpress.XtraEditors.SimpleButton btnOrderOnline;
        private DevExpress.XtraEditors.SimpleButton btnUnlockSoftware;
        private TransparentLabel transparentLabel3;
        private DevExpress.XtraEditors.TextEdit txtRegistrationKey;
        private DevExpress.XtraEditors.SimpleButton btnKeepUsingTrialVersion;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem registrationBenefitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// Shown only while a debugger is attached; it displays the hash of the registration name.
        /// </summary>
        private TransparentLabel lblHash;

        public dlgRegistration()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            app = appClass.Instance;
            licensing = timesheetslite.Classes.licensing.Instance;

            // F1 routes to the help system, using the form's Name as the topic.
            HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, Name);
        }

        private void btnOrderOnline_Click(object sender, System.EventArgs e)
        {
            app.OpenLink(globals.sBuyNowURL);
        }

        private void dlgRegistration_Load(object sender, System.EventArgs e)
        {
            // The stored values and the clipboard check are loaded here rather than in the
            // constructor, so the clipboard prompt appears as the dialog opens.
            setupForm();
        }

        private void getRegistrationFromClipboard()
        {
            // Expects the form "<timesheets_lite>name|key</timesheets_lite>"; any other clipboard
            // text is ignored.
            if (Clipboard.ContainsText(TextDataFormat.Text)) {
                String leadTag = "<timesheets_lite>";
                String trailTag = "</timesheets_lite>";
                char delimiter = '|';
                String cbData = Clipboard.GetText(TextDataFormat.Text);
                if (cbData.Contains(leadTag) && cbData.Contains(trailTag)) {
                    try
                    {
                        // Example: with the lead tag at index 0, startPos is 0 + 17 = 17; for
                        // "Acme|K1" the trail tag sits at 24, so length is 24 - 17 = 7.
                        int startPos = cbData.IndexOf(leadTag) + leadTag.Length;
                        int length = cbData.IndexOf(trailTag) - startPos;
                        cbData = cbData.Substring(startPos, length);
                        // items[0] is the name and items[1] the key; further items are ignored.
                        String[] items = cbData.Split(delimiter);
                        if (XtraMessageBox.Show("Timesheets Lite registration details detected in the Windows Clipboard.\r\nDo you want to copy them to the Registration screen?", "Registration Details Detected", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // With no delimiter, items[1] throws after the name is set, and the
                            // empty catch leaves the key unchanged; a trail tag placed before the
                            // lead tag gives a negative length and nothing is copied.
                            txtRegistrationName.Text = items[0];
                            txtRegistrationKey.Text = items[1];
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void setupForm()
        {
            // Prefill with what licensing holds now; getRegistrationFromClipboard runs last so an
            // accepted clipboard pair overwrites these values.
            txtRegistrationName.Text = licensing.LicensedTo;
            txtRegistrationKey.Text = licensing.LicenseKey;
            // A licensed copy has no trial to keep using, so the same button is relabelled as
            // exit.
            if (!licensing.Trial)
            {
                btnKeepUsingTrialVersion.Text = "E&xit";
            }
            else
            {
                btnKeepUsingTrialVersion.Text = "&Keep Using Trial Version";
            }
            if (System.Diagnostics.Debugger.IsAttached)
            {
                lblHash.Visible = true;
            }
            else
            {
                lblHash.Visible = false;
            }

            getRegistrationFromClipboard();
        }

        private void registrationBenefitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgRegistrationBenefits dlg = new dlgRegistrationBenefits();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("To be done");
        }

        private void btnKeepUsingTrialVersion_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void btnUnlockSoftware_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed before validation, so stray spaces from pasting do not
            // affect the result.
            if (licensing.registerTrial(txtRegistrationName.Text.Trim(), txtRegistrationKey.Text.Trim()))
            {
                XtraMessageBox.Show("Registration Successful!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The trial button becomes exit; the dialog stays open until it is clicked.
                btnKeepUsingTrialVersion.Text = "E&xit";
            }
        }

        private void txtRegistrationName_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit to the name, including the prefill in setupForm, so the hash
            // label always matches the current name.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                this.lblHash.Text = licensing.hash(txtRegistrationName.Text.Trim());
                Refresh();
            }
            else
            {
                this.lblHash.Text = "";
                Refresh();
            }
        }

      #region Windows Form Designer generated code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

        #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRegistrationName = new DevExpress.XtraEditors.TextEdit();
            this.btnOrderOnline = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnlockSoftware = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegistrationKey = new DevExpress.XtraEditors.TextEdit();
            this.btnKeepUsingTrialVersion = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.registrationBenefitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblHash = new TransparentLabel();
            this.transparentLabel3 = new TransparentLabel();
            this.transparentLabel1 = new TransparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationKey.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRegistrationName
            // 
            this.txtRegistrationName.Location = new System.Drawing.Point(15, 49);
            this.txtRegistrationName.Name = "txtRegistrationName";
            this.txtRegistrationName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRegistrationName.Properties.Appearance.Options.UseFont = true;
            this.txtRegistrationName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRegistrationName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRegistrationName.Properties.MaxLength = 255;
            this.txtRegistrationName.Size = new System.Drawing.Size(453, 22);
            this.txtRegistrationName.TabIndex = 0;
            this.txtRegistrationName.ToolTip = "Enter your registration name here";
            this.txtRegistrationName.EditValueChanged += new System.EventHandler(this.txtRegistrationName_EditValueChanged);
            // 
            // btnOrderOnline
            // 
            this.btnOrderOnline.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnOrderOnline.Appearance.Options.UseFont = true;
            this.btnOrderOnline.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOrderOnline.Location = new System.Drawing.Point(15, 121);
            this.btnOrderOnline.Name = "btnOrderOnline";
            this.btnOrderOnline.Size = new System.Drawing.Size(99, 53);
            this.btnOrderOnline.TabIndex = 3;
            this.btnOrderOnline.Text = "&Order Online";
            this.btnOrderOnline.Click += new System.EventHandler(this.btnOrderOnline_Click);
            // 
            // btnUnlockSoftware
            // 
            this.btnUnlockSoftware.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnUnlockSoftware.Appearance.Options.UseFont = true;
            this.btnUnlockSoftware.Appearance.Options.UseTextOptions = true;
            this.btnUnlockSoftware.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUnlockSoftware.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUnlockSoftware.Location = new System.Drawing.Point(195, 121);
            this.btnUnlockSoftware.Name = "btnUnlockSoftware";
            this.btnUnlockSoftware.Size = new System.Drawing.Size(99, 53);
            this.btnUnlockSoftware.TabIndex = 4;
            this.btnUnlockSoftware.Text = "&Unlock Software";
            this.btnUnlockSoftware.Click += new System.EventHandler(this.btnUnlockSoftware_Click);
            // 
            // txtRegistrationKey
            // 
            this.txtRegistrationKey.Location = new System.Drawing.Point(15, 93);
            this.txtRegistrationKey.Name = "txtRegistrationKey";
            this.txtRegistrationKey.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRegistrationKey.Properties.Appearance.Options.UseFont = true;
            this.txtRegistrationKey.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRegistrationKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRegistrationKey.Properties.MaxLength = 255;
            this.txtRegistrationKey.Size = new System.Drawing.Size(453, 22);
            this.txtRegistrationKey.TabIndex = 2;
            // 
            // btnKeepUsingTrialVersion
            // 
            this.btnKeepUsingTrialVersion.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnKeepUsingTrialVersion.Appearance.Options.UseFont = true;
            this.btnKeepUsingTrialVersion.Appearance.Options.UseTextOptions = true;
            this.btnKeepUsingTrialVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnKeepUsingTrialVersion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKeepUsingTrialVersion.Location = new System.Drawing.Point(369, 121);
            this.btnKeepUsingTrialVersion.Name = "btnKeepUsingTrialVersion";
            this.btnKeepUsingTrialVersion.Size = new System.Drawing.Size(99, 53);
            this.btnKeepUsingTrialVersion.TabIndex = 5;
            this.btnKeepUsingTrialVersion.Text = "&Keep Using Trial Version";
            this.btnKeepUsingTrialVersion.Click += new System.EventHandler(this.btnKeepUsingTrialVersion_Click);
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrationBenefitsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(480, 24);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // registrationBenefitsToolStripMenuItem
            // 
            this.registrationBenefitsToolStripMenuItem.Name = "registrationBenefitsToolStripMenuItem";
            this.registrationBenefitsToolStripMenuItem.Size = new System.Drawing.Size(127, 20);
            this.registrationBenefitsToolStripMenuItem.Text = "&Registration Benefits";
            this.registrationBenefitsToolStripMenuItem.Click += new System.EventHandler(this.registrationBenefitsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // lblHash
            // 
            this.lblHash.AutoSize = true;
            this.lblHash.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblHash.Location = new System.Drawing.Point(243, 74);
            this.lblHash.Name = "lblHash";
            this.lblHash.Size = new System.Drawing.Size(60, 16);
            this.lblHash.TabIndex = 22;
            this.lblHash.Text = "Licenses";
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.transparentLabel3.Location = new System.Drawing.Point(12, 74);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new System.Drawing.Size(104, 16);
            this.transparentLabel3.TabIndex = 20;
            this.transparentLabel3.Text = "Registration Key";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.transparentLabel1.Location = new System.Drawing.Point(12, 30);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(115, 16);
            this.transparentLabel1.TabIndex = 16;
            this.transparentLabel1.Text = "Registration Name";
            // 
            // dlgRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 176);
            this.ControlBox = false;
            this.Controls.Add(this.lblHash);
            this.Controls.Add(this.btnKeepUsingTrialVersion);
            this.Controls.Add(this.transparentLabel3);
            this.Controls.Add(this.txtRegistrationKey);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.txtRegistrationName);
            this.Controls.Add(this.btnOrderOnline);
            this.Controls.Add(this.btnUnlockSoftware);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(488, 204);
            this.Name = "dlgRegistration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registration Details";
            this.Load += new System.EventHandler(this.dlgRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationKey.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
