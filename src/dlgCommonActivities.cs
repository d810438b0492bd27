/*
 * Modal dialog that edits one CommonActivity's name, description and foreground and background
 * colours. On Load it copies icons from the main window, shows the object's values, and titles
 * itself Add or Edit depending on whether the ID is 0. Save validates the input, copies the
 * controls back into the object, then calls save when the ID is above 0 and add otherwise, and
 * hides the dialog. Exit only hides it. A caller can set objectForm before showing; otherwise a
 * fresh CommonActivity is edited.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
namespace timesheetslite
{
	public class dlgCommonActivities : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private DevExpress.XtraEditors.TextEdit txtActivity;
		private System.Windows.Forms.ImageList ilsIcons24;
		private TransparentLabel transparentLabel1;
		private TransparentLabel transparentLabel5;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private TransparentLabel transparentLabel23;
		private TransparentLabel transparentLabel19;
		private DevExpress.XtraEditors.ColorEdit colorBackground;
		private DevExpress.XtraEditors.ColorEdit colorFore;

		public dlgCommonActivities()
		{
			//
			// Required for Windows Form Designer support
			//
            this.InitializeComponent();
            // F1 and the Help button both open help keyed by the form's Name.
            HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dlg_HelpRequested);
		}

		private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
		{
			Program.showHelp(this,this.Name);
		}
		public void showForm()
		{
			// Opens modally over the main window; hiding the form through the buttons ends
			// ShowDialog.
			ShowDialog(frmMain.Instance);
		}

		/// <summary>
		/// Starts as a new CommonActivity, so unless a caller replaces it, saving adds a record.
		/// </summary>
		private CommonActivity _objectForm = new CommonActivity();
		public CommonActivity objectForm {
			get { return _objectForm; }
			set { _objectForm = value; }
		}

		private void displayObject()
		{
			try {
				txtActivity.Text = _objectForm.Activity;
				txtDescription.Text = _objectForm.Description;
				colorFore.Color = _objectForm.ForeColor;
				colorBackground.Color = _objectForm.BackColor;
			} catch (Exception ex) {
				app.showErrorHandler(ex);
			}
		}

		private void mapData()
		{
			try {
				// Text values are trimmed before they are stored; colours are copied as chosen.
				_objectForm.Activity = txtActivity.Text.Trim();
				_objectForm.Description = txtDescription.Text.Trim();
				_objectForm.ForeColor = colorFore.Color;
				_objectForm.BackColor = colorBackground.Color;
			} catch (Exception ex) {
				app.showErrorHandler(ex);
			}
		}

		private bool validateData()
		{
			bool bValidated = false;
			// Only the name is required, and a name made only of spaces counts as empty because of
			// the trim.
			if (txtActivity.Text.Trim().Length == 0) {
				DevExpress.XtraEditors.XtraMessageBox.Show("You must give the common activity a name");
				return bValidated;
			}
			
			bValidated = true;
			return bValidated;
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Hide();
		}
		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			Program.showHelp(this,this.Name);
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try {
				if (validateData()) {
					mapData();
					// An ID above 0 means an existing record, so save is called; an ID of 0 or
					// less is added. When validation fails, the dialog stays open.
					if (_objectForm.ID > 0) {
						_objectForm.save();
						Hide();
					} else {
						_objectForm.add();
						Hide();
					}
				}
			} catch (Exception ex) {
				app.showErrorHandler(ex);
			}
		}
        private appClass app;
		private void dlgCommonActivities_Load(object sender, EventArgs e)
		{
			frmMain objMDI = frmMain.Instance;
			// Images are copied only while this list is empty, so they are added once.
			if (ilsIcons24.Images.Count == 0) {
				foreach (string s in objMDI.ilsIcons24.Images.Keys) {
					this.ilsIcons24.Images.Add(s, objMDI.ilsIcons24.Images[s]);
				}
			}
			
			this.btnHelp.Image = ilsIcons24.Images["help"];
			this.btnSave.Image = ilsIcons24.Images["disk"];
			this.btnExit.Image = ilsIcons24.Images["delete"];
			// app must be set before displayObject, whose catch block uses it.
			app = appClass.Instance;
			displayObject();
			if (_objectForm.ID == 0) {
				Text = "Add Common Activity";
			} else {
				Text = "Edit Common Activity";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both text editors accept at most 255 characters, and both colour editors start empty.
		/// The form is a fixed, centred dialog with no control box and no minimize or maximize
		/// buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtActivity = new DevExpress.XtraEditors.TextEdit();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.transparentLabel5 = new TransparentLabel();
			this.transparentLabel1 = new TransparentLabel();
			this.transparentLabel23 = new TransparentLabel();
			this.transparentLabel19 = new TransparentLabel();
			this.colorBackground = new DevExpress.XtraEditors.ColorEdit();
			this.colorFore = new DevExpress.XtraEditors.ColorEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtActivity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ilsIcons24
			// 
			this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
			this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// txtActivity
			// 
			this.txtActivity.Location = new System.Drawing.Point(139, 13);
			this.txtActivity.Name = "txtActivity";
			this.txtActivity.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtActivity.Properties.Appearance.Options.UseFont = true;
			this.txtActivity.Properties.Appearance.Options.UseTextOptions = true;
			this.txtActivity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtActivity.Properties.MaxLength = 255;
			this.txtActivity.Size = new System.Drawing.Size(218, 22);
			this.txtActivity.TabIndex = 0;
			this.toolTip1.SetToolTip(this.txtActivity, "The Common Activity name");
			// 
			// btnHelp
			// 
			this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHelp.Appearance.Options.UseFont = true;
			this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnHelp.Location = new System.Drawing.Point(12, 190);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(99, 53);
			this.btnHelp.TabIndex = 4;
			this.btnHelp.Text = "&Help";
			this.toolTip1.SetToolTip(this.btnHelp, "Click for Help");
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnSave
			// 
			this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Appearance.Options.UseFont = true;
			this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnSave.Location = new System.Drawing.Point(139, 190);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(99, 53);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "&Save Changes";
			this.toolTip1.SetToolTip(this.btnSave, "Click to Save Changes");
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnExit
			// 
			this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.Appearance.Options.UseFont = true;
			this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnExit.Location = new System.Drawing.Point(258, 190);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(99, 53);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "E&xit";
			this.toolTip1.SetToolTip(this.btnExit, "Click to exit form");
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(139, 47);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDescription.Properties.Appearance.Options.UseFont = true;
			this.txtDescription.Properties.Appearance.Options.UseTextOptions = true;
			this.txtDescription.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtDescription.Properties.MaxLength = 255;
			this.txtDescription.Size = new System.Drawing.Size(218, 79);
			this.txtDescription.TabIndex = 1;
			// 
			// transparentLabel5
			// 
			this.transparentLabel5.AutoSize = true;
			this.transparentLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel5.Location = new System.Drawing.Point(10, 51);
			this.transparentLabel5.Name = "transparentLabel5";
			this.transparentLabel5.Size = new System.Drawing.Size(73, 16);
			this.transparentLabel5.TabIndex = 16;
			this.transparentLabel5.Text = "Description";
			// 
			// transparentLabel1
			// 
			this.transparentLabel1.AutoSize = true;
			this.transparentLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel1.Location = new System.Drawing.Point(10, 16);
			this.transparentLabel1.Name = "transparentLabel1";
			this.transparentLabel1.Size = new System.Drawing.Size(50, 16);
			this.transparentLabel1.TabIndex = 12;
			this.transparentLabel1.Text = "Activity";
			// 
			// transparentLabel23
			// 
			this.transparentLabel23.AutoSize = true;
			this.transparentLabel23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel23.Location = new System.Drawing.Point(10, 159);
			this.transparentLabel23.Name = "transparentLabel23";
			this.transparentLabel23.Size = new System.Drawing.Size(111, 16);
			this.transparentLabel23.TabIndex = 70;
			this.transparentLabel23.Text = "Background Color";
			// 
			// transparentLabel19
			// 
			this.transparentLabel19.AutoSize = true;
			this.transparentLabel19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel19.Location = new System.Drawing.Point(10, 133);
			this.transparentLabel19.Name = "transparentLabel19";
			this.transparentLabel19.Size = new System.Drawing.Size(68, 16);
			this.transparentLabel19.TabIndex = 69;
			this.transparentLabel19.Text = "Fore Color";
			// 
			// colorBackground
			// 
			this.colorBackground.EditValue = System.Drawing.Color.Empty;
			this.colorBackground.Location = new System.Drawing.Point(139, 155);
			this.colorBackground.Name = "colorBackground";
			this.colorBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorBackground.Size = new System.Drawing.Size(218, 20);
			this.colorBackground.TabIndex = 3;
			this.colorBackground.ToolTip = "Background color for this activity";
			// 
			// colorFore
			// 
			this.colorFore.EditValue = System.Drawing.Color.Empty;
			this.colorFore.Location = new System.Drawing.Point(139, 132);
			this.colorFore.Name = "colorFore";
			this.colorFore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorFore.Size = new System.Drawing.Size(218, 20);
			this.colorFore.TabIndex = 2;
			this.colorFore.ToolTip = "Foreground color for this activity";
			// 
			// dlgCommonActivities
			// 
			this.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(371, 252);
			this.ControlBox = false;
			this.Controls.Add(this.transparentLabel23);
			this.Controls.Add(this.transparentLabel19);
			this.Controls.Add(this.colorBackground);
			this.Controls.Add(this.colorFore);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.transparentLabel5);
			this.Controls.Add(this.transparentLabel1);
			this.Controls.Add(this.txtActivity);
			this.Controls.Add(this.txtDescription);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgCommonActivities";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add/Edit Common Activity";
			this.Load += new System.EventHandler(this.dlgCommonActivities_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtActivity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorBackground.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorFore.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
