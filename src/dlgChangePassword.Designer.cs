namespace timesheetslite
{
    partial class dlgChangePassword
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.SimpleButton btnChangePassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private System.Windows.Forms.ImageList ilsIcons24;
        private TransparentLabel transparentLabel1;
        private TransparentLabel transparentLabel2;
        private DevExpress.XtraEditors.TextEdit txtNewPassword;
        private TransparentLabel transparentLabel3;
        private DevExpress.XtraEditors.TextEdit txtConfirmNewPassword;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgChangePassword));
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.ilsIcons24 = new System.Windows.Forms.ImageList();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.btnChangePassword = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtConfirmNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.transparentLabel3 = new TransparentLabel();
            this.transparentLabel2 = new TransparentLabel();
            this.transparentLabel1 = new TransparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmNewPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExit.Appearance.Font")));
            this.btnExit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnExit.Appearance.GradientMode")));
            this.btnExit.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Appearance.Image")));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageList = this.ilsIcons24;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExit.Name = "btnExit";
            this.toolTip1.SetToolTip(this.btnExit, resources.GetString("btnExit.ToolTip"));
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.ilsIcons24, "ilsIcons24");
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnChangePassword
            // 
            resources.ApplyResources(this.btnChangePassword, "btnChangePassword");
            this.btnChangePassword.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnChangePassword.Appearance.Font")));
            this.btnChangePassword.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnChangePassword.Appearance.GradientMode")));
            this.btnChangePassword.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnChangePassword.Appearance.Image")));
            this.btnChangePassword.Appearance.Options.UseFont = true;
            this.btnChangePassword.ImageList = this.ilsIcons24;
            this.btnChangePassword.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnChangePassword.Name = "btnChangePassword";
            this.toolTip1.SetToolTip(this.btnChangePassword, resources.GetString("btnChangePassword.ToolTip"));
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.AccessibleDescription = resources.GetString("txtPassword.Properties.AccessibleDescription");
            this.txtPassword.Properties.AccessibleName = resources.GetString("txtPassword.Properties.AccessibleName");
            this.txtPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPassword.Properties.Appearance.Font")));
            this.txtPassword.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtPassword.Properties.Appearance.GradientMode")));
            this.txtPassword.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword.Properties.Appearance.Image")));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtPassword.Properties.AutoHeight")));
            this.txtPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPassword.Properties.Mask.AutoComplete")));
            this.txtPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPassword.Properties.Mask.BeepOnError")));
            this.txtPassword.Properties.Mask.EditMask = resources.GetString("txtPassword.Properties.Mask.EditMask");
            this.txtPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPassword.Properties.Mask.IgnoreMaskBlank")));
            this.txtPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPassword.Properties.Mask.MaskType")));
            this.txtPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPassword.Properties.Mask.PlaceHolder")));
            this.txtPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPassword.Properties.Mask.SaveLiteral")));
            this.txtPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPassword.Properties.Mask.ShowPlaceHolders")));
            this.txtPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPassword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPassword.Properties.MaxLength = 20;
            this.txtPassword.Properties.NullValuePrompt = resources.GetString("txtPassword.Properties.NullValuePrompt");
            this.txtPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPassword.Properties.NullValuePromptShowForEmptyValue")));
            this.txtPassword.Properties.PasswordChar = '*';
            this.toolTip1.SetToolTip(this.txtPassword, resources.GetString("txtPassword.ToolTip"));
            // 
            // txtNewPassword
            // 
            resources.ApplyResources(this.txtNewPassword, "txtNewPassword");
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Properties.AccessibleDescription = resources.GetString("txtNewPassword.Properties.AccessibleDescription");
            this.txtNewPassword.Properties.AccessibleName = resources.GetString("txtNewPassword.Properties.AccessibleName");
            this.txtNewPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNewPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtNewPassword.Properties.Appearance.Font")));
            this.txtNewPassword.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtNewPassword.Properties.Appearance.GradientMode")));
            this.txtNewPassword.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtNewPassword.Properties.Appearance.Image")));
            this.txtNewPassword.Properties.Appearance.Options.UseFont = true;
            this.txtNewPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtNewPassword.Properties.AutoHeight")));
            this.txtNewPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtNewPassword.Properties.Mask.AutoComplete")));
            this.txtNewPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.BeepOnError")));
            this.txtNewPassword.Properties.Mask.EditMask = resources.GetString("txtNewPassword.Properties.Mask.EditMask");
            this.txtNewPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.IgnoreMaskBlank")));
            this.txtNewPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtNewPassword.Properties.Mask.MaskType")));
            this.txtNewPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtNewPassword.Properties.Mask.PlaceHolder")));
            this.txtNewPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.SaveLiteral")));
            this.txtNewPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.ShowPlaceHolders")));
            this.txtNewPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtNewPassword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtNewPassword.Properties.MaxLength = 20;
            this.txtNewPassword.Properties.NullValuePrompt = resources.GetString("txtNewPassword.Properties.NullValuePrompt");
            this.txtNewPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtNewPassword.Properties.NullValuePromptShowForEmptyValue")));
            this.txtNewPassword.Properties.PasswordChar = '*';
            this.toolTip1.SetToolTip(this.txtNewPassword, resources.GetString("txtNewPassword.ToolTip"));
            // 
            // txtConfirmNewPassword
            // 
            resources.ApplyResources(this.txtConfirmNewPassword, "txtConfirmNewPassword");
            this.txtConfirmNewPassword.Name = "txtConfirmNewPassword";
            this.txtConfirmNewPassword.Properties.AccessibleDescription = resources.GetString("txtConfirmNewPassword.Properties.AccessibleDescription");
            this.txtConfirmNewPassword.Properties.AccessibleName = resources.GetString("txtConfirmNewPassword.Properties.AccessibleName");
            this.txtConfirmNewPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtConfirmNewPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtConfirmNewPassword.Properties.Appearance.Font")));
            this.txtConfirmNewPassword.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtConfirmNewPassword.Properties.Appearance.GradientMode")));
            this.txtConfirmNewPassword.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtConfirmNewPassword.Properties.Appearance.Image")));
            this.txtConfirmNewPassword.Properties.Appearance.Options.UseFont = true;
            this.txtConfirmNewPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtConfirmNewPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtConfirmNewPassword.Properties.AutoHeight = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.AutoHeight")));
            this.txtConfirmNewPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.AutoComplete")));
            this.txtConfirmNewPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.BeepOnError")));
            this.txtConfirmNewPassword.Properties.Mask.EditMask = resources.GetString("txtConfirmNewPassword.Properties.Mask.EditMask");
            this.txtConfirmNewPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.IgnoreMaskBlank")));
            this.txtConfirmNewPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.MaskType")));
            this.txtConfirmNewPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.PlaceHolder")));
            this.txtConfirmNewPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.SaveLiteral")));
            this.txtConfirmNewPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.ShowPlaceHolders")));
            this.txtConfirmNewPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtConfirmNewPassword.Properties.MaxLength = 20;
            this.txtConfirmNewPassword.Properties.NullValuePrompt = resources.GetString("txtConfirmNewPassword.Properties.NullValuePrompt");
            this.txtConfirmNewPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtConfirmNewPassword.Properties.NullValuePromptShowForEmptyValue")));
            this.txtConfirmNewPassword.Properties.PasswordChar = '*';
            this.toolTip1.SetToolTip(this.txtConfirmNewPassword, resources.GetString("txtConfirmNewPassword.ToolTip"));
            // 
            // transparentLabel3
            // 
            resources.ApplyResources(this.transparentLabel3, "transparentLabel3");
            this.transparentLabel3.Name = "transparentLabel3";
            this.toolTip1.SetToolTip(this.transparentLabel3, resources.GetString("transparentLabel3.ToolTip"));
            // 
            // transparentLabel2
            // 
            resources.ApplyResources(this.transparentLabel2, "transparentLabel2");
            this.transparentLabel2.Name = "transparentLabel2";
            this.toolTip1.SetToolTip(this.transparentLabel2, resources.GetString("transparentLabel2.ToolTip"));
            // 
            // transparentLabel1
            // 
            resources.ApplyResources(this.transparentLabel1, "transparentLabel1");
            this.transparentLabel1.Name = "transparentLabel1";
            this.toolTip1.SetToolTip(this.transparentLabel1, resources.GetString("transparentLabel1.ToolTip"));
            // 
            // dlgChangePassword
            // 
            this.AcceptButton = this.btnChangePassword;
            resources.ApplyResources(this, "$this");
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dlgChangePassword.Appearance.Font")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dlgChangePassword.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dlgChangePassword.Appearance.Image")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel3);
            this.Controls.Add(this.txtConfirmNewPassword);
            this.Controls.Add(this.transparentLabel2);
            this.Controls.Add(this.txtNewPassword);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnChangePassword);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgChangePassword";
            this.ShowInTaskbar = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.dlgEnterPassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmNewPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
