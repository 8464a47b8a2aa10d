/*
 * Shows and edits who introduced the current patient: a tree of introducer links on one side and
 * an edit panel for one introducer on the other. Loading runs on the control's Load event or when
 * SendSearchedPatientInfo gets a new ID. It fills the relation combo, clears the panel and, if the
 * patient ID is not empty, binds the tree from procedure str_CreatePatient05. Clicking a node
 * loads that person's details into the panel with mode Q2. Save and delete call the same procedure
 * with modes N, A, IU or D and rebind the tree on an "OK" result; mPatient is the state every
 * query is keyed on.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.RX;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


namespace iProCloud.iProControl.RxControl
{
    internal partial class CRMTp_Main : UserControl, ICommon
    {
        /// <summary>
        /// Patient whose introducers are shown. It is null until the first load, which falls back
        /// to Main.SelectPatientInfo; every query and the self-introducer check read its ID.
        /// </summary>
        PatientInfo mPatient;
        /// <summary>
        /// True only while mfnTreeBinding replaces the tree's data, so TrCrm_Click ignores clicks
        /// raised during that window.
        /// </summary>
        Boolean mbolTreeLoad = false;

        /// <summary>
        /// Runs named procedures with a mode string. Every read and write here goes through it
        /// except the first Introducer lookup in mfnTreeBinding.
        /// </summary>
        private DBService.DBService_RX mDBService = new DBService.DBService_RX();

        /// <summary>
        /// Number of rows in the tree's bound table, counting nodes at every depth, or 0 before any
        /// binding. The cast relies on the source being a DataTable, which is what mfnTreeBinding
        /// assigns.
        /// </summary>
        public int PatientCount
        {
            get
            {
                if (TrCrm.DataSource == null) return 0;
                return (TrCrm.DataSource as DataTable).Rows.Count;
            }
        }

        public CRMTp_Main()
        {
            InitializeComponent();

            // Loading waits for the Load event, so Main.SelectPatientInfo is read when the control
            // is first shown rather than when it is constructed.
            Load += delegate (object s, EventArgs e) 
            { 
                mfnLoad(); 
            };
        }

        /// <summary>
        /// Switches the control to another patient by ID. The same ID as the current patient
        /// returns at once without a reload. An ID equal to the app-wide selected patient reuses
        /// that object instead of building a new PatientInfo.
        /// </summary>
        public void SendSearchedPatientInfo(string id)
        {
            if (mPatient != null && mPatient.ID.Equals(id))
                return;

            if (Main.SelectPatientInfo.ID.Equals(id))
                mPatient = Main.SelectPatientInfo;
            else
                mPatient = new PatientInfo(id);

            mfnLoad();
        }

        #region 상속Method
        /// <summary>
        /// Single entry point shared by the Load event and SendSearchedPatientInfo.
        /// </summary>
        private void mfnLoad()
        {
            mfnCRMTabOpen();
        }
        #endregion

        /// <summary>
        /// Order matters here. The combo is filled first so the cleared panel already has its
        /// relation items, and the panel is cleared before the patient check, so even a disabled
        /// panel shows no stale introducer.
        /// </summary>
        private void mfnCRMTabOpen()
        {

            mfnInitCRMTap();

            mfnCrmControlClear();
            
            // The fallback applies only when nothing is set yet, so a patient passed in through
            // SendSearchedPatientInfo survives later loads.
            if (mPatient == null)
                mPatient = Main.SelectPatientInfo;

            // An empty ID means no patient is selected. Tree and panel stay disabled and no query
            // runs until a later load brings a real ID.
            if (mPatient.ID.Equals(""))
            {
                TrCrm.Enabled = false;
                PnlIntroducer.Enabled = false;
                return;
            }

            TrCrm.Enabled = true;
            PnlIntroducer.Enabled = true;

            mfnTreeBinding();
        }

        /// <summary>
        /// 컨트롤 초기화(콤보 바인딩)
        /// </summary>
        private void mfnInitCRMTap()
        {
            mfnCRMRstComboBind();

        }

        /// <summary>
        /// 소개자 관계 ComboBox Binding
        /// </summary>
        private void mfnCRMRstComboBind()
        {
            // Relation names come from procedure str_CreatePatient in mode L2 with no parameters,
            // and each row's CodeName becomes one combo item. A null result leaves the current
            // items as they are.
            DataTable dt = mDBService.ExecuteData("str_CreatePatient", "L2", null);
            if (dt != null)
            {
                cboCRMRst.Properties.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    cboCRMRst.Properties.Items.Add(row["CodeName"]);
                }
            }
        }
        //소개자 관계자 그룹 컨트롤 제작 DataSet p_ds - 0번 테이블 그룹컨트롤, 1번 테이블 컨트롤
        private GroupControl[] mfnMakeGroupControls(DataSet p_ds)
        {
            // Builds one GroupControl per row of table 0, each holding a grid of the table 1 rows
            // whose InterestID matches. For example, two rows in table 0 give an array of two
            // groups, and a table 1 row with InterestID '7' lands only in the group tagged '7'.
            GroupControl[] oGroupControls = new GroupControl[p_ds.Tables[0].Rows.Count];

            for (int index = 0;index < p_ds.Tables[0].Rows.Count; index++)
            {
                oGroupControls[index] = new GroupControl();

                oGroupControls[index].Text = p_ds.Tables[0].Rows[index]["Title"].ToString();
                oGroupControls[index].Appearance.Font = new System.Drawing.Font("굴림체", 9F);
                oGroupControls[index].AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                oGroupControls[index].AppearanceCaption.Font = new System.Drawing.Font("굴림체", 9F);
                // The Tag holds the InterestID as a string. The Select filter below quotes it, so
                // the match is made on the string value.
                oGroupControls[index].Tag = p_ds.Tables[0].Rows[index]["InterestID"].ToString();
                // Equal minimum and maximum widths of 200 fix the width and leave the height free.
                oGroupControls[index].MinimumSize = new Size(200, 0);
                oGroupControls[index].MaximumSize = new Size(200, 0);

                DataTable dt = mfnMakeCRMDataTable();

                // An InterestID with no rows in table 1 still gets a group, holding an empty grid.
                DataRow[] rows = p_ds.Tables[1].Select("InterestID = '" + oGroupControls[index].Tag + "'");

                for (int idx = 0; idx < rows.Length; idx++) 
                {
                    // Values go in the column order of mfnMakeCRMDataTable: InterestID, Code,
                    // Title, Checked, AUD.
                    dt.Rows.Add(rows[idx]["InterestID"], rows[idx]["Code"].ToString(),
                        rows[idx]["Title"].ToString(), rows[idx]["Checked"], rows[idx]["AUD"]);
                }

                GridControl oGridControl = mfnMakeCrmGridControl();
                oGridControl.DataSource = dt;
                oGroupControls[index].Controls.Add(oGridControl);
            }

            return oGroupControls;
        }

        //소개자 컨트롤(배열) 제작을 위한 DataTable 제작 Method
        private DataTable mfnMakeCRMDataTable()
        {
            // Five string columns. Checked holds the "Y"/"N" value behind the check box, and AUD
            // holds the pending-change flag kept by repCheckedOfCRM_CheckedChanged.
            DataTable dt = new DataTable();
            dt.Columns.Clear();
            dt.Columns.Add(new DataColumn("InterestID", "".GetType()));
            dt.Columns.Add(new DataColumn("Code", "".GetType()));
            dt.Columns.Add(new DataColumn("Title", "".GetType()));
            dt.Columns.Add(new DataColumn("Checked", "".GetType()));
            dt.Columns.Add(new DataColumn("AUD", "".GetType()));

            return dt;
        }
        //소개자 컨트롤(배열) 제작을 위한 GridControl 제작 Method
        private GridControl mfnMakeCrmGridControl()
        {
            // Builds a grid with no headers and no lines that shows only the check box (visible
            // index 0) and Title (index 1). InterestID, Code and AUD are bound but hidden, and
            // only the check column allows editing.
            GridControl oGridControl = new GridControl();
            GridView oGridView = new GridView();
            GridColumn oGridColumn1 = new GridColumn();
            GridColumn oGridColumn2 = new GridColumn();
            GridColumn oGridColumn3 = new GridColumn();
            GridColumn oGridColumn4 = new GridColumn();
            GridColumn oGridColumn5 = new GridColumn();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit oCheckedOfCRM = new RepositoryItemCheckEdit();

            oGridControl.Font = new Font("굴림체", 9F);
            oGridColumn1.AppearanceCell.Font = new Font("굴림체", 9F);
            oGridColumn1.AppearanceHeader.Font = new Font("굴림체", 9F);
            oGridColumn2.AppearanceCell.Font = new Font("굴림체", 9F);
            oGridColumn2.AppearanceHeader.Font = new Font("굴림체", 9F);
            oGridColumn3.AppearanceCell.Font = new Font("굴림체", 9F);
            oGridColumn3.AppearanceHeader.Font = new Font("굴림체", 9F);
            oGridColumn4.AppearanceCell.Font = new Font("굴림체", 9F);
            oGridColumn4.AppearanceHeader.Font = new Font("굴림체", 9F);
            oGridColumn5.AppearanceCell.Font = new Font("굴림체", 9F);
            oGridColumn5.AppearanceHeader.Font = new Font("굴림체", 9F);
            oCheckedOfCRM.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            oCheckedOfCRM.Appearance.Font = new Font("굴림체", 9F);

            // 
            // CrmGridControl
            // 
            oGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            oGridControl.EmbeddedNavigator.Name = "";
            oGridControl.Location = new System.Drawing.Point(2, 2);
            oGridControl.MainView = oGridView;
            oGridControl.Name = "gridControl1";
            // The check editor is registered with this grid so the Checked column's ColumnEdit can
            // use it.
            oGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { oCheckedOfCRM });
            oGridControl.Size = new System.Drawing.Size(200, 544);
            oGridControl.TabIndex = 0;
            oGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { oGridView });
            // 
            // CrmGridView
            // 
            oGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { oGridColumn1, oGridColumn2, oGridColumn3, oGridColumn4, oGridColumn5 });
            oGridView.GridControl = oGridControl;
            oGridView.Name = "gridView1";
            oGridView.OptionsView.ShowColumnHeaders = false;
            oGridView.OptionsView.ShowDetailButtons = false;
            oGridView.OptionsView.ShowGroupPanel = false;
            oGridView.OptionsView.ShowHorzLines = false;
            oGridView.OptionsView.ShowIndicator = false;
            oGridView.OptionsView.ShowPreviewLines = false;
            oGridView.OptionsView.ShowVertLines = false;
            oGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            oGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            oGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            // 
            // gridColumn1
            // 
            oGridColumn1.Caption = "InterestID";
            oGridColumn1.FieldName = "InterestID";
            oGridColumn1.Name = "gridColumn_InterestID";
            oGridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            oGridColumn2.Caption = "Code";
            oGridColumn2.FieldName = "Code";
            oGridColumn2.Name = "gridColumn_Code";
            oGridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            oGridColumn3.Caption = "Title";
            oGridColumn3.FieldName = "Title";
            oGridColumn3.Name = "gridColumn_Title";
            oGridColumn3.OptionsColumn.AllowEdit = false;
            oGridColumn3.Visible = true;
            oGridColumn3.VisibleIndex = 1;
            oGridColumn3.Width = 176;
            // 
            // gridColumn4
            // 
            oGridColumn4.Caption = "Checked";
            oGridColumn4.ColumnEdit = oCheckedOfCRM;
            oGridColumn4.FieldName = "Checked";
            oGridColumn4.Name = "gridColumn_Checked";
            oGridColumn4.Visible = true;
            oGridColumn4.VisibleIndex = 0;
            oGridColumn4.Width = 20;
            // 
            // gridColumn5
            // 
            oGridColumn5.Caption = "AUD";
            oGridColumn5.FieldName = "AUD";
            oGridColumn5.Name = "gridColumn_AUD";
            oGridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // repCheckedOfCRM
            // 
            oCheckedOfCRM.AutoHeight = false;
            oCheckedOfCRM.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            oCheckedOfCRM.LookAndFeel.UseDefaultLookAndFeel = false;
            oCheckedOfCRM.Name = "repCheckedOfCRM";
            oCheckedOfCRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // The check box maps to the strings "Y" and "N" of the Checked column rather than to
            // booleans.
            oCheckedOfCRM.ValueChecked = "Y";
            oCheckedOfCRM.ValueUnchecked = "N";
            // Every grid built here shares this one handler, which finds its own grid through the
            // sender.
            oCheckedOfCRM.CheckedChanged += new System.EventHandler(this.repCheckedOfCRM_CheckedChanged);

            return oGridControl;
        }

        /// <summary>
        /// Keeps Checked and AUD in step for the focused row. An untouched unchecked row (N, "")
        /// becomes (Y, "A"), and clicking again returns it to (N, ""), so an add is cancelled
        /// instead of becoming a delete. An originally checked row (Y, "") becomes (N, "D") and
        /// then back to (Y, ""). Any other pair is left unchanged.
        /// </summary>
        private void repCheckedOfCRM_CheckedChanged(object sender, EventArgs e)
        {
            // During in-place editing the check editor's Parent is the grid that hosts it; this
            // cast depends on that.
            GridControl oGridControl = (GridControl)((CheckEdit)sender).Parent;
            GridView oGridView = (GridView)oGridControl.MainView;

            string strAUD = oGridView.GetRowCellValue(oGridView.FocusedRowHandle, "AUD").ToString();
            string strChecked = oGridView.GetRowCellValue(oGridView.FocusedRowHandle, "Checked").ToString();

            if (strChecked.Equals("Y") && strAUD.Equals("A"))
            {
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "Checked", "N");
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "AUD", "");
            }
            else if (strChecked.Equals("Y") && strAUD.Equals(""))
            {
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "Checked", "N");
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "AUD", "D");
            }
            else if (strChecked.Equals("N") && strAUD.Equals("D"))
            {
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "Checked", "Y");
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "AUD", "");
            }
            else if (strChecked.Equals("N") && strAUD.Equals(""))
            {
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "Checked", "Y");
                oGridView.SetRowCellValue(oGridView.FocusedRowHandle, "AUD", "A");
            }

        }

        #region 소개자 관련 이벤트 핸들러
        //소개자 주소 Edit Box에서 엔터키 다운
        private void TxtCrmDong_KeyDown(object sender, KeyEventArgs e)
        {
            // EnterKeySend runs for every key before the Return check. Return also opens the
            // address search with the typed text.
            KeyObjectMgr.EnterKeySend(e);

            if (e.KeyCode == Keys.Return)
            {
                SearchAddress(txtCrmDong.Text);
            }
        }

        /// <summary>
        /// Rebinds the tree for mPatient. It first reads the patient's own valid Introducer row to
        /// get InterID, then calls str_CreatePatient05 in mode Q when one exists or Qs when none
        /// does. The designer's ParentFieldName InterID builds the hierarchy from the returned
        /// rows.
        /// </summary>
        private void mfnTreeBinding()
        {
            string strSql = "SELECT Interid as State FROM Introducer WHERE ID = @ID AND Valid = 'Y';";

            List<MySqlParameter> sqlPrmt = new List<MySqlParameter>();
            sqlPrmt.Add(new MySqlParameter("@ID", mPatient.ID));

            DataTable dtemp = Sql.ExecuteData(strSql, sqlPrmt);

            string strInterID = "";

            // If several valid rows exist, only the first one's InterID is used.
            if (dtemp.Rows.Count > 0)
                strInterID = IsNull.ToStr(dtemp.Rows[0][0]);

            mbolTreeLoad = true;
            TrCrm.ClearNodes();

            List<MySqlParameter> prmt = new List<MySqlParameter>();
            prmt.Add(new MySqlParameter("@iID", mPatient.ID));
            prmt.Add(new MySqlParameter("@iInterID", strInterID));

            // For example, a patient with no valid Introducer row leaves strInterID as "", which
            // selects mode "Qs".
            DataTable dt = mDBService.ExecuteData("str_CreatePatient05", string.IsNullOrEmpty(strInterID) ? "Qs" : "Q", prmt);

            TrCrm.DataSource = dt;
            TrCrm.ToolTipController = toolTipController1;

            // All levels are expanded so every introducer link is visible without clicking.
            TrCrm.ExpandAll();

            // Raised only after the new table is bound, so subscribers reading PatientCount see
            // the new row count.
            if (RefreshEvent != null) RefreshEvent();
            mbolTreeLoad = false;
        }

        //소개자 컨트롤 초기화
        private void mfnCrmControlClear()
        {
            // Resets the panel to a blank new-introducer state. It runs before each load, on New,
            // after a delete and before a tree click fills the panel, so no value from a previous
            // introducer carries over.
            txtCrmAddr.Text = "";
            txtCrmAddr2.Text = "";
            ucDateTimePicker1.Clear();
            txtCrmCellPhone.Text = "";
            txtCrmCTelNo.Text = "";
            txtCrmDong.Text = "";
            // Index 0 is the first radio item; saving turns index 0 into "M".
            rdoCrmGender.SelectedIndex = 0;
            txtCrmID.Text = "";
            txtIntroID.Text = ""; //이경우는 소개자 아이디, 인적사항, 환자아이디와 일치해야함  따라서 새싹 소개자 입력시에만 새로 입력
            txtCrmName.Text = "";
            txtCrmTelNo.Text = "";
            txtCrmZipCode.Text = "";
            // A tree click or a person search overwrites this type code.
            txtCrmPeopleType.Text = "005"; //소개자 화면으로 들어가면서 바로 소개자 입력 상태로 보임
            // TrCrm_Click disables the name box, so it is enabled again here for typing a new
            // introducer.
            txtCrmName.Enabled = true;
            // Undoes the caption that a click on a depth-0 node sets.
            lblCrmRst.Text = "소개자 관계";
            btnSave.Text = "소개자 저장";
            cboCRMRst.Text = "";
            txtNChartID.Text = "";
            txtIntroNote.Text = "";
        }

        /// <summary>
        /// When the pointer is over a tree cell, builds a two-line tooltip from that node's SuNab
        /// and Misu values. The node-and-column object identifies the tooltip, so it is rebuilt
        /// when the pointer moves to another cell.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Check whether a control with the tooltip is the TreeList control.
            if (e.SelectedControl is TreeList)
            {
                TreeList treeList = (TreeList)e.SelectedControl;
                TreeListHitInfo hitInfo = treeList.CalcHitInfo(e.ControlMousePosition);
                // Check whether the mouse pointer is hovered a cell.
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    // Identify the current cell.
                    object currentObject = new TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, null);
                    //Fill the information string to be shown in the tooltip.
                    string informationString = "실수납금 : " + hitInfo.Node.GetValue("SuNab").ToString() + Environment.NewLine + "미 수 금 : " + hitInfo.Node.GetValue("Misu").ToString();
                    //Setup the ToolTip.
                    e.Info = new ToolTipControlInfo(currentObject, informationString);
                }
            }
        }

        //소개자 우편번호 찾기 버튼
        private void BtnCrmFind_Click(object sender, EventArgs e)
        {
            string strAddr = txtCrmDong.Text.Trim();

            txtCrmAddr2.Focus();

        }

        /// <summary>
        /// Clears the panel and reloads the tree, so the next save starts from a blank introducer.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            mfnCrmControlClear();
            mfnTreeBinding();
        }

        /// <summary>
        /// Deletes one of the patient's own introducers. The checks run in order: the tree must
        /// have nodes, the focused node must be at depth 0 with a non-empty IntroID, and the user
        /// must confirm. Mode D sends the user and IntroID, and the panel is cleared whether or not
        /// the delete succeeds.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (TrCrm == null)
                return;

            if (TrCrm.AllNodesCount <= 0)
                return;

            // Depth "0" marks the people who introduced this patient; deeper nodes are rejected
            // with a message.
            if (TrCrm.FocusedNode["Depth"].ToString() != "0")
            {
                garsaVikMessageBox.Show("자신을 소개한 소개자 이외는 삭제할 수 없습니다");

                return;
            }

            // A depth-0 node with an empty IntroID returns silently, with no message.
            if (string.IsNullOrWhiteSpace(TrCrm.FocusedNode["IntroID"].ToString()))
                return;

            if (garsaVikMessageBox.Show("소개자를 삭제 하시겠습니까?", "삭제 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                return;

            List<MySqlParameter> prmt = new List<MySqlParameter>();

            prmt.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            prmt.Add(new MySqlParameter("@iIntroID", TrCrm.FocusedNode["IntroID"].ToString()));

            DataTable dtTemp = mDBService.ExecuteData("str_CreatePatient05", "D", prmt);

            // The procedure reports its result in row 0: "OK" in column 0 on success, otherwise
            // the message text in column 1.
            if (!dtTemp.Rows[0][0].ToString().Equals("OK"))
            {
                garsaVikMessageBox.Show(dtTemp.Rows[0][1].ToString(), "삭제 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                // The tree is reloaded only on success; on failure it keeps its old nodes.
                mfnTreeBinding();
            }
            mfnCrmControlClear();

        }

        private void BtnCrmSave_Click(object sender, EventArgs e)
        {
            if (txtCrmName.Text.Equals("")) return;

            bool boolIntroUpdate = false;

            // The depth-0 check runs only when the bound table has no row whose ID is 'None'.
            if (((DataTable)TrCrm.DataSource).Select("ID = 'None'").Length == 0) //id가 None인 List는 Node에 표시 filter 처리
            {
                if (((DataTable)TrCrm.DataSource).Select("Depth = 0 AND ID = '" + txtCrmID.Text + "'").Length == 0)
                {
                    if (garsaVikMessageBox.Show("소개자를 여러명 등록할시 화면에 보이지 않습니다." + Environment.NewLine + "그래도 등록하시겠습니까?", "주의!",
                            MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                        return;
                }
                else
                {
                    boolIntroUpdate = true;
                }
            }

            //본인은 본인 소개자가 될수 없음
            if (mPatient.ID == txtCrmID.Text.Trim().ToUpper())
            {
                garsaVikMessageBox.Show("현재 입력중인 환자입니다." + Environment.NewLine + "인적사항 텝에서 수정하여 주세요.");

                mfnCrmControlClear();
            }
            else
            {
                List<MySqlParameter> prmt = new List<MySqlParameter>();

                string mstrSaveMode = "A";
                // "N" when no ID is set, meaning a person typed in by hand, and "A" when the ID
                // came from a search or a tree click.
                mstrSaveMode = string.IsNullOrEmpty(txtCrmID.Text) ? "N" : "A";

                prmt.Add(new MySqlParameter("@iUserId", LoginInfo.UserID));
                prmt.Add(new MySqlParameter("@iID", mPatient.ID));

                if (boolIntroUpdate)
                {
                    mstrSaveMode = "IU";
                    // Sends the stored OriIntroID of the matching depth-0 row, so the existing
                    // link is updated instead of a new one being added.
                    String tempIntro = ((DataTable)TrCrm.DataSource).Select("Depth = 0 AND ID = '" + txtCrmID.Text + "'")[0]["OriIntroID"].ToString();
                    prmt.Add(new MySqlParameter("@iIntroID", tempIntro));
                }
                else
                    prmt.Add(new MySqlParameter("@iIntroID", txtIntroID.Text));
                prmt.Add(new MySqlParameter("@iInterID", txtCrmID.Text));
                prmt.Add(new MySqlParameter("@iName", txtCrmName.Text));
                prmt.Add(new MySqlParameter("@iBirthDate", ucDateTimePicker1.DateString));
                prmt.Add(new MySqlParameter("@iGender", rdoCrmGender.SelectedIndex == 0 ? "M" : "F"));
                prmt.Add(new MySqlParameter("@iAddress", txtCrmAddr.Text));
                prmt.Add(new MySqlParameter("@iAddress2", txtCrmAddr2.Text));
                prmt.Add(new MySqlParameter("@iZipCode", txtCrmZipCode.Text.ToString()));
                prmt.Add(new MySqlParameter("@iTelNo", txtCrmTelNo.Text));
                prmt.Add(new MySqlParameter("@iCTelNo", txtCrmCTelNo.Text));
                prmt.Add(new MySqlParameter("@iCellPhone", txtCrmCellPhone.Text));
                prmt.Add(new MySqlParameter("@iCRMRst", cboCRMRst.Text));
                prmt.Add(new MySqlParameter("@iGubun", txtCrmPeopleType.Text));
                prmt.Add(new MySqlParameter("@iIntroNote", txtIntroNote.Text));

                DataTable dtTemp = mDBService.ExecuteData("str_CreatePatient05", mstrSaveMode, prmt);


                if (dtTemp.Rows[0][0].ToString().Equals("OK"))
                    mfnTreeBinding();

                else
                    garsaVikMessageBox.Show(dtTemp.Rows[0][1].ToString(), "삭제 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        /// <summary>
        /// Saves the panel as an introducer of mPatient; an empty name does nothing. Mode is "N"
        /// when txtCrmID is empty and "A" when it is set. It becomes "IU" when the ID matches a
        /// depth-0 row, and then that row's OriIntroID is sent. For example, after clicking a
        /// depth-0 node with ID P1, saving finds P1 at depth 0 and updates it through IU. An ID not
        /// found at depth 0 needs a Yes in the warning dialog before it is added.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCrmName.Text.Equals("")) return;

            bool boolIntroUpdate = false;

            // With an empty tree the depth-0 checks are skipped and the save goes straight to mode
            // A or N.
            if (TrCrm.Nodes.Count > 0) //depth 0인 node가 있는데 pnlIntroducer정보를 사용 할 경우 처리
            {
                if (((DataTable)TrCrm.DataSource).Select("ID = 'None'").Length == 0) //id가 None인 List는 Node에 표시 filter 처리
                {
                    if (((DataTable)TrCrm.DataSource).Select("Depth = 0 AND ID = '" + txtCrmID.Text + "'").Length == 0)
                    {
                        if (garsaVikMessageBox.Show("소개자를 여러명 등록할시 화면에 보이지 않습니다." + Environment.NewLine + "그래도 등록하시겠습니까?", "주의!",
                                MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                            return;
                    }
                    else
                    {
                        boolIntroUpdate = true;
                    }
                }
            }

            //본인은 본인 소개자가 될수 없음
            if (mPatient.ID == txtCrmID.Text.Trim().ToUpper())
            {
                // The entered ID is trimmed and upper-cased before comparing, so " p1" matches a
                // patient ID "P1". The panel is then cleared instead of saved.
                garsaVikMessageBox.Show("현재 입력중인 환자입니다.");

                mfnCrmControlClear();
            }
            else
            {
                List<MySqlParameter> prmt = new List<MySqlParameter>();

                string mstrSaveMode = "A";
                // The first assignment is always replaced here, and IU can replace it again below.
                mstrSaveMode = string.IsNullOrEmpty(txtCrmID.Text) ? "N" : "A";

                prmt.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                prmt.Add(new MySqlParameter("@iID", mPatient.ID));

                if (boolIntroUpdate)
                {
                    mstrSaveMode = "IU";
                    String tempIntro = ((DataTable)TrCrm.DataSource).Select("Depth = 0 AND ID = '" + txtCrmID.Text + "'")[0]["OriIntroID"].ToString();
                    prmt.Add(new MySqlParameter("@iIntroID", tempIntro)); 
                }
                else
                    prmt.Add(new MySqlParameter("@iIntroID", txtIntroID.Text));
                prmt.Add(new MySqlParameter("@iInterID", txtCrmID.Text));
                prmt.Add(new MySqlParameter("@iName", txtCrmName.Text));
                prmt.Add(new MySqlParameter("@iBirthDate", ucDateTimePicker1.DateString));
                // Radio index 0 is sent as "M" and any other index as "F".
                prmt.Add(new MySqlParameter("@iGender", rdoCrmGender.SelectedIndex == 0 ? "M" : "F"));
                prmt.Add(new MySqlParameter("@iAddress", txtCrmAddr.Text));
                prmt.Add(new MySqlParameter("@iAddress2", txtCrmAddr2.Text));
                prmt.Add(new MySqlParameter("@iZipCode", txtCrmZipCode.Text.ToString()));
                prmt.Add(new MySqlParameter("@iTelNo", txtCrmTelNo.Text));
                prmt.Add(new MySqlParameter("@iCTelNo", txtCrmCTelNo.Text));
                prmt.Add(new MySqlParameter("@iCellPhone", txtCrmCellPhone.Text));
                prmt.Add(new MySqlParameter("@iCRMRst", cboCRMRst.Text));
                prmt.Add(new MySqlParameter("@iGubun", txtCrmPeopleType.Text));
                prmt.Add(new MySqlParameter("@iIntroNote", txtIntroNote.Text));

                // On failure the panel keeps what was entered, so the user can correct it and save
                // again.
                DataTable dtTemp = mDBService.ExecuteData("str_CreatePatient05", mstrSaveMode, prmt);

                if (dtTemp.Rows[0][0].ToString().Equals("OK"))
                    mfnTreeBinding();

                else
                    garsaVikMessageBox.Show(dtTemp.Rows[0][1].ToString(), "삭제 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //소개자 관리 트리 클릭 이벤트
        private void TrCrm_Click(object sender, EventArgs e)
        {
            // Finds the node under the mouse pointer rather than the focused node, so a click on
            // empty space returns without changing the panel.
            TreeList tl = sender as TreeList;
            TreeListHitInfo info = tl.CalcHitInfo(tl.PointToClient(new Point(MousePosition.X, MousePosition.Y)));
            TreeListNode node = info.Node as TreeListNode; //Node가TreeListNode로 형번환
            if (node == null)
                return;

            // Clicks raised while mfnTreeBinding is rebinding are ignored.
            if (mbolTreeLoad) return;

            string strID = node.GetValue("ID").ToString();
            string strGubun = node.GetValue("InterGubun").ToString();
            string OriginIntroID = node.GetValue("OriIntroID").ToString();

            // Only depth-0 nodes pass their InterGubun to the Q2 query and the panel's type box;
            // deeper nodes send an empty type.
            if (!node.GetValue("Depth").ToString().Equals("0")) strGubun = "";

            List<MySqlParameter> prmt = new List<MySqlParameter>();

            prmt.Add(new MySqlParameter("@iID", strID));
            prmt.Add(new MySqlParameter("@iGubun", strGubun));
            prmt.Add(new MySqlParameter("@iIntroID", OriginIntroID));

            DataTable dt = mDBService.ExecuteData("str_CreatePatient05", "Q2", prmt);

            // The clear comes after the query and runs whatever it returns, so a click that yields
            // no detail row leaves a blank panel.
            mfnCrmControlClear();

            if (dt.Rows.Count > 0)
            {
                txtCrmName.Text = dt.Rows[0]["Name"].ToString();
                txtCrmID.Text = dt.Rows[0]["ID"].ToString();
                txtNChartID.Text = dt.Rows[0]["ID"].ToString(); //소개자(ChartID)

                txtCrmPeopleType.Text = strGubun; //소개자 구분 환자001,의사003,미등록005
                ucDateTimePicker1.DateString = dt.Rows[0]["BirthDate"].ToString().Trim();

                // A gender other than "M" or "F" keeps index 0 from the clear above.
                if (dt.Rows[0]["Gender"].ToString() == "M")
                {
                    rdoCrmGender.SelectedIndex = 0;
                }
                else if (dt.Rows[0]["Gender"].ToString() == "F")
                {
                    rdoCrmGender.SelectedIndex = 1;
                }

                txtCrmZipCode.Text = dt.Rows[0]["ZipCode"].ToString().Trim();
                txtCrmAddr.Text = dt.Rows[0]["Addr1"].ToString().Trim();
                txtCrmAddr2.Text = dt.Rows[0]["Addr2"].ToString().Trim();
                txtCrmTelNo.Text = dt.Rows[0]["TelNo"].ToString().Trim();
                txtCrmCellPhone.Text = dt.Rows[0]["CellPhone"].ToString().Trim();
                txtCrmCTelNo.Text = dt.Rows[0]["CTelNo"].ToString().Trim();

                //자신을 클릭하면 문구 변경
                if (!node.GetValue("Depth").ToString().Equals("0"))
                {
                    lblCrmRst.Text = "소개자 관계";
                    btnSave.Text = "소개자 저장";
                }
                else if (node.GetValue("Depth").ToString().Equals("0"))
                {
                    // For a depth-0 node the caption names the relation to the current patient and
                    // Save becomes Edit; btnSave_Click then finds the row at depth 0 and uses IU.
                    lblCrmRst.Text = mPatient.Name + "님과의 관계";
                    btnSave.Text = "소개자 수정";
                }

                cboCRMRst.Text = dt.Rows[0]["Rst"].ToString(); // 관계

                txtIntroNote.Text = dt.Rows[0]["IntroNote"].ToString();
                //관리자모드에서 이름을 변경시키지 못하게(이름을 변경하면 이름의 프라이머리 키가 잘못 설정될수 있음
                txtCrmName.Enabled = false;
            }

        }

        /// <summary>
        /// The Color column holds an ARGB integer, and 0 or DBNull keeps the default background.
        /// For example, -65536 is 0xFFFF0000, which FromArgb turns into opaque red.
        /// </summary>
        private void TrCrm_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node != null && e.Column != null)
            {
                if (e.Node["Color"].Equals(System.DBNull.Value)) return;
                if (Convert.ToInt32(e.Node["Color"]) != 0)
                    e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(e.Node["Color"]));
            }
        }
        #endregion

        /// <summary>
        /// Parameterless notice raised after each tree binding.
        /// </summary>
        public delegate void ActionRefresh();
        public event ActionRefresh RefreshEvent;

        /// <summary>
        /// Double-clicking a node whose PatientYn is "Y" asks the parent form, which must implement
        /// ICommon, to switch to that person by ID. Nodes for people who are not patients do
        /// nothing.
        /// </summary>
        private void TrCrm_DoubleClick(object sender, EventArgs e)
        {
            if (TrCrm.FocusedNode != null)
                if (TrCrm.FocusedNode.GetValue("PatientYn").ToString().Equals("Y"))
                    (ParentForm as ICommon).SendSearchedPatientInfo(TrCrm.FocusedNode.GetValue("ID").ToString());
        }

        /// <summary>
        /// Return opens SearchPerson with the typed text. A result comes back in Tag as three
        /// strings: ID, name and type code. Type "001" loads the full record through
        /// PatientInfoMgr; any other type copies only ID and name. A null Tag or one of another
        /// length leaves the fields alone.
        /// </summary>
        private void TxtCrmName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            using (SearchPerson f = new SearchPerson())
            {
                f.SearchText = txtCrmName.Text;
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();

                if (f.Tag != null)
                {
                    string[] strTag = f.Tag as string[];
                    if (strTag.Length == 3)
                    {
                        txtCrmPeopleType.Text = strTag[2];
                        if (strTag[2].Equals("001"))
                        {
                            PatientInfoMgr tPatient = new PatientInfoMgr(strTag[0]);
                            txtCrmID.Text = tPatient.ID;
                            txtCrmName.Text = tPatient.Name;
                            txtNChartID.Text = tPatient.ChartID;
                            ucDateTimePicker1.DateString = tPatient.BirthDate;
                            // "남" selects index 0; any other value selects index 1.
                            rdoCrmGender.SelectedIndex = tPatient.Gender == "남" ? 0 : 1;
                            txtCrmZipCode.Text = tPatient.ZipCode.Trim();
                            txtCrmAddr.Text = tPatient.Address.Trim();
                            txtCrmAddr2.Text = tPatient.Address2.Trim();
                            txtCrmTelNo.Text = tPatient.TelNo.Trim();
                            txtCrmCellPhone.Text = tPatient.CellPhone.Trim();
                        }
                        else
                        { //의사 미등록
                            txtCrmID.Text = strTag[0];
                            txtCrmName.Text = strTag[1];
                            txtNChartID.Text = strTag[0];
                        }
                    }
                }
            }
            // Reached only for Return, because other keys leave at the top of the method.
            KeyObjectMgr.EnterKeySend(e);
        }

        private void txtCrmDong_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchAddress(txtCrmDong.Text);
        }

        /// <summary>
        /// Opens the zip-code search as a modal dialog and hands it the zip-code and address boxes
        /// to fill. The designer disables both boxes, so in this code they get values from this
        /// dialog, a tree click or a person search.
        /// </summary>
        void SearchAddress(string find = "")
        {
            using (SearchZipCode f = new SearchZipCode(find, txtCrmZipCode, txtCrmAddr, "API"))
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Each time focus leaves, the number is reformatted by Phonehyphen. The designer's
        /// MaxLength of 13 fits a hyphenated 11-digit number such as 010-1234-5678.
        /// </summary>
        private void txtCrmTelNo_Leave(object sender, EventArgs e)
        {
            txtCrmTelNo.Text = TextEditMgr.Phonehyphen(txtCrmTelNo.Text);
        }

        private void txtCrmCellPhone_Leave(object sender, EventArgs e)
        {
            txtCrmCellPhone.Text = TextEditMgr.Phonehyphen(txtCrmCellPhone.Text);
        }

        private void txtCrmCTelNo_Leave(object sender, EventArgs e)
        {
            txtCrmCTelNo.Text = TextEditMgr.Phonehyphen(txtCrmCTelNo.Text);
        }
    }
}
