// Stand-in for DevExpress XtraBars (bar items, links, click events), written from the program's calls in frmMain.
// Each link of an item shows as its own ToolStripItem; Caption and Enabled changes reach every one of them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarLinkUserDefines { PaintStyle }
    public enum BarItemPaintStyle { CaptionInMenu }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>A menu command; shown as one ToolStripMenuItem per link.</summary>
    public abstract class BarItem : Component
    {
        private string _sCaption = "";
        private bool _bEnabled = true;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        internal BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>Index in BarManager.Images of the image shown next to the caption (-1: none).</summary>
        public int ImageIndex { get; set; } = -1;
        public int ImageIndexDisabled { get; set; }

        public string Caption
        {
            get { return _sCaption; }
            set { _sCaption = value ?? ""; foreach (ToolStripItem t in Views) t.Text = _sCaption; }
        }

        public bool Enabled
        {
            get { return _bEnabled; }
            set { _bEnabled = value; foreach (ToolStripItem t in Views) t.Enabled = value; }
        }

        private Image GetImage()
        {
            ImageList il = Manager == null ? null : Manager.Images;
            return il != null && ImageIndex >= 0 && ImageIndex < il.Images.Count ? il.Images[ImageIndex] : null;
        }

        /// <summary>Makes the ToolStripItem that shows this item for one link.</summary>
        internal virtual ToolStripItem CreateView(LinkPersistInfo link)
        {
            ToolStripItem t = NewView();
            t.Text = _sCaption;
            t.Enabled = _bEnabled;
            t.Image = GetImage();
            t.Tag = link;
            t.Click += delegate { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); };
            Views.Add(t);
            return t;
        }

        internal virtual ToolStripItem NewView() { return new ToolStripMenuItem(); }

        internal virtual void Detach(ToolStripItem t) { Views.Remove(t); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        /// <summary>An item made at run time, registered with the manager.</summary>
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager.Items.Add(this);
        }
    }

    public class BarListItem : BarItem
    {
    }

    /// <summary>A caption-only entry (a label in the menu).</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem NewView() { return new ToolStripLabel(); }
    }

    /// <summary>A submenu; raises Popup just before its drop-down opens.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinkPersistInfoCollection(ItemLinks);
        }

        public event EventHandler Popup;

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }

        internal override ToolStripItem CreateView(LinkPersistInfo link)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)base.CreateView(link);
            mi.DropDownOpening += delegate { if (Popup != null) Popup(this, EventArgs.Empty); };
            ItemLinks.AddView(mi.DropDownItems);
            return mi;
        }

        internal override void Detach(ToolStripItem t)
        {
            base.Detach(t);
            ItemLinks.RemoveView(((ToolStripMenuItem)t).DropDownItems);
        }
    }

    /// <summary>The links of a bar, submenu or popup menu; every change rebuilds the ToolStrip collections that show them.</summary>
    public class BarItemLinkCollection
    {
        private readonly List<LinkPersistInfo> _links = new List<LinkPersistInfo>();
        private readonly List<ToolStripItemCollection> _views = new List<ToolStripItemCollection>();

        internal BarItemLinkCollection() { }

        public void Add(BarItem item)
        {
            _links.Add(new LinkPersistInfo(item));
            Refresh();
        }

        public void Clear() { _links.Clear(); Refresh(); }

        internal void AddRange(LinkPersistInfo[] infos)
        {
            _links.AddRange(infos);
            Refresh();
        }

        internal void AddView(ToolStripItemCollection view) { _views.Add(view); Fill(view); }

        internal void RemoveView(ToolStripItemCollection view)
        {
            _views.Remove(view);
            Empty(view);
        }

        private void Refresh() { foreach (ToolStripItemCollection view in _views) Fill(view); }

        private static void Empty(ToolStripItemCollection view)
        {
            foreach (ToolStripItem t in view)
            {
                LinkPersistInfo link = t.Tag as LinkPersistInfo;
                if (link != null) link.Item.Detach(t);
            }
            view.Clear();
        }

        private void Fill(ToolStripItemCollection view)
        {
            Empty(view);
            foreach (LinkPersistInfo link in _links)
            {
                if (!link.Visible || link.Item == null) continue;
                if (link.BeginGroup && view.Count > 0) view.Add(new ToolStripSeparator());
                view.Add(link.Item.CreateView(link));
            }
            // An empty submenu keeps a hidden entry so that it still opens and raises Popup.
            if (view.Count == 0) view.Add(new ToolStripMenuItem { Available = false });
        }
    }

    /// <summary>The designer's list of links; AddRange turns them into ItemLinks.</summary>
    public class LinkPersistInfoCollection
    {
        private readonly BarItemLinkCollection _links;
        internal LinkPersistInfoCollection(BarItemLinkCollection links) { _links = links; }
        public void AddRange(LinkPersistInfo[] infos) { _links.AddRange(infos); }
    }

    /// <summary>One place where an item is shown; a separator precedes it when BeginGroup is set.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
        {
            Item = item; BeginGroup = beginGroup; Visible = visible;
        }

        internal BarItem Item { get; private set; }
        internal bool BeginGroup { get; private set; }
        internal bool Visible { get; private set; }
    }

    /// <summary>The items registered with a BarManager; an item shows the manager's images.</summary>
    public class BarItemCollection : Collection<BarItem>
    {
        private readonly BarManager _manager;
        internal BarItemCollection(BarManager manager) { _manager = manager; }

        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = _manager;
            base.InsertItem(index, item);
        }
    }
}
