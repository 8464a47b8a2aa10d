/*
 * Loads one patient's treatment detail from stored procedures into DataTables and shares it with
 * the grid, the number buttons and the makeGalreriaTreatment object. There are two ways to open
 * it: by a stored day id for the popup, or by the current patient and date for the main screen.
 * Both paths take the extraction data first, split the extra diagnosis codes into rows of their
 * own, fill in missing Clause/Item values through the velbeVex item lookups, show the number
 * buttons and simulate a click on one of them. mbolOpenFlag is raised while a load runs. Deleting
 * a number reloads through the main open, deletes through makeGalreriaTreatment, shows the
 * returned messages, saves the day totals and tells the parent form's interfaces to refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using velbeVex;
using welroRen;
using welroRen.Control;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        #region 팝업용메서드
        /// <summary>
        /// Popup open for one stored day. It shows that day's items with the check and second count
        /// columns and draws the rows in gray. It returns early, with nothing loaded, when the
        /// first query returns no item rows.
        /// </summary>
        public void mfnCommonOpen(string astrGalreriaDayId)
        {
            // A null or empty id only clears the grid and returns, before any field or table is
            // touched.
            if (astrGalreriaDayId == null || astrGalreriaDayId == "")
            {
                grdTreatItems.DataSource = null;
                return;
            }

            // Reset the controls before the popup-only column layout below is applied.
            mfnInitControl();

            #region 항목설정
            colChk.Visible = true;
            colCount2.Visible = true;
            colCount2.VisibleIndex = 4;
            // The second price column is shown only when the AddCharge use flag is on.
            if (VariableMgr.AddCharge.gUseFlag == true)
            {
                colPrice2.Visible = true;
                colPrice2.VisibleIndex = 5;
            }
            contNum.Visible = false;
            toolStripMenuItem2.Visible = false;
            #endregion

            // Raised for the length of the load and lowered at the end of a full load.
            mbolOpenFlag = true;
            mdtTreatItems.Clear();
            mdtTeeth.Clear();
            mdtTooth.Clear();
            // Refresh the extraction data and hand it to makeGalreriaTreatment before the items
            // are read.
            mfnGetExtract();

            #region SQL
            // The same list is reused. The second procedure below receives these two parameters
            // plus the two added after the first call, four in all.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iTreatDate", mstrDate));
            param.Add(new MySqlParameter("@iGalreriaDayId", astrGalreriaDayId));
            DataSet dsTreatItems = _dbGALRERIA.ExecuteDataSet("GALRERIA_TreatDetail", "AddChargeOpen", param);

            param.Add(new MySqlParameter("@iID", _patientInfo.ID));
            param.Add(new MySqlParameter("@UnionGubun", mstrUnionGubun));
            DataSet dsGalreriaTreatment = _dbGALRERIA.ExecuteDataSet("GALRERIA_TreatInfo", "Open", param);
            #endregion

            // Start from number "1" with no main diagnosis code. The lookup below may set
            // mstrDCode again.
            mstrGalreriaDayId = astrGalreriaDayId;
            mstrDCode = "";
            mstrNum = "1";

            // Everything after this needs at least one item row. With none, the method returns at
            // the else branch.
            if (dsTreatItems.Tables[0].Rows.Count > 0)
            {
                // Table 0 holds the union and time data. Table 1 supplies the fee values, which
                // are used only when its first TreatFee is not empty. Otherwise the fee fields get
                // "0" or blank.
                if (dsGalreriaTreatment.Tables[0].Rows.Count > 0)
                {
                    makeGalreriaTreatment.UnionType = dsGalreriaTreatment.Tables[0].Rows[0]["UnionType"].ToString();
                    makeGalreriaTreatment.DutyInjuryDiv = dsGalreriaTreatment.Tables[0].Rows[0]["DutyInjuryDiv"].ToString();
                    makeGalreriaTreatment.TreatTime = dsGalreriaTreatment.Tables[0].Rows[0]["NightTreatTime"].ToString();

                    // 야간진료 있는경우
                    if (dsGalreriaTreatment.Tables[1].Rows.Count > 0 && !string.IsNullOrEmpty(dsGalreriaTreatment.Tables[1].Rows[0]["TreatFee"].ToString()))
                    {
                        makeGalreriaTreatment.GaSan = dsGalreriaTreatment.Tables[1].Rows[0]["SatGasan"].ToString();
                        makeGalreriaTreatment.TreatFee = dsGalreriaTreatment.Tables[1].Rows[0]["TreatFee"].ToString();
                        makeGalreriaTreatment.TreatFeeCode = dsGalreriaTreatment.Tables[1].Rows[0]["TreatFeeCode"].ToString();
                        makeGalreriaTreatment.TreatDiv = dsGalreriaTreatment.Tables[0].Rows[0]["TreatDiv"].ToString();
                    }
                    else
                    {
                        makeGalreriaTreatment.GaSan = "0";
                        makeGalreriaTreatment.TreatFee = "0";
                        makeGalreriaTreatment.TreatFeeCode = "";
                        makeGalreriaTreatment.TreatDiv = "";
                    }
                }

                // The age comes from Util.Common.ChargeAge, given the birth date with its dashes
                // removed (for example "1980-05-01" becomes "19800501") and the treatment date,
                // and is then converted to int.
                makeGalreriaTreatment.PatientID = _patientInfo.ID;
                makeGalreriaTreatment.Age = Convert.ToInt32(Util.Common.ChargeAge(_patientInfo.BirthDate.Replace("-", ""), mstrDate, ""));

                // Both fields now point at the result tables. The Clear calls above only emptied
                // the tables these fields held before.
                mdtTreatItems = dsTreatItems.Tables[0];
                mdtDCode = dsTreatItems.Tables[1];
                // Each row that carries a DCode2 or DCode3 gets an extra row with Seq 2 or Seq 3,
                // copying its ids and Num. For example, a row with DCode2 set and DCode3 empty
                // adds one Seq 2 row. Select returns a fixed array, so the rows added inside the
                // loop are not visited again.
                if (mdtDCode.Rows.Count > 0)
                {
                    foreach (DataRow dRow in mdtDCode.Select("DCode2 <> '' OR DCode3 <> ''"))
                    {
                        if (!dRow["DCode2"].ToString().Equals(""))
                        {
                            DataRow dr = mdtDCode.NewRow();
                            dr["GalreriaDayID"] = dRow["GalreriaDayID"];
                            dr["GalreriaTreatID"] = dRow["GalreriaTreatID"];
                            dr["DCode"] = dRow["DCode2"];
                            dr["DiseaseKind"] = dRow["DiseaseKind2"];
                            dr["Num"] = dRow["Num"];
                            dr["Seq"] = 2;
                            dr["AUD"] = "";
                            dr["Code"] = dRow["DCode2"];
                            dr["CodeName"] = dRow["CodeName2"];
                            mdtDCode.Rows.Add(dr);
                        }

                        if (!dRow["DCode3"].ToString().Equals(""))
                        {
                            DataRow dr = mdtDCode.NewRow();
                            dr["GalreriaDayID"] = dRow["GalreriaDayID"];
                            dr["GalreriaTreatID"] = dRow["GalreriaTreatID"];
                            dr["DCode"] = dRow["DCode3"];
                            dr["DiseaseKind"] = dRow["DiseaseKind3"];
                            dr["Num"] = dRow["Num"];
                            dr["Seq"] = 3;
                            dr["AUD"] = "";
                            dr["Code"] = dRow["DCode3"];
                            dr["CodeName"] = dRow["CodeName3"];
                            mdtDCode.Rows.Add(dr);
                        }
                    }
                    // Once they are expanded, the secondary and tertiary columns are dropped, so
                    // every row holds one code.
                    mdtDCode.Columns.Remove("DCode2");
                    mdtDCode.Columns.Remove("DiseaseKind2");
                    mdtDCode.Columns.Remove("CodeName2");
                    mdtDCode.Columns.Remove("DCode3");
                    mdtDCode.Columns.Remove("DiseaseKind3");
                    mdtDCode.Columns.Remove("CodeName3");

                    // The main diagnosis code is the DCode of the first row whose DiseaseKind is
                    // '1', or blank when there is none.
                    if (mdtDCode.Select("DiseaseKind = '1'").Length > 0)
                        mstrDCode = mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString();
                    else
                        mstrDCode = "";
                }

                // The department combo follows the first item row.
                CboTreatDept.DTSetComboCode(dsTreatItems.Tables[0].Rows[0]["TreatDept"].ToString());

                #region 차상위
                // True when any item row has HandiAdd equal to "Y".
                mbolHandiAdd = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("HandiAdd") == "Y").Count() > 0;
                #endregion

                #region 항목 조/항 세팅
                // Rows that already have a Clause, and rows whose InsuranceDiv is "4", are
                // skipped. The others are looked up by their InsuranceDiv group: "1", "5", "7" and
                // "8" use Act, "2" uses Medicine, and "3" and "6" use TreatMaterial. Any other
                // value is left unchanged.
                foreach (DataRow dRow in mdtTreatItems.Rows)
                {
                    if (!dRow["Clause"].ToString().Equals("") || dRow["InsuranceDiv"].ToString() == "4")
                        continue;

                    string strInsuranceDiv = dRow["InsuranceDiv"].ToString();
                    if (strInsuranceDiv == "1" || strInsuranceDiv == "5" || strInsuranceDiv == "7" || strInsuranceDiv == "8")
                    {
                        // Code must be set before LoadTimeCode is called with the treatment date.
                        // Only after that are Clause and Item read back.
                        velbeVex.ItemProperty.Act.Code = dRow["ItemsCode"].ToString();
                        velbeVex.ItemProperty.Act.LoadTimeCode(mstrDate);
                        dRow["Clause"] = velbeVex.ItemProperty.Act.Clause;
                        dRow["Item"] = velbeVex.ItemProperty.Act.Item;
                    }
                    else if (strInsuranceDiv == "2")
                    {
                        velbeVex.ItemProperty.Medicine.Code = dRow["ItemsCode"].ToString();
                        velbeVex.ItemProperty.Medicine.LoadTimeCode(mstrDate);
                        dRow["Clause"] = velbeVex.ItemProperty.Medicine.Clause;
                        dRow["Item"] = velbeVex.ItemProperty.Medicine.Item;
                    }
                    else if (strInsuranceDiv == "3" || strInsuranceDiv == "6")
                    {
                        velbeVex.ItemProperty.TreatMaterial.Code = dRow["ItemsCode"].ToString();
                        velbeVex.ItemProperty.TreatMaterial.LoadTimeCode(mstrDate);
                        dRow["Clause"] = velbeVex.ItemProperty.TreatMaterial.Clause;
                        dRow["Item"] = velbeVex.ItemProperty.TreatMaterial.Item;
                    }
                }
                #endregion
            }
            else
            {
                return;
            }

            // A throwaway button, used only as the sender whose Text carries the number passed to
            // mBtnTreatNum_Click.
            System.Windows.Forms.Button tmpdt = new System.Windows.Forms.Button();
            if (mdtTreatItems.Rows.Count.Equals(0))
            {
                tmpdt.Text = "1";
                mfnSetTreatBtn(1);
            }
            else
            {
                tmpdt.Text = "1";
                int dMax = 1;


                //항목이 존재하는 숫자버튼만 보이게
                if (mdtTreatItems.Select("InsuranceDiv <> 8").Length > 0)
                    dMax = Convert.ToInt32(mdtTreatItems.Select("InsuranceDiv <> 8", "Num DESC")[0]["Num"].ToString());

                mfnSetTreatBtn(dMax);
            }

            // Simulate a click on number "1" so the grid shows that number's rows.
            mBtnTreatNum_Click(tmpdt, null);
            grdTreatItemsView.Appearance.Row.ForeColor = Color.Gray;

            dsTreatItems.Dispose();

            // Lower the loading flag only after the simulated click has run.
            mbolOpenFlag = false;
        }

        #endregion

        #region 메인에서 사용
        /// <summary>
        /// 메인에서 사용할 오픈 메서드(환자바인딩 시)
        /// </summary>
        public void mfnCommonOpen(bool abolBundleClick = false)
        {
            // Main-screen open for the bound patient. With no patient, it clears the grid and,
            // when no doctor is selected, picks UserID for Gubun 0 and DefaultID otherwise.
            if (_patientInfo == null || _patientInfo.ID == "")
            {
                grdTreatItems.DataSource = null;
                if (CboTreatDoctor.SearchCode == "")
                {
                    CboTreatDoctor.DTSetComboCode(LoginInfo.Gubun != 0 ? LoginInfo.DefaultID : LoginInfo.UserID);
                }
            }
            else
            {
                // Unlike the popup, this path also clears mdtDCode and keeps mstrNum, so the
                // number shown before the reload is reopened when it still exists.
                mfnGetExtract();

                mbolOpenFlag = true;
                mdtTreatItems.Clear();
                mdtTeeth.Clear();
                mdtTooth.Clear();
                mdtDCode.Clear();

                // The doctor before the load is kept so it can be compared after the load. The
                // bundle display below runs only when the load left the doctor unchanged.
                string strTreatDoctorCode = CboTreatDoctor.SearchCode;

                #region OPEN SP
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@iTreatDate", mstrDate));
                param.Add(new MySqlParameter("@iId", _patientInfo.ID));
                // An empty union code is sent as "G".
                param.Add(new MySqlParameter("@iUnionGubun", string.IsNullOrEmpty(mstrUnionGubun) ? "G" : mstrUnionGubun));
                DataSet dsTreatment = _dbGALRERIA.ExecuteDataSet("GALRERIA_TreatDetail", "Open", param);
                #endregion

                // Cleared first, so a patient with no day row ends with a blank day id.
                mstrGalreriaDayId = "";
                mstrDCode = "";
                

                // Table 0 is the day record. MT019 counts as set when its column is not empty.
                if (dsTreatment.Tables[0].Rows.Count > 0)
                {
                    mstrGalreriaDayId = dsTreatment.Tables[0].Rows[0]["GalreriaDayId"].ToString();
                    mstrDentInsFlag = dsTreatment.Tables[0].Rows[0]["DentInsYN"].ToString();
                    mstrUnionType = dsTreatment.Tables[0].Rows[0]["UnionType"].ToString();
                    mstrUpdDate = dsTreatment.Tables[0].Rows[0]["UpdDate"].ToString();
                    if (!dsTreatment.Tables[0].Rows[0]["MT019"].ToString().Equals(""))
                    {
                        mbolMT019 = true;
                    }
                    else
                    {
                        mbolMT019 = false;
                    }

                    // The items are read only when table 1 has rows. If the day exists but has no
                    // items, none of the makeGalreriaTreatment fields in this branch are assigned.
                    if (dsTreatment.Tables[1].Rows.Count > 0)
                    {
                        mdtTreatItems = dsTreatment.Tables[1];
                        mdtDCode = dsTreatment.Tables[2];
                        if (mdtDCode.Rows.Count > 0)
                        {
                            // The same DCode2/DCode3 expansion as in the popup open: each extra
                            // code becomes a row with Seq 2 or 3, and then the extra columns are
                            // removed.
                            foreach (DataRow dRow in mdtDCode.Select("DCode2 <> '' OR DCode3 <> ''"))
                            {
                                if (!dRow["DCode2"].ToString().Equals(""))
                                {
                                    DataRow dr = mdtDCode.NewRow();
                                    dr["GalreriaDayID"] = dRow["GalreriaDayID"];
                                    dr["GalreriaTreatID"] = dRow["GalreriaTreatID"];
                                    dr["DCode"] = dRow["DCode2"];
                                    dr["DiseaseKind"] = dRow["DiseaseKind2"];
                                    dr["Num"] = dRow["Num"];
                                    dr["Seq"] = 2;
                                    dr["AUD"] = "";
                                    dr["Code"] = dRow["DCode2"];
                                    dr["CodeName"] = dRow["CodeName2"];
                                    mdtDCode.Rows.Add(dr);
                                }

                                if (!dRow["DCode3"].ToString().Equals(""))
                                {
                                    DataRow dr = mdtDCode.NewRow();
                                    dr["GalreriaDayID"] = dRow["GalreriaDayID"];
                                    dr["GalreriaTreatID"] = dRow["GalreriaTreatID"];
                                    dr["DCode"] = dRow["DCode3"];
                                    dr["DiseaseKind"] = dRow["DiseaseKind3"];
                                    dr["Num"] = dRow["Num"];
                                    dr["Seq"] = 3;
                                    dr["AUD"] = "";
                                    dr["Code"] = dRow["DCode3"];
                                    dr["CodeName"] = dRow["CodeName3"];
                                    mdtDCode.Rows.Add(dr);
                                }
                            }
                            mdtDCode.Columns.Remove("DCode2");
                            mdtDCode.Columns.Remove("DiseaseKind2");
                            mdtDCode.Columns.Remove("CodeName2");
                            mdtDCode.Columns.Remove("DCode3");
                            mdtDCode.Columns.Remove("DiseaseKind3");
                            mdtDCode.Columns.Remove("CodeName3");

                            if (mdtDCode.Select("DiseaseKind = '1'").Length > 0)
                                mstrDCode = mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString();
                            else
                                mstrDCode = "";
                        }

                        CboTreatDept.DTSetComboCode(dsTreatment.Tables[1].Rows[0]["TreatDept"].ToString());
                        #region 차상위
                        mbolHandiAdd = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("HandiAdd") == "Y").Count() > 0;
                        #endregion
                        // Table 3 holds the day's particulars. They are passed on to
                        // makeGalreriaTreatment below.
                        mdtDayParticular = dsTreatment.Tables[3];

                        #region 항목 조/항 세팅
                        foreach (DataRow dRow in mdtTreatItems.Rows)
                        {
                            if (!dRow["Clause"].ToString().Equals("") || dRow["InsuranceDiv"].ToString() == "4")
                                continue;

                            string strInsuranceDiv = dRow["InsuranceDiv"].ToString();
                            if (strInsuranceDiv == "1" || strInsuranceDiv == "5" || strInsuranceDiv == "7" || strInsuranceDiv == "8")
                            {
                                velbeVex.ItemProperty.Act.Code = dRow["ItemsCode"].ToString();
                                velbeVex.ItemProperty.Act.LoadTimeCode(mstrDate);
                                dRow["Clause"] = velbeVex.ItemProperty.Act.Clause;
                                dRow["Item"] = velbeVex.ItemProperty.Act.Item;
                            }
                            else if (strInsuranceDiv == "2")
                            {
                                velbeVex.ItemProperty.Medicine.Code = dRow["ItemsCode"].ToString();
                                velbeVex.ItemProperty.Medicine.LoadTimeCode(mstrDate);
                                dRow["Clause"] = velbeVex.ItemProperty.Medicine.Clause;
                                dRow["Item"] = velbeVex.ItemProperty.Medicine.Item;
                            }
                            else if (strInsuranceDiv == "3" || strInsuranceDiv == "6")
                            {
                                velbeVex.ItemProperty.TreatMaterial.Code = dRow["ItemsCode"].ToString();
                                velbeVex.ItemProperty.TreatMaterial.LoadTimeCode(mstrDate);
                                dRow["Clause"] = velbeVex.ItemProperty.TreatMaterial.Clause;
                                dRow["Item"] = velbeVex.ItemProperty.TreatMaterial.Item;
                            }
                        }
                        #endregion

                        // Publish the loaded state to makeGalreriaTreatment. The amounts are
                        // copied as strings from the day row, and InsuranceAmount comes from
                        // UnionFee.
                        makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                        makeGalreriaTreatment.DentInsFlag = mstrDentInsFlag;
                        makeGalreriaTreatment.UnionType = mstrUnionType;
                        makeGalreriaTreatment.UpdDate = mstrUpdDate;

                        makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                        makeGalreriaTreatment.DCodeList = mdtDCode;
                        makeGalreriaTreatment.DCode = mstrDCode;
                        makeGalreriaTreatment.TreatDept = CboTreatDept.SearchCode;
                        #region 차상위
                        makeGalreriaTreatment.HandiAdd = mbolHandiAdd;
                        #endregion
                        makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                        makeGalreriaTreatment.MT019 = mbolMT019;

                        makeGalreriaTreatment.TotalPrice = dsTreatment.Tables[0].Rows[0]["TotaltreatFee"].ToString();
                        makeGalreriaTreatment.SelfFee = dsTreatment.Tables[0].Rows[0]["SelfFee"].ToString();
                        makeGalreriaTreatment.InsuranceAmount = dsTreatment.Tables[0].Rows[0]["UnionFee"].ToString();
                        makeGalreriaTreatment.NonInsuranceAmount = dsTreatment.Tables[0].Rows[0]["NonInsuranceAmount"].ToString();
                    }
                }
                else
                {

                    // With no day record, the doctor is chosen in this order: the non-empty first
                    // cell of table 4, then the patient's DoctorID, then UserID for Gubun 0 or
                    // DefaultID otherwise.
                    if (dsTreatment.Tables[4].Rows.Count > 0 && dsTreatment.Tables[4].Rows[0][0].ToString() != "")  // 지정한 진료의를 우선 세팅
                        CboTreatDoctor.DTSetComboCode(dsTreatment.Tables[4].Rows[0][0].ToString());
                    else if (_patientInfo.DoctorID != "")
                        CboTreatDoctor.DTSetComboCode(_patientInfo.DoctorID);
                    else
                    {
                        if (LoginInfo.Gubun == 0)    // 이후에 선호 치료의를 치료하기 위해서(방문시 바뀌지 않고 선호치료의)
                            CboTreatDoctor.DTSetComboCode(LoginInfo.UserID);
                        else
                            CboTreatDoctor.DTSetComboCode(LoginInfo.DefaultID);
                    }

                    // Reset makeGalreriaTreatment for a new day: blank id, DentInsFlag "Y" and
                    // zero amounts. mstrUpdDate is not set on this path, so it passes on whatever
                    // value the field already held.
                    mfnInitControl();
                    makeGalreriaTreatment.GalreriaDayId = "";
                    makeGalreriaTreatment.DentInsFlag = "Y";
                    makeGalreriaTreatment.UpdDate = mstrUpdDate;
                    makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    makeGalreriaTreatment.DCodeList = mdtDCode;
                    makeGalreriaTreatment.DCode = mstrDCode;
                    makeGalreriaTreatment.TreatDept = "";
                    makeGalreriaTreatment.TreatNote = "";
                    makeGalreriaTreatment.Note = "";
                    #region 차상위
                    makeGalreriaTreatment.HandiAdd = mbolHandiAdd;
                    #endregion
                    makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                    makeGalreriaTreatment.MT019 = mbolMT019;
                    makeGalreriaTreatment.TotalPrice = "0";
                    makeGalreriaTreatment.SelfFee = "0";
                    makeGalreriaTreatment.NonInsuranceAmount = "0";
                    makeGalreriaTreatment.TreatFee = "0";

                    #region 특수기호 바인딩
                    //특이사항이 있는지 확인
                    if (this.ParentForm is GALRERIANoteBind)
                    {
                        ((GALRERIANoteBind)this.ParentForm).NoteBinding("");
                    }
                    #endregion
                }
                // The user id is assigned on both paths.
                makeGalreriaTreatment.UserID = LoginInfo.UserID;

                // The previous number is reopened, but clamped. For example, with mstrNum "3" and
                // items only under Nums 1 and 2, dMax is 2 and "2" is opened. mstrNum must be
                // numeric text for Convert.ToInt32.
                System.Windows.Forms.Button tmpdt = new System.Windows.Forms.Button();
                if (mdtTreatItems.Rows.Count.Equals(0))
                {
                    tmpdt.Text = "1";

                    mfnSetTreatBtn(1);
                }
                else
                {

                    tmpdt.Text = mstrNum;
                    int dMax = 1;
                    //항목이 존재하는 숫자버튼만 보이게
                    if (mdtTreatItems.Select("InsuranceDiv <> 8").Length > 0)
                    {
                        dMax = Convert.ToInt32(mdtTreatItems.Select("InsuranceDiv <> 8", "Num DESC")[0]["Num"].ToString());
                        if (Convert.ToInt32(mstrNum) > dMax)
                        {
                            mstrNum = dMax.ToString();
                            tmpdt.Text = mstrNum;
                        }
                    }

                    mfnSetTreatBtn(dMax);
                }

                // Opening the number fills the grid. Only then is the bundle tab refreshed, unless
                // the caller came from a bundle click or the doctor changed.
                mBtnTreatNum_Click(tmpdt, null);
                if (strTreatDoctorCode == CboTreatDoctor.SearchCode)
                {
                    if (!abolBundleClick)
                        CreateBundleTabGroupForDisplay(true);
                }
                // Run the DUR list check after the new items are shown.
                mfnDurListChk();

                dsTreatment.Dispose();
                mbolOpenFlag = false;
            }
        }
        /// <summary>
        /// 번들 생성 탭 표시
        /// </summary>
        private void CreateBundleTabGroupForDisplay(bool bolopen = false)
        {
            // Refreshes the parent's bundle display. chkLastUpdate is true when the later of the
            // first row's AddDate and UpdDate is after _dteBudleDisplay. For example, AddDate
            // 10:00, UpdDate 11:00 and a last display at 10:30 give true. Both columns must hold
            // DateTime values for the casts.
            DataTable dtTemp = _dbGALRERIA.ExecuteData("CreateGalreriaTreatment", "Bundle");

            bool chkLastUpdate = false;
            if (dtTemp.Rows.Count > 0)
            {
                DateTime dteCompare = (DateTime)dtTemp.Rows[0]["AddDate"] > (DateTime)dtTemp.Rows[0]["UpdDate"] ? (DateTime)dtTemp.Rows[0]["AddDate"] : (DateTime)dtTemp.Rows[0]["UpdDate"];
                chkLastUpdate = dteCompare > _dteBudleDisplay;
            }

            // On open, when the visit doctor is known and the bundles are unchanged, a refresh
            // happens only if the visit doctor differs from the selected doctor.
            if (!string.IsNullOrEmpty(_patientInfo.VisitDoctorID) & bolopen == true && chkLastUpdate == false)
            {
                if (_patientInfo.VisitDoctorID != CboTreatDoctor.SearchCode)
                {
                    if (this.ParentForm is GALRERIABundleRefresh)
                    {
                        ((GALRERIABundleRefresh)this.ParentForm).RefreshBundle(CboTreatDoctor.SearchCode, chkLastUpdate);
                        // Record the refresh time so the next comparison sees no change until the
                        // bundle data is edited again.
                        _dteBudleDisplay = DateTime.Now;
                    }
                }
            }
            else
            {   // 진료의를 바꾸면서 디폴트셋트가 생겼는지 확인
                // Skip the refresh when the previous combo doctor has a "1000" default set, the
                // bundles are unchanged, and the current doctor has both "1000" and "1100" default
                // sets. Any other case refreshes.
                if (Main.TxSettingItems.Where(t => t.DoctorID == mstrComboDoctor && t.Code == "1000" && t.DefaultSetUse == "Y").Count() > 0
                    && chkLastUpdate == false)
                {
                    if (Main.TxSettingItems.Where(t => t.DoctorID == CboTreatDoctor.SearchCode && t.Code == "1000" && t.DefaultSetUse == "Y").Count() > 0
                        && Main.TxSettingItems.Where(t => t.DoctorID == CboTreatDoctor.SearchCode && t.Code == "1100" && t.DefaultSetUse == "Y").Count() > 0)
                        return;
                }

                if (this.ParentForm is GALRERIABundleRefresh)
                {
                    ((GALRERIABundleRefresh)this.ParentForm).RefreshBundle(CboTreatDoctor.SearchCode, chkLastUpdate);
                    _dteBudleDisplay = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Num에 맞는 묶음 버튼 보이기
        /// </summary>
        public void mfnBundleButtonDisplay()
        {
            //묶음버튼 dgv 초기화
            mdtGroudButton.Clear();
            // Collects each GroupID of the current number once, for the parent's DisplayBundle.
            DataTable tmpdt = new DataTable();
            tmpdt.Columns.Add("GroupID");

            // Only rows of the current number are read. With none, the parent receives an empty
            // mdtGroudButton and an empty tmpdt.
            if (mdtTreatItems.Rows.Count > 0 && mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
            {
           
                foreach (DataRow dRow in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                {
                    // 중복 제거
                    if (mdtGroudButton.Select("GalreriaTreatId = '" + dRow["GalreriaTreatId"].ToString() + "' AND GroudID = '" + dRow["GroupID"].ToString() + "'").Length > 0)
                        continue;

                    // One button row for each distinct pair of GalreriaTreatId and GroupID. The
                    // column is named GroudID in mdtGroudButton.
                    DataRow dr = mdtGroudButton.NewRow();
                    dr["GalreriaTreatId"] = dRow["GalreriaTreatId"];
                    dr["GroudID"] = dRow["GroupID"];
                    dr["Num"] = dRow["Num"];
                    dr["AUD"] = "";
                    mdtGroudButton.Rows.Add(dr);


                    // tmpdt keeps a GroupID only the first time it appears.
                    if (tmpdt.Select("GroupId = '" + dRow["GroupID"].ToString() + "'").Length > 0)
                        continue;
                    if (dRow["Num"].ToString() == mstrNum)
                    {
                        DataRow drtmp = tmpdt.NewRow();
                        drtmp["GroupID"] = dRow["GroupID"];
                        tmpdt.Rows.Add(drtmp);
                    }
                }
            }
            // The parent receives the buffer and the list. tmpdt is disposed right after the call
            // returns.
            if (this.ParentForm is GALRERIABundle)
                ((GALRERIABundle)this.ParentForm).DisplayBundle(mstrNum, mdtGroudButton, tmpdt);
            tmpdt.Dispose();
        }
        #endregion
        /// <summary>
        /// Shows the buttons at indexes 0 through aintNum, inclusive, and hides the rest. For
        /// example, aintNum 2 with five buttons shows 0, 1 and 2 and sets mMaxVisibledTreatNumIndex
        /// to 2. If aintNum is past the last index, every button is shown.
        /// </summary>
        private void mfnSetTreatBtn(int aintNum)
        {
            for (int i = 0; i < mBtnTreatNum.Length; i++)
            {
                if (i <= aintNum)
                {
                    mBtnTreatNum[i].Visible = true;
                    mMaxVisibledTreatNumIndex = i;
                }
                else
                {
                    mBtnTreatNum[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// 추출 데이터 가져오기
        /// </summary>
        private void mfnGetExtract()
        {
            //추출을 위한 계산
            try
            {
                // Any exception in this block is caught and ignored. In that case ExtToothList is
                // not reassigned.
                mdtExtTooth.Clear();

                #region SELECT
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@iID", _patientInfo.ID));
                mdtExtTooth = _dbGALRERIA.ExecuteData("GALRERIA_TreatDetail", "GetExtract", param);
                #endregion

                makeGalreriaTreatment.ExtToothList = mdtExtTooth;
            }
            catch (Exception)
            {
            }
        }

        #region 묶음처방에서 사용, 특정 번호 삭제
        /// <summary>
        /// Removes the number that holds the given treatment id. It reloads first so that
        /// mdtTreatItems is current. If no row matches the id, nothing is deleted.
        /// </summary>
        public void DeleteNum(int galreriaTreatID)
        {
            mfnCommonOpen(false);   //mstrNum를 것을 가져옴
            // The id goes into the filter unquoted, so it is compared as a number.
            DataRow[] dr = mdtTreatItems.Select("GalreriaTreatId = " + galreriaTreatID.ToString());
            if (dr.Length > 0)
            {
                mstrNum = dr[0]["Num"].ToString();
                mfnDeleteNum();
            }
            
        }
        /// <summary>
        /// 선택 번호 삭제
        /// 진료정보 번호 전체삭제 시 처방전정보 날림
        /// </summary>
        private void mfnDeleteNum()
        {
            // Flags the case where the current number has a U441 item whose DCode starts with
            // neither K001 nor K0118. The extraction data is then refreshed after the delete.
            bool bRemarkSel = false;
            #region 임플란트 시술 금액인 U4410 항목이 있을 경우
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode LIKE 'U441%'" + "AND (DCode NOT LIKE 'K001%' AND DCode  NOT LIKE 'K0118%' ) ").Length > 0)
            {
                bRemarkSel = true;
            }
            #endregion

            makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
            makeGalreriaTreatment.Num = mstrNum;
            makeGalreriaTreatment.UpdDate = mstrUpdDate;
            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
            makeGalreriaTreatment.UnionType = mstrUnionType;

            // When no other number has items with InsuranceDiv other than 8, the whole day is
            // deleted. Otherwise only this number is deleted. For example, items under Nums 1 and
            // 2 with 2 deleted leaves 1, so only the number is deleted.
            if (mdtTreatItems.Select("InsuranceDiv <> 8 AND Num <> '" + mstrNum + "'").Length == 0)
                makeGalreriaTreatment.mfnCommonDelete(mstrDate, _patientInfo.ID, mstrUnionGubun);    // 해당병원진료건 완전 삭제
            else
                makeGalreriaTreatment.mfnDeleteNum();    // 해당번호 진료건 삭제

            #region U441 삭제시 재계산
            if (bRemarkSel)
            {
                mfnGetExtract();
            }
            #endregion
            // Every returned message is shown. "SaveChk" and "DB" messages appear as warnings with
            // a caption, and the rest appear plainly.
            DataTable dtMsg = makeGalreriaTreatment.ReturnMsg;
            foreach (DataRow dr in dtMsg.Rows)
            {
                if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                {
                    iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    iProMessageBox.Show(dr["Msg"].ToString());
            }

            // A save-conflict message reloads the whole view and skips the totals update and the
            // parent refreshes.
            if (dtMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length > 0)
            {
                makeGalreriaTreatment.ReturnMsg.Clear();
                mfnCommonOpen(false);
            }
            else
            {
                makeGalreriaTreatment.ReturnMsg.Clear();
                dtMsg.Dispose();

                #region 진료정보 금액 세팅
                // The day totals are written only while items remain. Commas are removed before
                // conversion, and the union fee is total minus self. For example, "12,000" and
                // "3,000" give 12000, 3000 and a union fee of 9000.
                if (makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)
                {
                    #region SQL
                    List<MySqlParameter> param = new List<MySqlParameter>();
                    param.Add(new MySqlParameter("@iGubun", "UP"));
                    param.Add(new MySqlParameter("@iGalreriaDayID", makeGalreriaTreatment.GalreriaDayId));
                    param.Add(new MySqlParameter("@iTotalTreatFee", Convert.ToDouble(makeGalreriaTreatment.TotalPrice.Replace(",", ""))));
                    param.Add(new MySqlParameter("@iSelfFee", Convert.ToDouble(makeGalreriaTreatment.SelfFee.Replace(",", ""))));
                    param.Add(new MySqlParameter("@iUnionFee", Convert.ToDouble(makeGalreriaTreatment.TotalPrice.Replace(",", "")) - Convert.ToDouble(makeGalreriaTreatment.SelfFee.Replace(",", ""))));
                    param.Add(new MySqlParameter("@iNonTreatFee", Convert.ToDouble(makeGalreriaTreatment.NonInsuranceAmount.Replace(",", ""))));
                    int galreriaTreatUpd = _dbGALRERIA.ExecuteNonQuery("TreatInfo", "DayUpd", param);
                    #endregion
                }
                #endregion

                // The parent is notified in this order: price, then bundle (with null tables),
                // then the calendar, which only refreshes when no item rows are left, then the
                // treatment view.
                if (this.ParentForm is GALRERIAPrice)
                {
                    ((GALRERIAPrice)this.ParentForm).DisplayPrice();
                }

                if (this.ParentForm is GALRERIABundle)
                {
                    ((GALRERIABundle)this.ParentForm).DisplayBundle(mstrNum, null, null);
                }

                if (mdtTreatItems.Rows.Count <= 0)
                {
                    if (this.ParentForm is GALRERIATreatDate)
                    {
                        ((GALRERIATreatDate)this.ParentForm).RefreshGalreriaCalendar(_patientInfo.ID);
                    }
                }

                if (this.ParentForm is GALRERIARefresh)
                {
                    ((GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(true);
                }
            }
        }
        #endregion

        #region mfn수가변경관련
        /// <summary>
        /// 레진 본인부담금 과목 체크하기
        /// </summary>
        private void mfnResinParticular()
        {
            // The RowFilter is set on the grid's own DataView, so it stays applied after this
            // method. Each U0239, U0240 or U0241 row is focused on colPCode and goes through the
            // grid click handler. The index in the filtered copy is used as the row handle.
            DataView dv = grdTreatItems.DataSource as DataView;
            dv.RowFilter = "Num = '" + mstrNum + "' AND InsuranceDiv <> '8'";
            DataTable dtTmp = dv.ToTable();

            for (int i = 0; i < dtTmp.Rows.Count; i++)
            {
                if (dtTmp.Rows[i]["ItemsCode"].ToString().Equals("U0239") || dtTmp.Rows[i]["ItemsCode"].ToString().Equals("U0240") || dtTmp.Rows[i]["ItemsCode"].ToString().Equals("U0241"))
                {
                    grdTreatItemsView.FocusedRowHandle = i;
                    grdTreatItemsView.FocusedColumn = colPCode;
                    grdTreatItemsView_Click(null, null);
                }
            }

            dtTmp.Dispose();
        }
        /// <summary>
        /// 진료수가, 치료재료 돋보기에서 체크시 본인부담률 변경
        /// </summary>
        private void mfnTreatParticular()
        {
            // Same pattern for InsuranceDiv '1' rows whose codes start with AA. Only codes whose
            // seventh character is '1' go through the click handler. Each code must have at least
            // seven characters, or Substring throws.
            DataView dv = grdTreatItems.DataSource as DataView;
            dv.RowFilter = "Num = '" + mstrNum + "' AND InsuranceDiv = '1' AND ItemsCode LIKE 'AA%'";
            DataTable dtTmp = dv.ToTable();

            for (int i = 0; i < dtTmp.Rows.Count; i++)
            {
                if (dtTmp.Rows[i]["ItemsCode"].ToString().Substring(6, 1).Equals("1"))
                {
                    grdTreatItemsView.FocusedRowHandle = i;
                    grdTreatItemsView.FocusedColumn = colPCode;
                    grdTreatItemsView_Click(null, null);
                }
            }

            dtTmp.Dispose();
        }
        #endregion
    }
}
