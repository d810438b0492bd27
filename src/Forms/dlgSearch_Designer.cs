/*
 * Designer half of the search dialog: creates and lays out its controls, tooltips and image lists
 * and wires their events to the handlers in dlgSearch.cs. The criteria controls sit inside
 * grpSearchCriteria, so optReturnAllRecords and optSearchFor form one radio group, while
 * optSearchTable and optSQLSearch form another on the form itself.
 */
namespace timesheetslite.Forms
{
    partial class dlgSearch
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
            // Disposes the components container, which owns the image lists and tooltip created
            // with it.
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
            this.ilsIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.optSearchTable = new System.Windows.Forms.RadioButton();
            this.cboTables = new DevExpress.XtraEditors.ComboBoxEdit();
            this.optReturnAllRecords = new System.Windows.Forms.RadioButton();
            this.optSearchFor = new System.Windows.Forms.RadioButton();
            this.txtSearchFor = new DevExpress.XtraEditors.TextEdit();
            this.chkExactly = new DevExpress.XtraEditors.CheckEdit();
            this.chkLike = new DevExpress.XtraEditors.CheckEdit();
            this.chkSelectedField = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnyField = new DevExpress.XtraEditors.CheckEdit();
            this.cboFields = new DevExpress.XtraEditors.ComboBoxEdit();
            this.optSQLSearch = new System.Windows.Forms.RadioButton();
            this.btnSaveSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSQL = new DevExpress.XtraEditors.MemoEdit();
            this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpSearchCriteria = new DevExpress.XtraEditors.GroupControl();
            this.transparentLabel1 = new timesheetslite.TransparentLabel();
            this.transparentLabel3 = new timesheetslite.TransparentLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cboTables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExactly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnyField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearchCriteria)).BeginInit();
            this.grpSearchCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilsIcons16
            // 
            this.ilsIcons16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons16.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsIcons16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSearch.Location = new System.Drawing.Point(110, 313);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(105, 53);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Click to perform the search");
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(311, 313);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(105, 53);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // optSearchTable
            // 
            this.optSearchTable.AutoSize = true;
            this.optSearchTable.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optSearchTable.Location = new System.Drawing.Point(12, 12);
            this.optSearchTable.Name = "optSearchTable";
            this.optSearchTable.Size = new System.Drawing.Size(185, 20);
            this.optSearchTable.TabIndex = 0;
            this.optSearchTable.TabStop = true;
            this.optSearchTable.Text = "Simple Single Table Search";
            this.toolTip1.SetToolTip(this.optSearchTable, "Click to perform a single table search");
            this.optSearchTable.UseVisualStyleBackColor = true;
            this.optSearchTable.CheckedChanged += new System.EventHandler(this.optSearchTable_CheckedChanged);
            // 
            // cboTables
            // 
            this.cboTables.EditValue = "Select a table to search";
            this.cboTables.Location = new System.Drawing.Point(125, 41);
            this.cboTables.Name = "cboTables";
            this.cboTables.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboTables.Properties.Appearance.Options.UseFont = true;
            this.cboTables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTables.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTables.Size = new System.Drawing.Size(245, 20);
            this.cboTables.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cboTables, "Select a common activity to filter the report by that common activity");
            this.cboTables.SelectedIndexChanged += new System.EventHandler(this.cboTables_SelectedIndexChanged);
            // 
            // optReturnAllRecords
            // 
            this.optReturnAllRecords.AutoSize = true;
            this.optReturnAllRecords.Font = new System.Drawing.Font("Arial", 8.25F);
            this.optReturnAllRecords.Location = new System.Drawing.Point(5, 25);
            this.optReturnAllRecords.Name = "optReturnAllRecords";
            this.optReturnAllRecords.Size = new System.Drawing.Size(115, 18);
            this.optReturnAllRecords.TabIndex = 3;
            this.optReturnAllRecords.TabStop = true;
            this.optReturnAllRecords.Text = "Return All Records";
            this.toolTip1.SetToolTip(this.optReturnAllRecords, "Click to select all records");
            this.optReturnAllRecords.UseVisualStyleBackColor = true;
            this.optReturnAllRecords.CheckedChanged += new System.EventHandler(this.optReturnAllRecords_CheckedChanged);
            // 
            // optSearchFor
            // 
            this.optSearchFor.AutoSize = true;
            this.optSearchFor.Font = new System.Drawing.Font("Arial", 8.25F);
            this.optSearchFor.Location = new System.Drawing.Point(5, 49);
            this.optSearchFor.Name = "optSearchFor";
            this.optSearchFor.Size = new System.Drawing.Size(77, 18);
            this.optSearchFor.TabIndex = 4;
            this.optSearchFor.TabStop = true;
            this.optSearchFor.Text = "Search for";
            this.toolTip1.SetToolTip(this.optSearchFor, "Select to search for particular records from the table");
            this.optSearchFor.UseVisualStyleBackColor = true;
            this.optSearchFor.CheckedChanged += new System.EventHandler(this.optSearchFor_CheckedChanged);
            // 
            // txtSearchFor
            // 
            this.txtSearchFor.Location = new System.Drawing.Point(88, 49);
            this.txtSearchFor.Name = "txtSearchFor";
            this.txtSearchFor.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchFor.Properties.Appearance.Options.UseFont = true;
            this.txtSearchFor.Size = new System.Drawing.Size(153, 20);
            this.txtSearchFor.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtSearchFor, "Enter some search criteria here");
            // 
            // chkExactly
            // 
            this.chkExactly.Location = new System.Drawing.Point(247, 48);
            this.chkExactly.Name = "chkExactly";
            this.chkExactly.Properties.Caption = "Exactly";
            this.chkExactly.Size = new System.Drawing.Size(75, 19);
            this.chkExactly.TabIndex = 6;
            this.toolTip1.SetToolTip(this.chkExactly, "Check to match the search criteria exactly");
            this.chkExactly.CheckedChanged += new System.EventHandler(this.chkExactly_CheckedChanged);
            // 
            // chkLike
            // 
            this.chkLike.Location = new System.Drawing.Point(247, 64);
            this.chkLike.Name = "chkLike";
            this.chkLike.Properties.Caption = "Like";
            this.chkLike.Size = new System.Drawing.Size(75, 19);
            this.chkLike.TabIndex = 7;
            this.toolTip1.SetToolTip(this.chkLike, "Click to select records that contain the search criteria");
            this.chkLike.CheckedChanged += new System.EventHandler(this.chkLike_CheckedChanged);
            // 
            // chkSelectedField
            // 
            this.chkSelectedField.Location = new System.Drawing.Point(337, 65);
            this.chkSelectedField.Name = "chkSelectedField";
            this.chkSelectedField.Properties.Caption = "Selected Field";
            this.chkSelectedField.Size = new System.Drawing.Size(100, 19);
            this.chkSelectedField.TabIndex = 9;
            this.toolTip1.SetToolTip(this.chkSelectedField, "Check to only search the selected field");
            this.chkSelectedField.CheckedChanged += new System.EventHandler(this.chkSelectedField_CheckedChanged);
            // 
            // chkAnyField
            // 
            this.chkAnyField.Location = new System.Drawing.Point(337, 49);
            this.chkAnyField.Name = "chkAnyField";
            this.chkAnyField.Properties.Caption = "Any Field";
            this.chkAnyField.Size = new System.Drawing.Size(75, 19);
            this.chkAnyField.TabIndex = 8;
            this.toolTip1.SetToolTip(this.chkAnyField, "Check to search all fields in the table");
            this.chkAnyField.CheckedChanged += new System.EventHandler(this.chkAnyField_CheckedChanged);
            // 
            // cboFields
            // 
            this.cboFields.Location = new System.Drawing.Point(310, 90);
            this.cboFields.Name = "cboFields";
            this.cboFields.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cboFields.Properties.Appearance.Options.UseFont = true;
            this.cboFields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFields.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFields.Size = new System.Drawing.Size(147, 20);
            this.cboFields.TabIndex = 10;
            this.toolTip1.SetToolTip(this.cboFields, "Select a field to search here");
            // 
            // optSQLSearch
            // 
            this.optSQLSearch.AutoSize = true;
            this.optSQLSearch.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optSQLSearch.Location = new System.Drawing.Point(12, 189);
            this.optSQLSearch.Name = "optSQLSearch";
            this.optSQLSearch.Size = new System.Drawing.Size(97, 20);
            this.optSQLSearch.TabIndex = 11;
            this.optSQLSearch.TabStop = true;
            this.optSQLSearch.Text = "SQL Search";
            this.toolTip1.SetToolTip(this.optSQLSearch, "Click to perform a SQL text search");
            this.optSQLSearch.UseVisualStyleBackColor = true;
            this.optSQLSearch.CheckedChanged += new System.EventHandler(this.optSQLSearch_CheckedChanged);
            // 
            // btnSaveSearch
            // 
            this.btnSaveSearch.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSearch.Appearance.Options.UseFont = true;
            this.btnSaveSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveSearch.Location = new System.Drawing.Point(12, 215);
            this.btnSaveSearch.Name = "btnSaveSearch";
            this.btnSaveSearch.Size = new System.Drawing.Size(33, 33);
            this.btnSaveSearch.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnSaveSearch, "Click to save the current search");
            this.btnSaveSearch.Click += new System.EventHandler(this.btnSaveSearch_Click);
            // 
            // btnOpenSearch
            // 
            this.btnOpenSearch.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenSearch.Appearance.Options.UseFont = true;
            this.btnOpenSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOpenSearch.Location = new System.Drawing.Point(12, 255);
            this.btnOpenSearch.Name = "btnOpenSearch";
            this.btnOpenSearch.Size = new System.Drawing.Size(33, 33);
            this.btnOpenSearch.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnOpenSearch, "Click to open an existing search");
            this.btnOpenSearch.Click += new System.EventHandler(this.btnOpenSearch_Click);
            // 
            // txtSQL
            // 
            this.txtSQL.Location = new System.Drawing.Point(53, 215);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSQL.Properties.Appearance.Options.UseFont = true;
            this.txtSQL.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSQL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtSQL.Properties.MaxLength = 1000;
            this.txtSQL.Size = new System.Drawing.Size(421, 92);
            this.txtSQL.TabIndex = 14;
            this.toolTip1.SetToolTip(this.txtSQL, "Enter your SQL search text here");
            this.txtSQL.EditValueChanged += new System.EventHandler(this.txtSQL_EditValueChanged);
            // 
            // ilsIcons32
            // 
            this.ilsIcons32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons32.ImageSize = new System.Drawing.Size(32, 32);
            this.ilsIcons32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // grpSearchCriteria
            // 
            this.grpSearchCriteria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpSearchCriteria.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpSearchCriteria.Appearance.Options.UseFont = true;
            this.grpSearchCriteria.Controls.Add(this.cboFields);
            this.grpSearchCriteria.Controls.Add(this.chkSelectedField);
            this.grpSearchCriteria.Controls.Add(this.chkAnyField);
            this.grpSearchCriteria.Controls.Add(this.transparentLabel1);
            this.grpSearchCriteria.Controls.Add(this.chkLike);
            this.grpSearchCriteria.Controls.Add(this.chkExactly);
            this.grpSearchCriteria.Controls.Add(this.txtSearchFor);
            this.grpSearchCriteria.Controls.Add(this.optSearchFor);
            this.grpSearchCriteria.Controls.Add(this.optReturnAllRecords);
            this.grpSearchCriteria.Location = new System.Drawing.Point(21, 67);
            this.grpSearchCriteria.Name = "grpSearchCriteria";
            this.grpSearchCriteria.Size = new System.Drawing.Size(462, 116);
            this.grpSearchCriteria.TabIndex = 2;
            this.grpSearchCriteria.Text = "Search Criteria";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Location = new System.Drawing.Point(307, 55);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(15, 13);
            this.transparentLabel1.TabIndex = 30;
            this.transparentLabel1.Text = "in";
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.Location = new System.Drawing.Point(50, 44);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new System.Drawing.Size(69, 13);
            this.transparentLabel3.TabIndex = 27;
            this.transparentLabel3.Text = "Search Table";
            // 
            // dlgSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 378);
            this.ControlBox = false;
            this.Controls.Add(this.txtSQL);
            this.Controls.Add(this.btnOpenSearch);
            this.Controls.Add(this.btnSaveSearch);
            this.Controls.Add(this.optSQLSearch);
            this.Controls.Add(this.transparentLabel3);
            this.Controls.Add(this.cboTables);
            this.Controls.Add(this.grpSearchCriteria);
            this.Controls.Add(this.optSearchTable);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "dlgSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search the Timesheets Lite Database";
            this.Load += new System.EventHandler(this.dlgSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboTables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExactly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnyField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearchCriteria)).EndInit();
            this.grpSearchCriteria.ResumeLayout(false);
            this.grpSearchCriteria.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// The three image lists start empty here and are filled from the main form in the
        /// dlgSearch constructor.
        /// </summary>
        private System.Windows.Forms.ImageList ilsIcons16;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons32;
        private System.Windows.Forms.ImageList ilsIcons24;
        /// <summary>
        /// The open and save dialogs get their folder, title and filter each time in the open and
        /// save handlers.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.RadioButton optSearchTable;
        private DevExpress.XtraEditors.GroupControl grpSearchCriteria;
        private DevExpress.XtraEditors.ComboBoxEdit cboTables;
        private System.Windows.Forms.RadioButton optSearchFor;
        private System.Windows.Forms.RadioButton optReturnAllRecords;
        private DevExpress.XtraEditors.TextEdit txtSearchFor;
        private DevExpress.XtraEditors.ComboBoxEdit cboFields;
        private DevExpress.XtraEditors.CheckEdit chkSelectedField;
        private DevExpress.XtraEditors.CheckEdit chkAnyField;
        private DevExpress.XtraEditors.CheckEdit chkLike;
        private DevExpress.XtraEditors.CheckEdit chkExactly;
        private System.Windows.Forms.RadioButton optSQLSearch;
        private DevExpress.XtraEditors.SimpleButton btnSaveSearch;
        private DevExpress.XtraEditors.SimpleButton btnOpenSearch;
        private DevExpress.XtraEditors.MemoEdit txtSQL;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private TransparentLabel transparentLabel1;
        private TransparentLabel transparentLabel3;
    }
}
