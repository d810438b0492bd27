// Stand-in for DevExpress.XtraWizard, written from the program's calls (Forms/dlgDatabaseConnectionWizard,
// Forms/dlgWelcomeWizard): a control that shows one page at a time under a header with the page title and
// description, with Back / Next / Finish / Cancel buttons at the bottom. SelectedPageChanging is raised before
// every move and may redirect (e.Page) or cancel it; FinishClick and CancelClick close the parent form unless
// a handler cancels them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>A proposed move from PrevPage to Page; handlers may replace Page or set Cancel.</summary>
    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        internal WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; private set; }
    }

    /// <summary>A page of a WizardControl: a container for the page's controls.</summary>
    public class BaseWizardPage : Panel
    {
        protected BaseWizardPage()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }

        /// <summary>Draws a block of text inside the page, word-wrapped.</summary>
        internal void drawText(Graphics g, string sText, Rectangle rBounds, TextFormatFlags flags)
        {
            TextRenderer.DrawText(g, sText ?? "", Font, rBounds, ForeColor, flags | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>An interior page, with a description shown under its title in the header.</summary>
    public class WizardPage : BaseWizardPage
    {
        private string _sDescriptionText = "";

        public string DescriptionText
        {
            get { return _sDescriptionText; }
            set { _sDescriptionText = value ?? ""; if (Parent != null) Parent.Invalidate(); }
        }
    }

    /// <summary>The first page: shows its introduction text.</summary>
    public class WelcomeWizardPage : BaseWizardPage
    {
        private string _sIntroductionText = "";

        public string IntroductionText
        {
            get { return _sIntroductionText; }
            set { _sIntroductionText = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            drawText(e.Graphics, _sIntroductionText, ClientRectangle, TextFormatFlags.Left);
        }
    }

    /// <summary>The last page: shows the finish text at the top and the proceed text at the bottom; Finish is offered here.</summary>
    public class CompletionWizardPage : BaseWizardPage
    {
        private string _sFinishText = "";
        private string _sProceedText = "";

        public string FinishText
        {
            get { return _sFinishText; }
            set { _sFinishText = value ?? ""; Invalidate(); }
        }

        public string ProceedText
        {
            get { return _sProceedText; }
            set { _sProceedText = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            drawText(e.Graphics, _sFinishText, ClientRectangle, TextFormatFlags.Left);
            drawText(e.Graphics, _sProceedText, ClientRectangle, TextFormatFlags.Left | TextFormatFlags.Bottom);
        }
    }

    /// <summary>The ordered pages of a wizard; adding a page also makes it a child control of the wizard.</summary>
    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl _wizard;

        internal WizardPageCollection(WizardControl wizard)
        {
            _wizard = wizard;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            _wizard.pageAdded(item);
        }
    }

    /// <summary>Hosts the pages, shows the selected one and navigates with Back / Next / Finish / Cancel.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private const int iHeaderHeight = 64;
        private const int iButtonBarHeight = 46;
        private const int iMargin = 12;

        private readonly Button _btnBack = new Button();
        private readonly Button _btnNext = new Button();
        private readonly Button _btnFinish = new Button();
        private readonly Button _btnCancel = new Button();
        private Image _image;

        public WizardControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Pages = new WizardPageCollection(this);
            addButton(_btnBack, "btnBack", "< &Back", delegate { move(Direction.Backward); });
            addButton(_btnNext, "btnNext", "&Next >", delegate { move(Direction.Forward); });
            addButton(_btnFinish, "btnFinish", "&Finish", delegate { finish(); });
            addButton(_btnCancel, "btnCancel", "Cancel", delegate { cancel(); });
            updateButtons();
        }

        /// <summary>Raised before every Back/Next move, with Page = the adjacent page in Pages order.</summary>
        public event WizardPageChangingEventHandler SelectedPageChanging;

        /// <summary>Raised by Finish; the parent form closes with DialogResult.OK unless a handler sets Cancel.</summary>
        public event CancelEventHandler FinishClick;

        /// <summary>Raised by Cancel; the parent form closes with DialogResult.Cancel unless a handler sets Cancel.</summary>
        public event CancelEventHandler CancelClick;

        public WizardPageCollection Pages { get; private set; }

        /// <summary>The page on show.</summary>
        internal BaseWizardPage SelectedPage { get; private set; }

        /// <summary>Drawn at the right of the header.</summary>
        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        /// <summary>Nothing to defer: the first page added is selected at once.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void pageAdded(BaseWizardPage page)
        {
            if (!Controls.Contains(page))
            {
                Controls.Add(page);
            }
            if (SelectedPage == null)
            {
                showPage(page);
            }
            else
            {
                page.Visible = false;
                updateButtons();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage)
            {
                e.Control.Visible = e.Control == SelectedPage;
                PerformLayout();
            }
        }

        private void addButton(Button btn, string sName, string sText, EventHandler onClick)
        {
            btn.Name = sName;
            btn.Text = sText;
            btn.Size = new Size(80, 25);
            btn.Click += onClick;
            Controls.Add(btn);
        }

        private void move(Direction direction)
        {
            int iTarget = Pages.IndexOf(SelectedPage) + (direction == Direction.Forward ? 1 : -1);
            if (SelectedPage == null || iTarget < 0 || iTarget >= Pages.Count)
            {
                return;
            }
            WizardPageChangingEventArgs e = new WizardPageChangingEventArgs(SelectedPage, Pages[iTarget], direction);
            SelectedPageChanging?.Invoke(this, e);
            if (!e.Cancel && e.Page != null && Pages.Contains(e.Page))
            {
                showPage(e.Page);
            }
        }

        private void showPage(BaseWizardPage page)
        {
            SelectedPage = page;
            foreach (BaseWizardPage p in Pages)
            {
                p.Visible = p == page;
            }
            updateButtons();
            PerformLayout();
            Invalidate();
        }

        private void updateButtons()
        {
            int iIndex = Pages.IndexOf(SelectedPage);
            bool bCompletion = SelectedPage is CompletionWizardPage;
            _btnBack.Enabled = iIndex > 0;
            _btnNext.Visible = !bCompletion;
            _btnNext.Enabled = iIndex >= 0 && iIndex < Pages.Count - 1;
            _btnFinish.Visible = bCompletion;
        }

        private void finish()
        {
            CancelEventArgs e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            if (!e.Cancel)
            {
                closeForm(DialogResult.OK);
            }
        }

        private void cancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (!e.Cancel)
            {
                closeForm(DialogResult.Cancel);
            }
        }

        /// <summary>A modal form closes through its DialogResult, any other form through Close; its FormClosing may still refuse.</summary>
        private void closeForm(DialogResult result)
        {
            Form form = FindForm();
            if (form == null || form.IsDisposed || !form.Visible)
            {
                return;
            }
            if (form.Modal)
            {
                form.DialogResult = result;
            }
            else
            {
                form.Close();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle rPage = new Rectangle(iMargin, iHeaderHeight + iMargin, Math.Max(0, Width - 2 * iMargin),
                Math.Max(0, Height - iHeaderHeight - iButtonBarHeight - 2 * iMargin));
            foreach (Control c in Controls)
            {
                if (c is BaseWizardPage)
                {
                    c.Bounds = rPage;
                }
            }
            int iTop = Height - iButtonBarHeight + (iButtonBarHeight - _btnCancel.Height) / 2;
            int iRight = Width - iMargin;
            // Finish takes the place of Next on the completion page.
            Button btnForward = SelectedPage is CompletionWizardPage ? _btnFinish : _btnNext;
            foreach (Button btn in new[] { _btnCancel, btnForward, _btnBack })
            {
                btn.Location = new Point(iRight - btn.Width, iTop);
                iRight -= btn.Width + 6;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rHeader = new Rectangle(0, 0, Width, iHeaderHeight);
            g.FillRectangle(SystemBrushes.Window, rHeader);
            g.DrawLine(SystemPens.ControlDark, 0, iHeaderHeight - 1, Width, iHeaderHeight - 1);
            g.DrawLine(SystemPens.ControlDark, iMargin, Height - iButtonBarHeight, Width - iMargin, Height - iButtonBarHeight);

            int iTextRight = Width - iMargin;
            if (_image != null)
            {
                int iSide = iHeaderHeight - 2 * 6;
                g.DrawImage(_image, new Rectangle(Width - iMargin - iSide, 6, iSide, iSide));
                iTextRight -= iSide + iMargin;
            }

            string sTitle = SelectedPage != null && SelectedPage.Text.Length > 0 ? SelectedPage.Text : Text;
            WizardPage interior = SelectedPage as WizardPage;
            using (Font fTitle = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, sTitle, fTitle, new Rectangle(iMargin, 8, iTextRight - iMargin, 20), SystemColors.WindowText,
                    TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            if (interior != null)
            {
                TextRenderer.DrawText(g, interior.DescriptionText, Font, new Rectangle(iMargin + 12, 28, iTextRight - iMargin - 12, iHeaderHeight - 32),
                    SystemColors.WindowText, TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
