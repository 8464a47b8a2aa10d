/*
 * Supports a chart form. It locks or unlocks grid columns and builds the 16-position tooth arrays
 * and button labels for the upper or lower arch, in adult or child mode. It also derives a result
 * row from a probe row and one of two paired input rows. mfnGetTeethArray,
 * mfnIsChangedUnSelectedBuntton and mfnSelectedAcDangChanged share one left-to-right order, index
 * 0 at cbtnL8 through index 15 at cbtnR8, driven by the shared mSelectedAcDang, mSelectedTeethKind
 * and rdoAdult state. LoadMasterData fills the date grid for the current patient and passes the
 * focused record to DisplayDetail, and a change of arch ends in a rebind through BindGridData.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iProCloud.TX
{
  public partial class CreatePerioChart : XtraForm
  {
    private void mfnColumnEnable(bool p_isEnable, GridView p_gridview, GridColumn p_column)
    {
      // Disabling returns early when the column is already read-only, and enabling returns early
      // when it is already editable, so the 75-step darken and lighten always come in pairs. The
      // colour then returns to where it started: white (255,255,255) goes to (180,180,180) and
      // back.
      if (!p_isEnable)
      {
        if (p_column.OptionsColumn.AllowEdit == false) return;
        p_column.OptionsColumn.AllowEdit = false;
        p_column.OptionsColumn.AllowFocus = false;
        // Every channel must be at least 75 here, and at most 180 when enabling, or Color.FromArgb
        // throws ArgumentException; the three-argument form also sets alpha to 255.
        p_column.AppearanceCell.BackColor = Color.FromArgb(p_column.AppearanceCell.BackColor.R - 75, p_column.AppearanceCell.BackColor.G - 75, p_column.AppearanceCell.BackColor.B - 75);
        // The handler is detached while the cells are blanked, so clearing the disabled column
        // does not run grdUpPerioView_CellValueChanged once per row; it is reattached right after.
        grdUpPerioView.CellValueChanged -= grdUpPerioView_CellValueChanged;
        for (int i = 0; i < p_gridview.RowCount; i++)
        {
          p_gridview.SetRowCellValue(i, p_column, "");
        }
        grdUpPerioView.CellValueChanged += grdUpPerioView_CellValueChanged;
      }
      else
      {
        if (p_column.OptionsColumn.AllowEdit == true) return;
        p_column.OptionsColumn.AllowEdit = true;
        p_column.OptionsColumn.AllowFocus = true;
        p_column.AppearanceCell.BackColor = Color.FromArgb(p_column.AppearanceCell.BackColor.R + 75, p_column.AppearanceCell.BackColor.G + 75, p_column.AppearanceCell.BackColor.B + 75);
      }
    }
    //미발치영구치 테이블을 새로 구성한다
    private void mfnMakeNewunSelecetedTeethData(bool isAdult)
    {
      // Both tables are emptied on every call, but only adult mode refills unSelectedTeeth, so in
      // child mode both stay empty.
      mdsTeethData.Tables["unSelectedTeeth"].Rows.Clear();
      mdsTeethData.Tables["unSelectedTeethAUDS"].Rows.Clear();
      if (isAdult)
      {
        // Rows.Add with a single value fills the first column; these four numbers are the
        // outermost slot of each adult half-arch, the same slots preset as checked in
        // mfnIsChangedUnSelectedBuntton.
        mdsTeethData.Tables["unSelectedTeeth"].Rows.Add(18);
        mdsTeethData.Tables["unSelectedTeeth"].Rows.Add(28);
        mdsTeethData.Tables["unSelectedTeeth"].Rows.Add(48);
        mdsTeethData.Tables["unSelectedTeeth"].Rows.Add(38);
      }
    }

    //p_acdang와 p_teethKind에 따른 new int[] 을 리턴한다
    private int[] mfnGetTeethArray(AcDang p_acdang, TeethKind p_teethKind)
    {
      // If neither the arch nor the kind matches a branch below, sixteen zeros are returned.
      int[] returnTeethNumbers = new int[16];
      if (p_acdang == AcDang.UpperAkdang)
      {
        // Index 0 is the leftmost button (cbtnL8) and index 15 the rightmost (cbtnR8); in the
        // child arrays -1 marks the three slots at each end that hold no tooth.
        if (p_teethKind == TeethKind.AdultTeeth)
          returnTeethNumbers = new int[] { 18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28 };
        else if (p_teethKind == TeethKind.ChildTeeth)
          returnTeethNumbers = new int[] { -1, -1, -1, 55, 54, 53, 52, 51, 61, 62, 63, 64, 65, -1, -1, -1 };
      }
      else if (p_acdang == AcDang.LowerAkdang)
      {
        if (p_teethKind == TeethKind.AdultTeeth)
          returnTeethNumbers = new int[] { 48, 47, 46, 45, 44, 43, 42, 41, 31, 32, 33, 34, 35, 36, 37, 38 };
        else if (p_teethKind == TeethKind.ChildTeeth)
          returnTeethNumbers = new int[] { -1, -1, -1, 85, 84, 83, 82, 81, 71, 72, 73, 74, 75, -1, -1, -1 };
      }
      return returnTeethNumbers;

    }
    //미발치영구치 버튼 상태를 기본값과 비교하여 변경이 되었는지 유무를 판단
    //리턴값이 false이면 변경되지 않고, true 리턴이면 변경된것으로 판단한다
    private bool mfnIsChangedUnSelectedBuntton()
    {
      int[] dbTeethNumbers = mfnGetTeethArray(mSelectedAcDang, mSelectedTeethKind);
      bool[] guiTeethUnselectedBut;
      if (mSelectedTeethKind == TeethKind.AdultTeeth)
      {
        // Default states: in adult mode only both ends are checked, and in child mode the three
        // blank slots at each end are checked.
        guiTeethUnselectedBut = new bool[] {true, false, false, false, false, false, false, false,
                                            false, false, false, false, false, false, false, true};
      }
      else
      {
        guiTeethUnselectedBut = new bool[] {true, true, true, false, false, false, false, false,
                                       false, false, false, false, false, true, true, true};
      }
      CheckButton[] cButt = new CheckButton[16];
      cButt[0] = cbtnL8;
      cButt[1] = cbtnL7;
      cButt[2] = cbtnL6;
      cButt[3] = cbtnL5;
      cButt[4] = cbtnL4;
      cButt[5] = cbtnL3;
      cButt[6] = cbtnL2;
      cButt[7] = cbtnL1;
      cButt[8] = cbtnR1;
      cButt[9] = cbtnR2;
      cButt[10] = cbtnR3;
      cButt[11] = cbtnR4;
      cButt[12] = cbtnR5;
      cButt[13] = cbtnR6;
      cButt[14] = cbtnR7;
      cButt[15] = cbtnR8;
      // Returns true at the first button whose Checked differs from its default; in adult mode
      // with cbtnL7 checked, index 1 is true against false, so the result is true.
      for (int i = 0; i < cButt.Length; i++)
      {
        if (cButt[i].Checked != guiTeethUnselectedBut[i]) return true;
      }
      return false;
    }

    //acdang값이 Change가 되었을 때 처리부분
    private void mfnSelectedAcDangChanged()
    {
      if (mSelectedAcDang == AcDang.UpperAkdang)
      {
        // In child mode the three outer buttons at each end stay blank, matching the -1 slots of
        // mfnGetTeethArray.
        cbtnL8.Text = rdoAdult.Checked ? "#18" : "";
        cbtnL7.Text = rdoAdult.Checked ? "#17" : "";
        cbtnL6.Text = rdoAdult.Checked ? "#16" : "";
        cbtnL5.Text = rdoAdult.Checked ? "#15" : "#55";
        cbtnL4.Text = rdoAdult.Checked ? "#14" : "#54";
        cbtnL3.Text = rdoAdult.Checked ? "#13" : "#53";
        cbtnL2.Text = rdoAdult.Checked ? "#12" : "#52";
        cbtnL1.Text = rdoAdult.Checked ? "#11" : "#51";
        cbtnR1.Text = rdoAdult.Checked ? "#21" : "#61";
        cbtnR2.Text = rdoAdult.Checked ? "#22" : "#62";
        cbtnR3.Text = rdoAdult.Checked ? "#23" : "#63";
        cbtnR4.Text = rdoAdult.Checked ? "#24" : "#64";
        cbtnR5.Text = rdoAdult.Checked ? "#25" : "#65";
        cbtnR6.Text = rdoAdult.Checked ? "#26" : "";
        cbtnR7.Text = rdoAdult.Checked ? "#27" : "";
        cbtnR8.Text = rdoAdult.Checked ? "#28" : "";

        lblPart.Text = "P";

      }
      else
      {

        cbtnL8.Text = rdoAdult.Checked ? "#48" : "";
        cbtnL7.Text = rdoAdult.Checked ? "#47" : "";
        cbtnL6.Text = rdoAdult.Checked ? "#46" : "";
        cbtnL5.Text = rdoAdult.Checked ? "#45" : "#85";
        cbtnL4.Text = rdoAdult.Checked ? "#44" : "#84";
        cbtnL3.Text = rdoAdult.Checked ? "#43" : "#83";
        cbtnL2.Text = rdoAdult.Checked ? "#42" : "#82";
        cbtnL1.Text = rdoAdult.Checked ? "#41" : "#81";
        cbtnR1.Text = rdoAdult.Checked ? "#31" : "#71";
        cbtnR2.Text = rdoAdult.Checked ? "#32" : "#72";
        cbtnR3.Text = rdoAdult.Checked ? "#33" : "#73";
        cbtnR4.Text = rdoAdult.Checked ? "#34" : "#74";
        cbtnR5.Text = rdoAdult.Checked ? "#35" : "#75";
        cbtnR6.Text = rdoAdult.Checked ? "#36" : "";
        cbtnR7.Text = rdoAdult.Checked ? "#37" : "";
        cbtnR8.Text = rdoAdult.Checked ? "#38" : "";

        lblPart.Text = "L";
      }

      // Runs after relabelling, so the image and the grid rebind follow the newly chosen arch.
      mfnChangeAcDangImage();
      this.BindGridData();
    }
    private bool ExistUnSavedData()
    {
      // Only items whose AUD is "A" or "U" count; a null or empty list, or one holding only other
      // AUD values, gives false.
      if (this.txPerios == null || this.txPerios.Count == 0)
        return false;
      else if (this.txPerios.Where(t => t.AUD == "A" || t.AUD == "U").ToList().Count > 0)
        return true;
      else
        return false;
    }

    //aud가 발치일 경우, AUD변화 없을시 Save 부분시 값 체크처리
    private bool mfnIsAUDSdataChanged()
    {
      // Both paths return false, and the only effect is clearing mIsClickedDelete, so one delete
      // click is consumed once.
      if (mIsClickedDelete)
      {
        mIsClickedDelete = false;
        return false;
      }
      return false;
    }
    /// <summary>
    /// Entering a value in one paired row blanks the other in that column, while editing the result
    /// row is left alone. Nothing is written if the probe cell, or both paired cells, are empty.
    /// The calc row wins: result = calc + probe, otherwise data - probe. With 3 in upper row 5,
    /// typing 2 in row 4 writes 5 to row 2, and typing 2 in row 3 writes -1. Non-numeric text makes
    /// Convert.ToDecimal throw FormatException.
    /// </summary>
    private void mfnChkInputValueAndCalc(object sender, int p_rowHandle, string p_columne)
    {
      int iFromRow = -1;
      int iColumeData = -1;
      int iColumeCal = -1;
      int iResultRow = -1;
      string sData = string.Empty;
      string sColume1 = string.Empty;
      string sColume2 = string.Empty;
      decimal iResultValue = 0;
      // These values are row handles, not columns: the probe row, the two paired input rows and
      // the result row; for a view name other than the two checked here they stay -1.
      if (((GridView)sender).Name.Equals("grdUpPerioView"))
      {
        iFromRow = 5;
        iColumeData = 3;
        iColumeCal = 4;
        iResultRow = 2;
      }
      if (((GridView)sender).Name.Equals("grdLowPerioView"))
      {
        iFromRow = 0;
        iColumeData = 2;
        iColumeCal = 1;
        iResultRow = 3;
      }


      // 높이 입력 한 값 입력 할경우, 낮이 입력 값 공백 처리
      if (((ColumnView)sender).FocusedRowHandle == iColumeData)
        ((ColumnView)sender).SetRowCellValue(iColumeCal, p_columne, "");
      // 낮이 입력 한 값 입력 할경우, 높 입력 값 공백 처리
      if (((ColumnView)sender).FocusedRowHandle == iColumeCal)
        ((ColumnView)sender).SetRowCellValue(iColumeData, p_columne, "");
      //계산값 입력 할 경우, Return 처리
      if (((ColumnView)sender).FocusedRowHandle == iResultRow) return;
      //프로브 높이 데이터 가져오기
      if (((ColumnView)sender).GetRowCellValue(iFromRow, p_columne) != null)
        sData = ((ColumnView)sender).GetRowCellValue(iFromRow, p_columne).ToString();
      //높이 데이터 가져오기
      if (((ColumnView)sender).GetRowCellValue(iColumeCal, p_columne) != null)
        sColume1 = ((ColumnView)sender).GetRowCellValue(iColumeCal, p_columne).ToString();
      //낮이 데이터 가져오기
      if (((ColumnView)sender).GetRowCellValue(iColumeData, p_columne) != null)
        sColume2 = ((ColumnView)sender).GetRowCellValue(iColumeData, p_columne).ToString();
      //프로브 높이 데이터가 없는 경우 빠져 나 감.
      if (string.IsNullOrEmpty(sData)) return;
      //높 데이터 혹은 낮이 데이터가 없는 경우 빠져 나 감.
      if (string.IsNullOrEmpty(sColume1) && string.IsNullOrEmpty(sColume2)) return;

      //계산
      if (!string.IsNullOrEmpty(sColume1))
        iResultValue = Convert.ToDecimal(sColume1) + Convert.ToDecimal(sData);
      else if (!string.IsNullOrEmpty(sColume2))
        iResultValue = Convert.ToDecimal(sColume2) - Convert.ToDecimal(sData);
      ((ColumnView)sender).SetRowCellValue(iResultRow, p_columne, iResultValue);
    }

    /// <summary>
    /// Rebinds the date grid to the current patient's records and shows one of them through
    /// DisplayDetail.
    /// </summary>
    private void LoadMasterData()
    {
      // Detached so that resetting DataSource and setting FocusedRowHandle below do not fire
      // grdDateView_FocusedRowChanged; it is reattached at the end.
      this.grdDateView.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.grdDateView_FocusedRowChanged);
      //환자 치식 기록을 조회 후에 보여준다
      this.grdDate.DataSource = null;
      List<MySqlParameter> cmdParam = new List<MySqlParameter>()
      {
        new MySqlParameter("@iPatient",PatientInfo.ID)
      };
      // Runs the "QM" query with PatientInfo.ID bound to @iPatient.
      this.grdDate.DataSource = _dbTxPerio.ExecuteData(this.Name, "QM", cmdParam);

      // Only clears mIsNewFlag; an empty result leaves the flag as it was.
      if (this.grdDateView.RowCount > 0) this.mIsNewFlag = false;
      // With a MasterKey, the row holding that key is focused and displayed; if no row matches,
      // DisplayDetail is not called at all.
      if (this.MasterKey > 0)
      {
        for (int i = 0; i < this.grdDateView.RowCount; i++)
        {
          // The cast unboxes the cell, so the MasterKey column must hold an int or an
          // InvalidCastException is thrown.
          if ((int)this.grdDateView.GetRowCellValue(i, "MasterKey") == MasterKey)
          {
            this.grdDateView.FocusedRowHandle = i;
            this.DisplayDetail();
            break;
          }
        }
      }
      else
      {//최초에 선택되어지는것이 없으면 디스플레이함
        // Without a MasterKey, whichever row the grid focuses after binding is the one displayed.
        if (this.grdDate.DataSource != null)
          this.DisplayDetail();
      }

      this.grdDateView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.grdDateView_FocusedRowChanged);
    }


  }
}
