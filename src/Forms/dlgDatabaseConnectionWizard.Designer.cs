namespace timesheetslite.Forms
{
    partial class dlgDatabaseConnectionWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDatabaseConnectionWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wizWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizDatabaseType = new DevExpress.XtraWizard.WizardPage();
            this.cboDatabaseType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.transparentLabel1 = new TransparentLabel();
            this.wizAccessLocation = new DevExpress.XtraWizard.WizardPage();
            this.btnConnectDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.txtDatabaseLocation = new DevExpress.XtraEditors.TextEdit();
            this.transparentLabel2 = new TransparentLabel();
            this.wizDatabaseServerDetails = new DevExpress.XtraWizard.WizardPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.txtDatabasePassword = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabaseUser = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabaseServer = new DevExpress.XtraEditors.TextEdit();
            this.transparentLabel6 = new TransparentLabel();
            this.transparentLabel5 = new TransparentLabel();
            this.transparentLabel4 = new TransparentLabel();
            this.transparentLabel3 = new TransparentLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizDatabaseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseType.Properties)).BeginInit();
            this.wizAccessLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseLocation.Properties)).BeginInit();
            this.wizDatabaseServerDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wizWelcome);
            this.wizardControl1.Controls.Add(this.wizComplete);
            this.wizardControl1.Controls.Add(this.wizDatabaseType);
            this.wizardControl1.Controls.Add(this.wizAccessLocation);
            this.wizardControl1.Controls.Add(this.wizDatabaseServerDetails);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.Image")));
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizWelcome,
            this.wizDatabaseType,
            this.wizAccessLocation,
            this.wizDatabaseServerDetails,
            this.wizComplete});
            this.wizardControl1.Size = new System.Drawing.Size(617, 390);
            this.wizardControl1.Text = "Connect to Database Wizard";
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // wizWelcome
            // 
            this.wizWelcome.IntroductionText = "Welcome to the Database Connection Wizard.  This Wizard will take you through the process of connecting Timesheets Lite to a database.";
            this.wizWelcome.Name = "wizWelcome";
            this.wizWelcome.Size = new System.Drawing.Size(400, 257);
            this.wizWelcome.Text = "Database Connection Wizard";
            // 
            // wizComplete
            // 
            this.wizComplete.FinishText = "You have successfully completed the Timesheets Lite database connection wizard.";
            this.wizComplete.Name = "wizComplete";
            this.wizComplete.ProceedText = "To complete the Database Connection Wizard click the Finish Button";
            this.wizComplete.Size = new System.Drawing.Size(400, 257);
            this.wizComplete.Text = "Database Connection Wizard Complete";
            // 
            // wizDatabaseType
            // 
            this.wizDatabaseType.Controls.Add(this.cboDatabaseType);
            this.wizDatabaseType.Controls.Add(this.transparentLabel1);
            this.wizDatabaseType.DescriptionText = "Timesheets Lite can connect to either a MS Access database backend or a database server hosted on SQL Server or MySQL. ";
            this.wizDatabaseType.Name = "wizDatabaseType";
            this.wizDatabaseType.Size = new System.Drawing.Size(585, 245);
            this.wizDatabaseType.Text = "Database Type";
            // 
            // cboDatabaseType
            // 
            this.cboDatabaseType.Location = new System.Drawing.Point(113, 8);
            this.cboDatabaseType.Name = "cboDatabaseType";
            this.cboDatabaseType.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.cboDatabaseType.Properties.Appearance.Options.UseFont = true;
            this.cboDatabaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDatabaseType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDatabaseType.Size = new System.Drawing.Size(263, 21);
            this.cboDatabaseType.TabIndex = 8;
            this.cboDatabaseType.SelectedIndexChanged += new System.EventHandler(this.cboDatabaseType_SelectedIndexChanged);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel1.Location = new System.Drawing.Point(18, 11);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(89, 15);
            this.transparentLabel1.TabIndex = 7;
            this.transparentLabel1.Text = "Database Type";
            // 
            // wizAccessLocation
            // 
            this.wizAccessLocation.Controls.Add(this.btnConnectDatabase);
            this.wizAccessLocation.Controls.Add(this.txtDatabaseLocation);
            this.wizAccessLocation.Controls.Add(this.transparentLabel2);
            this.wizAccessLocation.DescriptionText = "When connecting to an MS Access database all you need to do is location the file on your network or computer.";
            this.wizAccessLocation.Name = "wizAccessLocation";
            this.wizAccessLocation.Size = new System.Drawing.Size(585, 245);
            this.wizAccessLocation.Text = "MS Access Location";
            // 
            // btnConnectDatabase
            // 
            this.btnConnectDatabase.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.btnConnectDatabase.Appearance.Options.UseFont = true;
            this.btnConnectDatabase.Appearance.Options.UseTextOptions = true;
            this.btnConnectDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConnectDatabase.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConnectDatabase.Location = new System.Drawing.Point(433, 8);
            this.btnConnectDatabase.Name = "btnConnectDatabase";
            this.btnConnectDatabase.Size = new System.Drawing.Size(87, 21);
            this.btnConnectDatabase.TabIndex = 16;
            this.btnConnectDatabase.Text = "&Browse";
            this.btnConnectDatabase.Click += new System.EventHandler(this.btnConnectDatabase_Click);
            // 
            // txtDatabaseLocation
            // 
            this.txtDatabaseLocation.Location = new System.Drawing.Point(120, 8);
            this.txtDatabaseLocation.Name = "txtDatabaseLocation";
            this.txtDatabaseLocation.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDatabaseLocation.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseLocation.Size = new System.Drawing.Size(307, 21);
            this.txtDatabaseLocation.TabIndex = 15;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel2.Location = new System.Drawing.Point(3, 11);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new System.Drawing.Size(111, 15);
            this.transparentLabel2.TabIndex = 14;
            this.transparentLabel2.Text = "Database Location";
            // 
            // wizDatabaseServerDetails
            // 
            this.wizDatabaseServerDetails.Controls.Add(this.labelControl4);
            this.wizDatabaseServerDetails.Controls.Add(this.btnTestConnection);
            this.wizDatabaseServerDetails.Controls.Add(this.txtDatabasePassword);
            this.wizDatabaseServerDetails.Controls.Add(this.txtDatabaseUser);
            this.wizDatabaseServerDetails.Controls.Add(this.txtDatabaseName);
            this.wizDatabaseServerDetails.Controls.Add(this.txtDatabaseServer);
            this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel6);
            this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel5);
            this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel4);
            this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel3);
            this.wizDatabaseServerDetails.DescriptionText = "When connecting to a SQL Server or MySQL server you need to tell Timesheets Lite the details of the server such as the server name and login details.";
            this.wizDatabaseServerDetails.Name = "wizDatabaseServerDetails";
            this.wizDatabaseServerDetails.Size = new System.Drawing.Size(585, 245);
            this.wizDatabaseServerDetails.Text = "SQL Server / MySQL Connection Details";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(178, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(314, 45);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Before continuing you will need to click the Test Connection button to make sure you've entered the database details correctly.";
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.btnTestConnection.Appearance.Options.UseFont = true;
            this.btnTestConnection.Appearance.Options.UseTextOptions = true;
            this.btnTestConnection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTestConnection.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTestConnection.Location = new System.Drawing.Point(48, 120);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(103, 45);
            this.btnTestConnection.TabIndex = 23;
            this.btnTestConnection.Text = "Test Connection";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtDatabasePassword
            // 
            this.txtDatabasePassword.Location = new System.Drawing.Point(119, 82);
            this.txtDatabasePassword.Name = "txtDatabasePassword";
            this.txtDatabasePassword.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDatabasePassword.Properties.Appearance.Options.UseFont = true;
            this.txtDatabasePassword.Properties.PasswordChar = '*';
            this.txtDatabasePassword.Size = new System.Drawing.Size(240, 21);
            this.txtDatabasePassword.TabIndex = 22;
            this.txtDatabasePassword.EditValueChanged += new System.EventHandler(this.txtDatabasePassword_EditValueChanged);
            // 
            // txtDatabaseUser
            // 
            this.txtDatabaseUser.Location = new System.Drawing.Point(119, 56);
            this.txtDatabaseUser.Name = "txtDatabaseUser";
            this.txtDatabaseUser.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDatabaseUser.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseUser.Size = new System.Drawing.Size(240, 21);
            this.txtDatabaseUser.TabIndex = 21;
            this.txtDatabaseUser.EditValueChanged += new System.EventHandler(this.txtDatabaseUser_EditValueChanged);
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(119, 30);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDatabaseName.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseName.Size = new System.Drawing.Size(240, 21);
            this.txtDatabaseName.TabIndex = 20;
            this.txtDatabaseName.EditValueChanged += new System.EventHandler(this.txtDatabaseName_EditValueChanged);
            // 
            // txtDatabaseServer
            // 
            this.txtDatabaseServer.Location = new System.Drawing.Point(119, 5);
            this.txtDatabaseServer.Name = "txtDatabaseServer";
            this.txtDatabaseServer.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDatabaseServer.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseServer.Size = new System.Drawing.Size(240, 21);
            this.txtDatabaseServer.TabIndex = 19;
            this.txtDatabaseServer.EditValueChanged += new System.EventHandler(this.txtDatabaseServer_EditValueChanged);
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel6.Location = new System.Drawing.Point(11, 85);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.Size = new System.Drawing.Size(63, 15);
            this.transparentLabel6.TabIndex = 18;
            this.transparentLabel6.Text = "Password";
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel5.Location = new System.Drawing.Point(11, 59);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.Size = new System.Drawing.Size(34, 15);
            this.transparentLabel5.TabIndex = 17;
            this.transparentLabel5.Text = "User";
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel4.Location = new System.Drawing.Point(11, 33);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.Size = new System.Drawing.Size(98, 15);
            this.transparentLabel4.TabIndex = 16;
            this.transparentLabel4.Text = "Database Name";
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel3.Location = new System.Drawing.Point(11, 8);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new System.Drawing.Size(99, 15);
            this.transparentLabel3.TabIndex = 15;
            this.transparentLabel3.Text = "Database Server";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dlgDatabaseConnectionWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(617, 390);
            this.ControlBox = false;
            this.Controls.Add(this.wizardControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dlgDatabaseConnectionWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect Timesheets Lite to Database Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizDatabaseType.ResumeLayout(false);
            this.wizDatabaseType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseType.Properties)).EndInit();
            this.wizAccessLocation.ResumeLayout(false);
            this.wizAccessLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseLocation.Properties)).EndInit();
            this.wizDatabaseServerDetails.ResumeLayout(false);
            this.wizDatabaseServerDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage wizWelcome;
        private DevExpress.XtraWizard.CompletionWizardPage wizComplete;
        private DevExpress.XtraWizard.WizardPage wizDatabaseType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDatabaseType;
        private TransparentLabel transparentLabel1;
        private DevExpress.XtraWizard.WizardPage wizAccessLocation;
        private DevExpress.XtraEditors.SimpleButton btnConnectDatabase;
        private DevExpress.XtraEditors.TextEdit txtDatabaseLocation;
        private TransparentLabel transparentLabel2;
        private DevExpress.XtraWizard.WizardPage wizDatabaseServerDetails;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private DevExpress.XtraEditors.TextEdit txtDatabasePassword;
        private DevExpress.XtraEditors.TextEdit txtDatabaseUser;
        private DevExpress.XtraEditors.TextEdit txtDatabaseName;
        private DevExpress.XtraEditors.TextEdit txtDatabaseServer;
        private TransparentLabel transparentLabel6;
        private TransparentLabel transparentLabel5;
        private TransparentLabel transparentLabel4;
        private TransparentLabel transparentLabel3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
