/*
 * Shows the open projects in a checkable list and writes each row's check state back to that
 * project's Filtered flag. Load copies the main form's icon lists, installs a column sorter and
 * fills the list, with each row's Tag holding its Project. Check All and Invert Selection change
 * only the rows. The save happens when the form closes, and Exit runs it directly before hiding
 * the form. Clicking a column header sorts by that column and toggles the direction on repeat
 * clicks.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using DevExpress.XtraEditors;

namespace timesheetslite.Forms
{
	public class dlgFilterProjects : DevExpress.XtraEditors.XtraForm
	{
		private appClass app;
		/// <summary>
		/// Created in Load and set as the list's ItemSorter; the column-click handler changes its
		/// column and order and then calls Sort.
		/// </summary>
		private ListViewColumnSorter lvwColumnSorter;
		private Settings settings;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.CheckEdit chkCheckAll;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkInvertSelection;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ImageList ilsIcons16;
		private System.Windows.Forms.ImageList ilsIcons24;
		private System.Windows.Forms.ImageList ilsIcons32;
		private TransparentLabel transparentLabel1;
		/// <summary>
		/// Each row's Tag holds its Project, and the closing handler casts it back to write the
		/// check state into Filtered.
		/// </summary>
		private System.Windows.Forms.ListView lvwProjects;

		public dlgFilterProjects()
		{
			InitializeComponent();

			this.FormClosing += new FormClosingEventHandler(dlgFilterProjects_FormClosing);
			lvwProjects.ColumnClick += new ColumnClickEventHandler(lvwProjects_ColumnClick);
			this.Resize += new EventHandler(dlgFilterProjects_Resize);
			hyperLinkInvertSelection.MouseEnter +=new EventHandler(hyperLinkInvertSelection_MouseEnter);
			hyperLinkInvertSelection.MouseLeave +=new EventHandler(hyperLinkInvertSelection_MouseLeave);
			// Tie in the app help event handler
			HelpRequested +=new HelpEventHandler(dlg_HelpRequested);

		}

		//-----------------------------------------------------------
		private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
		{
			// Call the application help dispatch routine
			Program.showHelp(this, base.Name);
		}

		//-----------------------------------------------------------
		private void dlgFilterProjects_Load(object sender, System.EventArgs e)
		{
			app = appClass.Instance;
			settings = Settings.Instance;

			// this is necessary to get the framework to pass the image matrix around.
			frmMain uiMainForm = frmMain.Instance;
			//copy the icon matrix to local list for global access
			if(this.ilsIcons16.Images.Count == 0)
			{
				// The 24 and 32 pixel lists are copied under the same empty check on the 16 pixel
				// list, so a second Load adds no duplicates. Keys are kept so images can still be
				// found by name.
				foreach( String tmpKey in uiMainForm.ilsIcons16.Images.Keys)
				{
					ilsIcons16.Images.Add(tmpKey, uiMainForm.ilsIcons16.Images[tmpKey]);
				}
					foreach(String tmpKey in uiMainForm.ilsIcons24.Images.Keys)
					{
						ilsIcons24.Images.Add(tmpKey, uiMainForm.ilsIcons24.Images[tmpKey]);
					}
						foreach(String tmpKey in uiMainForm.ilsIcons32.Images.Keys)
						{
							ilsIcons32.Images.Add(tmpKey, uiMainForm.ilsIcons32.Images[tmpKey]);
						}
			}

			lvwColumnSorter = new ListViewColumnSorter();
			this.lvwProjects.ListViewItemSorter = this.lvwColumnSorter;

			fillProjectListView();
		}

		//-----------------------------------------------------------
		private void dlgFilterProjects_FormClosing(object parent, FormClosingEventArgs e)
		{
			Project oProject = new Project();
			foreach (ListViewItem lvwActRow in lvwProjects.Items)
			{
				// The Tag is always a Project, set in fillProjectListView.
				oProject = (Project)lvwActRow.Tag;

				// Compares first, so the Filtered setter runs only for rows the user actually
				// changed.
				if (oProject.Filtered != lvwActRow.Checked) oProject.Filtered = lvwActRow.Checked;

			}
		}

		//------------------------------------------------------------------------------------
		private void dlgFilterProjects_Resize(object parent, EventArgs e)
		{
			if (this.lvwProjects.Columns.Count > 0)
			{
				// The width is divided by the column count as integers before the 0.99 factor. For
				// example, 386 / 2 = 193, then 193 * 0.99 = 191.07, which floors to 191 per
				// column.
				int iColumnWidth = (int)Math.Floor(this.lvwProjects.Width / this.lvwProjects.Columns.Count * 0.99);
				foreach (ColumnHeader colCols in this.lvwProjects.Columns)
				{
					colCols.Width = iColumnWidth;
				}
			}
		}

		//-----------------------------------------------------------
		private void fillProjectListView()
		{

			// Start time for the two elapsed-seconds figures written to the console below.
			DateTime startTimestamp = DateTime.Now;

			ColumnHeader objColumnHeader;

			ListViewItem lviRow;
			int i = 0;

			Projects tmpProjects = new Projects();

			Cursor.Current = Cursors.WaitCursor;
			this.lvwProjects.BeginUpdate();
			lvwProjects.Items.Clear();
			// Columns are built only on the first fill, so a refill keeps the user's column widths
			// and order.
			if (lvwProjects.Columns.Count == 0)
			{

				objColumnHeader = new ColumnHeader();
				objColumnHeader.Text = "Number";
				lvwProjects.Columns.Add(objColumnHeader);
				objColumnHeader.Width = (int)Math.Round((lvwProjects.Width * 0.6), 0);
				// new ------------------------------------------------
				objColumnHeader = new ColumnHeader();
				objColumnHeader.Text = "Name";
				lvwProjects.Columns.Add(objColumnHeader);
				// -2 asks the list view to auto-size this column from its header.
				objColumnHeader.Width = -2;

			}

			Console.WriteLine(GetType().Name + "::" + System.Reflection.MethodBase.GetCurrentMethod().Name + " fillProjectListView started");
			// Load the project collection with open projects
			tmpProjects = new Projects();
			// Only open projects are loaded, so closed projects never appear and their Filtered
			// flag is never touched here.
			tmpProjects.loadOpen();

			// Create a vector of listviewitems to hold the item list before being set to the listview
			ListViewItem[] itemVector = new ListViewItem[tmpProjects.Count];

			Console.WriteLine(GetType().Name + "::" + System.Reflection.MethodBase.GetCurrentMethod().Name +
				" fillProjectListView project collection loaded " + (DateTime.Now.Ticks - startTimestamp.Ticks) / (double)TimeSpan.TicksPerSecond + " s");

			foreach (Project oProject in  tmpProjects)
			{
				lviRow = new System.Windows.Forms.ListViewItem(oProject.ProjectNumber);
				// A checked row means the project is filtered out, that is hidden elsewhere, as
				// the label text explains.
				lviRow.Checked = oProject.Filtered;
				lviRow.Tag     = oProject;					// assigns the project to the tag (for lookup later)
				lviRow.SubItems.Add(oProject.ProjectName);

				itemVector[i] = lviRow;
				i++;

			}
			// stuff the list view.  Finally....
			lvwProjects.Items.AddRange(itemVector);

			Console.WriteLine(GetType().Name + "::" +
				System.Reflection.MethodBase.GetCurrentMethod().Name + " fillProjectListView Completed " +
				(DateTime.Now.Ticks - startTimestamp.Ticks) / (double)TimeSpan.TicksPerSecond + " s");
			lvwProjects.EndUpdate();
			Cursor.Current = Cursors.Default;
		}

		//-----------------------------------------------------------
		private void lvwProjects_ColumnClick(object parent, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Determine if clicked column is already the column that is being sorted.
			if (e.Column == lvwColumnSorter.SortColumn)
			{
				// Reverse the current sort direction for this column.
				if (lvwColumnSorter.Order == SortOrder.Ascending)
				{
					lvwColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					lvwColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				// Set the column number that is to be sorted; default to ascending.
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}

			// Perform the sort with these new sort options.
			lvwProjects.Sort();
		}

		//-----------------------------------------------------------
		private void chkCheckAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every row follows the box, so unticking Check All also clears all rows the user had
			// checked by hand.
			foreach (ListViewItem lvwActRow in lvwProjects.Items)
			{
				lvwActRow.Checked = chkCheckAll.Checked;
			}
		}

		//-----------------------------------------------------------
		private void hyperLinkInvertSelection_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// Check All is unticked without running its CheckedChanged handler, so the inversion
			// acts on the rows as the user left them.
			chkCheckAll.CheckedChanged -= new System.EventHandler(this.chkCheckAll_CheckedChanged);
			chkCheckAll.Checked = false;
			chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
			foreach (ListViewItem lvwActRow in lvwProjects.Items)
			{
				// Flips each row on its own, so checked and unchecked rows swap.
				lvwActRow.Checked = !lvwActRow.Checked;
			}
		}

		//-----------------------------------------------------------
		private void hyperLinkInvertSelection_MouseEnter(object sender, System.EventArgs e)
		{
			HyperLinkEdit tmpLabel = (HyperLinkEdit) sender;
			// Building a Font from the old one with a single style replaces the whole style, so
			// any bold or italic is dropped.
			tmpLabel.Font = new Font(tmpLabel.Font, FontStyle.Underline);
		}

		//-----------------------------------------------------------

		private void hyperLinkInvertSelection_MouseLeave(object sender, System.EventArgs e)
		{
			HyperLinkEdit tmpLabel = (HyperLinkEdit) sender;
			// Resets the style to Regular, which undoes the underline set on mouse enter.
			tmpLabel.Font = new Font(tmpLabel.Font, FontStyle.Regular);
		}

		//-----------------------------------------------------------
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Hiding rather than closing keeps the form alive, so the save is run here before
			// the form is hidden.
			dlgFilterProjects_FormClosing(this, new FormClosingEventArgs(CloseReason.UserClosing, false));
			this.Hide();
		}

		//-----------------------------------------------------------
		private void btnHelp_Click(object sender, System.EventArgs e)
		{
            Program.showHelp(this, base.Name);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The components container owns the tooltip and the three image lists, so disposing it
		/// releases them along with the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out the controls and wires the Load, button click, CheckedChanged and OpenLink
		/// handlers. The constructor adds the remaining handlers after this runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.chkCheckAll = new DevExpress.XtraEditors.CheckEdit();
			this.hyperLinkInvertSelection = new DevExpress.XtraEditors.HyperLinkEdit();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ilsIcons16 = new System.Windows.Forms.ImageList(this.components);
			this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
			this.ilsIcons32 = new System.Windows.Forms.ImageList(this.components);
			this.lvwProjects = new System.Windows.Forms.ListView();
			this.transparentLabel1 = new TransparentLabel();
			((System.ComponentModel.ISupportInitialize)(this.chkCheckAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkInvertSelection.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnHelp.Appearance.Options.UseFont = true;
			this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnHelp.Location = new System.Drawing.Point(12, 403);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(80, 52);
			this.btnHelp.TabIndex = 3;
			this.btnHelp.Text = "&Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExit.Appearance.Options.UseFont = true;
			this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnExit.Location = new System.Drawing.Point(318, 403);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(80, 52);
			this.btnExit.TabIndex = 4;
			this.btnExit.Text = "E&xit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// chkCheckAll
			// 
			this.chkCheckAll.Location = new System.Drawing.Point(17, 59);
			this.chkCheckAll.Name = "chkCheckAll";
			// 
			// 
			// 
			this.chkCheckAll.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
			this.chkCheckAll.Properties.Appearance.Options.UseFont = true;
			this.chkCheckAll.Properties.Caption = "Check All";
			this.chkCheckAll.Size = new System.Drawing.Size(75, 19);
			this.chkCheckAll.TabIndex = 0;
			this.toolTip1.SetToolTip(this.chkCheckAll, "Click to check (or uncheck) all projects");
			this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
			// 
			// hyperLinkInvertSelection
			// 
			this.hyperLinkInvertSelection.EditValue = "Invert Selection";
			this.hyperLinkInvertSelection.Location = new System.Drawing.Point(139, 59);
			this.hyperLinkInvertSelection.Name = "hyperLinkInvertSelection";
			// 
			// 
			// 
			this.hyperLinkInvertSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkInvertSelection.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
			this.hyperLinkInvertSelection.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkInvertSelection.Properties.Appearance.Options.UseFont = true;
			this.hyperLinkInvertSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkInvertSelection.Size = new System.Drawing.Size(153, 18);
			this.hyperLinkInvertSelection.TabIndex = 1;
			this.toolTip1.SetToolTip(this.hyperLinkInvertSelection, "Click to invert the selection");
			this.hyperLinkInvertSelection.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkInvertSelection_OpenLink);
			// 
			// ilsIcons16
			// 
			this.ilsIcons16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ilsIcons16.ImageSize = new System.Drawing.Size(16, 16);
			this.ilsIcons16.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilsIcons24
			// 
			this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
			this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilsIcons32
			// 
			this.ilsIcons32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ilsIcons32.ImageSize = new System.Drawing.Size(32, 32);
			this.ilsIcons32.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lvwProjects
			// 
			this.lvwProjects.AllowColumnReorder = true;
			this.lvwProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwProjects.CheckBoxes = true;
			this.lvwProjects.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvwProjects.FullRowSelect = true;
			this.lvwProjects.GridLines = true;
			this.lvwProjects.HideSelection = false;
			this.lvwProjects.Location = new System.Drawing.Point(12, 84);
			this.lvwProjects.MultiSelect = false;
			this.lvwProjects.Name = "lvwProjects";
			this.lvwProjects.ShowItemToolTips = true;
			this.lvwProjects.Size = new System.Drawing.Size(386, 313);
			this.lvwProjects.SmallImageList = this.ilsIcons16;
			this.lvwProjects.TabIndex = 15;
			this.lvwProjects.UseCompatibleStateImageBehavior = false;
			this.lvwProjects.View = System.Windows.Forms.View.Details;
			// 
			// transparentLabel1
			// 
			this.transparentLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.transparentLabel1.Location = new System.Drawing.Point(16, 7);
			this.transparentLabel1.Name = "transparentLabel1";
			this.transparentLabel1.Size = new System.Drawing.Size(337, 58);
			this.transparentLabel1.TabIndex = 5;
			this.transparentLabel1.Text = "Use this screen to filter the visible projects on your timesheet and when you\'re " +
				"adding a new time.  Check the box next to the projects that you do not want to b" +
				"e visible.";
			// 
			// dlgFilterProjects
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 467);
			this.Controls.Add(this.lvwProjects);
			this.Controls.Add(this.transparentLabel1);
			this.Controls.Add(this.hyperLinkInvertSelection);
			this.Controls.Add(this.chkCheckAll);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(356, 3);
			this.Name = "dlgFilterProjects";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Filter Visible Projects";
			this.Load += new System.EventHandler(this.dlgFilterProjects_Load);
			((System.ComponentModel.ISupportInitialize)(this.chkCheckAll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkInvertSelection.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	} // class dlgFilterProjects
} // namespace timesheetslite.Forms
