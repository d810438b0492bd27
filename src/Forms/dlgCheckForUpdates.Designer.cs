using timesheetslite.Classes;

namespace timesheetslite.Forms
{
    partial class dlgCheckForUpdates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCheckForUpdates = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblNewVersion = new DevExpress.XtraEditors.LabelControl();
            this.btnViewReleaseNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownloadLatestVersion = new DevExpress.XtraEditors.SimpleButton();
            this.progDownload = new DevExpress.XtraEditors.ProgressBarControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.transparentLabel1 = new TransparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.progDownload.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckForUpdates.Appearance.Options.UseFont = true;
            this.btnCheckForUpdates.Appearance.Options.UseTextOptions = true;
            this.btnCheckForUpdates.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCheckForUpdates.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCheckForUpdates.Location = new System.Drawing.Point(12, 170);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(99, 53);
            this.btnCheckForUpdates.TabIndex = 0;
            this.btnCheckForUpdates.Text = "&Check for Updates";
            this.btnCheckForUpdates.ToolTip = "Click to check for updates";
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(327, 170);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(99, 53);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "E&xit";
            this.btnExit.ToolTip = "Click to exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProgress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgress.Location = new System.Drawing.Point(15, 53);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(411, 22);
            this.lblProgress.TabIndex = 14;
            this.lblProgress.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 114);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(154, 22);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Current Software Version:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 142);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(154, 22);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "New Software Version:";
            // 
            // lblCurrentVersion
            // 
            this.lblCurrentVersion.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCurrentVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCurrentVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentVersion.Location = new System.Drawing.Point(172, 114);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new System.Drawing.Size(154, 22);
            this.lblCurrentVersion.TabIndex = 17;
            this.lblCurrentVersion.Text = "Current Software Version:";
            // 
            // lblNewVersion
            // 
            this.lblNewVersion.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNewVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblNewVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNewVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewVersion.Location = new System.Drawing.Point(172, 142);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(154, 22);
            this.lblNewVersion.TabIndex = 18;
            this.lblNewVersion.Text = "Current Software Version:";
            // 
            // btnViewReleaseNotes
            // 
            this.btnViewReleaseNotes.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewReleaseNotes.Appearance.Options.UseFont = true;
            this.btnViewReleaseNotes.Appearance.Options.UseTextOptions = true;
            this.btnViewReleaseNotes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnViewReleaseNotes.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnViewReleaseNotes.Location = new System.Drawing.Point(117, 170);
            this.btnViewReleaseNotes.Name = "btnViewReleaseNotes";
            this.btnViewReleaseNotes.Size = new System.Drawing.Size(99, 53);
            this.btnViewReleaseNotes.TabIndex = 1;
            this.btnViewReleaseNotes.Text = "&View Release Notes";
            this.btnViewReleaseNotes.ToolTip = "Click to view release notes of new version";
            this.btnViewReleaseNotes.Click += new System.EventHandler(this.btnViewReleaseNotes_Click);
            // 
            // btnDownloadLatestVersion
            // 
            this.btnDownloadLatestVersion.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadLatestVersion.Appearance.Options.UseFont = true;
            this.btnDownloadLatestVersion.Appearance.Options.UseTextOptions = true;
            this.btnDownloadLatestVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDownloadLatestVersion.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDownloadLatestVersion.Location = new System.Drawing.Point(222, 170);
            this.btnDownloadLatestVersion.Name = "btnDownloadLatestVersion";
            this.btnDownloadLatestVersion.Size = new System.Drawing.Size(99, 53);
            this.btnDownloadLatestVersion.TabIndex = 2;
            this.btnDownloadLatestVersion.Text = "&Download Latest Version";
            this.btnDownloadLatestVersion.ToolTip = "Click to download the latest version";
            this.btnDownloadLatestVersion.Click += new System.EventHandler(this.btnDownloadLatestVersion_Click);
            // 
            // progDownload
            // 
            this.progDownload.Location = new System.Drawing.Point(12, 79);
            this.progDownload.Name = "progDownload";
            this.progDownload.Size = new System.Drawing.Size(414, 26);
            this.progDownload.TabIndex = 21;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkedCompleted);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.transparentLabel1.Location = new System.Drawing.Point(12, 9);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(414, 40);
            this.transparentLabel1.TabIndex = 13;
            this.transparentLabel1.Text = "Use this screen to check for a new version of Timesheets Lite and download and install the new version if it is available.";
            // 
            // dlgCheckForUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(436, 231);
            this.ControlBox = false;
            this.Controls.Add(this.progDownload);
            this.Controls.Add(this.btnDownloadLatestVersion);
            this.Controls.Add(this.btnViewReleaseNotes);
            this.Controls.Add(this.lblNewVersion);
            this.Controls.Add(this.lblCurrentVersion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.btnCheckForUpdates);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(431, 250);
            this.Name = "dlgCheckForUpdates";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Check for Updates";
            this.Load += new System.EventHandler(this.dlgCheckForUpdates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progDownload.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCheckForUpdates;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private TransparentLabel transparentLabel1;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblCurrentVersion;
        private DevExpress.XtraEditors.LabelControl lblNewVersion;
        private DevExpress.XtraEditors.SimpleButton btnViewReleaseNotes;
        private DevExpress.XtraEditors.SimpleButton btnDownloadLatestVersion;
        private DevExpress.XtraEditors.ProgressBarControl progDownload;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
