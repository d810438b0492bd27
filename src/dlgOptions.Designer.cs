namespace timesheetslite
{
    partial class dlgOptions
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
            this.components = new System.ComponentModel.Container();
            this.lvwOptions = new System.Windows.Forms.ListView();
            this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.grpSystemOptions = new System.Windows.Forms.GroupBox();
            this.txtDefaultPassword = new DevExpress.XtraEditors.TextEdit();
            this.transparentLabel23 = new TransparentLabel();
            this.grpEnhancedDatabaseSettings = new System.Windows.Forms.GroupBox();
            this.btnTestSQLServerConnection = new DevExpress.XtraEditors.SimpleButton();
            this.btnTextMySQLConnection = new DevExpress.XtraEditors.SimpleButton();
            this.txtDatabasePassword = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabaseUser = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.txtDatabaseServer = new DevExpress.XtraEditors.TextEdit();
            this.transparentLabel6 = new TransparentLabel();
            this.transparentLabel5 = new TransparentLabel();
            this.transparentLabel4 = new TransparentLabel();
            this.transparentLabel3 = new TransparentLabel();
            this.grpAccess = new System.Windows.Forms.GroupBox();
            this.btnConnectDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenDatabaseFolder = new DevExpress.XtraEditors.SimpleButton();
            this.txtDatabaseLocation = new DevExpress.XtraEditors.TextEdit();
            this.transparentLabel2 = new TransparentLabel();
            this.cboDatabaseType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.transparentLabel1 = new TransparentLabel();
            this.ilsIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboSkin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtAgedDebtorsPeriod4 = new NumericTextBox();
            this.txtAgedDebtorsPeriod3 = new NumericTextBox();
            this.txtAgedDebtorsPeriod2 = new NumericTextBox();
            this.txtAgedDebtorsPeriod1 = new NumericTextBox();
            this.txtRecentProjectPeriod = new NumericTextBox();
            this.txtTimeUnits = new NumericTextBox();
            this.cboNumericalPrecision = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboProjectSortKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTimeDisplayFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFirstDayOfWeek = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.grpInterfaceOptions = new System.Windows.Forms.GroupBox();
            this.chkUseNonBillable = new DevExpress.XtraEditors.CheckEdit();
            this.transparentLabel24 = new TransparentLabel();
            this.transparentLabel21 = new TransparentLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.transparentLabel20 = new TransparentLabel();
            this.transparentLabel15 = new TransparentLabel();
            this.chkRequireConfirmationOfTimerStop = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.chkDisplayTipsAtStartup = new DevExpress.XtraEditors.CheckEdit();
            this.chkActivityColumnOnTimesheet = new DevExpress.XtraEditors.CheckEdit();
            this.transparentLabel13 = new TransparentLabel();
            this.transparentLabel12 = new TransparentLabel();
            this.transparentLabel11 = new TransparentLabel();
            this.transparentLabel10 = new TransparentLabel();
            this.transparentLabel9 = new TransparentLabel();
            this.transparentLabel8 = new TransparentLabel();
            this.transparentLabel7 = new TransparentLabel();
            this.grpReportOptions = new System.Windows.Forms.GroupBox();
            this.transparentLabel22 = new TransparentLabel();
            this.txtReportHeader = new DevExpress.XtraEditors.MemoEdit();
            this.transparentLabel19 = new TransparentLabel();
            this.transparentLabel18 = new TransparentLabel();
            this.transparentLabel17 = new TransparentLabel();
            this.transparentLabel16 = new TransparentLabel();
            this.transparentLabel14 = new TransparentLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpSystemOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultPassword.Properties)).BeginInit();
            this.grpEnhancedDatabaseSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer.Properties)).BeginInit();
            this.grpAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSkin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNumericalPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectSortKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeDisplayFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstDayOfWeek.Properties)).BeginInit();
            this.grpInterfaceOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNonBillable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireConfirmationOfTimerStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayTipsAtStartup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivityColumnOnTimesheet.Properties)).BeginInit();
            this.grpReportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportHeader.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lvwOptions
            // 
            this.lvwOptions.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwOptions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwOptions.LargeImageList = this.ilsIcons32;
            this.lvwOptions.Location = new System.Drawing.Point(3, 3);
            this.lvwOptions.MultiSelect = false;
            this.lvwOptions.Name = "lvwOptions";
            this.lvwOptions.Size = new System.Drawing.Size(204, 363);
            this.lvwOptions.SmallImageList = this.ilsIcons32;
            this.lvwOptions.TabIndex = 0;
            this.lvwOptions.UseCompatibleStateImageBehavior = false;
            this.lvwOptions.View = System.Windows.Forms.View.SmallIcon;
            this.lvwOptions.SelectedIndexChanged += new System.EventHandler(this.lvwOptions_SelectedIndexChanged);
            // 
            // ilsIcons32
            // 
            this.ilsIcons32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons32.ImageSize = new System.Drawing.Size(32, 32);
            this.ilsIcons32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grpSystemOptions
            // 
            this.grpSystemOptions.Controls.Add(this.txtDefaultPassword);
            this.grpSystemOptions.Controls.Add(this.transparentLabel23);
            this.grpSystemOptions.Controls.Add(this.grpEnhancedDatabaseSettings);
            this.grpSystemOptions.Controls.Add(this.grpAccess);
            this.grpSystemOptions.Controls.Add(this.cboDatabaseType);
            this.grpSystemOptions.Controls.Add(this.transparentLabel1);
            this.grpSystemOptions.Location = new System.Drawing.Point(213, 3);
            this.grpSystemOptions.Name = "grpSystemOptions";
            this.grpSystemOptions.Size = new System.Drawing.Size(375, 368);
            this.grpSystemOptions.TabIndex = 1;
            this.grpSystemOptions.TabStop = false;
            this.grpSystemOptions.Text = "System Options";
            // 
            // txtDefaultPassword
            // 
            this.txtDefaultPassword.Location = new System.Drawing.Point(106, 22);
            this.txtDefaultPassword.Name = "txtDefaultPassword";
            this.txtDefaultPassword.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultPassword.Properties.Appearance.Options.UseFont = true;
            this.txtDefaultPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDefaultPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDefaultPassword.Properties.MaxLength = 20;
            this.txtDefaultPassword.Size = new System.Drawing.Size(263, 20);
            this.txtDefaultPassword.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtDefaultPassword, "The database server");
            // 
            // transparentLabel23
            // 
            this.transparentLabel23.AutoSize = true;
            this.transparentLabel23.Location = new System.Drawing.Point(6, 25);
            this.transparentLabel23.Name = "transparentLabel23";
            this.transparentLabel23.Size = new System.Drawing.Size(94, 14);
            this.transparentLabel23.TabIndex = 9;
            this.transparentLabel23.Text = "Default Password";
            this.toolTip1.SetToolTip(this.transparentLabel23, "The default password assigned to all new employees");
            // 
            // grpEnhancedDatabaseSettings
            // 
            this.grpEnhancedDatabaseSettings.Controls.Add(this.btnTestSQLServerConnection);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.btnTextMySQLConnection);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.txtDatabasePassword);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.txtDatabaseUser);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.txtDatabaseName);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.txtDatabaseServer);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.transparentLabel6);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.transparentLabel5);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.transparentLabel4);
            this.grpEnhancedDatabaseSettings.Controls.Add(this.transparentLabel3);
            this.grpEnhancedDatabaseSettings.Location = new System.Drawing.Point(9, 175);
            this.grpEnhancedDatabaseSettings.Name = "grpEnhancedDatabaseSettings";
            this.grpEnhancedDatabaseSettings.Size = new System.Drawing.Size(360, 183);
            this.grpEnhancedDatabaseSettings.TabIndex = 8;
            this.grpEnhancedDatabaseSettings.TabStop = false;
            this.grpEnhancedDatabaseSettings.Text = "SQL Server and MySQL Settings";
            // 
            // btnTestSQLServerConnection
            // 
            this.btnTestSQLServerConnection.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnTestSQLServerConnection.Appearance.Options.UseFont = true;
            this.btnTestSQLServerConnection.Appearance.Options.UseTextOptions = true;
            this.btnTestSQLServerConnection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTestSQLServerConnection.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTestSQLServerConnection.Location = new System.Drawing.Point(199, 127);
            this.btnTestSQLServerConnection.Name = "btnTestSQLServerConnection";
            this.btnTestSQLServerConnection.Size = new System.Drawing.Size(103, 45);
            this.btnTestSQLServerConnection.TabIndex = 15;
            this.btnTestSQLServerConnection.Text = "Test SQL Server Connection";
            this.toolTip1.SetToolTip(this.btnTestSQLServerConnection, "Click to test the connection to a MySQL Database with the database settings");
            this.btnTestSQLServerConnection.Click += new System.EventHandler(this.btnTextSQLServerConnection_Click);
            // 
            // btnTextMySQLConnection
            // 
            this.btnTextMySQLConnection.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnTextMySQLConnection.Appearance.Options.UseFont = true;
            this.btnTextMySQLConnection.Appearance.Options.UseTextOptions = true;
            this.btnTextMySQLConnection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTextMySQLConnection.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTextMySQLConnection.Location = new System.Drawing.Point(67, 127);
            this.btnTextMySQLConnection.Name = "btnTextMySQLConnection";
            this.btnTextMySQLConnection.Size = new System.Drawing.Size(103, 45);
            this.btnTextMySQLConnection.TabIndex = 14;
            this.btnTextMySQLConnection.Text = "Test MySQL Connection";
            this.toolTip1.SetToolTip(this.btnTextMySQLConnection, "Click to test the connection to a MySQL Database with the database settings");
            this.btnTextMySQLConnection.Click += new System.EventHandler(this.btnTextMySQLConnection_Click);
            // 
            // txtDatabasePassword
            // 
            this.txtDatabasePassword.Location = new System.Drawing.Point(114, 101);
            this.txtDatabasePassword.Name = "txtDatabasePassword";
            this.txtDatabasePassword.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabasePassword.Properties.Appearance.Options.UseFont = true;
            this.txtDatabasePassword.Properties.PasswordChar = '*';
            this.txtDatabasePassword.Size = new System.Drawing.Size(240, 20);
            this.txtDatabasePassword.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtDatabasePassword, "The database user password");
            // 
            // txtDatabaseUser
            // 
            this.txtDatabaseUser.Location = new System.Drawing.Point(114, 75);
            this.txtDatabaseUser.Name = "txtDatabaseUser";
            this.txtDatabaseUser.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseUser.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseUser.Size = new System.Drawing.Size(240, 20);
            this.txtDatabaseUser.TabIndex = 12;
            this.toolTip1.SetToolTip(this.txtDatabaseUser, "The database user");
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(114, 49);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseName.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseName.Size = new System.Drawing.Size(240, 20);
            this.txtDatabaseName.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtDatabaseName, "The database name");
            // 
            // txtDatabaseServer
            // 
            this.txtDatabaseServer.Location = new System.Drawing.Point(114, 24);
            this.txtDatabaseServer.Name = "txtDatabaseServer";
            this.txtDatabaseServer.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseServer.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseServer.Size = new System.Drawing.Size(240, 20);
            this.txtDatabaseServer.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtDatabaseServer, "The database server");
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.Location = new System.Drawing.Point(6, 104);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.Size = new System.Drawing.Size(57, 14);
            this.transparentLabel6.TabIndex = 9;
            this.transparentLabel6.Text = "Password";
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.Location = new System.Drawing.Point(6, 78);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.Size = new System.Drawing.Size(30, 14);
            this.transparentLabel5.TabIndex = 8;
            this.transparentLabel5.Text = "User";
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.Location = new System.Drawing.Point(6, 52);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.Size = new System.Drawing.Size(83, 14);
            this.transparentLabel4.TabIndex = 7;
            this.transparentLabel4.Text = "Database Name";
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.Location = new System.Drawing.Point(6, 27);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new System.Drawing.Size(89, 14);
            this.transparentLabel3.TabIndex = 6;
            this.transparentLabel3.Text = "Database Server";
            // 
            // grpAccess
            // 
            this.grpAccess.Controls.Add(this.btnConnectDatabase);
            this.grpAccess.Controls.Add(this.btnMoveDatabase);
            this.grpAccess.Controls.Add(this.btnOpenDatabaseFolder);
            this.grpAccess.Controls.Add(this.txtDatabaseLocation);
            this.grpAccess.Controls.Add(this.transparentLabel2);
            this.grpAccess.Location = new System.Drawing.Point(9, 74);
            this.grpAccess.Name = "grpAccess";
            this.grpAccess.Size = new System.Drawing.Size(360, 94);
            this.grpAccess.TabIndex = 7;
            this.grpAccess.TabStop = false;
            this.grpAccess.Text = "MS Access Database Settings";
            // 
            // btnConnectDatabase
            // 
            this.btnConnectDatabase.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnConnectDatabase.Appearance.Options.UseFont = true;
            this.btnConnectDatabase.Appearance.Options.UseTextOptions = true;
            this.btnConnectDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConnectDatabase.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConnectDatabase.Location = new System.Drawing.Point(267, 43);
            this.btnConnectDatabase.Name = "btnConnectDatabase";
            this.btnConnectDatabase.Size = new System.Drawing.Size(87, 45);
            this.btnConnectDatabase.TabIndex = 13;
            this.btnConnectDatabase.Text = "&Connect to New Database";
            this.toolTip1.SetToolTip(this.btnConnectDatabase, "Click to connect Timesheets Lite to another backend database");
            this.btnConnectDatabase.Click += new System.EventHandler(this.btnConnectDatabase_Click);
            // 
            // btnMoveDatabase
            // 
            this.btnMoveDatabase.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnMoveDatabase.Appearance.Options.UseFont = true;
            this.btnMoveDatabase.Appearance.Options.UseTextOptions = true;
            this.btnMoveDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMoveDatabase.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMoveDatabase.Location = new System.Drawing.Point(137, 43);
            this.btnMoveDatabase.Name = "btnMoveDatabase";
            this.btnMoveDatabase.Size = new System.Drawing.Size(87, 45);
            this.btnMoveDatabase.TabIndex = 12;
            this.btnMoveDatabase.Text = "&Move Existing Database";
            this.toolTip1.SetToolTip(this.btnMoveDatabase, "Click to move the existing database to a new location");
            this.btnMoveDatabase.Click += new System.EventHandler(this.btnMoveDatabase_Click);
            // 
            // btnOpenDatabaseFolder
            // 
            this.btnOpenDatabaseFolder.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnOpenDatabaseFolder.Appearance.Options.UseFont = true;
            this.btnOpenDatabaseFolder.Appearance.Options.UseTextOptions = true;
            this.btnOpenDatabaseFolder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenDatabaseFolder.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnOpenDatabaseFolder.Location = new System.Drawing.Point(6, 43);
            this.btnOpenDatabaseFolder.Name = "btnOpenDatabaseFolder";
            this.btnOpenDatabaseFolder.Size = new System.Drawing.Size(87, 45);
            this.btnOpenDatabaseFolder.TabIndex = 11;
            this.btnOpenDatabaseFolder.Text = "&Open Database Folder";
            this.toolTip1.SetToolTip(this.btnOpenDatabaseFolder, "Click to open a Windows Explorer window in the folder where the Timesheets Lite database is");
            this.btnOpenDatabaseFolder.Click += new System.EventHandler(this.btnOpenDatabaseFolder_Click);
            // 
            // txtDatabaseLocation
            // 
            this.txtDatabaseLocation.Location = new System.Drawing.Point(114, 17);
            this.txtDatabaseLocation.Name = "txtDatabaseLocation";
            this.txtDatabaseLocation.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseLocation.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseLocation.Size = new System.Drawing.Size(240, 20);
            this.txtDatabaseLocation.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtDatabaseLocation, "The path to the backend MS Access database");
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.Location = new System.Drawing.Point(6, 20);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new System.Drawing.Size(97, 14);
            this.transparentLabel2.TabIndex = 2;
            this.transparentLabel2.Text = "Database Location";
            // 
            // cboDatabaseType
            // 
            this.cboDatabaseType.Location = new System.Drawing.Point(106, 48);
            this.cboDatabaseType.Name = "cboDatabaseType";
            this.cboDatabaseType.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDatabaseType.Properties.Appearance.Options.UseFont = true;
            this.cboDatabaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDatabaseType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDatabaseType.Size = new System.Drawing.Size(263, 20);
            this.cboDatabaseType.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cboDatabaseType, "Click to select the backend database type used by Timesheets Lite");
            this.cboDatabaseType.SelectedIndexChanged += new System.EventHandler(this.cboDatabaseType_SelectedIndexChanged);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 51);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(79, 14);
            this.transparentLabel1.TabIndex = 0;
            this.transparentLabel1.Text = "Database Type";
            // 
            // ilsIcons16
            // 
            this.ilsIcons16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons16.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsIcons16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnHelp
            // 
            this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnHelp.Location = new System.Drawing.Point(12, 377);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 53);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(502, 377);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 53);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cboSkin
            // 
            this.cboSkin.Location = new System.Drawing.Point(221, 297);
            this.cboSkin.Name = "cboSkin";
            this.cboSkin.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSkin.Properties.Appearance.Options.UseFont = true;
            this.cboSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSkin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSkin.Size = new System.Drawing.Size(143, 20);
            this.cboSkin.TabIndex = 19;
            this.toolTip1.SetToolTip(this.cboSkin, "Click to change the application skin");
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(262, 377);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 53);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "&Save ";
            this.toolTip1.SetToolTip(this.btnSave, "Click to save options");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtAgedDebtorsPeriod4
            // 
            this.txtAgedDebtorsPeriod4.Decimals = 0;
            this.txtAgedDebtorsPeriod4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgedDebtorsPeriod4.Location = new System.Drawing.Point(169, 138);
            this.txtAgedDebtorsPeriod4.MaxLength = 5;
            this.txtAgedDebtorsPeriod4.Name = "txtAgedDebtorsPeriod4";
            this.txtAgedDebtorsPeriod4.Size = new System.Drawing.Size(61, 20);
            this.txtAgedDebtorsPeriod4.TabIndex = 59;
            this.txtAgedDebtorsPeriod4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAgedDebtorsPeriod4, "Set the aged debtors period in days");
            // 
            // txtAgedDebtorsPeriod3
            // 
            this.txtAgedDebtorsPeriod3.Decimals = 0;
            this.txtAgedDebtorsPeriod3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgedDebtorsPeriod3.Location = new System.Drawing.Point(169, 110);
            this.txtAgedDebtorsPeriod3.MaxLength = 5;
            this.txtAgedDebtorsPeriod3.Name = "txtAgedDebtorsPeriod3";
            this.txtAgedDebtorsPeriod3.Size = new System.Drawing.Size(61, 20);
            this.txtAgedDebtorsPeriod3.TabIndex = 58;
            this.txtAgedDebtorsPeriod3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAgedDebtorsPeriod3, "Set the aged debtors period in days");
            // 
            // txtAgedDebtorsPeriod2
            // 
            this.txtAgedDebtorsPeriod2.Decimals = 0;
            this.txtAgedDebtorsPeriod2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgedDebtorsPeriod2.Location = new System.Drawing.Point(169, 82);
            this.txtAgedDebtorsPeriod2.MaxLength = 5;
            this.txtAgedDebtorsPeriod2.Name = "txtAgedDebtorsPeriod2";
            this.txtAgedDebtorsPeriod2.Size = new System.Drawing.Size(61, 20);
            this.txtAgedDebtorsPeriod2.TabIndex = 57;
            this.txtAgedDebtorsPeriod2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAgedDebtorsPeriod2, "Set the aged debtors period in days");
            // 
            // txtAgedDebtorsPeriod1
            // 
            this.txtAgedDebtorsPeriod1.Decimals = 0;
            this.txtAgedDebtorsPeriod1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgedDebtorsPeriod1.Location = new System.Drawing.Point(169, 54);
            this.txtAgedDebtorsPeriod1.MaxLength = 5;
            this.txtAgedDebtorsPeriod1.Name = "txtAgedDebtorsPeriod1";
            this.txtAgedDebtorsPeriod1.Size = new System.Drawing.Size(61, 20);
            this.txtAgedDebtorsPeriod1.TabIndex = 56;
            this.txtAgedDebtorsPeriod1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtAgedDebtorsPeriod1, "Set the aged debtors period in days");
            // 
            // txtRecentProjectPeriod
            // 
            this.txtRecentProjectPeriod.Decimals = 0;
            this.txtRecentProjectPeriod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecentProjectPeriod.Location = new System.Drawing.Point(169, 27);
            this.txtRecentProjectPeriod.MaxLength = 5;
            this.txtRecentProjectPeriod.Name = "txtRecentProjectPeriod";
            this.txtRecentProjectPeriod.Size = new System.Drawing.Size(61, 20);
            this.txtRecentProjectPeriod.TabIndex = 55;
            this.txtRecentProjectPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtRecentProjectPeriod, "Set the recent project period in days");
            // 
            // txtTimeUnits
            // 
            this.txtTimeUnits.Decimals = 0;
            this.txtTimeUnits.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeUnits.Location = new System.Drawing.Point(221, 250);
            this.txtTimeUnits.MaxLength = 2;
            this.txtTimeUnits.Name = "txtTimeUnits";
            this.txtTimeUnits.Size = new System.Drawing.Size(61, 20);
            this.txtTimeUnits.TabIndex = 17;
            this.txtTimeUnits.Text = "18";
            this.txtTimeUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtTimeUnits, "Set the number of minutes in each time unit");
            // 
            // cboNumericalPrecision
            // 
            this.cboNumericalPrecision.Location = new System.Drawing.Point(220, 147);
            this.cboNumericalPrecision.Name = "cboNumericalPrecision";
            this.cboNumericalPrecision.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNumericalPrecision.Properties.Appearance.Options.UseFont = true;
            this.cboNumericalPrecision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNumericalPrecision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNumericalPrecision.Size = new System.Drawing.Size(143, 20);
            this.cboNumericalPrecision.TabIndex = 14;
            this.cboNumericalPrecision.ToolTip = "Click to set the numerical precision used to convert times to decimals";
            // 
            // cboProjectSortKey
            // 
            this.cboProjectSortKey.Location = new System.Drawing.Point(221, 173);
            this.cboProjectSortKey.Name = "cboProjectSortKey";
            this.cboProjectSortKey.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProjectSortKey.Properties.Appearance.Options.UseFont = true;
            this.cboProjectSortKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectSortKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboProjectSortKey.Size = new System.Drawing.Size(143, 20);
            this.cboProjectSortKey.TabIndex = 15;
            this.cboProjectSortKey.ToolTip = "Click to set the project sort order key";
            // 
            // cboTimeDisplayFormat
            // 
            this.cboTimeDisplayFormat.Location = new System.Drawing.Point(221, 224);
            this.cboTimeDisplayFormat.Name = "cboTimeDisplayFormat";
            this.cboTimeDisplayFormat.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTimeDisplayFormat.Properties.Appearance.Options.UseFont = true;
            this.cboTimeDisplayFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTimeDisplayFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTimeDisplayFormat.Size = new System.Drawing.Size(143, 20);
            this.cboTimeDisplayFormat.TabIndex = 17;
            this.cboTimeDisplayFormat.ToolTip = "Click to set the time display format";
            // 
            // cboFirstDayOfWeek
            // 
            this.cboFirstDayOfWeek.Location = new System.Drawing.Point(221, 121);
            this.cboFirstDayOfWeek.Name = "cboFirstDayOfWeek";
            this.cboFirstDayOfWeek.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFirstDayOfWeek.Properties.Appearance.Options.UseFont = true;
            this.cboFirstDayOfWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFirstDayOfWeek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFirstDayOfWeek.Size = new System.Drawing.Size(143, 20);
            this.cboFirstDayOfWeek.TabIndex = 13;
            this.cboFirstDayOfWeek.ToolTip = "Click to set the first day of the week";
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grpInterfaceOptions
            // 
            this.grpInterfaceOptions.Controls.Add(this.chkUseNonBillable);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel24);
            this.grpInterfaceOptions.Controls.Add(this.cboSkin);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel21);
            this.grpInterfaceOptions.Controls.Add(this.groupBox1);
            this.grpInterfaceOptions.Controls.Add(this.cboFirstDayOfWeek);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel20);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel15);
            this.grpInterfaceOptions.Controls.Add(this.txtTimeUnits);
            this.grpInterfaceOptions.Controls.Add(this.cboTimeDisplayFormat);
            this.grpInterfaceOptions.Controls.Add(this.chkRequireConfirmationOfTimerStop);
            this.grpInterfaceOptions.Controls.Add(this.cboProjectSortKey);
            this.grpInterfaceOptions.Controls.Add(this.cboNumericalPrecision);
            this.grpInterfaceOptions.Controls.Add(this.chkEnableAutoLogin);
            this.grpInterfaceOptions.Controls.Add(this.chkDisplayTipsAtStartup);
            this.grpInterfaceOptions.Controls.Add(this.chkActivityColumnOnTimesheet);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel13);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel12);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel11);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel10);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel9);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel8);
            this.grpInterfaceOptions.Controls.Add(this.transparentLabel7);
            this.grpInterfaceOptions.Location = new System.Drawing.Point(641, 265);
            this.grpInterfaceOptions.Name = "grpInterfaceOptions";
            this.grpInterfaceOptions.Size = new System.Drawing.Size(370, 349);
            this.grpInterfaceOptions.TabIndex = 19;
            this.grpInterfaceOptions.TabStop = false;
            this.grpInterfaceOptions.Text = "Interface Options";
            // 
            // chkUseNonBillable
            // 
            this.chkUseNonBillable.Location = new System.Drawing.Point(219, 96);
            this.chkUseNonBillable.Name = "chkUseNonBillable";
            this.chkUseNonBillable.Properties.Caption = "";
            this.chkUseNonBillable.Size = new System.Drawing.Size(75, 19);
            this.chkUseNonBillable.TabIndex = 12;
            this.chkUseNonBillable.ToolTip = "Click to show the non-billable column on the timesheet and allow non billable selection when adding a time";
            // 
            // transparentLabel24
            // 
            this.transparentLabel24.AutoSize = true;
            this.transparentLabel24.Location = new System.Drawing.Point(12, 99);
            this.transparentLabel24.Name = "transparentLabel24";
            this.transparentLabel24.Size = new System.Drawing.Size(115, 14);
            this.transparentLabel24.TabIndex = 58;
            this.transparentLabel24.Text = "Use Non Billable Fields";
            // 
            // transparentLabel21
            // 
            this.transparentLabel21.AutoSize = true;
            this.transparentLabel21.Location = new System.Drawing.Point(12, 300);
            this.transparentLabel21.Name = "transparentLabel21";
            this.transparentLabel21.Size = new System.Drawing.Size(83, 14);
            this.transparentLabel21.TabIndex = 57;
            this.transparentLabel21.Text = "Application Skin";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(4, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 2);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            // 
            // transparentLabel20
            // 
            this.transparentLabel20.AutoSize = true;
            this.transparentLabel20.Location = new System.Drawing.Point(12, 124);
            this.transparentLabel20.Name = "transparentLabel20";
            this.transparentLabel20.Size = new System.Drawing.Size(93, 14);
            this.transparentLabel20.TabIndex = 54;
            this.transparentLabel20.Text = "First Day of Week";
            // 
            // transparentLabel15
            // 
            this.transparentLabel15.AutoSize = true;
            this.transparentLabel15.Location = new System.Drawing.Point(12, 255);
            this.transparentLabel15.Name = "transparentLabel15";
            this.transparentLabel15.Size = new System.Drawing.Size(125, 14);
            this.transparentLabel15.TabIndex = 53;
            this.transparentLabel15.Text = "Unit Size (minutes, 1-60)";
            // 
            // chkRequireConfirmationOfTimerStop
            // 
            this.chkRequireConfirmationOfTimerStop.Location = new System.Drawing.Point(219, 199);
            this.chkRequireConfirmationOfTimerStop.Name = "chkRequireConfirmationOfTimerStop";
            this.chkRequireConfirmationOfTimerStop.Properties.Caption = "";
            this.chkRequireConfirmationOfTimerStop.Size = new System.Drawing.Size(75, 19);
            this.chkRequireConfirmationOfTimerStop.TabIndex = 16;
            this.chkRequireConfirmationOfTimerStop.ToolTip = "Click to require users to confirm when stopping the task timer";
            // 
            // chkEnableAutoLogin
            // 
            this.chkEnableAutoLogin.Location = new System.Drawing.Point(219, 71);
            this.chkEnableAutoLogin.Name = "chkEnableAutoLogin";
            this.chkEnableAutoLogin.Properties.Caption = "";
            this.chkEnableAutoLogin.Size = new System.Drawing.Size(75, 19);
            this.chkEnableAutoLogin.TabIndex = 11;
            this.chkEnableAutoLogin.ToolTip = "Click to enable auto login for the currently logged in user";
            this.chkEnableAutoLogin.CheckedChanged += new System.EventHandler(this.chkEnableAutoLogin_CheckedChanged);
            // 
            // chkDisplayTipsAtStartup
            // 
            this.chkDisplayTipsAtStartup.Location = new System.Drawing.Point(219, 46);
            this.chkDisplayTipsAtStartup.Name = "chkDisplayTipsAtStartup";
            this.chkDisplayTipsAtStartup.Properties.Caption = "";
            this.chkDisplayTipsAtStartup.Size = new System.Drawing.Size(75, 19);
            this.chkDisplayTipsAtStartup.TabIndex = 10;
            this.chkDisplayTipsAtStartup.ToolTip = "Click to show the tips window when the program starts";
            // 
            // chkActivityColumnOnTimesheet
            // 
            this.chkActivityColumnOnTimesheet.Location = new System.Drawing.Point(219, 23);
            this.chkActivityColumnOnTimesheet.Name = "chkActivityColumnOnTimesheet";
            this.chkActivityColumnOnTimesheet.Properties.Caption = "";
            this.chkActivityColumnOnTimesheet.Size = new System.Drawing.Size(75, 19);
            this.chkActivityColumnOnTimesheet.TabIndex = 9;
            this.chkActivityColumnOnTimesheet.ToolTip = "Click to show the activity column on the timesheet";
            // 
            // transparentLabel13
            // 
            this.transparentLabel13.AutoSize = true;
            this.transparentLabel13.Location = new System.Drawing.Point(12, 227);
            this.transparentLabel13.Name = "transparentLabel13";
            this.transparentLabel13.Size = new System.Drawing.Size(103, 14);
            this.transparentLabel13.TabIndex = 7;
            this.transparentLabel13.Text = "Time Display Format";
            // 
            // transparentLabel12
            // 
            this.transparentLabel12.AutoSize = true;
            this.transparentLabel12.Location = new System.Drawing.Point(12, 150);
            this.transparentLabel12.Name = "transparentLabel12";
            this.transparentLabel12.Size = new System.Drawing.Size(101, 14);
            this.transparentLabel12.TabIndex = 6;
            this.transparentLabel12.Text = "Numerical Precision";
            // 
            // transparentLabel11
            // 
            this.transparentLabel11.AutoSize = true;
            this.transparentLabel11.Location = new System.Drawing.Point(12, 176);
            this.transparentLabel11.Name = "transparentLabel11";
            this.transparentLabel11.Size = new System.Drawing.Size(85, 14);
            this.transparentLabel11.TabIndex = 5;
            this.transparentLabel11.Text = "Project Sort Key";
            // 
            // transparentLabel10
            // 
            this.transparentLabel10.AutoSize = true;
            this.transparentLabel10.Location = new System.Drawing.Point(12, 74);
            this.transparentLabel10.Name = "transparentLabel10";
            this.transparentLabel10.Size = new System.Drawing.Size(93, 14);
            this.transparentLabel10.TabIndex = 4;
            this.transparentLabel10.Text = "Enable Auto Login";
            // 
            // transparentLabel9
            // 
            this.transparentLabel9.AutoSize = true;
            this.transparentLabel9.Location = new System.Drawing.Point(12, 26);
            this.transparentLabel9.Name = "transparentLabel9";
            this.transparentLabel9.Size = new System.Drawing.Size(148, 14);
            this.transparentLabel9.TabIndex = 3;
            this.transparentLabel9.Text = "Activity Column on Timesheet";
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.Location = new System.Drawing.Point(12, 202);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.Size = new System.Drawing.Size(174, 14);
            this.transparentLabel8.TabIndex = 2;
            this.transparentLabel8.Text = "Require Confirmation of Timer Stop";
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.Location = new System.Drawing.Point(12, 49);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.Size = new System.Drawing.Size(115, 14);
            this.transparentLabel7.TabIndex = 1;
            this.transparentLabel7.Text = "Display Tips at Startup";
            // 
            // grpReportOptions
            // 
            this.grpReportOptions.Controls.Add(this.transparentLabel22);
            this.grpReportOptions.Controls.Add(this.txtReportHeader);
            this.grpReportOptions.Controls.Add(this.transparentLabel19);
            this.grpReportOptions.Controls.Add(this.txtAgedDebtorsPeriod4);
            this.grpReportOptions.Controls.Add(this.transparentLabel18);
            this.grpReportOptions.Controls.Add(this.txtAgedDebtorsPeriod3);
            this.grpReportOptions.Controls.Add(this.transparentLabel17);
            this.grpReportOptions.Controls.Add(this.txtAgedDebtorsPeriod2);
            this.grpReportOptions.Controls.Add(this.transparentLabel16);
            this.grpReportOptions.Controls.Add(this.txtAgedDebtorsPeriod1);
            this.grpReportOptions.Controls.Add(this.transparentLabel14);
            this.grpReportOptions.Controls.Add(this.txtRecentProjectPeriod);
            this.grpReportOptions.Location = new System.Drawing.Point(28, 466);
            this.grpReportOptions.Name = "grpReportOptions";
            this.grpReportOptions.Size = new System.Drawing.Size(375, 319);
            this.grpReportOptions.TabIndex = 20;
            this.grpReportOptions.TabStop = false;
            this.grpReportOptions.Text = "Report Options";
            // 
            // transparentLabel22
            // 
            this.transparentLabel22.AutoSize = true;
            this.transparentLabel22.Location = new System.Drawing.Point(6, 173);
            this.transparentLabel22.Name = "transparentLabel22";
            this.transparentLabel22.Size = new System.Drawing.Size(77, 14);
            this.transparentLabel22.TabIndex = 65;
            this.transparentLabel22.Text = "Report Header";
            // 
            // txtReportHeader
            // 
            this.txtReportHeader.Location = new System.Drawing.Point(169, 170);
            this.txtReportHeader.Name = "txtReportHeader";
            this.txtReportHeader.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportHeader.Properties.Appearance.Options.UseFont = true;
            this.txtReportHeader.Size = new System.Drawing.Size(200, 45);
            this.txtReportHeader.TabIndex = 60;
            this.txtReportHeader.ToolTip = "Set a header to appear at the top of some reports";
            // 
            // transparentLabel19
            // 
            this.transparentLabel19.AutoSize = true;
            this.transparentLabel19.Location = new System.Drawing.Point(6, 143);
            this.transparentLabel19.Name = "transparentLabel19";
            this.transparentLabel19.Size = new System.Drawing.Size(152, 14);
            this.transparentLabel19.TabIndex = 63;
            this.transparentLabel19.Text = "Aged Debtors Period 4 (Days)";
            // 
            // transparentLabel18
            // 
            this.transparentLabel18.AutoSize = true;
            this.transparentLabel18.Location = new System.Drawing.Point(6, 115);
            this.transparentLabel18.Name = "transparentLabel18";
            this.transparentLabel18.Size = new System.Drawing.Size(152, 14);
            this.transparentLabel18.TabIndex = 61;
            this.transparentLabel18.Text = "Aged Debtors Period 3 (Days)";
            // 
            // transparentLabel17
            // 
            this.transparentLabel17.AutoSize = true;
            this.transparentLabel17.Location = new System.Drawing.Point(6, 87);
            this.transparentLabel17.Name = "transparentLabel17";
            this.transparentLabel17.Size = new System.Drawing.Size(152, 14);
            this.transparentLabel17.TabIndex = 59;
            this.transparentLabel17.Text = "Aged Debtors Period 2 (Days)";
            // 
            // transparentLabel16
            // 
            this.transparentLabel16.AutoSize = true;
            this.transparentLabel16.Location = new System.Drawing.Point(6, 59);
            this.transparentLabel16.Name = "transparentLabel16";
            this.transparentLabel16.Size = new System.Drawing.Size(152, 14);
            this.transparentLabel16.TabIndex = 57;
            this.transparentLabel16.Text = "Aged Debtors Period 1 (Days)";
            // 
            // transparentLabel14
            // 
            this.transparentLabel14.AutoSize = true;
            this.transparentLabel14.Location = new System.Drawing.Point(6, 32);
            this.transparentLabel14.Name = "transparentLabel14";
            this.transparentLabel14.Size = new System.Drawing.Size(146, 14);
            this.transparentLabel14.TabIndex = 55;
            this.transparentLabel14.Text = "Recent Project Period (Days)";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dlgOptions
            // 
            this.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 654);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpReportOptions);
            this.Controls.Add(this.grpInterfaceOptions);
            this.Controls.Add(this.grpSystemOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lvwOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "dlgOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timesheets Lite Options";
            this.Load += new System.EventHandler(this.dlgOptions_Load);
            this.grpSystemOptions.ResumeLayout(false);
            this.grpSystemOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultPassword.Properties)).EndInit();
            this.grpEnhancedDatabaseSettings.ResumeLayout(false);
            this.grpEnhancedDatabaseSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer.Properties)).EndInit();
            this.grpAccess.ResumeLayout(false);
            this.grpAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSkin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNumericalPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectSortKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTimeDisplayFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstDayOfWeek.Properties)).EndInit();
            this.grpInterfaceOptions.ResumeLayout(false);
            this.grpInterfaceOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNonBillable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireConfirmationOfTimerStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayTipsAtStartup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivityColumnOnTimesheet.Properties)).EndInit();
            this.grpReportOptions.ResumeLayout(false);
            this.grpReportOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportHeader.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvwOptions;
        private System.Windows.Forms.GroupBox grpSystemOptions;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons16;
        private System.Windows.Forms.ImageList ilsIcons24;
        private System.Windows.Forms.ImageList ilsIcons32;
        private System.Windows.Forms.GroupBox grpAccess;
        private DevExpress.XtraEditors.SimpleButton btnConnectDatabase;
        private DevExpress.XtraEditors.SimpleButton btnMoveDatabase;
        private DevExpress.XtraEditors.SimpleButton btnOpenDatabaseFolder;
        private DevExpress.XtraEditors.TextEdit txtDatabaseLocation;
        private TransparentLabel transparentLabel2;
        private DevExpress.XtraEditors.ComboBoxEdit cboDatabaseType;
        private TransparentLabel transparentLabel1;
        private System.Windows.Forms.GroupBox grpInterfaceOptions;
        private System.Windows.Forms.GroupBox grpEnhancedDatabaseSettings;
        private DevExpress.XtraEditors.SimpleButton btnTestSQLServerConnection;
        private DevExpress.XtraEditors.SimpleButton btnTextMySQLConnection;
        private DevExpress.XtraEditors.TextEdit txtDatabasePassword;
        private DevExpress.XtraEditors.TextEdit txtDatabaseUser;
        private DevExpress.XtraEditors.TextEdit txtDatabaseName;
        private DevExpress.XtraEditors.TextEdit txtDatabaseServer;
        private TransparentLabel transparentLabel6;
        private TransparentLabel transparentLabel5;
        private TransparentLabel transparentLabel4;
        private TransparentLabel transparentLabel3;
        private DevExpress.XtraEditors.ComboBoxEdit cboTimeDisplayFormat;
        private DevExpress.XtraEditors.CheckEdit chkRequireConfirmationOfTimerStop;
        private DevExpress.XtraEditors.ComboBoxEdit cboProjectSortKey;
        private DevExpress.XtraEditors.ComboBoxEdit cboNumericalPrecision;
        private DevExpress.XtraEditors.CheckEdit chkEnableAutoLogin;
        private DevExpress.XtraEditors.CheckEdit chkDisplayTipsAtStartup;
        private DevExpress.XtraEditors.CheckEdit chkActivityColumnOnTimesheet;
        private TransparentLabel transparentLabel13;
        private TransparentLabel transparentLabel12;
        private TransparentLabel transparentLabel11;
        private TransparentLabel transparentLabel10;
        private TransparentLabel transparentLabel9;
        private TransparentLabel transparentLabel8;
        private TransparentLabel transparentLabel7;
        private TransparentLabel transparentLabel15;
        private NumericTextBox txtTimeUnits;
        private System.Windows.Forms.GroupBox grpReportOptions;
        private TransparentLabel transparentLabel19;
        private NumericTextBox txtAgedDebtorsPeriod4;
        private TransparentLabel transparentLabel18;
        private NumericTextBox txtAgedDebtorsPeriod3;
        private TransparentLabel transparentLabel17;
        private NumericTextBox txtAgedDebtorsPeriod2;
        private TransparentLabel transparentLabel16;
        private NumericTextBox txtAgedDebtorsPeriod1;
        private TransparentLabel transparentLabel14;
        private NumericTextBox txtRecentProjectPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cboFirstDayOfWeek;
        private TransparentLabel transparentLabel20;
        private DevExpress.XtraEditors.ComboBoxEdit cboSkin;
        private TransparentLabel transparentLabel21;
        private System.Windows.Forms.GroupBox groupBox1;
        private TransparentLabel transparentLabel22;
        private DevExpress.XtraEditors.MemoEdit txtReportHeader;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtDefaultPassword;
        private TransparentLabel transparentLabel23;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.CheckEdit chkUseNonBillable;
        private TransparentLabel transparentLabel24;
    }
}
