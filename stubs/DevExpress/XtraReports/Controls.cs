// Plain stand-in for the DevExpress report engine (DevExpress.XtraReports.UI bands, controls, bindings and
// summaries), written from the program's calls. These classes only hold what the reports' code sets;
// XtraReport.CreateDocument (XtraReport.cs) turns them into text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { TopMargin, PageHeader, Detail, GroupFooter, ReportFooter, BottomMargin }
    public enum SummaryFunc { Sum, Custom }
    /// <summary>Range a summary covers. None: no summary, the control shows its bound value.</summary>
    public enum SummaryRunning { None, Group, Page, Report }

    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    /// <summary>Lets a custom summary hand back its result.</summary>
    public class SummaryGetResultEventArgs : EventArgs
    {
        public object Result { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>A list of report items. An item may sit in several lists at once.</summary>
    public class XRCollection<T> : IEnumerable<T>
    {
        private readonly List<T> _items = new List<T>();
        private readonly Action<T> _onAdd;

        internal XRCollection() { }
        internal XRCollection(Action<T> onAdd) { _onAdd = onAdd; }

        internal int Count { get { return _items.Count; } }
        public T this[int index] { get { return _items[index]; } }

        public void Add(T item)
        {
            _items.Add(item);
            if (_onAdd != null) _onAdd(item);
        }
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        public void Remove(T item) { _items.Remove(item); }
        public void Clear() { _items.Clear(); }

        public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>The report's bands; <c>[BandKind]</c> gives the first band of that kind, or null.</summary>
    public class XRBandCollection : XRCollection<Band>
    {
        public Band this[BandKind kind] { get { return this.FirstOrDefault(b => b.Kind == kind); } }
    }

    public class XRTableRowCollection : XRCollection<XRTableRow>
    {
        internal XRTableRowCollection(Action<XRTableRow> onAdd) : base(onAdd) { }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
    }

    /// <summary>Cells of a table row; <c>[name]</c> finds a cell by its Name, or null.</summary>
    public class XRTableCellCollection : XRCollection<XRTableCell>
    {
        internal XRTableCellCollection(Action<XRTableCell> onAdd) : base(onAdd) { }
        public XRTableCell this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
    }

    /// <summary>Style-use switches (StylePriority of a control, StyleUsing of a style).</summary>
    public class XRStyleFlags
    {
        public bool UseBorders { get; set; }
        public bool UseFont { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class XRControlStyle
    {
        public XRControlStyle() { StyleUsing = new XRStyleFlags(); }
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public XRStyleFlags StyleUsing { get; private set; }
    }

    /// <summary>A named field of the report. It is kept but not evaluated (the program gives none an expression).</summary>
    public class CalculatedField
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    /// <summary>Binds a control property (only "Text" is printed) to a column: "Table.Column" or a bare column
    /// of the report's data table. A null data source means the report's own.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataMember = dataMember; FormatString = formatString;
        }
        internal string PropertyName { get; private set; }
        internal string DataMember { get; private set; }
        /// <summary>A String.Format pattern such as "{0:#0.00}".</summary>
        internal string FormatString { get; private set; }
    }

    /// <summary>Makes a label print an aggregate of its bound column (Sum by default) over the Running range.</summary>
    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
    }

    /// <summary>A horizontal strip of the report; its controls print together.</summary>
    public abstract class Band
    {
        protected Band() { Controls = new XRCollection<XRControl>(); }
        internal abstract BandKind Kind { get; }

        public XRCollection<XRControl> Controls { get; private set; }
        public string Name { get; set; }
        public float HeightF { get; set; }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    /// <summary>Prints once per data row.</summary>
    public class DetailBand : Band { internal override BandKind Kind { get { return BandKind.Detail; } } }
    /// <summary>Prints at the top of every page, inside the top margin.</summary>
    public class TopMarginBand : Band { internal override BandKind Kind { get { return BandKind.TopMargin; } } }
    /// <summary>Prints at the bottom of every page, inside the bottom margin.</summary>
    public class BottomMarginBand : Band { internal override BandKind Kind { get { return BandKind.BottomMargin; } } }
    /// <summary>Prints at the top of every page, below the top margin.</summary>
    public class PageHeaderBand : Band { internal override BandKind Kind { get { return BandKind.PageHeader; } } }
    /// <summary>Prints once after the last row (the report has no group fields, so it is one group).</summary>
    public class GroupFooterBand : Band { internal override BandKind Kind { get { return BandKind.GroupFooter; } } }
    /// <summary>Prints once at the end of the report.</summary>
    public class ReportFooterBand : Band { internal override BandKind Kind { get { return BandKind.ReportFooter; } } }

    /// <summary>Base of all report controls. Unbound controls print Text; bound ones print the current row's value.</summary>
    public class XRControl
    {
        private TextAlignment? _textAlignment;

        protected XRControl()
        {
            Text = "";
            Visible = true;
            DataBindings = new XRCollection<XRBinding>();
            StylePriority = new XRStyleFlags();
        }

        /// <summary>The table or row holding this control, from which the alignment is inherited.</summary>
        internal XRControl Parent { get; set; }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public XRCollection<XRBinding> DataBindings { get; private set; }
        public Font Font { get; set; }
        /// <summary>Own alignment if set, else the parent's, else TopLeft.</summary>
        public TextAlignment TextAlignment
        {
            get { return _textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { _textAlignment = value; }
        }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public XRStyleFlags StylePriority { get; private set; }
    }

    public class XRLabel : XRControl
    {
        public PointF LocationF
        {
            get { return new PointF(LocationFloat.X, LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }

        /// <summary>When set (and Running is not None) the label prints an aggregate instead of the row value.</summary>
        public XRSummary Summary { get; set; }
        /// <summary>Custom summary: raised at the start of the range.</summary>
        public event EventHandler SummaryReset;
        /// <summary>Custom summary: raised once per row of the range, with that row current.</summary>
        public event EventHandler SummaryRowChanged;
        /// <summary>Custom summary: the handler sets Result and Handled.</summary>
        public event SummaryGetResultHandler SummaryGetResult;

        internal void RaiseSummaryReset() { if (SummaryReset != null) SummaryReset(this, EventArgs.Empty); }
        internal void RaiseSummaryRowChanged() { if (SummaryRowChanged != null) SummaryRowChanged(this, EventArgs.Empty); }
        internal void RaiseSummaryGetResult(SummaryGetResultEventArgs e) { if (SummaryGetResult != null) SummaryGetResult(this, e); }
    }

    /// <summary>A cell; its width within the row is proportional to Weight.</summary>
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    /// <summary>A table row, printed as one text line.</summary>
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(c => c.Parent = this); }
        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(r => r.Parent = this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
