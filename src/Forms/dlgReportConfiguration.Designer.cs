namespace timesheetslite.Forms
{
    partial class dlgReportConfiguration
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.chkIncludeClosedProjects = new DevExpress.XtraEditors.CheckEdit();
            this.optAllProjects = new System.Windows.Forms.RadioButton();
            this.optSelectProjects = new System.Windows.Forms.RadioButton();
            this.cboCommonActivities = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboReports = new DevExpress.XtraEditors.ComboBoxEdit();
            this.optSelectEmployees = new System.Windows.Forms.RadioButton();
            this.optAllEmployees = new System.Windows.Forms.RadioButton();
            this.btnCreateReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnLastMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnLastWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.datEnd = new DevExpress.XtraEditors.DateEdit();
            this.datStart = new DevExpress.XtraEditors.DateEdit();
            this.cboCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.linkCheckAllProjects = new System.Windows.Forms.LinkLabel();
            this.linkCheckNoneProjects = new System.Windows.Forms.LinkLabel();
            this.linkInvertSelectionProjects = new System.Windows.Forms.LinkLabel();
            this.linkInvertSelectionEmployees = new System.Windows.Forms.LinkLabel();
            this.linkCheckNoneEmployees = new System.Windows.Forms.LinkLabel();
            this.linkCheckAllEmployees = new System.Windows.Forms.LinkLabel();
            this.grpReportOptions = new DevExpress.XtraEditors.GroupControl();
            this.grpSelectProjects = new DevExpress.XtraEditors.GroupControl();
            this.lvwProjects = new System.Windows.Forms.ListView();
            this.grpCommonActivity = new DevExpress.XtraEditors.GroupControl();
            this.grpSelectEmployees = new DevExpress.XtraEditors.GroupControl();
            this.lvwEmployees = new System.Windows.Forms.ListView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDateRange = new DevExpress.XtraEditors.GroupControl();
            this.transparentLabel1 = new TransparentLabel();
            this.transparentLabel5 = new TransparentLabel();
            this.grpCustomer = new DevExpress.XtraEditors.GroupControl();
            this.ilsIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.optAllDates = new System.Windows.Forms.RadioButton();
            this.optSelectDateRange = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeClosedProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommonActivities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportOptions)).BeginInit();
            this.grpReportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectProjects)).BeginInit();
            this.grpSelectProjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCommonActivity)).BeginInit();
            this.grpCommonActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectEmployees)).BeginInit();
            this.grpSelectEmployees.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDateRange)).BeginInit();
            this.grpDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageList = this.ilsIcons24;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(636, 436);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(112, 51);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // chkIncludeClosedProjects
            // 
            this.chkIncludeClosedProjects.Location = new System.Drawing.Point(3, 62);
            this.chkIncludeClosedProjects.Name = "chkIncludeClosedProjects";
            this.chkIncludeClosedProjects.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.chkIncludeClosedProjects.Properties.Appearance.Options.UseFont = true;
            this.chkIncludeClosedProjects.Properties.Caption = "Include Closed Projects";
            this.chkIncludeClosedProjects.Size = new System.Drawing.Size(179, 21);
            this.chkIncludeClosedProjects.TabIndex = 3;
            this.toolTip1.SetToolTip(this.chkIncludeClosedProjects, "Click to show closed projects");
            this.chkIncludeClosedProjects.CheckedChanged += new System.EventHandler(this.chkIncludeClosedProjects_CheckedChanged);
            // 
            // optAllProjects
            // 
            this.optAllProjects.AutoSize = true;
            this.optAllProjects.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optAllProjects.Location = new System.Drawing.Point(5, 25);
            this.optAllProjects.Name = "optAllProjects";
            this.optAllProjects.Size = new System.Drawing.Size(93, 20);
            this.optAllProjects.TabIndex = 1;
            this.optAllProjects.TabStop = true;
            this.optAllProjects.Text = "All Projects";
            this.toolTip1.SetToolTip(this.optAllProjects, "Click to select all projects");
            this.optAllProjects.UseVisualStyleBackColor = true;
            this.optAllProjects.CheckedChanged += new System.EventHandler(this.optAllProjects_CheckedChanged);
            // 
            // optSelectProjects
            // 
            this.optSelectProjects.AutoSize = true;
            this.optSelectProjects.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optSelectProjects.Location = new System.Drawing.Point(5, 45);
            this.optSelectProjects.Name = "optSelectProjects";
            this.optSelectProjects.Size = new System.Drawing.Size(115, 20);
            this.optSelectProjects.TabIndex = 2;
            this.optSelectProjects.TabStop = true;
            this.optSelectProjects.Text = "Select Projects";
            this.toolTip1.SetToolTip(this.optSelectProjects, "Click to select projects from list");
            this.optSelectProjects.UseVisualStyleBackColor = true;
            this.optSelectProjects.CheckedChanged += new System.EventHandler(this.optSelectProjects_CheckedChanged);
            // 
            // cboCommonActivities
            // 
            this.cboCommonActivities.Location = new System.Drawing.Point(5, 25);
            this.cboCommonActivities.Name = "cboCommonActivities";
            this.cboCommonActivities.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommonActivities.Properties.Appearance.Options.UseFont = true;
            this.cboCommonActivities.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCommonActivities.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCommonActivities.Size = new System.Drawing.Size(245, 22);
            this.cboCommonActivities.TabIndex = 18;
            this.toolTip1.SetToolTip(this.cboCommonActivities, "Select a common activity to filter the report by that common activity");
            // 
            // cboReports
            // 
            this.cboReports.Location = new System.Drawing.Point(5, 25);
            this.cboReports.Name = "cboReports";
            this.cboReports.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReports.Properties.Appearance.Options.UseFont = true;
            this.cboReports.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReports.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReports.Size = new System.Drawing.Size(245, 22);
            this.cboReports.TabIndex = 22;
            this.toolTip1.SetToolTip(this.cboReports, "Select a report to generate");
            // 
            // optSelectEmployees
            // 
            this.optSelectEmployees.AutoSize = true;
            this.optSelectEmployees.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optSelectEmployees.Location = new System.Drawing.Point(5, 45);
            this.optSelectEmployees.Name = "optSelectEmployees";
            this.optSelectEmployees.Size = new System.Drawing.Size(132, 20);
            this.optSelectEmployees.TabIndex = 7;
            this.optSelectEmployees.TabStop = true;
            this.optSelectEmployees.Text = "Select Employees";
            this.toolTip1.SetToolTip(this.optSelectEmployees, "Click to select employees from list");
            this.optSelectEmployees.UseVisualStyleBackColor = true;
            this.optSelectEmployees.CheckedChanged += new System.EventHandler(this.optSelectEmployees_CheckedChanged);
            // 
            // optAllEmployees
            // 
            this.optAllEmployees.AutoSize = true;
            this.optAllEmployees.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optAllEmployees.Location = new System.Drawing.Point(5, 25);
            this.optAllEmployees.Name = "optAllEmployees";
            this.optAllEmployees.Size = new System.Drawing.Size(110, 20);
            this.optAllEmployees.TabIndex = 6;
            this.optAllEmployees.TabStop = true;
            this.optAllEmployees.Text = "All Employees";
            this.toolTip1.SetToolTip(this.optAllEmployees, "Click to select all employees");
            this.optAllEmployees.UseVisualStyleBackColor = true;
            this.optAllEmployees.CheckedChanged += new System.EventHandler(this.optAllEmployees_CheckedChanged);
            // 
            // btnCreateReport
            // 
            this.btnCreateReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCreateReport.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateReport.Appearance.Options.UseFont = true;
            this.btnCreateReport.ImageList = this.ilsIcons24;
            this.btnCreateReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCreateReport.Location = new System.Drawing.Point(315, 436);
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.Size = new System.Drawing.Size(112, 51);
            this.btnCreateReport.TabIndex = 24;
            this.btnCreateReport.Text = "&Create Report";
            this.toolTip1.SetToolTip(this.btnCreateReport, "Click to create the report");
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.ImageList = this.ilsIcons24;
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnHelp.Location = new System.Drawing.Point(12, 436);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(112, 51);
            this.btnHelp.TabIndex = 23;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for Help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLastMonth.Appearance.Options.UseFont = true;
            this.btnLastMonth.ImageList = this.ilsIcons24;
            this.btnLastMonth.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLastMonth.Location = new System.Drawing.Point(181, 108);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Size = new System.Drawing.Size(69, 20);
            this.btnLastMonth.TabIndex = 16;
            this.btnLastMonth.Text = "Last M&onth";
            this.toolTip1.SetToolTip(this.btnLastMonth, "Click to set report date range to last month");
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThisMonth.Appearance.Options.UseFont = true;
            this.btnThisMonth.ImageList = this.ilsIcons24;
            this.btnThisMonth.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnThisMonth.Location = new System.Drawing.Point(181, 84);
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.Size = new System.Drawing.Size(69, 20);
            this.btnThisMonth.TabIndex = 15;
            this.btnThisMonth.Text = "This &Month";
            this.toolTip1.SetToolTip(this.btnThisMonth, "Click to set report date range to this month");
            this.btnThisMonth.Click += new System.EventHandler(this.btnThisMonth_Click);
            // 
            // btnLastWeek
            // 
            this.btnLastWeek.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLastWeek.Appearance.Options.UseFont = true;
            this.btnLastWeek.ImageList = this.ilsIcons24;
            this.btnLastWeek.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLastWeek.Location = new System.Drawing.Point(181, 60);
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.Size = new System.Drawing.Size(69, 20);
            this.btnLastWeek.TabIndex = 14;
            this.btnLastWeek.Text = "&Last Week";
            this.toolTip1.SetToolTip(this.btnLastWeek, "Click to set report date range to last week");
            this.btnLastWeek.Click += new System.EventHandler(this.btnLastWeek_Click);
            // 
            // btnThisWeek
            // 
            this.btnThisWeek.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThisWeek.Appearance.Options.UseFont = true;
            this.btnThisWeek.ImageList = this.ilsIcons24;
            this.btnThisWeek.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnThisWeek.Location = new System.Drawing.Point(181, 37);
            this.btnThisWeek.Name = "btnThisWeek";
            this.btnThisWeek.Size = new System.Drawing.Size(69, 20);
            this.btnThisWeek.TabIndex = 13;
            this.btnThisWeek.Text = "&This Week";
            this.toolTip1.SetToolTip(this.btnThisWeek, "Click to set report date range to this week");
            this.btnThisWeek.Click += new System.EventHandler(this.btnThisWeek_Click);
            // 
            // datEnd
            // 
            this.datEnd.EditValue = null;
            this.datEnd.Location = new System.Drawing.Point(56, 93);
            this.datEnd.Name = "datEnd";
            this.datEnd.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.datEnd.Properties.Appearance.Options.UseFont = true;
            this.datEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEnd.Size = new System.Drawing.Size(119, 22);
            this.datEnd.TabIndex = 12;
            this.toolTip1.SetToolTip(this.datEnd, "The report end date");
            // 
            // datStart
            // 
            this.datStart.EditValue = null;
            this.datStart.Location = new System.Drawing.Point(56, 49);
            this.datStart.Name = "datStart";
            this.datStart.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.datStart.Properties.Appearance.Options.UseFont = true;
            this.datStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datStart.Size = new System.Drawing.Size(119, 22);
            this.datStart.TabIndex = 10;
            this.toolTip1.SetToolTip(this.datStart, "The report start date");
            // 
            // cboCustomer
            // 
            this.cboCustomer.Location = new System.Drawing.Point(5, 25);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustomer.Properties.Appearance.Options.UseFont = true;
            this.cboCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCustomer.Size = new System.Drawing.Size(245, 22);
            this.cboCustomer.TabIndex = 20;
            this.toolTip1.SetToolTip(this.cboCustomer, "Select a customer to filter the report by that customer");
            // 
            // linkCheckAllProjects
            // 
            this.linkCheckAllProjects.AutoSize = true;
            this.linkCheckAllProjects.Location = new System.Drawing.Point(219, 67);
            this.linkCheckAllProjects.Name = "linkCheckAllProjects";
            this.linkCheckAllProjects.Size = new System.Drawing.Size(50, 13);
            this.linkCheckAllProjects.TabIndex = 5;
            this.linkCheckAllProjects.TabStop = true;
            this.linkCheckAllProjects.Text = "Check All";
            this.toolTip1.SetToolTip(this.linkCheckAllProjects, "Click to check all projects");
            this.linkCheckAllProjects.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCheckAllProjects_LinkClicked);
            // 
            // linkCheckNoneProjects
            // 
            this.linkCheckNoneProjects.AutoSize = true;
            this.linkCheckNoneProjects.Location = new System.Drawing.Point(275, 67);
            this.linkCheckNoneProjects.Name = "linkCheckNoneProjects";
            this.linkCheckNoneProjects.Size = new System.Drawing.Size(64, 13);
            this.linkCheckNoneProjects.TabIndex = 6;
            this.linkCheckNoneProjects.TabStop = true;
            this.linkCheckNoneProjects.Text = "Check None";
            this.toolTip1.SetToolTip(this.linkCheckNoneProjects, "Click to uncheck all projects");
            this.linkCheckNoneProjects.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCheckNoneProjects_LinkClicked);
            // 
            // linkInvertSelectionProjects
            // 
            this.linkInvertSelectionProjects.AutoSize = true;
            this.linkInvertSelectionProjects.Location = new System.Drawing.Point(345, 67);
            this.linkInvertSelectionProjects.Name = "linkInvertSelectionProjects";
            this.linkInvertSelectionProjects.Size = new System.Drawing.Size(83, 13);
            this.linkInvertSelectionProjects.TabIndex = 7;
            this.linkInvertSelectionProjects.TabStop = true;
            this.linkInvertSelectionProjects.Text = "Invert Selection";
            this.toolTip1.SetToolTip(this.linkInvertSelectionProjects, "Click to invert the project selection");
            this.linkInvertSelectionProjects.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInvertSelectionProjects_LinkClicked);
            // 
            // linkInvertSelectionEmployees
            // 
            this.linkInvertSelectionEmployees.AutoSize = true;
            this.linkInvertSelectionEmployees.Location = new System.Drawing.Point(345, 49);
            this.linkInvertSelectionEmployees.Name = "linkInvertSelectionEmployees";
            this.linkInvertSelectionEmployees.Size = new System.Drawing.Size(83, 13);
            this.linkInvertSelectionEmployees.TabIndex = 11;
            this.linkInvertSelectionEmployees.TabStop = true;
            this.linkInvertSelectionEmployees.Text = "Invert Selection";
            this.toolTip1.SetToolTip(this.linkInvertSelectionEmployees, "Click to invert employee selection");
            this.linkInvertSelectionEmployees.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInvertSelectionEmployees_LinkClicked);
            // 
            // linkCheckNoneEmployees
            // 
            this.linkCheckNoneEmployees.AutoSize = true;
            this.linkCheckNoneEmployees.Location = new System.Drawing.Point(275, 49);
            this.linkCheckNoneEmployees.Name = "linkCheckNoneEmployees";
            this.linkCheckNoneEmployees.Size = new System.Drawing.Size(64, 13);
            this.linkCheckNoneEmployees.TabIndex = 10;
            this.linkCheckNoneEmployees.TabStop = true;
            this.linkCheckNoneEmployees.Text = "Check None";
            this.toolTip1.SetToolTip(this.linkCheckNoneEmployees, "Click to uncheck all employees");
            this.linkCheckNoneEmployees.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCheckNoneEmployees_LinkClicked);
            // 
            // linkCheckAllEmployees
            // 
            this.linkCheckAllEmployees.AutoSize = true;
            this.linkCheckAllEmployees.Location = new System.Drawing.Point(219, 49);
            this.linkCheckAllEmployees.Name = "linkCheckAllEmployees";
            this.linkCheckAllEmployees.Size = new System.Drawing.Size(50, 13);
            this.linkCheckAllEmployees.TabIndex = 9;
            this.linkCheckAllEmployees.TabStop = true;
            this.linkCheckAllEmployees.Text = "Check All";
            this.toolTip1.SetToolTip(this.linkCheckAllEmployees, "Click to check all employees");
            this.linkCheckAllEmployees.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCheckAllEmployees_LinkClicked);
            // 
            // grpReportOptions
            // 
            this.grpReportOptions.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpReportOptions.Appearance.Options.UseFont = true;
            this.grpReportOptions.Controls.Add(this.cboReports);
            this.grpReportOptions.Location = new System.Drawing.Point(493, 282);
            this.grpReportOptions.Name = "grpReportOptions";
            this.grpReportOptions.Size = new System.Drawing.Size(255, 54);
            this.grpReportOptions.TabIndex = 21;
            this.grpReportOptions.Text = "Report Options";
            // 
            // grpSelectProjects
            // 
            this.grpSelectProjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSelectProjects.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpSelectProjects.Appearance.Options.UseFont = true;
            this.grpSelectProjects.Controls.Add(this.linkInvertSelectionProjects);
            this.grpSelectProjects.Controls.Add(this.linkCheckNoneProjects);
            this.grpSelectProjects.Controls.Add(this.linkCheckAllProjects);
            this.grpSelectProjects.Controls.Add(this.lvwProjects);
            this.grpSelectProjects.Controls.Add(this.optSelectProjects);
            this.grpSelectProjects.Controls.Add(this.optAllProjects);
            this.grpSelectProjects.Controls.Add(this.chkIncludeClosedProjects);
            this.grpSelectProjects.Location = new System.Drawing.Point(3, 3);
            this.grpSelectProjects.Name = "grpSelectProjects";
            this.grpSelectProjects.Size = new System.Drawing.Size(469, 215);
            this.grpSelectProjects.TabIndex = 0;
            this.grpSelectProjects.Text = "Select Projects";
            // 
            // lvwProjects
            // 
            this.lvwProjects.AllowColumnReorder = true;
            this.lvwProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwProjects.CheckBoxes = true;
            this.lvwProjects.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwProjects.FullRowSelect = true;
            this.lvwProjects.GridLines = true;
            this.lvwProjects.HideSelection = false;
            this.lvwProjects.Location = new System.Drawing.Point(5, 84);
            this.lvwProjects.MultiSelect = false;
            this.lvwProjects.Name = "lvwProjects";
            this.lvwProjects.ShowItemToolTips = true;
            this.lvwProjects.Size = new System.Drawing.Size(459, 126);
            this.lvwProjects.TabIndex = 4;
            this.lvwProjects.UseCompatibleStateImageBehavior = false;
            this.lvwProjects.View = System.Windows.Forms.View.Details;
            // 
            // grpCommonActivity
            // 
            this.grpCommonActivity.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpCommonActivity.Appearance.Options.UseFont = true;
            this.grpCommonActivity.Controls.Add(this.cboCommonActivities);
            this.grpCommonActivity.Location = new System.Drawing.Point(493, 162);
            this.grpCommonActivity.Name = "grpCommonActivity";
            this.grpCommonActivity.Size = new System.Drawing.Size(255, 54);
            this.grpCommonActivity.TabIndex = 17;
            this.grpCommonActivity.Text = "Choose a Common Activity";
            // 
            // grpSelectEmployees
            // 
            this.grpSelectEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectEmployees.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpSelectEmployees.Appearance.Options.UseFont = true;
            this.grpSelectEmployees.Controls.Add(this.linkInvertSelectionEmployees);
            this.grpSelectEmployees.Controls.Add(this.linkCheckNoneEmployees);
            this.grpSelectEmployees.Controls.Add(this.linkCheckAllEmployees);
            this.grpSelectEmployees.Controls.Add(this.lvwEmployees);
            this.grpSelectEmployees.Controls.Add(this.optSelectEmployees);
            this.grpSelectEmployees.Controls.Add(this.optAllEmployees);
            this.grpSelectEmployees.Location = new System.Drawing.Point(3, 224);
            this.grpSelectEmployees.Name = "grpSelectEmployees";
            this.grpSelectEmployees.Size = new System.Drawing.Size(469, 194);
            this.grpSelectEmployees.TabIndex = 5;
            this.grpSelectEmployees.Text = "Select Employees";
            // 
            // lvwEmployees
            // 
            this.lvwEmployees.AllowColumnReorder = true;
            this.lvwEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwEmployees.CheckBoxes = true;
            this.lvwEmployees.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwEmployees.FullRowSelect = true;
            this.lvwEmployees.GridLines = true;
            this.lvwEmployees.HideSelection = false;
            this.lvwEmployees.Location = new System.Drawing.Point(5, 65);
            this.lvwEmployees.MultiSelect = false;
            this.lvwEmployees.Name = "lvwEmployees";
            this.lvwEmployees.ShowItemToolTips = true;
            this.lvwEmployees.Size = new System.Drawing.Size(459, 124);
            this.lvwEmployees.TabIndex = 8;
            this.lvwEmployees.UseCompatibleStateImageBehavior = false;
            this.lvwEmployees.View = System.Windows.Forms.View.Details;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSelectEmployees, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpSelectProjects, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.63158F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.36842F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(475, 421);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // grpDateRange
            // 
            this.grpDateRange.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpDateRange.Appearance.Options.UseFont = true;
            this.grpDateRange.Controls.Add(this.optAllDates);
            this.grpDateRange.Controls.Add(this.optSelectDateRange);
            this.grpDateRange.Controls.Add(this.btnLastMonth);
            this.grpDateRange.Controls.Add(this.btnThisMonth);
            this.grpDateRange.Controls.Add(this.btnLastWeek);
            this.grpDateRange.Controls.Add(this.btnThisWeek);
            this.grpDateRange.Controls.Add(this.transparentLabel1);
            this.grpDateRange.Controls.Add(this.datEnd);
            this.grpDateRange.Controls.Add(this.transparentLabel5);
            this.grpDateRange.Controls.Add(this.datStart);
            this.grpDateRange.Location = new System.Drawing.Point(493, 15);
            this.grpDateRange.Name = "grpDateRange";
            this.grpDateRange.Size = new System.Drawing.Size(255, 143);
            this.grpDateRange.TabIndex = 9;
            this.grpDateRange.Text = "Date Range";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transparentLabel1.Location = new System.Drawing.Point(5, 94);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(40, 19);
            this.transparentLabel1.TabIndex = 58;
            this.transparentLabel1.Text = "End";
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transparentLabel5.Location = new System.Drawing.Point(5, 50);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.Size = new System.Drawing.Size(45, 19);
            this.transparentLabel5.TabIndex = 56;
            this.transparentLabel5.Text = "Start";
            // 
            // grpCustomer
            // 
            this.grpCustomer.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grpCustomer.Appearance.Options.UseFont = true;
            this.grpCustomer.Controls.Add(this.cboCustomer);
            this.grpCustomer.Location = new System.Drawing.Point(493, 222);
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.Size = new System.Drawing.Size(255, 54);
            this.grpCustomer.TabIndex = 19;
            this.grpCustomer.Text = "Choose a Customer";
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
            // optAllDates
            // 
            this.optAllDates.AutoSize = true;
            this.optAllDates.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optAllDates.Location = new System.Drawing.Point(9, 121);
            this.optAllDates.Name = "optAllDates";
            this.optAllDates.Size = new System.Drawing.Size(79, 20);
            this.optAllDates.TabIndex = 60;
            this.optAllDates.TabStop = true;
            this.optAllDates.Text = "All Dates";
            this.toolTip1.SetToolTip(this.optAllDates, "Click to report on all dates");
            this.optAllDates.UseVisualStyleBackColor = true;
            this.optAllDates.CheckedChanged += new System.EventHandler(this.optAllDates_CheckedChanged);
            // 
            // optSelectDateRange
            // 
            this.optSelectDateRange.AutoSize = true;
            this.optSelectDateRange.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optSelectDateRange.Location = new System.Drawing.Point(9, 25);
            this.optSelectDateRange.Name = "optSelectDateRange";
            this.optSelectDateRange.Size = new System.Drawing.Size(135, 20);
            this.optSelectDateRange.TabIndex = 59;
            this.optSelectDateRange.TabStop = true;
            this.optSelectDateRange.Text = "Select Date Range";
            this.toolTip1.SetToolTip(this.optSelectDateRange, "Click to select a date range");
            this.optSelectDateRange.UseVisualStyleBackColor = true;
            this.optSelectDateRange.CheckedChanged += new System.EventHandler(this.optSelectDateRange_CheckedChanged);
            // 
            // dlgReportConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 506);
            this.ControlBox = false;
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.grpDateRange);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpReportOptions);
            this.Controls.Add(this.grpCommonActivity);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateReport);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "dlgReportConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timesheets Lite Report Configuration";
            this.Load += new System.EventHandler(this.dlgReportConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeClosedProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommonActivities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportOptions)).EndInit();
            this.grpReportOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectProjects)).EndInit();
            this.grpSelectProjects.ResumeLayout(false);
            this.grpSelectProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCommonActivity)).EndInit();
            this.grpCommonActivity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectEmployees)).EndInit();
            this.grpSelectEmployees.ResumeLayout(false);
            this.grpSelectEmployees.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDateRange)).EndInit();
            this.grpDateRange.ResumeLayout(false);
            this.grpDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl grpReportOptions;
        private DevExpress.XtraEditors.GroupControl grpSelectProjects;
        private DevExpress.XtraEditors.GroupControl grpCommonActivity;
        private System.Windows.Forms.RadioButton optSelectProjects;
        private System.Windows.Forms.RadioButton optAllProjects;
        private DevExpress.XtraEditors.CheckEdit chkIncludeClosedProjects;
        private System.Windows.Forms.ListView lvwProjects;
        private DevExpress.XtraEditors.ComboBoxEdit cboReports;
        private DevExpress.XtraEditors.ComboBoxEdit cboCommonActivities;
        private DevExpress.XtraEditors.GroupControl grpSelectEmployees;
        private System.Windows.Forms.ListView lvwEmployees;
        private System.Windows.Forms.RadioButton optSelectEmployees;
        private System.Windows.Forms.RadioButton optAllEmployees;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCreateReport;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.GroupControl grpDateRange;
        private DevExpress.XtraEditors.SimpleButton btnLastMonth;
        private DevExpress.XtraEditors.SimpleButton btnThisMonth;
        private DevExpress.XtraEditors.SimpleButton btnLastWeek;
        private DevExpress.XtraEditors.SimpleButton btnThisWeek;
        private TransparentLabel transparentLabel1;
        private DevExpress.XtraEditors.DateEdit datEnd;
        private TransparentLabel transparentLabel5;
        private DevExpress.XtraEditors.DateEdit datStart;
        private DevExpress.XtraEditors.GroupControl grpCustomer;
        private DevExpress.XtraEditors.ComboBoxEdit cboCustomer;
        private System.Windows.Forms.ImageList ilsIcons16;
        private System.Windows.Forms.ImageList ilsIcons32;
        private System.Windows.Forms.LinkLabel linkInvertSelectionProjects;
        private System.Windows.Forms.LinkLabel linkCheckNoneProjects;
        private System.Windows.Forms.LinkLabel linkCheckAllProjects;
        private System.Windows.Forms.LinkLabel linkInvertSelectionEmployees;
        private System.Windows.Forms.LinkLabel linkCheckNoneEmployees;
        private System.Windows.Forms.LinkLabel linkCheckAllEmployees;
        private System.Windows.Forms.RadioButton optAllDates;
        private System.Windows.Forms.RadioButton optSelectDateRange;

    }
}
