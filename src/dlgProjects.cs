/*
 * Runs a modal dialog that adds or edits one Project held in _objectForm. A caller may assign
 * objectForm first and then calls showForm. On Load, setupCombos fills the customer and employee
 * combos, and displayObject then copies the project's fields into the controls. The combos must be
 * filled first, because displayObject selects entries by matching their ToString text. On Save,
 * validateData gates mapData, which writes the controls back into the same Project. The project is
 * then saved when its ID is positive and added otherwise, and the dialog is hidden. The budget
 * total label is recomputed whenever one of the three budget cost boxes changes.
 */
namespace timesheetslite
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using timesheetslite.User_Controls;

    public class dlgProjects : XtraForm
    {
        /// <summary>
        /// Assigned from appClass.Instance in the Load handler and used by every catch block in
        /// this class to report exceptions.
        /// </summary>
        private appClass app;
        private IContainer components;
        private ToolTip toolTip1;
        private TransparentLabel transparentLabel10;
        private TransparentLabel transparentLabel9;
        private TransparentLabel transparentLabel8;
        private TransparentLabel transparentLabel7;
        private TransparentLabel transparentLabel4;
        private TransparentLabel transparentLabel6;
        private TransparentLabel transparentLabel5;
        private TransparentLabel transparentLabel3;
        private TransparentLabel transparentLabel2;
        private TransparentLabel transparentLabel1;
        private NumericTextBox txtBudgetHourlyRate;
        private NumericTextBox txtBudgetHours;
        private NumericTextBox txtBudgetLabor;
        private NumericTextBox txtBudgetMaterial;
        private NumericTextBox txtBudgetTravel;
        private NumericTextBox txtNettRevenue;
        private NumericTextBox txtPercentComplete;
        private NumericTextBox txtPOPercent;
        private NumericTextBox txtPOValue;
        private TransparentLabel lblProjectBudgetTotal;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private TransparentLabel transparentLabel11;
        private TransparentLabel transparentLabel12;
        private TransparentLabel transparentLabel13;
        private TransparentLabel transparentLabel14;
        private TransparentLabel transparentLabel15;
        private TransparentLabel transparentLabel16;
        private TransparentLabel transparentLabel17;
        private TransparentLabel transparentLabel18;
        private TransparentLabel transparentLabel19;
        private TransparentLabel transparentLabel20;
        private TransparentLabel transparentLabel21;
        private TransparentLabel transparentLabel22;
        private TransparentLabel lblUserDefined5;
        private TransparentLabel lblUserDefined4;
        private TransparentLabel lblUserDefined3;
        private TransparentLabel lblUserDefined2;
        private TransparentLabel lblUserDefined1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private DateEdit dateCreated;
        private ComboBoxEdit cboCreatedBy;
        private DateEdit dateClosed;
        private TransparentLabel transparentLabel23;
        private ColorEdit colorBackground;
        private ColorEdit colorFore;
        private MyTextEdit txtProjectNumber;
        private MyTextEdit txtProjectName;
        private MyTextEdit txtPONumber;
        private MyTextEdit txtUserDefined5;
        private MyTextEdit txtUserDefined4;
        private MyTextEdit txtUserDefined3;
        private MyTextEdit txtUserDefined2;
        private MyTextEdit txtUserDefined1;
        /// <summary>
        /// Starts as a new Project, which displayObject, dlgProjects_Load and btnSave_Click treat
        /// as add mode through ID 0. Assigning objectForm with a stored project switches them to
        /// edit mode.
        /// </summary>
        private Project _objectForm = new Project();
        private SimpleButton btnExit;
        private SimpleButton btnHelp;
        private SimpleButton btnSave;
        private CheckEdit chkClosed;
        private ComboBoxEdit cboCustomer;
        private CheckEdit chkInternal;
        private CheckEdit chkNonBillable;
        private TransparentLabel transparentLabel24;
        private CheckEdit chkNoEmployeePosting;
        private ComboBoxEdit cboManager;
        private MemoEdit txtProjectDescription;
        private XtraTabPage xtraTabPage1;
        private XtraTabControl xtraTabControl1;
        /// <summary>
        /// Filled in the constructor from the main form's icon list when the designer left it
        /// empty; the buttons look their images up here by key.
        /// </summary>
        private ImageList ilsIcons24;

        /// <summary>
        /// Copies each image and its key from frmMain.Instance's list only when this list is empty.
        /// This avoids duplicate keys, and the "help", "disk" and "delete" lookups below then find
        /// the same images the main form uses.
        /// </summary>
        public dlgProjects()
        {
            this.InitializeComponent();
            frmMain instance = frmMain.Instance;
            if (this.ilsIcons24.Images.Count == 0)
            {
                foreach (string str in instance.ilsIcons24.Images.Keys)
                {
                    this.ilsIcons24.Images.Add(str, instance.ilsIcons24.Images[str]);
                }
            }
            this.btnHelp.Image = this.ilsIcons24.Images["help"];
            this.btnSave.Image = this.ilsIcons24.Images["disk"];
            this.btnExit.Image = this.ilsIcons24.Images["delete"];
            // F1 help and the Help button open the same topic, keyed by the form's Name,
            // "dlgProjects".
            base.HelpRequested += new HelpEventHandler(this.dlg_HelpRequested);
        }

        /// <summary>
        /// Hides the dialog without calling mapData, so any edits in the controls are not written
        /// into _objectForm.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Hide();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, base.Name);
        }

        /// <summary>
        /// Validation runs before mapping, so a rejected entry leaves _objectForm untouched and the
        /// dialog open. An exception from mapping, save or add is passed to the error handler, and
        /// because Hide is never reached the user can retry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.validateData())
                {
                    this.mapData();
                    // A positive ID marks a project that already has a stored record, so it is
                    // saved; ID 0 or below takes the add path.
                    if (this._objectForm.ID > 0)
                    {
                        this._objectForm.save();
                        base.Hide();
                    }
                    else
                    {
                        this._objectForm.add();
                        base.Hide();
                    }
                }
            }
            catch (Exception exception)
            {
                this.app.showErrorHandler(exception);
            }
        }

        /// <summary>
        /// Applies the same rule displayObject uses on load: the closed date editor is enabled only
        /// while the Closed box is unchecked.
        /// </summary>
        private void chkClosed_CheckedChanged(object sender, EventArgs e)
        {
            this.dateClosed.Enabled = !this.chkClosed.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, base.Name);
        }

        /// <summary>
        /// The combos must be filled before displayObject runs, since displayObject finds its
        /// selections among their items.
        /// </summary>
        private void dlgProjects_Load(object sender, EventArgs e)
        {
            DateTime datStart = DateTime.Now;
            this.app = appClass.Instance;
            // Each timing line converts elapsed ticks to seconds by dividing by 10,000,000,
            // because one tick is 100 ns; for example, 2,500,000 ticks prints as 0.25 s.
            Console.WriteLine("dlgProjects::dlgProjects_Load 1 Time :: " + ((Convert.ToDouble(DateTime.Now.Ticks) - Convert.ToDouble(datStart.Ticks)) / 10000000.0).ToString() + " s");
            this.setupCombos();
            Console.WriteLine("dlgProjects::dlgProjects_Load 2 Time :: " + ((Convert.ToDouble(DateTime.Now.Ticks) - Convert.ToDouble(datStart.Ticks)) / 10000000.0).ToString() + " s");
            this.displayObject();
            Console.WriteLine("dlgProjects::dlgProjects_Load 3 Time :: " + ((Convert.ToDouble(DateTime.Now.Ticks) - Convert.ToDouble(datStart.Ticks)) / 10000000.0).ToString() + " s");
            // The title is chosen after displayObject, from the ID of whatever project the caller
            // supplied.
            if (this._objectForm.ID == 0)
            {
                this.Text = "Add Project";
            }
            else
            {
                this.Text = "Edit Project";
            }
            this.txtProjectNumber.Focus();
        }

        /// <summary>
        /// Copies every project field into its control. Each combo selection is found by display
        /// text, and when no entry matches it falls back to index 0, which setupCombos fills with
        /// the "None" customer or the blank employee.
        /// </summary>
        private void displayObject()
        {
            try
            {
                this.txtProjectName.Text = this._objectForm.ProjectName;
                this.txtProjectNumber.Text = this._objectForm.ProjectNumber;
                this.txtProjectDescription.Text = this._objectForm.ProjectDescription;
                Customer customer = this._objectForm.Customer;
                this.cboCustomer.SelectedIndex = this.findExactStringInItems(this.cboCustomer, customer.ToString());
                if (this.cboCustomer.SelectedIndex == -1)
                {
                    this.cboCustomer.SelectedIndex = 0;
                }
                this.chkInternal.Checked = this._objectForm.Internal;
                this.chkNonBillable.Checked = this._objectForm.NonBillable;
                this.chkNoEmployeePosting.Checked = this._objectForm.NoEmployeePosting;
                // For a new project, the Created By combo defaults to the logged-in employee,
                // built from that employee's ID so its text can match a combo entry. An existing
                // project shows its stored creator.
                Employee createdBy = new Employee();
                if (this._objectForm.ID == 0)
                {
                    createdBy = new Employee(this.app.LoggedInEmployee.ID);
                }
                else
                {
                    createdBy = this._objectForm.CreatedBy;
                }
                this.cboCreatedBy.SelectedIndex = this.findExactStringInItems(this.cboCreatedBy, createdBy.ToString());
                if (this.cboCreatedBy.SelectedIndex == -1)
                {
                    this.cboCreatedBy.SelectedIndex = 0;
                }
                Employee manager = this._objectForm.Manager;
                this.cboManager.SelectedIndex = this.findExactStringInItems(this.cboManager, manager.ToString());
                if (this.cboManager.SelectedIndex == -1)
                {
                    this.cboManager.SelectedIndex = 0;
                }
                this.dateCreated.DateTime = this._objectForm.Created;
                this.chkClosed.Checked = this._objectForm.Closed;
                this.dateClosed.DateTime = this._objectForm.DateClosed;
                if (this.chkClosed.Checked)
                {
                    this.dateClosed.Enabled = false;
                }
                this.txtPONumber.Text = this._objectForm.PONumber;
                // Money values use two decimals (1234.5 shows as "1234.50"), while percentages and
                // hours use one (12.34 shows as "12.3"). These match the Decimals settings of the
                // numeric boxes.
                this.txtPOValue.Text = string.Format("{0:0.00}", this._objectForm.POValue);
                this.txtPOPercent.Text = string.Format("{0:0.0}", this._objectForm.POPercent);
                this.txtNettRevenue.Text = string.Format("{0:0.00}", this._objectForm.NettRevenue);
                this.txtBudgetLabor.Text = string.Format("{0:0.00}", this._objectForm.BudgetLabor);
                this.txtBudgetMaterial.Text = string.Format("{0:0.00}", this._objectForm.BudgetMaterial);
                this.txtBudgetTravel.Text = string.Format("{0:0.00}", this._objectForm.BudgetTravel);
                this.txtBudgetHours.Text = string.Format("{0:0.0}", this._objectForm.BudgetHours);
                this.txtBudgetHourlyRate.Text = string.Format("{0:0.00}", this._objectForm.BudgetHourlyRate);
                this.txtPercentComplete.Text = string.Format("{0:0.0}", this._objectForm.PercentComplete);
                // Slots 0 to 4 of UserDefined map to the boxes numbered 1 to 5, so the array must
                // hold at least five entries.
                this.txtUserDefined1.Text = this._objectForm.UserDefined[0];
                this.txtUserDefined2.Text = this._objectForm.UserDefined[1];
                this.txtUserDefined3.Text = this._objectForm.UserDefined[2];
                this.txtUserDefined4.Text = this._objectForm.UserDefined[3];
                this.txtUserDefined5.Text = this._objectForm.UserDefined[4];
                this.colorFore.Color = this._objectForm.ForeColor;
                this.colorBackground.Color = this._objectForm.BackColor;
            }
            catch (Exception exception)
            {
                this.app.showErrorHandler(exception);
            }
        }

        /// <summary>
        /// Scans the combo's items in order and returns the index of the first whose ToString
        /// equals item exactly, with a case-sensitive comparison. It returns -1 when nothing
        /// matches or the list is empty. For example, with items [None, X, Y], searching for "Y"
        /// returns 2. When two items share the same text, the earlier one wins.
        /// </summary>
        private int findExactStringInItems(ComboBoxEdit combo, string item)
        {
            int iIndex = 0;
            foreach (object oItem in combo.Properties.Items)
            {
                if (oItem.ToString() == item)
                {
                    return iIndex;
                }
                iIndex++;
            }
            return -1;
        }

        /// <summary>
        /// Builds the three tab pages: general information, financial information and user-defined
        /// fields. It also wires the button, Load and budget TextChanged handlers. Every BeginInit
        /// and SuspendLayout call near the top is paired with an EndInit or ResumeLayout at the
        /// end, so controls added between them should follow the same pattern. ControlBox is off,
        /// so Save and Exit are the only built-in ways to leave the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnExit = new SimpleButton();
            this.ilsIcons24 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.btnSave = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.xtraTabPage1 = new XtraTabPage();
            this.transparentLabel24 = new TransparentLabel();
            this.chkNoEmployeePosting = new CheckEdit();
            this.transparentLabel23 = new TransparentLabel();
            this.transparentLabel19 = new TransparentLabel();
            this.colorBackground = new ColorEdit();
            this.colorFore = new ColorEdit();
            this.dateClosed = new DateEdit();
            this.dateCreated = new DateEdit();
            this.cboCustomer = new ComboBoxEdit();
            this.chkClosed = new CheckEdit();
            this.transparentLabel10 = new TransparentLabel();
            this.transparentLabel9 = new TransparentLabel();
            this.transparentLabel8 = new TransparentLabel();
            this.cboManager = new ComboBoxEdit();
            this.transparentLabel7 = new TransparentLabel();
            this.cboCreatedBy = new ComboBoxEdit();
            this.transparentLabel4 = new TransparentLabel();
            this.chkNonBillable = new CheckEdit();
            this.transparentLabel6 = new TransparentLabel();
            this.transparentLabel5 = new TransparentLabel();
            this.transparentLabel3 = new TransparentLabel();
            this.transparentLabel2 = new TransparentLabel();
            this.transparentLabel1 = new TransparentLabel();
            this.chkInternal = new CheckEdit();
            this.txtProjectDescription = new MemoEdit();
            this.txtProjectNumber = new MyTextEdit();
            this.txtProjectName = new MyTextEdit();
            this.xtraTabPage2 = new XtraTabPage();
            this.groupBox3 = new GroupBox();
            this.transparentLabel20 = new TransparentLabel();
            this.txtPercentComplete = new NumericTextBox();
            this.transparentLabel21 = new TransparentLabel();
            this.txtBudgetHourlyRate = new NumericTextBox();
            this.transparentLabel22 = new TransparentLabel();
            this.txtBudgetHours = new NumericTextBox();
            this.groupBox2 = new GroupBox();
            this.lblProjectBudgetTotal = new TransparentLabel();
            this.groupBox4 = new GroupBox();
            this.transparentLabel18 = new TransparentLabel();
            this.transparentLabel17 = new TransparentLabel();
            this.txtBudgetTravel = new NumericTextBox();
            this.transparentLabel16 = new TransparentLabel();
            this.txtBudgetMaterial = new NumericTextBox();
            this.transparentLabel15 = new TransparentLabel();
            this.txtBudgetLabor = new NumericTextBox();
            this.groupBox1 = new GroupBox();
            this.transparentLabel14 = new TransparentLabel();
            this.txtNettRevenue = new NumericTextBox();
            this.transparentLabel13 = new TransparentLabel();
            this.txtPOPercent = new NumericTextBox();
            this.transparentLabel12 = new TransparentLabel();
            this.txtPOValue = new NumericTextBox();
            this.txtPONumber = new MyTextEdit();
            this.transparentLabel11 = new TransparentLabel();
            this.xtraTabPage3 = new XtraTabPage();
            this.lblUserDefined5 = new TransparentLabel();
            this.txtUserDefined5 = new MyTextEdit();
            this.txtUserDefined4 = new MyTextEdit();
            this.txtUserDefined3 = new MyTextEdit();
            this.txtUserDefined2 = new MyTextEdit();
            this.txtUserDefined1 = new MyTextEdit();
            this.lblUserDefined4 = new TransparentLabel();
            this.lblUserDefined3 = new TransparentLabel();
            this.lblUserDefined2 = new TransparentLabel();
            this.lblUserDefined1 = new TransparentLabel();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1.SuspendLayout();
            this.chkNoEmployeePosting.Properties.BeginInit();
            this.colorBackground.Properties.BeginInit();
            this.colorFore.Properties.BeginInit();
            this.dateClosed.Properties.VistaTimeProperties.BeginInit();
            this.dateClosed.Properties.BeginInit();
            this.dateCreated.Properties.VistaTimeProperties.BeginInit();
            this.dateCreated.Properties.BeginInit();
            this.cboCustomer.Properties.BeginInit();
            this.chkClosed.Properties.BeginInit();
            this.cboManager.Properties.BeginInit();
            this.cboCreatedBy.Properties.BeginInit();
            this.chkNonBillable.Properties.BeginInit();
            this.chkInternal.Properties.BeginInit();
            this.txtProjectDescription.Properties.BeginInit();
            this.txtProjectNumber.Properties.BeginInit();
            this.txtProjectName.Properties.BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.txtPONumber.Properties.BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.txtUserDefined5.Properties.BeginInit();
            this.txtUserDefined4.Properties.BeginInit();
            this.txtUserDefined3.Properties.BeginInit();
            this.txtUserDefined2.Properties.BeginInit();
            this.txtUserDefined1.Properties.BeginInit();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            base.SuspendLayout();
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageList = this.ilsIcons24;
            this.btnExit.ImageLocation = ImageLocation.MiddleLeft;
            this.btnExit.Location = new Point(0x11f, 0x1d8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x63, 0x35);
            this.btnExit.TabIndex = 0x39;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit form");
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.ilsIcons24.ColorDepth = ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new Size(0x18, 0x18);
            this.ilsIcons24.TransparentColor = Color.Transparent;
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ImageList = this.ilsIcons24;
            this.btnSave.ImageLocation = ImageLocation.MiddleLeft;
            this.btnSave.Location = new Point(0x95, 0x1d8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x63, 0x35);
            this.btnSave.TabIndex = 0x38;
            this.btnSave.Text = "&Save Changes";
            this.toolTip1.SetToolTip(this.btnSave, "Click to Save Changes");
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnHelp.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.ImageList = this.ilsIcons24;
            this.btnHelp.ImageLocation = ImageLocation.MiddleLeft;
            this.btnHelp.Location = new Point(13, 0x1d8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(0x63, 0x35);
            this.btnHelp.TabIndex = 0x37;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for Help");
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.xtraTabPage1.Controls.Add(this.transparentLabel24);
            this.xtraTabPage1.Controls.Add(this.chkNoEmployeePosting);
            this.xtraTabPage1.Controls.Add(this.transparentLabel23);
            this.xtraTabPage1.Controls.Add(this.transparentLabel19);
            this.xtraTabPage1.Controls.Add(this.colorBackground);
            this.xtraTabPage1.Controls.Add(this.colorFore);
            this.xtraTabPage1.Controls.Add(this.dateClosed);
            this.xtraTabPage1.Controls.Add(this.dateCreated);
            this.xtraTabPage1.Controls.Add(this.cboCustomer);
            this.xtraTabPage1.Controls.Add(this.chkClosed);
            this.xtraTabPage1.Controls.Add(this.transparentLabel10);
            this.xtraTabPage1.Controls.Add(this.transparentLabel9);
            this.xtraTabPage1.Controls.Add(this.transparentLabel8);
            this.xtraTabPage1.Controls.Add(this.cboManager);
            this.xtraTabPage1.Controls.Add(this.transparentLabel7);
            this.xtraTabPage1.Controls.Add(this.cboCreatedBy);
            this.xtraTabPage1.Controls.Add(this.transparentLabel4);
            this.xtraTabPage1.Controls.Add(this.chkNonBillable);
            this.xtraTabPage1.Controls.Add(this.transparentLabel6);
            this.xtraTabPage1.Controls.Add(this.transparentLabel5);
            this.xtraTabPage1.Controls.Add(this.transparentLabel3);
            this.xtraTabPage1.Controls.Add(this.transparentLabel2);
            this.xtraTabPage1.Controls.Add(this.transparentLabel1);
            this.xtraTabPage1.Controls.Add(this.chkInternal);
            this.xtraTabPage1.Controls.Add(this.txtProjectDescription);
            this.xtraTabPage1.Controls.Add(this.txtProjectNumber);
            this.xtraTabPage1.Controls.Add(this.txtProjectName);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(0x1ac, 0x1ac);
            this.xtraTabPage1.Text = "Project Information";
            this.toolTip1.SetToolTip(this.xtraTabPage1, "Click to view general project information");
            this.transparentLabel24.AutoSize = true;
            this.transparentLabel24.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel24.Location = new Point(8, 0xd8);
            this.transparentLabel24.Name = "transparentLabel24";
            this.transparentLabel24.Size = new Size(0x86, 0x10);
            this.transparentLabel24.TabIndex = 0x44;
            this.transparentLabel24.Text = "No Employee Posting";
            this.chkNoEmployeePosting.Location = new Point(0xbf, 0xda);
            this.chkNoEmployeePosting.Name = "chkNoEmployeePosting";
            this.chkNoEmployeePosting.Properties.Caption = "";
            this.chkNoEmployeePosting.Size = new Size(0x19, 0x13);
            this.chkNoEmployeePosting.TabIndex = 0x2f;
            this.toolTip1.SetToolTip(this.chkNoEmployeePosting, "Click so only super users and project managers can post time to this project");
            this.transparentLabel23.AutoSize = true;
            this.transparentLabel23.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel23.Location = new Point(8, 0x194);
            this.transparentLabel23.Name = "transparentLabel23";
            this.transparentLabel23.Size = new Size(0x6f, 0x10);
            this.transparentLabel23.TabIndex = 0x42;
            this.transparentLabel23.Text = "Background Color";
            this.transparentLabel19.AutoSize = true;
            this.transparentLabel19.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel19.Location = new Point(8, 0x17a);
            this.transparentLabel19.Name = "transparentLabel19";
            this.transparentLabel19.Size = new Size(0x44, 0x10);
            this.transparentLabel19.TabIndex = 0x41;
            this.transparentLabel19.Text = "Fore Color";
            this.colorBackground.EditValue = Color.Empty;
            this.colorBackground.Location = new Point(0xc1, 0x193);
            this.colorBackground.Name = "colorBackground";
            this.colorBackground.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.colorBackground.Size = new Size(0xb6, 20);
            this.colorBackground.TabIndex = 0x36;
            this.colorBackground.ToolTip = "The background color of the project in the timesheet";
            this.colorFore.EditValue = Color.Empty;
            this.colorFore.Location = new Point(0xc1, 0x179);
            this.colorFore.Name = "colorFore";
            this.colorFore.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.colorFore.Size = new Size(0xb6, 20);
            this.colorFore.TabIndex = 0x35;
            this.colorFore.ToolTip = "The fore (or text) color of the project in the timesheet";
            this.dateClosed.EditValue = null;
            this.dateClosed.Location = new Point(0xd4, 0x159);
            this.dateClosed.Name = "dateClosed";
            this.dateClosed.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateClosed.Properties.Appearance.Options.UseFont = true;
            this.dateClosed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateClosed.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateClosed.Size = new Size(0xa3, 0x16);
            this.dateClosed.TabIndex = 0x34;
            this.toolTip1.SetToolTip(this.dateClosed, "The date this project was closed");
            this.dateCreated.EditValue = null;
            this.dateCreated.Location = new Point(0xbf, 0x135);
            this.dateCreated.Name = "dateCreated";
            this.dateCreated.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateCreated.Properties.Appearance.Options.UseFont = true;
            this.dateCreated.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateCreated.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateCreated.Size = new Size(0xb8, 0x16);
            this.dateCreated.TabIndex = 50;
            this.toolTip1.SetToolTip(this.dateCreated, "The date this project was created");
            this.cboCustomer.Location = new Point(0xbf, 0x88);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboCustomer.Properties.Appearance.Options.UseFont = true;
            this.cboCustomer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboCustomer.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboCustomer.Size = new Size(0xb8, 0x16);
            this.cboCustomer.TabIndex = 0x3e;
            this.chkClosed.Location = new Point(0xbf, 0x15a);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Properties.Caption = "";
            this.chkClosed.Size = new Size(0x19, 0x13);
            this.chkClosed.TabIndex = 0x33;
            this.toolTip1.SetToolTip(this.chkClosed, "Click to close this project");
            this.transparentLabel10.AutoSize = true;
            this.transparentLabel10.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel10.Location = new Point(8, 0x15b);
            this.transparentLabel10.Name = "transparentLabel10";
            this.transparentLabel10.Size = new Size(0x30, 0x10);
            this.transparentLabel10.TabIndex = 0x3d;
            this.transparentLabel10.Text = "Closed";
            this.transparentLabel9.AutoSize = true;
            this.transparentLabel9.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel9.Location = new Point(8, 0x138);
            this.transparentLabel9.Name = "transparentLabel9";
            this.transparentLabel9.Size = new Size(0x35, 0x10);
            this.transparentLabel9.TabIndex = 60;
            this.transparentLabel9.Text = "Created";
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel8.Location = new Point(8, 0x116);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.Size = new Size(0x3a, 0x10);
            this.transparentLabel8.TabIndex = 0x3b;
            this.transparentLabel8.Text = "Manager";
            this.cboManager.Location = new Point(0xbf, 0x113);
            this.cboManager.Name = "cboManager";
            this.cboManager.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboManager.Properties.Appearance.Options.UseFont = true;
            this.cboManager.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboManager.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboManager.Size = new Size(0xb8, 0x16);
            this.cboManager.TabIndex = 0x31;
            this.toolTip1.SetToolTip(this.cboManager, "The manager of this project");
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel7.Location = new Point(8, 0xf6);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.Size = new Size(0x49, 0x10);
            this.transparentLabel7.TabIndex = 0x3a;
            this.transparentLabel7.Text = "Created By";
            this.cboCreatedBy.Location = new Point(0xbf, 0xf3);
            this.cboCreatedBy.Name = "cboCreatedBy";
            this.cboCreatedBy.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboCreatedBy.Properties.Appearance.Options.UseFont = true;
            this.cboCreatedBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboCreatedBy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboCreatedBy.Size = new Size(0xb8, 0x16);
            this.cboCreatedBy.TabIndex = 0x30;
            this.toolTip1.SetToolTip(this.cboCreatedBy, "The employee this project was created by");
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel4.Location = new Point(8, 0xbf);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.Size = new Size(0x4d, 0x10);
            this.transparentLabel4.TabIndex = 0x39;
            this.transparentLabel4.Text = "Non Billable";
            this.chkNonBillable.Location = new Point(0xbf, 0xc1);
            this.chkNonBillable.Name = "chkNonBillable";
            this.chkNonBillable.Properties.Caption = "";
            this.chkNonBillable.Size = new Size(0x19, 0x13);
            this.chkNonBillable.TabIndex = 0x2e;
            this.toolTip1.SetToolTip(this.chkNonBillable, "Click to set this project as non billable");
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel6.Location = new Point(8, 0xa6);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.Size = new Size(50, 0x10);
            this.transparentLabel6.TabIndex = 0x38;
            this.transparentLabel6.Text = "Internal";
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel5.Location = new Point(8, 40);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.Size = new Size(0x62, 0x10);
            this.transparentLabel5.TabIndex = 0x37;
            this.transparentLabel5.Text = "Project Number";
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel3.Location = new Point(8, 0x8b);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new Size(0x40, 0x10);
            this.transparentLabel3.TabIndex = 0x36;
            this.transparentLabel3.Text = "Customer";
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel2.Location = new Point(8, 70);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new Size(0x76, 0x10);
            this.transparentLabel2.TabIndex = 0x35;
            this.transparentLabel2.Text = "Project Description";
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel1.Location = new Point(8, 10);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new Size(0x57, 0x10);
            this.transparentLabel1.TabIndex = 0x34;
            this.transparentLabel1.Text = "Project Name";
            this.chkInternal.Location = new Point(0xbf, 0xa8);
            this.chkInternal.Name = "chkInternal";
            this.chkInternal.Properties.Caption = "";
            this.chkInternal.Size = new Size(0x19, 0x13);
            this.chkInternal.TabIndex = 0x2d;
            this.toolTip1.SetToolTip(this.chkInternal, "Click to set this project as internal");
            this.txtProjectDescription.Location = new Point(0xbf, 0x43);
            this.txtProjectDescription.Name = "txtProjectDescription";
            this.txtProjectDescription.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtProjectDescription.Properties.Appearance.Options.UseFont = true;
            this.txtProjectDescription.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProjectDescription.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtProjectDescription.Properties.MaxLength = 1000;
            this.txtProjectDescription.Size = new Size(0xb8, 0x3e);
            this.txtProjectDescription.TabIndex = 0x2c;
            this.toolTip1.SetToolTip(this.txtProjectDescription, "The project description");
            this.txtProjectNumber.Location = new Point(0xbf, 0x25);
            this.txtProjectNumber.Name = "txtProjectNumber";
            this.txtProjectNumber.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtProjectNumber.Properties.Appearance.Options.UseFont = true;
            this.txtProjectNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProjectNumber.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtProjectNumber.Properties.MaxLength = 0xff;
            this.txtProjectNumber.Size = new Size(0xb8, 0x16);
            this.txtProjectNumber.TabIndex = 0x2b;
            this.toolTip1.SetToolTip(this.txtProjectNumber, "The project number");
            this.txtProjectName.Location = new Point(0xbf, 7);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtProjectName.Properties.Appearance.Options.UseFont = true;
            this.txtProjectName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProjectName.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtProjectName.Properties.MaxLength = 0xff;
            this.txtProjectName.Size = new Size(0xb8, 0x16);
            this.txtProjectName.TabIndex = 0x2a;
            this.toolTip1.SetToolTip(this.txtProjectName, "The project name");
            this.xtraTabPage2.Controls.Add(this.groupBox3);
            this.xtraTabPage2.Controls.Add(this.groupBox2);
            this.xtraTabPage2.Controls.Add(this.groupBox1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x1a4, 0x1ac);
            this.xtraTabPage2.Text = "Financial Information";
            this.toolTip1.SetToolTip(this.xtraTabPage2, "Click to view project financial information");
            this.groupBox3.Controls.Add(this.transparentLabel20);
            this.groupBox3.Controls.Add(this.txtPercentComplete);
            this.groupBox3.Controls.Add(this.transparentLabel21);
            this.groupBox3.Controls.Add(this.txtBudgetHourlyRate);
            this.groupBox3.Controls.Add(this.transparentLabel22);
            this.groupBox3.Controls.Add(this.txtBudgetHours);
            this.groupBox3.Location = new Point(12, 0x131);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x165, 0x6c);
            this.groupBox3.TabIndex = 0x3b;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Time Budget";
            this.transparentLabel20.AutoSize = true;
            this.transparentLabel20.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel20.Location = new Point(7, 0x51);
            this.transparentLabel20.Name = "transparentLabel20";
            this.transparentLabel20.Size = new Size(0x8e, 0x10);
            this.transparentLabel20.TabIndex = 0x3e;
            this.transparentLabel20.Text = "Estimated % Complete";
            this.txtPercentComplete.Decimals = 1;
            this.txtPercentComplete.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPercentComplete.Location = new Point(0xbb, 0x4d);
            this.txtPercentComplete.MaxLength = 10;
            this.txtPercentComplete.Name = "txtPercentComplete";
            this.txtPercentComplete.Size = new Size(0xa3, 0x16);
            this.txtPercentComplete.TabIndex = 0x3b;
            this.txtPercentComplete.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPercentComplete, "The estimated completion percentage for this project");
            this.transparentLabel21.AutoSize = true;
            this.transparentLabel21.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel21.Location = new Point(7, 0x33);
            this.transparentLabel21.Name = "transparentLabel21";
            this.transparentLabel21.Size = new Size(0x79, 0x10);
            this.transparentLabel21.TabIndex = 0x3d;
            this.transparentLabel21.Text = "Budget Hourly Rate";
            this.txtBudgetHourlyRate.Decimals = 2;
            this.txtBudgetHourlyRate.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBudgetHourlyRate.Location = new Point(0xbb, 0x2f);
            this.txtBudgetHourlyRate.MaxLength = 10;
            this.txtBudgetHourlyRate.Name = "txtBudgetHourlyRate";
            this.txtBudgetHourlyRate.Size = new Size(0xa3, 0x16);
            this.txtBudgetHourlyRate.TabIndex = 0x3a;
            this.txtBudgetHourlyRate.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBudgetHourlyRate, "The expected average hourly rate for this project");
            this.transparentLabel22.AutoSize = true;
            this.transparentLabel22.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel22.Location = new Point(7, 0x15);
            this.transparentLabel22.Name = "transparentLabel22";
            this.transparentLabel22.Size = new Size(0x84, 0x10);
            this.transparentLabel22.TabIndex = 0x3c;
            this.transparentLabel22.Text = "Budget Project Hours";
            this.txtBudgetHours.Decimals = 1;
            this.txtBudgetHours.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBudgetHours.Location = new Point(0xbb, 0x12);
            this.txtBudgetHours.MaxLength = 10;
            this.txtBudgetHours.Name = "txtBudgetHours";
            this.txtBudgetHours.Size = new Size(0xa3, 0x16);
            this.txtBudgetHours.TabIndex = 0x39;
            this.txtBudgetHours.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBudgetHours, "The expected number of hours to be spent on this project");
            this.groupBox2.Controls.Add(this.lblProjectBudgetTotal);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.transparentLabel18);
            this.groupBox2.Controls.Add(this.transparentLabel17);
            this.groupBox2.Controls.Add(this.txtBudgetTravel);
            this.groupBox2.Controls.Add(this.transparentLabel16);
            this.groupBox2.Controls.Add(this.txtBudgetMaterial);
            this.groupBox2.Controls.Add(this.transparentLabel15);
            this.groupBox2.Controls.Add(this.txtBudgetLabor);
            this.groupBox2.Location = new Point(12, 0x9e);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x165, 0x8d);
            this.groupBox2.TabIndex = 0x3a;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Project Budget";
            this.lblProjectBudgetTotal.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblProjectBudgetTotal.Location = new Point(0xe0, 0x6c);
            this.lblProjectBudgetTotal.Name = "lblProjectBudgetTotal";
            this.lblProjectBudgetTotal.Size = new Size(0x7c, 0x11);
            this.lblProjectBudgetTotal.TabIndex = 0x3b;
            this.lblProjectBudgetTotal.Text = "Budget Travel Costs";
            this.lblProjectBudgetTotal.TextAlign = ContentAlignment.MiddleRight;
            this.groupBox4.Location = new Point(6, 0x67);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x15a, 2);
            this.groupBox4.TabIndex = 0x3a;
            this.groupBox4.TabStop = false;
            this.transparentLabel18.AutoSize = true;
            this.transparentLabel18.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel18.Location = new Point(5, 0x69);
            this.transparentLabel18.Name = "transparentLabel18";
            this.transparentLabel18.Size = new Size(0x23, 0x10);
            this.transparentLabel18.TabIndex = 0x39;
            this.transparentLabel18.Text = "Total";
            this.transparentLabel17.AutoSize = true;
            this.transparentLabel17.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel17.Location = new Point(5, 0x4e);
            this.transparentLabel17.Name = "transparentLabel17";
            this.transparentLabel17.Size = new Size(0x7c, 0x10);
            this.transparentLabel17.TabIndex = 0x38;
            this.transparentLabel17.Text = "Budget Travel Costs";
            this.txtBudgetTravel.Decimals = 2;
            this.txtBudgetTravel.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBudgetTravel.Location = new Point(0xb9, 0x4b);
            this.txtBudgetTravel.MaxLength = 10;
            this.txtBudgetTravel.Name = "txtBudgetTravel";
            this.txtBudgetTravel.Size = new Size(0xa3, 0x16);
            this.txtBudgetTravel.TabIndex = 0x35;
            this.txtBudgetTravel.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBudgetTravel, "The budget travel costs for this project");
            this.txtBudgetTravel.TextChanged += new EventHandler(this.txtBudgetTravel_TextChanged);
            this.transparentLabel16.AutoSize = true;
            this.transparentLabel16.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel16.Location = new Point(5, 0x30);
            this.transparentLabel16.Name = "transparentLabel16";
            this.transparentLabel16.Size = new Size(0x9c, 0x10);
            this.transparentLabel16.TabIndex = 0x37;
            this.transparentLabel16.Text = "Budget Project Expenses";
            this.txtBudgetMaterial.Decimals = 2;
            this.txtBudgetMaterial.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBudgetMaterial.Location = new Point(0xb9, 0x2d);
            this.txtBudgetMaterial.MaxLength = 10;
            this.txtBudgetMaterial.Name = "txtBudgetMaterial";
            this.txtBudgetMaterial.Size = new Size(0xa3, 0x16);
            this.txtBudgetMaterial.TabIndex = 0x34;
            this.txtBudgetMaterial.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBudgetMaterial, "The budget expenses for this project");
            this.txtBudgetMaterial.TextChanged += new EventHandler(this.txtBudgetMaterial_TextChanged);
            this.transparentLabel15.AutoSize = true;
            this.transparentLabel15.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel15.Location = new Point(5, 0x13);
            this.transparentLabel15.Name = "transparentLabel15";
            this.transparentLabel15.Size = new Size(0x7b, 0x10);
            this.transparentLabel15.TabIndex = 0x36;
            this.transparentLabel15.Text = "Budget Labor Costs";
            this.txtBudgetLabor.Decimals = 2;
            this.txtBudgetLabor.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBudgetLabor.Location = new Point(0xb9, 15);
            this.txtBudgetLabor.MaxLength = 10;
            this.txtBudgetLabor.Name = "txtBudgetLabor";
            this.txtBudgetLabor.Size = new Size(0xa3, 0x16);
            this.txtBudgetLabor.TabIndex = 0x33;
            this.txtBudgetLabor.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBudgetLabor, "The budget labor costs for this project");
            this.txtBudgetLabor.TextChanged += new EventHandler(this.txtBudgetLabor_TextChanged);
            this.groupBox1.Controls.Add(this.transparentLabel14);
            this.groupBox1.Controls.Add(this.txtNettRevenue);
            this.groupBox1.Controls.Add(this.transparentLabel13);
            this.groupBox1.Controls.Add(this.txtPOPercent);
            this.groupBox1.Controls.Add(this.transparentLabel12);
            this.groupBox1.Controls.Add(this.txtPOValue);
            this.groupBox1.Controls.Add(this.txtPONumber);
            this.groupBox1.Controls.Add(this.transparentLabel11);
            this.groupBox1.Location = new Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x165, 0x8d);
            this.groupBox1.TabIndex = 0x39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Financial Details";
            this.transparentLabel14.AutoSize = true;
            this.transparentLabel14.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel14.Location = new Point(6, 0x6c);
            this.transparentLabel14.Name = "transparentLabel14";
            this.transparentLabel14.Size = new Size(0x51, 0x10);
            this.transparentLabel14.TabIndex = 0x30;
            this.transparentLabel14.Text = "Net Revenue";
            this.txtNettRevenue.Decimals = 2;
            this.txtNettRevenue.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNettRevenue.Location = new Point(0xba, 0x69);
            this.txtNettRevenue.MaxLength = 10;
            this.txtNettRevenue.Name = "txtNettRevenue";
            this.txtNettRevenue.Size = new Size(0xa3, 0x16);
            this.txtNettRevenue.TabIndex = 0x2c;
            this.txtNettRevenue.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtNettRevenue, "The expected net revenue from this project");
            this.transparentLabel13.AutoSize = true;
            this.transparentLabel13.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel13.Location = new Point(6, 0x4e);
            this.transparentLabel13.Name = "transparentLabel13";
            this.transparentLabel13.Size = new Size(0x73, 0x10);
            this.transparentLabel13.TabIndex = 0x2f;
            this.transparentLabel13.Text = "Purchase Order %";
            this.txtPOPercent.Decimals = 1;
            this.txtPOPercent.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPOPercent.Location = new Point(0xba, 0x4a);
            this.txtPOPercent.MaxLength = 10;
            this.txtPOPercent.Name = "txtPOPercent";
            this.txtPOPercent.Size = new Size(0xa3, 0x16);
            this.txtPOPercent.TabIndex = 0x2b;
            this.txtPOPercent.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPOPercent, "The percentage value of the purchase order that this project comprises");
            this.transparentLabel12.AutoSize = true;
            this.transparentLabel12.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel12.Location = new Point(6, 0x30);
            this.transparentLabel12.Name = "transparentLabel12";
            this.transparentLabel12.Size = new Size(0x87, 0x10);
            this.transparentLabel12.TabIndex = 0x2e;
            this.transparentLabel12.Text = "Purchase Order Value";
            this.txtPOValue.Decimals = 2;
            this.txtPOValue.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPOValue.Location = new Point(0xba, 0x2c);
            this.txtPOValue.MaxLength = 10;
            this.txtPOValue.Name = "txtPOValue";
            this.txtPOValue.Size = new Size(0xa3, 0x16);
            this.txtPOValue.TabIndex = 0x2a;
            this.txtPOValue.TextAlign = HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtPOValue, "The total value of the PO associated with this project");
            this.txtPONumber.Location = new Point(0xba, 14);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPONumber.Properties.Appearance.Options.UseFont = true;
            this.txtPONumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPONumber.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtPONumber.Properties.LookAndFeel.SkinName = "iMaginary";
            this.txtPONumber.Properties.MaxLength = 0xff;
            this.txtPONumber.Size = new Size(0xa5, 0x16);
            this.txtPONumber.TabIndex = 0x29;
            this.toolTip1.SetToolTip(this.txtPONumber, "The purchase order number associated with this project");
            this.transparentLabel11.AutoSize = true;
            this.transparentLabel11.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.transparentLabel11.Location = new Point(6, 0x11);
            this.transparentLabel11.Name = "transparentLabel11";
            this.transparentLabel11.Size = new Size(0x7b, 0x10);
            this.transparentLabel11.TabIndex = 0x2d;
            this.transparentLabel11.Text = "Purchase Order No.";
            this.xtraTabPage3.Controls.Add(this.lblUserDefined5);
            this.xtraTabPage3.Controls.Add(this.txtUserDefined5);
            this.xtraTabPage3.Controls.Add(this.txtUserDefined4);
            this.xtraTabPage3.Controls.Add(this.txtUserDefined3);
            this.xtraTabPage3.Controls.Add(this.txtUserDefined2);
            this.xtraTabPage3.Controls.Add(this.txtUserDefined1);
            this.xtraTabPage3.Controls.Add(this.lblUserDefined4);
            this.xtraTabPage3.Controls.Add(this.lblUserDefined3);
            this.xtraTabPage3.Controls.Add(this.lblUserDefined2);
            this.xtraTabPage3.Controls.Add(this.lblUserDefined1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new Size(0x1a4, 0x1ac);
            this.xtraTabPage3.Text = "User Defined Fields";
            this.toolTip1.SetToolTip(this.xtraTabPage3, "Click to view user defined fields");
            this.lblUserDefined5.AutoSize = true;
            this.lblUserDefined5.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUserDefined5.Location = new Point(9, 0x85);
            this.lblUserDefined5.Name = "lblUserDefined5";
            this.lblUserDefined5.Size = new Size(0x5d, 0x10);
            this.lblUserDefined5.TabIndex = 0x2c;
            this.lblUserDefined5.Text = "User Defined 5";
            this.txtUserDefined5.Location = new Point(0xc0, 0x81);
            this.txtUserDefined5.Name = "txtUserDefined5";
            this.txtUserDefined5.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserDefined5.Properties.Appearance.Options.UseFont = true;
            this.txtUserDefined5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserDefined5.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtUserDefined5.Properties.MaxLength = 0xff;
            this.txtUserDefined5.Size = new Size(0xb8, 0x16);
            this.txtUserDefined5.TabIndex = 40;
            this.toolTip1.SetToolTip(this.txtUserDefined5, "User defined string 5");
            this.txtUserDefined4.Location = new Point(0xc0, 0x63);
            this.txtUserDefined4.Name = "txtUserDefined4";
            this.txtUserDefined4.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserDefined4.Properties.Appearance.Options.UseFont = true;
            this.txtUserDefined4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserDefined4.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtUserDefined4.Properties.MaxLength = 0xff;
            this.txtUserDefined4.Size = new Size(0xb8, 0x16);
            this.txtUserDefined4.TabIndex = 0x26;
            this.toolTip1.SetToolTip(this.txtUserDefined4, "User defined string 4");
            this.txtUserDefined3.Location = new Point(0xc0, 0x45);
            this.txtUserDefined3.Name = "txtUserDefined3";
            this.txtUserDefined3.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserDefined3.Properties.Appearance.Options.UseFont = true;
            this.txtUserDefined3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserDefined3.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtUserDefined3.Properties.MaxLength = 0xff;
            this.txtUserDefined3.Size = new Size(0xb8, 0x16);
            this.txtUserDefined3.TabIndex = 0x25;
            this.toolTip1.SetToolTip(this.txtUserDefined3, "User defined string 3");
            this.txtUserDefined2.Location = new Point(0xc0, 0x27);
            this.txtUserDefined2.Name = "txtUserDefined2";
            this.txtUserDefined2.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserDefined2.Properties.Appearance.Options.UseFont = true;
            this.txtUserDefined2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserDefined2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtUserDefined2.Properties.MaxLength = 0xff;
            this.txtUserDefined2.Size = new Size(0xb8, 0x16);
            this.txtUserDefined2.TabIndex = 0x24;
            this.toolTip1.SetToolTip(this.txtUserDefined2, "User defined string 2");
            this.txtUserDefined1.Location = new Point(0xc0, 9);
            this.txtUserDefined1.Name = "txtUserDefined1";
            this.txtUserDefined1.Properties.Appearance.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserDefined1.Properties.Appearance.Options.UseFont = true;
            this.txtUserDefined1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserDefined1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtUserDefined1.Properties.MaxLength = 0xff;
            this.txtUserDefined1.Size = new Size(0xb8, 0x16);
            this.txtUserDefined1.TabIndex = 0x23;
            this.toolTip1.SetToolTip(this.txtUserDefined1, "User defined string 1");
            this.lblUserDefined4.AutoSize = true;
            this.lblUserDefined4.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUserDefined4.Location = new Point(9, 0x66);
            this.lblUserDefined4.Name = "lblUserDefined4";
            this.lblUserDefined4.Size = new Size(0x5d, 0x10);
            this.lblUserDefined4.TabIndex = 0x2b;
            this.lblUserDefined4.Text = "User Defined 4";
            this.lblUserDefined3.AutoSize = true;
            this.lblUserDefined3.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUserDefined3.Location = new Point(9, 0x48);
            this.lblUserDefined3.Name = "lblUserDefined3";
            this.lblUserDefined3.Size = new Size(0x5d, 0x10);
            this.lblUserDefined3.TabIndex = 0x2a;
            this.lblUserDefined3.Text = "User Defined 3";
            this.lblUserDefined2.AutoSize = true;
            this.lblUserDefined2.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUserDefined2.Location = new Point(9, 0x2a);
            this.lblUserDefined2.Name = "lblUserDefined2";
            this.lblUserDefined2.Size = new Size(0x5d, 0x10);
            this.lblUserDefined2.TabIndex = 0x29;
            this.lblUserDefined2.Text = "User Defined 2";
            this.lblUserDefined1.AutoSize = true;
            this.lblUserDefined1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUserDefined1.Location = new Point(9, 12);
            this.lblUserDefined1.Name = "lblUserDefined1";
            this.lblUserDefined1.Size = new Size(0x5d, 0x10);
            this.lblUserDefined1.TabIndex = 0x27;
            this.lblUserDefined1.Text = "User Defined 1";
            this.xtraTabControl1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.xtraTabControl1.Location = new Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(0x1b2, 0x1c6);
            this.xtraTabControl1.TabIndex = 0x2b;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
            this.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(6f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x18e, 0x23d);
            base.ControlBox = false;
            base.Controls.Add(this.xtraTabControl1);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnExit);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgProjects";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add/Edit Project";
            base.Load += new EventHandler(this.dlgProjects_Load);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.chkNoEmployeePosting.Properties.EndInit();
            this.colorBackground.Properties.EndInit();
            this.colorFore.Properties.EndInit();
            this.dateClosed.Properties.VistaTimeProperties.EndInit();
            this.dateClosed.Properties.EndInit();
            this.dateCreated.Properties.VistaTimeProperties.EndInit();
            this.dateCreated.Properties.EndInit();
            this.cboCustomer.Properties.EndInit();
            this.chkClosed.Properties.EndInit();
            this.cboManager.Properties.EndInit();
            this.cboCreatedBy.Properties.EndInit();
            this.chkNonBillable.Properties.EndInit();
            this.chkInternal.Properties.EndInit();
            this.txtProjectDescription.Properties.EndInit();
            this.txtProjectNumber.Properties.EndInit();
            this.txtProjectName.Properties.EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.txtPONumber.Properties.EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.txtUserDefined5.Properties.EndInit();
            this.txtUserDefined4.Properties.EndInit();
            this.txtUserDefined3.Properties.EndInit();
            this.txtUserDefined2.Properties.EndInit();
            this.txtUserDefined1.Properties.EndInit();
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reverses displayObject, trimming text fields and taking numbers from each box's
        /// dblValue. Exceptions are reported here and are not passed on to btnSave_Click.
        /// </summary>
        private void mapData()
        {
            try
            {
                this._objectForm.ProjectName = this.txtProjectName.Text.Trim();
                this._objectForm.ProjectNumber = this.txtProjectNumber.Text.Trim();
                this._objectForm.ProjectDescription = this.txtProjectDescription.Text.Trim();
                // SelectedItem is the object added in setupCombos, so choosing the "None"
                // placeholder assigns that placeholder Customer rather than null.
                this._objectForm.Customer = (Customer) this.cboCustomer.SelectedItem;
                this._objectForm.Internal = this.chkInternal.Checked;
                this._objectForm.NonBillable = this.chkNonBillable.Checked;
                this._objectForm.NoEmployeePosting = this.chkNoEmployeePosting.Checked;
                // Both employee combos share the same blank Employee at index 0, so choosing it in
                // either combo stores that one instance.
                this._objectForm.CreatedBy = (Employee) this.cboCreatedBy.SelectedItem;
                this._objectForm.Manager = (Employee) this.cboManager.SelectedItem;
                this._objectForm.Created = this.dateCreated.DateTime;
                this._objectForm.Closed = this.chkClosed.Checked;
                this._objectForm.DateClosed = this.dateClosed.DateTime;
                this._objectForm.PONumber = this.txtPONumber.Text.Trim();
                this._objectForm.POValue = this.txtPOValue.dblValue;
                this._objectForm.POPercent = this.txtPOPercent.dblValue;
                this._objectForm.NettRevenue = this.txtNettRevenue.dblValue;
                this._objectForm.BudgetLabor = this.txtBudgetLabor.dblValue;
                this._objectForm.BudgetMaterial = this.txtBudgetMaterial.dblValue;
                this._objectForm.BudgetTravel = this.txtBudgetTravel.dblValue;
                this._objectForm.BudgetHours = this.txtBudgetHours.dblValue;
                this._objectForm.BudgetHourlyRate = this.txtBudgetHourlyRate.dblValue;
                this._objectForm.PercentComplete = this.txtPercentComplete.dblValue;
                this._objectForm.UserDefined[0] = this.txtUserDefined1.Text.Trim();
                this._objectForm.UserDefined[1] = this.txtUserDefined2.Text.Trim();
                this._objectForm.UserDefined[2] = this.txtUserDefined3.Text.Trim();
                this._objectForm.UserDefined[3] = this.txtUserDefined4.Text.Trim();
                this._objectForm.UserDefined[4] = this.txtUserDefined5.Text.Trim();
                this._objectForm.ForeColor = this.colorFore.Color;
                this._objectForm.BackColor = this.colorBackground.Color;
            }
            catch (Exception exception)
            {
                this.app.showErrorHandler(exception);
            }
        }

        /// <summary>
        /// Rebuilds the customer and employee combos from freshly loaded lists. The lists are
        /// cleared first so a repeated call does not duplicate entries. Each combo starts with a
        /// placeholder at index 0, which displayObject relies on as its fallback selection.
        /// </summary>
        private void setupCombos()
        {
            DateTime datStart = DateTime.Now;
            Customers customers = new Customers();
            customers.load();
            Console.WriteLine("dlgProjects::setupCombos 1 Time :: " + ((Convert.ToDouble(DateTime.Now.Ticks) - Convert.ToDouble(datStart.Ticks)) / 10000000.0).ToString() + " s");
            this.cboCustomer.Properties.Items.Clear();
            Customer noneCustomer = new Customer {
                Name = "None"
            };
            this.cboCustomer.Properties.Items.Add(noneCustomer);
            foreach (Customer customer in customers)
            {
                this.cboCustomer.Properties.Items.Add(customer);
            }
            Console.WriteLine("dlgProjects::setupCombos 2 Time :: " + ((Convert.ToDouble(DateTime.Now.Ticks) - Convert.ToDouble(datStart.Ticks)) / 10000000.0).ToString() + " s");
            Employees employees = new Employees();
            this.cboCreatedBy.Properties.Items.Clear();
            this.cboManager.Properties.Items.Clear();
            Employee blankEmployee = new Employee();
            // The employee list is loaded once and added to both combos, so Created By and Manager
            // always offer the same employees in the same order.
            employees.loadAll();
            blankEmployee.FirstName = "";
            blankEmployee.LastName = "";
            this.cboCreatedBy.Properties.Items.Add(blankEmployee);
            this.cboManager.Properties.Items.Add(blankEmployee);
            foreach (Employee employee in employees)
            {
                this.cboCreatedBy.Properties.Items.Add(employee);
                this.cboManager.Properties.Items.Add(employee);
            }
            Console.WriteLine("dlgProjects::setupCombos 3 Time :: " + ((Convert.ToDouble(DateTime.Now.Ticks) - Convert.ToDouble(datStart.Ticks)) / 10000000.0).ToString() + " s");
        }

        /// <summary>
        /// Shows the dialog modally, owned by the main form. The call returns once Save or Exit
        /// hides the dialog, and objectForm can still be read afterwards.
        /// </summary>
        public void showForm()
        {
            base.ShowDialog(frmMain.Instance);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, which shows a message and
        /// returns false. Only the name, the number and the purchase order value are checked here.
        /// The value must be numeric and zero or greater, so, for example, -5 is rejected.
        /// </summary>
        private bool validateData()
        {
            bool bValid = false;
            if (this.txtProjectName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("You must give the project a name");
                return bValid;
            }
            if (this.txtProjectNumber.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("You must give the project a number");
                return bValid;
            }
            if (!this.txtPOValue.isNumeric)
            {
                XtraMessageBox.Show("Project time requirement must be a number");
                return bValid;
            }
            if (this.txtPOValue.dblValue < 0.0)
            {
                XtraMessageBox.Show("Project time requirement cannot be negative");
                return bValid;
            }
            return true;
        }

        private void txtBudgetLabor_TextChanged(object sender, EventArgs e)
        {
            this.updateProjectBudget();
        }

        private void txtBudgetMaterial_TextChanged(object sender, EventArgs e)
        {
            this.updateProjectBudget();
        }

        private void txtBudgetTravel_TextChanged(object sender, EventArgs e)
        {
            this.updateProjectBudget();
        }

        /// <summary>
        /// Sums the labor, expense and travel budgets and writes the result with two decimals; for
        /// example, 1000 + 250.5 + 75.25 shows as "1325.75". Refresh repaints the label at once
        /// rather than waiting for the next paint.
        /// </summary>
        private void updateProjectBudget()
        {
            this.lblProjectBudgetTotal.Text = string.Format("{0:f2}", (this.txtBudgetLabor.dblValue + this.txtBudgetMaterial.dblValue) + this.txtBudgetTravel.dblValue);
            base.Refresh();
        }

        /// <summary>
        /// The dialog edits the Project it is given in place, because mapData writes into this same
        /// reference. A caller that assigns a project can read the changes from its own variable
        /// after showForm returns.
        /// </summary>
        public Project objectForm
        {
            get
            {
                return this._objectForm;
            }
            set
            {
                this._objectForm = value;
            }
        }
    }
}
