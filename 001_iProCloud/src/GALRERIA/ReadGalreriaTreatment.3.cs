/*
 * Draws the treatment detail grid with its own separator lines, filters the treatment list by the
 * chosen patient, loads treatment settings, and exports or prints the insurance calculation
 * report. Cell drawing groups detail rows by TreatDate plus GalreriaTreatId.
 * CustomColumnDisplayText blanks repeated dates so each date shows once per run. Patient selection
 * events funnel into applyFilter, which also clears the grids and chart when nothing matches. The
 * report paths query `_dbGalreriaEtc` with the search dates and confirm filter for one or every
 * listed patient, then preview the result or save it as xlsx.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using DevExpress.XtraGrid.Views.Base;
using RestSharp;
using System.Diagnostics;
using DevExpress.XtraEditors.Repository;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using iProCloud.iProControl.TxControl;
using welroRen.Class;
using iProCloud.iProControl.ComControl;
using iProCloud.GALRERIA.Report;
using iProCloud.iProControl;
using welroRen.Control;
using iProCloud.GALRERIAPopUp;

namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaTreatment : XtraForm
    {
        #region 렌더링
        private void grdDetailView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, such as group rows in a DevExpress grid, so they
            // keep default drawing.
            if (e.RowHandle < 0) return;

            // Any exception while drawing is caught and dropped, so a failing cell keeps whatever
            // was painted before the throw. For example, a null Tooth or InsuranceDiv value makes
            // ToString throw.
            try
            {
                bool isSame = true;

                // isSame compares this row with the next one: true when both share TreatDate and
                // GalreriaTreatId, so the bottom border is drawn faint (alpha 70) inside one treatment
                // and solid between treatments. If either TreatDate is null, as on the last row
                // where RowHandle + 1 has no data, isSame stays true.
                if (grdDetailView.GetRowCellValue(e.RowHandle, "TreatDate") != null && grdDetailView.GetRowCellValue(e.RowHandle + 1, "TreatDate") != null)
                {
                    // Values are compared as text, so boxed values of different runtime types
                    // still match when they print the same.
                    if (!grdDetailView.GetRowCellValue(e.RowHandle, "TreatDate").ToString().Equals(grdDetailView.GetRowCellValue(e.RowHandle + 1, "TreatDate").ToString()))
                    {
                        isSame = false;
                    }
                    else
                    {
                        // Rows on the same date still split into separate groups when their
                        // GalreriaTreatId differs.
                        if (!grdDetailView.GetRowCellValue(e.RowHandle, "GalreriaTreatId").ToString().Equals(grdDetailView.GetRowCellValue(e.RowHandle + 1, "GalreriaTreatId").ToString()))
                            isSame = false;
                        else
                            isSame = true;
                    }
                }

                // The branch is chosen by the column's Name, not its FieldName, and sets that
                // column's bottom separator. The insurance shading, right border and last-row line
                // after the branch apply to every column.
                if (e.Column.Name.Equals("colSelectTooth2"))
                {
                    // The tooth column gets no separator on the first row, and none when either
                    // this or the next row lacks an GalreriaTreatId.
                    if (e.RowHandle > 0)
                    {
                        if (grdDetailView.GetRowCellValue(e.RowHandle, "GalreriaTreatId") != null && grdDetailView.GetRowCellValue(e.RowHandle + 1, "GalreriaTreatId") != null)
                        {
                            // Both colours share the RGB value; the faint one only adds alpha 70,
                            // so lines inside one treatment look lighter than lines between
                            // treatments.
                            e.Cache.DrawLine(e.Bounds.Left,
                                             e.Bounds.Bottom,
                                             e.Bounds.Right,
                                             e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);
                        }
                    }

                    // The Tooth text is drawn as a tooth chart at a fixed height of 32 pixels, one
                    // pixel narrower than the cell so it stays clear of the right border.
                    DrawTeeth.CellDrawTeeth(e.Cache,
                                            grdDetailView.GetRowCellValue(e.RowHandle, "Tooth").ToString(),
                                            e.Bounds.Left,
                                            e.Bounds.Top,
                                            e.Bounds.Width - 1,
                                            32);
                }//치아 치식
                else if (e.Column.Name.Equals("Gubun"))
                {
                    // The last row always gets a bottom line. Any other row gets one only when the
                    // next row's Gubun is non-empty. Example: if row A has Gubun "진찰" and row B
                    // has a blank Gubun, A's cell has no bottom line, so A and B read as one
                    // block.
                    if (e.RowHandle == grdDetailView.RowCount - 1)
                        e.Cache.DrawLine(e.Bounds.Left - 1,
                                       e.Bounds.Bottom,
                                       e.Bounds.Right,
                                       e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);
                    else if (e.RowHandle != grdDetailView.RowCount - 1)
                    {
                        if (!string.IsNullOrEmpty(grdDetailView.GetRowCellValue(e.RowHandle + 1, "Gubun").ToString()))
                            e.Cache.DrawLine(e.Bounds.Left - 1,
                              e.Bounds.Bottom,
                              e.Bounds.Right,
                              e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);
                    }
                }
                else if (e.Column.Name.Equals("ItemsName"))
                {
                    // The same bottom line is drawn again after the colour and background changes,
                    // using identical coordinates and colour.
                    e.Cache.DrawLine(e.Bounds.Left - 1,
                                      e.Bounds.Bottom,
                                      e.Bounds.Right,
                                      e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);

                    // Only InsuranceDiv "7" and "8" rows get coloured visit names: "초진" shows red
                    // and "재진" blue. A name containing both ends up blue because that assignment
                    // runs second.
                    if (grdDetailView.GetRowCellValue(e.RowHandle, "InsuranceDiv").ToString() == "7" || grdDetailView.GetRowCellValue(e.RowHandle, "InsuranceDiv").ToString() == "8")
                    {
                        if (grdDetailView.GetRowCellValue(e.RowHandle, "ItemsName").ToString().Contains("초진"))
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                        if (grdDetailView.GetRowCellValue(e.RowHandle, "ItemsName").ToString().Contains("재진"))
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                    }

                    // These five Gubun values mark note-style rows, and their item cell gets a
                    // silver background.
                    if (grdDetailView.GetRowCellValue(e.RowHandle, "Gubun").ToString().Equals("내역설명") ||
                        grdDetailView.GetRowCellValue(e.RowHandle, "Gubun").ToString().Equals("야간진료시간") ||
                        grdDetailView.GetRowCellValue(e.RowHandle, "Gubun").ToString().Equals("보험회사") ||
                        grdDetailView.GetRowCellValue(e.RowHandle, "Gubun").ToString().Equals("지급보증번호") ||
                        grdDetailView.GetRowCellValue(e.RowHandle, "Gubun").ToString().Equals("사고접수번호"))
                    {
                        e.Appearance.BackColor = Color.Silver;
                    }

                    e.Cache.DrawLine(e.Bounds.Left - 1,
                                     e.Bounds.Bottom,
                                     e.Bounds.Right,
                                     e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);
                }
                else if (e.Column.Name.Equals("TreatDate"))
                {
                    // The date cell gets a bottom line only where the date changes or on the last
                    // row. Together with the blanked repeat dates in CustomColumnDisplayText, this
                    // makes one date cell look like it spans its whole run.
                    if (e.RowHandle == grdDetailView.RowCount - 1 || !grdDetailView.GetRowCellValue(e.RowHandle, "TreatDate").ToString().Equals(grdDetailView.GetRowCellValue(e.RowHandle + 1, "TreatDate").ToString()))
                        e.Cache.DrawLine(e.Bounds.Left - 1,
                               e.Bounds.Bottom,
                               e.Bounds.Right,
                               e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);
                }
                else if (e.Column.Name.Equals("SangByung") || e.Column.Name.Equals("colDoctor") || e.Column.Name.Equals("GubunB"))
                {
                    // On the last row these three columns use the solid colour directly. Other
                    // rows follow the same next-row Gubun rule as the Gubun column.
                    if (e.RowHandle == grdDetailView.RowCount - 1)
                    {
                        e.Cache.DrawLine(e.Bounds.Left - 1,
                                        e.Bounds.Bottom,
                                        e.Bounds.Right,
                                        e.Bounds.Bottom, Color.FromArgb(104, 184, 251), 1);
                    }
                    else if (e.RowHandle != grdDetailView.RowCount - 1)
                    {
                        if (!string.IsNullOrEmpty(grdDetailView.GetRowCellValue(e.RowHandle + 1, "Gubun").ToString()))
                            e.Cache.DrawLine(e.Bounds.Left - 1,
                           e.Bounds.Bottom,
                           e.Bounds.Right,
                           e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);
                    }
                }
                else
                    e.Cache.DrawLine(e.Bounds.Left - 1,
                                   e.Bounds.Bottom,
                                   e.Bounds.Right,
                                   e.Bounds.Bottom, isSame ? Color.FromArgb(70, 104, 184, 251) : Color.FromArgb(104, 184, 251), 1);


                // Rows with InsuranceDiv "4" get a PowderBlue fill on every column except the six
                // listed.
                if (grdDetailView.GetRowCellValue(e.RowHandle, "InsuranceDiv").ToString().Equals("4"))
                {
                    if (!e.Column.Name.Equals("colSelectTooth2") && !e.Column.Name.Equals("Gubun") && !e.Column.Name.Equals("TreatDate") && !e.Column.Name.Equals("SangByung") && !e.Column.Name.Equals("DKind") && !e.Column.Name.Equals("colDoctor"))
                    {
                        Brush br = new SolidBrush(Color.FromArgb(255, Color.PowderBlue));
                        // The fill starts one pixel left of and above the cell and ends just above
                        // Bounds.Bottom, so the bottom separator drawn earlier stays visible.
                        e.Cache.FillRectangle(br, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 1);
                    }
                }

                // Every cell gets a solid right border that runs one pixel past its top and
                // bottom, so the borders of adjacent rows join into a continuous vertical line.
                e.Cache.DrawLine(e.Bounds.Right,
                                 e.Bounds.Top - 1,
                                 e.Bounds.Right,
                                 e.Bounds.Bottom + 1, Color.FromArgb(104, 184, 251), 1);//세로선

                // The last row always ends with a solid bottom line across the cell, drawn over
                // any faint line from the branches above.
                if (e.RowHandle == grdDetailView.RowCount - 1)
                {
                    e.Cache.DrawLine(e.Bounds.Left,
                           e.Bounds.Bottom,
                           e.Bounds.Right,
                           e.Bounds.Bottom, Color.FromArgb(104, 184, 251), 1);
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region ==================================================================Method

        /// <summary>
        /// Filters the treatment list to the patient ID typed in the helper control, or clears
        /// column filters when it is blank. When no rows remain, both grids are unbound, the name
        /// and chart labels are emptied and the chart is cleared.
        /// </summary>
        private void applyFilter()
        {
            // Before the patient table exists, or after the form closes and nulls it, there is
            // nothing to filter.
            if (dtPatientList == null) return;

            if (!string.IsNullOrWhiteSpace(ucTextHelpPatient1.SearchID))
                grdTreatListView.ActiveFilterString = "ID = '" + ucTextHelpPatient1.SearchID + "'";
            else
                grdTreatListView.ClearColumnsFilter();

            // RowCount here counts rows left visible by the filter just applied.
            if (grdTreatListView.RowCount == 0)
            {
                grdTreatList.DataSource = null;
                grdDetail.DataSource = null;
                lblName.Text = lblChart.Text = "";

                ucChart1.Clear();
            }
        }
        #endregion

        #region ==================================================================Event
        /// <summary>
        /// Picking a patient re-runs the same filter as changing the selection.
        /// </summary>
        private void ucTextHelpPatient1_DTSelectedValue(object sender, EventArgs e)
        {
            applyFilter();
        }

        /// <summary>
        /// Clears the header labels and gives the chart control the settings list held by Main.
        /// </summary>
        private void ReadGalreriaTreatment_Shown(object sender, EventArgs e)
        {
            lblName.Text = lblChart.Text = "";
            ucChart1.txSettingItems = Main.TxSettingItems;
        }

        /// <summary>
        /// Fills TxSettingItems from three sources joined by UNION ALL. These are settings of valid
        /// doctors with Gubun 0, the rows stored under DoctorID 'Default', and five EtcCode
        /// entries. The EtcCode entries are mapped to Gubun 'T', a blank DoctorID, ListColor -1 and
        /// Sort taken from DisSeq.
        /// </summary>
        private void LoadSetting()
        {
            string query = string.Format(@"SELECT a.DoctorID,  a.Gubun, Code, CodeName, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, Sort , DefaultSetUse
FROM TxSetting a , Doctor b  WHERE a.DoctorID=b.DoctorID  AND b.Gubun = 0 AND b.Valid = 'Y'
UNION ALL SELECT  DoctorID,  Gubun, Code, CodeName, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, Sort , DefaultSetUse FROM TxSetting WHERE DoctorID = 'Default'
UNION ALL SELECT '', 'T', Code, CodeName, 0, 'N', Valid, Desc2, -1, '', DisSeq, '' DefaultSetUse  FROM EtcCode WHERE SystemID = 'TX' AND CodeKind= 'J01' AND Code in ( '003', '035', '042', '009', '033')   ; ");

            DataTable dt = Sql.ExecuteData(query);

            // Each column is copied as text except Sort, which goes through Convert.ToInt32, so a
            // NULL Sort value would throw here.
            TxSettingItems =
               dt.Rows.Cast<DataRow>().Select(dr => new TxSettingItem()
               {
                   DoctorID = dr["DoctorID"].ToString(),
                   Gubun = dr["Gubun"].ToString(),
                   Code = dr["Code"].ToString(),
                   CodeName = dr["CodeName"].ToString(),
                   InputType = dr["InputType"].ToString(),
                   ChartShowYn = dr["ChartShowYn"].ToString(),
                   UseYn = dr["UseYn"].ToString(),
                   KindColor = dr["KindColor"].ToString(),
                   ListColor = dr["ListColor"].ToString(),
                   SetValue = dr["SetValue"].ToString(),
                   Sort = Convert.ToInt32(dr["Sort"]),
                   DefaultSetUse = dr["DefaultSetUse"].ToString()
               }).ToList();
            dt.Dispose();
        }



        /// <summary>
        /// Disposing and nulling the patient table makes later applyFilter calls return at their
        /// first guard.
        /// </summary>
        private void ReadGalreriaTreatment_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (dtPatientList != null)
            {
                dtPatientList.Dispose();
                dtPatientList = null;
            }
        }

        private void ucTextHelpPatient1_DTSelectedValueChange(object sender, EventArgs e)
        {
            applyFilter();
        }
        private void grdTreatListView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Indicator width is sized by the shared grid helper.
            GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        private void grdDetailView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Shows TreatDate only on the first row of each run. Example: visible dates D, D, E
            // display as D, blank, E because the second row equals the row above it.
            if (!e.IsForGroupRow && e.Column.FieldName == "TreatDate")
            {
                int visibleRowHandle = grdDetailView.GetRowHandle(e.ListSourceRowIndex);
                object prevRowValue = grdDetailView.GetRowCellValue(visibleRowHandle - 1, e.Column);

                if (Object.Equals(prevRowValue, e.Value))
                {
                    e.DisplayText = String.Empty;
                }

            }

        }

        private void grdDetail_Click(object sender, EventArgs e)
        {

        }

        #endregion



        #region 엑셀 내보내기

        private void tsmList_Click(object sender, EventArgs e)
        {
            // The export file name is the form caption plus a timestamp to the minute, in
            // yyyyMMddHHmm form.
            GridObjectMgr.FunctionExcel(grdTreatList,
                                        string.Format("{0}_{1}", this.Text, DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }



        /// <summary>
        /// Returns the path chosen in a save dialog, or "" when the user cancels or leaves the name
        /// empty. Callers treat "" as a signal to stop without exporting.
        /// </summary>
        private string getSavePath(string fileName)
        {
            string title = "Microsoft Excel Document";
            string filter = "Microsoft Excel|*.xls";



            using (SaveFileDialog sfdlg = new SaveFileDialog())
            {
                sfdlg.Title = "Export To " + title;
                sfdlg.Filter = filter;
                if (!string.IsNullOrWhiteSpace(fileName))
                    sfdlg.FileName = fileName;
                if (sfdlg.ShowDialog() == DialogResult.OK)
                {
                    if (sfdlg.FileName != "")
                        return sfdlg.FileName;
                }
            }
            return "";
        }
        private void openFile(string fileName)
        {
            // The question defaults to No (Button2), so pressing Enter leaves the file closed.
            if (iProMessageBox.Show("해당화일을 여시겠습니까 ? ", "열기", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Process pFile = new Process();
                pFile.StartInfo.FileName = fileName;
                // Starting the path with the Open verb lets the shell open the file in whatever
                // program is registered for its type.
                pFile.StartInfo.Verb = "Open";
                pFile.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                pFile.Start();
            }
        }

        /// <summary>
        /// 요양급여비용 산정내역 양식(2021)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 요양급여비용 산정내역 양식(2021)
        private void tsmGalreria_Click(object sender, EventArgs e)
        {
            // A focused patient row in the treatment list is required, since its ID drives the
            // query.
            if (grdTreatListView.FocusedRowHandle < 0)
                return;

            // @iConfirm maps combo index 1 to "Y" and index 2 to "N". Any other index, such as 0,
            // sends "" to the query.
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF", ucSearchDate1.DTFrom),
                new MySqlParameter("@iDateT", ucSearchDate1.DTTo),
                new MySqlParameter("@iID", grdTreatListView.GetFocusedRowCellValue("ID").ToString()),
                new MySqlParameter("@iConfirm", cboConfirm.SelectedIndex == 1 ? "Y" : cboConfirm.SelectedIndex == 2 ? "N" : ""),
            };
            // The dataset comes from query "QD" keyed by this form's Name and is turned into
            // report rows by makeBindData.
            DataSet ds = _dbGalreriaEtc.ExecuteDataSet(this.Name, "QD", param);

            List<GalreriaDetailList> data = makeBindData(ds);
            // The query runs before the save dialog opens, so cancelling the dialog still leaves
            // the query already done.
            string path = getSavePath(DateTime.Now.ToString("yyyyMMddHHmm"));
            if (string.IsNullOrEmpty(path))
                return;
            PrintInsuranceRecord report = new PrintInsuranceRecord(data);
            report.ExportToXlsx(path);

            openFile(path);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintAllList();
        }

        private void tsmGalreriaAll_Click(object sender, EventArgs e)
        {
            PrintAllList(false);
        }
        /// <summary>
        /// Builds one report from every visible patient row, then shows a preview when print is
        /// true or saves it as xlsx when false. Rows hidden by the patient filter are left out,
        /// because RowCount counts only visible rows.
        /// </summary>
        private void PrintAllList(bool print = true)
        {

            if(grdTreatListView.RowCount == 0)
            {
                iProMessageBox.Show("출력할 내역이 없습니다.");
                return;
            }
            List<GalreriaDetailList> data = new List<GalreriaDetailList>();
            // The loop index is used as a row handle, running once per visible row with one
            // database query each. The report rows are appended in grid order.
            for (int i = 0; i < grdTreatListView.RowCount; i++)
            {
                List<MySqlParameter> param = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDateF", ucSearchDate1.DTFrom),
                    new MySqlParameter("@iDateT", ucSearchDate1.DTTo),
                    new MySqlParameter("@iID", grdTreatListView.GetRowCellValue(i, "ID").ToString()),
                    new MySqlParameter("@iConfirm", cboConfirm.SelectedIndex == 1 ? "Y" : cboConfirm.SelectedIndex == 2 ? "N" : ""),
                };
                DataSet ds = _dbGalreriaEtc.ExecuteDataSet(this.Name, "QD", param);

                // Each patient's rows are appended after the previous ones, so the report keeps
                // patients in grid order.
                data.AddRange(makeBindData(ds));
            }
            PrintInsuranceRecord report = new PrintInsuranceRecord(data);
            if (print)
                report.ShowPreviewDialog();
            else
            {
                string path = getSavePath(DateTime.Now.ToString("yyyyMMddHHmm"));
                if (string.IsNullOrEmpty(path))
                    return;
                report.ExportToXlsx(path);

                openFile(path);
            }


        }
        #endregion

        #region 보험인증
        private void tsmConfirm_Click(object sender, EventArgs e)
        {
            // A focused detail row is required; the confirmation itself is done by CheckConfirm.
            if (grdDetailView.FocusedRowHandle < 0)
                return;
            CheckConfirm();

            
        }


        /// <summary>
        /// Opens the treatment note dialog for the focused patient and date, then passes the
        /// dialog's result text to DelTreatNote.
        /// </summary>
        private void tsmTreatNote_Click(object sender, EventArgs e)
        {
            if (grdDetailView.FocusedRowHandle < 0)
                return;

            string txt = "";
            // When the menu item's Name is anything other than "tsmTreatNote", the else branch
            // calls DelTreatNote with empty text and no dialog is shown.
            if (tsmTreatNote.Name == "tsmTreatNote")
            {
                // The dialog is pre-filled only when the focused row is itself a "내역설명" note row,
                // whose ItemsName holds the note text.
                if (grdDetailView.GetFocusedRowCellValue("Gubun").ToString().Equals("내역설명"))
                {
                    txt = grdDetailView.GetFocusedRowCellValue("ItemsName").ToString();
                }

                // Dashes are stripped from the displayed date, so a dashed date is passed as
                // digits only.
                using (CreateTreatNote pForm = new CreateTreatNote(grdTreatListView.GetFocusedRowCellValue("ID").ToString(),
                                                 grdDetailView.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", ""),
                                                 txt,
                                                 patientInfo))
                {
                    pForm.StartPosition = FormStartPosition.CenterParent;
                    pForm.ShowDialog(this);

                    if (pForm.DialogResult == DialogResult.OK)
                    {
                        if (pForm.Tag != null)
                        {
                            // An empty Tag or "Del" becomes empty text, and any other Tag value is
                            // passed on as the note. A null Tag skips DelTreatNote entirely.
                            if (string.IsNullOrEmpty(pForm.Tag.ToString()) || pForm.Tag.ToString().Equals("Del"))
                                txt = "";
                            else
                                txt = (string)pForm.Tag;

                            DelTreatNote(txt);
                        }
                    }
                }
            }
            else
            {
                DelTreatNote("");
            }
        }

        #endregion

        #endregion

    }
}
