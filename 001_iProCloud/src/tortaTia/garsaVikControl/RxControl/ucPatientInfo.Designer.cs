namespace iProCloud.iProControl.RxControl
{
   
    partial class ucPatientInfo
    {
/// <summary> 
        /// 설계자 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btnRecallUpd.Size = new System.Drawing.Size(80, 30);
            this.btnRecallUpd.TabIndex = 2;
            this.btnRecallUpd.Text = "리콜수정";
            this.btnRecallUpd.Click += new System.EventHandler(this.RecallButton_Click);
            // 
            // btnRecallDel
            // 
            this.btnRecallDel.AllowFocus = false;
            this.btnRecallDel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRecallDel.Appearance.BackColor = System.Drawing.Color.FromArgb(0xd6, 0xdb, 0xe9);
            this.btnRecallDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnRecallDel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRecallDel.Appearance.Options.UseBackColor = true;
            this.btnRecallDel.Appearance.Options.UseFont = true;
            this.btnRecallDel.Appearance.Options.UseForeColor = true;
            this.btnRecallDel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRecallDel.Location = new System.Drawing.Point(7, 77);
            this.btnRecallDel.Name = "btnRecallDel";
            this.btnRecallDel.Size = new System.Drawing.Size(80, 30);
            this.btnRecallDel.TabIndex = 3;
            this.btnRecallDel.Text = "리콜삭제";
            this.btnRecallDel.Click += new System.EventHandler(this.RecallButton_Click);
            // 
            // btnRecallDetail
            // 
            this.btnRecallDetail.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRecallDetail.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRecallDetail.Appearance.Options.UseFont = true;
            this.btnRecallDetail.Location = new System.Drawing.Point(7, 113);
            this.btnRecallDetail.Name = "btnRecallDetail";
            this.btnRecallDetail.Size = new System.Drawing.Size(80, 30);
            this.btnRecallDetail.TabIndex = 0;
            this.btnRecallDetail.Text = "결과등록";
            this.btnRecallDetail.Visible = false;
            this.btnRecallDetail.Click += new System.EventHandler(this.RecallButton_Click);
            // 
            // btnRecallAdd
            // 
            this.btnRecallAdd.AllowFocus = false;
            this.btnRecallAdd.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRecallAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(0x42, 0x5e, 0x80);
            this.btnRecallAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnRecallAdd.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecallAdd.Appearance.Options.UseBackColor = true;
            this.btnRecallAdd.Appearance.Options.UseFont = true;
            this.btnRecallAdd.Appearance.Options.UseForeColor = true;
            this.btnRecallAdd.Location = new System.Drawing.Point(7, 5);
            this.btnRecallAdd.Name = "btnRecallAdd";
            this.btnRecallAdd.Size = new System.Drawing.Size(80, 30);
            this.btnRecallAdd.TabIndex = 1;
            this.btnRecallAdd.Text = "리콜등록";
            this.btnRecallAdd.Click += new System.EventHandler(this.RecallButton_Click);
            // 
            // pageInsuranceHistory
            // 
            this.pageInsuranceHistory.Caption = "보험";
            this.pageInsuranceHistory.Controls.Add(this.grdInsInfo);
            this.pageInsuranceHistory.Controls.Add(this.panelControl1);
            this.pageInsuranceHistory.Margin = new System.Windows.Forms.Padding(4);
            this.pageInsuranceHistory.Name = "pageInsuranceHistory";
            this.pageInsuranceHistory.Size = new System.Drawing.Size(1028, 446);
            // 
            // grdInsInfo
            // 
            this.grdInsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInsInfo.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdInsInfo.Location = new System.Drawing.Point(0, 0);
            this.grdInsInfo.MainView = this.grdInsInfoView;
            this.grdInsInfo.Name = "grdInsInfo";
            this.grdInsInfo.Size = new System.Drawing.Size(913, 446);
            this.grdInsInfo.TabIndex = 1;
            this.grdInsInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grdInsInfoView});
            // 
            // grdInsInfoView
            // 
            this.grdInsInfoView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(0xd2, 0xe2, 0xf6);
            this.grdInsInfoView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdInsInfoView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdInsInfoView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdInsInfoView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.grdInsInfoView.ColumnPanelRowHeight = 30;
            this.grdInsInfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn99,
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn103});
            this.grdInsInfoView.FixedLineWidth = 1;            
            this.grdInsInfoView.GridControl = this.grdInsInfo;
            this.grdInsInfoView.IndicatorWidth = 40;
            this.grdInsInfoView.Name = "grdInsInfoView";
            this.grdInsInfoView.OptionsBehavior.Editable = false;
            this.grdInsInfoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdInsInfoView.OptionsView.ColumnAutoWidth = false;
            this.grdInsInfoView.OptionsView.ShowGroupPanel = false;
            this.grdInsInfoView.OptionsView.ShowIndicator = false;
            this.grdInsInfoView.RowHeight = 23;
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(0xc2, 0xde, 0xff);
            this.gridColumn41.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);            
            this.gridColumn41.AppearanceCell.Options.UseFont = true;
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn41.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn41.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn41.AppearanceHeader.Options.UseFont = true;
            this.gridColumn41.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn41.Caption = "자격취득일";
            this.gridColumn41.FieldName = "IssueDate";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.AllowFocus = false;
            this.gridColumn41.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsColumn.AllowMove = false;
            this.gridColumn41.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsFilter.AllowFilter = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 0;
            this.gridColumn41.Width = 120;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn42.AppearanceCell.Options.UseFont = true;
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn42.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn42.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn42.AppearanceHeader.Options.UseFont = true;
            this.gridColumn42.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn42.Caption = "자격구분";
            this.gridColumn42.FieldName = "UnionType";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.AllowFocus = false;
            this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.AllowMove = false;
            this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsFilter.AllowFilter = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 82;
            // 
            // gridColumn45
            // 
            this.gridColumn45.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn45.AppearanceCell.Options.UseFont = true;
            this.gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn45.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn45.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn45.AppearanceHeader.Options.UseFont = true;
            this.gridColumn45.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn45.Caption = "증번호";
            this.gridColumn45.FieldName = "CardNumber";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.AllowFocus = false;
            this.gridColumn45.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsColumn.AllowMove = false;
            this.gridColumn45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsFilter.AllowFilter = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 2;
            this.gridColumn45.Width = 110;
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn46.AppearanceCell.Options.UseFont = true;
            this.gridColumn46.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn46.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn46.AppearanceHeader.Options.UseFont = true;
            this.gridColumn46.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn46.Caption = "보장기관기호";
            this.gridColumn46.FieldName = "UnionGiho";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.AllowFocus = false;           
            this.gridColumn46.OptionsColumn.AllowMove = false;
            
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 3;
            this.gridColumn46.Width = 110;
            // 
            // gridColumn81
            // 
            this.gridColumn81.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn81.AppearanceCell.Options.UseFont = true;
            this.gridColumn81.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn81.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn81.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn81.AppearanceHeader.Options.UseFont = true;
            this.gridColumn81.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn81.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn81.Caption = "사업장명";
            this.gridColumn81.FieldName = "UnionName";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.OptionsColumn.AllowFocus = false;
            this.gridColumn81.OptionsColumn.AllowMove = false;

            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 4;
            this.gridColumn81.Width = 150;
            // 
            // gridColumn82
            // 
            this.gridColumn82.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn82.AppearanceCell.Options.UseFont = true;
            this.gridColumn82.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn82.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn82.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn82.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn82.AppearanceHeader.Options.UseFont = true;
            this.gridColumn82.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn82.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn82.Caption = "가입자성명";
            this.gridColumn82.FieldName = "Pibohum";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.OptionsColumn.AllowFocus = false;
            this.gridColumn82.OptionsColumn.AllowMove = false;

            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 5;
            this.gridColumn82.Width = 96;
            // 
            // gridColumn85
            // 
            this.gridColumn85.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn85.AppearanceCell.Options.UseFont = true;
            this.gridColumn85.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn85.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn85.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn85.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn85.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn85.AppearanceHeader.Options.UseFont = true;
            this.gridColumn85.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn85.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn85.Caption = "가입자관계";
            this.gridColumn85.FieldName = "Rst";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowEdit = false;
            this.gridColumn85.OptionsColumn.AllowFocus = false;
            this.gridColumn85.OptionsColumn.AllowMove = false;

            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 6;
            this.gridColumn85.Width = 93;
            // 
            // gridColumn86
            // 
            this.gridColumn86.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn86.AppearanceCell.Options.UseFont = true;
            this.gridColumn86.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn86.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn86.AppearanceHeader.Options.UseFont = true;
            this.gridColumn86.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn86.Caption = "본인부담코드";
            this.gridColumn86.FieldName = "SelfPayGubun";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.AllowEdit = false;
            this.gridColumn86.OptionsColumn.AllowFocus = false;
            this.gridColumn86.OptionsColumn.AllowMove = false;

            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 7;
            this.gridColumn86.Width = 108;
            // 
            // gridColumn89
            // 
            this.gridColumn89.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn89.AppearanceCell.Options.UseFont = true;
            this.gridColumn89.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn89.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn89.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn89.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn89.AppearanceHeader.Options.UseFont = true;
            this.gridColumn89.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn89.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn89.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn89.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn89.Caption = "선택의료기관";
            this.gridColumn89.FieldName = "Remark";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.OptionsColumn.AllowFocus = false;
            this.gridColumn89.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn89.OptionsColumn.AllowMove = false;
            this.gridColumn89.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn89.OptionsFilter.AllowFilter = false;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 9;
            this.gridColumn89.Width = 250;
            // 
            // gridColumn90
            // 
            this.gridColumn90.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn90.AppearanceCell.Options.UseFont = true;
            this.gridColumn90.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn90.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn90.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn90.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn90.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn90.AppearanceHeader.Options.UseFont = true;
            this.gridColumn90.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn90.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn90.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn90.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn90.Caption = "자격상실일";
            this.gridColumn90.FieldName = "LossDate";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.OptionsColumn.AllowFocus = false;
            this.gridColumn90.OptionsColumn.AllowMove = false;

            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 8;
            this.gridColumn90.Width = 120;
            // 
            // gridColumn91
            // 
            this.gridColumn91.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn91.AppearanceCell.Options.UseFont = true;
            this.gridColumn91.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn91.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn91.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn91.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn91.AppearanceHeader.Options.UseFont = true;
            this.gridColumn91.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn91.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn91.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn91.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn91.Caption = "틀니(상악)";
            this.gridColumn91.FieldName = "dentTop";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowEdit = false;
            this.gridColumn91.OptionsColumn.AllowFocus = false;
            this.gridColumn91.OptionsColumn.AllowMove = false;

            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 10;
            this.gridColumn91.Width = 160;
            // 
            // gridColumn92
            // 
            this.gridColumn92.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn92.AppearanceCell.Options.UseFont = true;
            this.gridColumn92.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn92.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn92.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn92.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn92.AppearanceHeader.Options.UseFont = true;
            this.gridColumn92.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn92.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn92.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn92.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn92.Caption = "틀니(하악)";
            this.gridColumn92.FieldName = "dentBottom";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            this.gridColumn92.OptionsColumn.AllowFocus = false;
            this.gridColumn92.OptionsColumn.AllowMove = false;

            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 11;
            this.gridColumn92.Width = 160;
            // 
            // gridColumn93
            // 
            this.gridColumn93.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn93.AppearanceCell.Options.UseFont = true;
            this.gridColumn93.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn93.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn93.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn93.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn93.AppearanceHeader.Options.UseFont = true;
            this.gridColumn93.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn93.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn93.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn93.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn93.Caption = "임플란트(1)";
            this.gridColumn93.FieldName = "DentImpl1";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            this.gridColumn93.OptionsColumn.AllowFocus = false;
            this.gridColumn93.OptionsColumn.AllowMove = false;

            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 12;
            this.gridColumn93.Width = 175;
            // 
            // gridColumn94
            // 
            this.gridColumn94.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn94.AppearanceCell.Options.UseFont = true;
            this.gridColumn94.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn94.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn94.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn94.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn94.AppearanceHeader.Options.UseFont = true;
            this.gridColumn94.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn94.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn94.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn94.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn94.Caption = "임플란트(2)";
            this.gridColumn94.FieldName = "DentImpl2";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.OptionsColumn.AllowFocus = false;
            this.gridColumn94.OptionsColumn.AllowMove = false;

            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 13;
            this.gridColumn94.Width = 175;
            // 
            // gridColumn95
            // 
            this.gridColumn95.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn95.AppearanceCell.Options.UseFont = true;
            this.gridColumn95.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn95.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn95.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn95.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn95.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn95.AppearanceHeader.Options.UseFont = true;
            this.gridColumn95.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn95.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn95.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn95.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn95.Caption = "장애여부";
            this.gridColumn95.FieldName = "obstYn";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.AllowEdit = false;
            this.gridColumn95.OptionsColumn.AllowFocus = false;
            this.gridColumn95.OptionsColumn.AllowMove = false;

            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 14;
            // 
            // gridColumn96
            // 
            this.gridColumn96.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn96.AppearanceCell.Options.UseFont = true;
            this.gridColumn96.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn96.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn96.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn96.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn96.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn96.AppearanceHeader.Options.UseFont = true;
            this.gridColumn96.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn96.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn96.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn96.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn96.Caption = "장애인등록일";
            this.gridColumn96.FieldName = "HandicapDate";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.OptionsColumn.AllowEdit = false;
            this.gridColumn96.OptionsColumn.AllowFocus = false;
            this.gridColumn96.OptionsColumn.AllowMove = false;



            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 15;
            this.gridColumn96.Width = 100;
            // 
            // gridColumn97
            // 
            this.gridColumn97.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn97.AppearanceCell.Options.UseFont = true;
            this.gridColumn97.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn97.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn97.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn97.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn97.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn97.AppearanceHeader.Options.UseFont = true;
            this.gridColumn97.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn97.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn97.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn97.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn97.Caption = "자격상실일";
            this.gridColumn97.FieldName = "sangsilProcDt";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            this.gridColumn97.OptionsColumn.AllowFocus = false;
            this.gridColumn97.OptionsColumn.AllowMove = false;

            this.gridColumn97.Visible = true;
            this.gridColumn97.VisibleIndex = 16;
            this.gridColumn97.Width = 100;
            // 
            // gridColumn98
            // 
            this.gridColumn98.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn98.AppearanceCell.Options.UseFont = true;
            this.gridColumn98.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn98.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn98.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn98.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn98.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn98.AppearanceHeader.Options.UseFont = true;
            this.gridColumn98.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn98.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn98.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn98.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn98.Caption = "급여제한구분";
            this.gridColumn98.FieldName = "qlfRestrictCd";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            this.gridColumn98.OptionsColumn.AllowFocus = false;
            this.gridColumn98.OptionsColumn.AllowMove = false;

            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 17;
            this.gridColumn98.Width = 110;
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn99.AppearanceCell.Options.UseFont = true;
            this.gridColumn99.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn99.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn99.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn99.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn99.AppearanceHeader.Options.UseFont = true;
            this.gridColumn99.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn99.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn99.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn99.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn99.Caption = "산정특례(중복암)등록대상자2";
            this.gridColumn99.FieldName = "DisRegPrson13";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            this.gridColumn99.OptionsColumn.AllowFocus = false;
            this.gridColumn99.OptionsColumn.AllowMove = false;

            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 18;
            this.gridColumn99.Width = 250;
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn100.AppearanceCell.Options.UseFont = true;
            this.gridColumn100.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn100.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn100.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn100.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn100.AppearanceHeader.Options.UseFont = true;
            this.gridColumn100.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn100.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn100.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn100.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn100.Caption = "산정특례(중복암)등록대상자3";
            this.gridColumn100.FieldName = "DisRegPrson14";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            this.gridColumn100.OptionsColumn.AllowFocus = false;
            this.gridColumn100.OptionsColumn.AllowMove = false;

            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 19;
            this.gridColumn100.Width = 250;
            // 
            // gridColumn101
            // 
            this.gridColumn101.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn101.AppearanceCell.Options.UseFont = true;
            this.gridColumn101.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn101.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn101.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceHeader.Options.UseFont = true;
            this.gridColumn101.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn101.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn101.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn101.Caption = "산정특례(중복암)등록대상자4";
            this.gridColumn101.FieldName = "DisRegPrson15";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            this.gridColumn101.OptionsColumn.AllowFocus = false;
            this.gridColumn101.OptionsColumn.AllowMove = false;

            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 20;
            this.gridColumn101.Width = 250;
            // 
            // gridColumn102
            // 
            this.gridColumn102.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn102.AppearanceCell.Options.UseFont = true;
            this.gridColumn102.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn102.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn102.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn102.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn102.AppearanceHeader.Options.UseFont = true;
            this.gridColumn102.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn102.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn102.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn102.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn102.Caption = "산정특례(중복암)등록대상자5";
            this.gridColumn102.FieldName = "DisRegPrson16";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowEdit = false;
            this.gridColumn102.OptionsColumn.AllowFocus = false;
            this.gridColumn102.OptionsColumn.AllowMove = false;

            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 21;
            this.gridColumn102.Width = 250;
            // 
            // gridColumn103
            // 
            this.gridColumn103.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn103.AppearanceCell.Options.UseFont = true;
            this.gridColumn103.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn103.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn103.AppearanceHeader.Options.UseFont = true;
            this.gridColumn103.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn103.Caption = "본인여부";
            this.gridColumn103.FieldName = "Rst";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            this.gridColumn103.OptionsColumn.AllowFocus = false;
            this.gridColumn103.OptionsColumn.AllowMove = false;
            this.gridColumn103.Width = 70;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnInsHisDel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(913, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(115, 446);
            this.panelControl1.TabIndex = 0;
            // 
            // btnInsHisDel
            // 
            this.btnInsHisDel.AllowFocus = false;
            this.btnInsHisDel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnInsHisDel.Appearance.BackColor = System.Drawing.Color.FromArgb(0xd6, 0xdb, 0xe9);
            this.btnInsHisDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnInsHisDel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnInsHisDel.Appearance.Options.UseBackColor = true;
            this.btnInsHisDel.Appearance.Options.UseFont = true;
            this.btnInsHisDel.Appearance.Options.UseForeColor = true;
            this.btnInsHisDel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnInsHisDel.Location = new System.Drawing.Point(6, 3);
            this.btnInsHisDel.Name = "btnInsHisDel";
            this.btnInsHisDel.Size = new System.Drawing.Size(102, 30);
            this.btnInsHisDel.TabIndex = 0;
            this.btnInsHisDel.Text = "보험정보삭제";
            this.btnInsHisDel.Click += new System.EventHandler(this.btnInsHisDel_Click);
            // 
            // pageHappy
            // 
            this.pageHappy.Caption = "해피콜";
            this.pageHappy.Controls.Add(this.grdHappyCall);
            this.pageHappy.Controls.Add(this.panelControl2);
            this.pageHappy.Name = "pageHappy";
            this.pageHappy.Size = new System.Drawing.Size(1028, 446);
            // 
            // grdHappyCall
            // 
            this.grdHappyCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHappyCall.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grdHappyCall.Location = new System.Drawing.Point(0, 0);
            this.grdHappyCall.MainView = this.grdHappyCallView;
            this.grdHappyCall.Margin = new System.Windows.Forms.Padding(4);
            this.grdHappyCall.Name = "grdHappyCall";
            this.grdHappyCall.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3});
            this.grdHappyCall.Size = new System.Drawing.Size(934, 446);
            this.grdHappyCall.TabIndex = 10;
            this.grdHappyCall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grdHappyCallView});
            // 
            // grdHappyCallView
            // 
            this.grdHappyCallView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(0xd2, 0xe2, 0xf6);
            this.grdHappyCallView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdHappyCallView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdHappyCallView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdHappyCallView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xc0, 0xff);
            this.grdHappyCallView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdHappyCallView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdHappyCallView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdHappyCallView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.grdHappyCallView.ColumnPanelRowHeight = 30;
            this.grdHappyCallView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn21});
            this.grdHappyCallView.DetailHeight = 397;
            this.grdHappyCallView.GridControl = this.grdHappyCall;
            this.grdHappyCallView.GroupPanelText = "[그룹Panel]그룹을 지정하고자 하는 항목을 마우스로 끌어서 그룹Panel에 옮겨놓으세요.";

            this.grdHappyCallView.IndicatorWidth = 45;
            this.grdHappyCallView.Name = "grdHappyCallView";
            this.grdHappyCallView.OptionsBehavior.Editable = false;
            this.grdHappyCallView.OptionsCustomization.AllowColumnMoving = false;
            this.grdHappyCallView.OptionsCustomization.AllowFilter = false;
            this.grdHappyCallView.OptionsCustomization.AllowGroup = false;
            this.grdHappyCallView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdHappyCallView.OptionsView.ColumnAutoWidth = false;
            this.grdHappyCallView.OptionsView.RowAutoHeight = true;
            this.grdHappyCallView.OptionsView.ShowDetailButtons = false;
            this.grdHappyCallView.OptionsView.ShowGroupPanel = false;
            this.grdHappyCallView.OptionsView.ShowIndicator = false;
            this.grdHappyCallView.RowHeight = 23;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.Caption = "일자";
            this.gridColumn15.FieldName = "WriteDate";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.AllowFocus = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 120;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "구분";
            this.gridColumn16.FieldName = "HappyCallGubun";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "내용";
            this.gridColumn17.FieldName = "HappyCallName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 320;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.Caption = "처리자";
            this.gridColumn18.FieldName = "ConfirmName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowFocus = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.Caption = "처리상태";
            this.gridColumn19.FieldName = "Confirm";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.AllowFocus = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 4;
            this.gridColumn19.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
        }
    }
}
