/*
 * Shows a message-box dialog on a DevExpress form. The constructors set the title, message, button
 * set and default button, and route F1 help to Program.showHelp. On Load, setupButtons turns the
 * MessageBoxButtons value into up to three captions and matching DialogResult values, hides the
 * unused buttons, centres the visible ones and picks the accept button. A button click stores its
 * mapped result and hides the form, and callers then read the outcome from the DialogResult
 * property declared here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace timesheetslite.Forms
{
    public class dlgMessageBox : XtraForm
    {
        SimpleButton btnTwo;
        LabelControl lblMessage;
        SimpleButton btnOne;
        SimpleButton btnThree;

        private MessageBoxButtons _buttons;
        private MessageBoxDefaultButton _defaultBUtton;
        /// <summary>
        /// Stays OK unless a button click replaces it.
        /// </summary>
        private DialogResult _result = DialogResult.OK;
        /// <summary>
        /// Holds one result per button position, filled by setupButtons. Positions that
        /// setupButtons does not assign keep OK.
        /// </summary>
        private DialogResult[] _buttonResults={DialogResult.OK, DialogResult.OK,DialogResult.OK};
        
        private IContainer components;

        /// <summary>
        /// Leaves _buttons at its default value, MessageBoxButtons.OK, so this overload shows a
        /// single OK button.
        /// </summary>
        public dlgMessageBox(string pTitle, string pMessage)
        {
            InitializeComponent();
            lblMessage.Text = pMessage;
            this.Text = pTitle;
            this.HelpRequested += dlg_HelpRequested;
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            // Passes the form's Name, which InitializeComponent sets to "dlgMessageBox", as the
            // help key.
            Program.showHelp(this, Name);
        }

        public dlgMessageBox(string pTitle, string pMessage, MessageBoxButtons pMessageBoxButtons)
        {
            InitializeComponent();
            lblMessage.Text = pMessage;
            Text = pTitle;
            _buttons = pMessageBoxButtons;
            HelpRequested += dlg_HelpRequested;
        }
        
        public dlgMessageBox(string pTitle, string pMessage, MessageBoxButtons pMessageBoxButtons, MessageBoxDefaultButton pDefaultButton)
        {
            InitializeComponent();
            lblMessage.Text = pMessage;
            Text = pTitle;
            _buttons = pMessageBoxButtons;
            _defaultBUtton = pDefaultButton;
            HelpRequested += dlg_HelpRequested;
        }

        #region Form Events
        /// <summary>
        /// Button setup runs here rather than in the constructors, so it sees the fields they
        /// assigned and the form's Width.
        /// </summary>
        private void dlgMessageBox_Load(object sender, EventArgs e)
        {
            setupButtons();
        }
        #endregion

        /// <summary>
        /// Returns the result of the last button click. Because it is declared new, only a
        /// dlgMessageBox-typed reference reads it, and a Form-typed reference gets the base
        /// property instead.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return _result; }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgMessageBox));
            btnTwo = new SimpleButton();
            lblMessage = new LabelControl();
            btnOne = new SimpleButton();
            btnThree = new SimpleButton();
            SuspendLayout();
            // 
            // btnTwo
            // 
            btnTwo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            btnTwo.Location = new Point(215, 52);
            btnTwo.Name = "btnTwo";
            btnTwo.Size = new Size(94, 46);
            btnTwo.TabIndex = 1;
            btnTwo.Text = "simpleButton2";
            btnTwo.Click += btnTwo_Click;
            // 
            // lblMessage
            // 
            lblMessage.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblMessage.AutoSizeMode = LabelAutoSizeMode.None;
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Padding = new Padding(5, 0, 5, 0);
            lblMessage.Size = new Size(478, 34);
            lblMessage.TabIndex = 2;
            lblMessage.Text = "labelControl1";
            // 
            // btnOne
            // 
            btnOne.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            btnOne.Location = new Point(91, 52);
            btnOne.Name = "btnOne";
            btnOne.Size = new Size(94, 46);
            btnOne.TabIndex = 0;
            btnOne.Text = "simpleButton1";
            btnOne.Click += btnOne_Click;
            // 
            // btnThree
            // 
            btnThree.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            btnThree.Location = new Point(336, 52);
            btnThree.Name = "btnThree";
            btnThree.Size = new Size(94, 46);
            btnThree.TabIndex = 2;
            btnThree.Text = "simpleButton2";
            btnThree.Click += btnThree_Click;
            // 
            // dlgMessageBox
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(523, 109);
            ControlBox = false;
            Controls.Add(btnThree);
            Controls.Add(lblMessage);
            Controls.Add(btnTwo);
            Controls.Add(btnOne);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "dlgMessageBox";
            StartPosition = FormStartPosition.CenterParent;
            Text = "MessageBoxTitle";
            Load += new EventHandler(this.dlgMessageBox_Load);
            ResumeLayout(false);

        }

        /// <summary>
        /// Runs three steps in order: choose captions and results, lay out the visible buttons,
        /// then set the Enter-key button.
        /// </summary>
        private void setupButtons()
        {
            // Captions stay empty for positions the chosen button set does not use.
            string[] buttonText = { "", "", "" };
            int buttonCount = 0;

            switch (_buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    buttonText[0] = "&Abort";
                    buttonText[1] = "&Retry";
                    buttonText[2] = "&Ignore";
                    buttonCount = 3;
                    _buttonResults[0] = DialogResult.Abort;
                    _buttonResults[1] = DialogResult.Retry;
                    _buttonResults[2] = DialogResult.Ignore;
                    break;
                case MessageBoxButtons.OK:
                    buttonText[0] = "&OK";
                    buttonCount = 1;
                    _buttonResults[0] = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    buttonText[0] = "&OK";
                    buttonText[1] = "&Cancel";
                    buttonCount = 2;
                    _buttonResults[0] = DialogResult.OK;
                    _buttonResults[1] = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    buttonText[0] = "&Retry";
                    buttonText[1] = "&Cancel";
                    buttonCount = 2;
                    _buttonResults[0] = DialogResult.Retry;
                    _buttonResults[1] = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    buttonText[0] = "&Yes";
                    buttonText[1] = "&No";
                    buttonCount = 2;
                    _buttonResults[0] = DialogResult.Yes;
                    _buttonResults[1] = DialogResult.No;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    buttonText[0] = "&Yes";
                    buttonText[1] = "&No";
                    buttonText[2] = "&Cancel";
                    buttonCount = 3;
                    _buttonResults[0] = DialogResult.Yes;
                    _buttonResults[1] = DialogResult.No;
                    _buttonResults[2] = DialogResult.Cancel;
                    break;
                // Any value not listed leaves buttonCount at 0, so the layout switch below changes
                // nothing.
                default:
                    break;
            }
            switch (buttonCount)
            {
                case 1:
                    btnOne.Text = buttonText[0];
                    btnTwo.Visible = false;
                    btnThree.Visible = false;
                    // Centres the single button. For example, with Width 529 and button width 94,
                    // (529 - 94) / 2 = 217.5, which rounds up to 218.
                    btnOne.Left = (int)Math.Ceiling((this.Width - btnOne.Width) / 2.0);
                    break;
                case 2:
                    btnOne.Text = buttonText[0];
                    btnTwo.Text = buttonText[1];
                    btnThree.Visible = false;
                    // Puts the two buttons 20 px either side of the centre. For example, with
                    // Width 530 the centre is 265, so btnOne.Left = 265 - 20 - 94 = 151 and
                    // btnTwo.Left = 285.
                    btnOne.Left = (int)Math.Ceiling(this.Width / 2.0) - 20 - btnOne.Width;
                    btnTwo.Left = (int)Math.Ceiling(this.Width / 2.0) + 20;
                    break;
                case 3:
                    btnOne.Text = buttonText[0];
                    btnTwo.Text = buttonText[1];
                    btnThree.Text = buttonText[2];

                    // Centres the middle button, then places the outer two 20 px away on each side
                    // of it.
                    btnTwo.Left = (int)Math.Ceiling((this.Width - btnTwo.Width) / 2.0);
                    btnOne.Left = btnTwo.Left - btnOne.Width - 20;
                    btnThree.Left = btnTwo.Left + btnTwo.Width + 20;
                    break;
                default:
                    break;
            }
            // Makes the chosen button respond to Enter. The field defaults to Button1 when no
            // default button was given.
            switch (_defaultBUtton)
            {
                case MessageBoxDefaultButton.Button1:
                    this.AcceptButton = btnOne;
                    break;
                case MessageBoxDefaultButton.Button2:
                    this.AcceptButton = btnTwo;
                    break;
                case MessageBoxDefaultButton.Button3:
                    this.AcceptButton = btnThree;
                    break;
                default:
                    break;
            }
        }

        private void btnOne_Click(object sender, EventArgs e)
        {
            // Records the first position's result and hides the dialog instead of closing it, so
            // DialogResult stays readable afterwards.
            _result = _buttonResults[0];
            this.Hide(); ;
        }

        private void btnTwo_Click(object sender, EventArgs e)
        {
            _result = _buttonResults[1];
            this.Hide(); ;
        }

        private void btnThree_Click(object sender, EventArgs e)
        {
            _result = _buttonResults[2];
            this.Hide(); ;
        }


        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
