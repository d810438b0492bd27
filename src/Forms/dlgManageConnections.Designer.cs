namespace timesheetslite.Forms
{
    partial class dlgManageConnections
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListView lvwConnections;
        private System.Windows.Forms.ColumnHeader colEmployee;
        private System.Windows.Forms.ColumnHeader colComputer;
        private System.Windows.Forms.ColumnHeader colLogin;
        private System.Windows.Forms.ColumnHeader colActivity;
        private System.Windows.Forms.ColumnHeader colStale;
        private System.Windows.Forms.ColumnHeader colConnected;
        private System.Windows.Forms.ColumnHeader colIdle;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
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
            this.lvwConnections = new System.Windows.Forms.ListView();
            this.colEmployee = new System.Windows.Forms.ColumnHeader();
            this.colComputer = new System.Windows.Forms.ColumnHeader();
            this.colLogin = new System.Windows.Forms.ColumnHeader();
            this.colActivity = new System.Windows.Forms.ColumnHeader();
            this.colStale = new System.Windows.Forms.ColumnHeader();
            this.colConnected = new System.Windows.Forms.ColumnHeader();
            this.colIdle = new System.Windows.Forms.ColumnHeader();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lvwConnections
            // 
            this.lvwConnections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployee,
            this.colComputer,
            this.colLogin,
            this.colActivity,
            this.colStale,
            this.colConnected,
            this.colIdle});
            this.lvwConnections.FullRowSelect = true;
            this.lvwConnections.HideSelection = false;
            this.lvwConnections.Location = new System.Drawing.Point(12, 12);
            this.lvwConnections.Name = "lvwConnections";
            this.lvwConnections.Size = new System.Drawing.Size(696, 250);
            this.lvwConnections.TabIndex = 0;
            this.lvwConnections.UseCompatibleStateImageBehavior = false;
            this.lvwConnections.View = System.Windows.Forms.View.Details;
            this.colEmployee.Text = "Employee";
            this.colEmployee.Width = 150;
            this.colComputer.Text = "Computer";
            this.colComputer.Width = 110;
            this.colLogin.Text = "Login";
            this.colLogin.Width = 120;
            this.colActivity.Text = "Last Activity";
            this.colActivity.Width = 120;
            this.colStale.Text = "Stale";
            this.colStale.Width = 50;
            this.colConnected.Text = "Connected (h)";
            this.colConnected.Width = 90;
            this.colIdle.Text = "Idle (h)";
            this.colIdle.Width = 60;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(12, 274);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(115, 50);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for Help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(302, 274);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(115, 50);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "&Remove Selected";
            this.toolTip1.SetToolTip(this.btnRemove, "Click to remove the selected connections, e.g. a stale login");
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(593, 274);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 50);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit form");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dlgManageConnections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 336);
            this.Controls.Add(this.lvwConnections);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgManageConnections";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Connections";
            this.Load += new System.EventHandler(this.dlgManageConnections_Load);
            this.ResumeLayout(false);
        }
    }
}
