/*
 * Builds a tabular DevExpress report in code, either from the first table of a DataSet or from
 * column names, width fractions and rows of strings that are first copied into a string-typed
 * DataTable. Both constructors follow the same steps. They bind the report to that table and add
 * detail, page header and report footer bands. They register alternating row styles and place a
 * caption with the current time in the page header. They then add one bold header label and one
 * bound value label per column. The DataSet version gives every column the same width, and the
 * list version sizes each column by its own fraction.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace timesheetslite.Classes
{
    public class genericReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Caption text that is shown before the print time in the page header.
        /// </summary>
        string _sReportHeader;
        /// <summary>
        /// Verdana 8 is used as the report font, and the bold column headers are derived from it.
        /// </summary>
        private System.Drawing.Font _baseFont;
		/// <summary>
		/// The three designer bands are filled only by InitializeComponent.
		/// </summary>
		private TopMarginBand topMarginBand1;
		private DetailBand detailBand1;
		private BottomMarginBand bottomMarginBand1;


		appClass app;

        /// <summary>
        /// The DataSet must contain at least one table, because only Tables[0] is read and bound,
        /// and each of its columns becomes one report column.
        /// </summary>
        public genericReport(string sReportHeader, DataSet ds)
        {
            _baseFont = new Font("Verdana", 8);
            _sReportHeader = sReportHeader;
            app = appClass.Instance;

            DataSource = ds;
            // DataMember points the report at the first table by name, so each of its rows prints
            // as one detail band.
            DataMember = ds.Tables[0].TableName;
            Font = _baseFont;

            DetailBand Detail = new DetailBand();
            PageHeaderBand PageHeader = new PageHeaderBand();
            ReportFooterBand ReportFooter = new ReportFooterBand();

            Detail.Height = 20;
            ReportFooter.Height = 380;
            PageHeader.Height = 20;

            Bands.AddRange(new Band[] { Detail, PageHeader, ReportFooter });

            // A label that names these styles is shaded LightBlue on odd rows and White on even
            // rows. Borders are not taken from the styles.
            XRControlStyle oddStyle = new XRControlStyle();
            XRControlStyle evenStyle = new XRControlStyle();

            oddStyle.BackColor = System.Drawing.Color.LightBlue;
            oddStyle.StyleUsing.UseBackColor = true;
            oddStyle.StyleUsing.UseBorders = false;
            oddStyle.Name = "OddStyle";

            evenStyle.BackColor = System.Drawing.Color.White;
            evenStyle.StyleUsing.UseBackColor = true;
            evenStyle.StyleUsing.UseBorders = false;
            evenStyle.Name = "EvenStyle";

            StyleSheet.AddRange(new XRControlStyle[] { oddStyle, evenStyle });


            int numberOfColumns = ds.Tables[0].Columns.Count;
            // Splits 99% of the printable width equally among the columns and rounds down. For
            // example, a printable width of 650 with 4 columns gives floor(0.99 * 650 / 4) =
            // floor(160.875) = 160.
            int oneColumnWidth = (int)Math.Floor(0.99 * (PageWidth - (Margins.Left + Margins.Right)) / numberOfColumns);

            int colIndex = 0;
            //Create report header
            XRLabel ReportCaption = new XRLabel();
            ReportCaption.TextAlignment = TextAlignment.MiddleCenter;
            ReportCaption.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            // The "f" format adds the full date and short time in the current culture, stamping
            // each printout with the moment it was built.
            ReportCaption.Text = _sReportHeader + " - " + System.DateTime.Now.ToString("f");
            ReportCaption.LocationF = new PointF(10, 0);
            ReportCaption.SizeF = new SizeF(PageWidth - (Margins.Left + Margins.Right + 5), 20);
            Bands[BandKind.PageHeader].Controls.Add(ReportCaption);

            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                //Create column header
                XRLabel fieldHeader = new XRLabel();
                // Headers start at x = 5 and step by one column width, so with a width of 160 the
                // third header starts at 5 + 160 * 2 = 325. They sit at y = 30, below the caption.
                fieldHeader.LocationF = new PointF(5 + oneColumnWidth * colIndex, 30);
                fieldHeader.SizeF = new SizeF(oneColumnWidth, 20);
                fieldHeader.Text = column.ColumnName.ToString();
                fieldHeader.Font = new Font(Font, FontStyle.Bold);
                Bands[BandKind.PageHeader].Controls.Add(fieldHeader);
                colIndex++;
            }

            //Create detail row, that binds to the dataset
            colIndex = 0;

            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                XRLabel fieldValue = new XRLabel();
                fieldValue.OddStyleName = "OddStyle";
                fieldValue.EvenStyleName = "EvenStyle";
                fieldValue.DataBindings.Clear();
                // The binding has no data source of its own, so the column name is looked up in
                // the report's DataSource and DataMember that were set above.
                XRBinding bind = new XRBinding("Text", null, column.ColumnName.ToString());

                fieldValue.DataBindings.Add(bind);
                // Uses the same x positions as the headers so that each value lines up under its
                // header.
                fieldValue.LocationF = new PointF(5 + oneColumnWidth * colIndex, 0);
                fieldValue.SizeF = new SizeF(oneColumnWidth, 10);
                Bands[BandKind.Detail].Controls.Add(fieldValue);
                colIndex++;
            }
        }

        /// <summary>
        /// pColumnNames sets the column order. pColumnWidths needs one fraction per column, and
        /// each row in pListStrings needs at least as many strings as there are columns. A shorter
        /// list throws ArgumentOutOfRangeException, and a repeated column name throws
        /// DuplicateNameException.
        /// </summary>
        public genericReport(string sReportHeader, List<string> pColumnNames, List<float> pColumnWidths, List<List<string>> pListStrings)
        {
            _baseFont = new Font("Verdana", 8);
            int iColumn = 0;
            int iRow = 0;
            _sReportHeader = sReportHeader;
            app = appClass.Instance;

            DataSet ds2 = new DataSet();
            DataTable dt = ds2.Tables.Add("GenericReport");
            for (iColumn = 0; iColumn < pColumnNames.Count; iColumn++)
            {
                // Every column is typed as string, so values print exactly as they were passed in,
                // with no number or date formatting.
                dt.Columns.Add(pColumnNames[iColumn], System.Type.GetType("System.String"));
            }

            for (iRow = 0; iRow < pListStrings.Count; iRow++)
            {
                DataRow drow = dt.NewRow();

                for (iColumn = 0; iColumn < pColumnNames.Count; iColumn++)
                {
                    // Cells are filled by position: the string at index iColumn goes into the
                    // column named pColumnNames[iColumn], and extra strings in a row are ignored.
                    drow[pColumnNames[iColumn]] = pListStrings[iRow][iColumn];
                }
                dt.Rows.Add(drow);
            }


            DataSource = ds2;
            DataMember = ds2.Tables[0].TableName;
            Font = _baseFont;

            DetailBand Detail = new DetailBand();
            PageHeaderBand PageHeader = new PageHeaderBand();
            ReportFooterBand ReportFooter = new ReportFooterBand();

            Detail.Height = 20;
            ReportFooter.Height = 380;
            PageHeader.Height = 20;

            // Margins are set before any width is calculated, so every printable-width calculation
            // below already uses the 75-unit side margins.
            Margins.Right = 75;
            Margins.Left = 75;

            Bands.AddRange(new Band[] { Detail, PageHeader, ReportFooter });

            XRControlStyle oddStyle = new XRControlStyle();
            XRControlStyle evenStyle = new XRControlStyle();

            oddStyle.BackColor = System.Drawing.Color.LightBlue;
            oddStyle.StyleUsing.UseBackColor = true;
            oddStyle.StyleUsing.UseBorders = false;
            oddStyle.Name = "OddStyle";

            evenStyle.BackColor = System.Drawing.Color.White;
            evenStyle.StyleUsing.UseBackColor = true;
            evenStyle.StyleUsing.UseBorders = false;
            evenStyle.Name = "EvenStyle";

            StyleSheet.AddRange(new XRControlStyle[] { oddStyle, evenStyle });


            int numberOfColumns = ds2.Tables[0].Columns.Count;
            int oneColumnWidth = (int)Math.Floor(0.99 * (PageWidth - (Margins.Left + Margins.Right)) / numberOfColumns);

            int colIndex = 0;
            //Create report header
            XRLabel ReportCaption = new XRLabel();
            ReportCaption.TextAlignment = TextAlignment.MiddleCenter;
            ReportCaption.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            ReportCaption.Text = _sReportHeader + " - " + System.DateTime.Now.ToString("f");
            ReportCaption.LocationF = new PointF(10, 0);
            ReportCaption.SizeF = new SizeF(PageWidth - (Margins.Left + Margins.Right + 5), 20);
            Bands[BandKind.PageHeader].Controls.Add(ReportCaption);
            int currentColumnCaption = 0;

            foreach (DataColumn column in ds2.Tables[0].Columns)
            {
                //Create column header
                XRLabel fieldHeader = new XRLabel();
                // Each column's width is floor(0.97 * printable width * its fraction). For
                // example, a printable width of 700 with fractions 0.5, 0.3 and 0.2 gives widths
                // of 339, 203 and 135.
                oneColumnWidth = (int)Math.Floor(0.97 * (PageWidth - (Margins.Left + Margins.Right)) * pColumnWidths[colIndex]);
                if (colIndex > 0)
                {
                    // The x offset is the running sum of the earlier columns' rounded widths, so
                    // it uses the fraction of the column before. In the same example the columns
                    // start at 0, 339 and 542, with no 5-unit indent.
                    currentColumnCaption += (int)Math.Floor(0.97 * (PageWidth - (Margins.Left + Margins.Right)) * pColumnWidths[colIndex - 1]);
                }

                fieldHeader.LocationF = new PointF(currentColumnCaption, 30);
                fieldHeader.SizeF = new SizeF(oneColumnWidth, 20);
                fieldHeader.Text = column.ColumnName.ToString();
                fieldHeader.Font = new Font(Font, FontStyle.Bold);
                Bands[BandKind.PageHeader].Controls.Add(fieldHeader);
                colIndex++;
            }

            //Create detail row, that binds to the dataset
            colIndex = 0;
            // The running offset is reset so that the detail labels repeat the header positions
            // and each value lines up under its header.
            currentColumnCaption = 0;
            foreach (DataColumn column in ds2.Tables[0].Columns)
            {
                oneColumnWidth = (int)Math.Floor(0.97 * (PageWidth - (Margins.Left + Margins.Right)) * pColumnWidths[colIndex]);
                if (colIndex > 0)
                {
                    currentColumnCaption += (int)Math.Floor(0.97 * (PageWidth - (Margins.Left + Margins.Right)) * pColumnWidths[colIndex - 1]);
                }

                XRLabel fieldValue = new XRLabel();
                fieldValue.OddStyleName = "OddStyle";
                fieldValue.EvenStyleName = "EvenStyle";
                fieldValue.DataBindings.Clear();
                XRBinding bind = new XRBinding("Text", null, column.ColumnName.ToString());

                fieldValue.DataBindings.Add(bind);
                fieldValue.LocationF = new PointF(currentColumnCaption, 0);
                fieldValue.SizeF = new SizeF(oneColumnWidth, 10);
                Bands[BandKind.Detail].Controls.Add(fieldValue);
                colIndex++;
            }
        }

		#region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            		this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// topMarginBand1
			// 
			this.topMarginBand1.Name = "topMarginBand1";
			// 
			// detailBand1
			// 
			this.detailBand1.Name = "detailBand1";
			// 
			// bottomMarginBand1
			// 
			this.bottomMarginBand1.Name = "bottomMarginBand1";
			// 
			// genericReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.detailBand1,
            this.bottomMarginBand1});
			this.Version = "11.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
        #endregion
	}
}
