// Plain stand-in for the DevExpress report engine (DevExpress.XtraPrinting part), written from the program's calls:
// padding, alignment and border values, and the built document as pages of plain text lines.
// Also gives the namespaces DevExpress.XtraReports.UserDesigner, DevExpress.XtraPrinting.Drawing and
// DevExpress.Playback, which the program imports without using any type from them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraPrinting
{
    /// <summary>Inner spacing of a report control (left, right, top, bottom at the given dpi). The text
    /// document has no spacing to apply, so it keeps nothing.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { }
    }

    /// <summary>Text alignment inside a report control; the values can be combined.</summary>
    [Flags]
    public enum TextAlignment
    {
        TopLeft = 1, TopCenter = 2, TopRight = 4,
        MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
        BottomLeft = 256, BottomCenter = 512
    }

    /// <summary>Which borders of a report control are drawn.</summary>
    [Flags]
    public enum BorderSide { Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

    /// <summary>One page of a built report: its text lines (margin bands included).</summary>
    public class Page
    {
        private readonly List<string> _lines = new List<string>();

        internal Page() { }
        internal void AddLines(IEnumerable<string> lines) { _lines.AddRange(lines); }

        /// <summary>The page's lines joined with new lines.</summary>
        public string Text { get { return string.Join(Environment.NewLine, _lines); } }
    }

    /// <summary>The pages of a built report. Pages of another report can be appended.</summary>
    public class PageList : ICollection
    {
        private readonly List<Page> _pages = new List<Page>();

        public int Count { get { return _pages.Count; } }
        internal Page this[int index] { get { return _pages[index]; } }

        /// <summary>Appends pages (e.g. another report's <c>Pages</c>) after the existing ones.</summary>
        public void AddRange(ICollection pages) { _pages.AddRange(pages.Cast<Page>().ToList()); }

        internal void Add(Page page) { _pages.Add(page); }
        internal void Clear() { _pages.Clear(); }

        public void CopyTo(Array array, int index) { ((ICollection)_pages).CopyTo(array, index); }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return this; } }
        public IEnumerator GetEnumerator() { return _pages.GetEnumerator(); }
    }

    /// <summary>Document settings of a report.</summary>
    public class PrintingSystem
    {
        public bool ContinuousPageNumbering { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.UserDesigner { internal static class NamespacePlaceholder { } }
namespace DevExpress.Playback { internal static class NamespacePlaceholder { } }
