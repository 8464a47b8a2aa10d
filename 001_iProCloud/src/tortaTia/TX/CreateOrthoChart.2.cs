/*
 * Computes tooth-size ratio results for the model analysis, saves them together with the raw grid
 * measurements, and fills side panels with caution text, a signature image, the newest stored exam
 * image and treatment counts. CreateOrthoChart_Load must run first, because it appends the two
 * lookup tables that SetModelAnalysis reads as Tables[0] and Tables[1]. Editing a size cell reruns
 * SetModelAnalysis, which writes its results into the Overall and Anterior text boxes.
 * btnSaveMA_Click later reads those boxes and the grid back and upserts them. OrthoExamID is
 * shared state: 0 takes the insert path, and -1 is resolved through getOrthoExamID.
 */
using DevExpress.XtraEditors;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.TX.TXPopUp;
using iProCloud.Util;

using welroRen.Control;
using welroRen;

using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.TX
{
    // Ortho Charting 화면 클래스
    public partial class CreateOrthoChart : XtraForm
    {
        // Model Analysies 설정
        private void SetModelAnalysis()
        {
            // The grid's table is cached in the dTable_TeethModel field. Rows below index 8 count
            // toward the upper (Mx) sum and rows 8 and up toward the lower (Mn) sum, so the grid
            // is expected to hold 16 rows in that order, as btnSaveMA_Click also assumes.
            dTable_TeethModel = gridControl_Model.DataSource as DataTable;

            // 표준치
            double MxStdRatio = 91.3;
            // MxStdRatio (91.3) is the threshold for the overall pass and MnStdRatio (77.2) for
            // the anterior pass. Both are lower-to-upper ratios in percent.
            double MnStdRatio = 77.2;
            double MxDataLength = 0;
            double MnDataLength = 0;
            double MandibularArchLength = 0;
            double Arrange = 0;
            // dataGap holds the smallest distance found so far in the lookup search. Starting at
            // 100 lets the first table row closer than that replace it.
            double dataGap = 100;

            MxDataLength = 0;
            MnDataLength = 0;
            MandibularArchLength = 0;
            Arrange = 0;
            dataGap = 100;

            // The boxes are reset before the sums are built. The else branch below writes the same
            // defaults when no difference is reported.
            txtBox_OverallExc.Text = "";
            txtBox_Overall.Text = "0.0";

            // 전악분석 계산법 : Max(2 ~ 13), Man(2 ~ 13)
            for (int Loop = 2; Loop < dTable_TeethModel.Rows.Count - 2; Loop++)
            {
                // Visits rows 2 to Count-3, which is 2..13 for 16 rows: rows 2–7 add to the upper
                // sum and rows 8–13 to the lower sum. Columns 1 and 5 count on every visited row,
                // while columns 2 and 4 count only on rows 3–12. DBNull cells are skipped, so an
                // empty cell adds nothing.
                if (Loop < 8)
                {
                    if (dTable_TeethModel.Rows[Loop][1] != DBNull.Value)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][1]);
                    }
                    if (dTable_TeethModel.Rows[Loop][2] != DBNull.Value && Loop > 2 && Loop < 13)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][2]);
                    }
                    if (dTable_TeethModel.Rows[Loop][4] != DBNull.Value && Loop > 2 && Loop < 13)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][4]);
                    }
                    if (dTable_TeethModel.Rows[Loop][5] != DBNull.Value)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][5]);
                    }
                }
                else
                {
                    if (dTable_TeethModel.Rows[Loop][1] != DBNull.Value)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][1]);
                    }
                    if (dTable_TeethModel.Rows[Loop][2] != DBNull.Value && Loop > 2 && Loop < 13)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][2]);
                    }
                    if (dTable_TeethModel.Rows[Loop][4] != DBNull.Value && Loop > 2 && Loop < 13)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][4]);
                    }
                    if (dTable_TeethModel.Rows[Loop][5] != DBNull.Value)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][5]);
                    }
                }
            }

            // Lower sum as a percentage of the upper sum, rounded to two decimals; for example, Mx
            // 95.2 and Mn 88.0 give 92.44. If both sums are 0 the result is NaN, neither
            // comparison below holds, and the else branch resets the outputs.
            MandibularArchLength = Math.Round((MnDataLength / MxDataLength) * 100, 2);

            // 사실상 Mn > Mx는 불가능 하지만 계산 처리하면서 원본데이터가 원치 않게 수정될 수 있으므로 Mn과 Mx를 다르게 처리
            if (MandibularArchLength > MxStdRatio) // 과개발
            {
                // Searches Tables[0] for the row whose column 0 (upper total) is nearest
                // MxDataLength. It takes that row's column 1 as the matching lower total, shifted
                // by the leftover gap.
                for (int Loop = 0; Loop < dSet_StandardRatio.Tables[0].Rows.Count; Loop++)
                {
                    if (Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][0]) != 0)
                    {
                        // Scales the difference by 100 and rounds it with Convert.ToInt32 (to
                        // nearest, halves to even). It is then made positive and divided back,
                        // giving the absolute gap at two-decimal precision. Example: row 95.0
                        // against Mx 95.2 gives -20, then 20, then 0.2.
                        double gap = (Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][0]) - MxDataLength) * 100;
                        int intGap = Convert.ToInt32(gap);

                        if (intGap < 0)
                        {
                            intGap *= -1;
                        }

                        double gapValue = System.Convert.ToDouble(intGap) / 100;

                        // The strict comparison means that on equal gaps the earlier row is kept.
                        if (dataGap > gapValue)
                        {
                            dataGap = gapValue;

                            // CompareValues is true when the table value is below the sum, in
                            // which case the gap is added to the paired value; otherwise it is
                            // subtracted. Continuing the example, 95.0 < 95.2, so Arrange = 86.7 +
                            // 0.2 = 86.9.
                            if (CompareValues(Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][0]), MxDataLength))
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][1]) + dataGap;
                            }
                            else
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][1]) - dataGap;
                            }
                        }
                    }
                }

                // In this branch the difference is reported against the lower arch, labelled Mn.
                txtBox_OverallExc.Text = "Mn";
                // Difference between the actual lower sum and the derived one, made positive
                // below. Example: |88.0 - 86.9| rounds to 1.1, shown as "1.1" in txtBox_Overall.
                Arrange = Math.Round(MnDataLength - Arrange, 2);

                if (Arrange < 0)
                {
                    Arrange *= -1;
                }

                txtBox_Overall.Text = System.Convert.ToString(Arrange);
            }
            else if (MandibularArchLength < MxStdRatio) // 과축소
            {
                // Mirror of the branch above: it searches column 1 (lower total) for the value
                // nearest MnDataLength and derives the upper total from column 0. Example: Mx 96.0
                // and Mn 86.0 give a ratio of 89.58. The nearest column 1 value is 85.8 (gap 0.2),
                // paired with 94.0, so Arrange = 94.2 and the reported Mx value is |96.0 - 94.2| =
                // 1.8.
                for (int Loop = 0; Loop < dSet_StandardRatio.Tables[0].Rows.Count; Loop++)
                {
                    if (Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][1]) != 0)
                    {
                        double gap = (Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][1]) - MnDataLength) * 100;
                        int intGap = Convert.ToInt32(gap);

                        if (intGap < 0)
                        {
                            intGap *= -1;
                        }

                        double gapValue = System.Convert.ToDouble(intGap) / 100;

                        if (dataGap > gapValue)
                        {
                            dataGap = gapValue;

                            if (CompareValues(Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][1]), MnDataLength))
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][0]) + dataGap;
                            }
                            else
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[0].Rows[Loop][0]) - dataGap;
                            }
                        }
                    }
                }

                txtBox_OverallExc.Text = "Mx";
                Arrange = Math.Round(MxDataLength - Arrange, 2);

                if (Arrange < 0)
                {
                    Arrange *= -1;
                }

                txtBox_Overall.Text = System.Convert.ToString(Arrange);
            }
            else
            {
                // Reached when the ratio equals the standard exactly or is NaN.
                txtBox_OverallExc.Text = "";
                txtBox_Overall.Text = "0.0";
            }


            // These resets are required because the anterior pass reuses the same variables.
            // Without them it would add onto the overall sums and start its search with the old
            // dataGap.
            MxDataLength = 0;
            MnDataLength = 0;
            MandibularArchLength = 0;
            Arrange = 0;
            dataGap = 100;

            txtBox_AnteriorExc.Text = "";

            txtBox_Anterior.Text = "0.0";

            // 전치부분석 계산법 : Mx(6 ~ 12), Mn(6 ~ 12)
            for (int Loop = 5; Loop < dTable_TeethModel.Rows.Count - 5; Loop++)
            {
                // Visits rows 5 to Count-6, which is 5..10 for 16 rows: rows 5–7 add to the upper
                // sum and rows 8–10 to the lower sum. With 16 rows the Loop > 4 && Loop < 11 test
                // always passes, so all four columns count.
                if (Loop < 8)
                {
                    if (dTable_TeethModel.Rows[Loop][1] != DBNull.Value)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][1]);
                    }
                    if (dTable_TeethModel.Rows[Loop][2] != DBNull.Value && Loop > 4 && Loop < 11)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][2]);
                    }
                    if (dTable_TeethModel.Rows[Loop][4] != DBNull.Value && Loop > 4 && Loop < 11)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][4]);
                    }
                    if (dTable_TeethModel.Rows[Loop][5] != DBNull.Value)
                    {
                        MxDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][5]);
                    }
                }
                else
                {
                    if (dTable_TeethModel.Rows[Loop][1] != DBNull.Value)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][1]);
                    }
                    if (dTable_TeethModel.Rows[Loop][2] != DBNull.Value && Loop > 4 && Loop < 11)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][2]);
                    }
                    if (dTable_TeethModel.Rows[Loop][4] != DBNull.Value && Loop > 4 && Loop < 11)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][4]);
                    }
                    if (dTable_TeethModel.Rows[Loop][5] != DBNull.Value)
                    {
                        MnDataLength += Convert.ToDouble(dTable_TeethModel.Rows[Loop][5]);
                    }
                }
            }

            // Same ratio as the overall pass but over the narrower row range. It is compared with
            // MnStdRatio and looked up in Tables[1].
            MandibularArchLength = Math.Round((MnDataLength / MxDataLength) * 100, 2);

            // 사실상 Mn > Mx는 불가능 하지만 계산 처리하면서 원본데이터가 원치 않게 수정될 수 있으므로 Mn과 Mx를 다르게 처리
            if (MandibularArchLength > MnStdRatio) // 과개발
            {
                // Same nearest-row search as the overall pass, run on Tables[1]. Its column 0
                // steps by 0.5 from 40.0, so for upper sums between 40 and 55 the gap stays within
                // 0.25.
                for (int Loop = 0; Loop < dSet_StandardRatio.Tables[1].Rows.Count; Loop++)
                {
                    if (Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][0]) != 0)
                    {
                        double gap = (Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][0]) - MxDataLength) * 100;
                        int intGap = Convert.ToInt32(gap);

                        if (intGap < 0)
                        {
                            intGap *= -1;
                        }

                        double gapValue = System.Convert.ToDouble(intGap) / 100;

                        if (dataGap > gapValue)
                        {
                            dataGap = gapValue;

                            if (CompareValues(Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][0]), MxDataLength))
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][1]) + dataGap;
                            }
                            else
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][1]) - dataGap;
                            }
                        }
                    }
                }

                txtBox_AnteriorExc.Text = "Mn";
                Arrange = Math.Round(MnDataLength - Arrange, 2);

                if (Arrange < 0)
                {
                    Arrange *= -1;
                }

                txtBox_Anterior.Text = System.Convert.ToString(Arrange);
            }
            else if (MandibularArchLength < MnStdRatio) // 과축소
            {
                // Example: Mx 47.0 and Mn 35.0 give a ratio of 74.47. The nearest column 1 value
                // is 35.1 (gap 0.1), paired with 45.5. Since 35.1 is not below 35.0 the gap is
                // subtracted, giving 45.4 and an Mx result of |47.0 - 45.4| = 1.6.
                for (int Loop = 0; Loop < dSet_StandardRatio.Tables[1].Rows.Count; Loop++)
                {
                    if (Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][1]) != 0)
                    {
                        double gap = (Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][1]) - MnDataLength) * 100;
                        int intGap = Convert.ToInt32(gap);

                        if (intGap < 0)
                        {
                            intGap *= -1;
                        }

                        double gapValue = System.Convert.ToDouble(intGap) / 100;

                        if (dataGap > gapValue)
                        {
                            dataGap = gapValue;

                            if (CompareValues(Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][1]), MnDataLength))
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][0]) + dataGap;
                            }
                            else
                            {
                                Arrange = Convert.ToDouble(dSet_StandardRatio.Tables[1].Rows[Loop][0]) - dataGap;
                            }
                        }
                    }
                }

                // Only the Anterior boxes change here; the Overall boxes keep what the first pass
                // wrote.
                txtBox_AnteriorExc.Text = "Mx";
                Arrange = Math.Round(MxDataLength - Arrange, 2);

                if (Arrange < 0)
                {
                    Arrange *= -1;
                }

                txtBox_Anterior.Text = System.Convert.ToString(Arrange);
            }
            else
            {
                txtBox_AnteriorExc.Text = "";
                txtBox_Anterior.Text = "0.0";
            }
        }

        // Double 값 비교
        private bool CompareValues(double valueA, double valueB)
        {
            // Both values are scaled by 100 and rounded to whole numbers by Convert.ToInt16
            // (nearest, halves to even), so they are compared at two-decimal precision. The result
            // is true only when A is strictly smaller, and equal values give false. Inputs beyond
            // about ±327.67 overflow Int16 and throw OverflowException.
            int tempA = System.Convert.ToInt16(valueA * 100);
            int tempB = System.Convert.ToInt16(valueB * 100);

            if (tempA < tempB)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Guards patient-bound actions. With no patient ID loaded it shows the no-patient message
        /// and returns false, so callers stop before reading patient data.
        /// </summary>
        private bool mfnPatiehtCheck()
        {
            if (string.IsNullOrWhiteSpace(PatientInfo.ID))
            {
                garsaVikMessageBox.Show(VariableMgr.Message.MESSAGE_ERRNOPATIENT, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            return true;
        }

        // Save
        private void btnSaveMA_Click(object sender, EventArgs e)
        {
            if (!mfnPatiehtCheck()) return;

            bool is_update;

            // An OrthoExamID of 0 needs insert permission. Any other value, including -1, is
            // checked against update permission and later logged as an update.
            if (OrthoExamID == 0) // Insert
            {
                is_update = false;
                if (!VariableMgr.TxAuthor.Insert)
                {
                    garsaVikMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            else // Update
            {
                is_update = true;
                if (!VariableMgr.TxAuthor.Update)
                {
                    garsaVikMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            double ArchUpper = 0;
            double ArchLower = 0;
            double Overall = 0;
            double Anterior = 0;
            double IntercanineUpper = 0;
            double IntercanineLower = 0;
            double IntemolarUpper = 0;
            double IntemolarLower = 0;

            DataTable dt = gridControl_Model.DataSource as DataTable;
            // The labels and results come from the text boxes SetModelAnalysis filled, so the save
            // stores what is on screen rather than recomputing it.
            string OverallExc = txtBox_OverallExc.Text;
            string AnteriorExc = txtBox_AnteriorExc.Text;
            string CalcBase = mEdit_CalcBase.Text;

            // 치아 이름 Grid의 DataSource를 가져와 저장 더티 플래그가 Focus가 이동되면 처리되지만 명시적으로 처리함.
            grdModelView.CloseEditor();

            // New Record
            if (OrthoExamID == -1) getOrthoExamID();

            // Measurement 수치 정보 Convert, null값 검증
            if (txtBox_ArchUpper.Text != "")
            {
                ArchUpper = System.Convert.ToDouble(txtBox_ArchUpper.Text);
            }

            if (txtBox_ArchLower.Text != "")
            {
                ArchLower = System.Convert.ToDouble(txtBox_ArchLower.Text);
            }

            if (txtBox_Overall.Text != "")
            {
                Overall = Convert.ToDouble(txtBox_Overall.Text);
            }

            if (txtBox_Anterior.Text != "")
            {
                Anterior = Convert.ToDouble(txtBox_Anterior.Text);
            }


            if (txtBox_IntercanineUpper.Text != "")
            {
                IntercanineUpper = Convert.ToDouble(txtBox_IntercanineUpper.Text);
            }

            if (txtBox_IntercanineLower.Text != "")
            {
                IntercanineLower = Convert.ToDouble(txtBox_IntercanineLower.Text);
            }


            if (txtBox_IntemolarUpper.Text != "")
            {
                IntemolarUpper = Convert.ToDouble(txtBox_IntemolarUpper.Text);
            }

            if (txtBox_IntemolarLower.Text != "")
            {
                IntemolarLower = Convert.ToDouble(txtBox_IntemolarLower.Text);
            }

            // 분석 데이터 검증
            double[] dblMTooth1 = new double[8];
            // Four groups of 8 slots, each with a second-value array and a text array.
            // Tooth1/Tooth2 come from rows 0–7 and Tooth4/Tooth3 from rows 8–15, so the grid must
            // have at least 16 rows. Slots that are not filled stay 0.
            double[] dblMTooth2 = new double[8];
            double[] dblMTooth3 = new double[8];
            double[] dblMTooth4 = new double[8];
            string[] strMStrExtT1 = new string[8];
            string[] strMStrExtT2 = new string[8];
            string[] strMStrExtT3 = new string[8];
            string[] strMStrExtT4 = new string[8];

            double[] dblMTooth1_1 = new double[8];
            double[] dblMTooth2_1 = new double[8];
            double[] dblMTooth3_1 = new double[8];
            double[] dblMTooth4_1 = new double[8];

            // 상악
            for (int i = 0; i < 8; i++)
            {
                // Upper rows are read in reverse, so slot i takes row 7 - i (slot 0 is row 7).
                // Empty cells, including DBNull, whose ToString is empty, leave the slot at 0.
                // Columns 2 and 4 are read only for slots 0–4, which are rows 7 down to 3.
                if (!string.IsNullOrEmpty(dt.Rows[7 - i][1].ToString()))
                    dblMTooth1[i] = System.Math.Round(Convert.ToDouble(dt.Rows[7 - i][1]), 2);
                if (!string.IsNullOrEmpty(dt.Rows[7 - i][2].ToString()) && i < 5)
                    dblMTooth1_1[i] = Math.Round(Convert.ToDouble(dt.Rows[7 - i][2]), 2);
                if (!string.IsNullOrEmpty(dt.Rows[7 - i][5].ToString()))
                    dblMTooth2[i] = Math.Round(Convert.ToDouble(dt.Rows[7 - i][5]), 2);
                if (!string.IsNullOrEmpty(dt.Rows[7 - i][4].ToString()) && i < 5)
                    dblMTooth2_1[i] = Math.Round(Convert.ToDouble(dt.Rows[7 - i][4]), 2);
                strMStrExtT1[i] = dt.Rows[7 - i][0].ToString();
                strMStrExtT2[i] = dt.Rows[7 - i][6].ToString();
            }

            // 하악
            for (int i = 0; i < 8; i++)
            {
                // Lower rows are read in order, so slot i takes row i + 8, and columns 2 and 4 are
                // read only for rows 8–12. Columns 1/2 go to Tooth4 and columns 5/4 to Tooth3, the
                // reverse pairing of the upper block.
                if (!string.IsNullOrEmpty(dt.Rows[i + 8][1].ToString()))
                    dblMTooth4[i] = System.Math.Round(Convert.ToDouble(dt.Rows[i + 8][1]), 2);
                if (!string.IsNullOrEmpty(dt.Rows[i + 8][2].ToString()) && i < 5)
                    dblMTooth4_1[i] = Math.Round(Convert.ToDouble(dt.Rows[i + 8][2]), 2);
                if (!string.IsNullOrEmpty(dt.Rows[i + 8][5].ToString()))
                    dblMTooth3[i] = Math.Round(Convert.ToDouble(dt.Rows[i + 8][5]), 2);
                if (!string.IsNullOrEmpty(dt.Rows[i + 8][4].ToString()) && i < 5)
                    dblMTooth3_1[i] = Math.Round(Convert.ToDouble(dt.Rows[i + 8][4]), 2);
                strMStrExtT4[i] = dt.Rows[i + 8][0].ToString();
                strMStrExtT3[i] = dt.Rows[i + 8][6].ToString();
            }

            // Each string packs 8 slots as value$second$text, joined by "|". Example: a slot with
            // 8.5, an empty second column and empty text becomes "8.5$0$". Append(double) formats
            // with the current culture, so the decimal separator follows the machine's settings.
            StringBuilder strbuilerMTooth1 = new StringBuilder();
            StringBuilder strbuilerMTooth2 = new StringBuilder();
            StringBuilder strbuilerMTooth3 = new StringBuilder();
            StringBuilder strbuilerMTooth4 = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                // Every slot starts with a number, so the builder is non-empty after slot 0 and
                // "|" lands only between slots.
                if (strbuilerMTooth1.Length > 0) strbuilerMTooth1.Append("|");
                strbuilerMTooth1.Append(dblMTooth1[i]);
                strbuilerMTooth1.Append("$");
                strbuilerMTooth1.Append(dblMTooth1_1[i]);
                strbuilerMTooth1.Append("$");
                strbuilerMTooth1.Append(strMStrExtT1[i]);

                if (strbuilerMTooth2.Length > 0) strbuilerMTooth2.Append("|");
                strbuilerMTooth2.Append(dblMTooth2[i]);
                strbuilerMTooth2.Append("$");
                strbuilerMTooth2.Append(dblMTooth2_1[i]);
                strbuilerMTooth2.Append("$");
                strbuilerMTooth2.Append(strMStrExtT2[i]);

                if (strbuilerMTooth3.Length > 0) strbuilerMTooth3.Append("|");
                strbuilerMTooth3.Append(dblMTooth3[i]);
                strbuilerMTooth3.Append("$");
                strbuilerMTooth3.Append(dblMTooth3_1[i]);
                strbuilerMTooth3.Append("$");
                strbuilerMTooth3.Append(strMStrExtT3[i]);

                if (strbuilerMTooth4.Length > 0) strbuilerMTooth4.Append("|");
                strbuilerMTooth4.Append(dblMTooth4[i]);
                strbuilerMTooth4.Append("$");
                strbuilerMTooth4.Append(dblMTooth4_1[i]);
                strbuilerMTooth4.Append("$");
                strbuilerMTooth4.Append(strMStrExtT4[i]);
            }
            // This is an upsert. If the insert hits an existing unique key, that row is updated
            // instead: AddID/AddDate are kept, UpdID/UpdDate are set, and Valid is forced back to
            // 'Y'.
            string strSQL = @"INSERT INTO orthoexamanalysis (  Seq, Tooth1, Tooth2, Tooth3, Tooth4 
						, ArchUpper, ArchLower, OverallExc, Overall, AnteriorExc, Anterior, CalcBase, IntercanineUpper, IntercanineLower
						, IntermolarUpper, IntermolarLower, Valid , AddID, AddDate)
					        VALUES(@Seq, @Tooth1, @Tooth2, @Tooth3, @Tooth4, @ArchUpper, @ArchLower, @OverallExc, @Overall, @AnteriorExc, @Anterior, @CalcBase, @IntercanineUpper, @IntercanineLower, @IntermolarUpper, @IntermolarLower, 'Y', @UserID, Now() ) ON DUPLICATE KEY 
                               UPDATE   Valid = 'Y', Tooth1 = @Tooth1, Tooth2 = @Tooth2 , Tooth3 = @Tooth3 , Tooth4 = @Tooth4
                                                , ArchUpper = @ArchUpper ,ArchLower = @ArchLower ,OverallExc = @OverallExc ,Overall = @Overall ,AnteriorExc = @AnteriorExc ,Anterior = @Anterior ,CalcBase = @CalcBase 
                                                , IntercanineUpper = @IntercanineUpper ,IntercanineLower = @IntercanineLower , IntermolarUpper = @IntermolarUpper ,IntermolarLower = @IntermolarLower 
                                                , UpdID = @UserID, UpdDate = Now();    ";

            // @UserID feeds AddID on insert and UpdID on update. @Seq is the OrthoExamID resolved
            // above.
            List<MySqlParameter> sp = new List<MySqlParameter>
            {
                new MySqlParameter("@Seq", OrthoExamID),
                new MySqlParameter("@Tooth1", strbuilerMTooth1.ToString()),
                new MySqlParameter("@Tooth2", strbuilerMTooth2.ToString()),
                new MySqlParameter("@Tooth3", strbuilerMTooth3.ToString()),
                new MySqlParameter("@Tooth4", strbuilerMTooth4.ToString()),
                new MySqlParameter("@UserID", LoginInfo.UserID),
                new MySqlParameter("@ArchUpper", ArchUpper),
                new MySqlParameter("@ArchLower", ArchLower),
                new MySqlParameter("@OverallExc", OverallExc),
                new MySqlParameter("@Overall", Overall),
                new MySqlParameter("@AnteriorExc", AnteriorExc),
                new MySqlParameter("@Anterior", Anterior),
                new MySqlParameter("@CalcBase", CalcBase),
                new MySqlParameter("@IntercanineUpper", IntercanineUpper),
                new MySqlParameter("@IntercanineLower", IntercanineLower),
                new MySqlParameter("@IntermolarUpper", IntemolarUpper),
                new MySqlParameter("@IntermolarLower", IntemolarLower)
            };

            // The work log is written only when the statement reports affected rows. Its type
            // follows is_update, which was decided before OrthoExamID was resolved.
            int row = Sql.ExecuteNonQuery(strSQL, sp);

            if (row > 0)
            {
                if (is_update)
                    Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "Model Analysis 수정", VariableMgr.LOGMODE.LogOrtho_ModelAnalysis_Update, OrthoExamID);
                else
                    Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "Model Analysis 등록", VariableMgr.LOGMODE.LogOrtho_ModelAnalysis_Insert, OrthoExamID);
            }
        }

        // 치아 치수 data 6개중 하나가 바뀌면 전악분석 계산
        private void grdModelView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only these four field names trigger a recalculation. CellValueChanged is raised
            // after the value is posted, so the DataTable already holds the new value when
            // SetModelAnalysis reads it.
            if (e.Column.FieldName == "TeethLeft" || e.Column.FieldName == "TeethLeftC" || e.Column.FieldName == "TeethRightC" || e.Column.FieldName == "TeethRight")
            {
                SetModelAnalysis();
            }
        }

        // 폼로드시
        private void CreateOrthoChart_Load(object sender, EventArgs e)
        {
            //Set Standard Ratio
            DataTable dTable_StandardRatio = new DataTable();

            dTable_StandardRatio.Columns.Add("MxOverAll", typeof(object));
            dTable_StandardRatio.Columns.Add("MnOverAll", typeof(object));

            // Builds 26 rows with column 0 = 85.0 + Loop, that is 85.0 to 110.0 in steps of 1; for
            // example, row 10 holds 95.0.
            for (int Loop = 0; Loop < 26; Loop++)
            {
                DataRow newRow = dTable_StandardRatio.NewRow();
                dTable_StandardRatio.Rows.Add(newRow);
                dTable_StandardRatio.Rows[Loop][0] = 85.0 + Loop;
            }

            dTable_StandardRatio.Rows[0][1] = 77.6;
            dTable_StandardRatio.Rows[1][1] = 78.5;
            dTable_StandardRatio.Rows[2][1] = 79.4;
            dTable_StandardRatio.Rows[3][1] = 80.3;
            dTable_StandardRatio.Rows[4][1] = 81.3;
            dTable_StandardRatio.Rows[5][1] = 82.1;
            dTable_StandardRatio.Rows[6][1] = 83.1;
            dTable_StandardRatio.Rows[7][1] = 84.0;
            dTable_StandardRatio.Rows[8][1] = 84.9;
            dTable_StandardRatio.Rows[9][1] = 85.8;
            dTable_StandardRatio.Rows[10][1] = 86.7;
            dTable_StandardRatio.Rows[11][1] = 87.6;
            dTable_StandardRatio.Rows[12][1] = 88.6;
            dTable_StandardRatio.Rows[13][1] = 89.5;
            dTable_StandardRatio.Rows[14][1] = 90.4;
            dTable_StandardRatio.Rows[15][1] = 91.3;
            dTable_StandardRatio.Rows[16][1] = 92.2;
            dTable_StandardRatio.Rows[17][1] = 93.1;
            dTable_StandardRatio.Rows[18][1] = 94.0;
            dTable_StandardRatio.Rows[19][1] = 95.0;
            dTable_StandardRatio.Rows[20][1] = 95.9;
            dTable_StandardRatio.Rows[21][1] = 96.8;
            dTable_StandardRatio.Rows[22][1] = 97.8;
            dTable_StandardRatio.Rows[23][1] = 98.6;
            dTable_StandardRatio.Rows[24][1] = 99.5;
            dTable_StandardRatio.Rows[25][1] = 100.4;

            // This table must be added first so that it becomes Tables[0], the one the overall
            // pass reads.
            dSet_StandardRatio.Tables.Add(dTable_StandardRatio);

            dTable_StandardRatio = new DataTable();

            dTable_StandardRatio.Columns.Add("MxAnterior", typeof(object));
            dTable_StandardRatio.Columns.Add("MnAnterior", typeof(object));

            for (int Loop = 0; Loop < 31; Loop++)
            {
                DataRow newRow = dTable_StandardRatio.NewRow();
                dTable_StandardRatio.Rows.Add(newRow);
                // The cast avoids integer division, so Loop 3 gives 40 + 1.5 = 41.5 rather than
                // 41. The 31 rows run from 40.0 to 55.0 in steps of 0.5.
                dTable_StandardRatio.Rows[Loop][0] = 40 + ((double)Loop / 2);
            }

            dTable_StandardRatio.Rows[0][1] = 30.9;
            dTable_StandardRatio.Rows[1][1] = 31.3;
            dTable_StandardRatio.Rows[2][1] = 31.7;
            dTable_StandardRatio.Rows[3][1] = 32.0;
            dTable_StandardRatio.Rows[4][1] = 32.4;
            dTable_StandardRatio.Rows[5][1] = 32.8;
            dTable_StandardRatio.Rows[6][1] = 33.2;
            dTable_StandardRatio.Rows[7][1] = 33.6;
            dTable_StandardRatio.Rows[8][1] = 34.0;
            dTable_StandardRatio.Rows[9][1] = 34.4;
            dTable_StandardRatio.Rows[10][1] = 34.7;
            dTable_StandardRatio.Rows[11][1] = 35.1;
            dTable_StandardRatio.Rows[12][1] = 35.5;
            dTable_StandardRatio.Rows[13][1] = 35.9;
            dTable_StandardRatio.Rows[14][1] = 36.3;
            dTable_StandardRatio.Rows[15][1] = 36.7;
            dTable_StandardRatio.Rows[16][1] = 37.1;
            dTable_StandardRatio.Rows[17][1] = 37.4;
            dTable_StandardRatio.Rows[18][1] = 37.8;
            dTable_StandardRatio.Rows[19][1] = 38.2;
            dTable_StandardRatio.Rows[20][1] = 38.6;
            dTable_StandardRatio.Rows[21][1] = 39.0;
            dTable_StandardRatio.Rows[22][1] = 39.4;
            dTable_StandardRatio.Rows[23][1] = 39.8;
            dTable_StandardRatio.Rows[24][1] = 40.1;
            dTable_StandardRatio.Rows[25][1] = 40.5;
            dTable_StandardRatio.Rows[26][1] = 40.9;
            dTable_StandardRatio.Rows[27][1] = 41.3;
            dTable_StandardRatio.Rows[28][1] = 41.7;
            dTable_StandardRatio.Rows[29][1] = 42.1;
            dTable_StandardRatio.Rows[30][1] = 42.5;

            // Added second, so it becomes Tables[1], which the anterior pass reads.
            dSet_StandardRatio.Tables.Add(dTable_StandardRatio);

            // The medical alert control is filled only when a patient was supplied to the form.
            if (PatientInfo != null)
            {
                ucMedicalAlert1.PatientInfo = PatientInfo;
                ucMedicalAlert1.TreatDoctor = TreatDoctor;
                ucMedicalAlert1.getMedicalAlert();
            }
        }

        /// <summary>
        /// Shows the patient's Alert text in the caution box and expects the patient row to exist,
        /// since an empty result makes Rows[0] throw. A NULL Alert shows as an empty string through
        /// DBNull.ToString.
        /// </summary>
        private void getCaution()
        {
            string strSQL = "Select Alert From 	Patient Where ID = @ID";
            List<MySqlParameter> sp = new List<MySqlParameter>
            {
                new MySqlParameter("@ID", PatientInfo.ID)
            };
            DataTable dt = Sql.ExecuteData(strSQL, sp);
            TxtCaution.Text = string.Format("{0}", dt.Rows[0][0].ToString());
            TxtCaution.ForeColor = TxSetting.CautionColor;
            dt.Dispose();
        }

        private void txtCaution_DoubleClick(object sender, EventArgs e)
        {
            // Opens the caution editor modally, centred over this form. On OK the new text is read
            // from the dialog's Tag, which must then be set, and the using block disposes the
            // dialog afterwards.
            using (CreateCaution frm = new CreateCaution())
            {
                frm.PatientInfo = PatientInfo;

                frm.StartPosition = FormStartPosition.CenterParent;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TxtCaution.Text = string.Format("{0}", frm.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Reloads the signature picture whenever a signing doctor is selected in the combo.
        /// </summary>
        private void CboSignDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            FindSign();
        }

        /// <summary>
        /// Fetches the chosen doctor's stored image through the "S" query of _dbOrthoChart and
        /// expects at least one row back. A DBNull JikinData clears the picture instead of reaching
        /// the byte[] cast.
        /// </summary>
        private void FindSign()
        {
            List<MySqlParameter> sp = new List<MySqlParameter>
            {
                new MySqlParameter("@iDoctorID", cboSignDoctor.SearchCode)
            };

            DataTable dtImage = _dbOrthoChart.ExecuteData(Name, "S", sp);

            if (dtImage.Rows[0]["JikinData"] == DBNull.Value)
                picPadControl_DD.Image = null;
            else
            {
                System.Drawing.Image Image = mfnGetImage((byte[])dtImage.Rows[0]["JikinData"]);
                picPadControl_DD.Image = Image;
            }
        }

        private System.Drawing.Image mfnGetImage(byte[] aImageByte)
        {
            // The stream is not closed here, because an Image created by FromStream needs its
            // stream for as long as the image is in use.
            System.IO.MemoryStream lMemoryStream = new System.IO.MemoryStream(aImageByte);

            return System.Drawing.Image.FromStream(lMemoryStream);
        }

        /// <summary>
        /// Loads the newest image for the exam. Gubun "D" targets the diagnosis panel and "C" the
        /// cephalometric panel; any other value runs the query but changes no control.
        /// </summary>
        private void getImageList(string Gubun)
        {

            // Clearing first means a failed download leaves the panel blank rather than showing a
            // previous image.
            if (Gubun == "D")
            {
                picBox_Diagnosis.Image = null;
                grdDiagnosis.DataSource = null;
            }
            else if (Gubun == "C")
            {
                picBox_Cephalometric.Image = null;
                grdCephalometric.DataSource = null;
            }

            if (OrthoExamID == -1) getOrthoExamID();

            // Rows are ordered newest first by ImageDate, then by Seq. Only the first row's image
            // is downloaded, while the grid is bound to all rows.
            string strSQL = @"SELECT	ImageID,  MSeq Seq, date_format(ImageDate, '%Y-%m-%d')  ImageDate
	  FROM	OrthoImage 	 WHERE	MSeq		= @MSeq AND	Gubun	= @Gubun AND Valid	 = 'Y'   ORDER BY	ImageDate DESC, Seq DESC";

            List<MySqlParameter> sp = new List<MySqlParameter>
            {
                new MySqlParameter("@MSeq", OrthoExamID),
                new MySqlParameter("@Gubun", Gubun)
            };

            DataTable dt = Sql.ExecuteData(strSQL, sp);

            if (dt.Rows.Count > 0)
            {
                string strImageID = dt.Rows[0][0].ToString();

                try
                {
                    // Both kinds download from the same ftpVCephDir folder. Any exception is
                    // swallowed, leaving the picture and grid cleared and the button states
                    // unchanged.
                    System.Drawing.Image mgClone = FTP.DownloadFile(strImageID, VariableMgr.Ftp.ftpVCephDir, VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpPort);

                    if (Gubun == "D")
                    {
                        picBox_Diagnosis.Image = mgClone;
                        grdDiagnosis.DataSource = dt;
                        btnDelete_Diagnosis.Enabled = true;
                        btnPrint_Diagnosis.Enabled = true;
                    }
                    else if (Gubun == "C")
                    {
                        picBox_Cephalometric.Image = mgClone;
                        grdCephalometric.DataSource = dt;
                        btnUpdateOpen_Cephalometric.Enabled = true;
                        btnDelete_Cephalometric.Enabled = true;
                    }

                    dt.Dispose();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // With no stored image, the buttons that act on the current image are disabled.
                if (Gubun == "D")
                {
                    btnDelete_Diagnosis.Enabled = false;
                    btnPrint_Diagnosis.Enabled = false;
                }
                else if (Gubun == "C")
                {
                    btnUpdateOpen_Cephalometric.Enabled = false;
                    btnDelete_Cephalometric.Enabled = false;
                }
            }
        }

        // Ortho Chart 환자 우측 하단 진료 정보 조회
        private void getTreatmentInfo()
        {
            // The "QE" call must return three tables, and each is read only from its first row:
            // the visit count, the reservation text, and the receipt text with a flag in column 1.
            // An empty table leaves its label unchanged rather than clearing it.
            List<MySqlParameter> sp = new List<MySqlParameter>
            {
                new MySqlParameter("@iPatientID", PatientInfo.ID),
                new MySqlParameter("@iDoctorID", TreatDoctor)
            };

            DataSet DS = _dbOrthoChart.ExecuteDataSet(this.Name, "QE", sp);

            if (DS.Tables[0].Rows.Count > 0)
            {
                lblAT_CountTreatment.Text = DS.Tables[0].Rows[0][0].ToString();
            }

            if (DS.Tables[1].Rows.Count > 0)
            {
                lblAT_Reservation.Text = DS.Tables[1].Rows[0][0].ToString();
            }

            if (DS.Tables[2].Rows.Count > 0)
            {
                lblAT_Receipt.Text = DS.Tables[2].Rows[0][0].ToString();
                // The ER label is shown only for an exact "Y"; any other value, including DBNull's
                // empty string, hides it.
                lblAT_ER.Visible = DS.Tables[2].Rows[0][1].ToString().Equals("Y");
            }
        }
    }
}
