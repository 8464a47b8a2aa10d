/*
 * Drives the treatment-detail screen for the currently selected treatment number, held in mstrNum.
 * Its methods handle the prescription button, the Up/Down count buttons, the numbered treatment
 * buttons, and display of that number's items, disease codes, doctor and notes. They share
 * mdtTreatItems (item rows for every number), mdtDCode (disease rows) and makeGalreriaTreatment,
 * which is loaded with tooth, note and doctor values before it computes prices and saves. After
 * each save the methods show every row of ReturnMsg. A "modified elsewhere" SaveChk message makes
 * them call mfnCommonOpen(false) and stop; otherwise they take back UpdDate and ask the parent
 * form, when it is one of the GALRERIA* types, to refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

using welroRen;
using welroRen.Control;

using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.GALRERIAPopUp;
using iProCloud.Interface;
using iProCloud.Util;

using velbeVex;
using velbeVex.ItemProperty;

using DevExpress.XtraReports.UI;

namespace iProCloud.iProControl.GalreriaControl
{
  public partial class GALRERIA_TreatDetail : UserControl
  {
    #region 폼/버튼 이벤트
    /// <summary>
    /// 진료처방 버튼 Event
    /// </summary>
    /// <param name="BtnPre"></param>
    /// <param name="abolIn"></param>
    public void mfnBundlePresButtonClick(int BtnPre, bool abolIn = true)
    {
      // With abolIn false the method does nothing at all.
      if (abolIn)
      {
        // Without a loaded patient ID it returns silently, before any message or dialog.
        if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID)) return;

        string strAUD = string.Empty;

        // An existing prescription, known by the flag or a non-empty number, is opened in update
        // mode "U" after a notice; otherwise the dialog opens in add mode "A".
        if (this.makeGalreriaTreatment.PrescriptionYN || !string.IsNullOrEmpty(this.makeGalreriaTreatment.PrescriptionNo))
        {
          iProMessageBox.Show("이미 처방 내역이 존재 합니다.");
          strAUD = "U";
        }
        else
        {
          strAUD = "A";
        }

        // CompareTo is a string comparison, so single-character union types "4" through "7" pass;
        // together with at least one InsuranceDiv 2 row, this enables the MT019 check.
        if (mstrUnionType.CompareTo("4") >= 0 && mstrUnionType.CompareTo("7") <= 0
          && mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") == 2).Count() > 0)
        {
          // A true result from mfnMT019Check blocks the prescription: its messages are shown, the
          // message table is emptied and no dialog opens.
          if (this.makeGalreriaTreatment.mfnMT019Check())
          {
            DataTable dtReturnMsg = this.makeGalreriaTreatment.ReturnMsg;

            foreach (DataRow dr in dtReturnMsg.Rows)
            {
              iProMessageBox.Show(dr["Msg"].ToString());
            }

            dtReturnMsg.Dispose();
            this.makeGalreriaTreatment.ReturnMsg.Clear();

            return;
          }
        }


        // Update mode uses the constructor without the button index and passes false; add mode
        // first runs the antibiotic warnings and passes BtnPre.
        if (strAUD.Equals("U"))
        {
          using (CreatePrescription frmCreatePresc = new CreatePrescription(mstrDate, strAUD, CboTreatDoctor.SearchCode.ToString(), mstrDCode, false))
          {
            frmCreatePresc.SelectPatient = _patientInfo;
            frmCreatePresc.StartPosition = FormStartPosition.CenterParent;
            frmCreatePresc.ShowDialog();
          }
        }
        else
        {
          // The warnings are informational only; the dialog opens whatever they report.
          mfnCheckPrescription();

          using (CreatePrescription frmCreatePresc = new CreatePrescription(mstrDate, strAUD, CboTreatDoctor.SearchCode.ToString(), BtnPre, mstrDCode))
          {
            frmCreatePresc.SelectPatient = _patientInfo;
            frmCreatePresc.StartPosition = FormStartPosition.CenterParent;
            frmCreatePresc.ShowDialog();
          }
        }

        // 항상 호출하면 새로고침
        if (this.ParentForm is GALRERIARefresh)
        {
          ((GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
        }

        // After the dialog, a union type above "3" or a non-empty DutyInjuryDiv triggers a price
        // recalculation and save, in that order.
        if ((this.mstrUnionType.CompareTo("3") > 0 || !makeGalreriaTreatment.DutyInjuryDiv.Equals("")))
        {
            makeGalreriaTreatment.mfnDisplayPrice(false);
            makeGalreriaTreatment.mfnCommonSave();

            DataTable dtReturnMsg = this.makeGalreriaTreatment.ReturnMsg;

            foreach (DataRow dr in dtReturnMsg.Rows)
            {
                // SaveChk and DB rows are shown as warnings titled as save errors; every other row
                // is shown as a plain message.
                if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                {
                    iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    iProMessageBox.Show(dr["Msg"].ToString());
            }

            // On the concurrent-edit message, it calls mfnCommonOpen(false) and returns, skipping
            // the UpdDate copy, the second refresh and the calendar refresh.
            if (dtReturnMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
            {
                this.makeGalreriaTreatment.ReturnMsg.Clear();
                mfnCommonOpen(false);
                return;
            }

            this.makeGalreriaTreatment.ReturnMsg.Clear();
            dtReturnMsg.Dispose();
            // Keeps the control's update stamp equal to the one the save produced.
            mstrUpdDate = makeGalreriaTreatment.UpdDate;

            // 항상 호출하면 새로고침
            if (this.ParentForm is GALRERIARefresh)
            {
                ((GALRERIARefresh)this.ParentForm).RefreshGalreriaTreatment(false);
            }
        }

        // Runs whether or not the save block ran, unless an earlier return was taken.
        if (this.ParentForm is GALRERIATreatDate)
          ((GALRERIATreatDate)this.ParentForm).RefreshGalreriaCalendar(_patientInfo.ID);
      }

    }

    /// <summary>
    /// 진료항목 클릭 버튼 이벤트
    /// </summary>
    /// <param name="abolGubun">Up 또는 Down</param>
    /// <param name="astrClause">buttonID</param>
    public void mfnCnlButtonClick(bool abolGubun, string astrClause = null)
    {
      // With no item rows there is nothing to adjust.
      if (mdtTreatItems.Rows.Count == 0) return;

      // Three candidate sets for the current number: general rows (CalcFlag "001"), InsuranceDiv 2
      // rows with clause "05", and InsuranceDiv 1 rows whose ItemsCode starts with "G9101".
      EnumerableRowCollection<DataRow> drGeneral = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<string>("CalcFlag") == "001");
      EnumerableRowCollection<DataRow> drMedicare = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") == 2 && t.Field<string>("Clause") == "05");
      EnumerableRowCollection<DataRow> drMagnet = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") == 1 && t.Field<string>("ItemsCode").Substring(0, 5) == "G9101");
      // astrClause selects the set: null gives general, "05" the clause-05 set, "10" the G9101
      // set. Any other value, or an empty chosen set, makes the method do nothing.
      if ((astrClause == null && drGeneral.Count() > 0) || (astrClause == "05" && drMedicare.Count() > 0) || (astrClause == "10" && drMagnet.Count() > 0))
      {
        foreach (DataRow drTreat in ((astrClause == null) ? drGeneral : ((astrClause == "05") ? drMedicare : drMagnet)))
        {
          // While colChk is visible, the pending Count2 column is edited instead of Count. Up adds
          // 1 and Down subtracts 1, so Count2 2 becomes 3 on Up; no lower bound is applied here.
          double count = Convert.ToDouble(colChk.Visible ? drTreat["Count2"] : drTreat["Count"]);
          if (abolGubun)
            count++;
          else
            count--;

          // Checkbox mode only marks the row as updated ("U") and checked, without saving.
          if (colChk.Visible)
          {
            drTreat["Count2"] = count;
            drTreat["AUD"] = "U";
            drTreat["Chk"] = "1";
          }
          else
          {
            // Immediate mode loads the model with number, full item table, date and age, then
            // hands it the new count through ModifyTreatData with flag "E".
            makeGalreriaTreatment.Num = mstrNum;
            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
            makeGalreriaTreatment.TreatDate = mstrDate;
            // Age comes from BirthDate with dashes removed, measured at the treatment date.
            makeGalreriaTreatment.Age = Convert.ToInt32(Util.Common.ChargeAge(this._patientInfo.BirthDate.Replace("-", ""), mstrDate, ""));
            makeGalreriaTreatment.ModifyTreatData(drTreat["ItemsCode"].ToString(), count, 1, 1, drTreat["InsuranceDiv"].ToString(), "E");
          }
        }

        // Only immediate mode prices and saves; checkbox mode leaves saving for later.
        if (!colChk.Visible)
        {
            makeGalreriaTreatment.mfnDisplayPrice(false);
            makeGalreriaTreatment.mfnCommonSave();
            DataTable dtReturnMsg = this.makeGalreriaTreatment.ReturnMsg;

            foreach (DataRow dr in dtReturnMsg.Rows)
            {
                if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                {
                    iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    iProMessageBox.Show(dr["Msg"].ToString());
            }

            if (dtReturnMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
            {
                this.makeGalreriaTreatment.ReturnMsg.Clear();
                mfnCommonOpen(false);
                return;
            }

            this.makeGalreriaTreatment.ReturnMsg.Clear();
            dtReturnMsg.Dispose();
            mstrUpdDate = makeGalreriaTreatment.UpdDate;
            // Takes the model's item table back so the grid reflects what was saved.
            mdtTreatItems = makeGalreriaTreatment.TreatItemsList;

            // Rebinds to a copied snapshot of this number's rows, without InsuranceDiv 8 rows.
            grdTreatItems.DataSource = mdtTreatItems.AsEnumerable().Where(t =>
                                t.Field<string>("Num") == mstrNum && !(t.Field<int>("InsuranceDiv") == 8)).CopyToDataTable();
        }
        else
        {
          // Checkbox mode binds a live DataView, with the same filter used by mfnTreatNumDisplay,
          // so the edited Count2 values show directly.
          DataView dvTreatItems = new DataView(mdtTreatItems);
          dvTreatItems.Sort = "Num ";
          dvTreatItems.RowFilter = "Num = '" + mstrNum + "' AND InsuranceDiv <> '8'";
          grdTreatItems.DataSource = dvTreatItems;
        }

        // Lets a price-displaying parent recompute its totals after either branch.
        if (this.ParentForm is GALRERIAPrice)
        {
          ((GALRERIAPrice)this.ParentForm).DisplayPrice();
        }
      }
    }

    /// <summary>
    /// 항생제 처방시 항수염 상병 체크 및 치석제거, 항생제 체크
    /// </summary>
    private void mfnCheckPrescription()
    {
      // Runs only when a day ID exists.
      if (!mstrGalreriaDayId.Equals(""))
      {
        //1.항생제 처방
        //치석제거 - U2232
        if (mdtTreatItems.Select("ItemsCode <> 'U2232' AND InsuranceDiv <> 7").Length == 0)
        {
          MessageBox.Show("치석제거 시행 후 항생제 처방시 심사조정의 위험이 있습니다.");
        }

        //2.치수염 상병
        if (!mstrDCode.Equals(""))
        {
          // Needs a code longer than four characters starting with "K040" (e.g. "K0401"; plain
          // "K040" is skipped) that has a DiseaseKind '1' row in mdtDCode.
          if (mstrDCode.Length > 4 && mstrDCode.Substring(0, 4).Equals("K040"))
            if (mdtDCode.Select("DCode = '" + mstrDCode + "' AND DiseaseKind = '1'").Length != 0)
            {
              MessageBox.Show("치수염 상병으로 항생제 처방시 심사조정의 위험이 있습니다.");
            }
        }
      }
    }

    #region 진료번호(치수) 버튼
    /// <summary>
    /// 진료번호(치수) Button Create
    /// </summary>
    private void mfnNumButtonSetting()
    {
      // Builds one flat button per slot of mBtnTreatNum, labelled 1 up to the array length.
      for (int index = 0; index < mBtnTreatNum.Length; index++)
      {
        mBtnTreatNum[index] = new System.Windows.Forms.Button();
        mBtnTreatNum[index].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        mBtnTreatNum[index].FlatAppearance.BorderSize = 0;
        mBtnTreatNum[index].FlatAppearance.BorderColor = Color.FromArgb(210, 221, 243);
        mBtnTreatNum[index].BackColor = Color.FromArgb(232, 232, 232);
        mBtnTreatNum[index].ForeColor = Color.Black;
        mBtnTreatNum[index].Font = fontNum;
        mBtnTreatNum[index].Text = (index + 1).ToString();
        PanTreatNumBG.Controls.Add(mBtnTreatNum[index]);
        // 현재 폼 모니터의 배율이 100% 초과한 13인치 설정때문에 만든 코드.
        if (Util.Common.Ratio > 1)
          mBtnTreatNum[index].Size = (index < 9) ? new Size((int)(27 * Util.Common.Ratio), (int)(24 * Util.Common.Ratio)) : new Size((int)(30 * Util.Common.Ratio), (int)(24 * Util.Common.Ratio));
        else
          mBtnTreatNum[index].Size = (index < 9) ? new Size(27, 24) : new Size(30, 24);


        // The first nine buttons are 27 wide and the rest 30 for two-digit labels; both are scaled
        // when Ratio exceeds 1. Only button 0 starts visible.
        if (index == 0)
          mBtnTreatNum[index].Location = new System.Drawing.Point(1, 1);
        else
        {
          // Buttons sit 29 pixels apart: index 3 gives 1 + 81 + 6 = 88, or 110 at Ratio 1.25.
          int locationX = 1 + (index) * 27 + 2 * (index);
          if (Util.Common.Ratio > 1)
            locationX = (int)(locationX * Util.Common.Ratio);
          mBtnTreatNum[index].Location = new System.Drawing.Point(locationX, 1);
          mBtnTreatNum[index].Visible = false;
        }

        // Every button shares one click handler and one context menu.
        mBtnTreatNum[index].Click += new System.EventHandler(mBtnTreatNum_Click);
        mBtnTreatNum[index].ContextMenuStrip = contNum;
      }

      // Simulates a click on button 1 so its click handler runs once setup finishes.
      mBtnTreatNum[0].PerformClick();
    }

    /// <summary>
    /// 화면에 표시될 치수번호 설정
    /// </summary>
    private void mfnTeethNumberSet()
    {
      // No rows for the current number clears the tooth string and the model's tooth fields and
      // flag.
      if (mdtTreatItems.Rows.Count.Equals(0) || mdtTreatItems.Select("Num = '" + mstrNum + "'").Length == 0)
      {
        mstrTooth = "";
        if (this.makeGalreriaTreatment != null)
        {
          this.makeGalreriaTreatment.ToothData = "";
          this.makeGalreriaTreatment.Tooth1 = "";
          this.makeGalreriaTreatment.Tooth2 = "";
          this.makeGalreriaTreatment.Tooth3 = "";
          this.makeGalreriaTreatment.Tooth4 = "";
          this.makeGalreriaTreatment.NonImpFlag = false;
        }
      }
      else
      {
        // The first row of the number supplies the tooth fields. With Tooth1 "11", Tooth2 "21" and
        // the others empty, mstrTooth is "1121".
        DataRow dr = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0];

        mstrTooth = dr["Tooth1"].ToString() + dr["Tooth2"].ToString() + dr["Tooth3"].ToString() + dr["Tooth4"].ToString();

        if (this.makeGalreriaTreatment != null)
        {
          this.makeGalreriaTreatment.ToothData = dr["ToothNumber"].ToString();
          this.makeGalreriaTreatment.Tooth1 = dr["Tooth1"].ToString();
          this.makeGalreriaTreatment.Tooth2 = dr["Tooth2"].ToString();
          this.makeGalreriaTreatment.Tooth3 = dr["Tooth3"].ToString();
          this.makeGalreriaTreatment.Tooth4 = dr["Tooth4"].ToString();
          // Any non-empty NonImpFlag value counts as true.
          this.makeGalreriaTreatment.NonImpFlag = dr["NonImpFlag"].ToString().Equals("") ? false : true;
        }
      }

      // Pushes the tooth string to a tooth-displaying parent without the second option.
      if (this.ParentForm is GALRERIATooth)
        ((GALRERIATooth)this.ParentForm).RefreshGalreriaTooth(mstrTooth, false);
    }
    #endregion
    #endregion
    #region 함수
    /// <summary>
    /// 진료내용 설정
    /// </summary>
    private void mfnTreatNumDisplay()
    {
      // An empty item table returns before any control changes, leaving the previous display in
      // place.
      if (mdtTreatItems.Rows.Count < 1) return;

      // mbolOpenFlag is true while the controls are rebound and is reset at the end.
      mbolOpenFlag = true;

      #region 진료항목 설정
      // InsuranceDiv 8 rows are kept out of the item grid.
      DataView dvTreatItems = new DataView(mdtTreatItems);
      dvTreatItems.Sort = "Num ";
      dvTreatItems.RowFilter = "Num = '" + mstrNum + "' AND InsuranceDiv <> '8'";

      grdTreatItems.DataSource = dvTreatItems;
      #endregion

      #region 상병 설정
      mfnDCodeDisplay(mstrNum);
      #endregion

      #region 진료의사, 간대지 설정
      string strDoctor = this.CboTreatDoctor.SearchCode; // 진료의사 (메모리 보관)
      if (dvTreatItems.Count > 0)
      {
        CboTreatDoctor.DTSetComboCode("");
        DataRow[] drSelect = mdtTreatItems.Select("Num = '" + mstrNum + "'");
        txtTreatNote.Text = drSelect[0]["TreatNote"].ToString();
        CboTreatDept.DTSetComboCode(drSelect[0]["TreatDept"].ToString());
        CboTreatDoctor.DTSetComboCode(drSelect[0]["DoctorID"].ToString());
        // Only the text before the first '§' goes into TxtNote; the full Note string goes to the
        // parent's NoteBinding.
        string[] strNote = drSelect[0]["Note"].ToString().Split('§');
        TxtNote.Text = strNote[0];
        mfnTeethNumberSet();

        // When the current number is one past mMaxVisibledTreatNumIndex, room remains, and the
        // number has rows with an empty AUD, the index is raised and the next button is shown.
        // With index 0 and number "1", the index becomes 1 and the button at index 2 is made
        // visible.
        if (Convert.ToInt32(mstrNum) == mMaxVisibledTreatNumIndex + 1 && mMaxVisibledTreatNumIndex + 1 < mMaxBtnCountIndex)
        {
          if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND AUD = '' ").Length != 0)
          {
            mMaxVisibledTreatNumIndex++;
            mBtnTreatNum[mMaxVisibledTreatNumIndex + 1].Visible = true;
          }
        }

        if (drSelect.Length != 0 && this.makeGalreriaTreatment != null)
        {
          this.makeGalreriaTreatment.ToothData = drSelect[0]["ToothNumber"].ToString();
          this.makeGalreriaTreatment.Tooth1 = drSelect[0]["Tooth1"].ToString();
          this.makeGalreriaTreatment.Tooth2 = drSelect[0]["Tooth2"].ToString();
          this.makeGalreriaTreatment.Tooth3 = drSelect[0]["Tooth3"].ToString();
          this.makeGalreriaTreatment.Tooth4 = drSelect[0]["Tooth4"].ToString();
          this.makeGalreriaTreatment.NonImpFlag = drSelect[0]["NonImpFlag"].ToString().Equals("") ? false : true;
          // ImpToothData is set here but not in mfnTeethNumberSet.
          this.makeGalreriaTreatment.ImpToothData = drSelect[0]["ImpTooth"].ToString();
        }

        if (this.ParentForm is GALRERIANoteBind)
        {
          ((GALRERIANoteBind)this.ParentForm).NoteBinding(drSelect[0]["Note"].ToString());
        }
      }
      else
      {
        // No visible items: notes and model fields are blanked, and the parent note is cleared
        // only when a model exists.
        this.txtTreatNote.Text = this.TxtNote.Text = "";
        if (this.makeGalreriaTreatment != null)
        {
          this.makeGalreriaTreatment.TreatNote = "";
          this.makeGalreriaTreatment.ToothData = "";
          this.makeGalreriaTreatment.Tooth1 = "";
          this.makeGalreriaTreatment.Tooth2 = "";
          this.makeGalreriaTreatment.Tooth3 = "";
          this.makeGalreriaTreatment.Tooth4 = "";
          this.makeGalreriaTreatment.Note = "";
          this.makeGalreriaTreatment.NonImpFlag = false;

          if (this.ParentForm is GALRERIANoteBind)
          {
            ((GALRERIANoteBind)this.ParentForm).NoteBinding("");
          }
        }
        CboTreatDept.DTSetComboCode("");
      }

      // Copies screen state back into the model. NumDCode and DFlag come from the first disease
      // row (sorted by DiseaseKind, then Seq), and GalreriaTreatId from the focused item row.
      if (this.makeGalreriaTreatment != null)
      {
        this.makeGalreriaTreatment.TreatNote = this.txtTreatNote.Text;
        this.makeGalreriaTreatment.TreatDept = CboTreatDept.SearchCode;
        this.makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;
        this.makeGalreriaTreatment.NumDCode = grdDiseaseView.RowCount > 0 ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString() : "";
        this.makeGalreriaTreatment.DFlag = grdDiseaseView.RowCount > 0 ? grdDiseaseView.GetRowCellValue(0, "DiseaseKind").ToString() : "";
        this.makeGalreriaTreatment.Num = mstrNum;
        this.makeGalreriaTreatment.GalreriaTreatId = grdTreatItemsView.RowCount > 0 ? grdTreatItemsView.GetFocusedRowCellValue("GalreriaTreatId").ToString() : "";
        mfnBundleButtonDisplay();
      }
      #endregion

      mbolOpenFlag = false;
    }

    /// <summary>
    /// 번호 상병 설정
    /// </summary>
    /// <param name="astrTreatNum">번호</param>
    private void mfnDCodeDisplay(string astrTreatNum)
    {
      // mbolDCodeDisplay is true only while the disease grid is rebound.
      mbolDCodeDisplay = true;
      grdDisease.DataSource = null;
      // The filter and sort stay on mdtDCode's DefaultView after this method returns.
      mdtDCode.DefaultView.RowFilter = "Num = '" + astrTreatNum + "' ";
      mdtDCode.DefaultView.Sort = "DiseaseKind asc, Seq asc";
      DataTable dtCodeTable = mdtDCode.DefaultView.ToTable();

      if (dtCodeTable.Rows.Count.Equals(0))
      {
        dtCodeTable.Clear();
        grdDisease.DataSource = null;

        colDCodeDel.Width = 68;

      }
      else
      {
        // Disease rows show if the first has a DCode or the number has any item outside
        // InsuranceDiv 4. More than two rows narrows the delete column from 68 to 50.
        if (!dtCodeTable.Rows[0]["DCode"].ToString().Equals("") || mdtTreatItems.Select("Num = '" + astrTreatNum + "' AND InsuranceDiv <> 4").Length != 0)
        {
          grdDisease.DataSource = dtCodeTable;

          if (dtCodeTable.Rows.Count > 2)
            colDCodeDel.Width = 50;
          else
            colDCodeDel.Width = 68;
        }
        else
        {
          dtCodeTable.Clear();
          grdDisease.DataSource = null;

          colDCodeDel.Width = 68;
        }
      }

      dtCodeTable.Dispose();
      mbolDCodeDisplay = false;
    }

    /// <summary>
    /// 콤보 바인딩
    /// </summary>
    private void mfnComboBind()
    {
      // Tables are read by position: 0 departments, 1 a single value for mstrDivisionLaborKind, 2
      // doctors stored in InsDataSet._dtDoctor.
      DataSet dtsBind = _dbGALRERIA.ExecuteDataSet("GALRERIA_TreatDetail", "Combo");

      #region 진료과
      CboTreatDept.DTComboBind(dtsBind.Tables[0], "Code", "CodeName");
      #endregion

      #region 기관종류, 의사콤보
      this.mstrDivisionLaborKind = dtsBind.Tables[1].Rows[0][0].ToString();
      InsDataSet._dtDoctor = dtsBind.Tables[2];
      #endregion

      dtsBind.Dispose();
    }

    /// <summary>
    /// 진료의사 콤보 바인딩
    /// </summary>
    /// <param name="strDate">날짜</param>
    private void mfnComboBindDoctor(string strDate)
    {
      // A date that is not 8 characters is replaced by today's short date with dashes removed,
      // which gives yyyyMMdd only under a yyyy-MM-dd culture format.
      if (!(strDate.Length == 8)) strDate = System.DateTime.Now.ToShortDateString().Replace("-", "");

      DataView dvDoctorTable = new DataView(InsDataSet._dtDoctor);
      // Doctors count as active when the date falls within EnterDate to RetireDate, compared as
      // strings.
      dvDoctorTable.RowFilter = "EnterDate <= '" + strDate + "' AND RetireDate >= '" + strDate + "'";
      dvDoctorTable.Sort = "Code";

      //진료의사
      mbolFIllDoctor = true;
      // mbolFIllDoctor is true only while the doctor combo is rebound.
      CboTreatDoctor.DTComboBind();
      mbolFIllDoctor = false;

      // Warns with the date when no active doctor has a non-empty code.
      if (dvDoctorTable.ToTable().Select("Code <> ''").Length < 1)
      {
        iProMessageBox.Show("진료일자 확인 = " + strDate);
      }

      // Restores the previously chosen doctor when one is remembered.
      if (!mstrComboDoctor.Equals("")) CboTreatDoctor.DTSetComboCode(mstrComboDoctor);
    }
    /// <summary>
    /// 치수별 비고 바인딩
    /// </summary>
    /// <param name="strNote">비고</param>
    public void mfnNumNoteBind(string strNote)
    {
      TxtNote.Text = "";
      // Detaches the KeyDown and Leave handlers while the text and the model's Note are set, then
      // reattaches them.
      TxtNote.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.TxtNote_KeyDown);
      TxtNote.Leave -= new System.EventHandler(this.TxtNote_Leave);
      TxtNote.Text = strNote;
      makeGalreriaTreatment.Note = strNote;
      TxtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNote_KeyDown);
      TxtNote.Leave += new System.EventHandler(this.TxtNote_Leave);
      TxtNote.Refresh();
    }

    #endregion

  }
}
