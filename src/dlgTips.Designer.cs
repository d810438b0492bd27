using System;
namespace timesheetslite
{
    partial class dlgTips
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTips));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextTip = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousTip = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowTipsAtStartup = new DevExpress.XtraEditors.CheckEdit();
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.txtTip = new DevExpress.XtraEditors.MemoEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.transparentLabel1 = new TransparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTipsAtStartup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(285, 173);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 27);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNextTip
            // 
            this.btnNextTip.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnNextTip.Appearance.Options.UseFont = true;
            this.btnNextTip.Location = new System.Drawing.Point(211, 173);
            this.btnNextTip.Name = "btnNextTip";
            this.btnNextTip.Size = new System.Drawing.Size(68, 27);
            this.btnNextTip.TabIndex = 2;
            this.btnNextTip.Text = "&Next Tip";
            this.toolTip1.SetToolTip(this.btnNextTip, "Click to see next tip");
            this.btnNextTip.Click += new System.EventHandler(this.btnNextTip_Click);
            // 
            // btnPreviousTip
            // 
            this.btnPreviousTip.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnPreviousTip.Appearance.Options.UseFont = true;
            this.btnPreviousTip.Location = new System.Drawing.Point(137, 173);
            this.btnPreviousTip.Name = "btnPreviousTip";
            this.btnPreviousTip.Size = new System.Drawing.Size(68, 27);
            this.btnPreviousTip.TabIndex = 1;
            this.btnPreviousTip.Text = "&Previous Tip";
            this.toolTip1.SetToolTip(this.btnPreviousTip, "Click to view previous tip");
            this.btnPreviousTip.Click += new System.EventHandler(this.btnPreviousTip_Click);
            // 
            // chkShowTipsAtStartup
            // 
            this.chkShowTipsAtStartup.Location = new System.Drawing.Point(7, 178);
            this.chkShowTipsAtStartup.Name = "chkShowTipsAtStartup";
            this.chkShowTipsAtStartup.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.chkShowTipsAtStartup.Properties.Appearance.Options.UseFont = true;
            this.chkShowTipsAtStartup.Properties.Caption = "&Show Tips at Startup";
            this.chkShowTipsAtStartup.Size = new System.Drawing.Size(124, 19);
            this.chkShowTipsAtStartup.TabIndex = 0;
            this.toolTip1.SetToolTip(this.chkShowTipsAtStartup, "Check to show tips at program startup");
            this.chkShowTipsAtStartup.CheckedChanged += new System.EventHandler(this.chkShowTipsAtStartup_CheckedChanged);
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilsIcons16
            // 
            this.ilsIcons16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons16.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsIcons16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilsIcons32
            // 
            this.ilsIcons32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons32.ImageSize = new System.Drawing.Size(32, 32);
            this.ilsIcons32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtTip
            // 
            this.txtTip.Location = new System.Drawing.Point(12, 42);
            this.txtTip.Name = "txtTip";
            this.txtTip.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTip.Properties.Appearance.Options.UseFont = true;
            this.txtTip.Properties.ReadOnly = true;
            this.txtTip.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTip.Size = new System.Drawing.Size(341, 125);
            this.txtTip.TabIndex = 4;
            this.txtTip.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(33, 33);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel1.Location = new System.Drawing.Point(77, 13);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(218, 16);
            this.transparentLabel1.TabIndex = 5;
            this.transparentLabel1.Text = "Timesheets Lite Tip of the Day";
            // 
            // dlgTips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 213);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.txtTip);
            this.Controls.Add(this.chkShowTipsAtStartup);
            this.Controls.Add(this.btnPreviousTip);
            this.Controls.Add(this.btnNextTip);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(354, 223);
            this.Name = "dlgTips";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tip of the Day";
            this.Load += new System.EventHandler(this.dlgTips_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTipsAtStartup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private System.Windows.Forms.ImageList ilsIcons16;
        private System.Windows.Forms.ImageList ilsIcons32;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnNextTip;
        private DevExpress.XtraEditors.SimpleButton btnPreviousTip;
        private DevExpress.XtraEditors.CheckEdit chkShowTipsAtStartup;
        private DevExpress.XtraEditors.MemoEdit txtTip;
        private TransparentLabel transparentLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
