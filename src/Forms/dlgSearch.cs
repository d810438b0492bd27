/*
 * Lets the user search the application database, either by building a single-table SELECT from
 * pick lists or by typing, loading and saving free SQL text. Table and column lists come from app
 * schema calls. fillFieldCombo keeps _fields and cboFields in step, and constructSQL with
 * returnCriteria turns the search text into typed literals for each column. The option and check
 * handlers enable the controls and pair them, so that one table/SQL mode, one match mode and one
 * field scope are active. btnSearch_Click writes the built statement into txtSQL, runs it over a
 * new connection and previews the result as a report.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using timesheetslite.Classes;

namespace timesheetslite.Forms
{
    public partial class dlgSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared application object; supplies schema lookups, column type tests, date formatting,
        /// connections and the error handler.
        /// </summary>
        private appClass app;
        /// <summary>
        /// Schema rows of the selected table's columns, refreshed by fillFieldCombo; its row order
        /// matches the cboFields items, so cboFields.SelectedIndex indexes straight into
        /// _fields.Rows.
        /// </summary>
        private DataTable _fields = new DataTable();

        public dlgSearch()
        {
            InitializeComponent();
            app = appClass.Instance;
            frmMain rm = frmMain.Instance;

            // Copies icons from the main form's image lists only while this form's 16-pixel list
            // is still empty; the button images below are looked up by key and stay null if a key
            // is absent.
            if (ilsIcons16.Images.Count == 0)
            {
                foreach (string key in rm.ilsIcons16.Images.Keys)
                    ilsIcons16.Images.Add(key, rm.ilsIcons16.Images[key]);

                foreach (string key in rm.ilsIcons24.Images.Keys)
                    ilsIcons24.Images.Add(key, rm.ilsIcons24.Images[key]);

                foreach (string key in rm.ilsIcons32.Images.Keys)
                    ilsIcons32.Images.Add(key, rm.ilsIcons32.Images[key]);
            }

            btnSearch.Image = ilsIcons24.Images["edit"];
            btnExit.Image = ilsIcons24.Images["delete"];
            btnOpenSearch.Image = ilsIcons16.Images["folder"];
            btnSaveSearch.Image = ilsIcons16.Images["save"];
            // F1 opens help for this form, keyed by the form Name (dlgSearch).
            HelpRequested += dlg_HelpRequested;
        }

        void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            timesheetslite.Program.showHelp(this, Name);
        }

        // -- Event procedures -------------------------------------------------

        private void txtSQL_EditValueChanged(object sender, EventArgs e)
        {
            // Save is offered only when the SQL box holds text; btnSaveSearch_Click still rejects
            // text that is only whitespace.
            if (txtSQL.EditValue.ToString().Length > 0)
                btnSaveSearch.Enabled = true;
            else
                btnSaveSearch.Enabled = false;
        }

        private void optReturnAllRecords_CheckedChanged(object sender, EventArgs e)
        {
            // Returning all records makes the search text, match mode and field scope irrelevant,
            // so they are disabled; the sibling radio optSearchFor is cleared by its group.
            if (optReturnAllRecords.Checked)
            {
                txtSearchFor.Enabled = false;
                chkExactly.Enabled = false;
                chkLike.Enabled = false;
                chkAnyField.Enabled = false;
                chkSelectedField.Enabled = false;
                cboFields.Enabled = false;
            }
        }

        private void optSearchFor_CheckedChanged(object sender, EventArgs e)
        {
            if (optSearchFor.Checked)
            {
                txtSearchFor.Enabled = true;
                chkExactly.Enabled = true;
                chkLike.Enabled = true;
                chkAnyField.Enabled = true;
                chkSelectedField.Enabled = true;
                cboFields.Enabled = true;
            }
        }
    
        private void optSearchTable_CheckedChanged(object sender, EventArgs e)
        {
            // Table mode re-enables the table list and criteria group, but txtSearchFor stays
            // disabled here even if optSearchFor is checked; only optSearchFor_CheckedChanged
            // turns it back on.
            if (optSearchTable.Checked)
            {
                cboTables.Enabled = true;
                grpSearchCriteria.Enabled = true;
                txtSearchFor.Enabled = false;
            }
        }

        private void optSQLSearch_CheckedChanged(object sender, EventArgs e)
        {
            // SQL mode takes the query from txtSQL, so the table and criteria controls are
            // disabled and constructSQL returns the SQL text as it stands.
            if (optSQLSearch.Checked)
            {
                cboTables.Enabled = false;
                grpSearchCriteria.Enabled = false;
                txtSearchFor.Enabled = false;
            }
        }

        /// <summary>
        /// Leaves the dialog in single-table mode returning every record, with exact match, any
        /// field, and the table and field lists filled.
        /// </summary>
        private void dlgSearch_Load(object sender, EventArgs e)
        {
            optSearchTable.Checked = true;
            fillCombos();
            optSearchTable.Checked = true;
            optReturnAllRecords.Checked = true;
            chkExactly.Checked = true;
            chkAnyField.Checked = true;
        }

        /// <summary>
        /// Lists every name from the TABLE_NAME column of app.getTables and selects the first
        /// table; fillFieldCombo is then called directly, so the field list is also cleared or
        /// refilled when the table list is empty.
        /// </summary>
        private void fillCombos()
        {
          DataTable tables = new DataTable();
          tables = app.getTables();
          int iTableNameColumn = tables.Columns.IndexOf("TABLE_NAME");

          cboTables.Properties.Items.Clear();
          foreach (DataRow row in tables.Rows)
          {
            cboTables.Properties.Items.Add(row[iTableNameColumn].ToString());
          }

          if (tables.Rows.Count > 0)
            cboTables.SelectedIndex = 0;

          fillFieldCombo();
        }

        /// <summary>
        /// Reloads _fields for the selected table and lists its COLUMN_NAME values in the same row
        /// order; with no table selected the field list is only cleared and _fields keeps its
        /// previous rows.
        /// </summary>
        private void fillFieldCombo()
        {
          cboFields.Properties.Items.Clear();
          if (cboTables.SelectedIndex == -1)
            return;

          _fields = app.getTableFields(cboTables.SelectedItem.ToString());
          int iNameColumn = _fields.Columns.IndexOf("COLUMN_NAME");
          int iTypeColumn = _fields.Columns.IndexOf(app.getSchemaDataTypeColumnName());

          foreach (DataRow row in _fields.Rows)
            cboFields.Properties.Items.Add(row[iNameColumn].ToString());
            
          cboFields.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the statement from the controls: in SQL mode the txtSQL text unchanged, otherwise
        /// SELECT * FROM the selected table plus an optional WHERE clause. Any-field mode joins
        /// with OR one test for each column whose literal is non-empty; selected-field mode tests
        /// only that column. Example: a table Staff with columns Id (int) and Name (string), search
        /// text 7, Exactly and any field gives SELECT * FROM Staff WHERE Id = 7 OR Name = '7'.
        /// </summary>
        string constructSQL()
        {
            string sql = string.Empty;
            string crit = string.Empty;
            int iNameColumn = _fields.Columns.IndexOf("COLUMN_NAME");

            if (optSearchTable.Checked)
            {
                sql = "SELECT * FROM " + cboTables.SelectedItem.ToString();
                if (!optReturnAllRecords.Checked)
                {
                    crit = " WHERE ";
                    if (chkExactly.Checked)
                    {
                        if (chkAnyField.Checked)
                        {
                            foreach (DataRow row in _fields.Rows)
                            {                                
                                string sCriteria = returnCriteria(row);
                                if (sCriteria.Length > 0)
                                {
                                    // The first accepted column follows WHERE directly; each later
                                    // one is prefixed with OR.
                                    if (crit == " WHERE ")
                                        crit += row[iNameColumn].ToString() + " = " + sCriteria;
                                    else
                                        crit += " OR " + row[iNameColumn].ToString() + " = " + sCriteria;
                                }
                            }
                        }
                        else
                        {
                            // Selected-field path; an empty literal (text that does not convert to
                            // the column's type) drops the whole WHERE clause, so all rows come
                            // back.
                            string sCriteria = returnCriteria(_fields.Rows[cboFields.SelectedIndex]);
                            if (sCriteria.Length > 0)
                                crit += cboFields.SelectedItem.ToString() + "=" + sCriteria;
                            else
                                crit = string.Empty;
                        }
                    }
                    else
                    {
                        // Like mode uses the LIKE operator for every column type; only string
                        // literals get % wildcards, added by returnCriteria.
                        if (chkAnyField.Checked)
                        {
                            foreach (DataRow row in _fields.Rows)
                            {                                
                                string sCriteria = returnCriteria(row);
                                if (sCriteria.Length > 0)
                                {
                                    if (crit == " WHERE ")
                                        crit += row[iNameColumn].ToString() + " LIKE " + sCriteria;
                                    else
                                        crit += " OR " + row[iNameColumn].ToString() + " LIKE " + sCriteria;
                                }
                            }
                        }
                        else
                        {
                            string sCriteria = returnCriteria(_fields.Rows[cboFields.SelectedIndex]);
                            if (sCriteria.Length > 0)
                                crit += cboFields.SelectedItem.ToString() + " LIKE " + sCriteria;
                            else
                                crit = string.Empty;
                        }
                    }
                }
            }
            else
                sql = txtSQL.Text.ToString();

            // If no column produced a literal in any-field mode, only " WHERE " remains; it is
            // dropped so the statement returns all rows instead of ending in a bare WHERE.
            if (crit == " WHERE ")
                crit = string.Empty;

            return sql + crit;
        }

        /// <summary>
        /// Turns txtSearchFor's text into a SQL literal for the column described by row, or an
        /// empty string when the text does not convert to the column's type. The type checks run in
        /// order and each match overwrites sLiteral, so if more than one app.fieldIs test is true
        /// the last one wins; a column matching none yields an empty string and is skipped by
        /// constructSQL.
        /// </summary>
        private string returnCriteria(DataRow row)
        {
            string sLiteral = string.Empty;

            int iNameColumn = _fields.Columns.IndexOf("COLUMN_NAME");
            int iTypeColumn = _fields.Columns.IndexOf(app.getSchemaDataTypeColumnName());

            if (app.fieldIsBoolean(row[iTypeColumn]))
            {
                try
                {
                    // Conversion failures here and in the blocks below are swallowed and leave an
                    // empty literal; e.g. "true" becomes True, while "yes" fails and gives an
                    // empty string.
                    sLiteral = Convert.ToBoolean(txtSearchFor.EditValue.ToString()).ToString();
                }
                catch
                {
                    sLiteral = string.Empty;
                }
            }

            if (app.fieldIsDate(row[iTypeColumn]))
            {
                try
                {
                    DateTime dtm = Convert.ToDateTime(txtSearchFor.EditValue.ToString());
                    // Dates are parsed with the current culture, and their SQL text form is left
                    // to app.formatDateForSQL.
                    sLiteral = app.formatDateForSQL(dtm);
                }
                catch
                {
                    sLiteral = string.Empty;
                }
            }

            if (app.fieldIsInt(row[iTypeColumn]))
            {
                try
                {
                    // Converting and re-rendering normalises the number, e.g. " 042" becomes 42.
                    sLiteral = Convert.ToInt32(txtSearchFor.EditValue.ToString()).ToString();
                }
                catch
                {
                    sLiteral = string.Empty;
                }
            }

            if (app.fieldIsByte(row[iTypeColumn]))
            {
                try
                {
                    // Byte columns accept 0 to 255; 256 overflows and gives an empty literal.
                    sLiteral = Convert.ToByte(txtSearchFor.EditValue.ToString()).ToString();
                }
                catch
                {
                    sLiteral = string.Empty;
                }
            }

            if (app.fieldIsSingle(row[iTypeColumn]))
            {
                try
                {
                    // Written with the invariant culture so the SQL text uses a dot as decimal
                    // separator, whatever culture was used for parsing; the double block below
                    // does the same.
                    sLiteral = Convert.ToSingle(txtSearchFor.EditValue.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    sLiteral = string.Empty;
                }
            }

            if (app.fieldIsDouble(row[iTypeColumn]))
            {
                try
                {
                    sLiteral = Convert.ToDouble(txtSearchFor.EditValue.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    sLiteral = string.Empty;
                }
            }

            if (app.fieldIsString(row[iTypeColumn]))
            {
                // Empty text gives no literal for string columns. Single quotes are doubled so the
                // text stays inside the quoted literal; e.g. O'Neil becomes 'O''Neil', or
                // '%O''Neil%' with Like checked.
                if (txtSearchFor.EditValue.ToString().Length > 0)
                {
                    if (chkLike.Checked)
                        sLiteral = "'%" + txtSearchFor.EditValue.ToString().Replace("'", "''") + "%'";
                    else
                        sLiteral = "'" + txtSearchFor.EditValue.ToString().Replace("'", "''") + "'";
                }
            }
            
            return sLiteral;
        }

        /// <summary>
        /// chkSelectedField and chkAnyField act as a pair with one checked: checking one clears the
        /// other, and clearing one checks the other. cboFields is enabled only in selected-field
        /// scope.
        /// </summary>
        private void chkSelectedField_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectedField.Checked)
            {
                cboFields.Enabled = true;
                chkAnyField.Checked = false;
            }
            else
                if (sender == chkSelectedField)
                {
                    cboFields.Enabled = false;
                    chkAnyField.Checked = true;
                }
        }

        private void chkAnyField_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnyField.Checked)
            {
                cboFields.Enabled = false;
                chkSelectedField.Checked = false;
            }
            else
            {
                if (sender == chkAnyField)
                {
                    cboFields.Enabled = true;
                    chkSelectedField.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same pairing for the match mode: checking Exactly clears Like, clearing Exactly checks
        /// Like, and chkLike_CheckedChanged mirrors this.
        /// </summary>
        private void chkExactly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExactly.Checked)
                chkLike.Checked = false;
            else
                if (sender == chkExactly)
                    chkLike.Checked = true;
        }

        private void chkLike_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLike.Checked)
                chkExactly.Checked = false;
            else
                if (sender == chkLike)
                    chkExactly.Checked = true;
        }

        /// <summary>
        /// Changing the table reloads the column list and _fields.
        /// </summary>
        private void cboTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillFieldCombo();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form instance and its settings remain for a later
            // Show.
            this.Hide();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
           string sql = string.Empty;

            // The built statement is shown in txtSQL so it can be reviewed, edited in SQL mode or
            // saved.
            sql = this.constructSQL();
            txtSQL.Text = sql;

            // The connection lives only for this query and is disposed when the using block ends;
            // a result with no tables shows nothing.
            using (DbConnection cn = app.createDatabaseConnection())
            {
                DataSet ds = app.returnDataSet(sql, null, cn);
                if (ds.Tables.Count > 0)
                {
                    genericReport dbReport = new genericReport("Search Database Results", ds);
                    dbReport.ShowPreview();
                }
            }
        }

        private void btnSaveSearch_Click(object sender, EventArgs e)
        {
            string dirname = string.Empty;

            // The last used folder is kept in the ini file under DatabaseSearches; without one the
            // common application data directory is used.
            dirname = Program.sReadIniValue("DatabaseSearches", "SaveDatabaseSearchDirectory");
            if (txtSQL.Text.Trim().Length == 0)
                return;

            if (dirname.Length == 0)
                dirname = Program.sCommonAppDataDirectory;

            try
            {
                saveFileDialog1.InitialDirectory = dirname;
                saveFileDialog1.Title = "Save Database Search";
                saveFileDialog1.Filter = "SQL Files (*.sql)|*.sql";
                saveFileDialog1.FileName = "";

                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                if (saveFileDialog1.FileName.Length == 0)
                    return;

                // Any existing file is deleted before the trimmed SQL text is written to a new
                // one.
                if (System.IO.File.Exists(saveFileDialog1.FileName))
                    System.IO.File.Delete(saveFileDialog1.FileName);

                System.IO.StreamWriter file = System.IO.File.CreateText(saveFileDialog1.FileName);
                file.Write(txtSQL.Text.Trim());
                file.Close();

                // Remembers the chosen folder for the next save or open; errors from the dialog or
                // file access go to app.showErrorHandler.
                Program.writeIniValue("DatabaseSearches", "SaveDatabaseSearchDirectory", System.IO.Path.GetDirectoryName(saveFileDialog1.FileName));
            }
            catch (Exception er)
            {
                app.showErrorHandler(er);
            }
        }

        private void btnOpenSearch_Click(object sender, EventArgs e)
        {
            string dirname = string.Empty;

            // Switches to SQL mode first, because the loaded text replaces whatever the table
            // controls would build.
            optSQLSearch.Checked = true;
            dirname = Program.sReadIniValue("DatabaseSearches", "SaveDatabaseSearchDirectory");

            if (dirname.Length == 0)
                dirname = Program.sCommonAppDataDirectory;

            try
            {
                openFileDialog1.InitialDirectory = dirname;
                openFileDialog1.Title = "Open Saved Database Search";

                openFileDialog1.Filter = "SQL Files (*.sql)|*.sql";
                openFileDialog1.FileName = "";

                openFileDialog1.Multiselect = false;
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                if (openFileDialog1.FileName.Length == 0)
                    return;

                if (!System.IO.File.Exists(openFileDialog1.FileName))
                    return;

                System.IO.StreamReader file = System.IO.File.OpenText(openFileDialog1.FileName);
                string s = file.ReadToEnd();
                // The file text is trimmed before display, matching the trimmed text that save
                // writes.
                txtSQL.Text = s.Trim();

                Program.writeIniValue("DatabaseSearches", "SaveDatabaseSearchDirectory", System.IO.Path.GetDirectoryName(openFileDialog1.FileName));
                file.Close();
           }
            catch (Exception er)
            {
                app.showErrorHandler(er);
            }
        }
    }
}
