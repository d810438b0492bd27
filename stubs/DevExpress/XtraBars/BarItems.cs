// Stand-in for DevExpress XtraBars (bar items, links, click events), written from the program's calls in frmMain.
// Each link of an item shows as its own ToolStripItem; Caption, Enabled and ImageIndex changes reach every one of them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>A menu command; shown as one ToolStripMenuItem per link.</summary>
    public abstract class BarItem : Component
    {
        private string _sCaption = "";
        private bool _bEnabled = true;
        private int _iImageIndex = -1;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        protected BarItem() { }
        protected BarItem(BarManager manager, string caption)
        {
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; internal set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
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

        public int ImageIndex
        {
            get { return _iImageIndex; }
            set { _iImageIndex = value; RefreshImage(); }
        }

        internal void RefreshImage()
        {
            foreach (ToolStripItem t in Views) t.Image = GetImage();
        }

        private Image GetImage()
        {
            ImageList il = Manager == null ? null : Manager.Images;
            return il != null && _iImageIndex >= 0 && _iImageIndex < il.Images.Count ? il.Images[_iImageIndex] : null;
        }

        /// <summary>Makes the ToolStripItem that shows this item for one link.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link)
        {
            ToolStripItem t = NewView();
            t.Text = _sCaption;
            t.Enabled = _bEnabled;
            t.Image = GetImage();
            t.Tag = link;
            t.Click += delegate { OnItemClick(link); };
            Views.Add(t);
            return t;
        }

        internal virtual ToolStripItem NewView() { return new ToolStripMenuItem(); }

        internal virtual void Detach(ToolStripItem t) { Views.Remove(t); }

        protected virtual void OnItemClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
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

        internal override ToolStripItem CreateView(BarItemLink link)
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

    /// <summary>One place where an item is shown; a separator precedes it when BeginGroup is set.</summary>
    public class BarItemLink
    {
        private readonly BarItemLinkCollection _owner;
        private bool _bBeginGroup, _bVisible;

        internal BarItemLink(BarItemLinkCollection owner, BarItem item, bool beginGroup, bool visible)
        {
            _owner = owner; Item = item; _bBeginGroup = beginGroup; _bVisible = visible;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get { return _bBeginGroup; } set { _bBeginGroup = value; _owner.Refresh(); } }
        public bool Visible { get { return _bVisible; } set { _bVisible = value; _owner.Refresh(); } }
    }

    /// <summary>The links of a bar, submenu or popup menu; every change rebuilds the ToolStrip collections that show them.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        private readonly List<ToolStripItemCollection> _views = new List<ToolStripItemCollection>();

        public int Count { get { return _links.Count; } }
        public BarItemLink this[int index] { get { return _links[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(this, item, beginGroup, true);
            _links.Add(link);
            Refresh();
            return link;
        }

        public void Remove(BarItemLink link) { if (_links.Remove(link)) Refresh(); }

        public void Clear() { _links.Clear(); Refresh(); }

        public IEnumerator<BarItemLink> GetEnumerator() { return _links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
                _links.Add(new BarItemLink(this, info.Item, info.BeginGroup, info.Visible));
            Refresh();
        }

        internal void RemoveItem(BarItem item)
        {
            if (_links.RemoveAll(l => l.Item == item) > 0) Refresh();
        }

        internal void AddView(ToolStripItemCollection view) { _views.Add(view); Fill(view); }

        internal void RemoveView(ToolStripItemCollection view)
        {
            _views.Remove(view);
            Empty(view);
        }

        internal void Refresh() { foreach (ToolStripItemCollection view in _views) Fill(view); }

        private static void Empty(ToolStripItemCollection view)
        {
            foreach (ToolStripItem t in view)
            {
                BarItemLink link = t.Tag as BarItemLink;
                if (link != null) link.Item.Detach(t);
            }
            view.Clear();
        }

        private void Fill(ToolStripItemCollection view)
        {
            Empty(view);
            foreach (BarItemLink link in _links)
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

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public bool Visible { get; private set; }
    }

    /// <summary>The items registered with a BarManager; removing one also removes its links.</summary>
    public class BarItemCollection : Collection<BarItem>
    {
        private readonly BarManager _manager;
        internal BarItemCollection(BarManager manager) { _manager = manager; }

        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }

        protected override void InsertItem(int index, BarItem item)
        {
            if (Contains(item)) return;
            item.Manager = _manager;
            base.InsertItem(index, item);
            item.RefreshImage();
        }

        protected override void RemoveItem(int index)
        {
            BarItem item = this[index];
            base.RemoveItem(index);
            _manager.Unlink(item);
            item.Manager = null;
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }
}
