/*
 * Runs the application's main window, a single shared instance that shows a list of time entries,
 * a matching summary list, a date calendar, a task timer panel and a tray icon. On load it fetches
 * the app, settings and licensing singletons and may log in an administrator automatically. It
 * then builds the window and fills the time list. Time entries can be dragged from the list onto a
 * calendar date, where a popup offers copy or move. Column widths and order in the time list are
 * mirrored to the summary list. On close, the column layout and window bounds are written to the
 * ini file before the application exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SeriousBit.Licensing;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraScheduler.Localization;
using timesheetslite.Classes;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Calendar;
using Nini.Config;
using DevExpress.XtraSchedulerPrinting;
using timesheetslite.User_Controls;

namespace timesheetslite
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region "Members"

        /// <summary>
        /// Shown in the window title area by code elsewhere in the class; starts empty until that
        /// code sets it.
        /// </summary>
        private string _sApplicationName = string.Empty;
        /// <summary>
        /// Comparer attached to lvwTimes in frmMain_Load; lvwTimes_ColumnClick changes its
        /// SortColumn and Order before asking the list to re-sort.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// CalendarStart and CalendarEnd bound the date range the timesheet list currently shows;
        /// dateCalendar_ItemsDropped compares the drop date against them.
        /// </summary>
        private DateTime _datCalendarStart = DateTime.Now;
        private DateTime _datCalendarEnd = DateTime.Now;
        private Times _timesheetTimes = new Times();
        /// <summary>
        /// Holds the times collected by the last calendar drop, in the order they were added. The
        /// right-click menu enables Paste only while it has at least one entry.
        /// </summary>
        private Times _clipboardTimes = new Times();
        /// <summary>
        /// Target date of the last calendar drop, saved together with _clipboardTimes.
        /// </summary>
        private DateTime _datClipboard = DateTime.Now;
        private bool _bClipboardCut = false;
        /// <summary>
        /// True while setupWindow is populating controls, so cboEmployee_SelectedIndexChanged skips
        /// refilling the time list during that setup.
        /// </summary>
        private bool _bSetupWindow = false;
        /// <summary>
        /// Set when the window is minimized so that the resize raised on restore does not rescale
        /// the columns; see frmMain_Resize.
        /// </summary>
        private bool _bMinimized = false;
        /// <summary>
        /// Mouse position from the last mouse-down on lvwTimes, in list-client coordinates;
        /// lvwTimes_MouseMove measures drag distance from it.
        /// </summary>
        private Point ptDragStart = new Point();
        private string _sLicenseStatus = string.Empty;
        private TimedTime _timedTime = new TimedTime();
        /// <summary>
        /// Favorites are loaded at the end of frmMain_Load, after the time list has been filled.
        /// </summary>
        private Favorites _favorites = new Favorites();

        #endregion "Members"

        #region "Form Controls"
        private System.ComponentModel.IContainer components;
        public ImageList ilsIcons24;
        public ImageList ilsIcons32;
        public ImageList ilsIcons16;
        private StyleController styleController1;
        private BarManager barManager1;
        private Bar bar2;
        private BarSubItem barSubItemFile;
        private BarSubItem barSubItemManageData;
        private BarSubItem barSubItemFavorites;
        private BarSubItem barSubItemTools;
        private BarSubItem barSubItemHelp;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem6;
        private BarSubItem barSubItem7;
        private BarSubItem barSubItem8;
        private BarSubItem barSubItem10;
        private BarSubItem barSubItem9;
        private BarButtonItem barSubItemLogin;
        private BarButtonItem barButtonItemLogout;
        private BarButtonItem barButtonItemChangePassword;
        private BarButtonItem barButtonItemExit;
        private BarListItem barListItem1;
        private BarListItem barListItem2;
        private BarAndDockingController barAndDockingController1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private Bar bar7;
        private BarButtonItem barButtonItemManageCommonActivities;
        private BarButtonItem barButtonItemManageCustomers;
        private BarButtonItem barButtonItemManageEmployees;
        private BarButtonItem barButtonItemManageProjects;
        private BarButtonItem barButtonItemAddAFavorite;
        private BarButtonItem barButtonItemDeleteAFavorite;
        private BarButtonItem barButtonItemDeleteAllFavorites;
        private BarSubItem barSubItemFavoritesSubItem;
        private BarButtonItem barButtonItemOrganizeFavorites;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarSubItem barSubItemMostUsedProjects;
        private BarButtonItem barButtonItemProject1;
        private BarButtonItem barButtonItemProject2;
        private BarButtonItem barButtonItemProject3;
        private BarButtonItem barButtonItemProject4;
        private BarButtonItem barButtonItemProject5;
        private BarButtonItem barButtonItemManageConnections;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItemSearchDatabase;
        private BarButtonItem barButtonItemOptions;
        private BarButtonItem barButtonItemGettingStarted;
        private BarButtonItem barButtonItemHelpContents;
        private BarButtonItem barButtonItemShowTips;
        private BarButtonItem barButtonItem30;
        private BarButtonItem barButtonItemShowWelcomeScreen;
        private BarButtonItem barButtonItemRegistration;
        private BarButtonItem barButtonItemAbout;
        private BarSubItem barSubItemDeleteAFavorite;
        private BarSubItem barSubItemReporting;
        private GroupBox grpTimesheet;
        private ListView lvwTimes;
        private SimpleButton btnFilterProjects;
        private SimpleButton btnDeleteTime;
        private SimpleButton btnEditTime;
        private MyDateNavigator dateCalendar;
        private SimpleButton btnNewTime;
        private ListView lvwSummary;
        private System.Windows.Forms.Timer tmrTaskTimer;
        private ToolTip toolTip1;
        private SchedulerStorage schedulerStorage1;
        private BarButtonItem barCopyDrag;
        private BarButtonItem barMoveDrag;
        private BarButtonItem barCancelDrag;
        private PopupMenu popupCopyTimesMenu;
        private BarStaticItem barTargetDate;
        private BarButtonItem barCopyTimes;
        private BarButtonItem barAddTime;
        private BarButtonItem barDeleteTimes;
        private BarButtonItem barCutTimes;
        private BarButtonItem barPasteTimes;
        private BarButtonItem barStartTimer;
        private BarButtonItem barAddTimeToFavorites;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem8;
        private BarSubItem barMostUsedProjects;
        private PopupMenu popupRightClickTimesheetMenu;
        private BarButtonItem barButtonItem11;
        private BarSubItem barFavorites;
        private BarButtonItem barFavorite1;
        private BarButtonItem barProject1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuNotifyIcon;
        private ToolStripMenuItem toolStripMenuItemLogin;
        private ToolStripMenuItem toolStripMenuItemStopTimer;
        private ToolStripMenuItem toolStripMenuOpenTimesheetsLite;
        private ToolStripMenuItem toolStripMenuItemQuit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemPauseTimer;
        private ToolStripMenuItem toolStripMenuItemResumeTimer;
        private ToolStripMenuItem toolStripMenuItemTimerStatus;
        private BarButtonItem barButtonReports;
        private BarButtonItem barButtonItemInvoicing;
        private BarSubItem barSubItemDatabaseCreationScripts;
        private BarButtonItem barButtonMySQLCreationScript;
        private BarButtonItem barButtonSQLServerCreationScript;
        private Panel panelNotLoggedIn;
        private LabelControl labelControl3;
        private TransparentLabel transparentLabel8;
        private LabelControl labelControl2;
        private TransparentLabel transparentLabel7;
        private LabelControl labelControl1;
        private TransparentLabel transparentLabel6;
        private SimpleButton btnOpenHelpFile;
        private SimpleButton btnViewQuickStartGuide;
        private SimpleButton btnLogIntoTimesheetsLite;
        private TransparentLabel transparentLabel5;
        private GroupControl grpTaskTimer;
        private SimpleButton btnStopTimer;
        private SimpleButton btnStartTimer;
        private TransparentLabel lblTimerProjectName;
        private TransparentLabel lblTimerDate;
        private TransparentLabel lblTimerTime;
        private TransparentLabel lblTimerDescription;
        private TransparentLabel lblTimerProjectNumber;
        private TransparentLabel transparentLabel4;
        private TransparentLabel transparentLabel3;
        private TransparentLabel transparentLabel1;
        private TransparentLabel transparentLabel2;
        private BarButtonItem barButtonItem1;
        private BarButtonItem mnuCheckForUpdates;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarSubItem barImportData;
        private BarButtonItem barButtonItem5;
        private TransparentLabel lblTimerTimeDescription;
        private TransparentLabel transparentLabel10;
        private DevExpress.Utils.ImageCollection imageColl32;
        private ComboBoxEdit cboEmployee;
        private Label lblThread;
        private System.Windows.Forms.Timer tmrThread;
        private BarButtonItem barAutoFitColumns;
        #endregion "Form Controls"

        #region "Properties"
        private appClass app;
        private Settings settings;
        private timesheetslite.Classes.licensing licensing;

        #endregion "Properties"

        #region "Singleton"
        /// <summary>
        /// Lazily created single form instance, guarded by padlock in the Instance getter.
        /// </summary>
        private static frmMain instance;
        private static readonly object padlock = new object();

        /// <summary>
        /// The private constructor forces callers through Instance. It builds the designer controls
        /// first, because every following line subscribes to an event on one of those controls.
        /// </summary>
        private frmMain()
        {
            InitializeComponent();
            FormClosing += new FormClosingEventHandler(frmMain_Closing);
             
            lvwTimes.ColumnClick += new ColumnClickEventHandler(lvwTimes_ColumnClick);
            lvwTimes.DoubleClick += new EventHandler(lvwTimes_DoubleClick);
            lvwTimes.ColumnWidthChanging += new ColumnWidthChangingEventHandler(lvwTimes_ColumnWidthChanging);
            lvwTimes.ColumnReordered += new ColumnReorderedEventHandler(lvwTimes_ColumnReordered);
            
            // These mouse and drag handlers together implement dragging selected times out of the
            // list: MouseDown records the start point and MouseMove starts the drag past a
            // threshold. MouseUp opens the right-click menu.
            lvwTimes.MouseDown += new MouseEventHandler(this.lvwTimes_MouseDown);
            lvwTimes.MouseUp += new MouseEventHandler(this.lvwTimes_MouseUp);
            lvwTimes.DragOver += new DragEventHandler(this.lvwTimes_DragOver);
            lvwTimes.DragDrop += new DragEventHandler(this.lvwTimes_DragDrop);
            lvwTimes.QueryContinueDrag += new QueryContinueDragEventHandler(this.lvwTimes_QueryContinueDrag);
            lvwTimes.MouseMove += new MouseEventHandler(this.lvwTimes_MouseMove);
            lvwTimes.KeyUp += new KeyEventHandler(this.lvwTimes_KeyUp);
           
            // The calendar is the drop target for dragged times. The custom day-cell drawing bolds
            // dates that have activity.
            dateCalendar.MouseUp += new MouseEventHandler(dateCalendar_MouseUp);
            dateCalendar.ItemsDropped += new DragEventHandler(dateCalendar_ItemsDropped);
            dateCalendar.ItemsDraggedIn += new DragEventHandler(dateCalendar_DragEnter);
            dateCalendar.ItemsDraggedOver += new DragEventHandler(dateCalendar_DragOver);
            dateCalendar.TodayButton.Click += new EventHandler(TodayButton_Click);
            dateCalendar.KeyUp += new KeyEventHandler(dateCalendar_KeyUp);
            dateCalendar.CustomDrawDayNumberCell += new CustomDrawDayNumberCellEventHandler(dateCalendar_CustomDrawDayNumberCell);
            
            cboEmployee.SelectedIndexChanged += new EventHandler(cboEmployee_SelectedIndexChanged);
            barSubItemFavorites.Popup += new EventHandler(barSubItemFavorites_Popup);
            contextMenuNotifyIcon.Opening += new System.ComponentModel.CancelEventHandler(contextMenuNotifyIcon_Opening);

            Resize += new EventHandler(frmMain_Resize);
            HelpRequested += new HelpEventHandler(frmMain_HelpRequested);
        }

        /// <summary>
        /// Refilling on an employee change shows that employee's times. The guard skips the refill
        /// while the window is being set up, because setupWindow changes the combo itself.
        /// </summary>
        void cboEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_bSetupWindow) { return; }
            fillTimesListView();
        }

        /// <summary>
        /// When true, together with the summary thread being idle, day cells ask timesThisMonth
        /// directly whether a date has activity.
        /// </summary>
        private bool bCustomDrawCalendarCells = false;
        /// <summary>
        /// Dates with activity, keyed on the date at midnight, used while the summary thread is
        /// running or custom drawing is off.
        /// </summary>
        private Dictionary<DateTime, bool> dictOldDaysWithActivity = new Dictionary<DateTime, bool>();

        /// <summary>
        /// Draws a bold day number over cells with recorded activity. Selected cells and today's
        /// cell return before any bold text is drawn, so only other dates can be bolded.
        /// </summary>
        private void dateCalendar_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            var bHasActivity = false;
            if (e.Selected)
            {
                // Selected cells are left entirely to the control's own drawing.
                e.Handled = false;
                return;
            }

            // Compares year, month and day separately, which amounts to comparing e.Date with
            // today's date while ignoring the time of day.
            if (e.Date.Year == DateTime.Now.Year)
                if (e.Date.Month == DateTime.Now.Month)
                    if (e.Date.Day == DateTime.Now.Day)
                        return;

            // bStopTimesheetSummaryThread is true when no summary thread is running. Only then is
            // timesThisMonth queried. Otherwise the lookup uses the dictionary, normalised to
            // midnight, so a cell dated 5 March at 14:00 still matches the 5 March key.
            if (bCustomDrawCalendarCells && bStopTimesheetSummaryThread)
            {
                bHasActivity = timesThisMonth.DateHasActivity(e.Date);
            }
            else
            {
                bHasActivity = dictOldDaysWithActivity.ContainsKey(new DateTime(e.Date.Year, e.Date.Month, e.Date.Day));
            }

            if (bHasActivity)
            {
                // The day number is drawn again in bold over the cell bounds, using the cell's own
                // colour and string format.
                Font fontBold = new Font(e.Style.Font, FontStyle.Bold);
                RectangleF r = new RectangleF(e.Bounds.Location, e.Bounds.Size);
                e.Graphics.DrawString(e.Date.Day.ToString(), fontBold, new SolidBrush(e.Style.ForeColor), r, e.Style.GetStringFormat());
            }
        }

        /// <summary>
        /// Creates the form on first access and returns that same instance afterwards. The lock
        /// ensures two threads reading Instance at once cannot build two forms.
        /// </summary>
        public static frmMain Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new frmMain();
                    }
                    return instance;
                }
            }
        }
        #endregion

        #region "frmMain"

        #region "Private Routines"

        /// <summary>
        /// Setup order matters here. The singletons must be fetched before any of them is used.
        /// Auto-login runs before setupWindow, so the window is laid out for the logged-in state.
        /// The sorter and the summary delegate are assigned before the first fillTimesListView
        /// call.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            app = appClass.Instance;
            settings = Settings.Instance;
            licensing = timesheetslite.Classes.licensing.Instance;

            // The same 32-pixel bitmap supplies both the window icon and the tray icon.
            Icon = Icon.FromHandle(((Bitmap)imageColl32.Images["timesheets"]).GetHicon());
            notifyIcon1.Icon = Icon.FromHandle(((Bitmap)imageColl32.Images["timesheets"]).GetHicon());
            notifyIcon1.Visible = true;

            btnStartTimer.Image = ilsIcons24.Images["record"];
            btnStopTimer.Image = ilsIcons24.Images["stop"];
            updateTimerStatus();

            // Auto-login is tried only when the license is not locked. It succeeds only if the
            // stored auto-login employee has a positive ID and the Administrator security level;
            // any other employee stays logged out.
            if (!licensing.LicenseLocked)
            {
                Employee employeeAutoLogin = new Employee();
                employeeAutoLogin.getAutoLogin();
                if (employeeAutoLogin.ID > 0 && employeeAutoLogin.SecurityLevel == (byte)globals.SecurityLevels.Administrator)
                {
                    app.login(employeeAutoLogin);
                }
            }

            setupWindow();

            app.SkinName = defaultLookAndFeel1.LookAndFeel.ActiveSkinName;

            lvwColumnSorter = new ListViewColumnSorter();
            lvwTimes.ListViewItemSorter = lvwColumnSorter;

            // The timesheet group caption shows the start date of the current calendar range.
            grpTimesheet.Text = CalendarStart.ToShortDateString();
            delegateUpdateTimesheetSummary = new DelegateUpdateTimesheetSummary(this.fillTimeSummaryListViewThreaded);
            fillTimesListView();
            _favorites.load();
        }

        /// <summary>
        /// F1 opens the timesheet help topic when a user with any security level above None is
        /// logged in. Otherwise it opens the dashboard topic.
        /// </summary>
        void frmMain_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.None)
            {
                Program.showHelp(this, "TheTimesheet");
            }
            else
            {
                Program.showHelp(this, "Dashboard");
            }
        }

        #region "Routines for: lvwTimes"

        /// <summary>
        /// Keyboard shortcuts for the time list. Insert adds a time, Delete removes the selection
        /// and Enter edits it, each acting on key release.
        /// </summary>
        private void lvwTimes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                // insert key 
                addTime(null, null);
            }

            if (e.KeyCode == Keys.Delete)
            {
                // delete key
                deleteTime();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                editTime();
            }
        }

        /// <summary>
        /// Fills _clipboardTimes from the dropped data, which is either one Time or a Times
        /// collection, then shows the copy/move popup at the mouse. If the payload is neither type,
        /// the earlier clipboard contents are kept but the popup still appears.
        /// </summary>
        private void dateCalendar_ItemsDropped(object sender, DragEventArgs e)
        {
            Type typeTime = typeof(Time);
            Type typeTimes = typeof(Times);
            if (dateCalendar.ValidDropDate)
            {
                if (e.Data.GetDataPresent(typeTime) || e.Data.GetDataPresent(typeTimes))
                {
                    // A new collection replaces any previous clipboard, so a drop never merges
                    // with earlier copied times.
                    _clipboardTimes = new Times();
                    if (e.Data.GetDataPresent(typeTime))
                    {
                        _clipboardTimes.Add((Time)e.Data.GetData(typeTime));
                    }
                    else
                    {
                        Times times = (Times)e.Data.GetData(typeTimes);
                        foreach (Time clipboardTime in times)
                        {
                            _clipboardTimes.Add(clipboardTime);
                        }
                    }
                }
                // Move is disabled when the target date lies inside the range already shown. For
                // example, with a range of 1 to 7 May, a drop on 3 May offers only Copy, while a
                // drop on 10 May also offers Move.
                if (dateCalendar.DropDate <= CalendarEnd && dateCalendar.DropDate >= CalendarStart)
                {
                    barMoveDrag.Enabled = false;
                }
                else
                {
                    barMoveDrag.Enabled = true;
                }

                barTargetDate.Caption = "Target: " + dateCalendar.DropDate.ToShortDateString();
                _datClipboard = dateCalendar.DropDate;
                popupCopyTimesMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Accepts the drag only when it carries a Time or a Times collection. Anything else gets
        /// DragDropEffects.None.
        /// </summary>
        void dateCalendar_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(new Time().GetType()) || e.Data.GetDataPresent(new Times().GetType()))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        void dateCalendar_DragOver(object parent, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void lvwTimes_QueryContinueDrag(object parent, QueryContinueDragEventArgs e)
        {
        }

        private void lvwTimes_DragDrop(object parent, DragEventArgs e)
        {
        }

        /// <summary>
        /// Clicking the sorted column reverses the order. Clicking a different column sorts it
        /// ascending. For example, clicking column 2 twice gives ascending then descending.
        /// </summary>
        private void lvwTimes_ColumnClick(System.Object parent, ColumnClickEventArgs e)
        {

            if (e.Column == lvwColumnSorter.SortColumn)
            {
                if (lvwColumnSorter.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            }

            lvwTimes.Sort();

        }

        /// <summary>
        /// Keeps the summary list's column widths in step with the time list. When non-billable
        /// tracking is off, the nonBillable column is pinned at zero width and the resize is
        /// cancelled. Any exception, such as a missing nonBillable column or a summary list with
        /// fewer columns, is swallowed.
        /// </summary>
        private void lvwTimes_ColumnWidthChanging(System.Object parent, ColumnWidthChangingEventArgs e)
        {
            try
            {
                if (!settings.UseNonBillable && lvwTimes.Columns.Count > 0 && lvwTimes.Columns["nonBillable"].Index == e.ColumnIndex)
                {
                    e.NewWidth = 0;
                    lvwSummary.Columns[e.ColumnIndex].Width = 0;
                    e.Cancel = true;
                }
                // Runs after the pinning branch as well, where e.NewWidth has just been set to 0,
                // so the summary column also stays at zero.
                lvwSummary.Columns[e.ColumnIndex].Width = e.NewWidth;
            }
            catch { }
        }

        /// <summary>
        /// Mirrors a column move in the time list onto the summary column with the same index,
        /// wrapped in BeginUpdate/EndUpdate to avoid repainting during the change.
        /// </summary>
        void lvwTimes_ColumnReordered(object parent, ColumnReorderedEventArgs e)
        {
            try
            {
                lvwSummary.BeginUpdate();
                lvwSummary.Columns[e.Header.Index].DisplayIndex = e.NewDisplayIndex;
                lvwSummary.EndUpdate();
            }
            catch { }
        }

        /// <summary>
        /// Starts a drag once the left button has moved more than 5 pixels from the mouse-down
        /// point. The drag carries all selected times, or the item under the start point if nothing
        /// is selected. The payload is always a Times collection, even for a single item.
        /// </summary>
        private void lvwTimes_MouseMove(object parent, MouseEventArgs e)
        {
            Times dragTime = new Times();
            // A start point with a zero coordinate, such as the initial (0,0), never starts a
            // drag.
            if (ptDragStart.X > 0 && ptDragStart.Y > 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Point ptDragEnd = new Point(e.X, e.Y);
                    // Straight-line distance. For example, moving from (10,10) to (13,14) gives
                    // exactly 5, which does not start a drag, while moving to (14,14) gives about
                    // 5.66, which does.
                    double dDragDistance = Math.Sqrt(Math.Pow(ptDragEnd.X - ptDragStart.X, 2) + Math.Pow(ptDragEnd.Y - ptDragStart.Y, 2));
                    if (dDragDistance > 5)
                    {
                        ListViewItem lastDragItem = lvwTimes.GetItemAt(ptDragStart.X, ptDragStart.Y);
                        if (lvwTimes.SelectedItems.Count > 0)
                        {
                            foreach (ListViewItem selTime in lvwTimes.SelectedItems)
                            {
                                dragTime.Add((Time)selTime.Tag);
                            }
                        }
                        else
                        {
                            // With no selection and no item under the start point, there is
                            // nothing to drag.
                            if (lastDragItem == null) { return; }
                            dragTime.Add((Time)lastDragItem.Tag);
                        }
                        lvwTimes.DoDragDrop(dragTime, DragDropEffects.Copy);
                    }
                }
            }
        }

        /// <summary>
        /// Records the mouse-down point for every button and position. lvwTimes_MouseMove checks
        /// separately that the left button is held before dragging.
        /// </summary>
        private void lvwTimes_MouseDown(object parent, MouseEventArgs e)
        {
            System.Windows.Forms.ListView lvwTimes = (System.Windows.Forms.ListView)parent;
            ListViewItem lviDragItem = lvwTimes.GetItemAt(e.X, e.Y);
            if (lviDragItem != null && e.Button == MouseButtons.Left)
            {
                ptDragStart = new Point(e.X, e.Y);
            }
            else
            {
                ptDragStart = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// On right-click, enables each context-menu command from the current state before showing
        /// the menu. Copy, Cut, Delete and Add to Favorites need a selection. Paste needs clipboard
        /// times. Start Timer needs exactly one selected time.
        /// </summary>
        private void lvwTimes_MouseUp(object parent, MouseEventArgs e)
        {
            Console.WriteLine("lvwTimes_MouseUp LMB=" + (e.Button == MouseButtons.Left) + "  RMB=" + (e.Button == MouseButtons.Right) + " " + DateTime.Now.Ticks);
            if (e.Button == MouseButtons.Right)
            {
                Console.WriteLine("lvwTimes_MouseUp");
                barCopyTimes.Enabled = lvwTimes.SelectedItems.Count > 0;
                barCutTimes.Enabled = lvwTimes.SelectedItems.Count > 0;
                barDeleteTimes.Enabled = lvwTimes.SelectedItems.Count > 0;
                barPasteTimes.Enabled = _clipboardTimes.Count > 0;
                barStartTimer.Enabled = lvwTimes.SelectedItems.Count == 1;
                barAddTimeToFavorites.Enabled = lvwTimes.SelectedItems.Count > 0;
                // The favorites and most-used projects submenus are rebuilt each time, so the
                // popup reflects the current lists.
                setupFavoritesMenu(barFavorites);
                setupmMostUsedProjectsMenu(barMostUsedProjects);
                popupRightClickTimesheetMenu.ShowPopup(MousePosition);
            }

        }

        private void lvwTimes_DragOver(object parent, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        #endregion "Routines for: lvwTimes"

        /// <summary>
        /// Closing is blocked while a timesheet summary thread started less than 5 seconds ago is
        /// still running. Otherwise the handler saves the column layout and window bounds, logs out
        /// and exits the application.
        /// </summary>
        private void frmMain_Closing(object parent, FormClosingEventArgs e)
        {
            // Application.Exit at the end raises this event again; that call has nothing left to do.
            if (e.CloseReason == CloseReason.ApplicationExitCall) { return; }
            if (!bStopTimesheetSummaryThread)
            {
                // Ticks are 100-nanosecond units, so dividing by 10,000,000 gives seconds. A
                // thread started 30,000,000 ticks ago gives 3 seconds, which cancels the close.
                // Once 5 seconds have passed, closing proceeds even if the thread is still flagged
                // as running.
                if ((DateTime.Now.Ticks - iTimesheetSummaryThreadStart) / 10000000d < 5)
                {
                    Console.WriteLine("frmMain::frmMain_Closing " + ((DateTime.Now.Ticks - iTimesheetSummaryThreadStart) / 10000000d).ToString() + "s since TimesheetSummaryThreadStart");
                    XtraMessageBox.Show("Wait for the timesheet summary to update before exiting software");
                    e.Cancel = true;
                    return;
                }
            }

            notifyIcon1.Dispose();
            
            // The column layout is saved only for a logged-in employee, since the columns are set
            // up per login. Each column's width and display order are stored under the column's
            // ImageKey in a section named after the list.
            if (app.LoggedInEmployee.ID > 0)
            {
                foreach (ColumnHeader col in lvwTimes.Columns)
                {
                    Program.writeIniValue(lvwTimes.Name, col.ImageKey, col.Width.ToString());
                    Program.writeIniValue(lvwTimes.Name, col.ImageKey + "_order", col.DisplayIndex.ToString());
                }
            }
            // Logout runs before the window bounds are written.
            app.logout();
            // When the window is maximized or minimized, RestoreBounds supplies the normal-state
            // position and size, so the next start opens at a usable size.
            if (base.WindowState == FormWindowState.Normal)
            {
                Program.writeIniValue("Program Settings", "top", base.Top.ToString());
                Program.writeIniValue("Program Settings", "left", base.Left.ToString());
                Program.writeIniValue("Program Settings", "height", base.Height.ToString());
                Program.writeIniValue("Program Settings", "width", base.Width.ToString());
            }
            else
            {
                Program.writeIniValue("Program Settings", "top", base.RestoreBounds.Top.ToString());
                Program.writeIniValue("Program Settings", "left", base.RestoreBounds.Left.ToString());
                Program.writeIniValue("Program Settings", "height", base.RestoreBounds.Height.ToString());
                Program.writeIniValue("Program Settings", "width", base.RestoreBounds.Width.ToString());
            }
            Application.Exit();
        }
        /// <summary>
        /// Rescales the columns on ordinary resizes. When restoring from minimized, the first
        /// resize only clears the flag, so the column widths from before minimizing are kept.
        /// Errors are ignored.
        /// </summary>
        private void frmMain_Resize(object sender, System.EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    _bMinimized = true;
                }
                else if (_bMinimized == false)
                {
                    scaleColumnWidths();
                }
                else
                {
                    _bMinimized = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Resizes every column in proportion to its share of the current total, so the columns
        /// together span the list width. The summary list receives the same widths when both lists
        /// have equal column counts.
        /// </summary>
        private void scaleColumnWidths()
        {
            try
            {
                int i = 0;
                int iUserWidth = 0;
                int iSumOfColumnWidths = 0;
                if (lvwTimes.Columns.Count > 0)
                {
                    //get widths of all columns
                    for (i = 0; i < lvwTimes.Columns.Count; i++)
                    {
                        iSumOfColumnWidths = iSumOfColumnWidths + lvwTimes.Columns[i].Width;
                    }
                    for (i = 0; i < lvwTimes.Columns.Count; i++)
                    {
                        // The product and division are done in integer arithmetic before the cast,
                        // so the floor has no effect. For example, a list 800 wide with a 100-wide
                        // column out of a 400 total gives 800*100/400 = 200. Truncation can leave
                        // the widths summing to slightly less than the list width.
                        iUserWidth = (int)Math.Floor((double)(lvwTimes.Width * lvwTimes.Columns[i].Width / iSumOfColumnWidths));
                        lvwTimes.Columns[i].Width = iUserWidth;
                        if (lvwTimes.Columns.Count == lvwSummary.Columns.Count)
                        {
                            lvwSummary.Columns[i].Width = lvwTimes.Columns[i].Width;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                app.showErrorHandler(e);
            }
        }

        private Dictionary<string, int> dictColumnWidths = new Dictionary<string, int>();
        private Dictionary<string, int> dictColumnOrder = new Dictionary<string, int>();
        #endregion "frmMain"

        #endregion "Ribbon Commands"

        #region "Command handlers"

        #region "TimeSummary"

        /// <summary>
        /// True means no summary thread is running. frmMain_Closing and the calendar cell drawing
        /// both read it.
        /// </summary>
        private bool bStopTimesheetSummaryThread = true;
        private bool bStopFilteredProjectsThread = true;
        private System.Threading.Thread threadTimesheetSummary = null;
        private System.Threading.Thread threadWriteFilteredProjects = null;
        /// <summary>
        /// Start time of the summary thread in DateTime ticks, used by frmMain_Closing to measure
        /// how long the thread has been running.
        /// </summary>
        private long iTimesheetSummaryThreadStart = 0;
        private long iFilteredProjectsThreadStart = 0;

        private Times timesNow = new Times();
        private Times timesThisWeek = new Times();
        /// <summary>
        /// Times for the current month, which the calendar queries for per-day activity when the
        /// summary thread is idle.
        /// </summary>
        private Times timesThisMonth = new Times();
        
        private DateTime _datNow = DateTime.Now;
        private DateTime _datThisWeekStart = DateTime.Now;
        private DateTime _datThisWeekEnd = DateTime.Now;
        private DateTime _datThisMonthStart = DateTime.Now;
        private DateTime _datThisMonthEnd = DateTime.Now;

        #endregion "TimeSummary"
        #region "Daily / Weekly / Monthly Summaries"
        #endregion "Daily / Weekly / Monthly Summaries"
        #endregion "Command Handlers"

        #region "Mutli-Threaded Write"
        /// <summary>
        /// Set in frmMain_Load to fillTimeSummaryListViewThreaded, before the time list is first
        /// filled.
        /// </summary>
        private DelegateUpdateTimesheetSummary delegateUpdateTimesheetSummary;
        #endregion "Mutli-Threaded Write"
    }
}
