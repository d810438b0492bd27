namespace timesheetslite
{
    partial class dlgManageData
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private System.Windows.Forms.ImageList ilsIcons32;
        private System.Windows.Forms.ListView lvwKinds;
        private System.Windows.Forms.ListView lvwRecords;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colDetails;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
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
        /// Sets up one of the buttons along the bottom of the form, iColumn counting from 0 at
        /// the left.
        /// </summary>
        private void setupButton(DevExpress.XtraEditors.SimpleButton pButton, string sName, string sText, int iColumn, string sToolTip, System.EventHandler pClick)
        {
            pButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            pButton.Location = new System.Drawing.Point(12 + iColumn * 111, 384);
            pButton.Name = sName;
            pButton.Size = new System.Drawing.Size(99, 53);
            pButton.TabIndex = 2 + iColumn;
            pButton.Text = sText;
            this.toolTip1.SetToolTip(pButton, sToolTip);
            pButton.Click += pClick;
            this.Controls.Add(pButton);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.lvwKinds = new System.Windows.Forms.ListView();
            this.lvwRecords = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colDetails = new System.Windows.Forms.ColumnHeader();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ilsIcons24, ilsIcons32
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            this.ilsIcons32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons32.ImageSize = new System.Drawing.Size(32, 32);
            this.ilsIcons32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvwKinds
            // 
            this.lvwKinds.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwKinds.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwKinds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwKinds.HideSelection = false;
            this.lvwKinds.LargeImageList = this.ilsIcons32;
            this.lvwKinds.Location = new System.Drawing.Point(12, 12);
            this.lvwKinds.MultiSelect = false;
            this.lvwKinds.Name = "lvwKinds";
            this.lvwKinds.Size = new System.Drawing.Size(210, 360);
            this.lvwKinds.SmallImageList = this.ilsIcons32;
            this.lvwKinds.TabIndex = 0;
            this.lvwKinds.UseCompatibleStateImageBehavior = false;
            this.lvwKinds.View = System.Windows.Forms.View.SmallIcon;
            this.lvwKinds.SelectedIndexChanged += new System.EventHandler(this.lvwKinds_SelectedIndexChanged);
            // 
            // lvwRecords
            // 
            this.lvwRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colDetails});
            this.lvwRecords.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwRecords.FullRowSelect = true;
            this.lvwRecords.HideSelection = false;
            this.lvwRecords.Location = new System.Drawing.Point(234, 12);
            this.lvwRecords.MultiSelect = false;
            this.lvwRecords.Name = "lvwRecords";
            this.lvwRecords.Size = new System.Drawing.Size(444, 360);
            this.lvwRecords.TabIndex = 1;
            this.lvwRecords.UseCompatibleStateImageBehavior = false;
            this.lvwRecords.View = System.Windows.Forms.View.Details;
            this.lvwRecords.DoubleClick += new System.EventHandler(this.lvwRecords_DoubleClick);
            this.colName.Text = "Name";
            this.colName.Width = 180;
            this.colDetails.Text = "Description";
            this.colDetails.Width = 560;
            // 
            // buttons
            // 
            this.setupButton(this.btnHelp, "btnHelp", "&Help", 0, "Click for Help", new System.EventHandler(this.btnHelp_Click));
            this.setupButton(this.btnAdd, "btnAdd", "&Add", 1, "Click to add a new record", new System.EventHandler(this.btnAdd_Click));
            this.setupButton(this.btnEdit, "btnEdit", "&Edit", 2, "Click to edit the selected record (or double-click it)", new System.EventHandler(this.btnEdit_Click));
            this.setupButton(this.btnCopy, "btnCopy", "&Copy", 3, "Click to add a copy of the selected record", new System.EventHandler(this.btnCopy_Click));
            this.setupButton(this.btnDelete, "btnDelete", "&Delete", 4, "Click to delete the selected record", new System.EventHandler(this.btnDelete_Click));
            this.setupButton(this.btnExit, "btnExit", "E&xit", 5, "Click to exit form", new System.EventHandler(this.btnExit_Click));
            // 
            // dlgManageData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 449);
            this.ControlBox = false;
            this.Controls.Add(this.lvwKinds);
            this.Controls.Add(this.lvwRecords);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgManageData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Data";
            this.Load += new System.EventHandler(this.dlgManageData_Load);
            this.ResumeLayout(false);
        }
    }
}
