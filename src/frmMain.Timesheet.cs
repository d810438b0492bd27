/*
 * Shows and edits the time entries on the main form's timesheet. fillTimesListView rebuilds the
 * times list from the entries loaded for the selected employee and calendar range, and keeps
 * column widths, display order and the sort column across rebuilds. When no summary thread is
 * running, it starts getTimesheetSummaryTimes on a worker thread. That thread loads today's, the
 * week's and the month's times into shared fields and posts delegateUpdateTimesheetSummary back to
 * the UI thread so the totals rows can be drawn. Adding, editing and deleting entries go through
 * the shared dlgTime instance or Time.delete and then refill the list. showLogin logs out, checks
 * licensing, shows the login dialog and, on success, starts the project filter thread and reloads
 * the timesheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

using Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

using SeriousBit.Licensing;
using timesheetslite.Forms;
using timesheetslite.User_Controls;
using timesheetslite.Classes;


namespace timesheetslite
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Signature with no arguments and no result, the shape of a callback that a worker thread
        /// can queue onto the UI thread with BeginInvoke.
        /// </summary>
        delegate void DelegateUpdateTimesheetSummary();

        /// <summary>
        /// Shares the list width among the visible columns. Non Billable gets 100 when the setting
        /// is on and 0 when it is off, and Billable gets 122. The width left after the last two
        /// columns, taken by collection index and not display order, is split evenly over the other
        /// columns. The same widths are then copied into the summary list so its totals line up
        /// under the times.
        /// </summary>
        private void autoFitColumnWidths()
        {
            try
            {
                int iNewColumnWidth = 0;
                double dNewColumnWidth = 0;

                if (lvwTimes.Columns.Count > 0)
                {

                    // Width 0 hides the Non Billable column without removing it, so column indexes
                    // and sub-item positions stay the same whether or not the setting is on.
                    if (settings.UseNonBillable)
                    {
                        lvwTimes.Columns["nonBillable"].Width = 100;
                    }
                    else
                    {
                        lvwTimes.Columns["nonBillable"].Width = 0;
                    }
                    lvwTimes.Columns["billable"].Width = 122;

                    // This assumes the last two columns in the collection are Non Billable and
                    // Billable, which is the order fillTimesListView adds them in.
                    iNewColumnWidth = lvwTimes.Width - (lvwTimes.Columns[lvwTimes.Columns.Count - 1].Width + lvwTimes.Columns[lvwTimes.Columns.Count - 2].Width);
                    // The integer division runs before the 0.99 factor. Example: a width of 800
                    // less 100 and 122 leaves 578; with five columns that is 578 / 3 = 192, then
                    // 0.99 * 192 = 190.08, floored to 190 for each of the first three columns.
                    dNewColumnWidth = 0.99 * (iNewColumnWidth / (lvwTimes.Columns.Count - 2));
                    iNewColumnWidth = (int)Math.Floor(dNewColumnWidth);

                    for (int iColumn = 0; iColumn < lvwTimes.Columns.Count - 2; iColumn++)
                    {
                        lvwTimes.Columns[iColumn].Width = iNewColumnWidth;
                        // The summary list may have a different column count, so only indexes
                        // inside its range are copied, and its last column is left to the Billable
                        // step below.
                        if (iColumn < lvwSummary.Columns.Count - 1)
                        {
                            lvwSummary.Columns[iColumn].Width = lvwTimes.Columns[iColumn].Width;
                        }
                    }

                    // The summary's Non Billable column follows the setting in the same way, and
                    // is zeroed when the feature is off even if the times list has a width for it.
                    if (!settings.UseNonBillable && lvwSummary.Columns.ContainsKey("nonBillable"))
                    {

                        lvwSummary.Columns["nonBillable"].Width = 0;
                    }
                    else if (lvwSummary.Columns.ContainsKey("nonBillable"))
                    {
                        lvwSummary.Columns["nonBillable"].Width = lvwTimes.Columns["nonBillable"].Width;

                    }
                    // Mono raises no ColumnWidthChanging for a width set in code, so the summary's
                    // billable column follows here or its totals fall outside the list.
                    if (lvwSummary.Columns.ContainsKey("billable"))
                    {
                        lvwSummary.Columns["billable"].Width = lvwTimes.Columns["billable"].Width;
                    }
                }
            }
            catch (Exception ex)
            { app.showErrorHandler(ex); }
        }
        /// <summary>
        /// Double-clicking opens the editor only when a row is selected; editTime reads the first
        /// selected row.
        /// </summary>
        private void lvwTimes_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (lvwTimes.SelectedItems.Count > 0)
            {
                editTime();
            }
        }
        /// <summary>
        /// Builds a new Time that is prefilled from the optional project and activity, the
        /// calendar's date and the selected employee, and opens it in the shared dlgTime instance.
        /// After the dialog closes, an ID above zero is taken to mean the entry was stored, so the
        /// list is refilled.
        /// </summary>
        private void addTime(Project pProject = null, CommonActivity pCommonActivity = null)
        {
            Classes.Time objTime = new Classes.Time();
            if (pProject != null) {
                objTime.Project = pProject;
            }
            if (pCommonActivity != null)
            {
                objTime.CommonActivity = pCommonActivity;
            }
            objTime.Date = dateCalendar.DateTime;
            objTime.Employee = (Employee)this.cboEmployee.SelectedItem;
            Forms.dlgTime dlg = dlgTime.Instance;
            dlg.objectForm = objTime;
            // In the single-day view the dialog's range is just the chosen date; otherwise it gets
            // the calendar's visible start and end.
            if (this.CalendarDays == 1)
            {
                dlg.Start = objTime.Date;
                dlg.End = objTime.Date;
            }
            else
            {
                dlg.Start = this.CalendarStart;
                dlg.End = this.CalendarEnd;
            }
            // The dialog is given the entry being timed so it can take the running timer into
            // account.
            dlg.TimedTask = _timedTime;
            dlg.showForm();

            if (objTime.ID > 0) {
                fillTimesListView();
                // Only one entry is timed at a time: the timer starts for the new entry only if
                // the dialog asked for it and _timedTime has ID 0, meaning nothing is being timed.
                if (dlg.TimeTask && _timedTime.ID == 0) {
                    startTimer(objTime.ID);
                }
            }
        }

        /// <summary>
        /// Deletes only the first selected row, after a Yes/No confirmation.
        /// </summary>
        private void deleteTime()
        {
            if (lvwTimes.SelectedItems.Count != 0)
            {
                DialogResult result = XtraMessageBox.Show("Are you sure you want to delete this Time?", "Confirm Delete", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Classes.Time timeToDelete = (Classes.Time)lvwTimes.SelectedItems[0].Tag;
                    // The timer is stopped before the delete when this entry is the one being
                    // timed, so it does not go on running for a removed record.
                    if (timeToDelete.ID == _timedTime.ID) { stopTimer(); }
                    timeToDelete.delete();
                    fillTimesListView();
                }
            }
        }

        /// <summary>
        /// Deletes every selected row after one confirmation. Each deletion is tried on its own: a
        /// failure is logged with the entry's ID and the loop goes on to the rest. The list is then
        /// rebuilt from the store.
        /// </summary>
        private void deleteTimes()
        {
            Classes.Time timeToDelete = new Classes.Time();
            if (lvwTimes.SelectedItems.Count != 0)
            {
                DialogResult result = XtraMessageBox.Show("Are you sure you want to delete the selected Times?", "Confirm Delete", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    foreach (ListViewItem item in lvwTimes.SelectedItems) {
                        timeToDelete = (Classes.Time)item.Tag;
                        try
                        {
                            // The same rule as the single delete applies: if the entry is being
                            // timed, the timer is stopped before the delete.
                            if (timeToDelete.ID == _timedTime.ID) { stopTimer(); }
                            timeToDelete.delete();
                            item.Remove();
                        }
                        catch {
                            logging.writeMessage("frmMain::deleteTimes delete time id=" + timeToDelete.ID.ToString()
                                + " failed");
                        }
                    }
                    fillTimesListView();
                }
            }
        }

        
        /// <summary>
        /// Opens the first selected row in the shared dialog. The dialog works on a new Time
        /// constructed from the row's ID rather than the object held in the row's Tag. The list is
        /// refilled only if the dialog reports saved changes.
        /// </summary>
        private void editTime()
        {
            if (lvwTimes.SelectedItems.Count != 0)
            {
                Classes.Time timeToEdit = (Classes.Time)lvwTimes.SelectedItems[0].Tag;
                Classes.Time tempTime = new Classes.Time(timeToEdit.ID);
                Forms.dlgTime dlg = dlgTime.Instance;
                dlg.objectForm = tempTime;
                // Unlike addTime, the range is always the entry's own date, whatever the calendar
                // view.
                dlg.Start = tempTime.Date;
                dlg.End = tempTime.Date;
                dlg.TimedTask = _timedTime;
                dlg.showForm();
                if (dlg.ChangesSaved){
                        fillTimesListView();
                }
                // This check does not depend on ChangesSaved, so the timer can start for an entry
                // even when no edits were saved, as long as nothing else is being timed.
                if (dlg.TimeTask && _timedTime.ID == 0) {
                    startTimer(tempTime.ID);
                }
                
            }
        }

        //Fill
        private void fillTimesListView()
        {
            // Running total of column widths, used later to decide whether the columns must be
            // scaled to fit.
            int iControlWidthNow = 0;
            int iTemp = 0;
            int iOrder = 0;
            Employee selectedEmployee = new Employee();
            // Code added to troubleshoot performance issues:
            DateTime dFuncStart = DateTime.Now;
            // Caches of Project and CommonActivity keyed by ID, so each one is fetched from a Time
            // once per fill and reused for later rows.
            Dictionary<int, Project> dictProjectSeen = new Dictionary<int, Project>();
            Dictionary<int, CommonActivity> dictCommonActivitySeen = new Dictionary<int, CommonActivity>();
            long lTemp1 = 0;
            long lTemp2 = 0;
            long lTemp3 = 0;
            long lTemp4 = 0;
            long lTemp5 = 0;
            long lTemp6 = 0;
            long lTemp7 = 0;
            long lTemp8 = 0;
         
            try
            {
                // The old totals are cleared at once; the worker thread's callback fills the
                // summary again when it finishes.
                lvwSummary.BeginUpdate();
                // load the summary information this is left in until a better solution is found
                lvwSummary.Items.Clear();
                lvwSummary.EndUpdate();
                // The flag is true when no summary thread is running. It is set false before the
                // new thread starts and back to true at the end of that thread, so a refill during
                // a running load does not start a second one.
                if (bStopTimesheetSummaryThread) {
                    bStopTimesheetSummaryThread = false;
                    threadTimesheetSummary = new Thread(getTimesheetSummaryTimes);
                    threadTimesheetSummary.Start();
                }
                
                lvwTimes.BeginUpdate();
                lvwTimes.Items.Clear();
                
                string sSortColumn = "";
                if (lvwTimes.Columns.Count > 0)
                {
                    // Widths and display order of the current columns are saved by ImageKey before
                    // the columns are cleared. The rebuilt columns use the same ImageKeys, so they
                    // take back what the user set.
                    dictColumnWidths.Clear();
                    dictColumnOrder.Clear();
                    foreach (ColumnHeader col in lvwTimes.Columns)
                    {
                        // Dictionary.Add throws on a repeated key. The ImageKeys used below are
                        // all different, so each one appears once.
                        dictColumnWidths.Add(col.ImageKey, col.Width);
                        dictColumnOrder.Add(col.ImageKey, col.DisplayIndex);
                    }
                    // The sort column is remembered by name because its index can shift once the
                    // Date or Activity column is added or removed.
                    sSortColumn = lvwTimes.Columns[lvwColumnSorter.SortColumn].Name;
                }
                // All columns are rebuilt on each fill because the Date and Activity columns
                // depend on the view and the settings.
                lvwTimes.Columns.Clear();

                if (cboEmployee.SelectedItem != null)
                {
                    selectedEmployee = (Employee)cboEmployee.SelectedItem;
                }
                
                // Project Column                
                ColumnHeader timeProjectColumn = new ColumnHeader();
                timeProjectColumn.Text = "Project";
                timeProjectColumn.ImageKey = "options";
                timeProjectColumn.Name = "project";
                lvwTimes.Columns.Add(timeProjectColumn);
                
                // Date Column
                if (this.CalendarDays != 1)
                {
                    // The Date column exists only in multi-day views; in the day view every entry
                    // has the same date.
                    ColumnHeader timeProjectDateCol = new ColumnHeader();
                    timeProjectDateCol.Text = "Date";
                    timeProjectDateCol.ImageKey = "calendar";
                    timeProjectDateCol.Name = "date";
                    timeProjectDateCol.TextAlign = HorizontalAlignment.Right;
                    lvwTimes.Columns.Add(timeProjectDateCol);
                }
                

                // Description column
                ColumnHeader timesDescriptionColumn = new ColumnHeader();
                timesDescriptionColumn.Text = "Description";
                timesDescriptionColumn.ImageKey = "edit";
                timesDescriptionColumn.Name = "description";
                lvwTimes.Columns.Add(timesDescriptionColumn);

                // Activity column
                if (settings.ActivityColumnOnTimesheet)
                {
                    ColumnHeader timesActivityType = new ColumnHeader();
                    timesActivityType.Text = "Activity";
                    timesActivityType.ImageKey = "tools";
                    timesActivityType.Name = "activity";
                    lvwTimes.Columns.Add(timesActivityType);
                }

                // Non Billable column
                ColumnHeader timesNonBillableColumn = new ColumnHeader();
                timesNonBillableColumn.Text = "Non Billable Time";
                timesNonBillableColumn.ImageKey = "nonBillable";
                timesNonBillableColumn.Name = "nonBillable";
                timesNonBillableColumn.TextAlign = HorizontalAlignment.Right;
                lvwTimes.Columns.Add(timesNonBillableColumn);

                // Billable column
                ColumnHeader timesBillableColumn = new ColumnHeader();
                timesBillableColumn.Text = "Billable Time";
                timesBillableColumn.ImageKey = "dollar";
                timesBillableColumn.Name = "billable";
                timesBillableColumn.TextAlign = HorizontalAlignment.Right;
                lvwTimes.Columns.Add(timesBillableColumn);
                // The sort stays on the same column by name; one the rebuilt list lacks (the Date
                // column in the day view) falls back to the first column.
                lvwColumnSorter.SortColumn = Math.Max(0, lvwTimes.Columns.IndexOfKey(sSortColumn));

                // A new collection is made on each fill. The summary reads it for the Timesheet
                // Total row through ToStringNonBillable and ToStringBillable.
                _timesheetTimes = new Classes.Times();
                if (CalendarDays == 1)
                {
                    // The day view loads a single date; other views load the range from
                    // CalendarStart to CalendarEnd.
                    _timesheetTimes.loadDays(selectedEmployee, CalendarStart);
                }
                else
                {
                    _timesheetTimes.loadDays(selectedEmployee, CalendarStart, CalendarEnd);
                }
                // Rows are collected into an array of exactly the loaded count and added in one
                // AddRange call, not one item at a time.
                ListViewItem[] rows = new ListViewItem[_timesheetTimes.Count];

                int iRow = 0;
                Project workingProject = new Project();
                CommonActivity workingCommonActivity = new CommonActivity();
                foreach (Classes.Time time in _timesheetTimes)
                {
                    // Code added to troubleshoot performance issues:
                    lTemp1 = DateTime.Now.Ticks;
                    // The first entry for a project adds it to the cache; later entries with the
                    // same ProjectID reuse that cached Project.
                    if (dictProjectSeen.ContainsKey(time.ProjectID))
                    {
                        workingProject = dictProjectSeen[time.ProjectID];
                    }
                    else
                    {
                        dictProjectSeen.Add(time.ProjectID, time.Project);
                        workingProject = dictProjectSeen[time.ProjectID];
                    }
                    lTemp2 = lTemp2 + (DateTime.Now.Ticks - lTemp1);

                    // Code added to troubleshoot performance issues:
                    lTemp3 = DateTime.Now.Ticks;
                    // The row shows the project text. Tag holds the Time itself, which deleteTime,
                    // deleteTimes and editTime read back, and Name holds the entry's ID as text.
                    ListViewItem item = new ListViewItem(workingProject.ToString());
                    item.Tag = time;
                    item.Name = time.ID.ToString();
                    lTemp4 = lTemp4 + (DateTime.Now.Ticks - lTemp3);

                    // Code added to troubleshoot performance issues:
                    lTemp5 = DateTime.Now.Ticks;
                    if (this.CalendarDays != 1)
                    {
                        // Sub-items are added in the same order as the columns, so the date goes
                        // in only when the Date column was added.
                        item.SubItems.Add(time.Date.ToShortDateString());
                    }
                    item.SubItems.Add(time.Description);
                    if (settings.ActivityColumnOnTimesheet)
                    {
                        // An entry with no activity (ID 0) still gets an empty cell so the Non
                        // Billable and Billable cells stay in their columns.
                        if (time.CommonActivityID == 0)
                        {
                            item.SubItems.Add("");
                        }
                        else
                        {
                            if (dictCommonActivitySeen.ContainsKey(time.CommonActivityID))
                            {
                                workingCommonActivity = dictCommonActivitySeen[time.CommonActivityID];
                            }
                            else
                            {
                                dictCommonActivitySeen.Add(time.CommonActivityID, time.CommonActivity);
                                workingCommonActivity = dictCommonActivitySeen[time.CommonActivityID];
                            }
                            item.SubItems.Add(workingCommonActivity.ToString());
                        }                     
                    }
                    
                    lTemp6 = lTemp6 + (DateTime.Now.Ticks - lTemp5);
                    // Code added to troubleshoot performance issues:
                    lTemp7 = DateTime.Now.Ticks;
                    // The entry's time text goes into exactly one of the last two columns, Non
                    // Billable or Billable, and the other cell is left empty.
                    if (time.NonBillable)
                    {
                        item.SubItems.Add(time.ToString());
                        item.SubItems.Add(string.Empty);
                    }
                    else
                    {
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(time.ToString());
                    }
                    

                    // Each row takes its colours from its project, so all entries of one project
                    // look alike.
                    item.BackColor = workingProject.BackColor;
                    item.ForeColor = workingProject.ForeColor;
                    rows[iRow] = item;
                    iRow += 1;
                    lTemp8 = lTemp8 + (DateTime.Now.Ticks - lTemp7);
                }
                lvwTimes.Items.AddRange(rows);
                
                // resize all of the columns
                iControlWidthNow = 0;
                // dictColumnOrder is empty only when the list had no columns before this fill, as
                // on the first fill. In that case widths and order come from the settings file;
                // otherwise the values saved above are reused.
                if (dictColumnOrder.Count == 0)
                {                    
                    foreach (ColumnHeader col in lvwTimes.Columns)
                    {
                        // The stored width is read under the list's name and the column's
                        // ImageKey. A value that fails to convert counts as 0.
                        string sTemp = Program.sReadIniValue(lvwTimes.Name, col.ImageKey);
                        try {
                            iTemp = Convert.ToInt32(sTemp);
                        }
                        catch {
                            iTemp = 0;
                        }
                        if (iTemp > 0)
                        {
                            col.Width = iTemp;
                        }
                        else
                        {
                            // A width of -2 tells the WinForms ListView to size the column to fit
                            // its header; it is used when no positive width is stored.
                            col.Width = -2;
                        }
                        // When non-billable time is off, the hidden column is forced to width 0
                        // whatever was stored.
                        if (col.Index == lvwTimes.Columns["nonBillable"].Index && !settings.UseNonBillable)
                        {
                            col.Width = 0;
                        }

                        iControlWidthNow = iControlWidthNow + col.Width;

                        // The display order is stored under the ImageKey with "_order" appended,
                        // for example "dollar_order" for the Billable column.
                        sTemp = Program.sReadIniValue(lvwTimes.Name, col.ImageKey + "_order");
                        try
                        {
                            iOrder = Convert.ToInt32(sTemp);
                            // Positions past the end are clamped to the last slot: with five
                            // columns a stored 7 becomes 4. A value that fails to convert leaves
                            // the column where it was added.
                            if (iOrder < lvwTimes.Columns.Count - 1)
                            {
                                col.DisplayIndex = iOrder;
                            }
                            else
                            {
                                col.DisplayIndex = lvwTimes.Columns.Count - 1;
                            }
                        }
                        catch
                        {
                        }
                        // Recording the values here means later fills take the branch that reuses
                        // the saved dictionaries instead of reading the settings file.
                        dictColumnWidths.Add(col.ImageKey, col.Width);
                        dictColumnOrder.Add(col.ImageKey, col.DisplayIndex);
                    }
                }
                else
                {
                    foreach (ColumnHeader col in lvwTimes.Columns)
                    {
                        // A column that had no saved width, such as Date when moving from the day
                        // view to a week, is sized to its header instead.
                        if (dictColumnWidths.ContainsKey(col.ImageKey))
                        {
                            col.Width = dictColumnWidths[col.ImageKey];
                            if (dictColumnOrder[col.ImageKey] < lvwTimes.Columns.Count - 1)
                            {
                                col.DisplayIndex = dictColumnOrder[col.ImageKey];
                            }
                            else
                            {
                                col.DisplayIndex = lvwTimes.Columns.Count - 1;
                            }
                        }
                        else
                        {
                            col.Width = -2;
                        }
                        if (col.Index == lvwTimes.Columns["nonBillable"].Index && !settings.UseNonBillable)
                        {
                            col.Width = 0;
                        }
                        iControlWidthNow = iControlWidthNow + col.Width;
                    }
                }
                
                // scaleColumnWidths is called only when the summed widths are wider than the list
                // itself.
                if (iControlWidthNow > lvwTimes.Width)
                {
                    scaleColumnWidths();
                }
                // Sorting happens after the sort column was restored by name, so the previous
                // ordering carries over to the new rows.
                lvwTimes.Sort();
                lvwTimes.EndUpdate();

                // DateTime ticks are 100 ns, so dividing by 10,000,000 gives seconds: 25,000,000
                // ticks prints as 2.5 s.
                Console.WriteLine("frmMain.FillTimesListView() Complete :: " + (((double)(DateTime.Now.Ticks - dFuncStart.Ticks) / 10000000)).ToString() + " s");
            }
            catch (Exception ex)
            { app.showErrorHandler(ex); }

        }

        /// <summary>
        /// Runs on the worker thread started by fillTimesListView. It loads today's times, the week
        /// containing CalendarStart and that month into the shared timesNow, timesThisWeek and
        /// timesThisMonth fields. Between loads it checks bStopTimesheetSummaryThread and aborts
        /// itself if the flag is set. At the end it sets the flag back to true and posts
        /// delegateUpdateTimesheetSummary to the UI thread with BeginInvoke.
        /// </summary>
        private void getTimesheetSummaryTimes() {

            DateTime dThreadInit = DateTime.Now;
            Employee selectedEmployee = new Employee();
            iTimesheetSummaryThreadStart = DateTime.Now.Ticks;
            
            try
            {
                if (cboEmployee.SelectedItem != null)
                {
                    selectedEmployee = (Employee)cboEmployee.SelectedItem;
                }
                // The previous month's days with activity are kept in dictOldDaysWithActivity
                // before timesThisMonth is replaced by an empty collection.
                dictOldDaysWithActivity = timesThisMonth.DatesWithActivity;
                timesNow = new Times();
                timesThisWeek = new Times();
                timesThisMonth = new Times();                

                Console.WriteLine("Timesheet Summary Information Thread Started");
                // The current-day total always uses today's date, not the calendar's selected
                // date.
                timesNow.loadDays(selectedEmployee, DateTime.Now);

                // The week and month ranges follow the calendar's start, so the totals match the
                // period being viewed rather than the current period.
                _datThisWeekStart = Program.startOfWeek(CalendarStart);
                _datThisWeekEnd = Program.endOfWeek(CalendarStart);

                if (this.bStopTimesheetSummaryThread && this.threadTimesheetSummary != null)
                {
                    threadTimesheetSummary.Abort();
                }
                timesThisWeek.loadDaysTest(selectedEmployee, _datThisWeekStart, _datThisWeekEnd);
                if (bStopTimesheetSummaryThread)
                {
                    threadTimesheetSummary.Abort();
                }

                _datThisMonthStart = new DateTime(CalendarStart.Year, CalendarStart.Month, 1, 0, 0, 0);
                // The month runs from day 1 at 00:00:00 to the last day at 23:59:59; for a start
                // in a 30-day month that is day 1 to day 30.
                _datThisMonthEnd = new DateTime(_datThisMonthStart.Year, _datThisMonthStart.Month, System.DateTime.DaysInMonth(_datThisMonthStart.Year, _datThisMonthStart.Month), 23, 59, 59);
                if (bStopTimesheetSummaryThread)
                {
                    threadTimesheetSummary.Abort();
                }
                timesThisMonth.loadDaysTest(selectedEmployee, _datThisMonthStart, _datThisMonthEnd);
                if (bStopTimesheetSummaryThread)
                {
                    threadTimesheetSummary.Abort();
                }
                // The flag is reset before the update is posted, so a refill triggered by that
                // update can start a new summary thread.
                this.bStopTimesheetSummaryThread = true;
                // BeginInvoke queues the update on the form's UI thread without waiting, so this
                // thread finishes while the list is being drawn.
                this.BeginInvoke(delegateUpdateTimesheetSummary);
                Console.WriteLine("Timesheet Summary Information Thread 4 :: " + (((double)(DateTime.Now.Ticks - dThreadInit.Ticks) / 10000000)).ToString() + " s");
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        
        }

        /// <summary>
        /// Runs on the thread that showLogin starts. It loads the open projects and walks them,
        /// writing a counter for each one to the console. On each step it aborts itself if
        /// bStopFilteredProjectsThread has been set. When it ends normally, it sets the flag back
        /// to true so that a later login can start it again. Exceptions are caught and dropped
        /// without a message.
        /// </summary>
        private void getProjectFilters() {

            DateTime dThreadInit = DateTime.Now;
            int iLoopCounter = 0;
            iFilteredProjectsThreadStart = DateTime.Now.Ticks;
            Console.WriteLine("getProjectFilters Thread Started");
            Projects projectsWithFilters;
            try
            {
                projectsWithFilters = new Projects();
                projectsWithFilters.loadOpen();
                foreach (Project p in projectsWithFilters) {
                    if (p.Filtered) {
                        ;
                    }
                    if (this.bStopFilteredProjectsThread && this.threadWriteFilteredProjects != null) {
                        threadWriteFilteredProjects.Abort();
                    }
                    Console.WriteLine("threadWriteFilteredProjects :: project " + iLoopCounter.ToString());
                    iLoopCounter++;
                }
                if (this.bStopFilteredProjectsThread) {
                    threadWriteFilteredProjects.Abort();
                }
                Console.WriteLine("threadWriteFilteredProjects :: " + (((double)(DateTime.Now.Ticks - dThreadInit.Ticks) / 10000000)).ToString() + " s");
                this.bStopFilteredProjectsThread = true;
            }
            catch { }
        }


        /// <summary>
        /// Draws the four totals rows on the UI thread from the fields the summary thread filled.
        /// The summary columns are rebuilt only when their count differs from the times list. They
        /// mirror the times columns by name, with blank headers except Non Billable and Billable,
        /// and copy each width and display index by name.
        /// </summary>
        private void fillTimeSummaryListViewThreaded()
        {
            try
            {
                Times tempTimes = new Times();
                string cTemp = string.Empty;

                ColumnHeader col;
                ListViewItem row;
                int iCol;

                DateTime dFuncStart = DateTime.Now;
                Console.WriteLine("frmMain::fillTimeSummaryListViewThreaded 1 :: " + (((double)(DateTime.Now.Ticks - dFuncStart.Ticks) / 10000000)).ToString() + " s");

                lvwSummary.BeginUpdate();
                // load the summary information this is left in until a better solution is found
                lvwSummary.Items.Clear();
                // Only the column count is compared, so the columns are rebuilt when Date or
                // Activity has been added or removed and the counts no longer match.
                if (lvwSummary.Columns.Count != lvwTimes.Columns.Count) {
                    lvwSummary.Columns.Clear();

                    // Project Column                
                    col = new ColumnHeader();
                    col.Text = "";
                    col.ImageKey = "";
                    col.Name = "project";
                    lvwSummary.Columns.Add(col);
                                        
                    // Date Column
                    if (this.CalendarDays != 1)
                    {
                        col = new ColumnHeader();
                        col.Text = "";
                        col.ImageKey = "";
                        col.Name = "date";
                        col.TextAlign = HorizontalAlignment.Right;
                        lvwSummary.Columns.Add(col);
                    }

                    // Description column
                    col = new ColumnHeader();
                    col.Text = "";
                    col.ImageKey = "";
                    col.Name = "description";
                    lvwSummary.Columns.Add(col);

                    // Activity column
                    if (settings.ActivityColumnOnTimesheet)
                    {
                        col = new ColumnHeader();
                        col.Text = "";
                        col.ImageKey = "";
                        col.Name = "activity";
                        lvwSummary.Columns.Add(col);
                    }

                    // Non Billable column
                    col = new ColumnHeader();
                    col.Text = "Non Billable Time";
                    col.ImageKey = "nonBillable";
                    col.Name = "nonBillable";
                    col.TextAlign = HorizontalAlignment.Right;
                    lvwSummary.Columns.Add(col);

                    // Billable column
                    col = new ColumnHeader();
                    col.Text = "Billable Time";
                    col.ImageKey = "dollar";
                    col.Name = "billable";
                    col.TextAlign = HorizontalAlignment.Right;
                    lvwSummary.Columns.Add(col);

                    // Width and display position are copied from the times column with the same
                    // name; if that lookup throws, the column falls back to a width of 50.
                    foreach (ColumnHeader e in lvwSummary.Columns) {
                        try {
                            e.Width = lvwTimes.Columns[e.Name].Width;
                            e.DisplayIndex = lvwTimes.Columns[e.Name].DisplayIndex;
                        }
                        catch {
                            e.Width = 50;
                        }
                    }
                }

                // Each row gets one sub-item per column: the item text plus Count - 1 added
                // sub-items.
                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }
                // The label goes in the third-from-last sub-item, the column just before Non
                // Billable. With five columns the label lands at index 2 and the two totals at 3
                // and 4.
                row.SubItems[row.SubItems.Count - 3].Text = "Timesheet Total (" + this.grpTimesheet.Text + "):";
                row.SubItems[row.SubItems.Count - 2].Text = _timesheetTimes.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = _timesheetTimes.ToStringBillable();

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }

                row.SubItems[row.SubItems.Count - 3].Text = "Current Day Total (" + DateTime.Now.ToShortDateString() + "):";
                row.SubItems[row.SubItems.Count - 2].Text = timesNow.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = timesNow.ToStringBillable();

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }

                DateTime datWeek1stDay = new DateTime();
                DateTime datWeekLastDay = new DateTime();
                Program.thisWeek(ref datWeek1stDay, ref datWeekLastDay);
                // The label shows the range the worker actually loaded, from the _datThisWeekStart
                // and _datThisWeekEnd fields.
                row.SubItems[row.SubItems.Count - 3].Text = "Week Total (" + _datThisWeekStart.ToShortDateString() + " to " + _datThisWeekEnd.ToShortDateString() + "):";
                row.SubItems[row.SubItems.Count - 2].Text = timesThisWeek.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = timesThisWeek.ToStringBillable();

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }
                Program.thisMonth(ref datWeek1stDay, ref datWeekLastDay);
                datWeekLastDay = new DateTime(datWeek1stDay.Year, datWeek1stDay.Month, System.DateTime.DaysInMonth(datWeek1stDay.Year, datWeek1stDay.Month), 23, 59, 59);
                // The month label likewise uses _datThisMonthStart and _datThisMonthEnd, which
                // were set by the summary thread.
                row.SubItems[row.SubItems.Count - 3].Text = "Month Total (" + _datThisMonthStart.ToShortDateString() + " to " + _datThisMonthEnd.ToShortDateString() + "):";
                row.SubItems[row.SubItems.Count - 2].Text = timesThisMonth.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = timesThisMonth.ToStringBillable();

                // The rebuilt column would otherwise keep the width copied from the times list, so
                // it is hidden again here when the setting is off.
                if (!settings.UseNonBillable) {
                    lvwSummary.Columns["nonBillable"].Width = 0;
                }
                
                lvwSummary.EndUpdate();
                // bCustomDrawCalendarCells is true only for the length of this Refresh call, so
                // the calendar's drawing code can tell this redraw apart from ordinary ones.
                bCustomDrawCalendarCells = true;
                dateCalendar.Refresh();
                bCustomDrawCalendarCells = false;
                Console.WriteLine("frmMain::fillTimeSummaryListViewThreaded Completion :: " + (((double)(DateTime.Now.Ticks - dFuncStart.Ticks) / 10000000)).ToString() + " s");
            }
            catch (Exception ex)
            { app.showErrorHandler(ex); }

        }
        /// <summary>
        /// Version of the totals that loads on the calling thread. It loads for
        /// app.LoggedInEmployee rather than the employee chosen in the combo box, and for the
        /// current week and month from Program.thisWeek and thisMonth rather than the calendar's
        /// period. One tempTimes object is used for the day, week and month loads. Rebuilt columns
        /// copy widths from the times list but not display order.
        /// </summary>
        private void fillTimeSummaryListView()
        {
            
            try
            {
                Times tempTimes = new Times();
                string cTemp = string.Empty;
                
                ColumnHeader col;
                ListViewItem row;
                int iCol;

                DateTime dFuncStart = DateTime.Now;

                lvwSummary.BeginUpdate();
                // load the summary information this is left in until a better solution is found
                lvwSummary.Items.Clear();
                if (lvwSummary.Columns.Count != lvwTimes.Columns.Count) {
                    lvwSummary.Columns.Clear();

                    // Project Column                
                    col = new ColumnHeader();
                    col.Text = "";
                    col.ImageKey = "";
                    col.Name = "project";
                    lvwSummary.Columns.Add(col);
                                        
                    // Date Column
                    if (this.CalendarDays != 1)
                    {
                        col = new ColumnHeader();
                        col.Text = "";
                        col.ImageKey = "";
                        col.Name = "date";
                        col.TextAlign = HorizontalAlignment.Right;
                        lvwSummary.Columns.Add(col);
                    }

                    // Description column
                    col = new ColumnHeader();
                    col.Text = "";
                    col.ImageKey = "";
                    col.Name = "description";
                    lvwSummary.Columns.Add(col);

                    // Activity column
                    if (settings.ActivityColumnOnTimesheet)
                    {
                        col = new ColumnHeader();
                        col.Text = "";
                        col.ImageKey = "";
                        col.Name = "activity";
                        lvwSummary.Columns.Add(col);
                    }

                    // Non Billable column
                    col = new ColumnHeader();
                    col.Text = "Non Billable Time";
                    col.ImageKey = "nonBillable";
                    col.Name = "nonBillable";
                    col.TextAlign = HorizontalAlignment.Right;
                    lvwSummary.Columns.Add(col);

                    // Billable column
                    col = new ColumnHeader();
                    col.Text = "Billable Time";
                    col.ImageKey = "dollar";
                    col.Name = "billable";
                    col.TextAlign = HorizontalAlignment.Right;
                    lvwSummary.Columns.Add(col);

                    foreach (ColumnHeader e in lvwSummary.Columns) {
                        try {
                            e.Width = lvwTimes.Columns[e.Name].Width;
                        }
                        catch {
                            e.Width = 50;
                        }
                    }
                }

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }
                // The label and totals use the same positions as the threaded version: label third
                // from last, then Non Billable, then Billable.
                row.SubItems[row.SubItems.Count - 3].Text = "Timesheet Total:";
                row.SubItems[row.SubItems.Count - 2].Text = _timesheetTimes.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = _timesheetTimes.ToStringBillable();

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }
                // The day total uses the current date, like the threaded version.
                tempTimes.loadDays(app.LoggedInEmployee, DateTime.Now);
                row.SubItems[row.SubItems.Count - 3].Text = "Current Day Total:";
                row.SubItems[row.SubItems.Count - 2].Text = tempTimes.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = tempTimes.ToStringBillable();

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }

                DateTime datWeek1stDay = new DateTime();
                DateTime datWeekLastDay = new DateTime();
                Program.thisWeek(ref datWeek1stDay, ref datWeekLastDay);
                tempTimes.loadDaysTest(app.LoggedInEmployee, datWeek1stDay, datWeekLastDay);
                row.SubItems[row.SubItems.Count - 3].Text = "Weekly Total:";
                row.SubItems[row.SubItems.Count - 2].Text = tempTimes.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = tempTimes.ToStringBillable();

                row = lvwSummary.Items.Add(string.Empty);
                for (iCol = 0; iCol < lvwSummary.Columns.Count - 1; iCol++)
                {
                    row.SubItems.Add(string.Empty);
                }
                Program.thisMonth(ref datWeek1stDay, ref datWeekLastDay);
                tempTimes.loadDaysTest(app.LoggedInEmployee, datWeek1stDay, datWeekLastDay);
                row.SubItems[row.SubItems.Count - 3].Text = "Monthly Total:";
                row.SubItems[row.SubItems.Count - 2].Text = tempTimes.ToStringNonBillable();
                row.SubItems[row.SubItems.Count - 1].Text = tempTimes.ToStringBillable();

                lvwSummary.EndUpdate();
                Console.WriteLine("frmMain::fillTimeSummaryListView Completion :: " + (((double)(DateTime.Now.Ticks - dFuncStart.Ticks) / 10000000)).ToString() + " s");
            }
            catch (Exception ex) { app.showErrorHandler(ex); }
        }
        //End Fill

        private void unloadMDIFormsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            unloadAllWindows();
        }
        /// <summary>
        /// Closes each MDI child window of the main form.
        /// </summary>
        private void unloadAllWindows()
        {
            foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }

        }
       
        #region Login
        /// <summary>
        /// Does nothing unless confirmTimerStop returns true. Otherwise it stops the filter thread
        /// and the timer, logs out and resets the window. If the licence is locked, or a trial or
        /// temporary licence has expired without registration, it shows the expiry dialog, and
        /// optionally registration, and returns without a login. Otherwise it shows the login
        /// dialog and, for an employee with access, reloads the timesheet.
        /// </summary>
        private void showLogin()
        {
            if (confirmTimerStop()) {
                // Setting the flag makes a running filter thread abort itself at its next check
                // before the user is logged out.
                this.bStopFilteredProjectsThread = true;
                stopTimer();
                app.logout();
                setupWindow();

                // A locked licence takes priority and ends the method after the expiry dialog,
                // whether or not registration was shown.
                if (licensing.LicenseLocked)
                {

                    Forms.dlgExpiry expiredDlg = new Forms.dlgExpiry();
                    expiredDlg.ShowDialog(this);
                    if (expiredDlg.ShowRegistration)
                    {
                        Forms.dlgRegistration registrationDlg = new Forms.dlgRegistration();
                        registrationDlg.ShowDialog(this);
                        registrationDlg.Dispose();
                    }
                    expiredDlg.Dispose();
                    return;

                }

                // An expired trial or temporary licence blocks login only when the product is not
                // registered.
                if ((licensing.TrialExpired || licensing.TemporaryExpired))
                {
                    if (!licensing.Registered)
                    {

                        Forms.dlgExpiry expiredDlg = new Forms.dlgExpiry();
                        expiredDlg.ShowDialog(this);
                        if (expiredDlg.ShowRegistration)
                        {
                            Forms.dlgRegistration registrationDlg = new Forms.dlgRegistration();
                            registrationDlg.ShowDialog(this);
                            registrationDlg.Dispose();
                        }
                        expiredDlg.Dispose();
                        return;
                    }
                }

                // The login dialog is a shared instance shown modally over this form; the code
                // after it runs once the dialog closes.
                dlgLogin currentLoginWindow = dlgLogin.Instance;
                currentLoginWindow.ShowDialog(this);

                setupWindow();
                // Only an employee whose security level is above None gets the filter thread and
                // the timesheet loaded.
                if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.None)
                {
                    // When the flag shows no filter thread running, a new one is started;
                    // otherwise the flag is set so the running one stops at its next check.
                    if (bStopFilteredProjectsThread) {
                        bStopFilteredProjectsThread = false;
                        threadWriteFilteredProjects = new Thread(getProjectFilters);
                        threadWriteFilteredProjects.Start();
                    }
                    else {
                        bStopFilteredProjectsThread = true;
                    }
                    // The calendar is moved to today and CalendarDateChanged runs before the list
                    // is filled, so the fill reads the calendar's range for the new date.
                    dateCalendar.DateTime = DateTime.Now;
                    CalendarDateChanged();
                    fillTimesListView();
                }
            }
            
        }
		#endregion

    }
}
