namespace timesheetslite.Forms
{
    partial class dlgTime
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private DevExpress.XtraEditors.DateEdit dtDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboProject;
        private DevExpress.XtraEditors.ComboBoxEdit cboCommonActivity;
        private NumericTextBox txtHours;
        private DevExpress.XtraEditors.CheckEdit chkNonBillable;
        private DevExpress.XtraEditors.CheckEdit chkTimeTask;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private TransparentLabel lblDate;
        private TransparentLabel lblProject;
        private TransparentLabel lblCommonActivity;
        private TransparentLabel lblHours;
        private TransparentLabel lblDescription;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.dtDate = new DevExpress.XtraEditors.DateEdit();
            this.cboProject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCommonActivity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtHours = new NumericTextBox();
            this.chkNonBillable = new DevExpress.XtraEditors.CheckEdit();
            this.chkTimeTask = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblDate = new TransparentLabel();
            this.lblProject = new TransparentLabel();
            this.lblCommonActivity = new TransparentLabel();
            this.lblHours = new TransparentLabel();
            this.lblDescription = new TransparentLabel();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommonActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonBillable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimeTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(12, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 16);
            this.lblDate.TabIndex = 20;
            this.lblDate.Text = "Date";
            // 
            // dtDate
            // 
            this.dtDate.Location = new System.Drawing.Point(130, 13);
            this.dtDate.Name = "dtDate";
            this.dtDate.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Properties.Appearance.Options.UseFont = true;
            this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Size = new System.Drawing.Size(140, 22);
            this.dtDate.TabIndex = 0;
            this.toolTip1.SetToolTip(this.dtDate, "The date of the time");
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(12, 46);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(100, 16);
            this.lblProject.TabIndex = 21;
            this.lblProject.Text = "Project";
            // 
            // cboProject
            // 
            this.cboProject.Location = new System.Drawing.Point(130, 43);
            this.cboProject.Name = "cboProject";
            this.cboProject.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProject.Properties.Appearance.Options.UseFont = true;
            this.cboProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboProject.Size = new System.Drawing.Size(290, 22);
            this.cboProject.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cboProject, "The project the time was spent on");
            // 
            // lblCommonActivity
            // 
            this.lblCommonActivity.AutoSize = true;
            this.lblCommonActivity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommonActivity.Location = new System.Drawing.Point(12, 76);
            this.lblCommonActivity.Name = "lblCommonActivity";
            this.lblCommonActivity.Size = new System.Drawing.Size(100, 16);
            this.lblCommonActivity.TabIndex = 22;
            this.lblCommonActivity.Text = "Common Activity";
            // 
            // cboCommonActivity
            // 
            this.cboCommonActivity.Location = new System.Drawing.Point(130, 73);
            this.cboCommonActivity.Name = "cboCommonActivity";
            this.cboCommonActivity.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommonActivity.Properties.Appearance.Options.UseFont = true;
            this.cboCommonActivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCommonActivity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCommonActivity.Size = new System.Drawing.Size(290, 22);
            this.cboCommonActivity.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cboCommonActivity, "The common activity (optional)");
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHours.Location = new System.Drawing.Point(12, 106);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(100, 16);
            this.lblHours.TabIndex = 23;
            this.lblHours.Text = "Hours";
            // 
            // txtHours
            // 
            this.txtHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHours.Location = new System.Drawing.Point(130, 103);
            this.txtHours.Name = "txtHours";
            this.txtHours.Size = new System.Drawing.Size(80, 22);
            this.txtHours.TabIndex = 3;
            this.txtHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkNonBillable
            // 
            this.chkNonBillable.Location = new System.Drawing.Point(128, 133);
            this.chkNonBillable.Name = "chkNonBillable";
            this.chkNonBillable.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNonBillable.Properties.Appearance.Options.UseFont = true;
            this.chkNonBillable.Properties.Caption = "Non-billable";
            this.chkNonBillable.Size = new System.Drawing.Size(292, 20);
            this.chkNonBillable.TabIndex = 4;
            this.toolTip1.SetToolTip(this.chkNonBillable, "Tick if this time is not billable");
            // 
            // chkTimeTask
            // 
            this.chkTimeTask.Location = new System.Drawing.Point(128, 158);
            this.chkTimeTask.Name = "chkTimeTask";
            this.chkTimeTask.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTimeTask.Properties.Appearance.Options.UseFont = true;
            this.chkTimeTask.Properties.Caption = "Time this task (start the task timer)";
            this.chkTimeTask.Size = new System.Drawing.Size(292, 20);
            this.chkTimeTask.TabIndex = 5;
            this.toolTip1.SetToolTip(this.chkTimeTask, "Tick to start the task timer on this time after saving");
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(12, 188);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 16);
            this.lblDescription.TabIndex = 24;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 185);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.MaxLength = 255;
            this.txtDescription.Size = new System.Drawing.Size(290, 100);
            this.txtDescription.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtDescription, "What was done");
            // 
            // btnHelp
            // 
            this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(12, 300);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(115, 50);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for Help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(166, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 50);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save Changes";
            this.toolTip1.SetToolTip(this.btnSave, "Click to Save Changes");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExit.Location = new System.Drawing.Point(305, 300);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 50);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit without saving");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dlgTime
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnExit;
            this.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.cboProject);
            this.Controls.Add(this.cboCommonActivity);
            this.Controls.Add(this.txtHours);
            this.Controls.Add(this.chkNonBillable);
            this.Controls.Add(this.chkTimeTask);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.lblCommonActivity);
            this.Controls.Add(this.lblHours);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ClientSize = new System.Drawing.Size(432, 362);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Time";
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommonActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonBillable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTimeTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
