/*
 * Runs a dialog for editing how one card or cash-receipt approval is split across receipt rows. It
 * loads the approval's rows into an editable grid, lets the user add rows for the same patient or
 * for registered family members, and deletes extra rows while moving their amounts back onto the
 * first row. Every constructor first loads five lookup tables into mdsCombo. The receipt-ID
 * constructor then calls mfnCommonOpen, which fills the grid and the header fields from the loaded
 * rows. Row 0 of the grid is the primary row: new rows copy its keys, it cannot be deleted, and it
 * absorbs deleted rows' amounts, while an AUD column marks new rows "A" and row 0 "U" once rows
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Model;
using welroRen.Control;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Util;
using DevExpress.XtraGrid.Views.Base;
using welroRen;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace iProCloud.Receipt
{
    public partial class CreateReceiptCardModify : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Time the form was built. mfnDeleteItems treats any approval row with the same confirm
        /// number added at or after this moment as a change made elsewhere.
        /// </summary>
        DateTime mdtLoad;
        /// <summary>
        /// Runs the named receipt actions used here, "QR" to load and "D" to delete, keyed by this
        /// form's Name.
        /// </summary>
        dbReceipt _dbReceipt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit DteReceipt;
        private DevExpress.XtraEditors.TextEdit TxtReceiptID;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton BtnReceipt;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        /// <summary>
        /// Editable grid bound to mdtCardData, with gridView7 as its view. Row handle 0 is the
        /// primary row that the other methods copy from and fold amounts into.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn ColChk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ReceiptPriceGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CardPriceGridMulti;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CashPriceGridMulti;
        private DevExpress.XtraGrid.Columns.GridColumn colOnline;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit OnlinePriceGridMulti;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DiscountPriceGridMulti;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditDCRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDCGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colDoctorId;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit AddBtnGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboReceiptor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepTreatDateGrid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private ucDateTimePicker DtpReceiptDate;
        private DevExpress.XtraEditors.TextEdit textEdit43;
        private ucDateTimePicker DtpConfirmDate;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtConfirmNum;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit txtCardNumber;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit txtCardType;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit txtConfirmPrice;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptor;
        private DevExpress.XtraEditors.TextEdit txtPatientName;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit txtChartID;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit PatientNameGrid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton BtnReceiptClose;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colDCGubun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colOriName;
        private System.Windows.Forms.ContextMenuStrip conReceiptData;
        private System.Windows.Forms.ToolStripMenuItem 내역추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 내역삭제ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptCard;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptCash;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptOnline;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ExceptCardGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ExceptCashGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ExceptOnlineGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colCardFeePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatPrice;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton BtnFamily;
        /// <summary>
        /// Lookup editors that mfnFillComboData binds to mdsCombo tables 0 to 3: doctors,
        /// receiptors and two code lists.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LupCboDoctor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LupCboReceiptor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LupCboGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LupCboDCGubun;
        /// <summary>
        /// Set to "Y" by the receipt-ID constructor, and by the DataRow constructor when the row's
        /// CreditReceipt2 value begins with "D7".
        /// </summary>
        private string mstrKoces = string.Empty;
        /// <summary>
        /// ID column of the first loaded row.
        /// </summary>
        private string mstrID = "";
        /// <summary>
        /// TAX of the first loaded row. Convert.ToInt32 throws if that text is not an integer.
        /// </summary>
        private int mintTax = 0;
        /// <summary>
        /// Confirmed price, captured only on the initial load while mbolLoad is true, with
        /// thousands separators removed; for example "1,250,000" becomes 1250000.
        /// </summary>
        private int mintCardPrice = 0;
        /// <summary>
        /// True only while the receipt-ID constructor runs its first mfnCommonOpen.
        /// </summary>
        private bool mbolLoad = false;
        /// <summary>
        /// Set while mfnCommonOpen copies loaded rows into the grid and header fields, and cleared
        /// when it finishes.
        /// </summary>
        private bool mbolOpen = false;
        private bool mbolPatient = false;
        /// <summary>
        /// Five result tables from mfnFillComboData, addressed by index: 0 active doctors, 1
        /// receiptors, 2 and 3 code lists, and 4 every valid doctor, used as a fallback.
        /// </summary>
        private DataSet mdsCombo = new DataSet();
        /// <summary>
        /// Rows of the approval loaded by mfnCommonOpen. The grid is bound to this table, and rows
        /// added later are appended to it.
        /// </summary>
        private DataTable mdtCardData = new DataTable();
        private System.ComponentModel.IContainer components = null;

        //생성자
        public CreateReceiptCardModify()
        {
            // Controls must exist before mfnFillComboData binds the lookup editors.
            InitializeComponent();

            _dbReceipt = new dbReceipt();
            mdtLoad = DateTime.Now;

            // Combo data is loaded here, so every constructor that chains to this one has mdsCombo
            // ready before mfnCommonOpen looks codes up in it.
            mfnFillComboData();
        }

        /// <summary>
        /// Builds the dialog for a receipt row without loading any data; it only sets mstrKoces. An
        /// empty CreditReceipt2 is checked first, so Substring(0, 2) is not reached for it.
        /// </summary>
        public CreateReceiptCardModify(DataRow aRow) : this()
        {
            if (!aRow["CreditReceipt2"].ToString().Equals("") && aRow["CreditReceipt2"].ToString().Substring(0, 2).Equals("D7")) mstrKoces = "Y";
        }

        /// <summary>
        /// Opens the dialog for one receipt ID. The ID goes into TxtReceiptID, which mfnCommonOpen
        /// reads as its key. The load runs inside mbolLoad so that mintCardPrice is captured only
        /// this first time.
        /// </summary>
        public CreateReceiptCardModify(String astrReceiptID) : this()
        {
            mstrKoces = "Y";
            TxtReceiptID.Text = astrReceiptID;
            mbolLoad = true;
            mfnCommonOpen();
            mbolLoad = false;
        }


        /// <summary>
        /// Runs one batch of five SELECTs and binds the first four results to the grid lookup
        /// editors. Each of the first four queries prepends a blank row with UNION ALL, giving the
        /// lookups an empty choice. The fifth query is not bound; mfnCommonOpen falls back on it.
        /// </summary>
        private void mfnFillComboData()
        {
            String lstrSql = "";
            // Active doctors: valid, Gubun '0', already started and not yet retired. A working
            // doctor (Workflag '1') whose EnterDate yields no DAYNAME is given a fixed early
            // start, and a working doctor, or anyone whose RetireDate yields no DAYNAME, is given
            // a fixed far-off retirement, so these rows pass the NOW() checks.
            lstrSql += @"SELECT ' ' Code , '' CodeName, '' ReceiptGroup UNION ALL 
			            SELECT DoctorID Code, Name CodeName , IFNULL(ReceiptGroup, '') ReceiptGroup
				            FROM Doctor 
				            WHERE Valid = 'Y' AND Gubun = '0' 
				            AND CASE WHEN Workflag = '1' AND DAYNAME(EnterDate) IS NULL THEN '20000101' ELSE EnterDate END <= NOW() 
				            AND CASE WHEN Workflag = '1' OR DAYNAME(RetireDate) IS NULL THEN '99991231' ELSE RetireDate END >= NOW() 
			            ORDER BY CodeName;  
                        ";
                        
            // Receiptors: working, valid staff whose ReceiptYN matches the 'ReceiptYN' manager
            // setting. If that setting's UseYn is 'N', the pattern is just '%' and matches
            // everyone; otherwise it is UseYn followed by '%', for example 'Y%'. Order comes from
            // ManagerSort rows with Gubun 'R', or 999 where there is none, and the blank row's -1
            // keeps it first.
            lstrSql += @"SELECT '' Code, '' CodeName, -1 Sort UNION ALL 
			                        SELECT DoctorID Code, Name CodeName,  IFNULL((SELECT DisSeq FROM ManagerSort x WHERE x.Doctorid = a.Doctorid AND x.Gubun = 'R'), 999) Sort 
				                      FROM Doctor a 
				                     WHERE Workflag = '1' AND Valid = 'Y' 
                                       AND IFNULL(ReceiptYN,'N') LIKE CONCAT( (SELECT CASE WHEN UseYn ='N' THEN '' ELSE UseYn END FROM managersetting WHERE Manager = 'ReceiptYN' ), '%') 
			                      ORDER BY  Sort, CodeName; 
                                   ";

            // Code list B01 from EtcCode, skipping codes whose UnUseYn is 'Y', ordered by DisSeq
            // and then Code.
            lstrSql += "SELECT '' CodeName , '' Code, 0 DisSeq UNION ALL ";
            lstrSql += "SELECT CodeName , Code, DisSeq FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";

            // Code list B10, which also carries Desc1; the blank row's Desc1 is '0%'.
            lstrSql += "SELECT '' CodeName , '' Code, '0%' Desc1 UNION ALL ";
            lstrSql += "SELECT CodeName , Code,  desc1 FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B10' AND UnUseYn <> 'Y' ORDER BY Code; ";

            // Every valid doctor, with no status or date filter. mfnCommonOpen uses it to add
            // names missing from tables 0 and 1.
            lstrSql += "SELECT DoctorID Code, Name CodeName FROM Doctor WHERE Valid = 'Y' ";

            // Result tables arrive in statement order, so every table index used in this class
            // depends on the order of the queries above.
            mdsCombo = Sql.ExecuteDataSet(lstrSql);

            GridObjectMgr.SetComboBind(ref LupCboDoctor, mdsCombo.Tables[0], "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref LupCboReceiptor, mdsCombo.Tables[1], "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref LupCboGubun, mdsCombo.Tables[2], "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref LupCboDCGubun, mdsCombo.Tables[3], "CodeName", "Code");
        }


        /// <summary>
        /// Loads the approval rows for TxtReceiptID through the "QR" action, binds them to the grid
        /// and fills the header fields from row 0. When the query returns no rows, the grid and
        /// fields keep what they showed before. mfnDeleteItems calls this again after a successful
        /// delete to reload the remaining rows.
        /// </summary>
        private void mfnCommonOpen()
        {
            List<MySqlParameter> pList = new List<MySqlParameter>() { new MySqlParameter("@iReceiptId", TxtReceiptID.Text) };


            mdtCardData = _dbReceipt.ExecuteData(this.Name, "QR", pList);

            if (mdtCardData.Rows.Count > 0)
            {
                mbolOpen = true;

                // A row can name a doctor or receiptor who is not in the filtered lookups, for
                // example a retired doctor. Such a code is copied from table 4 into the lookup
                // table, and the editor is rebound so it can show a name. A code that is also
                // missing from table 4 is left as it is.
                foreach (DataRow mdr in mdtCardData.Rows)
                {
                    if (mdsCombo.Tables[0].Select("Code = '" + mdr["DoctorID"].ToString() + "'").Length == 0)
                    {
                        if (mdsCombo.Tables[4].Select("Code = '" + mdr["DoctorID"].ToString() + "'").Length != 0)
                        {
                            DataRow dRow = mdsCombo.Tables[0].NewRow();
                            dRow["Code"] = mdsCombo.Tables[4].Select("Code = '" + mdr["DoctorID"].ToString() + "'")[0]["Code"].ToString();
                            dRow["CodeName"] = mdsCombo.Tables[4].Select("Code = '" + mdr["DoctorID"].ToString() + "'")[0]["CodeName"].ToString();
                            mdsCombo.Tables[0].Rows.Add(dRow);
                            GridObjectMgr.SetComboBind(ref LupCboDoctor, mdsCombo.Tables[0], "CodeName", "Code");
                        }
                    }

                    if (mdsCombo.Tables[1].Select("Code = '" + mdr["Receiptor"].ToString() + "'").Length == 0)
                    {
                        if (mdsCombo.Tables[4].Select("Code = '" + mdr["Receiptor"].ToString() + "'").Length != 0)
                        {
                            DataRow dRow = mdsCombo.Tables[1].NewRow();
                            dRow["Code"] = mdsCombo.Tables[4].Select("Code = '" + mdr["Receiptor"].ToString() + "'")[0]["Code"].ToString();
                            dRow["CodeName"] = mdsCombo.Tables[4].Select("Code = '" + mdr["Receiptor"].ToString() + "'")[0]["CodeName"].ToString();
                            // Table 1 needs a Sort value; 999 matches the default given to
                            // receiptors with no ManagerSort entry.
                            dRow["Sort"] = 999;
                            mdsCombo.Tables[1].Rows.Add(dRow);
                            GridObjectMgr.SetComboBind(ref LupCboReceiptor, mdsCombo.Tables[1], "CodeName", "Code");
                        }
                    }
                }


                grdReceipt.DataSource = mdtCardData;

                // The key typed in can differ from the stored ReceiptKey, so the field is set to
                // row 0's value.
                if (TxtReceiptID.Text != mdtCardData.Rows[0]["ReceiptKey"].ToString()) TxtReceiptID.Text = mdtCardData.Rows[0]["ReceiptKey"].ToString();

                txtChartID.Text = mdtCardData.Rows[0]["ChartId"].ToString();
                txtPatientName.Text = mdtCardData.Rows[0]["PatientName"].ToString();
                // Convert.ToDateTime throws FormatException if the ReceiptDate or ConfirmDate text
                // cannot be parsed.
                DtpReceiptDate.Date = Convert.ToDateTime(mdtCardData.Rows[0]["ReceiptDate"].ToString());
                // DteReceipt takes ReceiptDate only when it is eight characters long once dashes
                // are removed, as a yyyy-MM-dd value is. Any other form, including an empty one,
                // falls back to today's short date string.
                DteReceipt.Text = mdtCardData.Rows[0]["ReceiptDate"].ToString().Replace("-", "").Length == 8 ? mdtCardData.Rows[0]["ReceiptDate"].ToString() : System.DateTime.Now.ToShortDateString();
                DtpConfirmDate.Date = Convert.ToDateTime(mdtCardData.Rows[0]["ConfirmDate"].ToString());
                txtCardType.Text = mdtCardData.Rows[0]["CardType"].ToString();
                txtCardNumber.Text = mdtCardData.Rows[0]["CardNumber"].ToString();
                txtConfirmNum.Text = mdtCardData.Rows[0]["ConfirmNum"].ToString();
                mstrID = mdtCardData.Rows[0]["ID"].ToString();
                txtConfirmPrice.Text = mdtCardData.Rows[0]["ConfirmPrice"].ToString();
                mintTax = Convert.ToInt32(mdtCardData.Rows[0]["TAX"].ToString());

                if (mbolLoad) mintCardPrice = Convert.ToInt32(txtConfirmPrice.Text.Replace(",", ""));

                mbolOpen = false;
            }
        }

        /// <summary>
        /// Adds grid rows for family members of the row-0 patient who have a positive self-fee
        /// total on row 0's treatment date. The query finds patients in valid Family rows that
        /// share the patient's GroupCode, excluding the patient, and sums SelfFee from valid
        /// GalreriaTreatDay rows on that date. The date is passed with its dashes removed.
        /// </summary>
        private void mfnAddFamily()
        {
            if (gridView7.RowCount > 0)
            {
                // Commits any cell still being edited, so the DataTable holds current values
                // before rows are read or added.
                gridView7.CloseEditor();
                gridView7.RefreshData();

                String lstrSql = @"
	 SELECT MAX(a.Name) AS Name,
			a.ID, SUM(c.SelfFee) AS TreatPrice
	  FROM	Patient a
	  JOIN	Family b ON	a.Id = b.Id AND	b.Valid = 'Y'
	  JOIN  GalreriaTreatDay c ON a.Id = c.ID AND c.Valid = 'Y'
	 WHERE	b.GroupCode = (SELECT GroupCode FROM Patient WHERE ID = @ID)
	   AND	b.ID <> @ID
	   AND  c.TreatDate = @TreatDate
      group BY a.ID 
    HAVING SUM(c.SelfFee) > 0;  ";
                List<MySqlParameter> pFamily = new List<MySqlParameter>() {
                    new MySqlParameter("@ID", ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "ID").ToString())
                    , new MySqlParameter("@TreatDate", ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "TreatDate").ToString().Replace("-", ""))
                };
                DataTable dt = iProCloud.Util.Sql.ExecuteData(lstrSql, pFamily);

                if (dt.Rows.Count <= 0)
                {
                    // No family member qualified. The message repeats the treatment date that was
                    // used as the search criterion.
                    iProMessageBox.Show("조회된 목록이 없습니다. \r\n\r\n" +
                            "※조회 기준 : " + ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "TreatDate").ToString() + "에 진료비가 있는 '가족등록'된 환자 목록", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DataTable dtGrid = (DataTable)grdReceipt.DataSource;

                    // Drops members already present in the grid. Index 0 is skipped because the
                    // query already excludes that patient. Example: the grid holds the patient and
                    // member B, and the query returns B and C, so only C is added.
                    for (int i = 1; i < dtGrid.Rows.Count; i++)
                    {
                        if (dt.Select("ID = '" + dtGrid.Rows[i]["ID"].ToString() + "'").Length > 0)
                        {
                            dt.Rows.Remove(dt.Select("ID = '" + dtGrid.Rows[i]["ID"].ToString() + "'")[0]);
                        }
                    }
                    // Every member found was already in the grid.
                    if (dt.Rows.Count <= 0)
                    {
                        iProMessageBox.Show("추가할 항목이 없습니다.", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Row 0 is flagged "U" whenever rows are added. Each new row starts with
                        // zero card, cash, online, exclusion, discount and fee amounts, ReceiptKey
                        // 0 and flag "A". TreatPrice is the member's summed self fee. Receiptor,
                        // Gubun, CreditReceiptID, DoctorID, ReceiptCode and AddID are copied from
                        // row 0, tying the row to the same approval.
                        dtGrid.Rows[0]["AUD"] = "U";
                        foreach (DataRow dr in dt.Rows)
                        {
                            DataRow dRow = dtGrid.NewRow();
                            dRow["PatientName"] = dr["Name"].ToString();
                            dRow["OriName"] = dr["Name"].ToString();
                            dRow["TreatDate"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "TreatDate").ToString();
                            dRow["TreatPrice"] = Convert.ToInt32(dr["TreatPrice"].ToString());
                            dRow["Receiptor"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "Receiptor").ToString();
                            dRow["Gubun"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "Gubun").ToString();
                            dRow["CardPrice"] = 0;
                            dRow["CashPrice"] = 0;
                            dRow["OnlinePrice"] = 0;
                            dRow["ExceptCard"] = 0;
                            dRow["ExceptCash"] = 0;
                            dRow["ExceptOnline"] = 0;
                            dRow["DiscountPrice"] = 0;
                            dRow["DiscountRate"] = 0;
                            dRow["CardFeePrice"] = 0;
                            dRow["DCGubun"] = "";
                            dRow["ID"] = dr["ID"].ToString();
                            dRow["ReceiptKey"] = 0;
                            dRow["CreditReceiptID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "CreditReceiptID").ToString();
                            dRow["DoctorID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "DoctorID").ToString();
                            dRow["ReceiptCode"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "ReceiptCode").ToString();
                            dRow["DCGubunCode"] = "";
                            dRow["AddID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "AddID").ToString();
                            dRow["AUD"] = "A";
                            dtGrid.Rows.Add(dRow);
                        }
                        grdReceipt.DataSource = dtGrid;
                        dt.Dispose();
                    }
                }
                
            }
        }
        /// <summary>
        /// Appends another row for the row-0 patient, copying the name, treatment date, treat
        /// price, IDs and codes, with every amount at zero and ReceiptKey 0, so part of the
        /// approval can be moved onto it. Nothing happens on an empty grid.
        /// </summary>
        private void mfnAddItems()
        {
            if (gridView7.RowCount > 0)
            {
                gridView7.CloseEditor();
                gridView7.RefreshData();

                DataTable dt = (DataTable)grdReceipt.DataSource;
                // Row 0 is flagged "U" and the new row "A", as in mfnAddFamily.
                dt.Rows[0]["AUD"] = "U";
                DataRow dRow = dt.NewRow();
                dRow["PatientName"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "PatientName").ToString();
                dRow["OriName"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "OriName").ToString();
                dRow["TreatDate"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "TreatDate").ToString();
                dRow["TreatPrice"] = Convert.ToInt32(((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "TreatPrice").ToString());
                dRow["Receiptor"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "Receiptor").ToString();
                dRow["Gubun"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "Gubun").ToString();
                dRow["CardPrice"] = 0;
                dRow["CashPrice"] = 0;
                dRow["OnlinePrice"] = 0;
                dRow["ExceptCard"] = 0;
                dRow["ExceptCash"] = 0;
                dRow["ExceptOnline"] = 0;
                dRow["DiscountPrice"] = 0;
                dRow["DiscountRate"] = 0;
                dRow["CardFeePrice"] = 0;
                dRow["DCGubun"] = "";
                dRow["ID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "ID").ToString();
                dRow["ReceiptKey"] = 0;
                dRow["CreditReceiptID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "CreditReceiptID").ToString();
                dRow["DoctorID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "DoctorID").ToString();
                dRow["ReceiptCode"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "ReceiptCode").ToString();
                dRow["DCGubunCode"] = "";
                dRow["AddID"] = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView7)).GetRowCellValue(0, "AddID").ToString();
                dRow["AUD"] = "A";

                dt.Rows.Add(dRow);
                grdReceipt.DataSource = dt;
            }
        }


        /// <summary>
        /// Deletes the focused extra row and folds its amounts into row 0. For a row that already
        /// exists in the database, it runs the "D" action, then saves and reloads. A row added in
        /// this session is only removed from the grid.
        /// </summary>
        private void mfnDeleteItems()
        {
            gridView7.CloseEditor();

            // Row 0 can never be deleted, and a grid with fewer than two rows has no other row to
            // delete.
            if ((gridView7.RowCount < 2) || (gridView7.FocusedRowHandle == 0)) return;

            // Guards against concurrent edits: any Creditreceipt2 row for this confirm number
            // added since the form was built means the payment changed at another station. In that
            // case btnOpen is shown and nothing is deleted. The load time is formatted down to
            // milliseconds.
            String lstrSql = "SELECT CreditReceiptID FROM Creditreceipt2 WHERE ConfirmNum = @ConfirmNum AND AddDate >= @AddDate ";
            List<MySqlParameter> pCheck = new List<MySqlParameter>() {
                new MySqlParameter("@AddDate", mdtLoad.ToString("yyyy-MM-dd HH:mm:ss.fff"))
                , new MySqlParameter("@ConfirmNum", txtConfirmNum.Text)
            };

            if (Sql.ExecuteData(lstrSql, pCheck).Rows.Count > 0)
            {
                iProMessageBox.Show("다른 자리에서 수납이 변경되었습니다.\r\n확인 후 다시 입력해주세요.", "카드변경");
                btnOpen.Visible = true;
                return;
            }

      
            DataTable dtGrid = (DataTable)grdReceipt.DataSource;

            // While any row is pending ("A" or "U"), the card amounts must add up to the confirmed
            // price before a delete is allowed. Example: a confirmed "30,000" against rows of
            // 20000 and 5000 gives 25000, so the delete is refused.
            if (dtGrid.Select("AUD = 'A' OR AUD = 'U'").Length > 0)
            {
                if (Convert.ToInt32(dtGrid.Compute("SUM(CardPrice)", "")) != Convert.ToInt32(txtConfirmPrice.Text.Replace(",", "")))
                {
                    iProMessageBox.Show("카드 승인 금액과 입력하신 금액의 합계가 다릅니다.\r\n카드 금액을 수정 후 삭제해주세요.", "카드변경");
                    return;
                }
            }

            // For the cash-receipt card type, the focused row's cash and online amounts are added
            // to row 0; for any other type, its card amount is. Example: row 0 at 10000 plus a
            // focused row of 5000 leaves row 0 at 15000.
            if (txtCardType.Text.Equals("현금영수증"))
            {

                gridView7.SetRowCellValue(0, "CashPrice", Convert.ToInt32(gridView7.GetFocusedRowCellValue("CashPrice")) + Convert.ToInt32(gridView7.GetRowCellValue(0, "CashPrice")));
                gridView7.SetRowCellValue(0, "OnlinePrice", Convert.ToInt32(gridView7.GetFocusedRowCellValue("OnlinePrice")) + Convert.ToInt32(gridView7.GetRowCellValue(0, "OnlinePrice")));
            }
            else
            {
                gridView7.SetRowCellValue(0, "CardPrice", Convert.ToInt32(gridView7.GetFocusedRowCellValue("CardPrice")) + Convert.ToInt32(gridView7.GetRowCellValue(0, "CardPrice")));
            }

            gridView7.SetRowCellValue(0, "AUD", "U");


            //추가후 다시삭제하는 경우 바로 삭제
            if (gridView7.GetFocusedRowCellValue("AUD").ToString().Equals("A"))
            {
                // The amounts were already folded into row 0 above. A row flagged "A" has no
                // database record, so it is only dropped from the grid and no query runs.
                gridView7.DeleteRow(gridView7.FocusedRowHandle);
                return;
            }

            gridView7.CloseEditor();
            //체크
            lstrSql = String.Format("SELECT Count(*) FROM Receipt WHERE ReceiptKey = {0} AND Valid = 'Y' ", gridView7.GetFocusedRowCellValue("ReceiptKey").ToString());
            // Stops if the receipt behind the focused row is no longer valid, because it was
            // edited or deleted elsewhere.
            if (Sql.ExecuteScalar(lstrSql) == 0)
            {
                iProMessageBox.Show("다른자리에서 수정되거나 삭제된 내역입니다.");
                return;
            }

            // A receipt date with a valid ReceiptClose row is closed, and its receipts cannot be
            // changed.
            lstrSql = String.Format("SELECT Count(*) FROM ReceiptClose WHERE ReceiptDate = {0} AND Valid = 'Y' ", DtpReceiptDate.DateString);
            if (Sql.ExecuteScalar(lstrSql) > 0)
            {
                iProMessageBox.Show("수납마감 처리 되어 수납 할 수 없습니다.");
                return;
            }

            List<MySqlParameter> pList = new List<MySqlParameter>() {
                new MySqlParameter("@iReceiptID", gridView7.GetFocusedRowCellValue("ReceiptKey").ToString())
                , new MySqlParameter("@iCreditReceiptID", gridView7.GetFocusedRowCellValue("CreditReceiptID").ToString())
                , new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            // Runs the "D" action with the focused row's ReceiptKey, its CreditReceiptID and the
            // logged-in user ID. A result of zero or less counts as failure.
            int Result = _dbReceipt.ExecuteNonQuery(this.Name, "D", pList);
            if (Result <= 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
                // On failure, a work log entry with code 902 records the patient ID and
                // ReceiptKey. The (int) cast requires ReceiptKey to be held as an int.
                Main.MakeWorkLog(this.Text, gridView7.GetFocusedRowCellValue("ID").ToString(), "", "분할수납 삭제", 902, (int)gridView7.GetFocusedRowCellValue("ReceiptKey"));
            }
            else
            {
                // A nonzero TAX on the deleted row is added to row 0 before the row is removed;
                // for example, 300 and 700 make 1000.
                if (gridView7.GetFocusedRowCellValue("TAX").ToString() != "0")
                {
                    gridView7.SetRowCellValue(0, "TAX", Convert.ToInt32(gridView7.GetFocusedRowCellValue("TAX").ToString()) + Convert.ToInt32(gridView7.GetRowCellValue(0, "TAX").ToString()));
                }

                gridView7.DeleteRow(gridView7.FocusedRowHandle);

                // mfnCommonSave stores the changed grid, then mfnCommonOpen reloads the approval's
                // rows so the grid reflects what was stored.
                this.mfnCommonSave();

                this.mfnCommonOpen();
            }
        }
    }
}
