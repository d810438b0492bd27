using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using timesheetslite.Classes;

namespace timesheetslite
{
    /// <summary>
    /// The main window's set-up, calendar, task timer, favourites and the handlers of its menus,
    /// buttons, calendar and tray icon.
    /// </summary>
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The run-time items of each rebuilt submenu, so that a rebuild can take the old ones out
        /// of the bar manager again.
        /// </summary>
        private Dictionary<BarSubItem, List<BarItem>> dictMenuItems = new Dictionary<BarSubItem, List<BarItem>>();

        #region Calendar

        /// <summary>
        /// First day of the calendar selection, at midnight. It reads the field, not the control,
        /// so the summary thread may read it too.
        /// </summary>
        private DateTime CalendarStart
        {
            get { return _datCalendarStart.Date; }
        }

        /// <summary>
        /// Last selected day of the calendar, at midnight.
        /// </summary>
        private DateTime CalendarEnd
        {
            get { return _datCalendarEnd.Date; }
        }

        /// <summary>
        /// Number of selected days; 1 is the single-day view.
        /// </summary>
        private int CalendarDays
        {
            get { return (CalendarEnd - CalendarStart).Days + 1; }
        }

        /// <summary>
        /// Takes the calendar's selection into CalendarStart and CalendarEnd and shows it as the
        /// timesheet title, e.g. "01/02/2024" or "01/02/2024 to 07/02/2024".
        /// </summary>
        private void CalendarDateChanged()
        {
            _datCalendarStart = dateCalendar.SelectionStart.Date;
            _datCalendarEnd = dateCalendar.SelectionEnd.Date;
            if (CalendarDays == 1)
            {
                grpTimesheet.Text = CalendarStart.ToShortDateString();
            }
            else
            {
                grpTimesheet.Text = CalendarStart.ToShortDateString() + " to " + CalendarEnd.ToShortDateString();
            }
        }

        /// <summary>
        /// Click, mouse-up and key-up all come here. The list is reloaded only when the selection
        /// has moved, so one click does not load it twice.
        /// </summary>
        private void dateCalendar_Click(object sender, EventArgs e)
        {
            if (dateCalendar.SelectionStart.Date != CalendarStart || dateCalendar.SelectionEnd.Date != CalendarEnd)
            {
                CalendarDateChanged();
                fillTimesListView();
            }
        }

        private void dateCalendar_MouseUp(object sender, MouseEventArgs e)
        {
            dateCalendar_Click(sender, e);
        }

        private void dateCalendar_KeyUp(object sender, KeyEventArgs e)
        {
            dateCalendar_Click(sender, e);
        }

        private void TodayButton_Click(object sender, EventArgs e)
        {
            dateCalendar.DateTime = DateTime.Today;
            CalendarDateChanged();
            fillTimesListView();
        }

        #endregion Calendar

        #region Window set-up

        /// <summary>
        /// Shows the dashboard when nobody is logged in and the timesheet otherwise, enables the
        /// menus by security level (1 own time, above 1 invoicing, 4 administration), sets the
        /// title and refills the employee combo: a level-1 user sees only himself. The selected
        /// employee is kept; after a new login it is the logged-in one and the calendar goes to
        /// today.
        /// </summary>
        private void setupWindow()
        {
            Employee loggedInEmployee = app.LoggedInEmployee;
            byte bytLevel = loggedInEmployee.SecurityLevel;
            bool bLoggedIn = bytLevel > (byte)globals.SecurityLevels.None;
            bool bAdministrator = bytLevel == (byte)globals.SecurityLevels.Administrator;

            panelNotLoggedIn.Visible = !bLoggedIn;
            if (!bLoggedIn)
            {
                panelNotLoggedIn.Location = new Point(Math.Max(0, (ClientSize.Width - panelNotLoggedIn.Width) / 2), barDockControlTop.Height);
            }
            grpTimesheet.Visible = bLoggedIn;
            dateCalendar.Visible = bLoggedIn;
            grpTaskTimer.Visible = bLoggedIn;

            barButtonItemLogout.Enabled = bLoggedIn;
            barButtonItemChangePassword.Enabled = bLoggedIn;
            barSubItemManageData.Enabled = bAdministrator;
            barSubItemFavorites.Enabled = bLoggedIn;
            barSubItemTools.Enabled = bLoggedIn;
            barButtonItemInvoicing.Enabled = bytLevel > (byte)globals.SecurityLevels.Employee;
            barButtonItemManageConnections.Enabled = bAdministrator;
            barButtonItemSearchDatabase.Enabled = bAdministrator;
            barSubItemDatabaseCreationScripts.Enabled = bAdministrator;
            barImportData.Enabled = bAdministrator;

            if (!string.IsNullOrEmpty(settings.SkinName))
            {
                defaultLookAndFeel1.LookAndFeel.SkinName = settings.SkinName;
            }
            dateCalendar.FirstDayOfWeek = settings.FirstDayOfWeek;

            // The title is the designer's caption plus the employee and the licence state.
            if (_sApplicationName.Length == 0)
            {
                _sApplicationName = Text;
            }
            _sLicenseStatus = string.Empty;
            if (!licensing.Registered)
            {
                if (licensing.TrialExpired || licensing.TemporaryExpired)
                {
                    _sLicenseStatus = " [Licence expired]";
                }
                else if (licensing.Trial)
                {
                    _sLicenseStatus = " [Trial: " + licensing.TrialDaysLeft + " days left]";
                }
                else if (licensing.Temporary)
                {
                    _sLicenseStatus = " [Temporary licence: " + licensing.TemporaryDaysLeft + " days left]";
                }
            }
            Text = _sApplicationName + (bLoggedIn ? " - " + loggedInEmployee.ToString() : string.Empty) + _sLicenseStatus;

            _bSetupWindow = true;
            try
            {
                // An empty combo means nobody was logged in before this call.
                bool bNewLogin = cboEmployee.Properties.Items.Count == 0;
                int iSelectID = loggedInEmployee.ID;
                if (!bNewLogin && cboEmployee.SelectedItem != null)
                {
                    iSelectID = ((Employee)cboEmployee.SelectedItem).ID;
                }
                cboEmployee.Properties.Items.Clear();
                if (bLoggedIn)
                {
                    Employees employees = new Employees();
                    if (bytLevel > (byte)globals.SecurityLevels.Employee)
                    {
                        employees.loadActive();
                    }
                    else
                    {
                        employees.Add(loggedInEmployee);
                    }
                    int iIndex = 0;
                    foreach (Employee employee in employees)
                    {
                        cboEmployee.Properties.Items.Add(employee);
                        if (employee.ID == iSelectID)
                        {
                            iIndex = cboEmployee.Properties.Items.Count - 1;
                        }
                    }
                    if (cboEmployee.Properties.Items.Count > 0)
                    {
                        cboEmployee.SelectedIndex = iIndex;
                    }
                    if (bNewLogin)
                    {
                        dateCalendar.DateTime = DateTime.Today;
                        CalendarDateChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
            finally
            {
                _bSetupWindow = false;
            }
            lvwTimes_SelectedIndexChanged(this, EventArgs.Empty);
            updateTimerStatus();
        }

        #endregion Window set-up

        #region Task timer

        /// <summary>
        /// Shows the timed entry (project, project description, elapsed time, date and
        /// description) in the timer group, the tray status item and the tray tooltip, and sets
        /// the start button to Start, Pause or Resume.
        /// </summary>
        private void updateTimerStatus()
        {
            string sStatus = "Timer stopped";
            if (_timedTime.ID > 0)
            {
                Project timedProject = _timedTime.CachedProject;
                TimeSpan tsTimed = _timedTime.HoursAndMinutes;
                string sTimed = ((int)tsTimed.TotalHours).ToString("D2") + ":" + tsTimed.Minutes.ToString("D2") + ":" + tsTimed.Seconds.ToString("D2");
                lblTimerProjectNumber.Text = timedProject.ProjectNumber;
                lblTimerProjectName.Text = timedProject.ProjectName;
                lblTimerDescription.Text = timedProject.ProjectDescription;
                lblTimerTime.Text = sTimed;
                lblTimerDate.Text = _timedTime.Date.ToShortDateString();
                lblTimerTimeDescription.Text = _timedTime.Description;
                sStatus = (_timedTime.Timing ? "Timing " : "Paused ") + sTimed + " " + timedProject.ToString();
            }
            else
            {
                lblTimerProjectNumber.Text = "No task is being timed";
                lblTimerProjectName.Text = string.Empty;
                lblTimerDescription.Text = string.Empty;
                lblTimerTime.Text = "00:00:00";
                lblTimerDate.Text = string.Empty;
                lblTimerTimeDescription.Text = string.Empty;
            }

            string sButton = _timedTime.Timing ? "Pause" : (_timedTime.Paused && _timedTime.ID > 0 ? "Resume" : "Start");
            // The image is swapped only when the state changes, as each read of the list makes a
            // new bitmap.
            if (btnStartTimer.Text != sButton)
            {
                btnStartTimer.Text = sButton;
                btnStartTimer.Image = ilsIcons24.Images[_timedTime.Timing ? "pause" : "record"];
            }
            btnStopTimer.Enabled = _timedTime.ID > 0;
            toolStripMenuItemTimerStatus.Text = sStatus;
            // A tray tooltip takes at most 63 characters.
            notifyIcon1.Text = Program.Left(_timedTime.ID > 0 ? sStatus : Text, 63);
        }

        /// <summary>
        /// Starts timing the saved time pTimeID; the tick timer runs only if the time was found.
        /// </summary>
        private void startTimer(int pTimeID)
        {
            if (_timedTime.StartTiming(pTimeID))
            {
                tmrTaskTimer.Start();
            }
            updateTimerStatus();
        }

        /// <summary>
        /// Stops a running or paused timer and saves its hours. If the save fails the timer keeps
        /// its entry and, if it was running, keeps running.
        /// </summary>
        private void stopTimer()
        {
            if (_timedTime.ID > 0)
            {
                tmrTaskTimer.Stop();
                if (_timedTime.StopTiming())
                {
                    // StopTiming leaves the paused flag as it was; the next timer must not start
                    // paused.
                    _timedTime.Paused = false;
                }
                else
                {
                    logging.writeMessage("frmMain::stopTimer saving time id=" + _timedTime.ID.ToString() + " failed");
                    if (_timedTime.Timing)
                    {
                        tmrTaskTimer.Start();
                    }
                }
            }
            updateTimerStatus();
        }

        /// <summary>
        /// True when no timer is running or paused, when the settings do not ask for a
        /// confirmation, or when the user agrees to stop it. False means the user declined.
        /// </summary>
        private bool confirmTimerStop()
        {
            if (_timedTime.ID == 0 || !settings.RequireConfirmationOfTimerStop)
            {
                return true;
            }
            return XtraMessageBox.Show("The task timer for " + _timedTime.CachedProject.ToString() + " is still running. Do you want to stop it?",
                "Stop Timer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Pauses a running timer; the hours so far are saved.
        /// </summary>
        private void pauseTimer()
        {
            if (_timedTime.Timing && _timedTime.PauseTiming())
            {
                tmrTaskTimer.Stop();
            }
            updateTimerStatus();
        }

        /// <summary>
        /// Resumes a paused timer; the paused span is not counted.
        /// </summary>
        private void resumeTimer()
        {
            if (_timedTime.Paused && _timedTime.ID > 0)
            {
                _timedTime.ResumeTiming();
                tmrTaskTimer.Start();
            }
            updateTimerStatus();
        }

        /// <summary>
        /// Start pauses a running timer, resumes a paused one, and otherwise times the first
        /// selected time, or with nothing selected opens a new time, whose dialog can start it.
        /// </summary>
        private void btnTimer_Click(object sender, EventArgs e)
        {
            if (_timedTime.Timing)
            {
                pauseTimer();
            }
            else if (_timedTime.Paused && _timedTime.ID > 0)
            {
                resumeTimer();
            }
            else if (lvwTimes.SelectedItems.Count > 0)
            {
                startTimer(((Classes.Time)lvwTimes.SelectedItems[0].Tag).ID);
            }
            else
            {
                addTime();
            }
        }

        private void btnStopTimer_Click(object sender, EventArgs e)
        {
            if (confirmTimerStop())
            {
                stopTimer();
                fillTimesListView();
            }
        }

        /// <summary>
        /// Adds the elapsed second to the timed entry (saved every 30 s) and shows the new total
        /// in the timer group and in the entry's row of the list.
        /// </summary>
        private void tmrTaskTimer_Tick(object sender, EventArgs e)
        {
            if (!_timedTime.Timing)
            {
                tmrTaskTimer.Stop();
                return;
            }
            if (!_timedTime.Update())
            {
                logging.writeMessage("frmMain::tmrTaskTimer_Tick saving time id=" + _timedTime.ID.ToString() + " failed");
            }
            updateTimerStatus();
            // Rows are named by time ID; the hours go in the same column fillTimesListView uses.
            string sColumn = _timedTime.NonBillable ? "nonBillable" : "billable";
            if (lvwTimes.Columns.ContainsKey(sColumn))
            {
                foreach (ListViewItem item in lvwTimes.Items.Find(_timedTime.ID.ToString(), false))
                {
                    item.SubItems[lvwTimes.Columns[sColumn].Index].Text = _timedTime.ToString();
                }
            }
        }

        #endregion Task timer

        #region Favourites and most used projects

        /// <summary>
        /// Removes the items a previous rebuild added to pMenu, from the menu and the bar manager.
        /// </summary>
        private void clearMenu(BarSubItem pMenu)
        {
            List<BarItem> items;
            if (dictMenuItems.TryGetValue(pMenu, out items))
            {
                foreach (BarItem item in items)
                {
                    barManager1.Items.Remove(item);
                }
            }
            dictMenuItems[pMenu] = new List<BarItem>();
            pMenu.ItemLinks.Clear();
        }

        /// <summary>
        /// Adds a run-time item to pMenu that carries pTag and runs pHandler when clicked.
        /// </summary>
        private void addMenuItem(BarSubItem pMenu, string pCaption, object pTag, ItemClickEventHandler pHandler)
        {
            BarButtonItem item = new BarButtonItem(barManager1, pCaption);
            item.Tag = pTag;
            item.ItemClick += pHandler;
            pMenu.ItemLinks.Add(item);
            dictMenuItems[pMenu].Add(item);
        }

        /// <summary>
        /// Fills pMenu with one item per favourite, shown as project and activity.
        /// </summary>
        private void fillFavoritesMenu(BarSubItem pMenu, ItemClickEventHandler pHandler)
        {
            clearMenu(pMenu);
            foreach (Favorite favorite in _favorites)
            {
                string sCaption = favorite.Project.ToString();
                if (favorite.CommonActivity.ID > 0)
                {
                    sCaption += " - " + favorite.CommonActivity.ToString();
                }
                addMenuItem(pMenu, sCaption, favorite, pHandler);
            }
            pMenu.Enabled = _favorites.Count > 0;
        }

        /// <summary>
        /// Rebuilds pMenu from the favourites; an item adds a time with its project and activity.
        /// </summary>
        private void setupFavoritesMenu(BarSubItem pMenu)
        {
            fillFavoritesMenu(pMenu, favoriteItem_ItemClick);
        }

        /// <summary>
        /// Rebuilds pMenu from the shown employee's most booked projects of the recent period,
        /// leaving out closed and filtered ones; an item adds a time for that project.
        /// </summary>
        private void setupmMostUsedProjectsMenu(BarSubItem pMenu)
        {
            clearMenu(pMenu);
            try
            {
                Employee employee = cboEmployee.SelectedItem as Employee ?? app.LoggedInEmployee;
                Projects recentProjects = new Projects();
                recentProjects.loadRecent(employee);
                foreach (Project project in recentProjects)
                {
                    if (!project.Closed && !project.Filtered)
                    {
                        addMenuItem(pMenu, project.ToString(), project, mostUsedProjectItem_ItemClick);
                    }
                }
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
            pMenu.Enabled = dictMenuItems[pMenu].Count > 0;
        }

        private void favoriteItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Favorite favorite = (Favorite)e.Item.Tag;
            addTime(favorite.Project, favorite.CommonActivity);
        }

        private void mostUsedProjectItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            addTime((Project)e.Item.Tag);
        }

        private void deleteFavoriteItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            _favorites.deleteFavorite((Favorite)e.Item.Tag);
        }

        /// <summary>
        /// Rebuilds the Favorites menu each time it opens, including one Delete item per
        /// favourite, and enables Add only while times are selected.
        /// </summary>
        private void barSubItemFavorites_Popup(object sender, EventArgs e)
        {
            setupFavoritesMenu(barSubItemFavoritesSubItem);
            setupmMostUsedProjectsMenu(barSubItemMostUsedProjects);
            fillFavoritesMenu(barSubItemDeleteAFavorite, deleteFavoriteItem_ItemClick);
            barButtonItemDeleteAllFavorites.Enabled = _favorites.Count > 0;
            barButtonItemAddAFavorite.Enabled = lvwTimes.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Adds the project and activity of each selected time; pairs already there are skipped.
        /// </summary>
        private void barButtonItemAddAFavorite_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (ListViewItem item in lvwTimes.SelectedItems)
            {
                Classes.Time time = (Classes.Time)item.Tag;
                _favorites.addFavorite(new Favorite(time.Project, time.CommonActivity));
            }
        }

        private void barAddTimeToFavorites_ItemClick(object sender, ItemClickEventArgs e)
        {
            barButtonItemAddAFavorite_ItemClick(sender, e);
        }

        private void barButtonItemDeleteAllFavorites_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete all of your favorites?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // deleteFavorite removes from the collection, so a copy is walked.
                foreach (Favorite favorite in new ArrayList(_favorites))
                {
                    _favorites.deleteFavorite(favorite);
                }
            }
        }

        #endregion Favourites and most used projects

        #region Timesheet list, buttons and right-click menu

        private void btnNewTime_Click(object sender, EventArgs e)
        {
            addTime();
        }

        private void btnEditTime_Click(object sender, EventArgs e)
        {
            editTime();
        }

        private void btnDeleteTime_Click(object sender, EventArgs e)
        {
            deleteTimes();
        }

        /// <summary>
        /// The filter dialog saves its ticks itself, on Exit or when closed, so the timesheet is
        /// refilled afterwards.
        /// </summary>
        private void btnFilterProjects_Click(object sender, EventArgs e)
        {
            using (Forms.dlgFilterProjects dlg = new Forms.dlgFilterProjects())
            {
                dlg.ShowDialog(this);
            }
            fillTimesListView();
        }

        private void lvwTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bSelected = lvwTimes.SelectedItems.Count > 0;
            btnEditTime.Enabled = bSelected;
            btnDeleteTime.Enabled = bSelected;
            barButtonItemAddAFavorite.Enabled = bSelected;
        }

        private void grpTimesheet_Enter(object sender, EventArgs e)
        {
            // Nothing happens when the focus enters the timesheet group.
        }

        private void barAddTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            addTime();
        }

        private void barDeleteTimes_ItemClick(object sender, ItemClickEventArgs e)
        {
            deleteTimes();
        }

        /// <summary>
        /// Puts the selected times on the internal clipboard; pCut makes the next paste move them.
        /// </summary>
        private void copySelectedTimes(bool pCut)
        {
            _clipboardTimes = new Times();
            foreach (ListViewItem item in lvwTimes.SelectedItems)
            {
                _clipboardTimes.Add((Classes.Time)item.Tag);
            }
            _bClipboardCut = pCut;
        }

        private void barCopyTimes_ItemClick(object sender, ItemClickEventArgs e)
        {
            copySelectedTimes(false);
        }

        private void barCutTimes_ItemClick(object sender, ItemClickEventArgs e)
        {
            copySelectedTimes(true);
        }

        /// <summary>
        /// Pastes onto the calendar date: cut times are moved (once), copied times are added again.
        /// </summary>
        private void barPasteTimes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_bClipboardCut)
            {
                _clipboardTimes.moveTimes(dateCalendar.DateTime.Date);
                _clipboardTimes = new Times();
                _bClipboardCut = false;
            }
            else
            {
                _clipboardTimes.copyTimes(dateCalendar.DateTime.Date);
            }
            fillTimesListView();
        }

        private void barStartTimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lvwTimes.SelectedItems.Count == 1 && confirmTimerStop())
            {
                stopTimer();
                startTimer(((Classes.Time)lvwTimes.SelectedItems[0].Tag).ID);
                fillTimesListView();
            }
        }

        private void barAutoFitColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            autoFitColumnWidths();
        }

        // The drop popup works on the dragged times, which dateCalendar_ItemsDropped put on the
        // clipboard; a later paste copies them again.
        private void barCopyDrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            _bClipboardCut = false;
            _clipboardTimes.copyTimes(_datClipboard.Date);
            fillTimesListView();
        }

        private void barMoveDrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            _bClipboardCut = false;
            _clipboardTimes.moveTimes(_datClipboard.Date);
            fillTimesListView();
        }

        private void barCancelDrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            _bClipboardCut = false;
        }

        #endregion Timesheet list, buttons and right-click menu

        #region File menu and dashboard

        private void barSubItemLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            showLogin();
        }

        private void btnLogIntoTimesheetsLite_Click(object sender, EventArgs e)
        {
            showLogin();
        }

        private void barButtonItemLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (confirmTimerStop())
            {
                bStopFilteredProjectsThread = true;
                stopTimer();
                app.logout();
                setupWindow();
            }
        }

        private void barButtonItemChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dlgChangePassword dlg = new dlgChangePassword())
            {
                dlg.objectForm = app.LoggedInEmployee;
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stops the timer and closes; frmMain_Closing saves the layout and ends the program.
        /// </summary>
        private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (confirmTimerStop())
            {
                stopTimer();
                Close();
            }
        }

        private void btnViewQuickStartGuide_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, "Dashboard");
        }

        private void btnOpenHelpFile_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, "Dashboard");
        }

        #endregion File menu and dashboard

        #region Manage Data, Tools and Help menus

        /// <summary>
        /// Opens Manage Data on pTab. The dialog can switch to the other kinds, so everything they
        /// feed is refreshed afterwards: the logged-in employee and the employee combo, the
        /// timesheet and the favourites.
        /// </summary>
        private void showManageData(string pTab)
        {
            using (dlgManageData dlg = new dlgManageData())
            {
                dlg.activeTab = pTab;
                dlg.showForm();
            }
            app.LoggedInEmployee.load();
            setupWindow();
            fillTimesListView();
            _favorites.load();
        }

        private void barButtonItemManageCommonActivities_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            showManageData("commonActivities");
        }

        private void barButtonItemManageCustomers_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            showManageData("customers");
        }

        private void barButtonItemManageEmployees_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            showManageData("employees");
        }

        private void barButtonItemManageProjects_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            showManageData("projects");
        }

        private void barButtonItemManageConnections_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Forms.dlgManageConnections dlg = new Forms.dlgManageConnections())
            {
                dlg.ShowDialog(this);
            }
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The old versions kept their data in an Access file, opened through the Jet provider.
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Title = "Find the database of the previous version";
                dlgOpen.Filter = "Database Files (*.mdb) | *.mdb|All Files (*.*) | *.*";
                if (dlgOpen.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    OldVersionImporter importer = new OldVersionImporter();
                    using (System.Data.Common.DbConnection oldDatabase = app.createAccessConnection(dlgOpen.FileName, ""))
                    {
                        importer.import(oldDatabase);
                    }
                    XtraMessageBox.Show(importer.Summary, "Import Data");
                }
                catch (Exception ex)
                {
                    app.showErrorHandler(ex);
                }
            }
            setupWindow();
            fillTimesListView();
        }

        private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Name and version of the running assembly; the licence state as in the title bar.
            string sVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            string sLicence = licensing.Registered ? "Licensed to " + licensing.LicensedTo : "Not registered" + _sLicenseStatus;
            using (Forms.dlgMessageBox dlg = new Forms.dlgMessageBox("About " + Application.ProductName,
                Application.ProductName + " version " + sVersion + "\r\n" + sLicence, MessageBoxButtons.OK))
            {
                dlg.ShowDialog(this);
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemInvoicing_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Forms.dlgInvoicing dlg = new Forms.dlgInvoicing())
            {
                dlg.ShowDialog(this);
            }
        }

        private void barButtonReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Forms.dlgReportConfiguration dlg = new Forms.dlgReportConfiguration())
            {
                dlg.ShowDialog(this);
            }
        }

        private void barButtonItemSearchDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Forms.dlgSearch dlg = new Forms.dlgSearch())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// "Install now" saves the timer, starts the installer and closes the program; "later"
        /// leaves the installer's path for the next start.
        /// </summary>
        private void mnuCheckForUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Forms.dlgCheckForUpdates dlg = new Forms.dlgCheckForUpdates())
            {
                dlg.ShowDialog(this);
                try
                {
                    if (dlg.UpdateNow)
                    {
                        stopTimer();
                        Process.Start(dlg.UpdateInstallerPath);
                        Close();
                    }
                    else if (dlg.UpdateLater)
                    {
                        Program.writeIniValue("Startup", "InstallUpdates", dlg.UpdateInstallerPath);
                    }
                }
                catch (Exception ex)
                {
                    app.showErrorHandler(ex);
                }
            }
        }

        /// <summary>
        /// Writes the creation script of the current database to the data folder and opens it.
        /// </summary>
        private void createDatabaseScript(string pDatabaseType)
        {
            try
            {
                new Classes.DatabaseUpsizer(pDatabaseType, Application.ProductName, Application.ProductVersion);
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        private void barButtonMySQLCreationScript_ItemClick(object sender, ItemClickEventArgs e)
        {
            createDatabaseScript("mysql");
        }

        private void barButtonSQLServerCreationScript_ItemClick(object sender, ItemClickEventArgs e)
        {
            createDatabaseScript("sql server");
        }

        /// <summary>
        /// After a database switch the user is logged out; the timer's entry belongs to the old
        /// database, so it is dropped rather than saved into the new one. Otherwise the skin,
        /// first day of the week, auto-login and timesheet columns follow the saved settings.
        /// </summary>
        private void barButtonItemOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dlgOptions dlg = new dlgOptions())
            {
                dlg.ShowDialog(this);
                if (dlg.LogOUt)
                {
                    tmrTaskTimer.Stop();
                    _timedTime = new TimedTime();
                    bStopFilteredProjectsThread = true;
                    app.logout();
                    setupWindow();
                    return;
                }
            }
            defaultLookAndFeel1.LookAndFeel.SkinName = settings.SkinName;
            app.SkinName = defaultLookAndFeel1.LookAndFeel.ActiveSkinName;
            dateCalendar.FirstDayOfWeek = settings.FirstDayOfWeek;
            if (settings.EnableAutoLogin)
            {
                app.LoggedInEmployee.setAutoLogin();
            }
            else
            {
                app.LoggedInEmployee.clearAutoLogin();
            }
            fillTimesListView();
        }

        private void barButtonItemGettingStarted_ItemClick(object sender, ItemClickEventArgs e)
        {
            Program.showHelp(this, "Dashboard");
        }

        private void barButtonItemHelpContents_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain_HelpRequested(this, null);
        }

        private void barButtonItemShowTips_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dlgTips tips = new dlgTips())
            {
                tips.ShowDialog(this);
            }
        }

        /// <summary>
        /// The "View Online Help File" item.
        /// </summary>
        private void barButtonItemShowWelcomeScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            app.OpenLink(Program.sHelpFileLocation);
        }

        /// <summary>
        /// A new registration changes the licence state shown in the title.
        /// </summary>
        private void barButtonItemRegistration_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Forms.dlgRegistration dlg = new Forms.dlgRegistration())
            {
                dlg.ShowDialog(this);
            }
            setupWindow();
        }

        #endregion Manage Data, Tools and Help menus

        #region Tray icon and other timers

        /// <summary>
        /// Labels Login/Logout by the login state and enables Pause, Resume and Stop by the
        /// timer's state.
        /// </summary>
        private void contextMenuNotifyIcon_Opening(object sender, CancelEventArgs e)
        {
            toolStripMenuItemLogin.Text = app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.None ? "Logout" : "Login";
            toolStripMenuItemPauseTimer.Enabled = _timedTime.Timing;
            toolStripMenuItemResumeTimer.Enabled = _timedTime.Paused && _timedTime.ID > 0;
            toolStripMenuItemStopTimer.Enabled = _timedTime.ID > 0;
        }

        private void toolStripMenuItemLogin_Click(object sender, EventArgs e)
        {
            if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.None)
            {
                barButtonItemLogout_ItemClick(sender, null);
            }
            else
            {
                toolStripMenuOpenTimesheetsLite_Click(sender, e);
                showLogin();
            }
        }

        private void toolStripMenuItemPauseTimer_Click(object sender, EventArgs e)
        {
            pauseTimer();
        }

        private void toolStripMenuItemResumeTimer_Click(object sender, EventArgs e)
        {
            resumeTimer();
        }

        private void toolStripMenuItemStopTimer_Click(object sender, EventArgs e)
        {
            btnStopTimer_Click(sender, e);
        }

        private void toolStripMenuOpenTimesheetsLite_Click(object sender, EventArgs e)
        {
            Show();
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        private void toolStripMenuItemQuit_Click(object sender, EventArgs e)
        {
            barButtonItemExit_ItemClick(sender, null);
        }

        /// <summary>
        /// Shows in lblThread which background load is running, if any.
        /// </summary>
        private void tmrThread_Tick(object sender, EventArgs e)
        {
            string sStatus = string.Empty;
            if (!bStopTimesheetSummaryThread)
            {
                sStatus = "Updating the timesheet summary...";
            }
            else if (!bStopFilteredProjectsThread)
            {
                sStatus = "Loading the project filters...";
            }
            if (lblThread.Text != sStatus)
            {
                lblThread.Text = sStatus;
            }

            // Heartbeat: a session's row is stale after 15 minutes without activity, so it is
            // refreshed every 5 minutes while the program runs. appClass.Instance is used because
            // the timer ticks before frmMain_Load sets app.
            Connection connection = appClass.Instance.CurrentConnection;
            if (connection != null && connection.idleHours * 60 >= 5)
            {
                connection.recordActivity();
            }
        }

        #endregion Tray icon and other timers
    }
}
