// Stand-in for DevExpress XtraBars (bar manager, bars, dock controls, popup menus), written from the program's calls in frmMain.
// The main-menu bar shows as a MenuStrip inside the top dock control of BarManager.Form; a PopupMenu shows as a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    /// <summary>Owns the items and bars of a form and builds the form's MenuStrip from the main-menu bar.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private Bar _mainMenu, _shownBar;
        private ImageList _images;
        private MenuStrip _menu;
        private bool _bInitializing;
        internal readonly List<PopupMenu> Popups = new List<PopupMenu>();

        public BarManager()
        {
            Bars = new List<Bar>();
            Items = new BarItemCollection(this);
            DockControls = new List<BarDockControl>();
        }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public List<Bar> Bars { get; private set; }
        public BarItemCollection Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }

        public ImageList Images
        {
            get { return _images; }
            set { _images = value; foreach (BarItem item in Items) item.RefreshImage(); }
        }

        public Bar MainMenu
        {
            get { return _mainMenu; }
            set
            {
                _mainMenu = value;
                if (_menu != null && value != null && value != _shownBar)
                {
                    _shownBar.ItemLinks.RemoveView(_menu.Items);
                    _shownBar = value;
                    value.ItemLinks.AddView(_menu.Items);
                }
                TryBuild();
            }
        }

        public Control Form
        {
            get { return _form; }
            set
            {
                if (_form != null) _form.HandleCreated -= Form_HandleCreated;
                _form = value;
                if (_form != null) _form.HandleCreated += Form_HandleCreated;
                TryBuild();
            }
        }

        public void BeginInit() { _bInitializing = true; }
        public void EndInit() { _bInitializing = false; TryBuild(); }

        private void Form_HandleCreated(object sender, EventArgs e) { TryBuild(); }

        /// <summary>Creates the MenuStrip once the form and a bar are known; later link changes update it in place.</summary>
        private void TryBuild()
        {
            if (_bInitializing || _form == null || _menu != null) return;
            _shownBar = _mainMenu ?? (Bars.Count > 0 ? Bars[0] : null);
            if (_shownBar == null) return;
            _menu = new MenuStrip();
            _shownBar.ItemLinks.AddView(_menu.Items);
            BarDockControl top = DockControls.Find(d => d.Dock == DockStyle.Top);
            if (top != null)
            {
                _menu.Dock = DockStyle.Fill;
                top.Controls.Add(_menu);
                top.Height = Math.Max(top.Height, _menu.PreferredSize.Height);
            }
            else
            {
                _menu.Dock = DockStyle.Top;
                _form.Controls.Add(_menu);
            }
            System.Windows.Forms.Form frm = _form as System.Windows.Forms.Form;
            if (frm != null) frm.MainMenuStrip = _menu;
        }

        /// <summary>Drops every link to an item removed from Items.</summary>
        internal void Unlink(BarItem item)
        {
            foreach (Bar bar in Bars) bar.ItemLinks.RemoveItem(item);
            foreach (PopupMenu popup in Popups) popup.ItemLinks.RemoveItem(item);
            foreach (BarItem other in Items)
            {
                BarSubItem sub = other as BarSubItem;
                if (sub != null) sub.ItemLinks.RemoveItem(item);
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A row of links; the manager's main-menu bar becomes the form's menu.</summary>
    public class Bar
    {
        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinkPersistInfoCollection(ItemLinks);
            OptionsBar = new BarOptions();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public BarDockStyle DockStyle { get; set; }
    }

    /// <summary>An edge strip of the form; the top one hosts the menu.</summary>
    public class BarDockControl : Control
    {
    }

    public class BarControllerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { LookAndFeel = new UserLookAndFeel(); PropertiesBar = new BarControllerProperties(); }
        public BarAndDockingController(IContainer container) : this() { if (container != null) container.Add(this); }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public BarControllerProperties PropertiesBar { get; private set; }
        public string PaintStyleName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu built from its links when first shown and kept up to date afterwards.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private BarManager _manager;
        private ContextMenuStrip _strip;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinkPersistInfoCollection(ItemLinks);
        }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }
        public string Name { get; set; }

        public BarManager Manager
        {
            get { return _manager; }
            set
            {
                if (_manager != null) _manager.Popups.Remove(this);
                _manager = value;
                if (_manager != null) _manager.Popups.Add(this);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Opens the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (_strip == null)
            {
                _strip = new ContextMenuStrip();
                ItemLinks.AddView(_strip.Items);
            }
            _strip.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _strip != null) _strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
