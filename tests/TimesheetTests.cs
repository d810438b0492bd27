/*
 * Drives the timesheet's model calls the way its window and dialogs do, and calls some private
 * handlers of frmMain and the dialogs through reflection. Each test checks what a change leaves in
 * the database, the settings or the ini file. Most tests make their own employees, projects and
 * times through newEmployee, newProject and newTime, and read them back per day with listed or as
 * timer seconds with seconds. The appClass and Settings singletons are shared by every test, so
 * changed settings are restored in finally blocks, and each test that logs in ends with a logout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using timesheetslite.Classes;
using Xunit;

namespace timesheetslite.Tests
{
    /// <summary>
    /// The timesheet window's jobs through the model calls its handlers and dialogs make:
    /// dlgLogin/dlgEnterPassword, logout, dlgTime and frmMain's add/edit/delete, clipboard, summary,
    /// timer, favourites, most-used and filter code, dlgChangePassword, the welcome wizard and the
    /// database search. The saved options and the stored auto-login are tested in CoreTests. No
    /// dialog is shown.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class TimesheetTests
    {
        /// <summary>
        /// These singletons are shared with the code under test: app holds the logged-in employee
        /// and connection, and settings holds the options changed below.
        /// </summary>
        private readonly appClass app = appClass.Instance;
        private readonly Settings settings = Settings.Instance;

        /// <summary>
        /// Takes the collection's shared TestDatabase fixture; there is no per-test setup.
        /// </summary>
        public TimesheetTests(TestDatabase database)
        {
        }

        /// <summary>
        /// Every employee made here has security level 2, a 40-hour requirement and false as the
        /// last argument; the login test passes true for its disabled employee.
        /// </summary>
        private static Employee newEmployee(string sLastName, string sPassword = "secret")
        {
            Employee employee = new Employee("Sheet", sLastName, "SH", 2, sPassword, 40f, false);
            employee.add();
            return employee;
        }

        private static Project newProject(string sName)
        {
            // The project code is "TS-" plus the name, which is the value the search test looks
            // for.
            Project project = new Project("TS-" + sName, sName, "", new Customer(0, true));
            project.add();
            return project;
        }

        /// <summary>
        /// A time built as dlgTime maps its fields and saved as its Save button does.
        /// </summary>
        private static Time newTime(Employee employee, Project project, DateTime datDate, double dHours, bool bNonBillable = false, CommonActivity activity = null)
        {
            // Fields are set one by one, and the activity defaults to new CommonActivity(0, true)
            // when none is given.
            Time time = new Time();
            time.Employee = employee;
            time.Project = project;
            time.CommonActivity = activity ?? new CommonActivity(0, true);
            time.Date = datDate;
            time.Hours = dHours;
            time.NonBillable = bNonBillable;
            time.Description = "work on " + project.ProjectName;
            time.add();
            return time;
        }

        /// <summary>
        /// The times the timesheet lists for one day, by ID (frmMain.fillTimesListView).
        /// </summary>
        private static Dictionary<int, Time> listed(Employee employee, DateTime datDay)
        {
            // Dictionary.Add throws on a repeated ID, so a time loaded twice fails the test.
            Times times = new Times();
            times.loadDays(employee, datDay);
            Dictionary<int, Time> dict = new Dictionary<int, Time>();
            foreach (Time time in times)
            {
                dict.Add(time.ID, time);
            }
            return dict;
        }

        private static double seconds(int iTimeID, double dBaseHours)
        {
            // Reloads the time and returns the seconds it holds beyond dBaseHours. For example,
            // 1.0003 hours saved against a base of 1 gives about 1.08 seconds.
            return new Time(iTimeID).HoursAndMinutes.TotalSeconds - dBaseHours * 3600;
        }

        [Fact]
        public void LoginTakesTheRightPasswordOfAListedEmployeeUnlessHeldElsewhereAndLogoutEndsTheSession()
        {
            Employee employee = newEmployee("Login", "Right_1");
            Employee disabled = new Employee("Sheet", "Disabled", "SD", 2, "Right_1", 40f, true);
            disabled.add();
            Employee elsewhere = newEmployee("Elsewhere");
            // Renamed to another computer and saved, this connection is what loggedInElseWhere is
            // expected to see as a fresh login.
            Connection other = new Connection(elsewhere);
            other.add();
            other.ComputerName = "OTHER-PC";
            other.save();

            // dlgLogin lists the active employees; dlgEnterPassword checks the one picked.
            Employees active = new Employees();
            active.loadActive();
            // The disabled employee is left out of the active list. passwordsMatch is expected to
            // be case-sensitive and to reject an empty password.
            Assert.DoesNotContain(active.Cast<Employee>(), e => e.ID == disabled.ID);
            Employee picked = active.Cast<Employee>().First(e => e.ID == employee.ID);
            Assert.False(picked.passwordsMatch("right_1"));
            Assert.False(picked.passwordsMatch(""));
            Assert.True(picked.passwordsMatch("Right_1"));

            // A fresh login on another computer blocks the login here.
            Assert.True(elsewhere.loggedInElseWhere);
            Assert.False(elsewhere.Connection.Stale);
            Assert.False(picked.loggedInElseWhere);
            // login makes picked the app's employee and gives it the current connection.
            app.login(picked);
            Assert.Same(picked, app.LoggedInEmployee);
            Assert.True(picked.loggedInHere);
            Assert.Equal(employee.ID, app.CurrentConnection.Employee.ID);

            // A second logout is expected not to throw. Afterwards LoggedInEmployee is an employee
            // with ID 0 and security level 0, not null.
            app.logout();
            app.logout();
            Assert.False(picked.loggedInHereOrElswhere);
            Assert.Equal(0, app.LoggedInEmployee.ID);
            Assert.Equal(0, app.LoggedInEmployee.SecurityLevel);
            // Removes the other computer's connection, so that elsewhere no longer counts as held.
            other.delete();
        }

        [Fact]
        public void ATimeIsAddedEditedAndDeletedAsTheTimeDialogDoes()
        {
            Employee employee = newEmployee("Edit");
            Project first = newProject("EditFirst");
            Project second = newProject("EditSecond");
            DateTime datDay = new DateTime(2024, 6, 3);
            // Saved at 09:00 yet listed under datDay, so a day's load takes in the times of the
            // whole day.
            Time added = newTime(employee, first, datDay.AddHours(9), 1.5);
            Assert.True(added.ID > 0);
            Assert.Equal(1.5, listed(employee, datDay)[added.ID].Hours);

            // Loads a fresh copy by ID and moves it to the next day and to the second project.
            Time edited = new Time(added.ID);
            edited.Project = second;
            edited.Hours = 2.25;
            edited.Description = "changed";
            edited.Date = datDay.AddDays(1);
            edited.save();
            // After the save, the time is gone from the old day and found by the same ID on the
            // new one.
            Assert.False(listed(employee, datDay).ContainsKey(added.ID));
            Time reloaded = listed(employee, datDay.AddDays(1))[added.ID];
            Assert.Equal(second.ID, reloaded.ProjectID);
            Assert.Equal(2.25, reloaded.Hours);
            Assert.Equal("changed", reloaded.Description);

            reloaded.delete();
            Assert.Empty(listed(employee, datDay.AddDays(1)));
            // Loading a deleted ID yields a Time with ID 0.
            Assert.Equal(0, new Time(added.ID).ID);
        }

        [Fact]
        public void TimesAreCopiedAndMovedToAnotherDayWithTheirFields()
        {
            Employee employee = newEmployee("Clipboard");
            Project project = newProject("Clipboard");
            CommonActivity activity = new CommonActivity("Clipboard activity", "");
            activity.add();
            // Three times are added on datFrom; two go on the clipboard, and the 3-hour one stays
            // on datFrom throughout.
            DateTime datFrom = new DateTime(2024, 6, 10), datCopy = datFrom.AddDays(1), datMove = datFrom.AddDays(2);
            Time kept = newTime(employee, project, datFrom, 1, false, activity);
            Time nonBillable = newTime(employee, project, datFrom, 0.5, true);
            newTime(employee, project, datFrom, 3);

            // The clipboard holds the selected rows' Time objects, as copySelectedTimes puts them.
            Dictionary<int, Time> rows = listed(employee, datFrom);
            Times clipboard = new Times();
            clipboard.Add(rows[kept.ID]);
            clipboard.Add(rows[nonBillable.ID]);

            // copyTimes adds new rows on datCopy with the same hours, activity, project,
            // description and billable flag, and leaves the originals, so datFrom still lists 3.
            clipboard.copyTimes(datCopy);
            Assert.Equal(3, listed(employee, datFrom).Count);
            List<Time> copies = new List<Time>(listed(employee, datCopy).Values);
            Assert.Equal(2, copies.Count);
            Time copy = copies.Find(t => !t.NonBillable);
            Assert.Equal(1, copy.Hours);
            Assert.Equal(activity.ID, copy.CommonActivityID);
            Assert.Equal(project.ID, copy.ProjectID);
            Assert.Equal(kept.Description, copy.Description);
            Assert.Equal(0.5, copies.Find(t => t.NonBillable).Hours);

            // moveTimes, on the same clipboard, moves the original rows by ID. Both show on
            // datMove, datFrom keeps only the 3-hour time, and the copies stay on datCopy.
            clipboard.moveTimes(datMove);
            Dictionary<int, Time> moved = listed(employee, datMove);
            Assert.Equal(2, moved.Count);
            Assert.True(moved.ContainsKey(kept.ID) && moved.ContainsKey(nonBillable.ID));
            Assert.Single(listed(employee, datFrom));
            Assert.Equal(2, listed(employee, datCopy).Count);
        }

        [Fact]
        public void DayWeekAndMonthTotalsCountTheirOwnRangeSplitByBillable()
        {
            Employee employee = newEmployee("Totals");
            Project project = newProject("Totals");
            DateTime datCalendar = new DateTime(2024, 5, 15); // a Wednesday; the week runs Monday 13 to Sunday 19
            // The 4 hours on the Sunday before the week, the 16 at midnight after the month and
            // the 32 on the evening before it lie outside the ranges that would count them.
            newTime(employee, project, new DateTime(2024, 5, 12, 9, 0, 0), 4);
            newTime(employee, project, new DateTime(2024, 5, 13, 9, 0, 0), 1);
            newTime(employee, project, datCalendar.AddHours(10), 0.25, true);
            newTime(employee, project, new DateTime(2024, 5, 19, 18, 30, 0), 2);
            newTime(employee, project, new DateTime(2024, 5, 20, 9, 0, 0), 8);
            newTime(employee, project, new DateTime(2024, 5, 31, 23, 0, 0), 0.5, true);
            newTime(employee, project, new DateTime(2024, 6, 1, 0, 0, 0), 16);
            newTime(employee, project, new DateTime(2024, 4, 30, 23, 0, 0), 32);

            // The calls of frmMain.getTimesheetSummaryTimes, with the calendar on 15 May.
            Times day = new Times(), week = new Times(), month = new Times();
            // The day holds only the 0.25 non-billable hours. The week has 1 + 2 = 3 billable, the
            // 18:30 Sunday time included, plus the 0.25. The month, to 23:59:59, has 4 + 1 + 2 + 8
            // = 15 billable and 0.25 + 0.5 = 0.75 non-billable.
            day.loadDays(employee, datCalendar);
            week.loadDaysTest(employee, Program.startOfWeek(datCalendar), Program.endOfWeek(datCalendar));
            DateTime datMonthStart = new DateTime(2024, 5, 1);
            month.loadDaysTest(employee, datMonthStart, new DateTime(2024, 5, 31, 23, 59, 59));

            // The week figures hold only with Monday as the first day, so the setting is asserted
            // too.
            Assert.Equal(DayOfWeek.Monday, settings.FirstDayOfWeek);
            Assert.Equal(0, day.BillableHours);
            Assert.Equal(0.25, day.NonBillableHours);
            Assert.Equal(3, week.BillableHours);
            Assert.Equal(0.25, week.NonBillableHours);
            Assert.Equal(15, month.BillableHours);
            Assert.Equal(0.75, month.NonBillableHours);
            // ToStringBillable is expected to format the billable total with two decimals.
            Assert.Equal("15.00", month.ToStringBillable());
        }

        /// <summary>
        /// Runs pTest with four decimal places (0.36 s), as the timer saves hours rounded to the
        /// option's precision.
        /// </summary>
        private void withPrecision4(Action pTest)
        {
            int iPrecision = settings.NumericalPrecision;
            settings.NumericalPrecision = 4;
            try
            {
                pTest();
            }
            finally
            {
                settings.NumericalPrecision = iPrecision;
            }
        }

        [Fact]
        public void TheTimerCountsWhileRunningNotWhilePausedAndSavesItsTime()
        {
            withPrecision4(() =>
            {
                Time time = newTime(newEmployee("Timer"), newProject("Timer"), DateTime.Today, 1);
                TimedTime timer = new TimedTime();
                // An ID with no saved time is expected to make StartTiming return false.
                Assert.False(timer.StartTiming(987654));

                // frmMain: startTimer, pauseTimer, resumeTimer, stopTimer.
                Assert.True(timer.StartTiming(time.ID));
                // About 0.8 s of running. The 0.4 to 1.8 range allows for the 0.36 s steps the
                // hours are rounded to and for scheduling delays.
                Thread.Sleep(800);
                Assert.True(timer.PauseTiming());
                double dAtPause = seconds(time.ID, 1);
                Assert.InRange(dAtPause, 0.4, 1.8);
                // The 2.5 s spent paused must not be added: after another 0.8 s of running, the
                // total may exceed dAtPause by only 0.4 to 1.8 s.
                Thread.Sleep(2500);
                timer.ResumeTiming();
                Thread.Sleep(800);
                Assert.True(timer.StopTiming());
                // Paused is cleared by hand before the same timer is started again below.
                timer.Paused = false;

                // A stopped timer is expected to have ID 0 and Timing false.
                Assert.Equal(0, timer.ID);
                Assert.False(timer.Timing);
                Assert.InRange(seconds(time.ID, 1), dAtPause + 0.4, dAtPause + 1.8);

                // The main window reuses one timer: a new task saved with no hours starts from 0.
                Time zero = newTime(time.Employee, time.Project, DateTime.Today, 0);
                // Started and stopped at once on a 0-hour time, the saved value is at most 1
                // second, so nothing from the earlier run carries over.
                Assert.True(timer.StartTiming(zero.ID));
                Assert.True(timer.StopTiming());
                Assert.InRange(seconds(zero.ID, 0), 0, 1);
            });
        }

        [Fact]
        public void EditingATimedTimeKeepsTheHoursTheTimerSaved()
        {
            withPrecision4(() =>
            {
                Time time = newTime(newEmployee("TimedEdit"), newProject("TimedEdit"), DateTime.Today, 2);
                TimedTime timer = new TimedTime();
                timer.StartTiming(time.ID);
                // edited is loaded before the pause writes the timer's hours, so its Hours still
                // hold the old 2.
                Time edited = new Time(time.ID);
                Thread.Sleep(800);
                timer.PauseTiming();

                // dlgTime saves an entry the timer runs on without its hours.
                edited.Description = "edited while timed";
                // timer.ID still equals the time's ID while paused, so save gets true. The check
                // below expects the timer's 0.4 to 1.8 s to survive rather than edited's old
                // hours.
                edited.save(timer.ID == edited.ID);

                Assert.Equal("edited while timed", new Time(time.ID).Description);
                Assert.InRange(seconds(time.ID, 2), 0.4, 1.8);
                timer.StopTiming();
            });
        }

        [Fact]
        public void FavoritesAreAddedOnceDeletedAndReadBackFromTheIniFile()
        {
            // Setting MaxIndex to 0 in the ini file is expected to make load start from an empty
            // list.
            Program.writeIniValue("Favorites", "MaxIndex", "0");
            Project first = newProject("FavFirst"), second = newProject("FavSecond"), third = newProject("FavThird");
            CommonActivity activity = new CommonActivity("Fav activity", "");
            activity.add();
            Favorites favorites = new Favorites();
            favorites.load();
            favorites.addFavorite(new Favorite(first, activity));
            favorites.addFavorite(new Favorite(second, new CommonActivity(0, true)));
            // The repeat of first with activity is not added, while first with the zero activity
            // counts as a different favourite, so the count is 3.
            favorites.addFavorite(new Favorite(first, activity));
            favorites.addFavorite(new Favorite(first, new CommonActivity(0, true)));
            Assert.Equal(3, favorites.Count);

            Favorites reloaded = new Favorites();
            reloaded.load();
            Assert.Equal(3, reloaded.Count);
            Favorite firstFavorite = reloaded[0];
            Assert.Equal(first.ID, firstFavorite.Project.ID);
            Assert.Equal(activity.ID, firstFavorite.CommonActivity.ID);

            // A deleted slot below the last is refilled by the next favourite.
            reloaded.deleteFavorite(firstFavorite);
            reloaded.addFavorite(new Favorite(third, activity));
            Assert.Equal("3", Program.sReadIniValue("Favorites", "MaxIndex"));
            Assert.Equal(third.ID.ToString(), Program.sReadIniValue("Favorites", "Project1"));

            // Delete all, as its handler walks a copy of the list.
            foreach (Favorite favorite in new ArrayList(reloaded))
            {
                reloaded.deleteFavorite(favorite);
            }
            // Once all are deleted, a fresh load is expected to find none.
            Favorites none = new Favorites();
            none.load();
            Assert.Empty(none);
        }

        [Fact]
        public void MostUsedProjectsAreTheEmployeesTopFiveOfTheRecentPeriod()
        {
            Employee employee = newEmployee("Recent");
            Employee other = newEmployee("RecentOther");
            List<Project> projects = new List<Project>();
            for (int i = 0; i < 7; i++)
            {
                projects.Add(newProject("Recent" + i));
            }
            DateTime datToday = DateTime.Today;
            // employee has 3 times on project 0 ten days back, 2 on project 1 today, one each on
            // projects 2 to 5 yesterday, and 5 on project 6 eleven days back. The other employee's
            // 6 times on project 2 must not count.
            for (int i = 0; i < 3; i++) newTime(employee, projects[0], datToday.AddDays(-10).AddHours(9), 1);
            for (int i = 0; i < 2; i++) newTime(employee, projects[1], datToday, 1);
            for (int i = 2; i < 6; i++) newTime(employee, projects[i], datToday.AddDays(-1), 1);
            for (int i = 0; i < 5; i++) newTime(employee, projects[6], datToday.AddDays(-11).AddHours(23), 1);
            for (int i = 0; i < 6; i++) newTime(other, projects[2], datToday, 1);

            int iPeriod = settings.RecentProjectPeriod;
            try
            {
                // With a 10-day period project 6 falls outside, leaving six projects. Five are
                // kept, ordered by count: project 0 with 3 first, then project 1 with 2.
                settings.RecentProjectPeriod = 10;
                Projects recent = new Projects();
                recent.loadRecent(employee);
                Assert.Equal(5, recent.Count);
                Assert.Equal(projects[0].ID, ((Project)((IList)recent)[0]).ID);
                Assert.Equal(projects[1].ID, ((Project)((IList)recent)[1]).ID);
                Assert.DoesNotContain(recent.Cast<Project>(), p => p.ID == projects[6].ID);

                // At 11 days project 6 comes in and, with 5 times, leads the list.
                settings.RecentProjectPeriod = 11;
                recent.loadRecent(employee);
                Assert.Equal(projects[6].ID, ((Project)((IList)recent)[0]).ID);
            }
            finally
            {
                settings.RecentProjectPeriod = iPeriod;
            }
        }

        [Fact]
        public void AProjectHiddenByOneEmployeeStaysHiddenForHimAfterLoginsListedForAnotherAndCanBeShownAgain()
        {
            Employee hider = newEmployee("Hider"), viewer = newEmployee("Viewer");
            Project project = newProject("Hidden");
            // dlgTime lists the open projects that are not filtered.
            Func<bool> bListed = () =>
            {
                Projects open = new Projects();
                open.loadOpen();
                return open.Cast<Project>().Any(p => p.ID == project.ID && !p.Filtered);
            };
            app.login(hider);
            // Filtered is set while hider is logged in and is expected to stay with hider. The
            // project is hidden for him, listed for viewer, hidden again at his next login, then
            // shown once cleared.
            project.Filtered = true;
            Assert.False(bListed());

            app.login(viewer);
            Assert.True(bListed());

            app.login(hider);
            Assert.False(bListed());
            project.Filtered = false;
            app.login(hider);
            Assert.True(bListed());

            // In the filter dialog Invert turns Check All's ticks off, and Exit saves a tick.
            mainForm();
            // mainForm makes sure frmMain.Instance is a live form before this dialog is built and
            // loaded.
            using (Forms.dlgFilterProjects dlg = new Forms.dlgFilterProjects())
            {
                call(dlg, "dlgFilterProjects_Load", null, EventArgs.Empty);
                ListView lvwProjects = (ListView)dlg.Controls.Find("lvwProjects", true)[0];
                ((CheckBox)dlg.Controls.Find("chkCheckAll", true)[0]).Checked = true;
                // With every project ticked by Check All, Invert is expected to leave none ticked.
                // Ticking only this project and pressing Exit then hides it for hider, who is
                // still logged in.
                call(dlg, "hyperLinkInvertSelection_OpenLink", null, null);
                Assert.DoesNotContain(lvwProjects.Items.Cast<ListViewItem>(), i => i.Checked);
                lvwProjects.Items.Cast<ListViewItem>().First(i => ((Project)i.Tag).ID == project.ID).Checked = true;
                call(dlg, "btnExit_Click", null, EventArgs.Empty);
            }
            Assert.False(bListed());
            // Ends hider's session, so later tests do not start logged in.
            app.logout();
        }

        [Fact]
        public void AChangedPasswordReplacesTheOldOneOnceSavedAndIsStoredEncrypted()
        {
            Employee employee = new Employee("Sheet", "Password", "SH", 2, "old_1", 37.5f, false);
            employee.add();
            // dlgChangePassword: the old password is checked, then the new one set and saved.
            Assert.True(employee.passwordsMatch("old_1"));
            // After the save, a reload keeps the other fields, matches only the new password, and
            // its EncryptedPassword does not contain the new password's text.
            employee.setPassword("new_2");
            employee.save();

            Employee reloaded = new Employee(employee.ID);
            Assert.Equal("Password", reloaded.LastName);
            Assert.Equal(2, reloaded.SecurityLevel);
            Assert.Equal(37.5, reloaded.TimeRequirement);
            Assert.True(reloaded.passwordsMatch("new_2"));
            Assert.False(reloaded.passwordsMatch("old_1"));
            Assert.DoesNotContain("new_2", reloaded.EncryptedPassword);
        }

        /// <summary>
        /// Walks from the runtime type up through its base types, because GetMethod with these
        /// flags does not return private methods declared on a base type. A name found on no type
        /// leaves type null and ends in an exception.
        /// </summary>
        private static object call(object target, string sMethod, params object[] args)
        {
            MethodInfo method = null;
            for (Type type = target.GetType(); method == null; type = type.BaseType)
            {
                method = type.GetMethod(sMethod, BindingFlags.Instance | BindingFlags.NonPublic);
            }
            return method.Invoke(target, args);
        }

        /// <summary>
        /// frmMain.Instance, made anew when a test before has disposed it.
        /// </summary>
        private static frmMain mainForm()
        {
            // Reads the private static field instance. A disposed form there is cleared, so
            // frmMain.Instance builds a new one.
            FieldInfo instance = typeof(frmMain).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic);
            if (((Form)instance.GetValue(null))?.IsDisposed == true)
            {
                instance.SetValue(null, null);
            }
            return frmMain.Instance;
        }

        [Fact]
        public void ADragFromAnEmptyPartOfTheTimesheetStartsNothing()
        {
            // A new employee has no times, so the list is empty and the mouse press lands on no
            // item.
            app.login(newEmployee("Drag"));
            frmMain form = mainForm();
            try
            {
                form.Show();
                ListView lvwTimes = (ListView)form.Controls.Find("lvwTimes", true)[0];
                Assert.Empty(lvwTimes.Items);
                // A press, then a move with the left button held, 20 pixels away on each axis. The
                // test passes when neither private handler throws.
                call(form, "lvwTimes_MouseDown", lvwTimes, new MouseEventArgs(MouseButtons.Left, 1, 20, 40, 0));
                call(form, "lvwTimes_MouseMove", lvwTimes, new MouseEventArgs(MouseButtons.Left, 0, 40, 60, 0));
            }
            finally
            {
                // The form is disposed in every case; mainForm builds a new one for the next test
                // that needs it.
                form.Dispose();
                app.logout();
            }
        }

        [Fact]
        public void TheWelcomeWizardFinishedAfterACancelAddsTheAdministratorAndIsNotCancelled()
        {
            using (Forms.dlgWelcomeWizard wiz = new Forms.dlgWelcomeWizard())
            {
                wiz.Controls.Find("txtFirstName", true)[0].Text = "Wendy";
                wiz.Controls.Find("txtLastName", true)[0].Text = "Wizard";
                wiz.Controls.Find("txtPassword", true)[0].Text = "admin_1";
                // Cancel, answered No when asked to quit, leaves the wizard open for Finish.
                call(wiz, "wizardControl1_CancelClick", null, new System.ComponentModel.CancelEventArgs());
                call(wiz, "wizardControl1_FinishClick", null, new System.ComponentModel.CancelEventArgs());
                // After Cancel and then Finish, Cancelled is expected to be false, and an employee
                // with these names saved at security level 4 with the entered password.
                Assert.False(wiz.Cancelled);
            }
            Employee admin = new Employee();
            admin.load("Wendy", "Wizard");
            Assert.Equal(4, admin.SecurityLevel);
            Assert.True(admin.passwordsMatch("admin_1"));
        }

        [Fact]
        public void TheSearchFindsAValueInAnyFieldAndListsAllWhenNoFieldTakesIt()
        {
            Project project = newProject("Searched");
            mainForm();
            using (Forms.dlgSearch dlg = new Forms.dlgSearch())
            {
                call(dlg, "dlgSearch_Load", null, EventArgs.Empty);
                ((DevExpress.XtraEditors.ComboBoxEdit)dlg.Controls.Find("cboTables", true)[0]).EditValue = "tblProjects";
                ((RadioButton)dlg.Controls.Find("optSearchFor", true)[0]).Checked = true;
                // The table is set to tblProjects and the search-for option ticked before any
                // value is typed.
                Control txtSearchFor = dlg.Controls.Find("txtSearchFor", true)[0];
                // btnSearch_Click runs the SQL that constructSQL builds.
                Func<DataTable> found = () =>
                {
                    // Runs constructSQL's SQL on a new connection, which is disposed once the
                    // table is read.
                    using (DbConnection cn = app.createDatabaseConnection())
                    {
                        return app.returnDataSet((string)call(dlg, "constructSQL"), null, cn).Tables[0];
                    }
                };
                txtSearchFor.Text = "TS-Searched";
                // The project's code finds exactly its own row, compared by the lngID column.
                Assert.Equal(project.ID, Convert.ToInt32(Assert.Single(found().Rows.Cast<DataRow>())["lngID"]));

                // An empty value fits no column, so nothing narrows the search.
                txtSearchFor.Text = "";
                // With an empty value, every row of tblProjects comes back, as many as count(*)
                // gives.
                Assert.Equal(app.iExecuteScalarQuery("select count(*) from tblProjects"), found().Rows.Count);
            }
        }

        [Fact]
        public void TheTimesheetKeepsItsSortColumnByNameWhenTheDateColumnComesAndGoes()
        {
            Employee employee = newEmployee("Sort");
            employee.SecurityLevel = 4;
            employee.save();
            Project project = newProject("Sort");
            // Adds 2 hours two days earlier, and 3 hours plus 0.5 non-billable on the day itself.
            DateTime datDay = new DateTime(2031, 3, 13);
            newTime(employee, project, datDay.AddDays(-2), 2);
            newTime(employee, project, datDay, 3);
            newTime(employee, project, datDay, 0.5, true);
            app.login(employee);
            frmMain form = mainForm();
            try
            {
                form.Show();
                ListView lvwTimes = (ListView)form.Controls.Find("lvwTimes", true)[0];
                Control dateCalendar = form.Controls.Find("dateCalendar", true)[0];
                // Reads each row's Billable text in list order, joined with commas. The
                // non-billable row shows an empty text, which sorts first.
                Func<string> sBillableOrder = () => string.Join(",", lvwTimes.Items.Cast<ListViewItem>().Select(i => i.SubItems[lvwTimes.Columns["billable"].Index].Text));

                // A range of days has the Date column; its Billable Time header is clicked.
                call(dateCalendar, "SelectRange", datDay.AddDays(-3), datDay, true);
                // The range shows the Date column, and the click on the Billable header sorts
                // ascending: empty, 2.00, 3.00.
                call(form, "dateCalendar_Click", null, EventArgs.Empty);
                Assert.True(lvwTimes.Columns.ContainsKey("date"));
                call(form, "lvwTimes_ColumnClick", null, new ColumnClickEventArgs(lvwTimes.Columns["billable"].Index));
                Assert.Equal(",2.00,3.00", sBillableOrder());

                // One day has no Date column: the list is still sorted by Billable Time, also
                // after a time is added there.
                call(dateCalendar, "SelectRange", datDay, datDay, true);
                // On the single day the Date column is gone, yet the order is still by Billable.
                // Refilling after the 1.25-hour time is added keeps that order.
                call(form, "dateCalendar_Click", null, EventArgs.Empty);
                Assert.Equal(",3.00", sBillableOrder());
                newTime(employee, project, datDay, 1.25);
                call(form, "fillTimesListView");
                Assert.Equal(",1.25,3.00", sBillableOrder());

                // Sorting by Date, then leaving the range, falls back to the first column.
                call(dateCalendar, "SelectRange", datDay.AddDays(-3), datDay, true);
                // Once sorted by Date and then back on one day, the 3 rows are sorted by column 0,
                // because the Date column no longer exists.
                call(form, "dateCalendar_Click", null, EventArgs.Empty);
                call(form, "lvwTimes_ColumnClick", null, new ColumnClickEventArgs(lvwTimes.Columns["date"].Index));
                call(dateCalendar, "SelectRange", datDay, datDay, true);
                call(form, "dateCalendar_Click", null, EventArgs.Empty);
                Assert.Equal(3, lvwTimes.Items.Count);
                Assert.Equal(0, ((ListViewColumnSorter)lvwTimes.ListViewItemSorter).SortColumn);
            }
            finally
            {
                form.Dispose();
                app.logout();
            }
        }
    }
}
