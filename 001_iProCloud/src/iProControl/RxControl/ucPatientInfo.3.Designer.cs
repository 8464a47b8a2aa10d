namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatientInfo : DevExpress.XtraEditors.XtraUserControl, iProCloud.Interface.ICommon
    {
        private void InitializeComponentPart4()
        {
            gridColumn75.ColumnEdit = repositoryItemTextEdit10;
            gridColumn75.FieldName = "Misu";
            gridColumn75.MinWidth = 22;
            gridColumn75.Name = "gridColumn75";
            gridColumn75.OptionsColumn.AllowEdit = false;
            gridColumn75.OptionsColumn.AllowFocus = false;
            gridColumn75.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gridColumn75.OptionsColumn.AllowMove = false;
            gridColumn75.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn75.Visible = true;
            gridColumn75.VisibleIndex = 10;
            gridColumn75.Width = 102;
            // 
            // gridColumn80
            // 
            gridColumn80.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn80.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn80.AppearanceCell.Options.UseFont = true;
            gridColumn80.AppearanceCell.Options.UseForeColor = true;
            gridColumn80.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn80.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn80.AppearanceHeader.Options.UseFont = true;
            gridColumn80.AppearanceHeader.Options.UseForeColor = true;
            gridColumn80.Caption = "ID";
            gridColumn80.FieldName = "ID";
            gridColumn80.MinWidth = 22;
            gridColumn80.Name = "gridColumn80";
            gridColumn80.OptionsColumn.AllowMove = false;
            gridColumn80.Width = 85;
            // 
            // gridColumn84
            // 
            gridColumn84.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn84.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn84.AppearanceCell.Options.UseFont = true;
            gridColumn84.AppearanceCell.Options.UseForeColor = true;
            gridColumn84.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn84.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn84.AppearanceHeader.Options.UseFont = true;
            gridColumn84.AppearanceHeader.Options.UseForeColor = true;
            gridColumn84.Caption = "PlanID";
            gridColumn84.FieldName = "PlanID";
            gridColumn84.MinWidth = 22;
            gridColumn84.Name = "gridColumn84";
            gridColumn84.OptionsColumn.AllowMove = false;
            gridColumn84.Width = 85;
            // 
            // gridColumn120
            // 
            gridColumn120.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn120.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn120.AppearanceCell.Options.UseFont = true;
            gridColumn120.AppearanceCell.Options.UseForeColor = true;
            gridColumn120.AppearanceCell.Options.UseTextOptions = true;
            gridColumn120.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn120.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn120.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn120.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn120.AppearanceHeader.Options.UseFont = true;
            gridColumn120.AppearanceHeader.Options.UseForeColor = true;
            gridColumn120.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn120.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn120.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn120.Caption = "소득공제";
            gridColumn120.FieldName = "Singo";
            gridColumn120.MinWidth = 22;
            gridColumn120.Name = "gridColumn120";
            gridColumn120.OptionsColumn.AllowEdit = false;
            gridColumn120.OptionsColumn.AllowFocus = false;
            gridColumn120.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn120.OptionsColumn.AllowMove = false;
            gridColumn120.ToolTip = "의료비소득공제";
            gridColumn120.Visible = true;
            gridColumn120.VisibleIndex = 9;
            gridColumn120.Width = 85;
            //
            // pageSMS
            //
            pageSMS.Caption = "SMS";
            pageSMS.Controls.Add(grdPInfoTp_SMS);
            pageSMS.Margin = new System.Windows.Forms.Padding(4);
            pageSMS.Name = "pageSMS";
            pageSMS.Size = new System.Drawing.Size(1028, 446);
            //
            // grdPInfoTp_SMS
            //
            grdPInfoTp_SMS.Dock = System.Windows.Forms.DockStyle.Fill;
            grdPInfoTp_SMS.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdPInfoTp_SMS.Location = new System.Drawing.Point(0, 0);
            grdPInfoTp_SMS.MainView = grdPInfoTp_SMSView;
            grdPInfoTp_SMS.Margin = new System.Windows.Forms.Padding(4);
            grdPInfoTp_SMS.Name = "grdPInfoTp_SMS";
            grdPInfoTp_SMS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit1});
            grdPInfoTp_SMS.Size = new System.Drawing.Size(1028, 446);
            grdPInfoTp_SMS.TabIndex = 0;
            grdPInfoTp_SMS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdPInfoTp_SMSView});
            //
            // grdPInfoTp_SMSView
            //
            grdPInfoTp_SMSView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            grdPInfoTp_SMSView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdPInfoTp_SMSView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdPInfoTp_SMSView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdPInfoTp_SMSView.AutoFillColumn = gridColumn20;
            grdPInfoTp_SMSView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            grdPInfoTp_SMSView.ColumnPanelRowHeight = 30;
            grdPInfoTp_SMSView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn11,
            gridColumn12,
            gridColumn13,
            gridColumn20,
            gridColumn22,
            gridColumn23,
            gridColumn14,
            gridColumn24});
            grdPInfoTp_SMSView.DetailHeight = 397;
            grdPInfoTp_SMSView.FixedLineWidth = 1;
            grdPInfoTp_SMSView.GridControl = grdPInfoTp_SMS;
            grdPInfoTp_SMSView.IndicatorWidth = 40;
            grdPInfoTp_SMSView.Name = "grdPInfoTp_SMSView";
            grdPInfoTp_SMSView.OptionsBehavior.Editable = false;
            grdPInfoTp_SMSView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdPInfoTp_SMSView.OptionsView.ColumnAutoWidth = false;
            grdPInfoTp_SMSView.OptionsView.ShowGroupPanel = false;
            grdPInfoTp_SMSView.OptionsView.ShowIndicator = false;
            grdPInfoTp_SMSView.RowHeight = 23;
            //
            // gridColumn20
            //
            gridColumn20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn20.AppearanceCell.Options.UseFont = true;
            gridColumn20.AppearanceCell.Options.UseForeColor = true;
            gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn20.AppearanceHeader.Options.UseFont = true;
            gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn20.Caption = "메시지";
            gridColumn20.FieldName = "Message";
            gridColumn20.MinWidth = 22;
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.OptionsColumn.AllowMove = false;
            gridColumn20.OptionsColumn.FixedWidth = true;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 1;
            gridColumn20.Width = 22;
            //
            // gridColumn11
            //
            gridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceCell.Options.UseFont = true;
            gridColumn11.AppearanceCell.Options.UseForeColor = true;
            gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn11.Caption = "선택";
            gridColumn11.FieldName = "AUD";
            gridColumn11.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gridColumn11.MinWidth = 22;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowMove = false;
            gridColumn11.Width = 45;
            //
            // gridColumn12
            //
            gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceCell.Options.UseForeColor = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.Caption = "SeqNo";
            gridColumn12.FieldName = "SeqNo";
            gridColumn12.MinWidth = 22;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.AllowMove = false;
            gridColumn12.Width = 25;
            //
            // gridColumn13
            //
            gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseForeColor = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn13.Caption = "발송시간";
            gridColumn13.FieldName = "SendDate";
            gridColumn13.MinWidth = 22;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.OptionsColumn.AllowMove = false;
            gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 0;
            gridColumn13.Width = 130;
            //
            // gridColumn22
            //
            gridColumn22.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn22.AppearanceCell.Options.UseFont = true;
            gridColumn22.AppearanceCell.Options.UseForeColor = true;
            gridColumn22.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn22.AppearanceHeader.Options.UseFont = true;
            gridColumn22.AppearanceHeader.Options.UseForeColor = true;
            gridColumn22.Caption = "전송과정";
            gridColumn22.FieldName = "Result";
            gridColumn22.MinWidth = 22;
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowEdit = false;
            gridColumn22.OptionsColumn.AllowMove = false;
            gridColumn22.Width = 85;
            //
            // gridColumn23
            //
            gridColumn23.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn23.AppearanceCell.Options.UseFont = true;
            gridColumn23.AppearanceCell.Options.UseForeColor = true;
            gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn23.AppearanceHeader.Options.UseFont = true;
            gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.Caption = "전송결과";
            gridColumn23.FieldName = "Err";
            gridColumn23.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gridColumn23.MinWidth = 22;
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowEdit = false;
            gridColumn23.OptionsColumn.AllowMove = false;
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 2;
            gridColumn23.Width = 100;
            //
            // gridColumn14
            //
            gridColumn14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceCell.Options.UseForeColor = true;
            gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.Caption = "전송타입";
            gridColumn14.FieldName = "SMSType";
            gridColumn14.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.OptionsColumn.AllowMove = false;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 3;
            gridColumn14.Width = 80;
            //
            // gridColumn24
            //
            gridColumn24.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn24.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn24.AppearanceCell.Options.UseFont = true;
            gridColumn24.AppearanceCell.Options.UseForeColor = true;
            gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn24.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn24.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn24.AppearanceHeader.Options.UseFont = true;
            gridColumn24.AppearanceHeader.Options.UseForeColor = true;
            gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn24.Caption = "대체발송 전송결과";
            gridColumn24.FieldName = "Result2";
            gridColumn24.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gridColumn24.MinWidth = 22;
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            gridColumn24.OptionsColumn.AllowMove = false;
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 4;
            gridColumn24.Width = 140;
            //
            // repositoryItemTextEdit1
            //
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = "n0";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            // pageCraft
            //
            pageCraft.Caption = "기공물";
            pageCraft.Controls.Add(grdCraft);
            pageCraft.Margin = new System.Windows.Forms.Padding(4);
            pageCraft.Name = "pageCraft";
            pageCraft.Size = new System.Drawing.Size(1028, 446);
            //
            // grdCraft
            //
            grdCraft.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCraft.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdCraft.Location = new System.Drawing.Point(0, 0);
            grdCraft.MainView = grdCraftView;
            grdCraft.Margin = new System.Windows.Forms.Padding(4);
            grdCraft.Name = "grdCraft";
            grdCraft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit5});
            grdCraft.Size = new System.Drawing.Size(1028, 446);
            grdCraft.TabIndex = 11;
            grdCraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdCraftView});
            //
            // grdCraftView
            //
            grdCraftView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            grdCraftView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdCraftView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdCraftView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdCraftView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            grdCraftView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            grdCraftView.Appearance.SelectedRow.Options.UseBackColor = true;
            grdCraftView.Appearance.SelectedRow.Options.UseForeColor = true;
            grdCraftView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            grdCraftView.ColumnPanelRowHeight = 30;
            grdCraftView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn26,
            gridColumn27,
            gridColumn28,
            gridColumn36,
            gridColumn37,
            gridColumn38,
            gridColumn39,
            gridColumn104,
            gridColumn105});
            grdCraftView.DetailHeight = 397;
            grdCraftView.GridControl = grdCraft;
            grdCraftView.GroupPanelText = "[그룹Panel]그룹을 지정하고자 하는 항목을 마우스로 끌어서 그룹Panel에 옮겨놓으세요.";
            grdCraftView.IndicatorWidth = 45;
            grdCraftView.Name = "grdCraftView";
            grdCraftView.OptionsBehavior.Editable = false;
            grdCraftView.OptionsCustomization.AllowColumnMoving = false;
            grdCraftView.OptionsCustomization.AllowFilter = false;
            grdCraftView.OptionsCustomization.AllowGroup = false;
            grdCraftView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdCraftView.OptionsView.ColumnAutoWidth = false;
            grdCraftView.OptionsView.RowAutoHeight = true;
            grdCraftView.OptionsView.ShowDetailButtons = false;
            grdCraftView.OptionsView.ShowGroupPanel = false;
            grdCraftView.OptionsView.ShowIndicator = false;
            grdCraftView.RowHeight = 23;
            //
            // gridColumn26
            //
            gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn26.AppearanceCell.Options.UseForeColor = true;
            gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn26.AppearanceHeader.Options.UseFont = true;
            gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn26.Caption = "발행번호";
            gridColumn26.FieldName = "CraftNo";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 0;
            gridColumn26.Width = 130;
            //
            // gridColumn27
            //
            gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn27.AppearanceCell.Options.UseForeColor = true;
            gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn27.AppearanceHeader.Options.UseFont = true;
            gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn27.Caption = "종류";
            gridColumn27.FieldName = "Type";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 1;
            gridColumn27.Width = 80;
            //
            // gridColumn28
            //
            gridColumn28.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn28.AppearanceCell.Options.UseForeColor = true;
            gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn28.AppearanceHeader.Options.UseFont = true;
            gridColumn28.AppearanceHeader.Options.UseForeColor = true;
            gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn28.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn28.Caption = "치아번호";
            gridColumn28.FieldName = "Tooths";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 2;
            gridColumn28.Width = 150;
            //
            // gridColumn36
            //
            gridColumn36.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn36.AppearanceCell.Options.UseForeColor = true;
            gridColumn36.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn36.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn36.AppearanceHeader.Options.UseFont = true;
            gridColumn36.AppearanceHeader.Options.UseForeColor = true;
            gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn36.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn36.Caption = "기공물품목";
            gridColumn36.FieldName = "CraftArticleName";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 3;
            gridColumn36.Width = 150;
            //
            // gridColumn37
            //
            gridColumn37.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn37.AppearanceCell.Options.UseForeColor = true;
            gridColumn37.AppearanceCell.Options.UseTextOptions = true;
            gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn37.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn37.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn37.AppearanceHeader.Options.UseFont = true;
            gridColumn37.AppearanceHeader.Options.UseForeColor = true;
            gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn37.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn37.Caption = "발행일자";
            gridColumn37.FieldName = "IssueDate";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 4;
            gridColumn37.Width = 100;
            //
            // gridColumn38
            //
            gridColumn38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn38.AppearanceCell.Options.UseForeColor = true;
            gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn38.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn38.AppearanceHeader.Options.UseFont = true;
            gridColumn38.AppearanceHeader.Options.UseForeColor = true;
            gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn38.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn38.Caption = "예정일자";
            gridColumn38.FieldName = "AppointmentDate";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 5;
            gridColumn38.Width = 100;
            //
            // gridColumn39
            //
            gridColumn39.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn39.AppearanceCell.Options.UseForeColor = true;
            gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn39.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn39.AppearanceHeader.Options.UseFont = true;
            gridColumn39.AppearanceHeader.Options.UseForeColor = true;
            gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn39.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn39.Caption = "완성일자";
            gridColumn39.FieldName = "ReceiveDate";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 6;
            gridColumn39.Width = 100;
            //
            // gridColumn104
            //
            gridColumn104.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn104.AppearanceCell.Options.UseForeColor = true;
            gridColumn104.AppearanceCell.Options.UseTextOptions = true;
            gridColumn104.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn104.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn104.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn104.AppearanceHeader.Options.UseFont = true;
            gridColumn104.AppearanceHeader.Options.UseForeColor = true;
            gridColumn104.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn104.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn104.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn104.Caption = "진료예약일자";
            gridColumn104.FieldName = "AppDate";
            gridColumn104.Name = "gridColumn104";
            gridColumn104.Visible = true;
            gridColumn104.VisibleIndex = 7;
            gridColumn104.Width = 110;
            //
            // gridColumn105
            //
            gridColumn105.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn105.AppearanceCell.Options.UseForeColor = true;
            gridColumn105.AppearanceCell.Options.UseTextOptions = true;
            gridColumn105.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn105.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn105.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn105.AppearanceHeader.Options.UseFont = true;
            gridColumn105.AppearanceHeader.Options.UseForeColor = true;
            gridColumn105.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn105.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn105.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn105.Caption = "부착일자";
            gridColumn105.FieldName = "TreatDate";
            gridColumn105.Name = "gridColumn105";
            gridColumn105.Visible = true;
            gridColumn105.VisibleIndex = 8;
            gridColumn105.Width = 100;
            //
            // repositoryItemMemoEdit5
            //
            repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            //
            // pageRecall
            //
            pageRecall.Caption = "리콜";
            pageRecall.Controls.Add(grdRecall);
            pageRecall.Controls.Add(pnlRecall);
            pageRecall.Margin = new System.Windows.Forms.Padding(4);
            pageRecall.Name = "pageRecall";
            pageRecall.Size = new System.Drawing.Size(1028, 446);
            //
            // grdRecall
            //
            grdRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            grdRecall.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdRecall.Location = new System.Drawing.Point(0, 0);
            grdRecall.MainView = grdRecallView;
            grdRecall.Margin = new System.Windows.Forms.Padding(4);
            grdRecall.Name = "grdRecall";
            grdRecall.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit2});
            grdRecall.Size = new System.Drawing.Size(934, 446);
            grdRecall.TabIndex = 7;
            grdRecall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdRecallView});
            //
            // grdRecallView
            //
            grdRecallView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            grdRecallView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdRecallView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdRecallView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdRecallView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            grdRecallView.Appearance.SelectedRow.Options.UseForeColor = true;
            grdRecallView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            grdRecallView.ColumnPanelRowHeight = 30;
            grdRecallView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn47,
            gridColumn48,
            gridColumn49,
            gridColumn50,
            gridColumn52,
            gridColumn53,
            gridColumn68,
            gridColumn76,
            gridColumn77});
            grdRecallView.DetailHeight = 397;
            grdRecallView.GridControl = grdRecall;
            grdRecallView.GroupPanelText = "[그룹Panel]그룹을 지정하고자 하는 항목을 마우스로 끌어서 그룹Panel에 옮겨놓으세요.";
            grdRecallView.IndicatorWidth = 45;
            grdRecallView.Name = "grdRecallView";
            grdRecallView.OptionsBehavior.Editable = false;
            grdRecallView.OptionsCustomization.AllowColumnMoving = false;
            grdRecallView.OptionsCustomization.AllowFilter = false;
            grdRecallView.OptionsCustomization.AllowGroup = false;
            grdRecallView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdRecallView.OptionsView.ColumnAutoWidth = false;
            grdRecallView.OptionsView.RowAutoHeight = true;
            grdRecallView.OptionsView.ShowDetailButtons = false;
            grdRecallView.OptionsView.ShowGroupPanel = false;
            grdRecallView.OptionsView.ShowIndicator = false;
            grdRecallView.RowHeight = 23;
            //
            // gridColumn1
            //
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseForeColor = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "리콜의사";
            gridColumn1.FieldName = "DoctorName";
            gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowFocus = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 100;
            //
            // gridColumn47
            //
            gridColumn47.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn47.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn47.AppearanceCell.Options.UseFont = true;
            gridColumn47.AppearanceCell.Options.UseForeColor = true;
            gridColumn47.AppearanceCell.Options.UseTextOptions = true;
            gridColumn47.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn47.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn47.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn47.AppearanceHeader.Options.UseFont = true;
            gridColumn47.AppearanceHeader.Options.UseForeColor = true;
            gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn47.Caption = "리콜일자";
            gridColumn47.FieldName = "RecallDate";
            gridColumn47.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn47.Name = "gridColumn47";
            gridColumn47.OptionsColumn.AllowEdit = false;
            gridColumn47.OptionsColumn.AllowFocus = false;
            gridColumn47.Visible = true;
            gridColumn47.VisibleIndex = 0;
            gridColumn47.Width = 120;
            //
            // gridColumn48
            //
            gridColumn48.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn48.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn48.AppearanceCell.Options.UseFont = true;
            gridColumn48.AppearanceCell.Options.UseForeColor = true;
            gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn48.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn48.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn48.AppearanceHeader.Options.UseFont = true;
            gridColumn48.AppearanceHeader.Options.UseForeColor = true;
            gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn48.Caption = "리콜한 일자";
            gridColumn48.FieldName = "AddDate";
            gridColumn48.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn48.Name = "gridColumn48";
            gridColumn48.OptionsColumn.AllowEdit = false;
            gridColumn48.OptionsColumn.AllowFocus = false;
            gridColumn48.Visible = true;
            gridColumn48.VisibleIndex = 2;
            gridColumn48.Width = 100;
            //
            // gridColumn49
            //
            gridColumn49.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn49.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn49.AppearanceCell.Options.UseFont = true;
            gridColumn49.AppearanceCell.Options.UseForeColor = true;
            gridColumn49.AppearanceCell.Options.UseTextOptions = true;
            gridColumn49.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn49.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn49.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn49.AppearanceHeader.Options.UseFont = true;
            gridColumn49.AppearanceHeader.Options.UseForeColor = true;
            gridColumn49.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn49.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn49.Caption = "종류";
            gridColumn49.FieldName = "TypeName";
            gridColumn49.Name = "gridColumn49";
            gridColumn49.OptionsColumn.AllowEdit = false;
            gridColumn49.OptionsColumn.AllowFocus = false;
            gridColumn49.Visible = true;
            gridColumn49.VisibleIndex = 3;
            gridColumn49.Width = 100;
            //
            // gridColumn50
            //
            gridColumn50.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn50.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn50.AppearanceCell.Options.UseFont = true;
            gridColumn50.AppearanceCell.Options.UseForeColor = true;
            gridColumn50.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn50.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn50.AppearanceHeader.Options.UseFont = true;
            gridColumn50.AppearanceHeader.Options.UseForeColor = true;
            gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn50.Caption = "리콜메모";
            gridColumn50.FieldName = "ToDo";
            gridColumn50.Name = "gridColumn50";
            gridColumn50.OptionsColumn.AllowEdit = false;
            gridColumn50.OptionsColumn.AllowFocus = false;
            gridColumn50.Visible = true;
            gridColumn50.VisibleIndex = 4;
            gridColumn50.Width = 250;
            //
            // gridColumn52
            //
            gridColumn52.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn52.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn52.AppearanceCell.Options.UseFont = true;
            gridColumn52.AppearanceCell.Options.UseForeColor = true;
            gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            gridColumn52.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn52.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn52.AppearanceHeader.Options.UseFont = true;
            gridColumn52.AppearanceHeader.Options.UseForeColor = true;
            gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn52.Caption = "연락여부";
            gridColumn52.FieldName = "Contact";
            gridColumn52.Name = "gridColumn52";
            gridColumn52.OptionsColumn.AllowEdit = false;
            gridColumn52.OptionsColumn.AllowFocus = false;
            gridColumn52.Visible = true;
            gridColumn52.VisibleIndex = 5;
            //
            // gridColumn53
            //
            gridColumn53.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn53.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn53.AppearanceCell.Options.UseFont = true;
            gridColumn53.AppearanceCell.Options.UseForeColor = true;
            gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn53.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn53.AppearanceHeader.Options.UseFont = true;
            gridColumn53.AppearanceHeader.Options.UseForeColor = true;
            gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn53.Caption = "결과";
            gridColumn53.FieldName = "Result";
            gridColumn53.Name = "gridColumn53";
            gridColumn53.OptionsColumn.AllowEdit = false;
            gridColumn53.OptionsColumn.AllowFocus = false;
            gridColumn53.Visible = true;
            gridColumn53.VisibleIndex = 6;
            gridColumn53.Width = 400;
            //
            // gridColumn68
            //
            gridColumn68.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn68.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn68.AppearanceCell.Options.UseFont = true;
            gridColumn68.AppearanceCell.Options.UseForeColor = true;
            gridColumn68.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn68.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn68.AppearanceHeader.Options.UseFont = true;
            gridColumn68.AppearanceHeader.Options.UseForeColor = true;
            gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn68.Caption = "노트";
            gridColumn68.FieldName = "Note";
            gridColumn68.Name = "gridColumn68";
            gridColumn68.OptionsColumn.AllowEdit = false;
            gridColumn68.OptionsColumn.AllowFocus = false;
            gridColumn68.Visible = true;
            gridColumn68.VisibleIndex = 7;
            gridColumn68.Width = 400;
            //
            // gridColumn76
            //
            gridColumn76.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn76.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn76.AppearanceCell.Options.UseFont = true;
            gridColumn76.AppearanceCell.Options.UseForeColor = true;
            gridColumn76.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn76.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn76.AppearanceHeader.Options.UseFont = true;
            gridColumn76.AppearanceHeader.Options.UseForeColor = true;
            gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn76.Caption = "RecallID";
            gridColumn76.FieldName = "RecallID";
            gridColumn76.Name = "gridColumn76";
            gridColumn76.OptionsColumn.AllowEdit = false;
            gridColumn76.OptionsColumn.AllowFocus = false;
            //
            // gridColumn77
            //
            gridColumn77.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn77.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn77.AppearanceCell.Options.UseFont = true;
            gridColumn77.AppearanceCell.Options.UseForeColor = true;
            gridColumn77.AppearanceCell.Options.UseTextOptions = true;
            gridColumn77.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn77.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn77.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn77.AppearanceHeader.Options.UseFont = true;
            gridColumn77.AppearanceHeader.Options.UseForeColor = true;
            gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn77.Caption = "SMS리콜발송여부";
            gridColumn77.FieldName = "SMSSendYN";
            gridColumn77.Name = "gridColumn77";
            gridColumn77.OptionsColumn.AllowEdit = false;
            gridColumn77.OptionsColumn.AllowFocus = false;
            gridColumn77.ToolTip = "리콜예약에 관해 SMS 발송을 거부(N)했는지의 여부입니다.";
            gridColumn77.Visible = true;
            gridColumn77.VisibleIndex = 8;
            gridColumn77.Width = 150;
            //
            // repositoryItemMemoEdit2
            //
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            //
            // pnlRecall
            //
            pnlRecall.Appearance.BackColor = System.Drawing.Color.White;
            pnlRecall.Appearance.Options.UseBackColor = true;
            pnlRecall.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlRecall.Controls.Add(btnRecallUpd);
            pnlRecall.Controls.Add(btnRecallDel);
            pnlRecall.Controls.Add(btnRecallDetail);
            pnlRecall.Controls.Add(btnRecallAdd);
            pnlRecall.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRecall.Location = new System.Drawing.Point(934, 0);
            pnlRecall.Name = "pnlRecall";
            pnlRecall.Size = new System.Drawing.Size(94, 446);
            pnlRecall.TabIndex = 0;
            //
            // btnRecallUpd
            //
            btnRecallUpd.AllowFocus = false;
            btnRecallUpd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRecallUpd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            btnRecallUpd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnRecallUpd.Appearance.ForeColor = System.Drawing.Color.White;
            btnRecallUpd.Appearance.Options.UseBackColor = true;
            btnRecallUpd.Appearance.Options.UseFont = true;
            btnRecallUpd.Appearance.Options.UseForeColor = true;
            btnRecallUpd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnRecallUpd.Location = new System.Drawing.Point(7, 41);
            btnRecallUpd.Name = "btnRecallUpd";
        }
    }
}
