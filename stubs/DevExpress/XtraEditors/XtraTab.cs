// Stand-in for DevExpress.XtraTab (tab control and tab page) written from the program's calls; not the vendor's code.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>A tab control. A page selected before it is added is selected once initialisation ends.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _pendingPage;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { _pendingPage = value; if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (_pendingPage != null && TabPages.Contains(_pendingPage)) SelectedTab = _pendingPage;
        }
    }

    public class XtraTabPage : TabPage { }
}
