/*
 * Exports tabular data to a new Excel workbook by driving Excel through late-bound COM, calling
 * every property and method by name with InvokeMember. Each public export starts Excel, adds a
 * workbook, takes its first sheet, writes headings into row 1, formats the body as text and fills
 * it from a two-dimensional string array in one assignment. It then draws borders, adds footer
 * lines and finally inserts a title row. The helpers read objSheet_Late and overwrite
 * objRange_Late and Parameters, so they only work after an export sets the sheet. The title comes
 * last because inserting its row shifts everything down.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Utils
{
    public class ExcelExport
    {
        #region Variable Field
        /// <summary>
        /// Lines for writeHeader, which inserts each one as a new row at the top of the sheet, so
        /// index 0 ends up highest.
        /// </summary>
        public List<string> header;
        /// <summary>
        /// Optional lines written one per row under the last body row, in column A; when null, the
        /// exports skip the footer entirely.
        /// </summary>
        public List<string> footer;
        #endregion

        #region Private Function
        /// <summary>
        /// Null or empty titles are skipped; otherwise a new row 1 is opened and the title is
        /// written there in the large centered style of WriteExcelTitle.
        /// </summary>
        private void writeTitle(string title)
        {
            if (!string.IsNullOrEmpty(title))
            {
                Insert(1, title, true);
            }
        }

        private void writeHeader()
        {
            // Goes backward because every insert lands on row 1 and pushes earlier lines down: for
            // ["a","b"], "b" is inserted first and then "a" above it, leaving list order top to
            // bottom.
            for (int i = header.Count - 1; i >= 0; i--)
            {
                Insert(1, header[i], false);
            }
        }

        private void writeFooter(int maxRows)
        {
            for (int i = 0; i < footer.Count; i++)
            {
                // Footer line i goes to row maxRows + 1 + i in column A, below the last body row.
                // Each line fills a single cell.
                this.WriteExcels((maxRows + 1 + i), 1, 1, footer[i]);
            }
        }

        /// <summary>
        /// Opens a blank row above row 1 by inserting the entire row of A1, which shifts all
        /// existing content down one row, then writes value into row Index, column A. The insertion
        /// point is fixed at the top, so Index only chooses where the text goes, and both callers
        /// pass 1 to fill the new row.
        /// </summary>
        private void Insert(int Index, string value, bool isTitle)
        {
            //Get Row Range
            this.Parameters = new object[2];
            this.Parameters[0] = "A1";
            this.Parameters[1] = Type.Missing;

            // Range is fetched with one address and Type.Missing as the second argument, giving
            // the single cell A1.
            this.objRange_Late = this.objSheet_Late.GetType().InvokeMember(
               "Range", BindingFlags.GetProperty,
               null, this.objSheet_Late, this.Parameters);

            object objEntireRow = this.objRange_Late.GetType().InvokeMember(
               "EntireRow", BindingFlags.GetProperty, null,
               this.objRange_Late, null);

            //Insert One Row
            objEntireRow.GetType().InvokeMember("Insert",
                              BindingFlags.InvokeMethod,
                              null, objEntireRow,
                              null);

            if (!isTitle)
            {
                WriteExcels(Index, 1, 1, value);
            }
            else
            {
                WriteExcelTitle(Index, 1, 1, value);
            }
        }

        // insert excel message for header and footer
        private void WriteExcels(int excelRow, int excelColumn, int cellCountSum, string excelValue)
        {
            // Builds A1-style addresses for one row spanning cellCountSum columns from
            // excelColumn: with excelColumn 1, cellCountSum 3 and excelRow 5 the range is A5:C5,
            // and with cellCountSum 1 it is the single cell A5.
            string startPos = ConvertColumnNum2String(excelColumn) + excelRow.ToString();
            string endPos = ConvertColumnNum2String(excelColumn + cellCountSum - 1).ToString() + excelRow.ToString();

            objRange_Late = objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, new object[2] { startPos, endPos });

            // merge cells funcation
            if (cellCountSum > 0)
            {
                // Runs for any positive count, so a one-cell range such as a footer line is also
                // marked merged.
                objRange_Late.GetType().InvokeMember("MergeCells", BindingFlags.SetProperty, null, objRange_Late, new object[1] { true });
            }

            //Set Excel Value
            this.Parameters = new object[1];
            this.Parameters[0] = excelValue;
            this.objRange_Late.GetType().InvokeMember("Value",
                                                  BindingFlags.SetProperty,
                                                  null, this.objRange_Late, this.Parameters);
            //Align Left
            objRange_Late.GetType().InvokeMember("HorizontalAlignment", BindingFlags.SetProperty, null, objRange_Late, new object[1] { -4131 });
        }

        // write excel message for title
        private void WriteExcelTitle(int excelRow, int excelColumn, int cellCountSum, string excelValue)
        {
            // Same address arithmetic as WriteExcels, but the range is styled as a title, merged,
            // centered both ways and given a 20-point font, and the value is written after the
            // formatting.
            string startPos = ConvertColumnNum2String(excelColumn) + excelRow.ToString();
            string endPos = ConvertColumnNum2String(excelColumn + cellCountSum - 1).ToString() + excelRow.ToString();

            objRange_Late = objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, new object[2] { startPos, endPos });

            // merge cells funcation
            if (cellCountSum > 0)
            {
                objRange_Late.GetType().InvokeMember("MergeCells", BindingFlags.SetProperty, null, objRange_Late, new object[1] { true });
            }

            //Align Center
            objRange_Late.GetType().InvokeMember("HorizontalAlignment", BindingFlags.SetProperty, null, objRange_Late, new object[1] { -4108 });
            objRange_Late.GetType().InvokeMember("VerticalAlignment", BindingFlags.SetProperty, null, objRange_Late, new object[1] { -4108 });

            object objfont = objRange_Late.GetType().InvokeMember("Font", BindingFlags.GetProperty, null, this.objRange_Late, null);

            objRange_Late.GetType().InvokeMember("Size", BindingFlags.SetProperty, null, objfont, new object[1] { 20 });

            //Set Excel Value
            this.Parameters = new object[1];
            this.Parameters[0] = excelValue;
            this.objRange_Late.GetType().InvokeMember("Value",
                                                  BindingFlags.SetProperty,
                                                  null, this.objRange_Late, this.Parameters);
        }

        /// <summary>
        /// Copies each exported grid column's horizontal alignment onto its body cells. colName and
        /// columns are parallel arrays: colName[i] is the grid column name and columns[i] its sheet
        /// letter. Each range runs from row 2 to maxRows, the last body row, and is also centered
        /// vertically with the value the title uses.
        /// </summary>
        private void setAlignment(DataGridView datagridview, string[] colName, string[] columns, int maxRows)
        {
            var startIndex = 2; // in excel start from 1, and 1 means title
            var currIndex = 0;
            string start;
            string end;
            foreach (string s in colName)
            {
                start = columns[currIndex] + startIndex.ToString();
                end = columns[currIndex] + maxRows.ToString();
                objRange_Late = objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, new object[2] { start, end }); objRange_Late.GetType().InvokeMember("VerticalAlignment", BindingFlags.SetProperty, null, objRange_Late, new object[1] { -4108 });
                // Alignment names are matched by substring, so MiddleRight or TopRight get the
                // right value and any name containing Center gets the centered one; other settings
                // keep Excel's default, and the vertical part of the grid setting is ignored.
                if (datagridview.Columns[s].DefaultCellStyle.Alignment.ToString().Contains("Right"))
                {
                    objRange_Late.GetType().InvokeMember("HorizontalAlignment", BindingFlags.SetProperty, null, objRange_Late, new object[1] { -4152 });
                }
                else if (datagridview.Columns[s].DefaultCellStyle.Alignment.ToString().Contains("Center"))
                {
                    objRange_Late.GetType().InvokeMember("HorizontalAlignment", BindingFlags.SetProperty, null, objRange_Late, new object[1] { -4108 });
                }
                currIndex++;
            }
        }

        /// <summary>
        /// Sets the line style of all borders of the sheet's UsedRange, which at call time holds
        /// only the headings and body because footer and title are added afterward. When autoFit is
        /// set, which it is from the start, every used column is then resized to fit its contents.
        /// </summary>
        private void drawLine()
        {
            object Border = objSheet_Late.GetType().InvokeMember("UsedRange", BindingFlags.GetProperty, null, objSheet_Late, null);
            var param = new object[] { 1 };
            var object_Border = Border.GetType().InvokeMember("Borders", BindingFlags.GetProperty, null, Border, null);
            object_Border = Border.GetType().InvokeMember("LineStyle", BindingFlags.SetProperty, null, object_Border, param);
            if (this.autoFit)
            {
                object Column = Border.GetType().InvokeMember("Columns", BindingFlags.GetProperty, null, Border, null);
                Column.GetType().InvokeMember("AutoFit", BindingFlags.InvokeMethod, null, Column, null);
            }
        }
        #endregion

        #region Public Function

        // Excel 26 a-z(1-26) AA(27) AB(28) AC(29) BB BC CC 
        private string ConvertColumnNum2String(int columnNum)
        {
            // Turns a 1-based column number into letters using char codes, where 65 is 'A'. Up to
            // 26 gives one letter, so 3 gives "C". Above 26 the letters come from (n-1)/26 and
            // (n-1)%26: 28 gives 27/26 = 1 → 'A' and 27%26 = 1 → 'B', so "AB", and 27 gives "AA".
            // Two letters reach up to 702, which gives "ZZ".
            if (columnNum > 26)
            {
                return string.Format("{0}{1}", (char)((columnNum - 1) / 26 + 64), (char)((columnNum - 1) % 26 + 65));
            }
            else
            {
                return ((char)(columnNum + 64)).ToString();
            }
        }

        private void mergeRowsCell(int startRow)
        {
        }

        private void mergeColumnsCell(int startRow, int endRow, int excelColumn)
        {
        }

        /// <summary>
        /// Reads one cell through a range whose start and end are the same address, passing
        /// Type.Missing to Value; a null result becomes an empty string.
        /// </summary>
        private string getValue(int row, int col)
        {
            var start = ConvertColumnNum2String(col) + row.ToString();
            var end = ConvertColumnNum2String(col) + row.ToString();
            objRange_Late = objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, new object[2] { start, end });

            this.Parameters = new object[1];
            this.Parameters[0] = Type.Missing;
            object cell = objRange_Late.GetType().InvokeMember("Value",
                                                  BindingFlags.GetProperty, null, this.objRange_Late, this.Parameters);
            if (cell == null)
                return string.Empty;
            else
                return cell.ToString();
        }
        #endregion

        #region method
        /// <summary>
        /// Controls whether drawLine auto-fits the used columns.
        /// </summary>
        private bool autoFit = true;
        /// <summary>
        /// COM objects for the application, workbook collection, workbook, sheet collection and
        /// sheet, kept in fields so the helpers can reach the current sheet; each export replaces
        /// them.
        /// </summary>
        private Object objApp_Late = null;
        private Object objBook_Late = null;
        private Object objBooks_Late = null;
        private Object objSheets_Late = null;
        private Object objSheet_Late = null;
        /// <summary>
        /// Last range looked up; helpers and exports overwrite it on every lookup, so it only
        /// refers to the range fetched just before.
        /// </summary>
        private object objRange_Late = null;
        /// <summary>
        /// Shared argument array for InvokeMember, rebuilt before each call that needs arguments.
        /// </summary>
        private object[] Parameters;

        /// <summary>
        /// Shows a new Excel workbook filled from list and leaves it open for the user. colcount
        /// fixes the sheet width: lheads needs at least colcount entries and each row at most
        /// colcount values, or the index error is caught and shown. list is read by key from 0 to
        /// Count-1, so its keys must be exactly those row numbers; a missing key throws and is
        /// reported the same way. Rows with fewer values leave their trailing entries null.
        /// </summary>
        public void DictionaryToExcel(Dictionary<int, List<string>> list, List<string> lheads, int colcount, string caption)
        {
            #region variables

            int headcount = colcount;
            int len = headcount;
            string[] _Heads = new string[headcount];
            string[] _cols = new string[headcount];
            string[] _colsName = new string[headcount];

            int rowcount = 0;
            int j = 0;
            int k = 0;
            #endregion

            j = 0;
            for (; j < colcount; j++)
            {
                _Heads[j] = "col" + j;
                // Column letters for headings and body: with colcount 3 they are A, B and C.
                _cols[j] = this.ConvertColumnNum2String(j + 1);
                _colsName[j] = "col" + j;
            }

            try
            {
                // Creates Excel from its ProgID; everything after this is called by name through
                // InvokeMember.
                Type _type = Type.GetTypeFromProgID("Excel.Application");
                this.objApp_Late = Activator.CreateInstance(_type);
                this.objBooks_Late = this.objApp_Late.GetType().InvokeMember(
                   "Workbooks", BindingFlags.GetProperty,
                   null, this.objApp_Late, null);
                objBook_Late = this.objBooks_Late.GetType().InvokeMember(
                   "Add", BindingFlags.InvokeMethod,
                   null, this.objBooks_Late, null);
                objSheets_Late = objBook_Late.GetType().InvokeMember(
                   "Worksheets", BindingFlags.GetProperty, null,
                   objBook_Late, null);
                this.Parameters = new Object[1];
                // Worksheets.Item(1) selects the first sheet of the new workbook.
                this.Parameters[0] = 1;

                objSheet_Late = this.objSheets_Late.GetType().InvokeMember(
                   "Item", BindingFlags.GetProperty, null,
                   this.objSheets_Late, this.Parameters);

                j = 0;
                // Headings go into row 1 one cell per call, A1, B1 and so on.
                for (; j < headcount; j++)
                {
                    this.Parameters = new Object[2];
                    this.Parameters[0] = _cols[j] + "1";
                    this.Parameters[1] = Type.Missing;

                    this.objRange_Late = this.objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, this.Parameters);
                    this.Parameters = new Object[1];
                    this.Parameters[0] = lheads[j];

                    this.objRange_Late.GetType().InvokeMember("Value",
                     BindingFlags.SetProperty, null,
                     this.objRange_Late, this.Parameters);
                }

                //导出结束 ------

                int index = 2;
                // One array row per list entry and one column per sheet column, matching the size
                // of the range filled below.
                string[,] strExcelCell = new string[list.Count, _colsName.Length];
                string begingCell = _cols[0] + Convert.ToString(index);
                // Body runs from row 2 to row Count+1: with colcount 3 and four rows the range is
                // A2:C5.
                string endCell = _cols[_cols.Length - 1] + Convert.ToString(index + list.Count - 1);

                rowcount = 0;
                for (; rowcount < list.Count; rowcount++)
                {
                    int indexCol = 0;
                    int colindex = 0;
                    for (; colindex < list[rowcount].Count; colindex++)
                    {
                        // Drops the text " 0:00:00", such as the midnight time part of a date-time
                        // string, wherever it appears in the value.
                        strExcelCell[rowcount, indexCol] = (list[rowcount][colindex].ToString()).Replace(" 0:00:00", "");
                        indexCol = indexCol + 1;
                    }
                }
                this.Parameters = new Object[2];
                this.Parameters[0] = begingCell;
                this.Parameters[1] = endCell;
                this.objRange_Late = this.objSheet_Late.GetType().InvokeMember(
                   "Range", BindingFlags.GetProperty,
                   null, this.objSheet_Late, this.Parameters);

                object[] paras = new object[1];
                // "@" is Excel's text number format; it is set before the values so Excel keeps
                // each string as written instead of converting it to a number or date.
                paras[0] = "@";
                this.objRange_Late.GetType().InvokeMember(
                                                      "NumberFormatLocal",
                                                      BindingFlags.SetProperty,
                                                      null, this.objRange_Late, paras);

                this.Parameters = new Object[1];
                // Assigning the whole array to the range's Value writes every body cell in one COM
                // call instead of one per cell.
                this.Parameters[0] = strExcelCell;
                this.objRange_Late.GetType().InvokeMember(
                                                      "Value",
                                                      BindingFlags.SetProperty,
                                                      null, this.objRange_Late, this.Parameters);
                // Borders and auto-fit come before footer and title, so only headings and body are
                // framed.
                this.drawLine();
                // Last body row: row 1 holds headings, so four rows of data end on row 5 and
                // footer lines start on row 6.
                int maxRows = 1 + list.Count;
                if (footer != null) writeFooter(maxRows);
                // The title is written last: its inserted row pushes headings, body and footer
                // down one together, so the footer rows computed above still sit right below the
                // body.
                if (!string.IsNullOrEmpty(caption)) writeTitle(caption);
                this.Parameters = new Object[1];
                // The same true argument serves both Visible and UserControl, showing Excel and
                // leaving it under the user's control; nothing here closes it.
                this.Parameters[0] = true;
                this.objApp_Late.GetType().InvokeMember(
                   "Visible", BindingFlags.SetProperty,
                   null, this.objApp_Late, this.Parameters);

                this.objApp_Late.GetType().InvokeMember(
                   "UserControl", BindingFlags.SetProperty,
                   null, this.objApp_Late, this.Parameters);
            }
            catch (Exception e)
            {
                // Any failure is shown in a message box instead of being rethrown, and an Excel
                // instance that was already started is left as it is.
                string ss = "Error: ";
                ss += e.Message;
                ss += " Line: ";
                ss += e.Source;
                MessageBox.Show(ss, "Error");
            }
        }

        /// <summary>
        /// Same layout as DictionaryToExcel, but the workbook is saved to filepath and the
        /// application is closed with no window. Any failure is shown in a message box.
        /// </summary>
        public void DictionaryToExcel2(string filepath, Dictionary<int, List<string>> list, List<string> lheads, int colcount, string caption)
        {
            #region variables
            int headcount = colcount;
            int len = headcount;
            string[] _Heads = new string[headcount];
            string[] _cols = new string[headcount];
            string[] _colsName = new string[headcount];
            int rowcount = 0;
            int j = 0;
            int k = 0;
            #endregion
            j = 0;
            for (; j < colcount; j++)
            {
                _Heads[j] = "col" + j;
                _cols[j] = this.ConvertColumnNum2String(j + 1);
                _colsName[j] = "col" + j;
            }

            try
            {
                // Cleared first so the catch block, which checks this field, cannot quit an
                // instance from an earlier call when creating Excel fails.
                this.objApp_Late = null;
                Type _type = Type.GetTypeFromProgID("Excel.Application");
                this.objApp_Late = Activator.CreateInstance(_type);
                this.objBooks_Late = this.objApp_Late.GetType().InvokeMember(
                   "Workbooks", BindingFlags.GetProperty,
                   null, this.objApp_Late, null);
                objBook_Late = this.objBooks_Late.GetType().InvokeMember(
                   "Add", BindingFlags.InvokeMethod,
                   null, this.objBooks_Late, null);
                objSheets_Late = objBook_Late.GetType().InvokeMember(
                   "Worksheets", BindingFlags.GetProperty, null,
                   objBook_Late, null);
                this.Parameters = new Object[1];
                this.Parameters[0] = 1;

                objSheet_Late = this.objSheets_Late.GetType().InvokeMember(
                   "Item", BindingFlags.GetProperty, null,
                   this.objSheets_Late, this.Parameters);

                j = 0;
                for (; j < headcount; j++)
                {
                    this.Parameters = new Object[2];
                    this.Parameters[0] = _cols[j] + "1";
                    this.Parameters[1] = Type.Missing;

                    this.objRange_Late = this.objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, this.Parameters);
                    this.Parameters = new Object[1];
                    this.Parameters[0] = lheads[j];

                    this.objRange_Late.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, this.objRange_Late, this.Parameters);
                }

                //导出结束 ------

                int index = 2;
                string[,] strExcelCell = new string[list.Count, _colsName.Length];
                string begingCell = _cols[0] + Convert.ToString(index);
                string endCell = _cols[_cols.Length - 1] + Convert.ToString(index + list.Count - 1);

                rowcount = 0;
                for (; rowcount < list.Count; rowcount++)
                {
                    int indexCol = 0;
                    int colindex = 0;
                    for (; colindex < list[rowcount].Count; colindex++)
                    {
                        strExcelCell[rowcount, indexCol] = (list[rowcount][colindex].ToString()).Replace(" 0:00:00", "");
                        indexCol = indexCol + 1;
                    }
                }
                this.Parameters = new Object[2];
                this.Parameters[0] = begingCell;
                this.Parameters[1] = endCell;
                this.objRange_Late = this.objSheet_Late.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, this.objSheet_Late, this.Parameters);

                object[] paras = new object[1];
                paras[0] = "@";

                this.objRange_Late.GetType().InvokeMember("NumberFormatLocal", BindingFlags.SetProperty, null, this.objRange_Late, paras);

                this.Parameters = new Object[1];
                this.Parameters[0] = strExcelCell;
                this.objRange_Late.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, this.objRange_Late, this.Parameters);
                drawLine();
                int maxRows = 1 + list.Count;
                if (footer != null) writeFooter(maxRows);
                if (!string.IsNullOrEmpty(caption)) writeTitle(caption);
                this.Parameters = new Object[1];
                // Alerts are turned off so SaveAs and Quit do not stop on Excel prompts, such as
                // asking to replace an existing file.
                this.Parameters[0] = false;
                this.objApp_Late.GetType().InvokeMember("DisplayAlerts", BindingFlags.SetProperty, null, this.objApp_Late, this.Parameters);
                
                this.Parameters = new Object[1];
                this.Parameters[0] = filepath;
                // SaveAs gets only the file name, so the file format is left to Excel.
                this.objBook_Late.GetType().InvokeMember("SaveAs", BindingFlags.InvokeMethod, null, this.objBook_Late, this.Parameters);
                
                this.objApp_Late.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, this.objApp_Late, null);
                GC.Collect();

            }
            catch (Exception e)
            {
                // On failure, Excel is quit without prompts if it was started; any error from that
                // cleanup is swallowed so the original exception is the one reported.
                if (this.objApp_Late != null)
                {
                    try
                    {
                        this.Parameters = new Object[1];
                        this.Parameters[0] = false;
                        this.objApp_Late.GetType().InvokeMember("DisplayAlerts", BindingFlags.SetProperty, null, this.objApp_Late, this.Parameters);
                        this.objApp_Late.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, this.objApp_Late, null);
                    }
                    catch (Exception)
                    {
                    }
                }
                string ss = "Error: ";
                ss += e.Message;
                ss += " Line: ";
                ss += e.Source;
                MessageBox.Show(ss, "Error");
            }
        }

        /// <summary>
        /// Exports the visible grid columns whose type name is exactly "DataGridViewTextBoxColumn",
        /// in on-screen order, to a new Excel workbook left open for the user. Subclasses of that
        /// column type and other column kinds are left out. Body cells also take each column's
        /// horizontal alignment from the grid.
        /// </summary>
        public void DataGrid2Excel(DataGridView datagridview, string caption)
        {
            #region variables

            int _headcount = 0;

            foreach (DataGridViewColumn dgvc in datagridview.Columns)
            {
                if (dgvc.GetType().Name == "DataGridViewTextBoxColumn" && dgvc.Visible == true)
                {
                    _headcount++;
                }
            }
            int headcount = _headcount;
            int len = headcount;
            string[] _Heads = new string[_headcount];
            string[] _cols = new string[_headcount];

            string[] _colsName = new string[_headcount];

            int rowcount = 0;
            int j = 0;
            int k = 0;
            #endregion

            #region calculate coloms count
            j = 0;
            k = 0;

            #region self adaptive
            // For each display position j, finds the column shown there. Exported columns are
            // packed left at index j-k, where k counts the columns skipped before them: display
            // order Id (text), Sel (check box), Name (text) puts Id in A, skips Sel with k = 1 and
            // puts Name at 2-1 = 1, column B.
            for (j = 0; j < datagridview.Columns.Count; j++)
            {
                for (int i = 0; i < datagridview.Columns.Count; i++)
                {
                    DataGridViewColumn dvc = datagridview.Columns[i];
                    if (dvc.DisplayIndex == j)
                    {
                        if (dvc.GetType().Name == "DataGridViewTextBoxColumn" && dvc.Visible == true)
                        {
                            _Heads[j - k] = dvc.HeaderText;
                            // rowcount is borrowed here as the 1-based sheet column number.
                            rowcount = j - k + 1;
                            _cols[j - k] = ConvertColumnNum2String(rowcount);
                            _colsName[j - k] = dvc.Name;
                        }
                        else
                        {
                            k++;
                        }
                        break;
                    }
                }
            }
            #endregion
            #endregion

            //导出开始 ------
            try
            {
                Type _type = Type.GetTypeFromProgID("Excel.Application");
                this.objApp_Late = Activator.CreateInstance(_type);
                this.objBooks_Late = this.objApp_Late.GetType().InvokeMember(
                   "Workbooks", BindingFlags.GetProperty,
                   null, this.objApp_Late, null);
                objBook_Late = this.objBooks_Late.GetType().InvokeMember(
                   "Add", BindingFlags.InvokeMethod,
                   null, this.objBooks_Late, null);
                objSheets_Late = objBook_Late.GetType().InvokeMember(
                   "Worksheets", BindingFlags.GetProperty, null,
                   objBook_Late, null);

                this.Parameters = new Object[1];
                this.Parameters[0] = 1;
                objSheet_Late = this.objSheets_Late.GetType().InvokeMember(
                   "Item", BindingFlags.GetProperty, null,
                   this.objSheets_Late, this.Parameters);

                j = 0;
                for (; j < headcount; j++)
                {
                    this.Parameters = new Object[2];
                    this.Parameters[0] = _cols[j] + "1";
                    this.Parameters[1] = Type.Missing;

                    this.objRange_Late = this.objSheet_Late.GetType().InvokeMember(
                       "Range", BindingFlags.GetProperty,
                       null, this.objSheet_Late, this.Parameters);

                    this.Parameters = new Object[1];
                    this.Parameters[0] = _Heads[j];

                    this.objRange_Late.GetType().InvokeMember(
                                                          "Value",
                                                          BindingFlags.SetProperty,
                                                          null, this.objRange_Late, this.Parameters);
                }


                #region Export Body

                int index = 2;
                string[,] strExcelCell = new string[datagridview.Rows.Count, _Heads.Length];

                // With no exportable columns _cols is empty and this index throws; the catch shows
                // the error.
                string begingCell = _cols[0] + Convert.ToString(index);
                // Grid rows 0 to Rows.Count-1 become sheet rows 2 to Rows.Count+1.
                string endCell = _cols[_cols.Length - 1] + Convert.ToString(index + datagridview.Rows.Count - 1);

                rowcount = 0;
                for (; rowcount < datagridview.RowCount; rowcount++)
                {
                    int indexCol = 0;
                    // indexCol advances only for visible columns, keeping each value under the
                    // heading in the same position.
                    foreach (string s in _colsName)
                    {

                        DataGridViewColumn dvc = datagridview.Columns[s];
                        if (dvc.Visible == true)
                        {
                            // A null cell value becomes an empty string; other values go through
                            // ToString and lose " 0:00:00" as in the dictionary exports.
                            if (datagridview.Rows[rowcount].Cells[dvc.Name].Value != null)
                            {
                                strExcelCell[rowcount, indexCol] = datagridview.Rows[rowcount].Cells[dvc.Name].Value.ToString().Replace(" 0:00:00", "");
                            }
                            else
                            {
                                strExcelCell[rowcount, indexCol] = "";
                            }

                            indexCol = indexCol + 1;
                        }
                    }
                }

                this.Parameters = new Object[2];
                this.Parameters[0] = begingCell;
                this.Parameters[1] = endCell;
                this.objRange_Late = this.objSheet_Late.GetType().InvokeMember(
                   "Range", BindingFlags.GetProperty,
                   null, this.objSheet_Late, this.Parameters);

                object[] paras = new object[1];
                paras[0] = "@";
                this.objRange_Late.GetType().InvokeMember(
                                                      "NumberFormatLocal",
                                                      BindingFlags.SetProperty,
                                                      null, this.objRange_Late, paras);

                this.Parameters = new Object[1];
                this.Parameters[0] = strExcelCell;
                this.objRange_Late.GetType().InvokeMember(
                                                      "Value",
                                                      BindingFlags.SetProperty,
                                                      null, this.objRange_Late, this.Parameters);

                #endregion

                drawLine();
                int maxRows = 1 + datagridview.RowCount;
                // Alignment runs before the title insert, while rows 2 to maxRows are still
                // exactly the body rows; the formatting moves down with the cells when the title
                // row is inserted.
                setAlignment(datagridview, _colsName, _cols, maxRows);
                if (footer != null) writeFooter(maxRows);
                if (!string.IsNullOrEmpty(caption)) writeTitle(caption);

                this.Parameters = new Object[1];
                this.Parameters[0] = true;
                this.objApp_Late.GetType().InvokeMember(
                   "Visible", BindingFlags.SetProperty,
                   null, this.objApp_Late, this.Parameters);

                this.objApp_Late.GetType().InvokeMember(
                   "UserControl", BindingFlags.SetProperty,
                   null, this.objApp_Late, this.Parameters);
            }
            catch (Exception e)
            {
                string ss = "Error: ";
                ss += e.Message;
                ss += " Line: ";
                ss += e.Source;
                MessageBox.Show(ss, "Error");
            }
        }
        #endregion
    }
}
