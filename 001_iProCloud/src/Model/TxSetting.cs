/*
 * Builds a per-doctor treatment chart configuration from setting rows, each identified by a Gubun
 * group and a Code, and exposes the results through read-only properties. SetInit runs for both
 * the constructor and ReloadSetting. It first makes sure the shared row list holds the doctor's
 * rows, loading them from the TxSetting table and appending them to the caller's list when none
 * are present. It then applies group E rows, then group T rows, to scalar flags, and turns the
 * doctor's M, C and S rows into colour lookups and an ordered TreatItem list. The remaining
 * classes are plain data holders with no behaviour.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace iProCloud.Model
{
    public class TxSetting
    {
        /// <summary>
        /// The initial values are the defaults used when no matching row is found; SetInit never
        /// resets them, so after ReloadSetting a setting whose row has gone keeps its earlier
        /// value.
        /// </summary>
        private Boolean _FormClose = true;
        private Boolean _showNote = false;
        private Boolean _mergeDoctor = false;
        private Boolean _showTreatPop = false;
        private Boolean _useAlertExpand = false;

        private Boolean _showDoctorCol = false;
        private Boolean _showPriceCol = false;
        private Boolean _showXRayCol = false;

        private Boolean _sortASC = true;
        private Boolean _chartFixTop = false;

        private Boolean _useShowDetail = false;
        private Boolean _useKindSort = true;
        private string _showDeatil = "";

        private Boolean _usePlanShowDetail = false;
        private string _planShowDeatil = "";

        private Boolean _useIIS = false;
        private Boolean _popupMA = false;
        private Boolean _popupCA = false;
        private Boolean _useTreatPrintIcon = false;
        private int _showDefaultTab = 0; //기본탭

        /// <summary>
        /// _importantColor and _cautionColor stay Color.Empty until a matching row sets them.
        /// </summary>
        private Color _importantColor;
        private String _cautionTitle = "주의사항";
        private Color _cautionColor;
        /// <summary>
        /// Keyed by item Code and filled in SetInit, where the value is an int ARGB for an empty
        /// source colour and a Color otherwise.
        /// </summary>
        private Hashtable _kindColor;
        private Hashtable _listColor;
        /// <summary>
        /// Maps Code to CodeName; rebuilt by SetInit but not exposed by any property.
        /// </summary>
        private Hashtable _listItem;
        private List<TreatItem> _treatItems;

        public Color ImportantColor
        {
            get { return _importantColor; }
        }
        public Boolean UseTreatPrintIcon
        {
            get { return _useTreatPrintIcon; }
        }
        public Boolean PopupMA
        {
            get { return _popupMA; }
        }
        public Boolean UseAlertExpand
        {
            get { return _useAlertExpand; }
        }

        public Boolean PopupCA
        {
            get { return _popupCA; }
        }
        public String CautionTitle
        {
            get { return _cautionTitle; }
        }
        public Color CautionColor
        {
            get { return _cautionColor; }
        }
        public Boolean ShowFormClose
        {
            get { return _FormClose; }
        }
        public Boolean ShowNote
        {
            get { return _showNote; }
        }
        public Boolean MergeDoctor
        {
            get { return _mergeDoctor; }

        }

        public Boolean ShowTreatPop
        {
            get { return _showTreatPop; }

        }
        public Boolean ShowDoctorCol
        {
            get { return _showDoctorCol; }
        }
        public Boolean ShowPriceCol
        {
            get { return _showPriceCol; }
        }
        public Boolean ShowXRayCol
        {
            get { return _showXRayCol; }
        }
        public Boolean ChartFixTop
        {
            get { return _chartFixTop; }
        }
        public Boolean SortASC
        {
            get { return _sortASC; }
        }
        public Boolean UsesShowDetail
        {
            get { return _useShowDetail; }
        }
        public Boolean UseKindSort
        {
            get { return _useKindSort; }
        }


        public String ShowDetail
        {
            get { return _showDeatil; }
        }
        public Boolean UsesPlanShowDetail
        {
            get { return _usePlanShowDetail; }
        }

        public String PlanShowDetail
        {
            get { return _planShowDeatil; }
        }

        public int ShowDefaultTab
        {
            get { return _showDefaultTab; }
        }
        /// <summary>
        /// Each SetInit call replaces this Hashtable with a new instance, so a reference taken
        /// before ReloadSetting keeps the old entries.
        /// </summary>
        public Hashtable KindColor
        {
            get { return _kindColor; }
        }
        public Hashtable ListColor
        {
            get { return _listColor; }
        }

        /// <summary>
        /// Unlike the Hashtables, this list instance is reused across reloads and cleared in place,
        /// so a reference held by a caller sees the new items.
        /// </summary>
        public List<TreatItem> TreatItems
        {
            get { return _treatItems; }
        }


        /// <summary>
        /// The table argument is shared: SetInit may append the doctor's rows to it, so the
        /// caller's list acts as a cache that spares later calls a query.
        /// </summary>
        public TxSetting(List<TxSettingItem> table, string doctorID)
        {
            SetInit(table, doctorID);
        }

        public void ReloadSetting(List<TxSettingItem> table, string doctorID)
        {
            SetInit(table, doctorID);
        }

        private void SetInit(List<TxSettingItem> table, string doctorID)
        {
            // The database is queried only when the list has no row for this doctor; a doctor with
            // no rows in the database triggers the query again on every call.
            if (table.Where(t => t.DoctorID == doctorID).FirstOrDefault() == null)
            {
                string sql = @"SELECT a.DoctorID,  a.Gubun, Code, CodeName, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, Sort , DefaultSetUse, a.FilterYn
FROM TxSetting a  WHERE a.DoctorID=@DoctorID ;";
                List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@DoctorID", doctorID) };

                DataTable dt = Sql.ExecuteData(sql, parameters);
                // Every column is converted with ToString except Sort, which goes through
                // Convert.ToInt32, so a non-numeric Sort makes the load throw.
                table.AddRange(dt.Rows.Cast<DataRow>()
                  .Select(dr => new TxSettingItem
                  {
                      DoctorID = dr["DoctorID"].ToString(),
                      Gubun = dr["Gubun"].ToString(),
                      Code = dr["Code"].ToString(),
                      CodeName = dr["CodeName"].ToString(),
                      InputType = dr["InputType"].ToString(),
                      ChartShowYn = dr["ChartShowYn"].ToString(),
                      UseYn = dr["UseYn"].ToString(),
                      FilterYn = dr["FilterYn"].ToString(),
                      KindColor = dr["KindColor"].ToString(),
                      ListColor = dr["ListColor"].ToString(),
                      SetValue = dr["SetValue"].ToString(),
                      Sort = Convert.ToInt32(dr["Sort"]),
                      DefaultSetUse = dr["DefaultSetUse"].ToString(),
                  }).ToList());
                dt.Dispose();
            }
            foreach (TxSettingItem item in table.Where(x => x.DoctorID == doctorID && x.Gubun == "E"))
            {
                if (item.Code.Equals("003"))
                {
                    // Empty colour text falls back to Color.FromArgb(-1), which is opaque white
                    // (0xFFFFFFFF); otherwise the text is a signed ARGB integer, e.g. "-65536"
                    // gives opaque red.
                    if (item.KindColor.Equals("")) _importantColor = Color.FromArgb(-1); else _importantColor = Color.FromArgb(Convert.ToInt32(item.KindColor));
                }
               
                if(item.Code.Equals("007"))
                {
                    _useKindSort = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("008"))
                {
                    _FormClose = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("010"))
                {
                    _showNote = item.UseYn.Equals("Y");
                }
                if (item.Code.Equals("030"))
                {
                    // Inverted: UseYn "Y" turns merging off, and any other value, including empty,
                    // turns it on.
                    _mergeDoctor = !item.UseYn.Equals("Y");
                }
                if (item.Code.Equals("031"))
                {
                    _useAlertExpand = item.UseYn.Equals("Y");
                }
                if (item.Code.Equals("032"))
                {
                    _showTreatPop = item.UseYn.Equals("Y");
                }
                if (item.Code.Equals("022")) _showDoctorCol = item.UseYn.Equals("Y");
                if (item.Code.Equals("005")) _showPriceCol = item.UseYn.Equals("Y");
                if (item.Code.Equals("009")) _showXRayCol = item.UseYn.Equals("Y");
                // SetValue must be an integer string; Convert.ToInt32 throws FormatException on
                // empty or non-numeric text.
                if (item.Code.Equals("036")) _showDefaultTab = Convert.ToInt32(item.SetValue);

            }

            // Unlike the E and M/C/S loops, this filter has no DoctorID condition, so T rows of
            // every doctor present in the list are applied and the last one wins. It runs after
            // the E loop, so where both set the same field the T row's value is what remains.
            foreach (TxSettingItem item in table.Where(x => x.Gubun == "T"))
            {
                if (item.Code.Equals("003"))
                {
                    _cautionTitle = item.CodeName;
                    // There is no empty check here, unlike the E loop, so an empty KindColor
                    // throws FormatException.
                    _cautionColor = Color.FromArgb(Convert.ToInt32(item.KindColor));
                    _popupCA = item.DefaultSetUse.Equals("Y");
                }

                if (item.Code.Equals("005"))
                {
                    // In this group code 005 sets the doctor column and 022 the price column, the
                    // reverse of the E group mapping.
                    _showDoctorCol = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("022"))
                {
                    _showPriceCol = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("035"))
                {
                    _useTreatPrintIcon = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("042"))
                {
                    _popupMA = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("044"))
                {
                    // Inverted: UseYn "Y" makes SortASC false, any other value makes it true.
                    _sortASC = !item.UseYn.Equals("Y");
                }
                if (item.Code.Equals("045"))
                {
                    _chartFixTop = item.UseYn.Equals("Y");
                }

                if (item.Code.Equals("046"))
                {
                    _useShowDetail = item.UseYn.Equals("Y");
                    if (_useShowDetail)
                    {
                        // DefaultSetUse picks the start of a look-back window, stored as a short
                        // date string in the current culture; for example "7D" yields the date
                        // seven days before today and "1M" the same day one month earlier. An
                        // unrecognised code clears the window, while a disabled setting leaves the
                        // previous value untouched.
                        if (item.DefaultSetUse == "1D") _showDeatil = DateTime.Now.ToShortDateString();
                        else if (item.DefaultSetUse == "3D") _showDeatil = DateTime.Now.AddDays(-3).ToShortDateString();
                        else if (item.DefaultSetUse == "7D") _showDeatil = DateTime.Now.AddDays(-7).ToShortDateString();
                        else if (item.DefaultSetUse == "14D") _showDeatil = DateTime.Now.AddDays(-14).ToShortDateString();
                        else if (item.DefaultSetUse == "1M") _showDeatil = DateTime.Now.AddMonths(-1).ToShortDateString();
                        else if (item.DefaultSetUse == "2M") _showDeatil = DateTime.Now.AddMonths(-2).ToShortDateString();
                        else if (item.DefaultSetUse == "3M") _showDeatil = DateTime.Now.AddMonths(-3).ToShortDateString();
                        else if (item.DefaultSetUse == "6M") _showDeatil = DateTime.Now.AddMonths(-6).ToShortDateString();
                        else if (item.DefaultSetUse == "1Y") _showDeatil = DateTime.Now.AddYears(-1).ToShortDateString();
                        else _showDeatil = "";
                    }
                }
                
                if(item.Code.Equals("047"))
                {
                    _usePlanShowDetail = item.UseYn.Equals("Y");
                    if (_usePlanShowDetail)
                    {
                        // The raw DefaultSetUse code is stored as is, not turned into a date as
                        // for 046; when disabled the earlier value remains.
                        _planShowDeatil = item.DefaultSetUse;
                    }
                }


            }
            // The colour and name maps are rebuilt from scratch on every call.
            _kindColor = new Hashtable();
            _listColor = new Hashtable();
            _listItem = new Hashtable();
            _kindColor.Clear();
            _listColor.Clear();
            _listItem.Clear();
            if (_treatItems == null) _treatItems = new List<TreatItem>();
            _treatItems.Clear();

            // Only this doctor's M, C and S rows, ordered by Sort, so TreatItems follows Sort
            // order; OrderBy is stable, so ties keep their list order.
            foreach (TxSettingItem tt in table.Where(x => x.DoctorID == doctorID && (x.Gubun == "M" || x.Gubun == "C" || x.Gubun == "S")).OrderBy(x => x.Sort))
            {
                TreatItem ti = new TreatItem();
                ti.Gubun = tt.Gubun;
                ti.ItemCode = tt.Code;
                ti.ItemName = tt.CodeName;
                // Empty colour text becomes opaque white via FromArgb(-1), matching the E-row
                // fallback for the important colour.
                ti.KindColor = tt.KindColor.Equals("") ? Color.FromArgb(-1) : Color.FromArgb(Convert.ToInt32(tt.KindColor));
                ti.ListColor = tt.ListColor.Equals("") ? Color.FromArgb(-1) : Color.FromArgb(Convert.ToInt32(tt.ListColor));
                ti.Order = tt.Sort;
                ti.FilterYN = tt.FilterYn;
                // An empty InputType counts as 0; any other non-numeric text throws.
                ti.InputType = Convert.ToInt32((tt.InputType == "" ? "0" : tt.InputType));

                // Hashtable.Add throws ArgumentException on a duplicate key, so two M/C/S rows
                // with the same Code for one doctor stop the build partway, leaving the lookups
                // and TreatItems partly filled.
                _listItem.Add(tt.Code, tt.CodeName);
                // Empty or "-1" colour text maps to black here, whereas the TreatItem above gets
                // white for empty; the empty case stores the int from Color.Black.ToArgb() and
                // every other case stores a Color.
                if (tt.KindColor.Equals("")) _kindColor.Add(tt.Code, Color.Black.ToArgb());
                else _kindColor.Add(tt.Code, Color.FromArgb(tt.KindColor.Equals("-1") ? Color.Black.ToArgb() : Convert.ToInt32(tt.KindColor)));
                if (tt.ListColor.Equals("")) _listColor.Add(tt.Code.ToString(), Color.Black.ToArgb());
                else _listColor.Add(tt.Code, Color.FromArgb(tt.ListColor.Equals("-1") ? Color.Black.ToArgb() : Convert.ToInt32(tt.ListColor)));

                _treatItems.Add(ti);

            }
        }


    }

    /// <summary>
    /// One chart item built by SetInit from an M, C or S row; Order copies Sort and InputType holds
    /// the parsed integer.
    /// </summary>
    public class TreatItem
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public Color KindColor { get; set; }
        public Color ListColor { get; set; }
        public string Gubun { get; set; }
        public int Order { get; set; }
        public int InputType { get; set; }
        public string FilterYN { get; set; }
    }

    /// <summary>
    /// Holds an item code and name with its checked state, and has no behaviour of its own.
    /// </summary>
    public class FilterTreatItem
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Pairs an item code and name with a doctor and a list colour.
    /// </summary>
    public class OrthoItem
    {
        public string DoctorID { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public Color ListColor { get; set; }

    }

    /// <summary>
    /// Marked Serializable so instances can pass through .NET serialization; Count is a double, so
    /// fractional quantities fit.
    /// </summary>
    [Serializable]
    public class TXSelectItem
    {
        public string MedicalNo { get; set; }
        public string MedicalName { get; set; }
        public string MedicalMemo { get; set; }
        public string DetailNo { get; set; }
        public string DetailName { get; set; }
        public double Count { get; set; }
    }

    /// <summary>
    /// Pairs a file's upload path with its local path and image name.
    /// </summary>
    public class UploadFile
    {
        public string UploadFilePath { get; set; }
        public string ImageName { get; set; }
        public string LocalFilePath { get; set; }
    }
    /// <summary>
    /// Describes one X-ray image; date and time are kept as strings, and Xray holds the loaded
    /// Image.
    /// </summary>
    public class XrayImage
    {
        public string Patient_ID { get; set; }
        public string Image_ID { get; set; }
        public string Equip_ID { get; set; }
        public string Image_Ext { get; set; }

        public string Image_Type_ID { get; set; }

        public string Tooth_No { get; set; }

        public string Image_Date { get; set; }
        public string Image_Time { get; set; }

        public string Image_Option { get; set; }
        public System.Drawing.Image Xray { get; set; }
    }

}
