// Plain stand-in for the DevExpress report engine (DevExpress.XtraReports.UI.XtraReport), written from the
// program's calls. CreateDocument runs the report as the engine would (BeforePrint, bands per page and per row,
// bindings, Sum and Custom summaries) and produces a plain-text document; ShowPreview shows that text in a
// non-modal read-only window. No printing, no export.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: bands of controls printed over the rows of one data table.</summary>
    public class XtraReport : Component, ISupportInitialize
    {
        /// <summary>Report units (1/100 inch) per character of the text layout.</summary>
        private const float UnitsPerChar = 6f;
        /// <summary>Report units per text line when counting how many lines fit on a page.</summary>
        private const int UnitsPerLine = 20;

        private DataTable _table;
        private DataRow _row;
        private List<DataRow> _reportRows = new List<DataRow>();
        private List<DataRow> _pageRows = new List<DataRow>();
        private Page _page;
        private int _iLinesUsed, _iHeaderLines;

        public XtraReport()
        {
            Bands = new XRBandCollection();
            StyleSheet = new XRCollection<XRControlStyle>();
            CalculatedFields = new XRCollection<CalculatedField>();
            Pages = new PageList();
            PrintingSystem = new PrintingSystem();
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            Font = new Font(FontFamily.GenericSansSerif, 9.75f);
        }

        public XRBandCollection Bands { get; private set; }
        /// <summary>A DataSet (or DataTable) holding the rows to print.</summary>
        public object DataSource { get; set; }
        /// <summary>Name of the table of DataSource to print; the first table when it names none.</summary>
        public string DataMember { get; set; }
        public Font Font { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public bool Landscape { get; set; }
        public XRCollection<XRControlStyle> StyleSheet { get; private set; }
        public XRCollection<CalculatedField> CalculatedFields { get; private set; }
        public string Version { get; set; }
        /// <summary>Pages of the built document (filled by CreateDocument, or appended from other reports).</summary>
        public PageList Pages { get; private set; }
        public PrintingSystem PrintingSystem { get; private set; }

        /// <summary>Raised once when the document is built, before any band prints.</summary>
        public event PrintEventHandler BeforePrint;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The whole document as text: each page under a "--- Page n of m ---" line.</summary>
        private string DocumentText
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < Pages.Count; i++)
                {
                    sb.AppendLine("--- Page " + (i + 1) + " of " + Pages.Count + " ---");
                    sb.AppendLine(Pages[i].Text);
                }
                return sb.ToString();
            }
        }

        /// <summary>Value of a column in the row being printed; null for an unknown column or when no row is current.</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            if (_row == null || _table == null || !_table.Columns.Contains(columnName)) return null;
            return _row[columnName];
        }

        /// <summary>Builds the document into Pages, replacing what they held.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            _table = resolveTable();
            List<DataRow> rows = _table == null ? new List<DataRow>()
                : _table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            _reportRows = new List<DataRow>();
            _pageRows = new List<DataRow>();
            _row = rows.Count > 0 ? rows[0] : null;
            if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());

            int iBudget = Math.Max(1, (PageHeight - Margins.Top - Margins.Bottom) / UnitsPerLine);
            startPage();
            foreach (DataRow row in rows)
            {
                _row = row;
                _reportRows.Add(row);
                emit(renderBands(BandKind.Detail), iBudget);
                _pageRows.Add(row);
            }
            emit(renderBands(BandKind.GroupFooter), iBudget);
            emit(renderBands(BandKind.ReportFooter), iBudget);
            endPage();
        }

        /// <summary>Builds the document unless it has pages already, then shows it in a non-modal window.</summary>
        public void ShowPreview()
        {
            if (Pages.Count == 0) CreateDocument();
            Form frmPreview = new Form();
            frmPreview.Text = GetType().Name;
            frmPreview.Size = new Size(1000, 700);
            TextBox txtDocument = new TextBox();
            txtDocument.Multiline = true;
            txtDocument.ReadOnly = true;
            txtDocument.WordWrap = false;
            txtDocument.ScrollBars = ScrollBars.Both;
            txtDocument.Dock = DockStyle.Fill;
            txtDocument.Font = new Font(FontFamily.GenericMonospace, 9f);
            txtDocument.Text = DocumentText.Replace(Environment.NewLine, "\r\n");
            frmPreview.Controls.Add(txtDocument);
            frmPreview.Show();
            txtDocument.Select(0, 0);
        }

        private DataTable resolveTable()
        {
            DataSet ds = DataSource as DataSet;
            if (ds == null) return DataSource as DataTable;
            if (!string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember)) return ds.Tables[DataMember];
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void startPage()
        {
            _page = new Page();
            _pageRows = new List<DataRow>();
            _page.AddLines(renderBands(BandKind.TopMargin));
            List<string> header = renderBands(BandKind.PageHeader);
            _page.AddLines(header);
            _iLinesUsed = _iHeaderLines = header.Count;
        }

        private void endPage()
        {
            _page.AddLines(renderBands(BandKind.BottomMargin));
            Pages.Add(_page);
        }

        /// <summary>Puts lines on the page, first starting a new page when they do not fit (unless the page is empty).</summary>
        private void emit(List<string> lines, int iBudget)
        {
            if (lines.Count == 0) return;
            if (_iLinesUsed + lines.Count > iBudget && _iLinesUsed > _iHeaderLines)
            {
                endPage();
                startPage();
            }
            _page.AddLines(lines);
            _iLinesUsed += lines.Count;
        }

        /// <summary>Text lines of every band of a kind. Controls at the same height share lines; each table row is a line
        /// (blank when its cells are empty).</summary>
        private List<string> renderBands(BandKind kind)
        {
            List<string> lines = new List<string>();
            foreach (Band band in Bands.Where(b => b.Kind == kind))
            {
                SortedDictionary<int, List<List<Segment>>> byHeight = new SortedDictionary<int, List<List<Segment>>>();
                foreach (XRControl control in band.Controls)
                {
                    if (!control.Visible) continue;
                    int iY = (int)Math.Round(control.LocationFloat.Y);
                    if (!byHeight.ContainsKey(iY)) byHeight[iY] = new List<List<Segment>>();
                    List<List<Segment>> group = byHeight[iY];
                    List<List<Segment>> own = control is XRTable ? tableLines((XRTable)control)
                        : new List<List<Segment>> { new List<Segment> { new Segment(control.LocationFloat.X, control.SizeF.Width, textOf(control), control.TextAlignment) } };
                    for (int i = 0; i < own.Count; i++)
                    {
                        if (i == group.Count) group.Add(new List<Segment>());
                        group[i].AddRange(own[i]);
                    }
                }
                lines.AddRange(byHeight.Values.SelectMany(g => g).Select(compose));
            }
            return lines;
        }

        private List<List<Segment>> tableLines(XRTable table)
        {
            List<List<Segment>> lines = new List<List<Segment>>();
            foreach (XRTableRow row in table.Rows)
            {
                if (!row.Visible) continue;
                List<XRTableCell> cells = row.Cells.Where(c => c.Visible).ToList();
                double dTotal = cells.Sum(c => c.Weight);
                float fX = table.LocationFloat.X;
                List<Segment> line = new List<Segment>();
                foreach (XRTableCell cell in cells)
                {
                    float fWidth = (float)(dTotal > 0 ? table.SizeF.Width * cell.Weight / dTotal : table.SizeF.Width / cells.Count);
                    line.Add(new Segment(fX, fWidth, textOf(cell), cell.TextAlignment));
                    fX += fWidth;
                }
                lines.Add(line);
            }
            return lines;
        }

        private string textOf(XRControl control)
        {
            XRBinding binding = control.DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            XRLabel label = control as XRLabel;
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
                return summaryText(label, binding);
            if (binding == null) return control.Text ?? "";
            string sColumn = columnOf(binding);
            return sColumn == null || _row == null ? "" : format(_row[sColumn], binding.FormatString);
        }

        /// <summary>Aggregate over the rows printed so far (Group/Report) or on this page (Page).</summary>
        private string summaryText(XRLabel label, XRBinding binding)
        {
            List<DataRow> range = label.Summary.Running == SummaryRunning.Page ? _pageRows : _reportRows;
            string sFormat = !string.IsNullOrEmpty(label.Summary.FormatString) ? label.Summary.FormatString
                : binding != null ? binding.FormatString : null;
            if (label.Summary.Func == SummaryFunc.Custom)
            {
                DataRow current = _row;
                label.RaiseSummaryReset();
                foreach (DataRow row in range)
                {
                    _row = row;
                    label.RaiseSummaryRowChanged();
                }
                _row = current;
                SummaryGetResultEventArgs e = new SummaryGetResultEventArgs();
                label.RaiseSummaryGetResult(e);
                return e.Handled ? format(e.Result, sFormat) : "";
            }
            string sColumn = binding == null ? null : columnOf(binding);
            if (sColumn == null) return "";
            decimal dSum = 0;
            foreach (DataRow row in range)
            {
                if (row[sColumn] != DBNull.Value) dSum += Convert.ToDecimal(row[sColumn]);
            }
            return format(dSum, sFormat);
        }

        /// <summary>Column of the data table a binding names ("Table.Column" or "Column"); null when it names another table.</summary>
        private string columnOf(XRBinding binding)
        {
            string sMember = binding.DataMember ?? "";
            if (_table == null) return null;
            if (_table.Columns.Contains(sMember)) return sMember;
            string sPrefix = _table.TableName + ".";
            if (sMember.StartsWith(sPrefix) && _table.Columns.Contains(sMember.Substring(sPrefix.Length)))
                return sMember.Substring(sPrefix.Length);
            return null;
        }

        private static string format(object value, string sFormat)
        {
            if (value == null || value == DBNull.Value) return "";
            return string.IsNullOrEmpty(sFormat) ? Convert.ToString(value) : string.Format(sFormat, value);
        }

        /// <summary>Lays text pieces out on one fixed-width line; a piece that overflows pushes the next one right.</summary>
        private static string compose(List<Segment> segments)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Segment segment in segments.OrderBy(s => s.X))
            {
                string sText = segment.Text.Replace("\r", "").Replace('\n', ' ');
                if (sText.Length == 0) continue;
                int iPad = Math.Max(0, (int)Math.Round(segment.Width / UnitsPerChar) - sText.Length);
                const TextAlignment right = TextAlignment.TopRight | TextAlignment.MiddleRight;
                const TextAlignment center = TextAlignment.TopCenter | TextAlignment.MiddleCenter | TextAlignment.BottomCenter;
                int iStart = (int)Math.Round(segment.X / UnitsPerChar)
                    + ((segment.Align & right) != 0 ? iPad : (segment.Align & center) != 0 ? iPad / 2 : 0);
                if (sb.Length > 0 && iStart <= sb.Length) iStart = sb.Length + 1;
                sb.Append(' ', Math.Max(0, iStart - sb.Length)).Append(sText);
            }
            return sb.ToString();
        }

        private class Segment
        {
            public Segment(float fX, float fWidth, string sText, TextAlignment align)
            {
                X = fX; Width = fWidth; Text = sText; Align = align;
            }
            public float X, Width;
            public string Text;
            public TextAlignment Align;
        }
    }
}
