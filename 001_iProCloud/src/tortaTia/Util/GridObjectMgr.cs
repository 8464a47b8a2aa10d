/*
 * Static helpers for DevExpress grid views in a WinForms app. They size and number the row
 * indicator during custom draw, export a grid or pivot grid to an XLS file through a save dialog,
 * bind lookup and combo editors, and pack changed rows into delimited strings. They also keep
 * column widths and order in the HKLM registry and whole view layouts in the columnchoice table.
 * gridSetColumnWidth writes "width$visibleIndex" values under
 * Main.RegistryPath\Layout\{form}.{gridName}, and gridGetColumnWidth reads that same key back.
 * saveLayout and loadLayout both pass the XML through one temporary file,
 * VariableMgr.Ftp.localSaveTempDir + formName + ".xml". A row saved with an empty PcName acts as
 * the shared fallback that loadLayout uses when no row exists for the current machine.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using iProCloud.iProControl;
using welroRen;
using welroRen.Control;
using Microsoft.Win32;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;


namespace iProCloud.Util

{
    // 용도: Gridview에 대한 각종 메소드 및 기능

    public static class GridObjectMgr
    {
        /// <summary>
        /// gridView의 indicatorWidth를 자릿수에 맞게 조정한다.
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetIndicatorWidth(object gridView)
        {
            // The direct cast throws InvalidCastException for any object that is not a GridView; a
            // null argument casts to null and the next check returns.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gridView;
            if (gv == null)
                return;
            // Counts of up to three digits (0 to 999) keep the default width of 50; 12345 rows has
            // 5 digits and gives 5 * 13 + 6 = 71 pixels.
            if (gv.RowCount < 0 || gv.RowCount.ToString().Length <= 3)
            {
                //기본 50으로 적용
                gv.IndicatorWidth = 50;
            }
            else
            {
                //총 row count의 글자수 * 13 + 지울 공간 6
                //이유 11로 하면 값을 조회했을때 ...이 보이는 버그 발생한다.
                gv.IndicatorWidth = gv.RowCount.ToString().Length * 13 + 6;
            }
        }
        
        /// <summary>
        /// gridView의 indicatorWidth를 자릿수에 맞게 조정한다.
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetIndicatorWidth(object gridView, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Sizes the indicator like the single-argument overload but with 14 pixels per digit,
            // so 1000 rows gives 4 * 14 + 6 = 62; it also sets the text of the cell being drawn,
            // so it belongs in a CustomDrawRowIndicator handler.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gridView;
            if (gv == null)
                return;
            if (gv.RowCount < 0 || gv.RowCount.ToString().Length <= 3)
            {
                //기본 50으로 적용
                gv.IndicatorWidth = 50;
            }
            else
            {
                //총 row count의 글자수 * 14 + 지울 공간 6
                gv.IndicatorWidth = gv.RowCount.ToString().Length * 14 + 6;
            }
            // Centres the indicator text for every cell drawn through this handler, numbered or
            // not.
            e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at zero, so the first data row is shown as 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The indicator cell that belongs to no row shows the total row count instead of a row
            // number.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                e.Info.DisplayText = gv.RowCount.ToString();
            }
        }

        /// <summary>
        /// gridView의 indicatorWidth를 폰트에 맞게 조정한다..
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetIndicatorWidthUseFont(object gridView)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gridView;
            
            if (gv == null)
                return;
            
            // Measures the row count with one extra "0" appended in the header panel font, so 250
            // rows measures the text "2500" and 7 pixels are added to that width.
            System.Drawing.Graphics graphics = gv.GridControl.CreateGraphics();
            System.Drawing.SizeF size = graphics.MeasureString(gv.RowCount.ToString() + "0" , gv.Appearance.HeaderPanel.Font);
            gv.IndicatorWidth =(int)size.Width + 7;
        }

        /// <summary>
        /// indicator에 행 번호를 표시한다.
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetIndicatorWidthUseFont(object gridView, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only sets the indicator text; unlike the other overloads it changes neither the
            // width nor the alignment.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gridView;

            if (gv == null)
                return;

            if (e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                e.Info.DisplayText = gv.RowCount.ToString();
            }
        }
        /// <summary>
        /// 엑셀로 저장하고 바로 열기
        /// </summary>
        /// <param name="activeChild"></param>
        public static void FunctionExcel(Form activeChild)
        {

            // Flattens the form's whole control tree parent-first, so the first GridControl met in
            // that order is the one exported, and the loop stops after it.
            Control[] controls = GetAllControlsUsingRecursive(activeChild);
            foreach (Control control in controls)
            {
                // The exact type is compared, so a class derived from GridControl is not picked up
                // here.
                if (control.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    DevExpress.XtraGrid.GridControl myGrid = (DevExpress.XtraGrid.GridControl)control;
                    
                    //parameter
                    string myFileName = string.Empty;
                    string myExcelDocumentName = "Microsoft Excel Document";
                    string myExcelDocument = "Microsoft Excel|*.xls";

                    //엑셀로 변환
                    if (myGrid is not null)
                    {
                        // Views[0] is the grid's first view; when it has no rows the break ends
                        // the whole search, so no later grid is tried and no dialog appears.
                        if (myGrid.Views[0].RowCount < 1)
                        {
                            break;
                        }
                    }
                    //파일 이름 주기
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                    {
                        saveFileDialog.Title = "Export To " + myExcelDocumentName;
                        saveFileDialog.Filter = myExcelDocument;

                        // If the dialog is cancelled nothing is written, and the loop still ends
                        // at the break below.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            if (saveFileDialog.FileName != "")
                            {
                                // Uses the default XLS export options, unlike the GridControl
                                // overload, which exports display text.
                                myGrid.ExportToXls(saveFileDialog.FileName);

                                // Button2 is the default, so pressing Enter at this question
                                // answers No and leaves the file closed.
                                if (garsaVikMessageBox.Show("해당 파일을 여시겠습니까 ? ", "열기", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, -1, -1, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // The saved file path itself is the process target with the
                                    // "Open" verb, so it is meant to open in whatever program
                                    // handles .xls files.
                                    Process excelFile = new Process();
                                    excelFile.StartInfo.FileName = saveFileDialog.FileName;
                                    excelFile.StartInfo.Verb = "Open";
                                    excelFile.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                    excelFile.Start();
                                }
                            }
                        }
                    }
                    // Ends the search after the first GridControl, whether or not a file was
                    // written.
                    break;
                }
            }            
        }

        /// <summary>
        /// 엑셀로 저장하고 바로 열기
        /// </summary>
        /// <param name="myGrid"></param>
        public static void FunctionExcel(DevExpress.XtraGrid.GridControl myGrid, string fileName = "", string p_title = "")
        {
            //파라이터
            string myExcelDocumentName = string.IsNullOrEmpty(p_title) ? "Microsoft Excel Document" : p_title; 
            // The filter offers only the .xls extension, matching the format that ExportToXls
            // writes.
            string myExcelDocument = "Microsoft Excel|*.xls";

            //엑셀로 변환
            if (myGrid is not null)
            {
                // An empty first view returns before the save dialog is shown.
                if (myGrid.Views[0].RowCount < 1)
                {
                    return;
                }
            }
            //파일 이름주기
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Export To " + myExcelDocumentName;
                saveFileDialog.Filter = myExcelDocument;
                // A non-blank fileName is only a suggestion in the dialog; the user can still
                // change it.
                if(!string.IsNullOrWhiteSpace(fileName)) saveFileDialog.FileName = fileName;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        // TextExportMode.Text writes each cell as its displayed text rather than
                        // as a typed value, so formatted numbers and dates keep their on-screen
                        // form.
                        myGrid.ExportToXls(saveFileDialog.FileName, new DevExpress.XtraPrinting.XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Text));

                        if (garsaVikMessageBox.Show("해당 파일을 여시겠습니까 ? ", "열기", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, -1, -1, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process excelFile = new Process();
                            excelFile.StartInfo.FileName = saveFileDialog.FileName;
                            excelFile.StartInfo.Verb = "Open";
                            excelFile.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            excelFile.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 엑셀로 저장하고 바로 열기
        /// </summary>
        /// <param name="myPvGrid"></param>
        public static void FunctionExcel(PivotGridControl myPvGrid, string fileName = "")
        {
            //parameter
            string myExcelDocumentName =  "Microsoft Excel Document";
            string myExcelDocument = "Microsoft Excel|*.xls";
            
            //엑셀로 변환
            if (myPvGrid is null)
            {
                // Only null is checked here; an empty pivot grid is still offered for export.
                return;
            }
            //파일 이름 주기
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Export To " + myExcelDocumentName;
                saveFileDialog.Filter = myExcelDocument;
                if (!string.IsNullOrWhiteSpace(fileName)) saveFileDialog.FileName = fileName;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        // Pivot grids are exported with the default XLS options.
                        myPvGrid.ExportToXls(saveFileDialog.FileName);

                        if (garsaVikMessageBox.Show("해당 파일을 여시겠습니까 ? ", "열기", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, -1, -1, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process excelFile = new Process();
                            excelFile.StartInfo.FileName = saveFileDialog.FileName;
                            excelFile.StartInfo.Verb = "Open";
                            excelFile.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            excelFile.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 재귀호출을 통해 컨트롤 담김.
        /// </summary>
        /// <param name="containerControl"></param>
        /// <returns></returns>
        private static Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            // Builds a depth-first, parent-first list: each child is added before its own
            // descendants.
            List<Control> controlList = new List<Control>();

            foreach (Control childControl in containerControl.Controls)
            {
                controlList.Add(childControl);
                // Recurses only into controls that have children, and appends their descendants
                // right after them.
                if (childControl.Controls.Count > 0)
                {
                    controlList.AddRange(GetAllControlsUsingRecursive(childControl));
                }
            }

            return controlList.ToArray();
        }

        /// <summary>
        /// ku Combo Db 바인드
        /// </summary>
        /// <param name="aobjObject"></param>
        /// <param name="adtResult"></param>
        /// <param name="astrDisplay"></param>
        /// <param name="astrValue"></param>
        public static void SetComboBind(ref RepositoryItemLookUpEdit aobjObject, System.Data.DataTable adtResult, string astrDisplay, string astrValue)
        {
            // Replaces any previous columns with one column that shows the display field.
            aobjObject.Columns.Clear();
            aobjObject.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(astrDisplay) });
            // The drop-down shows as many rows as the table has, so no list is scrolled; an empty
            // table gives zero rows.
            aobjObject.DropDownRows = adtResult.Rows.Count;
            aobjObject.NullText = "";
            aobjObject.DataSource = adtResult;
            aobjObject.DisplayMember = astrDisplay;
            aobjObject.ValueMember = astrValue;
            aobjObject.ShowFooter = false;
            // With header and footer hidden, the popup is a plain list of display values.
            aobjObject.ShowHeader = false;
        }

        /// <summary>
        /// The code field comes before the display field here, the reverse of SetComboBind's
        /// display-then-value order; after binding, DTSetComboIndex(0) is always called.
        /// </summary>
        public static void SetucComboBind(ucCombo p_combo, System.Data.DataTable p_datatable, string p_codeFieldName, string p_displayFieldName, bool p_popupwidth = false, bool p_dropdownrows = false)
        {
            p_combo.DTComboBind(p_datatable, p_codeFieldName, p_displayFieldName);
            // Makes the popup as wide as the combo itself.
            if (p_popupwidth) p_combo.PopupWidth = p_combo.Width;
            // Caps visible drop-down rows at 10, counted from p_combo.mFillData: 25 rows gives 10,
            // 4 rows gives 4.
            if (p_dropdownrows) p_combo.DorpDownRows = p_combo.mFillData.Rows.Count > 10 ? 10 : p_combo.mFillData.Rows.Count;
            p_combo.DTSetComboIndex(0);
        }

        /// <summary>
        /// Returns the on-screen bounds of one cell from the view's current layout info, or
        /// Rectangle.Empty when that row has no GridDataRowInfo there or the column has no cell
        /// info.
        /// </summary>
        public static Rectangle GetCellBounds(GridView view, DevExpress.XtraGrid.Columns.GridColumn column, int rowHandle)
        {
            Rectangle rect = Rectangle.Empty;
            GridViewInfo ViewInfo = view.GetViewInfo() as GridViewInfo;
            GridDataRowInfo rowInfo = ViewInfo.RowsInfo.GetInfoByHandle(rowHandle) as GridDataRowInfo;
            if (rowInfo != null)
            {
                GridCellInfo cellInfo = rowInfo.Cells[column];
                if (cellInfo != null) return cellInfo.Bounds;
            }
            return rect;
        }

        /// <summary>
        /// 쿼리용 문자열
        /// string strAUD = "A";
        /// string strAdd = "PTNTID,PTNTNOS,NAME,TELL1,RMK_GENRL,REGSTDT,LSTMDFDT,ADDID,LSTMDFID";
        /// string strUpdt = "PTNTID,PTNTNOS,NAME,TELL1,RMK_GENRL,REGSTDT,LSTMDFDT,ADDID,LSTMDFID";
        /// string strDel = "";
        /// string SpInfo = strAdd + "/" + strUpdt + "/" + strDel;
        /// 호출방법:string strInfo = GridObjectMgr.QueryMake(ref myGrid, SpInfo, 1, 3000, 1, myGrid.RowCount);
        /// </summary>
        /// <param name="aobjObject"></param>
        /// <param name="astrColumn"></param>
        /// <param name="alngCount"></param>
        /// <param name="alngCutByte"></param>
        /// <param name="alngStartRow"></param>
        /// <param name="alngEndRow"></param>
        /// <returns></returns>
        public static string QueryMake(ref GridView aobjObject, string astrColumn, int alngCount, int alngCutByte, int alngStartRow, int alngEndRow)
        {
            // astrColumn must hold add, update and delete column lists split by '/', each
            // comma-separated; with fewer than two '/' the indexing below throws.
            string[] strSaveColumn = new string[3];
            string[][] arrSaveColumn = new string[3][];
            string strRow;
            string strAUD = "";
            string strQuery;
            int alngIDX, alngIDX2, alngIDX3;
            string strReturn = "";

            strSaveColumn = astrColumn.Split('/');
            arrSaveColumn[0] = strSaveColumn[0].Split(',');
            arrSaveColumn[1] = strSaveColumn[1].Split(',');
            arrSaveColumn[2] = strSaveColumn[2].Split(',');

            // alngCount fixes how many output chunks there are, and so how many quoted strings the
            // result holds.
            string[] strQuerySet = new string[alngCount];

            alngIDX = 1;
            alngIDX2 = 0;
            // First pass counts the rows between alngStartRow and alngEndRow (1-based, inclusive)
            // whose AUD cell passes the flag test, to size the row and flag arrays.
            for (alngIDX3 = alngStartRow; alngIDX3 <= alngEndRow; alngIDX3++)
            {
                strAUD = "";
                strRow = "";
                // The 1-based row number minus one is treated as a visible index and turned into a
                // row handle.
                strRow = aobjObject.GetRowCellValue(aobjObject.GetRowHandle((int)alngIDX3 - 1), "AUD").ToString();
                if ("ADU".IndexOf(strRow) > -1 && strRow != "")
                {
                    alngIDX2++;
                }

            }

            string[] strSaveRow = new string[alngIDX2];
            string[] strSaveAUD = new string[alngIDX2];
            alngIDX2 = 1;

            for (alngIDX3 = alngStartRow; alngIDX3 <= alngEndRow; alngIDX3++)
            {
                strAUD = "";
                strRow = "";
                strRow = aobjObject.GetRowCellValue(aobjObject.GetRowHandle((int)alngIDX3 - 1), "AUD").ToString();
                if ("ADU".IndexOf(strRow) > -1 && strRow != "")
                {
                    int alngSplitCol = 0;
                    strSaveRow[alngIDX2 - 1] = Convert.ToString(alngIDX3); 
                    strSaveAUD[alngIDX2 - 1] = strRow;

                    alngIDX2++;

                    // Each record starts with its flag and its 1-based row number, and each field
                    // ends with "_/"; row 3 flagged A with add-column values 7 and X becomes
                    // "A_/3_/7_/X_/".
                    strQuery = strRow + "_/" + Convert.ToString(alngIDX3) + "_/";

                    // A picks the add column list, U the update list, and any other passing flag
                    // the delete list.
                    if (strRow == "A")
                    {
                        alngSplitCol = 0;
                    }
                    else if (strRow == "U")
                    {
                        alngSplitCol = 1;
                    }
                    else
                    {
                        alngSplitCol = 2;
                    }
                    for (int alngIDX4 = 0; alngIDX4 < arrSaveColumn[alngSplitCol].Length; alngIDX4++)
                    {
                        // The null-conditional call turns an empty cell into an empty field,
                        // leaving just "_/".
                        strQuery = strQuery + aobjObject.GetRowCellValue(aobjObject.GetRowHandle((int)alngIDX3 - 1), arrSaveColumn[alngSplitCol][alngIDX4].ToString())?.ToString() + "_/";
                    }
                    // When adding this record would make the current chunk exceed alngCutByte
                    // bytes in Encoding.Default, the record starts the next chunk; with a
                    // 3000-byte limit, a chunk at 2950 bytes and an 80-byte record gives 3030, so
                    // it moves on. Once past alngCount chunks, the remaining rows are dropped.
                    if ((System.Text.Encoding.Default.GetByteCount(strQuerySet[alngIDX - 1] + strQuery) > alngCutByte))
                    {
                        alngIDX++;
                        if (alngCount < alngIDX) break;
                    }
                    // A record is never split, so one record longer than alngCutByte still goes
                    // whole into a fresh chunk.
                    strQuerySet[alngIDX - 1] = strQuerySet[alngIDX - 1] + strQuery;
                }

            }

            // Joins the chunks as quoted, comma-separated literals: chunks X and Y build "', 'X',
            // 'Y"; Substring(3) drops the leading "', " and the closing quote gives "'X', 'Y'".
            // Unused chunks come out as ''.
            for (alngIDX3 = 0; alngIDX3 < strQuerySet.Length; alngIDX3++)
            {
                strReturn = strReturn + "', '" + strQuerySet[alngIDX3];
            }
            return strReturn.Substring(3) + "'";
        }

        /// <summary>
        /// gridfocused 비워있는 행일 경우 효과 처리
        /// </summary>
        /// <param name="objGrid">GridView :이벤트 발생한 객체</param>
        /// <param name="MouseEventArgs">e : 이벤트 인자 값</param>
        /// <returns>True : 비워진 행 클릭, False  : 채워진 행 클릭</returns>

        public static bool gridFocusedRowEmptyCheck(GridView objGrid, System.Windows.Forms.MouseEventArgs e)
        {
            // Hit-tests the mouse point; only the EmptyRow area turns off the focused-row
            // highlight, and any other hit (rows, headers, indicator) turns it back on and returns
            // false.
            GridHitInfo hit = objGrid.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));


            if (hit.HitTest == GridHitTest.EmptyRow)
            {
                objGrid.OptionsSelection.EnableAppearanceFocusedRow = false;
                return true;
            }

            objGrid.OptionsSelection.EnableAppearanceFocusedRow = true;
            return false;
        }

        /// <summary>
        /// indicator 그리드 자동으로 1부터 순서 보여줌.
        /// </summary>
        /// <param name="aObj">GridView :이벤트 발생한 객체</param>
        /// <param name="RowIndicatorCustomDrawEventArgs">e : 이벤트 인자 값</param>
        public static void GridCustomDrawRowIndicator(object aObj, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers the indicator like SetIndicatorWidth but leaves the width alone; the cast
            // throws for a non-GridView sender.
            DevExpress.XtraGrid.Views.Grid.GridView lGrid = (DevExpress.XtraGrid.Views.Grid.GridView)aObj;

            e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            if (e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                e.Info.DisplayText = lGrid.RowCount.ToString();
            }
        }

        /// <summary>
        /// 저장된 그리드 설정 저장하기
        /// </summary>
        /// <param name="strFormName"></param>
        /// <param name="objGrid"></param>
        public static void gridSetColumnWidth(string strFormName, GridView objGrid)
        {
            // The values live under HKEY_LOCAL_MACHINE, where writing normally needs
            // administrative rights; any exception from this open-or-create is swallowed, and the
            // statements after it are not guarded.
            string subKey = Main.RegistryPath + @"\Layout";

            try
            {
                using RegistryKey subKeyOutput = Registry.LocalMachine.OpenSubKey(subKey + @"\" + strFormName + "." + objGrid.Name, false) ?? Registry.LocalMachine.CreateSubKey(subKey + @"\" + strFormName + "." + objGrid.Name);
            }
            catch
            {
            }
            
            // The existing key is closed and deleted with its subtree, then recreated, so values
            // for columns the grid no longer has do not linger.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey + @"\" + strFormName + "." + objGrid.Name);

            if (key != null)
            {
                key.Dispose();
                Registry.LocalMachine.DeleteSubKeyTree(subKey + @"\" + strFormName + "." + objGrid.Name);
            }

            RegistryKey setKey = Registry.LocalMachine.CreateSubKey(subKey + @"\" + strFormName + "." + objGrid.Name);

            if (setKey != null)
            {
                for (int i = 0; i < objGrid.Columns.Count; i++)
                {
                    if (objGrid.Columns[i].Visible)
                    {
                        // 부분적으로 Where절에 쓰이는 컬럼명과 Datasource의 컬럼명이 다른게 존재합니다.
                        // 그래서 필드명으로 적용해야 합니다. => FieldName ("@PageNo")
                        setKey.SetValue(objGrid.Columns[i].FieldName, objGrid.Columns[i].Width.ToString() + "$" + objGrid.Columns[i].VisibleIndex.ToString());
                    }
                    else
                    {
                        // Hidden columns store their width with -1 as the index, for example
                        // "80$-1".
                        setKey.SetValue(objGrid.Columns[i].FieldName,  objGrid.Columns[i].Width.ToString() + "$-1");

                    }
                }
                setKey.Dispose();
            }
        }

        /// <summary>
        /// 저장된 그리드 설정 가져오기
        /// </summary>
        /// <param name="strFormName"></param>
        /// <param name="objGrid"></param>
        public static void gridGetColumnWidth(string strFormName, GridView objGrid)
        {
            string value = "";
            string getValue = "";
            string subKey = Main.RegistryPath + @"\Layout";

            RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey + @"\" + strFormName + "." + objGrid.Name);

            if (key == null) return;
            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add("FieldName");
            dt.Columns.Add("Width");
            dt.Columns.Add("Sort", typeof(int));

            for (int i = 0; i < objGrid.Columns.Count; i++)
            {
                // 부분적으로 Where절에 쓰이는 컬럼명과 Datasource의 컬럼명이 다른게 존재합니다.
                // 그래서 필드명으로 적용해야 합니다. => FieldName ("@PageNo")
                value = objGrid.Columns[i].FieldName;

                // A missing value comes back as null and converts to "", so that column gets no
                // row and keeps its current width and place.
                getValue = Convert.ToString(key.GetValue(value));
                int idx = getValue.IndexOf("$");

                DataRow row = dt.NewRow();
                row["FieldName"] = value;

                if (getValue != "")
                {
                    // A value without "$" is read as a width alone, and the column keeps its
                    // current visible index.
                    if (idx.Equals(-1) == true)
                    {
                        row["Width"] = getValue;
                        row["Sort"] = objGrid.Columns[i].VisibleIndex;
                    }
                    else
                    {
                        row["Width"] = getValue.Substring(0, idx);
                        row["Sort"] = Convert.ToInt32(getValue.Substring(idx + 1, getValue.Length - idx - 1));
                    }

                    // A column hidden now stays hidden, whatever index was stored for it.
                    if (objGrid.Columns[i].Visible.Equals(false)) row["Sort"] = -1;

                    dt.Rows.Add(row);
                }
            }

            // The Sort column is typed int, so sorting is numeric: hidden columns (-1) are applied
            // first, then visible ones in rising index order. Stored A "80$1", B "100$0" and C
            // "60$-1" are applied as C, B, A, giving B index 0 and A index 1.
            dt.DefaultView.Sort = "Sort";
            dt = dt.DefaultView.ToTable();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["FieldName"].ToString().Equals("") == false)
                {
                    // The column indexer looks the column up by field name, matching how
                    // gridSetColumnWidth named the values.
                    objGrid.Columns[dt.Rows[i]["FieldName"].ToString()].Width = Convert.ToInt32(dt.Rows[i]["Width"].ToString());
                    objGrid.Columns[dt.Rows[i]["FieldName"].ToString()].VisibleIndex = Convert.ToInt32(dt.Rows[i]["Sort"].ToString());
                }
            }
        }


        #region Layout            
        /// <summary>이 PC에만 적용하는 Layout 저장</summary>
        public static int saveLayout(string formName, object objGrid) => saveLayout(formName, objGrid, false);

        /// <summary>
        /// Layout(grid columns, treeview expand, treelist expand, scheduler layout 등) 저장하기
        /// </summary>
        /// <param name="formName">화면명</param>
        /// <param name="objGrid">gridview or WidgetView</param>
        /// <param name="applyAll">모든 사용자에게 설정 적용여부</param>
        /// <param name="nofilter">필터 제거 후 저장</param>
        /// <param name="p_controlname">컨트롤명 : wigdetview에서 보고자하는 컨트롤만명 | 로 구분한다.</param>
        /// <returns>컨트롤명 체크 수</returns>
        public static int saveLayout(string formName, object objGrid, bool applyAll, bool nofilter = true, string p_controlname = "")
        {
            int chkCnt = 0;
            // Both saveLayout and loadLayout use this same temporary path, so the layout XML
            // passes through a file named after the form.
            string path = VariableMgr.Ftp.localSaveTempDir + formName + ".xml"; 
            string tmpFilter = "";
            if (objGrid is GridView)
            {
                // Clears the active filter only for the save so the XML carries no filter, then
                // puts the filter string back for the user.
                if (nofilter)
                {
                    tmpFilter = ((objGrid as GridView).ActiveFilterString);
                    (objGrid as GridView).ActiveFilterString = "";
                }
                (objGrid as GridView).SaveLayoutToXml(path);                
                if (nofilter) (objGrid as GridView).ActiveFilterString = tmpFilter;
            }
            else if (objGrid is DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView)
                (objGrid as DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView).SaveLayoutToXml(path);
            else
                return chkCnt;
            // Each '|'-separated name in p_controlname that is not found anywhere in the XML text
            // adds one to the count; "gcA|gcB" with only gcA present returns 1.
            string data = File.ReadAllText(path);
            if (!string.IsNullOrEmpty(p_controlname))
            {
                foreach (var item in p_controlname.Split('|'))
                {
                    if (!data.Contains(item))
                        chkCnt++;
                }
            }            
            
            // With applyAll the row is stored with an empty PcName, which loadLayout uses as the
            // shared fallback; otherwise it is tied to this machine.
            List<MySqlParameter> parameters = new()
            {
                new MySqlParameter("@iPcName", applyAll ? "" : Common.getMacAddress()),
                new MySqlParameter("@iPageID", formName),
                new MySqlParameter("@iLayout", data),
                new MySqlParameter("@iUserID", Model.LoginInfo.LoginID)
            };

            //1. 기존 데이터 지움
            //2. 신규 등록
            string query =
            " DELETE FROM columnchoice WHERE PcName = @iPcName AND PageId = @iPageID;" +
            @"
            INSERT INTO columnchoice (PCName, PageID, Layout, AddID, AddDate)
            VALUES ( @iPcName, @iPageID, @iLayout, @iUserID, Now()) ;";


            Sql.ExecuteNonQuery(query, parameters);

            // The temporary file is removed only after the database write; a file left by a failed
            // save is deleted at the start of loadLayout.
            File.Delete(path);
            return chkCnt;
        }

        /// <summary>
        /// Layout(grid columns, treeview expand, treelist expand, scheduler layout 등) 가져오기
        /// </summary>
        /// <param name="formName">화면명</param>
        /// <param name="objGrid">gridview or WidgetView</param>
        /// <param name="p_controlname">컨트롤명 : wigdetview에서 보고자하는 컨트롤만명 | 로 구분한다.</param>
        /// <returns>컨트롤명 체크 수</returns>
        public static int loadLayout(string formName, object objGrid, string p_controlname = "")
        {
            List<MySqlParameter> parameters = new()
            {
                new MySqlParameter("@iPcName",Common.getMacAddress()),
                new MySqlParameter("@iPageID", formName),
            };


            // Two result sets: the row for this machine, then the shared row with an empty PcName;
            // the machine row wins when both exist.
            string query = @" SELECT *  FROM columnchoice WHERE PcName = @iPcName AND PageId = @iPageID;
            SELECT *  FROM columnchoice WHERE PcName ='' AND PageId = @iPageID; ";

            DataSet result = Sql.ExecuteDataSet(query, parameters);


            // 기존 파일 지움 (임시파일 존재할 경우)
            string path = VariableMgr.Ftp.localSaveTempDir + formName + ".xml";
            // Removes any leftover file so the stored layout is written fresh.
            if (File.Exists(path)) File.Delete(path);

            // 경로 없으면 종료
            if (!Directory.Exists(VariableMgr.Ftp.localSaveTempDir))
                return 0;

            string data = "";
            if (result.Tables[0].Rows.Count > 0)
                data = result.Tables[0].Rows[0]["Layout"].ToString();
            else if (result.Tables[1].Rows.Count > 0)
                data = result.Tables[1].Rows[0]["Layout"].ToString();
            else
                return 0;
            // RestoreLayoutFromXml reads from a file, hence the round trip through disk.
            File.WriteAllText(path, data);

            int chkCnt = 0;

            if (objGrid is GridView)
            {
                (objGrid as GridView).RestoreLayoutFromXml(path);
            }
            else if (objGrid is DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView)
            {
                (objGrid as DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView).RestoreLayoutFromXml(path);

                // Only for a WidgetView: each named control missing from the stored XML has its
                // layout item disposed and counted; the GridView path ignores p_controlname.
                if (!string.IsNullOrEmpty(p_controlname))
                {

                    foreach (var item in p_controlname.Split('|'))
                    {                        
                        if (!data.Contains(item))
                        {
                            LayoutItemsDispose((objGrid as DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView), item);
                            chkCnt++;
                        }
                    }
                }
            }
            else
                return chkCnt;

            // 임시 파일 삭제
            File.Delete(path);
            return chkCnt;
        }


        /// <summary>
        /// Layout(grid columns, treeview expand, treelist expand, scheduler layout 등) 삭제
        /// </summary>
        /// <param name="formName">화면명</param>
        public static bool deleteLayout(string formName, object objGrid)
        {
            // Only this machine's row is targeted; a shared row with an empty PcName is kept.
            List<MySqlParameter> parameters = new()
            {
                new MySqlParameter("@iPcName", Common.getMacAddress()),
                new MySqlParameter("@iPageID",  formName),
            };


            string strsql = "DELETE FROM columnchoice WHERE PcName = @iPcName AND PageId = @iPageID;";

            // True when Sql.ExecuteNonQuery reports a positive count.
            return 0 < Sql.ExecuteNonQuery(strsql, parameters);
        }

        /// <summary>
        /// Disposes the first free layout item whose ControlName equals the name exactly and stops
        /// there; with no match nothing changes.
        /// </summary>
        public static void LayoutItemsDispose(DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView p_widgetView, string p_controlname)
        {
            for (int i = 0; i < p_widgetView.FreeLayoutProperties.FreeLayoutItems.Count; i++)
            {
                if (p_widgetView.FreeLayoutProperties.FreeLayoutItems[i].ControlName.Equals(p_controlname))
                {
                    p_widgetView.FreeLayoutProperties.FreeLayoutItems[i].Dispose();
                    return;
                }
            }
        }

        #endregion


        #region 테이블 더블클릭 방지
        // 더블클릭시 cell already exist / 이벤트 중복 처리 방지
        public static bool CheckEmptyRow(object sender, Point e)
        {
            GridView view = sender as GridView;
            // Any negative row handle counts as empty; this covers points over no row, and group
            // rows, whose handles are negative too.
            GridHitInfo hitInfo = view.CalcHitInfo(e);

            if (hitInfo.RowHandle < 0)
                return true;

            return false;
        }

        // 행 지정 효과 (draw row appearance를 FocusedRow Color로 적용할 경우 sort filter 시 효과 생김, 해결방법이 없어서 BackColor 로 지정)
        public static void RowFocused(object sender, RowStyleEventArgs e)
        {
            // Meant for a RowStyle handler; only the focused row gets the fixed back colour, and
            // other rows keep their appearance.
            GridView view = sender as GridView;
            if (view.FocusedRowHandle.Equals(e.RowHandle))
                e.Appearance.BackColor = Color.FromArgb(210, 226, 246);
        }
        #endregion
    }
}
