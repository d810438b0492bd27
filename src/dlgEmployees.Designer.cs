namespace timesheetslite
{
    partial class dlgEmployees
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtAbbreviation;
        private DevExpress.XtraEditors.ComboBoxEdit cboSecurityLevel;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private NumericTextBox txtTimeRequirement;
        private DevExpress.XtraEditors.CheckEdit chkDisabled;
        private TransparentLabel lblFirstName;
        private TransparentLabel lblLastName;
        private TransparentLabel lblAbbreviation;
        private TransparentLabel lblSecurityLevel;
        private TransparentLabel lblPassword;
        private TransparentLabel lblTimeRequirement;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a label at the left and its editor at the right of one row of the form.
        /// </summary>
        private void addRow(TransparentLabel pLabel, string sLabel, System.Windows.Forms.Control pEditor, int iTop, string sToolTip)
        {
            pLabel.AutoSize = true;
            pLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pLabel.Location = new System.Drawing.Point(12, iTop + 3);
            pLabel.Text = sLabel;
            pEditor.Font = pLabel.Font;
            pEditor.Location = new System.Drawing.Point(163, iTop);
            pEditor.Size = new System.Drawing.Size(253, 22);
            this.toolTip1.SetToolTip(pEditor, sToolTip);
            this.Controls.Add(pLabel);
            this.Controls.Add(pEditor);
        }

        private System.Drawing.Font buttonFont()
        {
            return new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtAbbreviation = new DevExpress.XtraEditors.TextEdit();
            this.cboSecurityLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtTimeRequirement = new NumericTextBox();
            this.chkDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.lblFirstName = new TransparentLabel();
            this.lblLastName = new TransparentLabel();
            this.lblAbbreviation = new TransparentLabel();
            this.lblSecurityLevel = new TransparentLabel();
            this.lblPassword = new TransparentLabel();
            this.lblTimeRequirement = new TransparentLabel();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // the rows: names, abbreviation, security level, password, time requirement
            // 
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Properties.MaxLength = 255;
            this.txtFirstName.TabIndex = 0;
            this.addRow(this.lblFirstName, "First Name", this.txtFirstName, 15, "The employee's first name");
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Properties.MaxLength = 255;
            this.txtLastName.TabIndex = 1;
            this.addRow(this.lblLastName, "Last Name", this.txtLastName, 45, "The employee's last name");
            this.txtAbbreviation.Name = "txtAbbreviation";
            this.txtAbbreviation.Properties.MaxLength = 255;
            this.txtAbbreviation.TabIndex = 2;
            this.addRow(this.lblAbbreviation, "Abbreviation", this.txtAbbreviation, 75, "A short name, e.g. the employee's initials");
            this.cboSecurityLevel.Name = "cboSecurityLevel";
            this.cboSecurityLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSecurityLevel.TabIndex = 3;
            this.addRow(this.lblSecurityLevel, "Security Level", this.cboSecurityLevel, 105, "Employee: own time only; Supervisor and Manager: all employees and reports; Administrator: also manages data and system options");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 20;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.TabIndex = 4;
            this.addRow(this.lblPassword, "Password", this.txtPassword, 135, "The employee's password (at most 20 characters)");
            this.txtTimeRequirement.Decimals = 1;
            this.txtTimeRequirement.MaxLength = 10;
            this.txtTimeRequirement.Name = "txtTimeRequirement";
            this.txtTimeRequirement.TabIndex = 5;
            this.txtTimeRequirement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.addRow(this.lblTimeRequirement, "Time Requirement (hrs)", this.txtTimeRequirement, 165, "The hours the employee should book each week");
            // 
            // chkDisabled
            // 
            this.chkDisabled.Font = this.buttonFont();
            this.chkDisabled.Location = new System.Drawing.Point(163, 195);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(253, 22);
            this.chkDisabled.TabIndex = 6;
            this.chkDisabled.Text = "Disabled";
            this.toolTip1.SetToolTip(this.chkDisabled, "A disabled employee cannot log in and is not listed on the timesheet");
            // 
            // btnHelp
            // 
            this.btnHelp.Font = this.buttonFont();
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(15, 232);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(115, 50);
            this.btnHelp.TabIndex = 20;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for Help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = this.buttonFont();
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(163, 232);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 50);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "&Save Changes";
            this.toolTip1.SetToolTip(this.btnSave, "Click to Save Changes");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Font = this.buttonFont();
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExit.Location = new System.Drawing.Point(302, 232);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 50);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit form");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dlgEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 292);
            this.ControlBox = false;
            this.Controls.Add(this.chkDisabled);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = this.buttonFont();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEmployees";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Employee";
            this.Load += new System.EventHandler(this.dlgEmployees_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
