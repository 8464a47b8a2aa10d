/*
 * Event handlers for the treatment settings form. Saving either hands off to the selected
 * sub-page's own Save or writes the general settings in three SQL batches: clinic-wide flags in
 * EtcCode, per-doctor flags in TxSetting, and one TxSetting row per grid line. Loading fills the
 * tab combo and menu. Showing wires the doctor combo, grid drag-drop and a reusable background
 * worker. The remaining handlers copy one doctor's TxSetting rows to another, open the
 * treatment-kind and hygienist dialogs, and relabel the grid's popup edit form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.GALRERIA;
using iProCloud.JX;
using iProCloud.Model;
using iProCloud.TXPopUp;
using welroRen.Control;
using MySql.Data.MySqlClient;

#endregion

namespace iProCloud.TX
{
    public partial class CreateTxSetting : iProSetting
    {
        #region Event

        private void btnSave_Click(object sender, EventArgs e)
        {
            // selectPage decides what is saved: each named sub-page saves through its own Save
            // method, and any value not listed falls through to the general settings saved below.
            if (selectPage == "CreateOrtho")
            {
            }
            else if (selectPage == "CreateMobileSetting")
                createMobileSetting.Save();
            else if (selectPage == "CreateToothSetting")
                createToothSetting.Save();
            else if (selectPage == "CreateGalreriaSetting")
                createGalreriaSetting.Save();
            else if (selectPage == "CreateManagerChoice")
                createManagerChoice.Save();
            else
            {
                const string pattern = "";
                // Check boxes and radio buttons become 'Y'/'N' flags, which the batches below
                // write into the Valid and Desc5 columns.
                var setValue = ChkPopYN.Checked ? "Y" : "N";
                // standColorYn never changes here, so code 042 is written as N whatever the form
                // shows.
                var standColorYn = "N";
                var useTxFilterPC = rdoTxFilterPC.Checked ? "Y" : "N";
                var printIconYn = rdoPrintIconYes.Checked ? "Y" : "N";
                var toothStatusYn = rdoToothStatusYes.Checked ? "Y" : "N";
                var filterReferVisit = chkReferVisit.Checked ? "Y" : "N";

                var treatDay = "";

                // treatDay gets a period code only while detail display is checked. The combo
                // index picks it, e.g. index 3 gives "7D" and index 9 gives "1Y". Index 0 or any
                // index above 9 hits the default branch.
                if (chkShowDetail.Checked)
                {
                    switch (cboShowDetail.SelectedIndex)
                    {
                        case 1:
                            treatDay = "1D";
                            break;
                        case 2:
                            treatDay = "3D";
                            break;
                        case 3:
                            treatDay = "7D";
                            break;
                        case 4:
                            treatDay = "14D";
                            break;
                        case 5:
                            treatDay = "1M";
                            break;
                        case 6:
                            treatDay = "2M";
                            break;
                        case 7:
                            treatDay = "3M";
                            break;
                        case 8:
                            treatDay = "6M";
                            break;
                        case 9:
                            treatDay = "1Y";
                            break;
                        default:
                            treatDay = "";
                            break;
                    }
                }

                var planStr = "";

                if (chkShowPlan.Checked)
                {
                    var checkedList =
                        (from j in cboPlan.Properties.Items
                         where j.CheckState == CheckState.Checked
                         select j).ToList();

                    // Each checked plan value is added with a leading '|', so the checked values A
                    // and B build "|A|B".
                    foreach (var s in (from i in cboPlan.Properties.Items
                                       where i.CheckState == CheckState.Checked
                                       select i).ToList())
                    {
                        planStr = planStr + "|" + ((ListBoxItem)s).Value.ToString();
                    }

                    // Substring(1) drops only the separator added for the first item, turning
                    // "|A|B" into "A|B". With nothing checked the length test skips it.
                    if (planStr.Length > 0) planStr = planStr.Substring(1);
                }


                // One multi-statement batch updates clinic-wide options in EtcCode rows keyed by
                // SystemId 'TX', CodeKind 'J01' and a per-option Code. Code 003 stores the caution
                // colour as an ARGB integer in Desc2 and the popup flag in Desc5. Code 044 stores
                // the inverse of rdoAsc: ascending checked writes N. The plan string is passed as
                // @PlanStr rather than placed in the text.
                var query = $@" 
        Update EtcCode
		Set  Valid = '{useTxFilterPC}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '009';   
        Update EtcCode
		Set  Valid = '{printIconYn}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '035';   
		Update EtcCode
		Set  Valid = '{toothStatusYn}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '040';   
		Update EtcCode
		Set  Valid = '{standColorYn}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '042';   
		Update EtcCode
		Set  Valid = '{filterReferVisit}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '043';   
		Update EtcCode
		Set  Desc2    = {ColorCaution.Color.ToArgb()}
            , CodeName ='{pattern}'	
			, Desc5    = '{setValue}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '003' ;
		Update EtcCode
		Set  Valid = '{(rdoAsc.Checked ? "N" : "Y")}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '044' ;
		Update EtcCode
		Set  Valid = '{(rdoFixTop.Checked ? "Y" : "N")}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '045' ;
Update EtcCode
		Set  Valid = '{(chkShowDetail.Checked ? "Y" : "N")}', Desc5 = '{treatDay}'
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '046' ;
Update EtcCode
		Set  Valid = '{(chkShowPlan.Checked ? "Y" : "N")}', Desc5 = @PlanStr
		Where 
			SystemId = 'TX'
			And CodeKind = 'J01'
			And Code = '047' ;  ";
                var parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@PlanStr", planStr)
                };
                var effectedRows = Util.Sql.ExecuteNonQuery(query, parameters);

                // The second batch writes per-doctor options to the TxSetting rows of the doctor
                // chosen in ucDefaultDoctorCombo1. The important colour is stored as an ARGB
                // integer under code 003, code 009 is always set to N, and codes 034 and 036 take
                // their SetValue from combo parameters.
                var query2 = $@" 
        Update TxSetting
		Set  KindColor = {ColorImportant.Color.ToArgb()}
		Where 
			DoctorID = @DoctorID	
			And Code = '003';   
        Update TxSetting
		Set  UseYn = '{(rdoUseMessageYes.Checked ? "Y" : "N")}'
		Where 
			DoctorID =  @DoctorID	
			And Code = '008';   
		Update TxSetting
		Set  UseYn = '{(rdoUseTxMemoYes.Checked ? "Y" : "N")}'
		Where 
			DoctorID = @DoctorID	
			And Code = '010';   
		Update TxSetting
		Set  UseYn = '{(rdoUseTxExpandTreeYes.Checked ? "Y" : "N")}'
		Where 
			DoctorID =  @DoctorID	
			And Code = '011';   
		Update TxSetting
		Set  UseYn = '{(rdoAssistYes.Checked ? "Y" : "N")}'
		Where 
			DoctorID =  @DoctorID	
			And Code = '012';   
		Update TxSetting
		Set  UseYn ='{(rdoJTreatDoctorUseYes.Checked ? "Y" : "N")}'	
		Where 
			DoctorID =  @DoctorID	
			And Code = '030' ;
		Update TxSetting
		Set  UseYn ='{(rdoUseAlertExpandYes.Checked ? "Y" : "N")}'	
		Where 
			DoctorID =  @DoctorID	
			And Code = '031' ;
		Update TxSetting
		Set  SetValue = @TreatKind	
		Where 
			DoctorID =  @DoctorID	
			And Code = '034';
		Update TxSetting
		Set  UseYn ='{(chkDoctor.Checked ? "Y" : "N")}'	
		Where 
			DoctorID =  @DoctorID	
			And Code = '022';
		Update TxSetting
		Set  UseYn ='{(chkPrice.Checked ? "Y" : "N")}'	
		Where 
			DoctorID =  @DoctorID	
			And Code = '005';
		Update TxSetting
		Set  UseYn ='{"N"}'	
		Where 
			DoctorID = @DoctorID	
			And Code = '009' ;
    Update TxSetting
		Set  UseYn ='{(rdoShowKindYes.Checked ? "Y" : "N")}'	
		Where 
			DoctorID = @DoctorID	
			And Code = '007' ;

    Update TxSetting
		Set  SetValue = @SelectTab	
		Where 
			DoctorID = @DoctorID	
			And Code = '036'  ;   ";
                // A single @DoctorID binds every statement in the batch. The treatment kind and
                // start tab come from each combo's SearchCode.
                var parameters2 = new List<MySqlParameter>
                {
                    new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode),
                    new MySqlParameter("@TreatKind", cboTreatKind.SearchCode),
                    new MySqlParameter("@SelectTab", cboSelectTab.SearchCode)
                };
                effectedRows = Util.Sql.ExecuteNonQuery(query2, parameters2);

                // The third batch gets one UPDATE per grid row plus a closing statement. Parameter
                // names carry the row number, so they stay unique inside one command.
                var query3 = new StringBuilder();
                var parameters3 = new List<MySqlParameter>
                {
                    new MySqlParameter("@DoctorID", ucDefaultDoctorCombo1.SearchCode),
                    new MySqlParameter("@UserID", LoginInfo.UserID),
                    new MySqlParameter("@DefaultCode", cboTreatKind2.SearchCode)
                };
                // The explicit cast needs the grid's data source to be a DataTable; any other type
                // throws InvalidCastException.
                var dt = (DataTable)grdTxSetting.DataSource;
                var sortNo = 1;
                // Rows are numbered from 1 in their current order in dt.Rows, and that number is
                // saved as Sort. For example, the first row binds @UseYn1, @Gubun1 and @Code1 and
                // gets Sort = 1.
                foreach (DataRow item in dt.Rows)
                {
                    // The colour columns go through Convert.ToInt32 and are written into the text
                    // as literals. A non-numeric cell throws before the batch is sent. Every row
                    // update also resets DefaultUse to N.
                    var update = $@"Update TxSetting
		Set UseYn = @UseYn{sortNo}
            , ChartShowYn = @ChartShowYn{sortNo}
            , KindColor = {Convert.ToInt32(item["KindColor"].ToString())}
            , ListColor = {Convert.ToInt32(item["ListColor"].ToString())}
            , Sort = {sortNo}
            , UpdId = @UserID
            , UpdDate = NOW() , DefaultUse = 'N'
		Where
			DoctorID = @DoctorID
			And Gubun = @Gubun{sortNo} AND Code = @Code{sortNo}; ";
                    parameters3.Add(new MySqlParameter($"@UseYn{sortNo}", item["UseYn"].ToString()));
                    parameters3.Add(new MySqlParameter($"@ChartShowYn{sortNo}", item["ChartShowYn"].ToString()));
                    parameters3.Add(new MySqlParameter($"@Gubun{sortNo}", item["Gubun"].ToString()));
                    parameters3.Add(new MySqlParameter($"@Code{sortNo}", item["Code"].ToString()));
                    sortNo++;
                    query3.Append(update);
                    query3.Append(Environment.NewLine);
                }

                // This statement comes after all the row updates have cleared DefaultUse. It then
                // sets DefaultUse to Y only for the code chosen in cboTreatKind2. If it ran
                // earlier, the row updates would set that code back to N.
                query3.Append(@" UPDATE TxSetting SET DefaultUse  = 'Y'
             WHERE   DoctorID = @DoctorID  AND Code = @DefaultCode;  ");


                // All grid rows are written with one ExecuteNonQuery call, after the EtcCode and
                // TxSetting flag batches.
                Util.Sql.ExecuteNonQuery(query3.ToString(), parameters3);

                // The work log, confirmation message and refresh follow all three batches. The
                // cast requires Program.MainForm to implement IRefreshSetting; otherwise it throws
                // InvalidCastException.
                Main.MakeWorkLog(Text, "", "", "TX기본설정 수정", 801);
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);
                ((IRefreshSetting)Program.MainForm).RefreshSetting("Chart");
            }
        }


        /// <summary>
        /// An open picture-upload form is closed, disposed and set to null before this form closes,
        /// so nothing later touches a disposed instance.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (createPicUpload != null)
            {
                createPicUpload.Close();
                createPicUpload.Dispose();
                createPicUpload = null;
            }
            Close();
        }

        /// <summary>
        /// The treatment-kind dialog opens in add mode (Modify = false). The grid reloads through
        /// getTreatKindInfo only when the dialog returns OK. The using block disposes the dialog
        /// afterwards.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var treatKind = new CreateTreatKind())
            {
                treatKind.Modify = false;
                treatKind.StartPosition = FormStartPosition.CenterParent;
                treatKind.ShowDialog();
                if (treatKind.DialogResult == DialogResult.OK) getTreatKindInfo();
            }
        }


        /// <summary>
        /// Sets a fixed width, a caption and no maximize box on the grid's popup edit form. It then
        /// walks three levels of controls (EditFormContainer, PanelControl, buttons) and matches
        /// the update and cancel buttons by type name. Both buttons get new labels, and the update
        /// button gets ButtonAdd_Click.
        /// </summary>
        private void grdTxSettingView_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            e.EditForm.Width = 350;
            e.EditForm.Text = "진료기본 용어 추가";
            e.EditForm.MaximizeBox = false;

            foreach (Control control in e.EditForm.Controls)
                if (control.GetType() == typeof(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer))
                    foreach (Control control2 in control.Controls)
                        if (control2.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
                            foreach (Control control3 in control2.Controls)
                                if (control3.GetType().Name == "EditFormUpdateButton")
                                {
                                    var sButton = (DevExpress.XtraEditors.SimpleButton)control3;
                                    sButton.Click += ButtonAdd_Click;
                                    sButton.Text = "추가";
                                }
                                else if (control3.GetType().Name == "EditFormCancelButton")
                                {
                                    var sButton = (DevExpress.XtraEditors.SimpleButton)control3;
                                    sButton.Text = "취소";
                                }
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemColorEdit2_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the input types, then builds a Code/CodeName table for the start-tab combo.
        /// Because the combo binds to Code, its SearchCode is the number that btnSave_Click saves
        /// as SetValue for TxSetting code 036. LoadMenu runs last.
        /// </summary>
        private void CreateTxSetting_Load(object sender, EventArgs e)
        {
            cboInputType.DataSource = inputTypes;


            var table = new DataTable();
            table.Columns.Add("Code");
            table.Columns.Add("CodeName");

            // i only runs from 0 to 9, so each code has an explicit caption and the discard arm is
            // never used.
            for (var i = 0; i < 10; i++)
            {
                var row = table.NewRow();
                row["Code"] = i;
                row["CodeName"] = i switch
                {
                    0 => "보험",
                    1 => "PI",
                    2 => "진료노트",
                    3 => "진료트리",
                    4 => "교정",
                    5 => "Next",
                    6 => "서식",
                    7 => "타블렛",
                    8 => "치료계획",
                    9 => "서류발급",
                    _ => "보험",
                };
                table.Rows.Add(row);
            }


            cboSelectTab.DTComboBind(table, "Code", "CodeName");

            LoadMenu();
        }

        /// <summary>
        /// Treatment kind "000" is set before BindData so the binding uses it. The selection and
        /// copy handlers are attached before DTSetComboDoctor(TreatDoctor), so any selection event
        /// that call raises reaches UcDefaultDoctorCombo1_DTComboSelectedValue.
        /// </summary>
        private void CreateTxSetting_Shown(object sender, EventArgs e)
        {
            ucDefaultDoctorCombo1.TreatKinnd = "000";
            ucDefaultDoctorCombo1.BindData();
            ucDefaultDoctorCombo1.DTComboSelectedValue += UcDefaultDoctorCombo1_DTComboSelectedValue;
            ucDefaultDoctorCombo1.DTReceiveDoctor += UcDefaultDoctorCombo1_DTReceiveDoctor;
            ucDefaultDoctorCombo1.DTSetComboDoctor(TreatDoctor);

            DTMenuItemSelect += CreateTxSetting_DTMenuItemSelect;

            // The grid's DragDropBehavior from behaviorManager1 gets the drop and drag-over
            // handlers once, when the form is first shown.
            var behavior = behaviorManager1.GetBehavior<DragDropBehavior>(grdTxSettingView);
            behavior.DragDrop += Behavior_DragDrop;
            behavior.DragOver += Behavior_DragOver;

            // The worker is created once and reused. RunWorkerAsync is called only when the worker
            // is idle, because calling it while busy throws InvalidOperationException.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += BackgroundWorker_DoWork;
                backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }
            if (!backgroundWorker.IsBusy) backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Copies every TxSetting row of the source doctor to the destination doctor. It first
        /// counts the source rows; when there are none it shows a message and returns, so the
        /// destination's rows are not deleted.
        /// </summary>
        private void UcDefaultDoctorCombo1_DTReceiveDoctor(string source, string destination)
        {
            var query = "SELECT COUNT(*) FROM txsetting WHERE DoctorID = @Source  ;";

            var effectedRows = Util.Sql.ExecuteScalar(query, new List<MySqlParameter>
            {
                new MySqlParameter("@Source", source)
            });

            if (effectedRows == 0)
            {
                iProMessageBox.Show("원천 의사의 설정 내역이 없습니다.");
                return;
            }
            // The batch deletes all destination rows, then inserts copies of the source rows. Only
            // DoctorID, AddId and AddDate are replaced, by the destination, the current user and
            // NOW().
            var query2 = @"
Delete From txsetting Where DoctorID = @Destination  ;
Insert into txsetting
(
	 DoctorID
	,Gubun
	,Code
	,CodeName
	,DefaultUse
	,InputType
	,ChartShowYn
	,UseYn
	,KindColor
	,ListColor
	,SetValue
	,DefaultSetUse
	,Sort
	,Valid
	,AddId
	,AddDate   )
Select 
	  @Destination
	,Gubun
	,Code
	,CodeName
	,DefaultUse
	,InputType
	,ChartShowYn
	,UseYn
	,KindColor
	,ListColor
	,SetValue
	,DefaultSetUse
	,Sort
	,Valid
	,@UserID
	,Now()  From txsetting Where DoctorID = @Source  ;  ";

            var parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@Source", source),
                new MySqlParameter("@Destination", destination),
                new MySqlParameter("@UserID", LoginInfo.UserID)
            };
            Util.Sql.ExecuteNonQuery(query2, parameters);
        }

        /// <summary>
        /// The name column is editable and the Add button visible only while the "Default" profile
        /// is selected. For any doctor both are switched off. The grid is then enabled and
        /// reloaded.
        /// </summary>
        private void UcDefaultDoctorCombo1_DTComboSelectedValue(object sender, ucDefaultDoctorCombo.ComboBoxEventArgs e)
        {
            colName.OptionsColumn.AllowEdit = ucDefaultDoctorCombo1.SearchCode.Equals("Default");
            btnAdd.Visible = ucDefaultDoctorCombo1.SearchCode.Equals("Default");
            grdTxSetting.Enabled = true;

            getTreatKindInfo();
        }

        /// <summary>
        /// Opens the hygienist settings for the selected doctor. Its screen position is 10 pixels
        /// to the right of the button's right edge and 5 pixels below its top. Disposal comes from
        /// the using block.
        /// </summary>
        private void btnNurse_Click(object sender, EventArgs e)
        {
            using (var createHygienistSetting =
                new CreateHygienistSetting(ucDefaultDoctorCombo1.DoctorID, ucDefaultDoctorCombo1.SearchName))
            {
                createHygienistSetting.StartPosition = FormStartPosition.Manual;
                createHygienistSetting.Location = btnNurse.PointToScreen(new Point(btnNurse.Width + 10, 5));
                createHygienistSetting.ShowDialog();
            }
        }

        private void cboPlan_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
        }

        private void grdTxSettingView_MouseUp(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// A negative FocusedRowHandle means no data row has focus, so double-clicking anywhere
        /// else does not open the modify form.
        /// </summary>
        private void grdTxSettingView_DoubleClick(object sender, EventArgs e)
        {
            if (grdTxSettingView.FocusedRowHandle < 0) return;
            ShowModifyForm();
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
