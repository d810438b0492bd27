using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using timesheetslite.Classes;

namespace timesheetslite.Forms
{
    /// <summary>
    /// Adds or edits one time entry: date, project, common activity, hours, non-billable and
    /// description. The caller sets objectForm, Start, End and TimedTask, calls showForm, and then
    /// reads ChangesSaved, TimeTask and objectForm.ID.
    /// </summary>
    public partial class dlgTime : DevExpress.XtraEditors.XtraForm
    {
        private static dlgTime _instance;
        private appClass app;
        private Settings settings;
        private Time _objectForm = new Time();
        private TimedTime _timedTask;
        private DateTime _datStart = DateTime.Today;
        private DateTime _datEnd = DateTime.Today;
        private bool _bChangesSaved;
        private bool _bTimeTask;
        /// <summary>
        /// True while the entry on the form is the one the task timer runs on. The timer owns its
        /// hours column then, so the form neither edits nor saves the hours.
        /// </summary>
        private bool _bBeingTimed;

        public dlgTime()
        {
            InitializeComponent();
            app = appClass.Instance;
            settings = Settings.Instance;
            frmMain f = frmMain.Instance;
            // Copies the main form's 24-pixel icons the first time, as the other dialogs do.
            if (ilsIcons24.Images.Count == 0)
            {
                foreach (string sKey in f.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(sKey, f.ilsIcons24.Images[sKey]);
                }
            }
            btnHelp.Image = ilsIcons24.Images["help"];
            btnSave.Image = ilsIcons24.Images["disk"];
            btnExit.Image = ilsIcons24.Images["delete"];
            HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        /// <summary>
        /// The single time dialog; a new one is made if the last was disposed.
        /// </summary>
        public static dlgTime Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new dlgTime();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The entry to add (ID 0) or edit. A new entry is added as this same object, so its ID is
        /// above zero afterwards.
        /// </summary>
        public Time objectForm
        {
            get { return _objectForm; }
            set { _objectForm = value; }
        }

        /// <summary>First date the entry may be given.</summary>
        public DateTime Start
        {
            get { return _datStart; }
            set { _datStart = value; }
        }

        /// <summary>Last date the entry may be given.</summary>
        public DateTime End
        {
            get { return _datEnd; }
            set { _datEnd = value; }
        }

        /// <summary>The task timer's entry; its ID is 0 when no timer runs.</summary>
        internal TimedTime TimedTask
        {
            get { return _timedTask; }
            set { _timedTask = value; }
        }

        /// <summary>True if the user saved and asked for a timer on this entry.</summary>
        public bool TimeTask
        {
            get { return _bTimeTask; }
        }

        /// <summary>True if the last showForm saved the entry.</summary>
        public bool ChangesSaved
        {
            get { return _bChangesSaved; }
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, this.Name);
        }

        /// <summary>
        /// Loads objectForm into the controls and shows the dialog modally over the main form.
        /// </summary>
        public void showForm()
        {
            _bChangesSaved = false;
            _bTimeTask = false;
            displayObject();
            ShowDialog(frmMain.Instance);
        }

        /// <summary>
        /// True when the time is entered in time units, as the timesheet shows it; otherwise it is
        /// entered in hours.
        /// </summary>
        private bool bEnterUnits
        {
            get { return settings.TimeDisplayFormat.DisplayFormat == TimeDisplayFormat.DisplayFormatType.TimeUnits; }
        }

        private void displayObject()
        {
            try
            {
                Text = _objectForm.ID == 0 ? "Add Time" : "Edit Time";
                _bBeingTimed = _objectForm.ID > 0 && _timedTask != null && _timedTask.ID == _objectForm.ID;

                DateTime datDate = _objectForm.Date;
                if (datDate.Date < _datStart.Date || datDate.Date > _datEnd.Date) datDate = _datStart;
                dtDate.Properties.MinValue = _datStart.Date;
                dtDate.Properties.MaxValue = _datEnd.Date.AddDays(1).AddSeconds(-1);
                dtDate.DateTime = datDate;
                dtDate.Enabled = _datStart.Date != _datEnd.Date;

                fillProjects();
                fillCommonActivities();

                txtHours.Decimals = settings.NumericalPrecision;
                lblHours.Text = bEnterUnits ? "Units" : "Hours";
                Time oHours = _bBeingTimed ? _timedTask : _objectForm;
                double dHours = bEnterUnits ? oHours.TimeUnits : oHours.Hours;
                txtHours.Text = dHours > 0 ? dHours.ToString("F" + settings.NumericalPrecision) : "";
                txtHours.Enabled = !_bBeingTimed;
                toolTip1.SetToolTip(txtHours, _bBeingTimed ? "The task timer is counting this time" : "The time spent");

                chkNonBillable.Visible = settings.UseNonBillable;
                chkNonBillable.Checked = _objectForm.NonBillable;
                txtDescription.Text = _objectForm.Description;
                chkTimeTask.Checked = false;
                // frmMain starts a timer only when none runs, so the choice is offered only then.
                chkTimeTask.Enabled = _timedTask == null || _timedTask.ID == 0;
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// <summary>
        /// Lists the open projects the logged-in employee has not filtered out and may post to,
        /// sorted by the chosen key, and selects the entry's project. The entry's own project is
        /// listed even if it is closed or hidden, so an edit never moves a time by accident.
        /// </summary>
        private void fillProjects()
        {
            Projects oProjects = new Projects();
            oProjects.loadOpen();
            Employee oUser = app.LoggedInEmployee;
            List<Project> lstProjects = new List<Project>();
            Project oSelected = null;
            foreach (Project oProject in oProjects)
            {
                if (oProject.ID == _objectForm.ProjectID)
                {
                    oSelected = oProject;
                }
                else
                {
                    if (oProject.Filtered) continue;
                    // No Employee Posting: only administrators and the project's manager may book
                    // time to it.
                    if (oProject.NoEmployeePosting && oUser.SecurityLevel != (byte)globals.SecurityLevels.Administrator
                        && oProject.Manager.ID != oUser.ID) continue;
                }
                lstProjects.Add(oProject);
            }
            if (oSelected == null && _objectForm.ProjectID > 0)
            {
                oSelected = _objectForm.Project;
                lstProjects.Add(oSelected);
            }
            if (settings.ProjectSortKey == "Project Name")
            {
                lstProjects.Sort(delegate (Project a, Project b) { return string.Compare(a.ProjectName, b.ProjectName, StringComparison.CurrentCultureIgnoreCase); });
            }
            else
            {
                lstProjects.Sort(delegate (Project a, Project b) { return string.Compare(a.ProjectNumber, b.ProjectNumber, StringComparison.CurrentCultureIgnoreCase); });
            }
            cboProject.Properties.Items.Clear();
            cboProject.Properties.Items.AddRange(lstProjects.ToArray());
            cboProject.SelectedIndex = oSelected == null ? -1 : lstProjects.IndexOf(oSelected);
        }

        /// <summary>
        /// Lists "(none)" and the common activities, and selects the entry's activity.
        /// </summary>
        private void fillCommonActivities()
        {
            CommonActivities oActivities = new CommonActivities();
            oActivities.load();
            List<object> lstItems = new List<object>();
            lstItems.Add("(none)");
            int iSelected = 0;
            foreach (CommonActivity oActivity in oActivities)
            {
                if (oActivity.ID == _objectForm.CommonActivityID) iSelected = lstItems.Count;
                lstItems.Add(oActivity);
            }
            // An activity deleted since the entry was made is still shown for it.
            if (iSelected == 0 && _objectForm.CommonActivityID > 0)
            {
                iSelected = lstItems.Count;
                lstItems.Add(_objectForm.CommonActivity);
            }
            cboCommonActivity.Properties.Items.Clear();
            cboCommonActivity.Properties.Items.AddRange(lstItems.ToArray());
            cboCommonActivity.SelectedIndex = iSelected;
        }

        private bool validateData()
        {
            if (!(cboProject.SelectedItem is Project))
            {
                XtraMessageBox.Show("You must choose a project", "Time");
                return false;
            }
            if (dtDate.DateTime.Date < _datStart.Date || dtDate.DateTime.Date > _datEnd.Date)
            {
                XtraMessageBox.Show("The date must lie between " + _datStart.ToShortDateString() + " and " + _datEnd.ToShortDateString(), "Time");
                return false;
            }
            if (!_bBeingTimed)
            {
                if (txtHours.Text.Trim().Length > 0 && !txtHours.isNumeric)
                {
                    XtraMessageBox.Show("The " + lblHours.Text.ToLower() + " must be a number", "Time");
                    return false;
                }
                // A time without hours is allowed only when a timer is to count them.
                if (txtHours.dblValue <= 0 && !(chkTimeTask.Enabled && chkTimeTask.Checked))
                {
                    XtraMessageBox.Show("Enter the " + lblHours.Text.ToLower() + " spent, or tick the box to time this task", "Time");
                    return false;
                }
            }
            return true;
        }

        private void mapData()
        {
            _objectForm.Date = dtDate.DateTime;
            _objectForm.Project = (Project)cboProject.SelectedItem;
            CommonActivity oActivity = cboCommonActivity.SelectedItem as CommonActivity;
            _objectForm.CommonActivity = oActivity ?? new CommonActivity(0, true);
            if (!_bBeingTimed)
            {
                if (bEnterUnits)
                    _objectForm.TimeUnits = txtHours.dblValue;
                else
                    _objectForm.Hours = txtHours.dblValue;
            }
            if (settings.UseNonBillable) _objectForm.NonBillable = chkNonBillable.Checked;
            _objectForm.Description = txtDescription.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validateData()) return;
                mapData();
                if (_objectForm.ID > 0)
                {
                    // A timed entry is saved without its hours, which the timer keeps writing.
                    _objectForm.save(_bBeingTimed);
                }
                else
                {
                    _objectForm.add();
                }
                _bChangesSaved = true;
                _bTimeTask = chkTimeTask.Enabled && chkTimeTask.Checked;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without copying the fields to the entry.
            DialogResult = DialogResult.Cancel;
        }
    }
}
