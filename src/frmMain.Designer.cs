namespace timesheetslite
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.ilsIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemLogin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLogout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemManageData = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemManageCommonActivities = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManageCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManageEmployees = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManageProjects = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFavorites = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddAFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDeleteAFavorite = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDeleteAllFavorites = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFavoritesSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMostUsedProjects = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemProject1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProject2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProject3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProject4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProject5 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemInvoicing = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManageConnections = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemReporting = new DevExpress.XtraBars.BarSubItem();
            this.barButtonReports = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCheckForUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDatabaseCreationScripts = new DevExpress.XtraBars.BarSubItem();
            this.barButtonMySQLCreationScript = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSQLServerCreationScript = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barImportData = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGettingStarted = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelpContents = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowTips = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowWelcomeScreen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRegistration = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barButtonItemDeleteAFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOrganizeFavorites = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barCopyDrag = new DevExpress.XtraBars.BarButtonItem();
            this.barMoveDrag = new DevExpress.XtraBars.BarButtonItem();
            this.barCancelDrag = new DevExpress.XtraBars.BarButtonItem();
            this.barTargetDate = new DevExpress.XtraBars.BarStaticItem();
            this.barCopyTimes = new DevExpress.XtraBars.BarButtonItem();
            this.barAddTime = new DevExpress.XtraBars.BarButtonItem();
            this.barDeleteTimes = new DevExpress.XtraBars.BarButtonItem();
            this.barCutTimes = new DevExpress.XtraBars.BarButtonItem();
            this.barPasteTimes = new DevExpress.XtraBars.BarButtonItem();
            this.barStartTimer = new DevExpress.XtraBars.BarButtonItem();
            this.barAddTimeToFavorites = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barMostUsedProjects = new DevExpress.XtraBars.BarSubItem();
            this.barProject1 = new DevExpress.XtraBars.BarButtonItem();
            this.barFavorites = new DevExpress.XtraBars.BarSubItem();
            this.barFavorite1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.grpTimesheet = new System.Windows.Forms.GroupBox();
            this.cboEmployee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lvwSummary = new System.Windows.Forms.ListView();
            this.lvwTimes = new System.Windows.Forms.ListView();
            this.btnFilterProjects = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteTime = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditTime = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewTime = new DevExpress.XtraEditors.SimpleButton();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.dateCalendar = new timesheetslite.User_Controls.MyDateNavigator();
            this.tmrTaskTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnStopTimer = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartTimer = new DevExpress.XtraEditors.SimpleButton();
            this.popupCopyTimesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupRightClickTimesheetMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTimerStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPauseTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemResumeTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemStopTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuOpenTimesheetsLite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.panelNotLoggedIn = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.transparentLabel8 = new TransparentLabel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.transparentLabel7 = new TransparentLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.transparentLabel6 = new TransparentLabel();
            this.btnOpenHelpFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewQuickStartGuide = new DevExpress.XtraEditors.SimpleButton();
            this.btnLogIntoTimesheetsLite = new DevExpress.XtraEditors.SimpleButton();
            this.transparentLabel5 = new TransparentLabel();
            this.grpTaskTimer = new DevExpress.XtraEditors.GroupControl();
            this.lblTimerTimeDescription = new TransparentLabel();
            this.transparentLabel10 = new TransparentLabel();
            this.lblTimerProjectName = new TransparentLabel();
            this.lblTimerDate = new TransparentLabel();
            this.lblTimerTime = new TransparentLabel();
            this.lblTimerDescription = new TransparentLabel();
            this.lblTimerProjectNumber = new TransparentLabel();
            this.transparentLabel4 = new TransparentLabel();
            this.transparentLabel3 = new TransparentLabel();
            this.transparentLabel1 = new TransparentLabel();
            this.transparentLabel2 = new TransparentLabel();
            this.imageColl32 = new DevExpress.Utils.ImageCollection(this.components);
            this.tmrThread = new System.Windows.Forms.Timer(this.components);
            this.lblThread = new System.Windows.Forms.Label();
            this.barAutoFitColumns = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.grpTimesheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCopyTimesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRightClickTimesheetMenu)).BeginInit();
            this.contextMenuNotifyIcon.SuspendLayout();
            this.panelNotLoggedIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTaskTimer)).BeginInit();
            this.grpTaskTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageColl32)).BeginInit();
            this.SuspendLayout();
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsIcons24.ImageStream")));
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            this.ilsIcons24.Images.SetKeyName(0, "greenTick");
            this.ilsIcons24.Images.SetKeyName(1, "help");
            this.ilsIcons24.Images.SetKeyName(2, "disk");
            this.ilsIcons24.Images.SetKeyName(3, "new");
            this.ilsIcons24.Images.SetKeyName(4, "copy");
            this.ilsIcons24.Images.SetKeyName(5, "key");
            this.ilsIcons24.Images.SetKeyName(6, "lock");
            this.ilsIcons24.Images.SetKeyName(7, "magnifyingGlass");
            this.ilsIcons24.Images.SetKeyName(8, "edit");
            this.ilsIcons24.Images.SetKeyName(9, "tools");
            this.ilsIcons24.Images.SetKeyName(10, "delete");
            this.ilsIcons24.Images.SetKeyName(11, "network");
            this.ilsIcons24.Images.SetKeyName(12, "pause");
            this.ilsIcons24.Images.SetKeyName(13, "record_old");
            this.ilsIcons24.Images.SetKeyName(14, "stop_old");
            this.ilsIcons24.Images.SetKeyName(15, "refresh");
            this.ilsIcons24.Images.SetKeyName(16, "stop");
            this.ilsIcons24.Images.SetKeyName(17, "record");
            this.ilsIcons24.Images.SetKeyName(18, "stopwatch");
            // 
            // ilsIcons32
            // 
            this.ilsIcons32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsIcons32.ImageStream")));
            this.ilsIcons32.TransparentColor = System.Drawing.Color.Transparent;
            this.ilsIcons32.Images.SetKeyName(0, "employees");
            this.ilsIcons32.Images.SetKeyName(1, "projects");
            this.ilsIcons32.Images.SetKeyName(2, "customers");
            this.ilsIcons32.Images.SetKeyName(3, "commonActivities");
            this.ilsIcons32.Images.SetKeyName(4, "interfaceOptions");
            this.ilsIcons32.Images.SetKeyName(5, "systemOptions");
            this.ilsIcons32.Images.SetKeyName(6, "reportOptions");
            this.ilsIcons32.Images.SetKeyName(7, "timesheets_old");
            this.ilsIcons32.Images.SetKeyName(8, "timesheets");
            // 
            // ilsIcons16
            // 
            this.ilsIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsIcons16.ImageStream")));
            this.ilsIcons16.TransparentColor = System.Drawing.Color.Transparent;
            this.ilsIcons16.Images.SetKeyName(0, "tick");
            this.ilsIcons16.Images.SetKeyName(1, "new");
            this.ilsIcons16.Images.SetKeyName(2, "copy");
            this.ilsIcons16.Images.SetKeyName(3, "key");
            this.ilsIcons16.Images.SetKeyName(4, "lock");
            this.ilsIcons16.Images.SetKeyName(5, "magnifyingGlass");
            this.ilsIcons16.Images.SetKeyName(6, "edit");
            this.ilsIcons16.Images.SetKeyName(7, "tools");
            this.ilsIcons16.Images.SetKeyName(8, "delete");
            this.ilsIcons16.Images.SetKeyName(9, "employee");
            this.ilsIcons16.Images.SetKeyName(10, "greenBall");
            this.ilsIcons16.Images.SetKeyName(11, "greyBall");
            this.ilsIcons16.Images.SetKeyName(12, "doorIn");
            this.ilsIcons16.Images.SetKeyName(13, "doorOut");
            this.ilsIcons16.Images.SetKeyName(14, "options");
            this.ilsIcons16.Images.SetKeyName(15, "star");
            this.ilsIcons16.Images.SetKeyName(16, "help");
            this.ilsIcons16.Images.SetKeyName(17, "dollar");
            this.ilsIcons16.Images.SetKeyName(18, "minus");
            this.ilsIcons16.Images.SetKeyName(19, "plus");
            this.ilsIcons16.Images.SetKeyName(20, "redBall");
            this.ilsIcons16.Images.SetKeyName(21, "sunPlus");
            this.ilsIcons16.Images.SetKeyName(22, "sunMinus");
            this.ilsIcons16.Images.SetKeyName(23, "sun");
            this.ilsIcons16.Images.SetKeyName(24, "wand");
            this.ilsIcons16.Images.SetKeyName(25, "redCheck");
            this.ilsIcons16.Images.SetKeyName(26, "book");
            this.ilsIcons16.Images.SetKeyName(27, "network");
            this.ilsIcons16.Images.SetKeyName(28, "circleCross");
            this.ilsIcons16.Images.SetKeyName(29, "nonBillable");
            this.ilsIcons16.Images.SetKeyName(30, "calendar");
            this.ilsIcons16.Images.SetKeyName(31, "paste");
            this.ilsIcons16.Images.SetKeyName(32, "cut");
            this.ilsIcons16.Images.SetKeyName(33, "stopwatch");
            this.ilsIcons16.Images.SetKeyName(34, "folder");
            this.ilsIcons16.Images.SetKeyName(35, "save");
            this.ilsIcons16.Images.SetKeyName(36, "printer");
            // 
            // styleController1
            // 
            this.styleController1.LookAndFeel.SkinName = "Black";
            this.styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ilsIcons16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.barSubItemManageData,
            this.barSubItemFavorites,
            this.barSubItemTools,
            this.barSubItemHelp,
            this.barSubItem6,
            this.barSubItem7,
            this.barSubItem8,
            this.barSubItem9,
            this.barSubItem10,
            this.barListItem1,
            this.barListItem2,
            this.barSubItemLogin,
            this.barButtonItemLogout,
            this.barButtonItemChangePassword,
            this.barButtonItemExit,
            this.barButtonItemManageCommonActivities,
            this.barButtonItemManageCustomers,
            this.barButtonItemManageEmployees,
            this.barButtonItemManageProjects,
            this.barButtonItemAddAFavorite,
            this.barButtonItemDeleteAFavorite,
            this.barButtonItemDeleteAllFavorites,
            this.barSubItemFavoritesSubItem,
            this.barSubItemMostUsedProjects,
            this.barButtonItemOrganizeFavorites,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItemProject1,
            this.barButtonItemProject2,
            this.barButtonItemProject3,
            this.barButtonItemProject4,
            this.barButtonItemProject5,
            this.barButtonItemManageConnections,
            this.barButtonItem24,
            this.barButtonItemSearchDatabase,
            this.barButtonItemOptions,
            this.barButtonItemGettingStarted,
            this.barButtonItemHelpContents,
            this.barButtonItemShowTips,
            this.barButtonItem30,
            this.barButtonItemShowWelcomeScreen,
            this.barButtonItemRegistration,
            this.barButtonItemAbout,
            this.barSubItemDeleteAFavorite,
            this.barSubItemReporting,
            this.barCopyDrag,
            this.barMoveDrag,
            this.barCancelDrag,
            this.barTargetDate,
            this.barCopyTimes,
            this.barAddTime,
            this.barDeleteTimes,
            this.barCutTimes,
            this.barPasteTimes,
            this.barStartTimer,
            this.barAddTimeToFavorites,
            this.barSubItem1,
            this.barButtonItem8,
            this.barMostUsedProjects,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barFavorites,
            this.barFavorite1,
            this.barProject1,
            this.barButtonReports,
            this.barButtonItemInvoicing,
            this.barSubItemDatabaseCreationScripts,
            this.barButtonMySQLCreationScript,
            this.barButtonSQLServerCreationScript,
            this.barButtonItem1,
            this.barButtonItem2,
            this.mnuCheckForUpdates,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barImportData,
            this.barButtonItem5,
            this.barAutoFitColumns});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 82;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemManageData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFavorites),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemHelp)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItemFile
            // 
            this.barSubItemFile.Caption = "&File";
            this.barSubItemFile.Id = 0;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemLogin, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLogout, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemChangePassword, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barSubItemLogin
            // 
            this.barSubItemLogin.Caption = "&Login";
            this.barSubItemLogin.Id = 12;
            this.barSubItemLogin.ImageIndex = 12;
            this.barSubItemLogin.Name = "barSubItemLogin";
            this.barSubItemLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItemLogin_ItemClick);
            // 
            // barButtonItemLogout
            // 
            this.barButtonItemLogout.Caption = "L&ogout";
            this.barButtonItemLogout.Id = 13;
            this.barButtonItemLogout.ImageIndex = 13;
            this.barButtonItemLogout.Name = "barButtonItemLogout";
            this.barButtonItemLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLogout_ItemClick);
            // 
            // barButtonItemChangePassword
            // 
            this.barButtonItemChangePassword.Caption = "&Change Password";
            this.barButtonItemChangePassword.Id = 14;
            this.barButtonItemChangePassword.ImageIndex = 3;
            this.barButtonItemChangePassword.Name = "barButtonItemChangePassword";
            this.barButtonItemChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangePassword_ItemClick);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Caption = "E&xit";
            this.barButtonItemExit.Id = 15;
            this.barButtonItemExit.ImageIndex = 8;
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // barSubItemManageData
            // 
            this.barSubItemManageData.Caption = "&Manage Data";
            this.barSubItemManageData.Id = 1;
            this.barSubItemManageData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemManageCommonActivities),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemManageCustomers),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemManageEmployees),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemManageProjects)});
            this.barSubItemManageData.Name = "barSubItemManageData";
            // 
            // barButtonItemManageCommonActivities
            // 
            this.barButtonItemManageCommonActivities.Caption = "Manage &Common Activities";
            this.barButtonItemManageCommonActivities.Id = 16;
            this.barButtonItemManageCommonActivities.ImageIndex = 7;
            this.barButtonItemManageCommonActivities.Name = "barButtonItemManageCommonActivities";
            this.barButtonItemManageCommonActivities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManageCommonActivities_ItemClick_1);
            // 
            // barButtonItemManageCustomers
            // 
            this.barButtonItemManageCustomers.Caption = "Manage C&ustomers";
            this.barButtonItemManageCustomers.Id = 17;
            this.barButtonItemManageCustomers.ImageIndex = 17;
            this.barButtonItemManageCustomers.Name = "barButtonItemManageCustomers";
            this.barButtonItemManageCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManageCustomers_ItemClick_1);
            // 
            // barButtonItemManageEmployees
            // 
            this.barButtonItemManageEmployees.Caption = "Manage &Employees";
            this.barButtonItemManageEmployees.Id = 18;
            this.barButtonItemManageEmployees.ImageIndex = 9;
            this.barButtonItemManageEmployees.Name = "barButtonItemManageEmployees";
            this.barButtonItemManageEmployees.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManageEmployees_ItemClick_1);
            // 
            // barButtonItemManageProjects
            // 
            this.barButtonItemManageProjects.Caption = "Manage &Projects";
            this.barButtonItemManageProjects.Id = 19;
            this.barButtonItemManageProjects.ImageIndex = 14;
            this.barButtonItemManageProjects.Name = "barButtonItemManageProjects";
            this.barButtonItemManageProjects.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManageProjects_ItemClick_1);
            // 
            // barSubItemFavorites
            // 
            this.barSubItemFavorites.Caption = "&Favorites";
            this.barSubItemFavorites.Id = 2;
            this.barSubItemFavorites.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddAFavorite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDeleteAFavorite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteAllFavorites),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFavoritesSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMostUsedProjects, true)});
            this.barSubItemFavorites.Name = "barSubItemFavorites";
            // 
            // barButtonItemAddAFavorite
            // 
            this.barButtonItemAddAFavorite.Caption = "&Add Selected Time(s) to Favorites";
            this.barButtonItemAddAFavorite.Id = 20;
            this.barButtonItemAddAFavorite.ImageIndex = 21;
            this.barButtonItemAddAFavorite.Name = "barButtonItemAddAFavorite";
            this.barButtonItemAddAFavorite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddAFavorite_ItemClick);
            // 
            // barSubItemDeleteAFavorite
            // 
            this.barSubItemDeleteAFavorite.Caption = "Delete a Favorite";
            this.barSubItemDeleteAFavorite.Id = 47;
            this.barSubItemDeleteAFavorite.ImageIndex = 22;
            this.barSubItemDeleteAFavorite.Name = "barSubItemDeleteAFavorite";
            // 
            // barButtonItemDeleteAllFavorites
            // 
            this.barButtonItemDeleteAllFavorites.Caption = "D&elete All Favorites";
            this.barButtonItemDeleteAllFavorites.Id = 22;
            this.barButtonItemDeleteAllFavorites.ImageIndex = 28;
            this.barButtonItemDeleteAllFavorites.Name = "barButtonItemDeleteAllFavorites";
            this.barButtonItemDeleteAllFavorites.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteAllFavorites_ItemClick);
            // 
            // barSubItemFavoritesSubItem
            // 
            this.barSubItemFavoritesSubItem.Caption = "&Favorites";
            this.barSubItemFavoritesSubItem.Id = 23;
            this.barSubItemFavoritesSubItem.ImageIndex = 23;
            this.barSubItemFavoritesSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17)});
            this.barSubItemFavoritesSubItem.Name = "barSubItemFavoritesSubItem";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Favorite 1";
            this.barButtonItem13.Id = 26;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Favorite 2";
            this.barButtonItem14.Id = 27;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Favorite 3";
            this.barButtonItem15.Id = 28;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Favorite 4";
            this.barButtonItem16.Id = 29;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Favorite 5";
            this.barButtonItem17.Id = 30;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barSubItemMostUsedProjects
            // 
            this.barSubItemMostUsedProjects.Caption = "Most Used &Projects";
            this.barSubItemMostUsedProjects.Id = 24;
            this.barSubItemMostUsedProjects.ImageIndex = 23;
            this.barSubItemMostUsedProjects.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProject1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProject2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProject3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProject4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProject5)});
            this.barSubItemMostUsedProjects.Name = "barSubItemMostUsedProjects";
            // 
            // barButtonItemProject1
            // 
            this.barButtonItemProject1.Caption = "Project 1";
            this.barButtonItemProject1.Id = 31;
            this.barButtonItemProject1.Name = "barButtonItemProject1";
            // 
            // barButtonItemProject2
            // 
            this.barButtonItemProject2.Caption = "Project 2";
            this.barButtonItemProject2.Id = 32;
            this.barButtonItemProject2.Name = "barButtonItemProject2";
            // 
            // barButtonItemProject3
            // 
            this.barButtonItemProject3.Caption = "Project 3";
            this.barButtonItemProject3.Id = 33;
            this.barButtonItemProject3.Name = "barButtonItemProject3";
            // 
            // barButtonItemProject4
            // 
            this.barButtonItemProject4.Caption = "Project 4";
            this.barButtonItemProject4.Id = 34;
            this.barButtonItemProject4.Name = "barButtonItemProject4";
            // 
            // barButtonItemProject5
            // 
            this.barButtonItemProject5.Caption = "Project 5";
            this.barButtonItemProject5.Id = 35;
            this.barButtonItemProject5.Name = "barButtonItemProject5";
            // 
            // barSubItemTools
            // 
            this.barSubItemTools.Caption = "Tools";
            this.barSubItemTools.Id = 3;
            this.barSubItemTools.ImageIndex = 17;
            this.barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemInvoicing, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemManageConnections),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemReporting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCheckForUpdates, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDatabaseCreationScripts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barImportData)});
            this.barSubItemTools.Name = "barSubItemTools";
            // 
            // barButtonItemInvoicing
            // 
            this.barButtonItemInvoicing.Caption = "&Invoicing";
            this.barButtonItemInvoicing.Id = 70;
            this.barButtonItemInvoicing.ImageIndex = 17;
            this.barButtonItemInvoicing.Name = "barButtonItemInvoicing";
            this.barButtonItemInvoicing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInvoicing_ItemClick);
            // 
            // barButtonItemManageConnections
            // 
            this.barButtonItemManageConnections.Caption = "&Manage Connections";
            this.barButtonItemManageConnections.Id = 36;
            this.barButtonItemManageConnections.ImageIndex = 27;
            this.barButtonItemManageConnections.Name = "barButtonItemManageConnections";
            this.barButtonItemManageConnections.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManageConnections_ItemClick);
            // 
            // barSubItemReporting
            // 
            this.barSubItemReporting.Caption = "&Reporting";
            this.barSubItemReporting.Id = 48;
            this.barSubItemReporting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReports)});
            this.barSubItemReporting.Name = "barSubItemReporting";
            // 
            // barButtonReports
            // 
            this.barButtonReports.Caption = "Reports";
            this.barButtonReports.Id = 69;
            this.barButtonReports.Name = "barButtonReports";
            this.barButtonReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonReports_ItemClick);
            // 
            // barButtonItemSearchDatabase
            // 
            this.barButtonItemSearchDatabase.Caption = "&Search Database";
            this.barButtonItemSearchDatabase.Id = 38;
            this.barButtonItemSearchDatabase.ImageIndex = 5;
            this.barButtonItemSearchDatabase.Name = "barButtonItemSearchDatabase";
            this.barButtonItemSearchDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchDatabase_ItemClick);
            // 
            // mnuCheckForUpdates
            // 
            this.mnuCheckForUpdates.Caption = "&Check for Updates";
            this.mnuCheckForUpdates.Id = 76;
            this.mnuCheckForUpdates.Name = "mnuCheckForUpdates";
            this.mnuCheckForUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCheckForUpdates_ItemClick);
            // 
            // barSubItemDatabaseCreationScripts
            // 
            this.barSubItemDatabaseCreationScripts.Caption = "Database Creation Scripts";
            this.barSubItemDatabaseCreationScripts.Id = 71;
            this.barSubItemDatabaseCreationScripts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMySQLCreationScript),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSQLServerCreationScript)});
            this.barSubItemDatabaseCreationScripts.Name = "barSubItemDatabaseCreationScripts";
            // 
            // barButtonMySQLCreationScript
            // 
            this.barButtonMySQLCreationScript.Caption = "MySQL Creation Script";
            this.barButtonMySQLCreationScript.Id = 72;
            this.barButtonMySQLCreationScript.Name = "barButtonMySQLCreationScript";
            this.barButtonMySQLCreationScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMySQLCreationScript_ItemClick);
            // 
            // barButtonSQLServerCreationScript
            // 
            this.barButtonSQLServerCreationScript.Caption = "SQL Server Creation Script";
            this.barButtonSQLServerCreationScript.Id = 73;
            this.barButtonSQLServerCreationScript.Name = "barButtonSQLServerCreationScript";
            this.barButtonSQLServerCreationScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSQLServerCreationScript_ItemClick);
            // 
            // barButtonItemOptions
            // 
            this.barButtonItemOptions.Caption = "&Options";
            this.barButtonItemOptions.Id = 39;
            this.barButtonItemOptions.ImageIndex = 25;
            this.barButtonItemOptions.Name = "barButtonItemOptions";
            this.barButtonItemOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOptions_ItemClick);
            // 
            // barImportData
            // 
            this.barImportData.Caption = "Import Data";
            this.barImportData.Id = 79;
            this.barImportData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.barImportData.Name = "barImportData";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Previous Timesheets Lite Versions";
            this.barButtonItem5.Id = 80;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barSubItemHelp
            // 
            this.barSubItemHelp.Caption = "Help";
            this.barSubItemHelp.Id = 4;
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGettingStarted),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpContents),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowTips),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowWelcomeScreen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRegistration, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbout)});
            this.barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemGettingStarted
            // 
            this.barButtonItemGettingStarted.Caption = "&Getting Started";
            this.barButtonItemGettingStarted.Id = 40;
            this.barButtonItemGettingStarted.Name = "barButtonItemGettingStarted";
            this.barButtonItemGettingStarted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGettingStarted_ItemClick);
            // 
            // barButtonItemHelpContents
            // 
            this.barButtonItemHelpContents.Caption = "&Help Contents";
            this.barButtonItemHelpContents.Id = 41;
            this.barButtonItemHelpContents.ImageIndex = 16;
            this.barButtonItemHelpContents.Name = "barButtonItemHelpContents";
            this.barButtonItemHelpContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelpContents_ItemClick);
            // 
            // barButtonItemShowTips
            // 
            this.barButtonItemShowTips.Caption = "Show &Tips";
            this.barButtonItemShowTips.Id = 42;
            this.barButtonItemShowTips.Name = "barButtonItemShowTips";
            this.barButtonItemShowTips.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowTips_ItemClick);
            // 
            // barButtonItemShowWelcomeScreen
            // 
            this.barButtonItemShowWelcomeScreen.Caption = "&View Online Help File";
            this.barButtonItemShowWelcomeScreen.Id = 44;
            this.barButtonItemShowWelcomeScreen.ImageIndex = 16;
            this.barButtonItemShowWelcomeScreen.Name = "barButtonItemShowWelcomeScreen";
            this.barButtonItemShowWelcomeScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowWelcomeScreen_ItemClick);
            // 
            // barButtonItemRegistration
            // 
            this.barButtonItemRegistration.Caption = "&Registration";
            this.barButtonItemRegistration.Id = 45;
            this.barButtonItemRegistration.Name = "barButtonItemRegistration";
            this.barButtonItemRegistration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegistration_ItemClick);
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Caption = "&About Timesheets Lite";
            this.barButtonItemAbout.Id = 46;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "Lilian";
            this.barAndDockingController1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.barAndDockingController1.PaintStyleName = "Skin";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(619, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 426);
            this.barDockControlBottom.Size = new System.Drawing.Size(619, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 404);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(619, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 404);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "&Login";
            this.barSubItem6.Id = 5;
            this.barSubItem6.ImageIndex = 12;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "L&ogout";
            this.barSubItem7.Id = 6;
            this.barSubItem7.ImageIndex = 13;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "&Change Password";
            this.barSubItem8.Id = 7;
            this.barSubItem8.ImageIndex = 3;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "-";
            this.barSubItem9.Id = 8;
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "E&xit";
            this.barSubItem10.Id = 9;
            this.barSubItem10.ImageIndex = 8;
            this.barSubItem10.Name = "barSubItem10";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "Item 1";
            this.barListItem1.Id = 10;
            this.barListItem1.Name = "barListItem1";
            // 
            // barListItem2
            // 
            this.barListItem2.Caption = "Item 2";
            this.barListItem2.Id = 11;
            this.barListItem2.Name = "barListItem2";
            // 
            // barButtonItemDeleteAFavorite
            // 
            this.barButtonItemDeleteAFavorite.Caption = "&Delete a Favorite";
            this.barButtonItemDeleteAFavorite.Id = 21;
            this.barButtonItemDeleteAFavorite.ImageIndex = 22;
            this.barButtonItemDeleteAFavorite.Name = "barButtonItemDeleteAFavorite";
            // 
            // barButtonItemOrganizeFavorites
            // 
            this.barButtonItemOrganizeFavorites.Caption = "Organize Favorites";
            this.barButtonItemOrganizeFavorites.Id = 25;
            this.barButtonItemOrganizeFavorites.Name = "barButtonItemOrganizeFavorites";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "&Reporting";
            this.barButtonItem24.Id = 37;
            this.barButtonItem24.ImageIndex = 26;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "Show &Welcome Screen";
            this.barButtonItem30.Id = 43;
            this.barButtonItem30.ImageIndex = 24;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barCopyDrag
            // 
            this.barCopyDrag.Caption = "Copy Times to Selected Date";
            this.barCopyDrag.Id = 49;
            this.barCopyDrag.ImageIndex = 31;
            this.barCopyDrag.Name = "barCopyDrag";
            this.barCopyDrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCopyDrag_ItemClick);
            // 
            // barMoveDrag
            // 
            this.barMoveDrag.Caption = "Move Times to Selected Date";
            this.barMoveDrag.Id = 50;
            this.barMoveDrag.ImageIndex = 32;
            this.barMoveDrag.Name = "barMoveDrag";
            this.barMoveDrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoveDrag_ItemClick);
            // 
            // barCancelDrag
            // 
            this.barCancelDrag.Caption = "Cancel";
            this.barCancelDrag.Id = 51;
            this.barCancelDrag.ImageIndex = 8;
            this.barCancelDrag.Name = "barCancelDrag";
            this.barCancelDrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCancelDrag_ItemClick);
            // 
            // barTargetDate
            // 
            this.barTargetDate.Caption = "Target Date";
            this.barTargetDate.Id = 52;
            this.barTargetDate.Name = "barTargetDate";
            this.barTargetDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCopyTimes
            // 
            this.barCopyTimes.Caption = "Copy Selected Times";
            this.barCopyTimes.Id = 53;
            this.barCopyTimes.ImageIndex = 2;
            this.barCopyTimes.Name = "barCopyTimes";
            this.barCopyTimes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCopyTimes_ItemClick);
            // 
            // barAddTime
            // 
            this.barAddTime.Caption = "Add a New Time";
            this.barAddTime.Id = 54;
            this.barAddTime.ImageIndex = 1;
            this.barAddTime.Name = "barAddTime";
            this.barAddTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddTime_ItemClick);
            // 
            // barDeleteTimes
            // 
            this.barDeleteTimes.Caption = "Delete Selected Times";
            this.barDeleteTimes.Id = 55;
            this.barDeleteTimes.ImageIndex = 8;
            this.barDeleteTimes.Name = "barDeleteTimes";
            this.barDeleteTimes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteTimes_ItemClick);
            // 
            // barCutTimes
            // 
            this.barCutTimes.Caption = "Cut Selected Times";
            this.barCutTimes.Id = 56;
            this.barCutTimes.ImageIndex = 32;
            this.barCutTimes.Name = "barCutTimes";
            this.barCutTimes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCutTimes_ItemClick);
            // 
            // barPasteTimes
            // 
            this.barPasteTimes.Caption = "Paste Times";
            this.barPasteTimes.Id = 57;
            this.barPasteTimes.ImageIndex = 31;
            this.barPasteTimes.Name = "barPasteTimes";
            this.barPasteTimes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPasteTimes_ItemClick);
            // 
            // barStartTimer
            // 
            this.barStartTimer.Caption = "Start Timer for Selected Time";
            this.barStartTimer.Id = 58;
            this.barStartTimer.ImageIndex = 33;
            this.barStartTimer.Name = "barStartTimer";
            this.barStartTimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStartTimer_ItemClick);
            // 
            // barAddTimeToFavorites
            // 
            this.barAddTimeToFavorites.Caption = "Add Selected Time(s) to Favorites";
            this.barAddTimeToFavorites.Id = 59;
            this.barAddTimeToFavorites.ImageIndex = 21;
            this.barAddTimeToFavorites.Name = "barAddTimeToFavorites";
            this.barAddTimeToFavorites.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddTimeToFavorites_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Organize Favorites";
            this.barSubItem1.Id = 60;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Delete All Favorites";
            this.barButtonItem9.Id = 63;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Delete Favorite 1";
            this.barButtonItem10.Id = 64;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Delete Favorites 2";
            this.barButtonItem11.Id = 65;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Favorites";
            this.barButtonItem8.Id = 61;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barMostUsedProjects
            // 
            this.barMostUsedProjects.Caption = "Most Used Projects";
            this.barMostUsedProjects.Id = 62;
            this.barMostUsedProjects.ImageIndex = 14;
            this.barMostUsedProjects.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barProject1)});
            this.barMostUsedProjects.Name = "barMostUsedProjects";
            // 
            // barProject1
            // 
            this.barProject1.Caption = "Project 1";
            this.barProject1.Id = 68;
            this.barProject1.Name = "barProject1";
            // 
            // barFavorites
            // 
            this.barFavorites.Caption = "Favorites";
            this.barFavorites.Id = 66;
            this.barFavorites.ImageIndex = 23;
            this.barFavorites.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barFavorite1)});
            this.barFavorites.Name = "barFavorites";
            // 
            // barFavorite1
            // 
            this.barFavorite1.Caption = "Favorite1";
            this.barFavorite1.Id = 67;
            this.barFavorite1.Name = "barFavorite1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 74;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "-";
            this.barButtonItem2.Id = 75;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Import Data";
            this.barButtonItem3.Id = 77;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Import Data";
            this.barButtonItem4.Id = 78;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bar7
            // 
            this.bar7.BarName = "PaintStyle";
            this.bar7.DockCol = 1;
            this.bar7.DockRow = 1;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.Offset = 226;
            this.bar7.OptionsBar.AllowQuickCustomization = false;
            this.bar7.OptionsBar.RotateWhenVertical = false;
            this.bar7.Text = "PaintStyle";
            // 
            // grpTimesheet
            // 
            this.grpTimesheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTimesheet.Controls.Add(this.cboEmployee);
            this.grpTimesheet.Controls.Add(this.lvwSummary);
            this.grpTimesheet.Controls.Add(this.lvwTimes);
            this.grpTimesheet.Controls.Add(this.btnFilterProjects);
            this.grpTimesheet.Controls.Add(this.btnDeleteTime);
            this.grpTimesheet.Controls.Add(this.btnEditTime);
            this.grpTimesheet.Controls.Add(this.btnNewTime);
            this.grpTimesheet.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTimesheet.Location = new System.Drawing.Point(196, 28);
            this.grpTimesheet.Name = "grpTimesheet";
            this.grpTimesheet.Size = new System.Drawing.Size(422, 393);
            this.grpTimesheet.TabIndex = 10;
            this.grpTimesheet.TabStop = false;
            this.grpTimesheet.Text = "groupBox1";
            this.grpTimesheet.Enter += new System.EventHandler(this.grpTimesheet_Enter);
            // 
            // cboEmployee
            // 
            this.cboEmployee.Location = new System.Drawing.Point(178, 26);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cboEmployee.Properties.Appearance.Options.UseFont = true;
            this.cboEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEmployee.Size = new System.Drawing.Size(184, 22);
            this.cboEmployee.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cboEmployee, "The employee whose timesheet data is currently being displayed");
            // 
            // lvwSummary
            // 
            this.lvwSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwSummary.FullRowSelect = true;
            this.lvwSummary.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwSummary.Location = new System.Drawing.Point(6, 300);
            this.lvwSummary.Name = "lvwSummary";
            this.lvwSummary.Scrollable = false;
            this.lvwSummary.Size = new System.Drawing.Size(410, 86);
            this.lvwSummary.SmallImageList = this.ilsIcons16;
            this.lvwSummary.TabIndex = 7;
            this.lvwSummary.UseCompatibleStateImageBehavior = false;
            this.lvwSummary.View = System.Windows.Forms.View.Details;
            // 
            // lvwTimes
            // 
            this.lvwTimes.AllowColumnReorder = true;
            this.lvwTimes.AllowDrop = true;
            this.lvwTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwTimes.FullRowSelect = true;
            this.lvwTimes.GridLines = true;
            this.lvwTimes.HideSelection = false;
            this.lvwTimes.Location = new System.Drawing.Point(6, 58);
            this.lvwTimes.Name = "lvwTimes";
            this.lvwTimes.Size = new System.Drawing.Size(410, 236);
            this.lvwTimes.SmallImageList = this.ilsIcons16;
            this.lvwTimes.TabIndex = 6;
            this.lvwTimes.UseCompatibleStateImageBehavior = false;
            this.lvwTimes.View = System.Windows.Forms.View.Details;
            this.lvwTimes.SelectedIndexChanged += new System.EventHandler(this.lvwTimes_SelectedIndexChanged);
            // 
            // btnFilterProjects
            // 
            this.btnFilterProjects.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterProjects.Image")));
            this.btnFilterProjects.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFilterProjects.Location = new System.Drawing.Point(138, 20);
            this.btnFilterProjects.Name = "btnFilterProjects";
            this.btnFilterProjects.Size = new System.Drawing.Size(32, 32);
            this.btnFilterProjects.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFilterProjects, "Click to filter the visible projects");
            this.btnFilterProjects.Click += new System.EventHandler(this.btnFilterProjects_Click);
            // 
            // btnDeleteTime
            // 
            this.btnDeleteTime.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTime.Image")));
            this.btnDeleteTime.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeleteTime.Location = new System.Drawing.Point(88, 20);
            this.btnDeleteTime.Name = "btnDeleteTime";
            this.btnDeleteTime.Size = new System.Drawing.Size(32, 32);
            this.btnDeleteTime.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnDeleteTime, "Click to delete the selected time");
            this.btnDeleteTime.Click += new System.EventHandler(this.btnDeleteTime_Click);
            // 
            // btnEditTime
            // 
            this.btnEditTime.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTime.Image")));
            this.btnEditTime.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEditTime.Location = new System.Drawing.Point(50, 20);
            this.btnEditTime.Name = "btnEditTime";
            this.btnEditTime.Size = new System.Drawing.Size(32, 32);
            this.btnEditTime.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnEditTime, "Click to edit the selected time");
            this.btnEditTime.Click += new System.EventHandler(this.btnEditTime_Click);
            // 
            // btnNewTime
            // 
            this.btnNewTime.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTime.Image")));
            this.btnNewTime.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnNewTime.Location = new System.Drawing.Point(12, 20);
            this.btnNewTime.Name = "btnNewTime";
            this.btnNewTime.Size = new System.Drawing.Size(32, 32);
            this.btnNewTime.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnNewTime, "Click to add a new time");
            this.btnNewTime.Click += new System.EventHandler(this.btnNewTime_Click);
            // 
            // dateCalendar
            // 
            this.dateCalendar.DateTime = new System.DateTime(2011, 7, 9, 0, 0, 0, 0);
            this.dateCalendar.Font = new System.Drawing.Font("Arial", 9F);
            this.dateCalendar.HotDate = null;
            this.dateCalendar.Location = new System.Drawing.Point(6, 28);
            this.dateCalendar.Name = "dateCalendar";
            this.dateCalendar.ShowWeekNumbers = false;
            this.dateCalendar.Size = new System.Drawing.Size(184, 175);
            this.dateCalendar.TabIndex = 17;
            this.toolTip1.SetToolTip(this.dateCalendar, "Select a date (or multiple dates) to view your timesheet");
            this.dateCalendar.Click += new System.EventHandler(this.dateCalendar_Click);
            // 
            // tmrTaskTimer
            // 
            this.tmrTaskTimer.Interval = 1000;
            this.tmrTaskTimer.Tick += new System.EventHandler(this.tmrTaskTimer_Tick);
            // 
            // btnStopTimer
            // 
            this.btnStopTimer.Image = ((System.Drawing.Image)(resources.GetObject("btnStopTimer.Image")));
            this.btnStopTimer.ImageList = this.ilsIcons24;
            this.btnStopTimer.Location = new System.Drawing.Point(97, 155);
            this.btnStopTimer.Name = "btnStopTimer";
            this.btnStopTimer.Size = new System.Drawing.Size(82, 32);
            this.btnStopTimer.TabIndex = 36;
            this.btnStopTimer.Text = "Stop";
            this.toolTip1.SetToolTip(this.btnStopTimer, "Click to stop the task timer");
            this.btnStopTimer.Click += new System.EventHandler(this.btnStopTimer_Click);
            // 
            // btnStartTimer
            // 
            this.btnStartTimer.Image = ((System.Drawing.Image)(resources.GetObject("btnStartTimer.Image")));
            this.btnStartTimer.ImageList = this.ilsIcons24;
            this.btnStartTimer.Location = new System.Drawing.Point(5, 155);
            this.btnStartTimer.Name = "btnStartTimer";
            this.btnStartTimer.Size = new System.Drawing.Size(82, 32);
            this.btnStartTimer.TabIndex = 35;
            this.btnStartTimer.Text = "Start";
            this.toolTip1.SetToolTip(this.btnStartTimer, "Click to start or pause the task timer");
            this.btnStartTimer.Click += new System.EventHandler(this.btnTimer_Click);
            // 
            // popupCopyTimesMenu
            // 
            this.popupCopyTimesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTargetDate),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCopyDrag, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barMoveDrag, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCancelDrag, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.popupCopyTimesMenu.Manager = this.barManager1;
            this.popupCopyTimesMenu.Name = "popupCopyTimesMenu";
            // 
            // popupRightClickTimesheetMenu
            // 
            this.popupRightClickTimesheetMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAddTime, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCopyTimes, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCutTimes, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barDeleteTimes, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barPasteTimes, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStartTimer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAddTimeToFavorites, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFavorites),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barMostUsedProjects, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
			new DevExpress.XtraBars.LinkPersistInfo(this.barAutoFitColumns, true)});
            this.popupRightClickTimesheetMenu.Manager = this.barManager1;
            this.popupRightClickTimesheetMenu.Name = "popupRightClickTimesheetMenu";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuNotifyIcon;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            // 
            // contextMenuNotifyIcon
            // 
            this.contextMenuNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLogin,
            this.toolStripMenuItemTimerStatus,
            this.toolStripMenuItemPauseTimer,
            this.toolStripMenuItemResumeTimer,
            this.toolStripMenuItemStopTimer,
            this.toolStripSeparator1,
            this.toolStripMenuOpenTimesheetsLite,
            this.toolStripMenuItemQuit});
            this.contextMenuNotifyIcon.Name = "contextMenuNotifyIcon";
            this.contextMenuNotifyIcon.Size = new System.Drawing.Size(189, 164);
            // 
            // toolStripMenuItemLogin
            // 
            this.toolStripMenuItemLogin.Name = "toolStripMenuItemLogin";
            this.toolStripMenuItemLogin.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemLogin.Text = "Login";
            this.toolStripMenuItemLogin.Click += new System.EventHandler(this.toolStripMenuItemLogin_Click);
            // 
            // toolStripMenuItemTimerStatus
            // 
            this.toolStripMenuItemTimerStatus.Name = "toolStripMenuItemTimerStatus";
            this.toolStripMenuItemTimerStatus.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemTimerStatus.Text = "Timer Status";
            // 
            // toolStripMenuItemPauseTimer
            // 
            this.toolStripMenuItemPauseTimer.Name = "toolStripMenuItemPauseTimer";
            this.toolStripMenuItemPauseTimer.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemPauseTimer.Text = "Pause Timer";
            this.toolStripMenuItemPauseTimer.Click += new System.EventHandler(this.toolStripMenuItemPauseTimer_Click);
            // 
            // toolStripMenuItemResumeTimer
            // 
            this.toolStripMenuItemResumeTimer.Name = "toolStripMenuItemResumeTimer";
            this.toolStripMenuItemResumeTimer.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemResumeTimer.Text = "Resume Timer";
            this.toolStripMenuItemResumeTimer.Click += new System.EventHandler(this.toolStripMenuItemResumeTimer_Click);
            // 
            // toolStripMenuItemStopTimer
            // 
            this.toolStripMenuItemStopTimer.Name = "toolStripMenuItemStopTimer";
            this.toolStripMenuItemStopTimer.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemStopTimer.Text = "Stop Timer";
            this.toolStripMenuItemStopTimer.Click += new System.EventHandler(this.toolStripMenuItemStopTimer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuOpenTimesheetsLite
            // 
            this.toolStripMenuOpenTimesheetsLite.Name = "toolStripMenuOpenTimesheetsLite";
            this.toolStripMenuOpenTimesheetsLite.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuOpenTimesheetsLite.Text = "Open Timesheets Lite";
            this.toolStripMenuOpenTimesheetsLite.Click += new System.EventHandler(this.toolStripMenuOpenTimesheetsLite_Click);
            // 
            // toolStripMenuItemQuit
            // 
            this.toolStripMenuItemQuit.Name = "toolStripMenuItemQuit";
            this.toolStripMenuItemQuit.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemQuit.Text = "Quit";
            this.toolStripMenuItemQuit.Click += new System.EventHandler(this.toolStripMenuItemQuit_Click);
            // 
            // panelNotLoggedIn
            // 
            this.panelNotLoggedIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelNotLoggedIn.Controls.Add(this.labelControl3);
            this.panelNotLoggedIn.Controls.Add(this.transparentLabel8);
            this.panelNotLoggedIn.Controls.Add(this.labelControl2);
            this.panelNotLoggedIn.Controls.Add(this.transparentLabel7);
            this.panelNotLoggedIn.Controls.Add(this.labelControl1);
            this.panelNotLoggedIn.Controls.Add(this.transparentLabel6);
            this.panelNotLoggedIn.Controls.Add(this.btnOpenHelpFile);
            this.panelNotLoggedIn.Controls.Add(this.btnViewQuickStartGuide);
            this.panelNotLoggedIn.Controls.Add(this.btnLogIntoTimesheetsLite);
            this.panelNotLoggedIn.Controls.Add(this.transparentLabel5);
            this.panelNotLoggedIn.Location = new System.Drawing.Point(497, -2);
            this.panelNotLoggedIn.Name = "panelNotLoggedIn";
            this.panelNotLoggedIn.Size = new System.Drawing.Size(503, 450);
            this.panelNotLoggedIn.TabIndex = 23;
            this.panelNotLoggedIn.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(185, 275);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(207, 66);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Click this button to open the Timesheets Lite help file.";
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel8.Location = new System.Drawing.Point(182, 256);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.Size = new System.Drawing.Size(139, 16);
            this.transparentLabel8.TabIndex = 9;
            this.transparentLabel8.Text = "Open the Help File";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(185, 177);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(207, 66);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Click this button to view the Timesheets Lite Quick Start Guide.  You should do th" +
                "is if you\'re a new Timesheets Lite user.";
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel7.Location = new System.Drawing.Point(182, 158);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.Size = new System.Drawing.Size(168, 16);
            this.transparentLabel7.TabIndex = 7;
            this.transparentLabel7.Text = "View Quick Start Guide";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(185, 81);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(207, 66);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Click this button to log into Timesheets Lite and start recording your timesheet " +
                "information.";
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel6.Location = new System.Drawing.Point(182, 62);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.Size = new System.Drawing.Size(180, 16);
            this.transparentLabel6.TabIndex = 4;
            this.transparentLabel6.Text = "Log into Timesheets Lite";
            // 
            // btnOpenHelpFile
            // 
            this.btnOpenHelpFile.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnOpenHelpFile.Appearance.Options.UseFont = true;
            this.btnOpenHelpFile.Appearance.Options.UseTextOptions = true;
            this.btnOpenHelpFile.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnOpenHelpFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenHelpFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenHelpFile.Image")));
            this.btnOpenHelpFile.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnOpenHelpFile.Location = new System.Drawing.Point(67, 258);
            this.btnOpenHelpFile.Name = "btnOpenHelpFile";
            this.btnOpenHelpFile.Size = new System.Drawing.Size(101, 85);
            this.btnOpenHelpFile.TabIndex = 3;
            this.btnOpenHelpFile.Text = "Open the Help File";
            this.btnOpenHelpFile.Click += new System.EventHandler(this.btnOpenHelpFile_Click);
            // 
            // btnViewQuickStartGuide
            // 
            this.btnViewQuickStartGuide.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnViewQuickStartGuide.Appearance.Options.UseFont = true;
            this.btnViewQuickStartGuide.Appearance.Options.UseTextOptions = true;
            this.btnViewQuickStartGuide.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnViewQuickStartGuide.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnViewQuickStartGuide.Image = ((System.Drawing.Image)(resources.GetObject("btnViewQuickStartGuide.Image")));
            this.btnViewQuickStartGuide.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnViewQuickStartGuide.Location = new System.Drawing.Point(66, 158);
            this.btnViewQuickStartGuide.Name = "btnViewQuickStartGuide";
            this.btnViewQuickStartGuide.Size = new System.Drawing.Size(101, 85);
            this.btnViewQuickStartGuide.TabIndex = 2;
            this.btnViewQuickStartGuide.Text = "View Quick Start Guide";
            this.btnViewQuickStartGuide.Click += new System.EventHandler(this.btnViewQuickStartGuide_Click);
            // 
            // btnLogIntoTimesheetsLite
            // 
            this.btnLogIntoTimesheetsLite.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnLogIntoTimesheetsLite.Appearance.Options.UseFont = true;
            this.btnLogIntoTimesheetsLite.Appearance.Options.UseTextOptions = true;
            this.btnLogIntoTimesheetsLite.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnLogIntoTimesheetsLite.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLogIntoTimesheetsLite.Image = ((System.Drawing.Image)(resources.GetObject("btnLogIntoTimesheetsLite.Image")));
            this.btnLogIntoTimesheetsLite.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLogIntoTimesheetsLite.Location = new System.Drawing.Point(67, 62);
            this.btnLogIntoTimesheetsLite.Name = "btnLogIntoTimesheetsLite";
            this.btnLogIntoTimesheetsLite.Size = new System.Drawing.Size(101, 85);
            this.btnLogIntoTimesheetsLite.TabIndex = 1;
            this.btnLogIntoTimesheetsLite.Text = "Log into Timesheets Lite";
            this.btnLogIntoTimesheetsLite.Click += new System.EventHandler(this.btnLogIntoTimesheetsLite_Click);
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.transparentLabel5.Location = new System.Drawing.Point(53, 24);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.Size = new System.Drawing.Size(222, 19);
            this.transparentLabel5.TabIndex = 0;
            this.transparentLabel5.Text = "Welcome to Timesheets Lite";
            // 
            // grpTaskTimer
            // 
            this.grpTaskTimer.Controls.Add(this.lblTimerTimeDescription);
            this.grpTaskTimer.Controls.Add(this.transparentLabel10);
            this.grpTaskTimer.Controls.Add(this.btnStopTimer);
            this.grpTaskTimer.Controls.Add(this.btnStartTimer);
            this.grpTaskTimer.Controls.Add(this.lblTimerProjectName);
            this.grpTaskTimer.Controls.Add(this.lblTimerDate);
            this.grpTaskTimer.Controls.Add(this.lblTimerTime);
            this.grpTaskTimer.Controls.Add(this.lblTimerDescription);
            this.grpTaskTimer.Controls.Add(this.lblTimerProjectNumber);
            this.grpTaskTimer.Controls.Add(this.transparentLabel4);
            this.grpTaskTimer.Controls.Add(this.transparentLabel3);
            this.grpTaskTimer.Controls.Add(this.transparentLabel1);
            this.grpTaskTimer.Controls.Add(this.transparentLabel2);
            this.grpTaskTimer.Location = new System.Drawing.Point(6, 209);
            this.grpTaskTimer.Name = "grpTaskTimer";
            this.grpTaskTimer.Size = new System.Drawing.Size(184, 193);
            this.grpTaskTimer.TabIndex = 28;
            this.grpTaskTimer.Text = "Task Timer";
            // 
            // lblTimerTimeDescription
            // 
            this.lblTimerTimeDescription.AutoSize = true;
            this.lblTimerTimeDescription.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTimerTimeDescription.Location = new System.Drawing.Point(14, 138);
            this.lblTimerTimeDescription.Name = "lblTimerTimeDescription";
            this.lblTimerTimeDescription.Size = new System.Drawing.Size(61, 14);
            this.lblTimerTimeDescription.TabIndex = 38;
            this.lblTimerTimeDescription.Text = "Description";
            // 
            // transparentLabel10
            // 
            this.transparentLabel10.AutoSize = true;
            this.transparentLabel10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.transparentLabel10.Location = new System.Drawing.Point(6, 123);
            this.transparentLabel10.Name = "transparentLabel10";
            this.transparentLabel10.Size = new System.Drawing.Size(70, 14);
            this.transparentLabel10.TabIndex = 37;
            this.transparentLabel10.Text = "Description";
            // 
            // lblTimerProjectName
            // 
            this.lblTimerProjectName.AutoSize = true;
            this.lblTimerProjectName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTimerProjectName.Location = new System.Drawing.Point(6, 52);
            this.lblTimerProjectName.Name = "lblTimerProjectName";
            this.lblTimerProjectName.Size = new System.Drawing.Size(40, 14);
            this.lblTimerProjectName.TabIndex = 34;
            this.lblTimerProjectName.Text = "Project";
            // 
            // lblTimerDate
            // 
            this.lblTimerDate.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTimerDate.Location = new System.Drawing.Point(66, 109);
            this.lblTimerDate.Name = "lblTimerDate";
            this.lblTimerDate.Size = new System.Drawing.Size(110, 14);
            this.lblTimerDate.TabIndex = 33;
            this.lblTimerDate.Text = "Date";
            this.lblTimerDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTimerTime
            // 
            this.lblTimerTime.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTimerTime.Location = new System.Drawing.Point(66, 95);
            this.lblTimerTime.Name = "lblTimerTime";
            this.lblTimerTime.Size = new System.Drawing.Size(110, 14);
            this.lblTimerTime.TabIndex = 32;
            this.lblTimerTime.Text = "Time";
            this.lblTimerTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTimerDescription
            // 
            this.lblTimerDescription.AutoSize = true;
            this.lblTimerDescription.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTimerDescription.Location = new System.Drawing.Point(13, 81);
            this.lblTimerDescription.Name = "lblTimerDescription";
            this.lblTimerDescription.Size = new System.Drawing.Size(61, 14);
            this.lblTimerDescription.TabIndex = 31;
            this.lblTimerDescription.Text = "Description";
            // 
            // lblTimerProjectNumber
            // 
            this.lblTimerProjectNumber.AutoSize = true;
            this.lblTimerProjectNumber.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTimerProjectNumber.Location = new System.Drawing.Point(6, 38);
            this.lblTimerProjectNumber.Name = "lblTimerProjectNumber";
            this.lblTimerProjectNumber.Size = new System.Drawing.Size(40, 14);
            this.lblTimerProjectNumber.TabIndex = 30;
            this.lblTimerProjectNumber.Text = "Project";
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.transparentLabel4.Location = new System.Drawing.Point(5, 109);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.Size = new System.Drawing.Size(31, 14);
            this.transparentLabel4.TabIndex = 29;
            this.transparentLabel4.Text = "Date";
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.transparentLabel3.Location = new System.Drawing.Point(5, 95);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new System.Drawing.Size(35, 14);
            this.transparentLabel3.TabIndex = 28;
            this.transparentLabel3.Text = "Time";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.transparentLabel1.Location = new System.Drawing.Point(5, 66);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(70, 14);
            this.transparentLabel1.TabIndex = 27;
            this.transparentLabel1.Text = "Description";
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.transparentLabel2.Location = new System.Drawing.Point(5, 24);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new System.Drawing.Size(46, 14);
            this.transparentLabel2.TabIndex = 26;
            this.transparentLabel2.Text = "Project";
            // 
            // imageColl32
            // 
            this.imageColl32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageColl32.ImageStream")));
            this.imageColl32.Images.SetKeyName(0, "timesheets");
            // 
            // tmrThread
            // 
            this.tmrThread.Enabled = true;
            this.tmrThread.Tick += new System.EventHandler(this.tmrThread_Tick);
            // 
            // lblThread
            // 
            this.lblThread.AutoSize = true;
            this.lblThread.Location = new System.Drawing.Point(62, 407);
            this.lblThread.Name = "lblThread";
            this.lblThread.Size = new System.Drawing.Size(35, 13);
            this.lblThread.TabIndex = 33;
            this.lblThread.Text = "label1";
            // 
            // barAutoFitColumns
            // 
            this.barAutoFitColumns.Caption = "Auto Fit Columns";
            this.barAutoFitColumns.Id = 81;
            this.barAutoFitColumns.ImageIndex = 24;
            this.barAutoFitColumns.ImageIndexDisabled = 24;
            this.barAutoFitColumns.Name = "barAutoFitColumns";
            this.barAutoFitColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAutoFitColumns_ItemClick);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 426);
            this.Controls.Add(this.lblThread);
            this.Controls.Add(this.grpTaskTimer);
            this.Controls.Add(this.dateCalendar);
            this.Controls.Add(this.grpTimesheet);
            this.Controls.Add(this.panelNotLoggedIn);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "iMaginary";
            this.MinimumSize = new System.Drawing.Size(629, 417);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Timesheets Lite";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.grpTimesheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupCopyTimesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRightClickTimesheetMenu)).EndInit();
            this.contextMenuNotifyIcon.ResumeLayout(false);
            this.panelNotLoggedIn.ResumeLayout(false);
            this.panelNotLoggedIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTaskTimer)).EndInit();
            this.grpTaskTimer.ResumeLayout(false);
            this.grpTaskTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageColl32)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
