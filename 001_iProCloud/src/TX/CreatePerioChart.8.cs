/*
 * Code behind the periodontal chart form: it sets up and sizes three grids (teeth, upper soft
 * tissue, lower soft tissue), and an on-screen keypad writes values into whichever grid view last
 * got focus. mFocusedGridView, set by the grids' GotFocus handlers, is the shared target that
 * every keypad, plus/minus and focus-move handler reads, and each handler returns early while it
 * is null. Each grid's last column acts as a parking spot: focusing it means no cell is selected,
 * and input is ignored there. A small dialog built in code picks the inspection date for a new
 * chart, and closing the form can prompt to save pending changes before the main form's chart is
 * refreshed.
 */
namespace iProCloud.TX
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using iProCloud.Model;
    using Newtonsoft.Json;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using welroRen.Control;
    using iProCloud.Interface;
    using iProCloud.Class;


    /// <summary>
    /// 치주차트 작성 폼입니다.
    /// </summary>
    public partial class CreatePerioChart : XtraForm
    {
        #region 변수 / 열거자

        /// <summary>
        /// 상악 또는 하악을 구분합니다.
        /// </summary>
        public enum AcDang
        {
            /// <summary>
            /// Its string form (via ToString) is passed to DrawingPerio to pick the arch being
            /// drawn and padded.
            /// </summary>
            UpperAkdang,
            LowerAkdang
        }




        /// <summary>
        /// 다른 폼에서 호출 했을 경우 타입과 차트 마스터 키가 설정됩니다.
        /// </summary>
        private string mCallingForm = "";


        
        #endregion

        #region 메서드

        /// <summary>
        /// 폼 초기화, 설정
        /// </summary>
        private void mfnFormInit()
        {
            //치아선택체크버튼 초기화
            mfnInitTeethSelectChkbottones();

            // 검색조건 radio button 초기화
            rdoUpper.Checked = true;
            // Parking each grid on its last column leaves no editable cell selected, so keypad
            // input is ignored until the user picks a cell.
            rdoAdult.Checked = true;
            
            //포커스줌
            grdTeethView.FocusedColumn = grdTeethView.Columns[grdTeethView.Columns.Count - 1];
            grdUpPerioView.FocusedColumn = grdUpPerioView.Columns[grdUpPerioView.Columns.Count - 1];
            grdLowPerioView.FocusedColumn = grdLowPerioView.Columns[grdLowPerioView.Columns.Count - 1];
        }


        /// <summary>
        /// 폼 리사이징
        /// </summary>
        private void mfnFormReSizing()
        {
            //grdTeathView의 로우 수만큼 높이를 설정한다.
            int teethGridHeight = (grdTeethView.RowCount * 21) + 1;
            // Each row is counted as 21 pixels; the teeth grid gets one extra pixel. For example,
            // 3 teeth rows give 64 and 4 upper rows give 84.
            int upperGridHeight = grdUpPerioView.RowCount * 21;
            int lowerGridHeight = grdLowPerioView.RowCount * 21;

            //치아폼 삭제로 인한 높이값 수정
            this.Size = new Size(this.Width, pnlHead.Size.Height + teethGridHeight + upperGridHeight + pnlPic.Size.Height + lowerGridHeight + pnlBottom.Size.Height + 36);

            //폼구성 컨트롤들 사이즈 셋팅
            pnlMain.Size = new Size(pnlMain.Size.Width, teethGridHeight + upperGridHeight + pnlPic.Size.Height + lowerGridHeight);
            // The inner panel and grid controls are set to the same heights used for the form
            // total above, so the grids fit without their own scrollbars; the 36 added to the form
            // height is extra room beyond the summed panels.
            pnlTeeth.Size = new Size(pnlTeeth.Size.Width, teethGridHeight);
            grdTeeth.Size = new Size(grdTeeth.Size.Width, teethGridHeight);
            grdUpPerio.Size = new Size(grdUpPerio.Size.Width, upperGridHeight);
            grdLowPerio.Size = new Size(grdLowPerio.Size.Width, lowerGridHeight);
        }


        /// <summary>
        /// 치아 선택 체크버튼의 Tag속성에 index값을 넣어준다.
        /// </summary>
        private void mfnInitTeethSelectChkbottones()
        {
            // Tags run from 0 at L8 up to 15 at R8, giving each button a left-to-right index
            // across the arch.
            cbtnL8.Tag = 0;
            cbtnL7.Tag = 1;
            cbtnL6.Tag = 2;
            cbtnL5.Tag = 3;
            cbtnL4.Tag = 4;
            cbtnL3.Tag = 5;
            cbtnL2.Tag = 6;
            cbtnL1.Tag = 7;
            cbtnR1.Tag = 8;
            cbtnR2.Tag = 9;
            cbtnR3.Tag = 10;
            cbtnR4.Tag = 11;
            cbtnR5.Tag = 12;
            cbtnR6.Tag = 13;
            cbtnR7.Tag = 14;
            cbtnR8.Tag = 15;
        }


        /// <summary>
        /// 치아와 픽쳐 에디터의 이미지를 상하악에 따라 변경합니다.
        /// </summary>
        private void mfnChangeAcDangImage()
        {
            // Picks one of four background images from the arch and the tooth kind: permanent or
            // primary, each in an upper and a lower version.
            if (mSelectedAcDang == AcDang.UpperAkdang)
            {
                if (mSelectedTeethKind == TeethKind.AdultTeeth)
                    pictureEdit1.BackgroundImage = iProCloud.Properties.Resources.영구치_상악2;
                else
                    pictureEdit1.BackgroundImage = iProCloud.Properties.Resources.유치_상악2;
            }
            else
            {
                if (mSelectedTeethKind == TeethKind.AdultTeeth)
                    pictureEdit1.BackgroundImage = iProCloud.Properties.Resources.영구치_하악2;
                else
                    pictureEdit1.BackgroundImage = iProCloud.Properties.Resources.유치_하악2;
            }
        }


        /// <summary>
        /// 점(.)입력에 따른 옵션에 변화
        /// </summary>
        /// <param name="p_isInput">
        /// True : 키패드의 점(.)버튼 활성화
        /// False : 키패드의 점(.)버튼 비활성화
        /// </param>
        private void mfnChangeDecimalInput(bool p_isInput)
        {
            // The flag is stored as well as applied, because mfnKeyPadButtonsEnable and
            // mfnKeyPadInput read it later.
            mDecimalInput = p_isInput;
            cBtnDot.Enabled = mDecimalInput;
        }


        /// <summary>
        /// 선택되지 않았던 치아쪽의 데이터는 null로 셋팅한다.
        /// </summary>
        private void mfnUnSelectedTeethDataClear(TeethKind mSelectedTeethKind)
        {
            //선택되지 않은 치아부분의 데이터는 null로 셋팅
            int start_range = (int)mSelectedTeethKind == 0 ? 1 : 3;

            // The parameter hides the field of the same name, so the range depends only on the
            // value passed in. When its underlying value is 0 one tooth is cleared at each end of
            // the row, otherwise three. Column 0 and the last column are not data, so Count - 2 is
            // the last tooth column. For example, with 18 teeth columns and a range of 3, columns
            // 1 to 3 and 16 to 14 become DBNull.
            int col_teeth_count = mdsTeethData.Tables["U_Teeth"].Columns.Count - 2;
            int col_perio_count = mdsTeethData.Tables["U_UpperPerio"].Columns.Count - 2;


            // The row count comes from the U_ tables only, so the D_ tables must have at least as
            // many rows as their U_ partners.
            for (int i = 0; i < mdsTeethData.Tables["U_Teeth"].Rows.Count; i++)
            {
                for (int j = 0; j < start_range; j++)
                {
                    mdsTeethData.Tables["U_Teeth"].Rows[i][j + 1] = DBNull.Value;
                    mdsTeethData.Tables["U_Teeth"].Rows[i][col_teeth_count - (j)] = DBNull.Value;
                    mdsTeethData.Tables["D_Teeth"].Rows[i][j + 1] = DBNull.Value;
                    mdsTeethData.Tables["D_Teeth"].Rows[i][col_teeth_count - (j)] = DBNull.Value;
                }
            }

            for (int i = 0; i < mdsTeethData.Tables["U_UpperPerio"].Rows.Count; i++)
            {
                for (int j = 0; j < start_range; j++)
                {
                    // The perio tables hold three columns per tooth. Step j clears the three
                    // columns of the j-th tooth from the left (3j+1 to 3j+3) and the mirrored
                    // three from the right. For example, with col_perio_count 48 and j = 0,
                    // columns 1, 2, 3 and 48, 47, 46 are cleared.
                    mdsTeethData.Tables["U_UpperPerio"].Rows[i][(j * 3) + 1] = DBNull.Value;
                    mdsTeethData.Tables["U_UpperPerio"].Rows[i][(j * 3) + 2] = DBNull.Value;
                    mdsTeethData.Tables["U_UpperPerio"].Rows[i][(j * 3) + 3] = DBNull.Value;
                    mdsTeethData.Tables["U_UpperPerio"].Rows[i][col_perio_count - ((j) * 3)] = DBNull.Value;
                    mdsTeethData.Tables["U_UpperPerio"].Rows[i][col_perio_count - ((j) * 3 + 1)] = DBNull.Value;
                    mdsTeethData.Tables["U_UpperPerio"].Rows[i][col_perio_count - ((j) * 3 + 2)] = DBNull.Value;

                    mdsTeethData.Tables["U_LowerPerio"].Rows[i][(j * 3) + 1] = DBNull.Value;
                    mdsTeethData.Tables["U_LowerPerio"].Rows[i][(j * 3) + 2] = DBNull.Value;
                    mdsTeethData.Tables["U_LowerPerio"].Rows[i][(j * 3) + 3] = DBNull.Value;
                    mdsTeethData.Tables["U_LowerPerio"].Rows[i][col_perio_count - ((j) * 3)] = DBNull.Value;
                    mdsTeethData.Tables["U_LowerPerio"].Rows[i][col_perio_count - ((j) * 3 + 1)] = DBNull.Value;
                    mdsTeethData.Tables["U_LowerPerio"].Rows[i][col_perio_count - ((j) * 3 + 2)] = DBNull.Value;

                    mdsTeethData.Tables["D_UpperPerio"].Rows[i][(j * 3) + 1] = DBNull.Value;
                    mdsTeethData.Tables["D_UpperPerio"].Rows[i][(j * 3) + 2] = DBNull.Value;
                    mdsTeethData.Tables["D_UpperPerio"].Rows[i][(j * 3) + 3] = DBNull.Value;
                    mdsTeethData.Tables["D_UpperPerio"].Rows[i][col_perio_count - ((j) * 3)] = DBNull.Value;
                    mdsTeethData.Tables["D_UpperPerio"].Rows[i][col_perio_count - ((j) * 3 + 1)] = DBNull.Value;
                    mdsTeethData.Tables["D_UpperPerio"].Rows[i][col_perio_count - ((j) * 3 + 2)] = DBNull.Value;

                    mdsTeethData.Tables["D_LowerPerio"].Rows[i][(j * 3) + 1] = DBNull.Value;
                    mdsTeethData.Tables["D_LowerPerio"].Rows[i][(j * 3) + 2] = DBNull.Value;
                    mdsTeethData.Tables["D_LowerPerio"].Rows[i][(j * 3) + 3] = DBNull.Value;
                    mdsTeethData.Tables["D_LowerPerio"].Rows[i][col_perio_count - ((j) * 3)] = DBNull.Value;
                    mdsTeethData.Tables["D_LowerPerio"].Rows[i][col_perio_count - ((j) * 3 + 1)] = DBNull.Value;
                    mdsTeethData.Tables["D_LowerPerio"].Rows[i][col_perio_count - ((j) * 3 + 2)] = DBNull.Value;
                }
            }
        }


        /// <summary>
        /// +/-버튼의 Enable 속성을 변경합니다.
        /// </summary>
        /// <param name="p_enableValue">True/False</param>
        private void mfnPlusMinusButtonsEnable(bool p_enableValue)
        {
            // The teeth grid's GotFocus handler turns these on and both perio grids' handlers turn
            // them off, so the symbol values can only reach the teeth grid.
            btnMinus.Enabled = p_enableValue;
            btnPlusOne.Enabled = p_enableValue;
            btnPlusTwo.Enabled = p_enableValue;
            btnPlusThree.Enabled = p_enableValue;
        }


        /// <summary>
        /// 키패드 버튼 속성을 변경합니다.
        /// </summary>
        private void mfnKeyPadButtonsEnable(bool p_enalbeValue)
        {
            BtnNum0.Enabled = p_enalbeValue;
            BtnNum1.Enabled = p_enalbeValue;
            BtnNum2.Enabled = p_enalbeValue;
            BtnNum3.Enabled = p_enalbeValue;
            BtnNum4.Enabled = p_enalbeValue;
            BtnNum5.Enabled = p_enalbeValue;
            BtnNum6.Enabled = p_enalbeValue;
            BtnNum7.Enabled = p_enalbeValue;
            BtnNum8.Enabled = p_enalbeValue;
            BtnNum9.Enabled = p_enalbeValue;
            BtnNumC.Enabled = p_enalbeValue;
            // The dot button follows mDecimalInput rather than the parameter, so it stays off when
            // decimals are not allowed even as the other keys are enabled.
            cBtnDot.Enabled = mDecimalInput;
            BtnFocusRight.Enabled = p_enalbeValue;
            BtnFocusLeft.Enabled = p_enalbeValue;
        }


        /// <summary>
        /// 키패드의 숫자 입력.
        /// </summary>
        /// <param name="p_inputThis">숫자</param>
        private void mfnKeyPadInput(string p_inputThis)
        {
            if (mFocusedGridView == null) return;
            // Input is dropped while the focused column is the last (parking) column, which marks
            // that no cell is selected.
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
            
            //소수점 입력 불가
            if (!mDecimalInput)
            {
                // In whole-number mode each key replaces the cell value and focus moves on at
                // once. Keys such as "12" write the whole string as one value.
                mFocusedGridView.SetFocusedValue(p_inputThis);
                mfnFocusMoveNext();
            }
            //소수점 입력 가능
            else
            {
                if (cBtnDot.Checked)
                {
                    // A pending dot press is applied to the next digit and then released, so one
                    // press adds exactly one decimal point.
                    p_inputThis = "." + p_inputThis;
                    cBtnDot.Checked = false;
                }

                // In decimal mode digits are appended to the current display text. Focus moves
                // only once a dot is present, so entering 3, then dot, then 5 gives "3", then
                // "3.5" and a move to the next cell.
                mFocusedGridView.SetFocusedValue(mFocusedGridView.GetFocusedDisplayText() + p_inputThis); 

                if (mFocusedGridView.GetFocusedDisplayText().Contains("."))
                    mfnFocusMoveNext();
            }
        }


        /// <summary>
        /// 키패드 포커스 우측 or 좌측 방향 설정
        /// </summary>
        /// <param name="p_Direction">
        /// CreatePerioChart.FocusDirection.Left or Right
        /// </param>
        private void mfnChangeFocusDirection(FocusDirection p_Direction)
        {
            // Only the stored direction is changed; the move itself happens on the next keypad
            // entry through mfnFocusMoveNext.
            mDirection = p_Direction;
        }


        /// <summary>
        /// 포커스를 이동시킵니다.
        /// </summary>
        private void mfnFocusMoveNext()
        {
            if (mFocusedGridView == null) return;

            // The direction toggle, not the button pressed, decides where focus goes after each
            // value is entered.
            if (mDirection == FocusDirection.Right)
            {
                mfnFocusFreeMove("R");
            }
            else
            {
                mfnFocusFreeMove("L");
            }
        }


        /// <summary>
        /// 포커스를 자유롭게 이동시킵니다.
        /// </summary>
        /// <param name="p_direction">포커스 이동의 방향</param>
        private void mfnFocusFreeMove(string p_direction)
        {
            if (mFocusedGridView == null) return;
            // Any string other than "R" leaves moveLeft true, so unknown input moves left.
            bool moveLeft = true;
            switch (p_direction)
            {
                case "L": 
                    moveLeft = true;
                    break;
                case "R": 
                    moveLeft = false;
                    break;
            }
            // The scan starts at column 1, so column 0 is never the start point. The bounds come
            // from the stored mDirection, while the move direction comes from p_direction: in
            // Right mode the loop stops before the last two columns, and in Left mode it skips
            // column 1.
            for (int i = 1; i < mFocusedGridView.Columns.Count; i++)
            {
                if (mDirection == FocusDirection.Right)
                {
                    if (i > mFocusedGridView.Columns.Count - 2) return;
                }
                else
                {
                    if (i < 2) continue;
                }

                if (mFocusedGridView.Columns[i] == mFocusedGridView.FocusedColumn)
                {
                    if (moveLeft)
                    {
                        // Searching left stops before column 0, and searching right stops before
                        // the last column, so neither the first column nor the parking column is
                        // chosen. Columns with AllowFocus off are skipped; for example, from
                        // column 5 moving right with column 6 blocked, focus lands on 7.
                        for (int k = i - 1; k > 0; k--)
                        {
                            if (mFocusedGridView.Columns[k].OptionsColumn.AllowFocus)
                            {
                                mFocusedGridView.FocusedColumn = mFocusedGridView.Columns[k];
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int k = i + 1; k < mFocusedGridView.Columns.Count - 1; k++)
                        {
                            if (mFocusedGridView.Columns[k].OptionsColumn.AllowFocus)
                            {
                                mFocusedGridView.FocusedColumn = mFocusedGridView.Columns[k];
                                break;
                            }
                        }
                    }
                    // The editor is opened even if no focusable neighbor was found, in which case
                    // the current column stays focused.
                    mFocusedGridView.ShowEditor();
                    break;
                }
            }
        }


        /// <summary>
        /// 픽쳐 에디터에 그림을 그리는 객체를 초기화합니다.
        /// </summary>
        private void mfnDrawingObjInit()
        {
            // The drawing object is created once and afterwards only redrawn for the current arch;
            // the padding below is set again on every call.
            if (mDrawingPerio == null) mDrawingPerio = new DrawingPerio(pictureEdit1, txPerios, grdUpPerioView, grdLowPerioView, mSelectedAcDang.ToString());
            else mDrawingPerio.mfnAllDraw(mSelectedAcDang.ToString());

            
            // The upper and lower arch images use different paddings, so each arch gets its own
            // set of five values.
            if (mSelectedAcDang == AcDang.UpperAkdang)
                mDrawingPerio.SetPaddingSpace(4.0F, 4.0F, 15.0F, 5.0F, 29.0F, mSelectedAcDang.ToString());
            else
                mDrawingPerio.SetPaddingSpace(4.0F, 4.0F, 10.0F, 13.0F, 28.0F, mSelectedAcDang.ToString());
        }

        #endregion

        #region 이벤트 핸들러

        private void CreatePerioChart_Load(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// 폼을 닫을 때 변경된 저장되지 않은 데이터를 체크 합니다.
        /// </summary>
        private void CreatePerioChart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt appears only when mSave is set, a date row is focused and there are
            // changes or a new, unsaved chart.
            if (mSave)
            {
                if (grdDateView.FocusedRowHandle >= 0)
                {
                    if (mfnIsAUDSdataChanged() || mIsNewFlag)
                    {
                        DialogResult drResult = MessageBox.Show("변경된 데이터가 저장되지 않았습니다." + Environment.NewLine + "저장 하시겠습니까?", "주의!", MessageBoxButtons.YesNo);

                        if (drResult == DialogResult.Yes)
                        {
                            // A failed save shows an error but does not cancel the close, so the
                            // form still closes.
                            if (SaveChart() == false)
                            {
                                MessageBox.Show("저장시 오류가 발견되었습니다.");
                            }
                            else
                            {
                                mIsNewFlag = false;
                            }
                        }
                    }
                }
            }

            ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }


        /// <summary>
        /// 새 치주차트 추가
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Without insert permission the handler stops before any prompt or dialog.
            if (!welroRen.VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }

            //저장되지 않은 변경 사항 체크
            if (ExistUnSavedData())
            {
                // Unsaved changes are saved only when OK is chosen; on Cancel they are left as
                // they are and creating the new chart goes on.
                if (iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다." + Environment.NewLine + "저장하시겠습니까? ", "주의!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    SaveChart();
            }


            if (txPerios == null) txPerios = new List<TXPerio>(); ;
            if (txToothPerios == null) txToothPerios = new List<TXToothPerio>();
            // The dialog form is built on demand and disposed and set to null at the end of the
            // handler, so each click builds a fresh one.
            if (makeNewPlan == null) makeNewPlan = new Form();
            // 새로운 진료 Form 생성
            makeNewPlan.Text = "새 치주차트를 등록 합니다.";
            makeNewPlan.Name = "makeNewPlan";
            makeNewPlan.Font = txtMemo.Font;
            makeNewPlan.BackColor = Color.White;

            // Sizes are scaled by the shared Ratio; with Ratio 1.5, buttons become 150 by 45 and
            // the dialog 360 by 195. The date editor's location is not scaled.
            int bWidth = (int)(100 * iProCloud.Util.Common.Ratio);
            int bHeight = (int)(30 * iProCloud.Util.Common.Ratio);
            int margin = (int)(10 * iProCloud.Util.Common.Ratio);
            int panelTop2 = (int)(45 * iProCloud.Util.Common.Ratio);

            DevExpress.XtraEditors.DateEdit de_Inspect_date = new DevExpress.XtraEditors.DateEdit();
            de_Inspect_date.Location = new Point(10, 10);
            de_Inspect_date.Size = new Size((int)(115 * iProCloud.Util.Common.Ratio), (int)(24 * iProCloud.Util.Common.Ratio));
            de_Inspect_date.Font = txtMemo.Font;
            de_Inspect_date.TabIndex = 0;
            de_Inspect_date.DateTime = DateTime.Now;

            Button btnSave = new Button();
            btnSave.Location = new Point(margin, panelTop2);
            btnSave.Size = new Size(bWidth, bHeight);
            btnSave.Text = "저장";
            // The dialog's two buttons close it by setting its DialogResult in save_Click and
            // close_Click; ShowDialog below waits for that.
            btnSave.Click += new EventHandler(save_Click);

            Button btnClose = new Button();
            btnClose.Location = new Point(margin + bWidth, panelTop2);
            btnClose.Size = new Size(bWidth, bHeight);
            btnClose.Text = "닫기";
            btnClose.Click += new EventHandler(close_Click);


            makeNewPlan.Controls.Add(de_Inspect_date);
            makeNewPlan.Controls.Add(btnSave);
            makeNewPlan.Controls.Add(btnClose);
            makeNewPlan.Size = new System.Drawing.Size((int)(240 * iProCloud.Util.Common.Ratio), (int)(130 * iProCloud.Util.Common.Ratio));

            makeNewPlan.MaximizeBox = false;
            makeNewPlan.MinimizeBox = false;
            makeNewPlan.FormBorderStyle = FormBorderStyle.FixedDialog;
            makeNewPlan.StartPosition = FormStartPosition.CenterParent;

            if (makeNewPlan.ShowDialog() == DialogResult.OK)
            {
                // -1 is the key value used for the newly added chart.
                MasterKey = -1;
                // The row-change handler is detached while the new date row is added and the data
                // is bound, then attached again, so it does not fire for this new row.
                grdDateView.FocusedRowChanged -= new FocusedRowChangedEventHandler(grdDateView_FocusedRowChanged);
                // The chosen date travels to the rest of the code through the grid control's Tag,
                // as a short date string.
                grdDate.Tag = de_Inspect_date.DateTime.ToShortDateString();

                this.grdDateView.AddNewRow();
                InitData();
                // 원장님 요청에 따라 치아 Upper 화면으로 셋팅한다.(2009.02.17)
                this.rdoUpper.Checked = true;
                BindGridData();

                grdDateView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdDateView_FocusedRowChanged);
            }
            makeNewPlan.Dispose();
            makeNewPlan = null;
        }


        /// <summary>
        /// 저장 버튼 이벤트
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = ((Button)sender).Parent;
                // Setting DialogResult on a modal form closes it and makes ShowDialog in
                // btnNew_Click return OK.
                makeNewPlan.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
        }


        /// <summary>
        /// 취소 버튼 이벤트
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = ((Button)sender).Parent;
                // Cancel closes the dialog without adding a chart row.
                makeNewPlan.DialogResult = DialogResult.Cancel;
            }
            catch
            {
            }
        }


        /// <summary>
        /// 그리드 뷰의 로우 핸들값 반환
        /// </summary>
        private int GetGridViewRowHandleByDisplayText(GridView view, string fileName, string displayText)
        {
            // The loop index is used directly as the row handle, and the first row whose cell text
            // equals displayText wins.
            for (int i = 0; i < view.RowCount; i++)
            {
                if (view.GetRowCellValue(i, fileName).ToString().Equals(displayText))
                    return i;
            }

            // -1 means no row matched.
            return -1;
        }


        /// <summary>
        /// 초기화버튼 이벤트
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // After the data is reset the upper arch is selected before binding, the same order
            // used when a new chart is added.
            InitData();

            // 원장님 요청에 따라 치아 Upper 화면으로 셋팅한다.(2009.02.17)
            this.rdoUpper.Checked = true;
            BindGridData();
        }


        /// <summary>
        /// 저장버튼 이벤트
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // There is nothing to save while no date row exists and AddTreat is false.
            if (grdDateView.RowCount == 0 && !AddTreat) return;

            if (SaveChart())
            {
                mIsNewFlag = false;
                iProMessageBox.Show("저장되었습니다.");
            }

            // Control states are refreshed whether or not the save succeeded.
            mfnSetEnable();
        }


        /// <summary>
        /// 닫기 버튼
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 키패트 숫자 0 버튼
        /// </summary>
        private void BtnNum0_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("0");
        }


        /// <summary>
        /// 키패트 숫자 1 버튼
        /// </summary>
        private void BtnNum1_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("1");
        }


        /// <summary>
        /// 키패트 숫자 2 버튼
        /// </summary>
        private void BtnNum2_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("2");
        }


        /// <summary>
        /// 키패트 숫자 3 버튼
        /// </summary>
        private void BtnNum3_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("3");
        }


        /// <summary>
        /// 키패트 숫자 4 버튼
        /// </summary>
        private void BtnNum4_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("4");
        }


        /// <summary>
        /// 키패트 숫자 5 버튼
        /// </summary>
        private void BtnNum5_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("5");
        }


        /// <summary>
        /// 키패트 숫자 6 버튼
        /// </summary>
        private void BtnNum6_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("6");
        }


        /// <summary>
        /// 키패트 숫자 7 버튼
        /// </summary>
        private void BtnNum7_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("7");
        }


        /// <summary>
        /// 키패트 숫자 8 버튼
        /// </summary>
        private void BtnNum8_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("8");
        }


        /// <summary>
        /// 키패트 숫자 9 버튼
        /// </summary>
        private void BtnNum9_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("9");
        }


        /// <summary>
        /// 키패트 숫자 10 버튼
        /// </summary>
        private void BtnNum10_Click(object sender, System.EventArgs e)
        {
            // Two-digit values such as 10 to 13 go through the same path. In whole-number mode
            // they replace the cell as one value.
            mfnKeyPadInput("10");
        }


        /// <summary>
        /// 키패트 숫자 11 버튼
        /// </summary>
        private void BtnNum11_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("11");
        }


        /// <summary>
        /// 키패트 숫자 12 버튼
        /// </summary>
        private void BtnNum12_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("12");
        }


        /// <summary>
        /// 키패트 숫자 13 버튼
        /// </summary>
        private void BtnNum13_Click(object sender, System.EventArgs e)
        {
            mfnKeyPadInput("13");
        }


        /// <summary>
        /// 키패트 숫자 C (Clear) 버튼
        /// 포커스 되어있는 그리드에 공백 셋팅
        /// </summary>
        private void BtnNumC_Click(object sender, System.EventArgs e)
        {
            // Clearing follows the same rules as digit input: nothing happens without a focused
            // grid or while the parking column is focused, and focus moves on after the cell is
            // emptied.
            if (mFocusedGridView == null) return;
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
                
            mFocusedGridView.SetFocusedValue("");
            mfnFocusMoveNext();
        }


        /// <summary>
        /// 오른쪽 포커스 이동 버튼
        /// </summary>
        private void BtnFocusRight_Click(object sender, EventArgs e)
        {
            if (mFocusedGridView == null) return;
            // Unlike keypad entry, this always moves right, whatever the stored direction.
            mfnFocusFreeMove("R");
        }


        /// <summary>
        /// 좌측 포커스 이동 버튼
        /// </summary>
        private void BtnFocusLeft_Click(object sender, EventArgs e)
        {
            if (mFocusedGridView == null) return;
            // Moves left whatever the stored direction, though the scan bounds still follow
            // mDirection.
            mfnFocusFreeMove("L");
        }


        /// <summary>
        /// '-' 입력 버튼
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            // The symbol values replace the cell and then advance focus like a digit entry.
            if (mFocusedGridView == null) return;
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
                
            mFocusedGridView.SetFocusedValue("-");
            mfnFocusMoveNext();
        }


        /// <summary>
        /// '+' 입력 버튼
        /// </summary>
        private void btnPlusOne_Click(object sender, EventArgs e)
        {
            if (mFocusedGridView == null) return;
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
                
            mFocusedGridView.SetFocusedValue("+");
            mfnFocusMoveNext();
        }


        /// <summary>
        /// '++' 입력 버튼
        /// </summary>
        private void btnPlusTwo_Click(object sender, EventArgs e)
        {
            if (mFocusedGridView == null) return;
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
                
            mFocusedGridView.SetFocusedValue("++");
            mfnFocusMoveNext();
        }


        /// <summary>
        /// '+++' 입력 버튼
        /// </summary>
        private void btnPlusThree_Click(object sender, EventArgs e)
        {
            if (mFocusedGridView == null) return;
            if (mFocusedGridView.FocusedColumn == mFocusedGridView.Columns[mFocusedGridView.Columns.Count - 1]) return;
                
            mFocusedGridView.SetFocusedValue("+++");
            mfnFocusMoveNext();
        }


        /// <summary>
        /// 치아 체크버튼의 KeyDown 이벤트입니다.
        /// KeyDown으로 Space바를 눌러 치아체크버튼을 동작 시킵니다.
        /// </summary>
        private void Cbtn_KeyDown(object sender, KeyEventArgs e)
        {
            // Space flips the check state, so the tooth buttons can be toggled from the keyboard.
            if (e.KeyCode == Keys.Space) ((CheckButton)sender).Checked = !((CheckButton)sender).Checked;            
        }


        /// <summary>
        /// 상단 치아 그리드가 Focus 획득했을 때 이벤트
        /// </summary>
        private void grdTeethView_GotFocus(object sender, EventArgs e)
        {
            mfnPlusMinusButtonsEnable(true);
            // Plus/minus buttons are enabled only here, so the symbol values go only into the
            // teeth grid.
            mFocusedGridView = grdTeethView;

            // The other two grids are parked on their last column so that only one grid shows a
            // selected cell.
            grdUpPerioView.FocusedColumn = grdUpPerioView.Columns[grdUpPerioView.Columns.Count - 1];
            grdLowPerioView.FocusedColumn = grdLowPerioView.Columns[grdLowPerioView.Columns.Count - 1];
        }


        /// <summary>
        /// 상악 연조직그리드가 Focus 획득했을 때 이벤트
        /// </summary>
        private void grdUpPerioView_GotFocus(object sender, EventArgs e)
        {
            mfnPlusMinusButtonsEnable(false);
            // Perio grids take numbers only: the symbol buttons are turned off and the keypad on.
            mfnKeyPadButtonsEnable(true);
            mFocusedGridView = grdUpPerioView;

            grdTeethView.FocusedColumn = grdTeethView.Columns[grdTeethView.Columns.Count - 1];
            grdLowPerioView.FocusedColumn = grdLowPerioView.Columns[grdLowPerioView.Columns.Count - 1];
        }


        /// <summary>
        /// 하악 연조직그리드가 Focus 획득했을 때 이벤트
        /// </summary>
        private void grdLowPerioView_GotFocus(object sender, EventArgs e)
        {
            mfnPlusMinusButtonsEnable(false);            
            mfnKeyPadButtonsEnable(true);
            mFocusedGridView = grdLowPerioView;

            // As with the other grids, the remaining views are parked on their last column.
            grdTeethView.FocusedColumn = grdTeethView.Columns[grdTeethView.Columns.Count - 1];
            grdUpPerioView.FocusedColumn = grdUpPerioView.Columns[grdUpPerioView.Columns.Count - 1];
        }
        #endregion
    }
}
