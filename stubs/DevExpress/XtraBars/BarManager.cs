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
    public enum BarDockStyle { Top }

    /// <summary>Owns the items and bars of a form and builds the form's MenuStrip from the main-menu bar
    /// when the designer's initialisation ends.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private MenuStrip _menu;

        public BarManager(IContainer container)
        {
            Bars = new List<Bar>();
            Items = new BarItemCollection(this);
            DockControls = new List<BarDockControl>();
            if (container != null) container.Add(this);
        }

        public List<Bar> Bars { get; private set; }
        public BarItemCollection Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }
        public ImageList Images { get; set; }
        public Bar MainMenu { get; set; }
        public Control Form { get; set; }

        public void BeginInit() { }

        /// <summary>Shows the main-menu bar as a MenuStrip in the top dock control (or at the top of the form);
        /// later link changes update it in place.</summary>
        public void EndInit()
        {
            if (Form == null || MainMenu == null || _menu != null) return;
            _menu = new MenuStrip();
            MainMenu.ItemLinks.AddView(_menu.Items);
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
                Form.Controls.Add(_menu);
            }
            System.Windows.Forms.Form frm = Form as System.Windows.Forms.Form;
            if (frm != null) frm.MainMenuStrip = _menu;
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

        internal BarItemLinkCollection ItemLinks { get; private set; }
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
        public BarAndDockingController(IContainer container)
        {
            LookAndFeel = new UserLookAndFeel();
            PropertiesBar = new BarControllerProperties();
            if (container != null) container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public BarControllerProperties PropertiesBar { get; private set; }
        public string PaintStyleName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu built from its links when first shown and kept up to date afterwards.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly BarItemLinkCollection _itemLinks = new BarItemLinkCollection();
        private ContextMenuStrip _strip;

        public PopupMenu(IContainer container)
        {
            LinksPersistInfo = new LinkPersistInfoCollection(_itemLinks);
            if (container != null) container.Add(this);
        }

        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Opens the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (_strip == null)
            {
                _strip = new ContextMenuStrip();
                _itemLinks.AddView(_strip.Items);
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
