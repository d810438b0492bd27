/*
 * Shows a read-only list of registration benefits with two link-styled labels: one opens the
 * product website through the shared app object, the other starts a mailto: address for the sales
 * email. Both labels share a pair of mouse handlers that underline their font on hover and remove
 * the underline on exit. The exit button hides the dialog, and dlgRegistration disposes it after
 * ShowDialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using timesheetslite.Classes;

namespace timesheetslite.Forms
{
    /// <summary>
    /// Summary description for dlgRegistrationBenefits.
    /// </summary>
    public class dlgRegistrationBenefits : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared application singleton, used only to open the website link.
        /// </summary>
        appClass app;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.TextBox txtBenefits;
        private LabelControl lblEmailEnquiry;
        private LabelControl lblVisitWebsite;

        public dlgRegistrationBenefits()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            app = appClass.Instance;

            // Both labels are wired to the same two handlers, which work out which label fired
            // from the sender.
            lblEmailEnquiry.MouseEnter += new EventHandler(lbl_MouseEnter);
            lblEmailEnquiry.MouseLeave += new EventHandler(lbl_MouseLeave);
            lblVisitWebsite.MouseEnter += new EventHandler(lbl_MouseEnter);
            lblVisitWebsite.MouseLeave += new EventHandler(lbl_MouseLeave);

            // The text is set in code rather than the designer; the box is read-only and has no
            // tab stop, so it cannot be edited.
            txtBenefits.Text = "Registration of Timesheets Lite will:\r\n1. Unlock the full potential of the software\r\n2. Allow you to track more than 3 employees\r\n3. Entitle you to one (1) year of free upgrades of the software\r\n4. Entitle you to email support from Northwind Labs\r\n5. Allow you to help decide the future directions of the software\r\n\r\nThe cost of Registration of Timesheets Lite depends on the number of computers you want to install it on.";

            HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, Name);
        }

        public void lbl_MouseEnter(Object parent, EventArgs e)
        {
            // The cast assumes only LabelControl instances are subscribed; the constructor wires
            // nothing else.
            LabelControl lbl = (LabelControl)parent;
            // Building a new Font from the current one with FontStyle.Underline keeps its family
            // and size while adding the underline.
            lbl.Font = new System.Drawing.Font(lbl.Font, FontStyle.Underline);
        }

        public void lbl_MouseLeave(Object parent, EventArgs e)
        {
            LabelControl lbl = (LabelControl)parent;
            // FontStyle.Regular drops the underline along with any other style.
            lbl.Font = new System.Drawing.Font(lbl.Font, FontStyle.Regular);
        }

        private void lblVisitWebsite_Click(object sender, System.EventArgs e)
        {
            app.OpenLink(globals.sProductWebsite);
        }

        private void lblEmailEnquiry_Click(object sender, System.EventArgs e)
        {
            // The shell hands the mailto: URI to the system's default mail handler.
            Process.Start("mailto:" + globals.sSalesEmail, "Open");
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Hiding ends the modal ShowDialog call in dlgRegistration, which then disposes this
            // form.
            Hide();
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
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.txtBenefits = new System.Windows.Forms.TextBox();
            this.lblEmailEnquiry = new DevExpress.XtraEditors.LabelControl();
            this.lblVisitWebsite = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseTextOptions = true;
            this.btnExit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExit.Location = new System.Drawing.Point(122, 214);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(99, 49);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "E&xit";
            this.btnExit.ToolTip = "Click to Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtBenefits
            // 
            this.txtBenefits.Location = new System.Drawing.Point(12, 12);
            this.txtBenefits.Multiline = true;
            this.txtBenefits.Name = "txtBenefits";
            this.txtBenefits.ReadOnly = true;
            this.txtBenefits.Size = new System.Drawing.Size(321, 152);
            this.txtBenefits.TabIndex = 6;
            this.txtBenefits.TabStop = false;
            // 
            // lblEmailEnquiry
            // 
            this.lblEmailEnquiry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmailEnquiry.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblEmailEnquiry.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblEmailEnquiry.Location = new System.Drawing.Point(43, 170);
            this.lblEmailEnquiry.Name = "lblEmailEnquiry";
            this.lblEmailEnquiry.Size = new System.Drawing.Size(270, 16);
            this.lblEmailEnquiry.TabIndex = 7;
            this.lblEmailEnquiry.Text = "Email an Enquiry to Northwind Labs";
            this.lblEmailEnquiry.Click += new System.EventHandler(this.lblEmailEnquiry_Click);
            // 
            // lblVisitWebsite
            // 
            this.lblVisitWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVisitWebsite.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblVisitWebsite.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblVisitWebsite.Location = new System.Drawing.Point(122, 192);
            this.lblVisitWebsite.Name = "lblVisitWebsite";
            this.lblVisitWebsite.Size = new System.Drawing.Size(103, 16);
            this.lblVisitWebsite.TabIndex = 8;
            this.lblVisitWebsite.Text = "Visit Our Website";
            this.lblVisitWebsite.Click += new System.EventHandler(this.lblVisitWebsite_Click);
            // 
            // dlgRegistrationBenefits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 270);
            this.ControlBox = false;
            this.Controls.Add(this.lblVisitWebsite);
            this.Controls.Add(this.lblEmailEnquiry);
            this.Controls.Add(this.txtBenefits);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgRegistrationBenefits";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benefits of Registering Timesheets Lite";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
