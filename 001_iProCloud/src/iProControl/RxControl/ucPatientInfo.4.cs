/*
 * Builds read-only appointment and payment grids on tab pages, wiring double-click and row-style
 * handlers.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl {
    public partial class ucPatientInfo : DevExpress.XtraEditors.XtraUserControl, iProCloud.Interface.ICommon {
        /// <summary>
        /// Seq, DoctorID and TreatPrice columns are never made visible, so they stay hidden yet
        /// bound.
        /// </summary>
        private void InitializeComponentPart3() {
            // 
            // pageIntro
            // 
            pageIntro.Margin = new System.Windows.Forms.Padding(4);
            pageIntro.Name = "pageIntro";
            pageIntro.Size = new System.Drawing.Size(1028, 446);
            // 
            // pnlIntroducer
            // 
            pnlIntroducer.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlIntroducer.Location = new System.Drawing.Point(0, 0);
            pnlIntroducer.Name = "pnlIntroducer";
            pnlIntroducer.Size = new System.Drawing.Size(1028, 446);
            pnlIntroducer.TabIndex = 0;
            // 
            // pageAppTime
            // 
            pageAppTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            pageAppTime.Appearance.Options.UseFont = true;
            pageAppTime.Caption = "예약";
            pageAppTime.Controls.Add(grdAppData);
            pageAppTime.Margin = new System.Windows.Forms.Padding(4);
            pageAppTime.Name = "pageAppTime";
            pageAppTime.Size = new System.Drawing.Size(1028, 446);
            pageAppTime.Tag = "AppTime";
            // 
            // grdAppData
            // 
            grdAppData.Dock = System.Windows.Forms.DockStyle.Fill;
            grdAppData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdAppData.Location = new System.Drawing.Point(0, 0);
            grdAppData.MainView = grdAppDataView;
            grdAppData.Margin = new System.Windows.Forms.Padding(4);
            grdAppData.Name = "grdAppData";
            grdAppData.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit1 });
            grdAppData.Size = new System.Drawing.Size(1028, 446);
            grdAppData.TabIndex = 0;
            grdAppData.ViewCollection.AddRange(new BaseView[] { grdAppDataView });
            // 
            // grdAppDataView
            // 
            grdAppDataView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            grdAppDataView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdAppDataView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdAppDataView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdAppDataView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdAppDataView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            grdAppDataView.Appearance.SelectedRow.Options.UseBackColor = true;
            grdAppDataView.Appearance.SelectedRow.Options.UseForeColor = true;
            grdAppDataView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            grdAppDataView.ColumnPanelRowHeight = 30;
            grdAppDataView.Columns.AddRange(new GridColumn[] { gridColumn40, gridColumn43, gridColumn2, gridColumn3, gridColumn44, gridColumn51, gridColumn9, gridColumn4, gridColumn5, gridColumn25, gridColumn6, gridColumn10, gridColumn7, gridColumn8, gridColumn121, gridColumn122 });
            grdAppDataView.DetailHeight = 397;
            grdAppDataView.GridControl = grdAppData;
            grdAppDataView.IndicatorWidth = 45;
            grdAppDataView.Name = "grdAppDataView";
            grdAppDataView.OptionsBehavior.Editable = false;
            grdAppDataView.OptionsCustomization.AllowColumnMoving = false;
            grdAppDataView.OptionsCustomization.AllowFilter = false;
            grdAppDataView.OptionsCustomization.AllowGroup = false;
            grdAppDataView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdAppDataView.OptionsView.ColumnAutoWidth = false;
            grdAppDataView.OptionsView.ShowDetailButtons = false;
            grdAppDataView.OptionsView.ShowGroupPanel = false;
            grdAppDataView.OptionsView.ShowIndicator = false;
            grdAppDataView.RowHeight = 23;
            grdAppDataView.DoubleClick += grdAppDataView_DoubleClick;
            // 
            // gridColumn40
            // 
            gridColumn40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn40.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn40.AppearanceCell.Options.UseFont = true;
            gridColumn40.AppearanceCell.Options.UseForeColor = true;
            gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn40.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn40.AppearanceHeader.Options.UseFont = true;
            gridColumn40.AppearanceHeader.Options.UseForeColor = true;
            gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn40.Caption = "예약일자";
            gridColumn40.FieldName = "AppDate";
            gridColumn40.MinWidth = 22;
            gridColumn40.Name = "gridColumn40";
            gridColumn40.OptionsColumn.AllowEdit = false;
            gridColumn40.OptionsColumn.AllowFocus = false;
            gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 0;
            gridColumn40.Width = 120;
            // 
            // gridColumn43
            // 
            gridColumn43.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn43.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn43.AppearanceCell.Options.UseFont = true;
            gridColumn43.AppearanceCell.Options.UseForeColor = true;
            gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn43.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn43.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn43.AppearanceHeader.Options.UseFont = true;
            gridColumn43.AppearanceHeader.Options.UseForeColor = true;
            gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn43.Caption = "예약시간";
            gridColumn43.FieldName = "AppTime";
            gridColumn43.MinWidth = 22;
            gridColumn43.Name = "gridColumn43";
            gridColumn43.OptionsColumn.AllowEdit = false;
            gridColumn43.OptionsColumn.AllowFocus = false;
            gridColumn43.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn43.Visible = true;
            gridColumn43.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseForeColor = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.Caption = "접수일자";
            gridColumn2.FieldName = "VisitDate";
            gridColumn2.MinWidth = 22;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseForeColor = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.Caption = "접수시간";
            gridColumn3.FieldName = "VisitTime";
            gridColumn3.MinWidth = 22;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.AllowFocus = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn44
            // 
            gridColumn44.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn44.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn44.AppearanceCell.Options.UseFont = true;
            gridColumn44.AppearanceCell.Options.UseForeColor = true;
            gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn44.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn44.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn44.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn44.AppearanceHeader.Options.UseFont = true;
            gridColumn44.AppearanceHeader.Options.UseForeColor = true;
            gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn44.Caption = "진료시간";
            gridColumn44.FieldName = "Duration";
            gridColumn44.MinWidth = 22;
            gridColumn44.Name = "gridColumn44";
            gridColumn44.OptionsColumn.AllowEdit = false;
            gridColumn44.OptionsColumn.AllowFocus = false;
            gridColumn44.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn44.Visible = true;
            gridColumn44.VisibleIndex = 4;
            // 
            // gridColumn51
            // 
            gridColumn51.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn51.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn51.AppearanceCell.Options.UseFont = true;
            gridColumn51.AppearanceCell.Options.UseForeColor = true;
            gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            gridColumn51.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn51.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn51.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn51.AppearanceHeader.Options.UseFont = true;
            gridColumn51.AppearanceHeader.Options.UseForeColor = true;
            gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn51.Caption = "예약의사";
            gridColumn51.FieldName = "DoctorName";
            gridColumn51.MinWidth = 22;
            gridColumn51.Name = "gridColumn51";
            gridColumn51.OptionsColumn.AllowEdit = false;
            gridColumn51.OptionsColumn.AllowFocus = false;
            gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 5;
            gridColumn51.Width = 100;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceCell.Options.UseFont = true;
            gridColumn9.AppearanceCell.Options.UseForeColor = true;
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.Caption = "치과위생사";
            gridColumn9.FieldName = "NurseName";
            gridColumn9.MinWidth = 22;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.AllowFocus = false;
            gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 6;
            gridColumn9.Width = 100;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseForeColor = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.Caption = "이행여부";
            gridColumn4.FieldName = "Visit";
            gridColumn4.MinWidth = 22;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.AllowFocus = false;
            gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 7;
            gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseForeColor = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "예약구분";
            gridColumn5.FieldName = "AppTypeName";
            gridColumn5.MinWidth = 22;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.AllowFocus = false;
            gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 8;
            gridColumn5.Width = 100;
            // 
            // gridColumn25
            // 
            gridColumn25.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn25.AppearanceCell.Options.UseFont = true;
            gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn25.AppearanceHeader.Options.UseFont = true;
            gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.Caption = "예약경로";
            gridColumn25.FieldName = "AppLink";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            gridColumn25.OptionsColumn.AllowFocus = false;
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 9;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceCell.Options.UseForeColor = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.Caption = "예약종류";
            gridColumn6.FieldName = "AppTreatTypeName";
            gridColumn6.MinWidth = 22;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.AllowFocus = false;
            gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 10;
            gridColumn6.Width = 90;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceCell.Options.UseFont = true;
            gridColumn10.AppearanceCell.Options.UseForeColor = true;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.Caption = "예약자";
            gridColumn10.FieldName = "InputName";
            gridColumn10.MinWidth = 22;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.AllowFocus = false;
            gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 11;
            gridColumn10.Width = 100;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceCell.Options.UseFont = true;
            gridColumn7.AppearanceCell.Options.UseForeColor = true;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.Caption = "메모";
            gridColumn7.ColumnEdit = repositoryItemMemoEdit1;
            gridColumn7.FieldName = "Todo";
            gridColumn7.MinWidth = 22;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.AllowFocus = false;
            gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 12;
            gridColumn7.Width = 430;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceCell.Options.UseForeColor = true;
            gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.Caption = "참고사항";
            gridColumn8.FieldName = "AppNote";
            gridColumn8.MinWidth = 22;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.AllowFocus = false;
            gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 13;
            gridColumn8.Width = 490;
            // 
            // gridColumn121
            // 
            gridColumn121.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn121.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn121.AppearanceCell.Options.UseFont = true;
            gridColumn121.AppearanceCell.Options.UseForeColor = true;
            gridColumn121.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            gridColumn121.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn121.AppearanceHeader.Options.UseFont = true;
            gridColumn121.AppearanceHeader.Options.UseForeColor = true;
            gridColumn121.Caption = "예약Seq(더블클릭시넘기는값)";
            gridColumn121.FieldName = "Seq";
            gridColumn121.MinWidth = 22;
            gridColumn121.Name = "gridColumn121";
            gridColumn121.Width = 85;
            // 
            // gridColumn122
            // 
            gridColumn122.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn122.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn122.AppearanceCell.Options.UseFont = true;
            gridColumn122.AppearanceCell.Options.UseForeColor = true;
            gridColumn122.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            gridColumn122.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn122.AppearanceHeader.Options.UseFont = true;
            gridColumn122.AppearanceHeader.Options.UseForeColor = true;
            gridColumn122.Caption = "의사ID(더블클릭시넘기는값)";
            gridColumn122.FieldName = "DoctorID";
            gridColumn122.MinWidth = 22;
            gridColumn122.Name = "gridColumn122";
            gridColumn122.Width = 85;
            // 
            // pageReceipt
            // 
            pageReceipt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            pageReceipt.Appearance.Options.UseFont = true;
            pageReceipt.Caption = "수납";
            pageReceipt.Controls.Add(grdReceipt);
            pageReceipt.Margin = new System.Windows.Forms.Padding(4);
            pageReceipt.Name = "pageReceipt";
            pageReceipt.Size = new System.Drawing.Size(1028, 446);
            // 
            // grdReceipt
            // 
            grdReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            grdReceipt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdReceipt.Location = new System.Drawing.Point(0, 0);
            grdReceipt.MainView = grdReceiptView;
            grdReceipt.Margin = new System.Windows.Forms.Padding(4);
            grdReceipt.Name = "grdReceipt";
            grdReceipt.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEdit10 });
            grdReceipt.Size = new System.Drawing.Size(1028, 446);
            grdReceipt.TabIndex = 0;
            grdReceipt.ViewCollection.AddRange(new BaseView[] { grdReceiptView });
            // 
            // grdReceiptView
            // 
            grdReceiptView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            grdReceiptView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdReceiptView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdReceiptView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdReceiptView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            grdReceiptView.Appearance.SelectedRow.Options.UseForeColor = true;
            grdReceiptView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            grdReceiptView.ColumnPanelRowHeight = 30;
            grdReceiptView.Columns.AddRange(new GridColumn[] { gridColumn83, gridColumn69, gridColumn70, gridColumn71, gridColumn72, gridColumn73, gridColumn74, gridColumn67, gridColumn87, gridColumn88, gridColumn75, gridColumn80, gridColumn84, gridColumn120 });
            grdReceiptView.DetailHeight = 397;
            grdReceiptView.FixedLineWidth = 1;
            grdReceiptView.GridControl = grdReceipt;
            grdReceiptView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdReceiptView.IndicatorWidth = 45;
            grdReceiptView.Name = "grdReceiptView";
            grdReceiptView.OptionsBehavior.Editable = false;
            grdReceiptView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdReceiptView.OptionsView.AllowCellMerge = true;
            grdReceiptView.OptionsView.ColumnAutoWidth = false;
            grdReceiptView.OptionsView.ShowGroupPanel = false;
            grdReceiptView.OptionsView.ShowIndicator = false;
            grdReceiptView.RowHeight = 23;
            grdReceiptView.RowStyle += grdReceiptView_RowStyle;
            grdReceiptView.DoubleClick += grdReceiptView_DoubleClick;
            // 
            // gridColumn83
            // 
            gridColumn83.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn83.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn83.AppearanceCell.Options.UseFont = true;
            gridColumn83.AppearanceCell.Options.UseForeColor = true;
            gridColumn83.AppearanceCell.Options.UseTextOptions = true;
            gridColumn83.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn83.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn83.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn83.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn83.AppearanceHeader.Options.UseFont = true;
            gridColumn83.AppearanceHeader.Options.UseForeColor = true;
            gridColumn83.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn83.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn83.Caption = "수납일자";
            gridColumn83.FieldName = "ReceiptDate";
            gridColumn83.MinWidth = 22;
            gridColumn83.Name = "gridColumn83";
            gridColumn83.OptionsColumn.AllowFocus = false;
            gridColumn83.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn83.OptionsColumn.AllowMove = false;
            gridColumn83.Visible = true;
            gridColumn83.VisibleIndex = 0;
            gridColumn83.Width = 120;
            // 
            // gridColumn69
            // 
            gridColumn69.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn69.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn69.AppearanceCell.Options.UseFont = true;
            gridColumn69.AppearanceCell.Options.UseForeColor = true;
            gridColumn69.AppearanceCell.Options.UseTextOptions = true;
            gridColumn69.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn69.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn69.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn69.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn69.AppearanceHeader.Options.UseFont = true;
            gridColumn69.AppearanceHeader.Options.UseForeColor = true;
            gridColumn69.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn69.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn69.Caption = "수납의사";
            gridColumn69.FieldName = "Doctor";
            gridColumn69.MinWidth = 22;
            gridColumn69.Name = "gridColumn69";
            gridColumn69.OptionsColumn.AllowEdit = false;
            gridColumn69.OptionsColumn.AllowFocus = false;
            gridColumn69.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn69.OptionsColumn.AllowMove = false;
            gridColumn69.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn69.Visible = true;
            gridColumn69.VisibleIndex = 1;
            gridColumn69.Width = 100;
            // 
            // gridColumn70
            // 
            gridColumn70.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn70.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn70.AppearanceCell.Options.UseFont = true;
            gridColumn70.AppearanceCell.Options.UseForeColor = true;
            gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            gridColumn70.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn70.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn70.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn70.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn70.AppearanceHeader.Options.UseFont = true;
            gridColumn70.AppearanceHeader.Options.UseForeColor = true;
            gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn70.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn70.Caption = "수납구분";
            gridColumn70.FieldName = "TxName";
            gridColumn70.MinWidth = 22;
            gridColumn70.Name = "gridColumn70";
            gridColumn70.OptionsColumn.AllowEdit = false;
            gridColumn70.OptionsColumn.AllowFocus = false;
            gridColumn70.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn70.OptionsColumn.AllowMove = false;
            gridColumn70.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn70.Visible = true;
            gridColumn70.VisibleIndex = 2;
            gridColumn70.Width = 120;
            // 
            // gridColumn71
            // 
            gridColumn71.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn71.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn71.AppearanceCell.Options.UseFont = true;
            gridColumn71.AppearanceCell.Options.UseForeColor = true;
            gridColumn71.AppearanceCell.Options.UseTextOptions = true;
            gridColumn71.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn71.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn71.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn71.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn71.AppearanceHeader.Options.UseFont = true;
            gridColumn71.AppearanceHeader.Options.UseForeColor = true;
            gridColumn71.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn71.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn71.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn71.Caption = "총진료비";
            gridColumn71.ColumnEdit = repositoryItemTextEdit10;
            gridColumn71.FieldName = "TreatPrice";
            gridColumn71.MinWidth = 22;
            gridColumn71.Name = "gridColumn71";
            gridColumn71.OptionsColumn.AllowEdit = false;
            gridColumn71.OptionsColumn.AllowFocus = false;
            gridColumn71.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn71.OptionsColumn.AllowMove = false;
            gridColumn71.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn71.Width = 102;
            // 
            // repositoryItemTextEdit10
            // 
            repositoryItemTextEdit10.AutoHeight = false;
            repositoryItemTextEdit10.Mask.EditMask = "n0";
            repositoryItemTextEdit10.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit10.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // gridColumn72
            // 
            gridColumn72.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn72.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn72.AppearanceCell.Options.UseFont = true;
            gridColumn72.AppearanceCell.Options.UseForeColor = true;
            gridColumn72.AppearanceCell.Options.UseTextOptions = true;
            gridColumn72.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn72.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn72.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn72.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn72.AppearanceHeader.Options.UseFont = true;
            gridColumn72.AppearanceHeader.Options.UseForeColor = true;
            gridColumn72.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn72.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn72.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn72.Caption = "현금";
            gridColumn72.ColumnEdit = repositoryItemTextEdit10;
            gridColumn72.FieldName = "CashPrice";
            gridColumn72.MinWidth = 22;
            gridColumn72.Name = "gridColumn72";
            gridColumn72.OptionsColumn.AllowEdit = false;
            gridColumn72.OptionsColumn.AllowFocus = false;
            gridColumn72.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn72.OptionsColumn.AllowMove = false;
            gridColumn72.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn72.Visible = true;
            gridColumn72.VisibleIndex = 3;
            gridColumn72.Width = 85;
            // 
            // gridColumn73
            // 
            gridColumn73.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn73.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn73.AppearanceCell.Options.UseFont = true;
            gridColumn73.AppearanceCell.Options.UseForeColor = true;
            gridColumn73.AppearanceCell.Options.UseTextOptions = true;
            gridColumn73.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn73.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn73.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn73.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn73.AppearanceHeader.Options.UseFont = true;
            gridColumn73.AppearanceHeader.Options.UseForeColor = true;
            gridColumn73.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn73.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn73.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn73.Caption = "카드";
            gridColumn73.ColumnEdit = repositoryItemTextEdit10;
            gridColumn73.FieldName = "CardPrice";
            gridColumn73.MinWidth = 22;
            gridColumn73.Name = "gridColumn73";
            gridColumn73.OptionsColumn.AllowEdit = false;
            gridColumn73.OptionsColumn.AllowFocus = false;
            gridColumn73.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn73.OptionsColumn.AllowMove = false;
            gridColumn73.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn73.Visible = true;
            gridColumn73.VisibleIndex = 4;
            gridColumn73.Width = 85;
            // 
            // gridColumn74
            // 
            gridColumn74.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn74.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn74.AppearanceCell.Options.UseFont = true;
            gridColumn74.AppearanceCell.Options.UseForeColor = true;
            gridColumn74.AppearanceCell.Options.UseTextOptions = true;
            gridColumn74.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn74.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn74.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn74.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn74.AppearanceHeader.Options.UseFont = true;
            gridColumn74.AppearanceHeader.Options.UseForeColor = true;
            gridColumn74.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn74.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn74.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn74.Caption = "온라인";
            gridColumn74.ColumnEdit = repositoryItemTextEdit10;
            gridColumn74.FieldName = "OnlinePrice";
            gridColumn74.MinWidth = 22;
            gridColumn74.Name = "gridColumn74";
            gridColumn74.OptionsColumn.AllowEdit = false;
            gridColumn74.OptionsColumn.AllowFocus = false;
            gridColumn74.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn74.OptionsColumn.AllowMove = false;
            gridColumn74.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn74.Visible = true;
            gridColumn74.VisibleIndex = 5;
            gridColumn74.Width = 85;
            // 
            // gridColumn67
            // 
            gridColumn67.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn67.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn67.AppearanceCell.Options.UseFont = true;
            gridColumn67.AppearanceCell.Options.UseForeColor = true;
            gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn67.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn67.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn67.AppearanceHeader.Options.UseFont = true;
            gridColumn67.AppearanceHeader.Options.UseForeColor = true;
            gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn67.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn67.Caption = "할인액";
            gridColumn67.ColumnEdit = repositoryItemTextEdit10;
            gridColumn67.FieldName = "DCPrice";
            gridColumn67.MinWidth = 22;
            gridColumn67.Name = "gridColumn67";
            gridColumn67.OptionsColumn.AllowEdit = false;
            gridColumn67.OptionsColumn.AllowFocus = false;
            gridColumn67.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn67.OptionsColumn.AllowMove = false;
            gridColumn67.Visible = true;
            gridColumn67.VisibleIndex = 6;
            gridColumn67.Width = 85;
            // 
            // gridColumn87
            // 
            gridColumn87.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn87.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn87.AppearanceCell.Options.UseFont = true;
            gridColumn87.AppearanceCell.Options.UseForeColor = true;
            gridColumn87.AppearanceCell.Options.UseTextOptions = true;
            gridColumn87.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn87.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn87.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn87.AppearanceHeader.Options.UseFont = true;
            gridColumn87.AppearanceHeader.Options.UseForeColor = true;
            gridColumn87.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn87.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn87.Caption = "실수납액";
            gridColumn87.ColumnEdit = repositoryItemTextEdit10;
            gridColumn87.FieldName = "RealPrice";
            gridColumn87.MinWidth = 22;
            gridColumn87.Name = "gridColumn87";
            gridColumn87.OptionsColumn.AllowEdit = false;
            gridColumn87.OptionsColumn.AllowFocus = false;
            gridColumn87.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn87.OptionsColumn.AllowMove = false;
            gridColumn87.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn87.Visible = true;
            gridColumn87.VisibleIndex = 7;
            gridColumn87.Width = 85;
            // 
            // gridColumn88
            // 
            gridColumn88.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn88.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn88.AppearanceCell.Options.UseFont = true;
            gridColumn88.AppearanceCell.Options.UseForeColor = true;
            gridColumn88.AppearanceCell.Options.UseTextOptions = true;
            gridColumn88.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn88.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn88.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn88.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn88.AppearanceHeader.Options.UseFont = true;
            gridColumn88.AppearanceHeader.Options.UseForeColor = true;
            gridColumn88.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn88.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn88.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn88.Caption = "현/영발행";
            gridColumn88.FieldName = "Done";
            gridColumn88.MinWidth = 22;
            gridColumn88.Name = "gridColumn88";
            gridColumn88.OptionsColumn.AllowEdit = false;
            gridColumn88.OptionsColumn.AllowFocus = false;
            gridColumn88.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn88.OptionsColumn.AllowMove = false;
            gridColumn88.Visible = true;
            gridColumn88.VisibleIndex = 8;
            gridColumn88.Width = 85;
            // 
            // gridColumn75
            // 
            gridColumn75.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            gridColumn75.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn75.AppearanceCell.Options.UseFont = true;
            gridColumn75.AppearanceCell.Options.UseForeColor = true;
            gridColumn75.AppearanceCell.Options.UseTextOptions = true;
            gridColumn75.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn75.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn75.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn75.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn75.AppearanceHeader.Options.UseFont = true;
            gridColumn75.AppearanceHeader.Options.UseForeColor = true;
            gridColumn75.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn75.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn75.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn75.Caption = "선수+/미수-";
        }
    }
}
