namespace timesheetslite.Forms
{
    partial class dlgExpiry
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
            this.btnPurchaseSoftware = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.btnEnterRegistrationCode = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnPurchaseSoftware
            // 
            this.btnPurchaseSoftware.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchaseSoftware.Appearance.Options.UseFont = true;
            this.btnPurchaseSoftware.Appearance.Options.UseTextOptions = true;
            this.btnPurchaseSoftware.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPurchaseSoftware.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPurchaseSoftware.Location = new System.Drawing.Point(12, 95);
            this.btnPurchaseSoftware.Name = "btnPurchaseSoftware";
            this.btnPurchaseSoftware.Size = new System.Drawing.Size(87, 65);
            this.btnPurchaseSoftware.TabIndex = 0;
            this.btnPurchaseSoftware.Text = "&Purchase Software";
            this.btnPurchaseSoftware.Click += new System.EventHandler(this.btnPurchaseSoftware_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseTextOptions = true;
            this.btnExit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExit.Location = new System.Drawing.Point(246, 95);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 65);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(321, 77);
            this.lblMessage.TabIndex = 15;
            this.lblMessage.Text = "labelControl1";
            // 
            // btnEnterRegistrationCode
            // 
            this.btnEnterRegistrationCode.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnterRegistrationCode.Appearance.Options.UseFont = true;
            this.btnEnterRegistrationCode.Appearance.Options.UseTextOptions = true;
            this.btnEnterRegistrationCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEnterRegistrationCode.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEnterRegistrationCode.Location = new System.Drawing.Point(131, 95);
            this.btnEnterRegistrationCode.Name = "btnEnterRegistrationCode";
            this.btnEnterRegistrationCode.Size = new System.Drawing.Size(87, 65);
            this.btnEnterRegistrationCode.TabIndex = 1;
            this.btnEnterRegistrationCode.Text = "&Enter Registration Code";
            this.btnEnterRegistrationCode.Click += new System.EventHandler(this.btnEnterRegistrationCode_Click);
            // 
            // dlgExpiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 175);
            this.Controls.Add(this.btnEnterRegistrationCode);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnPurchaseSoftware);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgExpiry";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgExpiry_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnPurchaseSoftware;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton btnEnterRegistrationCode;
    }
}
