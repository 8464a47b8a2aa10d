/*
 * Loads a patient's chart records into a grid and moves images between a file server and picture
 * boxes or the database. getTreatment chooses which settings to load and queries a multi-table
 * data set. It then sets captions and visibility on the twelve group columns and turns each chart
 * record into a grid row, merging consecutive records with the same date, doctor and teeth.
 * returnDataRow, makeDisplayData and ReturnDoctor supply the per-row values, and getEvtaTraTable
 * defines the columns they are written into. That table must already be bound to GrdChart before
 * getTreatment runs. mfnDownLoad_Selected shows a server image for the focused row, mfnSave
 * uploads a local file and inserts an orthoimage row, and mfnLocalCreateDateDir builds a
 * three-level folder under LocalMedicalTempDir.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using iProCloud.Model;
using welroRen.Control;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
#endregion

namespace iProCloud.TX
{
    public partial class CreateOrthoChart : XtraForm
    {
        /// <summary>
        /// Rebuilds the grid contents for PatientInfo and TreatDoctor, and recalculates gridWidth
        /// as the summed width of the group columns it shows. TxSetting is created on the first
        /// call and reloaded in place on later calls, so existing references to it stay valid.
        /// </summary>
        private void getTreatment()
        {
            bool defaultSetUse = false;

            // The doctor's row with Code "000" and Gubun "D" decides the settings source. When it
            // says "Y", the shared "Default" settings are loaded and the query below is run for
            // "Default" instead of the doctor.
            List<TxSettingItem> docTxSetting = TxSettingItems.Where(t => t.DoctorID == TreatDoctor && t.Code == "000" && t.Gubun == "D").ToList(); 

            if(docTxSetting.Count > 0)
            {
                if (docTxSetting[0].DefaultSetUse == "Y")
                {
                    defaultSetUse = true;
                    if (TxSetting == null)
                        TxSetting = new TxSetting(TxSettingItems, "Default");
                    else
                        TxSetting.ReloadSetting(TxSettingItems, "Default");
                }
                else
                {
                    if (TxSetting == null)
                        TxSetting = new TxSetting(TxSettingItems, TreatDoctor);
                    else
                        TxSetting.ReloadSetting(TxSettingItems, TreatDoctor);

                    // With the doctor's own settings loaded, the query still uses "Default" when
                    // the doctor has any Code "3000" item marked "Y".
                    defaultSetUse = TxSettingItems.Where(t => t.DoctorID == TreatDoctor && t.Code == "3000" && t.DefaultSetUse == "Y").Count() > 0;
                }
            }
            else
            {
                if (TxSetting == null)
                    TxSetting = new TxSetting(TxSettingItems, "Default");
                else
                    TxSetting.ReloadSetting(TxSettingItems, TreatDoctor);
            }

            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iPatientID", PatientInfo.ID),
                new MySqlParameter("@iDoctorID", defaultSetUse ? "Default" : TreatDoctor)
            };

            // The code below reads Tables[0] and [1] as group definitions, [2] as chart records,
            // [3] as detail rows matched by C34, [4] as rows counted per AppDate and [5] as rows
            // matched by the date in C45.
            DataSet ds = _dbOrthoChart.ExecuteDataSet(Name, "QC", param);

            // Reuses the table already bound to the grid. Clearing it keeps the column schema
            // built by getEvtaTraTable.
            DataTable newTable = (DataTable)GrdChart.DataSource;
            newTable.Clear();
            gridWidth = 0;

            Dictionary<string, string> DtlIDDic = new Dictionary<string, string>();
            // When Tables[1] has rows, columns are laid out by distinct GroupID and keyed by
            // DetailID. Otherwise Tables[0] is used, with one column per row keyed by GroupID.
            if (ds.Tables[1].Rows.Count > 0)
            {
                // Four rows are appended after the queried ones, so they come last in the loop.
                // Seq 13, 14 and 15 are passed over without touching a column, and the Seq 11 row
                // has an empty name and goes down the hide path.
                DataRow drRow11 = ds.Tables[1].NewRow();
                drRow11["GroupID"] = "-1";
                drRow11["Seq"] = "11";
                drRow11["GroupName"] = "";
                ds.Tables[1].Rows.Add(drRow11);

                DataRow drRow15 = ds.Tables[1].NewRow();
                drRow15["GroupID"] = "8800";
                drRow15["Seq"] = "15";
                drRow15["GroupName"] = "SCAN";
                ds.Tables[1].Rows.Add(drRow15);

                DataRow drRow13 = ds.Tables[1].NewRow();
                drRow13["GroupID"] = "3093";
                drRow13["Seq"] = "13";
                drRow13["GroupName"] = "중간평가";
                ds.Tables[1].Rows.Add(drRow13);

                DataRow drRow14 = ds.Tables[1].NewRow();
                drRow14["GroupID"] = "3094";
                drRow14["Seq"] = "14";
                drRow14["GroupName"] = "Tablet";
                ds.Tables[1].Rows.Add(drRow14);

                // Counts the group columns shown so far. The code treats gridView1 columns 2
                // through 13 as the twelve group columns, so grpCount + 2 is the next one to fill.
                int grpCount = 0;
                for (int i = 0; i <= ds.Tables[1].Rows.Count - 1; i++)
                {
                    // 중간 평가 부분
                    if (ds.Tables[1].Rows[i]["Seq"].ToString() == "13" || ds.Tables[1].Rows[i]["Seq"].ToString() == "14" || ds.Tables[1].Rows[i]["Seq"].ToString() == "15")
                    { }
                    else if (ds.Tables[1].Rows[i]["GroupName"].ToString().Equals(""))
                    {
                        this.gridView1.Columns[i + 2].Visible = false;
                    }
                    else
                    {
                        if(i > 0)
                        {
                            // Consecutive rows with the same GroupID share one column, so the
                            // query must return rows of a group next to each other. Example: rows
                            // (A, Seq 1), (A, Seq 2), (B, Seq 3) give DetailID keys mapped to T1,
                            // T2 and T3, but show only two columns, captioned A and B.
                            if(ds.Tables[1].Rows[i]["GroupID"].ToString() == ds.Tables[1].Rows[i-1]["GroupID"].ToString())
                            {
                                // Dictionary.Add throws ArgumentException if a DetailID repeats,
                                // which aborts the whole load.
                                DtlIDDic.Add(ds.Tables[1].Rows[i]["DetailID"].ToString(), "T" + ds.Tables[1].Rows[i]["Seq"].ToString());
                                continue;
                            }
                        }

                        this.gridView1.Columns[grpCount + 2].Visible = true;
                        this.gridView1.Columns[grpCount + 2].Caption = ds.Tables[1].Rows[i]["GroupName"].ToString();
                        gridWidth += this.gridView1.Columns[grpCount + 2].Width;

                        DtlIDDic.Add(ds.Tables[1].Rows[i]["DetailID"].ToString(), "T" + ds.Tables[1].Rows[i]["Seq"].ToString());
                        grpCount++;
                    }
                }
                // Hides every group column that no group claimed, up to index 13.
                for (int gpn = grpCount; gpn < 12; gpn++)
                {
                    this.gridView1.Columns[gpn + 2].Visible = false;
                }
            }
            else
            {
                DataRow drRow11 = ds.Tables[0].NewRow();
                drRow11["GroupID"] = "";
                drRow11["Seq"] = "11";
                drRow11["GroupName"] = "";
                ds.Tables[0].Rows.Add(drRow11);

                DataRow drRow15 = ds.Tables[0].NewRow();
                drRow15["GroupID"] = "8800";
                drRow15["Seq"] = "15";
                drRow15["GroupName"] = "SCAN";
                ds.Tables[0].Rows.Add(drRow15);

                DataRow drRow13 = ds.Tables[0].NewRow();
                drRow13["GroupID"] = "3093";
                drRow13["Seq"] = "13";
                drRow13["GroupName"] = "중간평가";
                ds.Tables[0].Rows.Add(drRow13);

                DataRow drRow14 = ds.Tables[0].NewRow();
                drRow14["GroupID"] = "3094";
                drRow14["Seq"] = "14";
                drRow14["GroupName"] = "Tablet";
                ds.Tables[0].Rows.Add(drRow14);

                for (int ii = 0; ii <= ds.Tables[0].Rows.Count - 1; ii++)
                {
                    if (ds.Tables[0].Rows[ii]["Seq"].ToString() == "13" || ds.Tables[0].Rows[ii]["Seq"].ToString() == "14" || ds.Tables[0].Rows[ii]["Seq"].ToString() == "15")
                    {
                        // 중간 평가 부분 
                    }
                    else if (ds.Tables[0].Rows[ii]["GroupName"].ToString().Equals(""))
                    {
                        this.gridView1.Columns[ii + 2].Visible = false;
                    }
                    else
                    {
                        this.gridView1.Columns[ii + 2].Visible = true;
                        this.gridView1.Columns[ii + 2].Caption = ds.Tables[0].Rows[ii]["GroupName"].ToString();
                        gridWidth += this.gridView1.Columns[ii + 2].Width;
                        // Here the key is GroupID and the value is the grid column's FieldName,
                        // rather than "T" plus Seq.
                        DtlIDDic.Add(ds.Tables[0].Rows[ii]["GroupID"].ToString(), this.gridView1.Columns[ii + 2].FieldName);
                    }
                }
            }

            string Max_Date = string.Empty;
            string Max_Teeths = string.Empty;
            string Max_Doctor = string.Empty;
            string Column_Name = string.Empty;

            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                // Only records of the two fixed kinds, or of a kind mapped above, become grid
                // rows. Other records are skipped and do not update the Max_ tracking values.
                if (dr["C85"].ToString() == "3093" || dr["C85"].ToString() == "3094" || DtlIDDic.ContainsKey(dr["C85"].ToString()))
                {
                    TXChart _chart = new TXChart();

                    if (dr["C85"].ToString() == "3093")
                    {
                        _chart.MasterKey = Convert.ToInt32(dr["C34"]);
                        // C45 must hold at least eight characters in yyyyMMdd order, or Substring
                        // throws. For example, the layout yyyyMMdd becomes yyyy-MM-dd.
                        _chart.MDate = dr["C45"].ToString().Substring(0, 4) + "-" + dr["C45"].ToString().Substring(4, 2) + "-" + dr["C45"].ToString().Substring(6, 2);
                        _chart.KindNo = dr["C85"].ToString();
                        // Blank flag columns default to "N".
                        _chart.Lock = string.IsNullOrWhiteSpace(dr["C60"].ToString()) ? "N" : dr["C60"].ToString();
                        _chart.ImportantYN = string.IsNullOrWhiteSpace(dr["C16"].ToString()) ? "N" : dr["C16"].ToString();
                        _chart.ESignYN = string.IsNullOrWhiteSpace(dr["C78"].ToString()) ? "N" : dr["C78"].ToString();
                        _chart.TxMemo = "";
                        _chart.Tooth = string.Format("{0}{1}{2}{3}", dr["Tooth1"].ToString(), dr["Tooth2"].ToString(), dr["Tooth3"].ToString(), dr["Tooth4"].ToString());
                        _chart.LastShow = string.IsNullOrWhiteSpace(dr["C65"].ToString()) ? "N" : dr["C65"].ToString();
                        _chart.MedicalName = dr["C66"].ToString();

                        Column_Name = "T1";
                        // Clearing Max_Date makes the check below fail, so a 3093 record always
                        // starts its own grid row.
                        Max_Date = Max_Date = "";
                    }
                    else if (dr["C85"].ToString() == "3094")
                    {
                        _chart.MasterKey = Convert.ToInt32(dr["C34"]);
                        _chart.MDate = dr["C45"].ToString().Substring(0, 4) + "-" + dr["C45"].ToString().Substring(4, 2) + "-" + dr["C45"].ToString().Substring(6, 2);
                        _chart.KindNo = dr["C85"].ToString();
                        _chart.Lock = string.IsNullOrWhiteSpace(dr["C60"].ToString()) ? "N" : dr["C60"].ToString();
                        _chart.ImportantYN = string.IsNullOrWhiteSpace(dr["C16"].ToString()) ? "N" : dr["C16"].ToString();
                        _chart.ESignYN = string.IsNullOrWhiteSpace(dr["C78"].ToString()) ? "N" : dr["C78"].ToString();
                        _chart.TxMemo = "";
                        _chart.Tooth = string.Format("{0}{1}{2}{3}", dr["Tooth1"].ToString(), dr["Tooth2"].ToString(), dr["Tooth3"].ToString(), dr["Tooth4"].ToString());
                        _chart.LastShow = string.IsNullOrWhiteSpace(dr["C65"].ToString()) ? "N" : dr["C65"].ToString();

                        // The first Tables[3] row with the same C34 supplies the annotation and
                        // image names for the download.
                        List<DataRow> nextTx = ds.Tables[3].AsEnumerable().Where(x => x.Field<int>("C34") == _chart.MasterKey).ToList();

                        _chart.MedicalName = dr["C66"].ToString();
                        if (nextTx.Count() > 0)
                        {
                            _chart.AnnotationFtpName = nextTx[0]["C79"].ToString();
                            _chart.ImageFtpName = nextTx[0]["C11"].ToString();

                            Image SCANImg = CloudMgr.DownloadResizeImg(_chart.ImageFtpName, "SCAN/");
                            // A failed download skips the record entirely: no row is added and the
                            // Max_ values keep the previous record's values.
                            if (SCANImg == null)
                                continue;

                            _chart.CaptureImage = SCANImg;
                        }
                        _chart.DoctorNo = dr["C23"].ToString();
                        _chart.NurseID = dr["C88"].ToString();

                        Column_Name = "CaptureImage";
                        // As with 3093, clearing Max_Date always routes this record to the new-row
                        // path. There it is stored under T1M and TabletData, not under
                        // Column_Name.
                        Max_Date = Max_Date = "";
                    }
                    else
                    {
                        _chart.MasterKey = Convert.ToInt32(dr["C34"]);
                        _chart.MDate = dr["C45"].ToString().Substring(0, 4) + "-" + dr["C45"].ToString().Substring(4, 2) + "-" + dr["C45"].ToString().Substring(6, 2);
                        _chart.KindNo = dr["C85"].ToString();
                        _chart.Lock = string.IsNullOrWhiteSpace(dr["C60"].ToString()) ? "N" : dr["C60"].ToString();
                        _chart.ImportantYN = string.IsNullOrWhiteSpace(dr["C16"].ToString()) ? "N" : dr["C16"].ToString();
                        _chart.ESignYN = string.IsNullOrWhiteSpace(dr["C78"].ToString()) ? "N" : dr["C78"].ToString();
                        _chart.TxMemo = dr["C66"].ToString();
                        _chart.Tooth = string.Format("{0}{1}{2}{3}", dr["Tooth1"].ToString(), dr["Tooth2"].ToString(), dr["Tooth3"].ToString(), dr["Tooth4"].ToString());
                        _chart.LastShow = string.IsNullOrWhiteSpace(dr["C65"].ToString()) ? "N" : dr["C65"].ToString();

                        // Builds MedicalName from every Tables[3] row sharing this record's C34,
                        // with C66 as the memo.
                        makeDisplayData(ds.Tables[3].AsEnumerable().Where(x => x.Field<int>("C34") == Convert.ToInt32(dr["C34"])).ToList(), _chart);

                        // The record's kind selects its target column through the map built above.
                        Column_Name = DtlIDDic[dr["C85"].ToString()];
                    }

                    // Merging depends on the order of Tables[2]. Example: R1 (date X, doctor A,
                    // teeth 11) makes a row. R2 (X, A, 11) is written into that same row's column.
                    // R3 (X, doctor B) makes a new row. An empty Max_Doctor also forces a new row.
                    if (!string.IsNullOrWhiteSpace(Max_Date) && Max_Date == dr["C45"].ToString()) //첨삭 체크
                    {
                        if (string.IsNullOrWhiteSpace(Max_Doctor) || Max_Doctor != dr["C23"].ToString()) //상담시간 담당자 체크
                        {
                            DataRow drNew = newTable.NewRow();

                            returnDataRow(drNew, 
                                dr, 
                                ds.Tables[4].AsEnumerable()
                                              .Where(t => t.Field<string>("AppDate") == dr["C45"].ToString())
                                              .Count(),
                                ds.Tables[5].AsEnumerable()
                                             .Where(t => t.Field<string>("C45") == dr["C45"].ToString())
                                             .ToList());

                            // Each group cell holds the display text in the column and the TXChart
                            // object in the matching "M" column.
                            drNew[Column_Name] = _chart.MedicalName;
                            drNew[Column_Name + "M"] = _chart;
                            newTable.Rows.Add(drNew);
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(Max_Teeths) ||
                                Max_Teeths != dr["Tooth1"].ToString() + dr["Tooth2"].ToString() + dr["Tooth3"].ToString() +
                                dr["Tooth4"].ToString())
                            {
                                DataRow drNew = newTable.NewRow();
                                returnDataRow(drNew,
                                dr,
                                ds.Tables[4].AsEnumerable()
                                              .Where(t => t.Field<string>("AppDate") == dr["C45"].ToString())
                                              .Count(),
                                ds.Tables[5].AsEnumerable()
                                             .Where(t => t.Field<string>("C45") == dr["C45"].ToString())
                                             .ToList());
                                drNew[Column_Name] = _chart.MedicalName;
                                drNew[Column_Name + "M"] = _chart;
                                newTable.Rows.Add(drNew);
                            }
                            else
                            {
                                // Same date, doctor and teeth: the record is placed into the last
                                // added row. A second record of the same group overwrites that
                                // cell.
                                newTable.Rows[newTable.Rows.Count - 1][Column_Name] = _chart.MedicalName;
                                newTable.Rows[newTable.Rows.Count - 1][Column_Name + "M"] = _chart;
                            }
                        }
                    }
                    else
                    {
                        DataRow drNew = newTable.NewRow();
                        returnDataRow(drNew, 
                            dr, 
                            ds.Tables[4].AsEnumerable()
                                              .Where(t => t.Field<string>("AppDate") == dr["C45"].ToString())
                                              .Count(),
                            ds.Tables[5].AsEnumerable()
                                             .Where(t => t.Field<string>("C45") == dr["C45"].ToString())
                                             .ToList());

                        if (_chart.KindNo != "3094")
                        {
                            drNew[Column_Name + "M"] = _chart;
                            drNew[Column_Name] = _chart.MedicalName;
                        }
                        else
                        {
                            drNew["T1M"] = _chart;
                            drNew["TabletData"] = _chart.CaptureImage;
                        }

                        newTable.Rows.Add(drNew);
                    }
                    // Remembers this record's date, teeth and doctor so the next record can be
                    // compared against it.
                    Max_Date = dr["C45"].ToString();
                    Max_Teeths = string.Format("{0}{1}{2}{3}", dr["Tooth1"].ToString(), dr["Tooth2"].ToString(), dr["Tooth3"].ToString(), dr["Tooth4"].ToString());
                    Max_Doctor = dr["C23"].ToString();
                }
            }

            // Reassigns the same table to the grid and moves focus to the last row, which holds
            // the newest record in query order.
            GrdChart.DataSource = newTable;
            gridView1.MoveLast();
            ds.Dispose();
        }

        /// <summary>
        /// Fills the shared columns of a new grid row from a chart record. appCheck is stored as-is
        /// in AppDate, and only the first row of next is used.
        /// </summary>
        private void returnDataRow(DataRow drNew, DataRow data, int appCheck, List<DataRow> next)
        {
            // Uses the same yyyyMMdd-to-yyyy-MM-dd slicing as the TXChart date, so C45 needs at
            // least eight characters here too.
            drNew["MDate"] = (data["C45"].ToString().Substring(0, 4) + "-" + data["C45"].ToString().Substring(4, 2) + "-" + data["C45"].ToString().Substring(6, 2));
            drNew["Tooth"] = (data["Tooth1"].ToString() + data["Tooth2"].ToString() + data["Tooth3"].ToString() + data["Tooth4"].ToString());
            drNew["Tooth1"] = data["Tooth1"].ToString();
            drNew["Tooth2"] = data["Tooth2"].ToString();
            drNew["Tooth3"] = data["Tooth3"].ToString();
            drNew["Tooth4"] = data["Tooth4"].ToString();
            drNew["AppDate"] = appCheck;
            // The doctor name comes from C23 alone. The nurse column below is built from the
            // '§'-separated IDs in C88.
            drNew["Doctor"] = ReturnDoctor(data["C23"].ToString(), "");
            drNew["Nurse"] = ReturnDoctor("", data["C88"].ToString());
            drNew["Interim"] = data["C85"].ToString().Equals("3093") ? "Y" : "N";

            drNew["Next"] = next.Count > 0 ? next[0]["C66"].ToString() : "";
            // -1 marks a row with no matching next entry, while Next and NextInfo fall back to
            // empty strings.
            drNew["NextKey"] = next.Count > 0 ? Convert.ToInt32(next[0]["C34"]) : -1;
            drNew["NextInfo"] = next.Count > 0 ? next[0]["C58"].ToString() : "";
        }

        /// <summary>
        /// Joins the C11 names of the given rows into txChart.MedicalName, and builds one
        /// TXSelectItem per row with Count 1. Example: two rows named P and Q with memo M give "P,
        /// Q", then a line break, then " M".
        /// </summary>
        private void makeDisplayData(List<DataRow> dataRows, TXChart txChart)
        {
            string childName = string.Empty;
            StringBuilder sbMedicalName = new StringBuilder();
            List<TXSelectItem> TXSelectItems = new List<TXSelectItem>();

            foreach (DataRow dr in dataRows)
            {
                if (sbMedicalName.Length > 0)
                    sbMedicalName.Append(", ");

                sbMedicalName.Append(dr["C11"].ToString());

                TXSelectItem txSelItem = new TXSelectItem();
                txSelItem.MedicalNo = dr["C79"].ToString();
                txSelItem.MedicalName = dr["C11"].ToString();
                txSelItem.MedicalMemo = "";
                txSelItem.DetailNo = "";
                txSelItem.DetailName = "";
                txSelItem.Count = 1;
                TXSelectItems.Add(txSelItem);
            }

            txChart.TXSelectItem = TXSelectItems;

            // The memo goes on its own line after the names. When there are no rows, MedicalName
            // is just the line break, a space and the memo.
            if (!string.IsNullOrEmpty(txChart.TxMemo))
            {
                sbMedicalName.Append(Environment.NewLine);
                sbMedicalName.Append(" ");
                sbMedicalName.Append(txChart.TxMemo);
            }

            txChart.MedicalName = sbMedicalName.ToString();
        }

        /// <summary>
        /// Looks up doctorID in CommonFunction.DoctorList, then appends the name of each
        /// '§'-separated ID in changeText that is found. IDs that are not found add nothing.
        /// </summary>
        private string ReturnDoctor(string doctorID, string changeText)
        {
            string doctorName = string.Empty;

            Doctor doctor = CommonFunction.DoctorList.Where(d => d.DoctorID == doctorID).FirstOrDefault();
            if (doctor != null)
                doctorName = doctor.Name;

            // String.Split always returns at least one element, so a line break always follows the
            // first name, even when changeText is empty. Example: ("", "A§B") with both IDs known
            // gives a line break, A's name, a line break, B's name and a final line break.
            if (changeText.Split('§').Length > 0)
            {
                doctorName += Environment.NewLine;
                string[] changeDrCpt = changeText.Split('§');
                foreach (string cdata in changeDrCpt)
                {
                    doctor = CommonFunction.DoctorList.Where(d => d.DoctorID == cdata).FirstOrDefault();
                    if (doctor != null)
                    {
                        doctorName += doctor.Name; // 원장님 성함
                        doctorName += Environment.NewLine;
                    }
                }
            }

            return doctorName;
        }

        /// <summary>
        /// Every column is typed object, so cells can hold strings, TXChart objects and Image
        /// values alike.
        /// </summary>
        private DataTable getEvtaTraTable()
        {
            DataTable newTable = new DataTable();

            newTable.Columns.Add("MDate", typeof(object));

            // T1 to T12 hold the display text of the up to twelve group columns addressed by "T"
            // plus Seq or by FieldName.
            newTable.Columns.Add("T1", typeof(object));
            newTable.Columns.Add("T2", typeof(object));
            newTable.Columns.Add("T3", typeof(object));
            newTable.Columns.Add("T4", typeof(object));
            newTable.Columns.Add("T5", typeof(object));
            newTable.Columns.Add("T6", typeof(object));
            newTable.Columns.Add("T7", typeof(object));
            newTable.Columns.Add("T8", typeof(object));
            newTable.Columns.Add("T9", typeof(object));
            newTable.Columns.Add("T10", typeof(object));
            newTable.Columns.Add("T11", typeof(object));
            newTable.Columns.Add("T12", typeof(object));

            // Each T column has an "M" twin that holds the TXChart behind the cell text.
            newTable.Columns.Add("T1M", typeof(object));
            newTable.Columns.Add("T2M", typeof(object));
            newTable.Columns.Add("T3M", typeof(object));
            newTable.Columns.Add("T4M", typeof(object));
            newTable.Columns.Add("T5M", typeof(object));
            newTable.Columns.Add("T6M", typeof(object));
            newTable.Columns.Add("T7M", typeof(object));
            newTable.Columns.Add("T8M", typeof(object));
            newTable.Columns.Add("T9M", typeof(object));
            newTable.Columns.Add("T10M", typeof(object));
            newTable.Columns.Add("T11M", typeof(object));
            newTable.Columns.Add("T12M", typeof(object));

            newTable.Columns.Add("Tooth1", typeof(object));
            newTable.Columns.Add("Tooth2", typeof(object));
            newTable.Columns.Add("Tooth3", typeof(object));
            newTable.Columns.Add("Tooth4", typeof(object));
            newTable.Columns.Add("Tooth", typeof(object));

            newTable.Columns.Add("ToothPLAN1", typeof(object));
            newTable.Columns.Add("ToothPLAN2", typeof(object));
            newTable.Columns.Add("ToothPLAN3", typeof(object));
            newTable.Columns.Add("ToothPLAN4", typeof(object));
            newTable.Columns.Add("C79", typeof(object));
            newTable.Columns.Add("Interim", typeof(object));

            newTable.Columns.Add("InkData", typeof(object));

            newTable.Columns.Add("PreView", typeof(object));
            newTable.Columns.Add("InkDataYN", typeof(object));

            newTable.Columns.Add("Doctor", typeof(object));
            newTable.Columns.Add("Nurse", typeof(object));

            newTable.Columns.Add("NurseNo", typeof(object));
            newTable.Columns.Add("TabletYN", typeof(object));
            newTable.Columns.Add("TabletData", typeof(object));
            newTable.Columns.Add("TabletView", typeof(object));
            newTable.Columns.Add("ImageKey", typeof(object));
            newTable.Columns.Add("C65", typeof(object));
            newTable.Columns.Add("DoctorNo", typeof(object));
            newTable.Columns.Add("AppDate", typeof(object));

            newTable.Columns.Add("Next", typeof(object));
            newTable.Columns.Add("NextKey", typeof(object));
            newTable.Columns.Add("NextInfo", typeof(object));

            return newTable;
        }

        /// <summary>
        /// Clears the target picture box, then downloads the image named in grdDiagnosisView's
        /// focused row. For "D", it returns with an empty box when no row is focused.
        /// </summary>
        private void mfnDownLoad_Selected(string Gubun, string Seq, string ImageDate)
        {
            if (Gubun == "D")
            {
                picBox_Diagnosis.Image = null;
                if (grdDiagnosisView.FocusedRowHandle  < 0)
                    return;
            }
            else if (Gubun == "C")
            {
                picBox_Cephalometric.Image = null;
            }

            // Both Gubun values read the ImageID from grdDiagnosisView's focused row.
            string ImageID = grdDiagnosisView.GetFocusedRowCellValue("ImageID").ToString();


            try
            {
                // Remote path is ftpVCephDir plus the subfolder FTP.ReturnDirName derives from the
                // ID, then "/" and the ID.
                string mUploadDir = FTP.ReturnDirName(ImageID);

                StringBuilder sbFileInfo = new StringBuilder();
                sbFileInfo.Append(VariableMgr.Ftp.ftpVCephDir);
                sbFileInfo.Append(mUploadDir);
                sbFileInfo.Append("/");
                sbFileInfo.Append(ImageID);
                string mFileInfo = sbFileInfo.ToString();

                // Clears the builder so it can be reused for the local path.
                sbFileInfo.Length = 0;
                sbFileInfo.Capacity = 0;
                sbFileInfo.Append(LocalMedicalTempDir);
                sbFileInfo.Append(ImageID);
                string mLocalFileInfo = sbFileInfo.ToString();

                // LocalMedicalTempDir is created on demand before the download.
                if (!Directory.Exists(LocalMedicalTempDir))
                {
                    Directory.CreateDirectory(LocalMedicalTempDir);
                }

                Image imgFile = FTP.DownloadFile(ImageID, VariableMgr.Ftp.ftpVCephDir, VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpPort);

                if (Gubun == "D")
                {
                    picBox_Diagnosis.Image = imgFile;
                }
                else if (Gubun == "C")
                {
                    picBox_Cephalometric.Image = imgFile;
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try is shown to the user. The picture box keeps the null
                // set above.
                iProMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Creates LocalMedicalTempDir plus the first three '/'-separated parts of indexTime as
        /// nested folders. For example, "a/b/c" yields a, a\b and a\b\c. LocalMedicalTempDir is
        /// concatenated directly, so it must end with a separator.
        /// </summary>
        private bool mfnLocalCreateDateDir(string indexTime)
        {
            // Fewer than three parts makes the indexing throw inside the try, which the catch
            // turns into false.
            string[] indexs = indexTime.Split('/');
            try
            {
                if (!Directory.Exists(LocalMedicalTempDir + indexs[0]))
                {
                    Directory.CreateDirectory(LocalMedicalTempDir + indexs[0]);
                }

                if (!Directory.Exists(LocalMedicalTempDir + indexs[0] + "\\" + indexs[1]))
                {
                    Directory.CreateDirectory(LocalMedicalTempDir + indexs[0] + "\\" + indexs[1]);
                }

                if (!Directory.Exists(LocalMedicalTempDir + indexs[0] + "\\" + indexs[1] + "\\" + indexs[2]))
                {
                    Directory.CreateDirectory(LocalMedicalTempDir + indexs[0] + "\\" + indexs[1] + "\\" + indexs[2]);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uploads the local file at mFileInfo under a generated name, then inserts an orthoimage
        /// row for OrthoExamID. It returns true only when the insert affects at least one row.
        /// </summary>
        private bool mfnSave(string Gubun, string mFileInfo, string ImageDate)
        {
            bool SaveCheck = false;

            try
            {

                // Combines the date picked in dteDiagnosis with the current time of day, so two
                // saves on the same picked date get different timestamps for name generation.
                DateTime selDT = new DateTime(dteDiagnosis.DateTime.Year, dteDiagnosis.DateTime.Month, dteDiagnosis.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                string mSaveFileName = FTP.getSaveFileName(selDT, PatientInfo.ChartID);
                // The upload folder is derived from the generated name, the same way
                // mfnDownLoad_Selected derives the folder from an ImageID.
                string mSaveFileDIR = VariableMgr.Ftp.ftpVCephDir + FTP.ReturnDirName(mSaveFileName) + "/";

                FileInfo fi = new FileInfo(mFileInfo);
                string mFileExtension = fi.Extension;

                // If the upload reports failure, nothing is inserted and the method returns false
                // without a message.
                if (FTP.UpLoad(mFileInfo, mSaveFileDIR, mSaveFileName + mFileExtension))
                {
                    string sQuery = @"
				INSERT INTO orthoimage
						  (MSeq		  , ImageID	, Gubun	, ImageDate					  , Valid						  , AddId						  , AddDate)
			   VALUES(@MSeq					  , @ImageID					  , @Gubun		, @ImageDate		  , 'Y'					  , @AddId					  , Now());   ";

                    List<MySqlParameter> param = new List<MySqlParameter>
                    {
                        new MySqlParameter("@MSeq", OrthoExamID),
                        new MySqlParameter("@ImageID", mSaveFileName + mFileExtension),
                        new MySqlParameter("@Gubun", Gubun),
                        new MySqlParameter("@ImageDate", ImageDate.Replace("-", "")),
                        new MySqlParameter("@AddId", LoginInfo.UserID)
                    };

                    int result = Sql.ExecuteNonQuery(sQuery, param);

                    // A successful insert reloads the image list for the same Gubun.
                    if (result > 0)
                    {
                        SaveCheck = true;
                        getImageList(Gubun);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the name generation, upload or insert are reported here, and the
                // method returns false.
                iProMessageBox.Show(ex.Message, VariableMgr.Message.MESSAGE_ERRSVAE);
            }
            return SaveCheck;
        }
    }
}
