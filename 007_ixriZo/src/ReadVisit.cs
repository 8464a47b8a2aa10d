/*
 * A WinForms window that queries receipt rows for a chosen date range, shows them in a DevExpress
 * grid, and passes the focused row's value to a form created by reflection from another
 * executable. The constructor loads that assembly and creates the form. The button runs the query,
 * stores the result in a static table and binds it to the grid. ReturnList hands out a copy of
 * that table, and focus changes call GetPatientID on the reflected form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ixriZo.Util;

namespace ixriZo
{
    public class ReadVisit : Form
    {
        /// <summary>
        /// Shared by every instance and replaced by each query, so ReturnList sees the most recent
        /// query from any window; null until one has run.
        /// </summary>
        static DataTable table;

        /// <summary>
        /// Set together in the constructor and used by the focus handler; the handler calls methods
        /// on frm through type.
        /// </summary>
        Assembly asm;
        Type type;
        Form frm;

        private Panel panel1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Button button1;
        private DevExpress.XtraGrid.GridControl GrdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdViewReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private System.ComponentModel.IContainer components = null;

        public ReadVisit()
        {
            InitializeComponent();
            // The lookup form lives in iProCloud.exe in the startup folder; if the file or
            // type is missing, construction throws and this form cannot open.
            asm = Assembly.LoadFile(System.IO.Path.Combine(Application.StartupPath, "iProCloud.exe"));
            type = asm.GetType("iProCloud.REX.ReadCustomerSql");
            frm = (Form)Activator.CreateInstance(type, null);
        }

        /// <summary>
        /// Both dates go through ToShortDateString with '-' removed, so the bounds only match
        /// ReceiptDate's '%Y%m%d' text when the short date pattern is year-month-day. CardPrice
        /// includes the card fee, and RealPrice adds cash, card, fee and online: for example, 10000
        /// cash, 5000 card, 200 fee and 0 online give CardPrice 5200 and RealPrice 15200. TxName
        /// falls back to an EtcCode name only when Note is empty.
        /// </summary>
        void receiptOpen()
        {
            var strSql = string.Format(
                            @"
   
				   SELECT STR_TO_DATE(ReceiptDate, '%Y%m%d')  ReceiptDate 
                , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = b.DoctorID), '') as Doctor
			    , CASE WHEN b.Note = '' THEN 
					   (SELECT CodeName 
				  	     FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = b.ReceiptCode) 
					   ELSE b.Note END         TxName
				, b.ReceiptPrice			    TreatPrice
				, b.CashPrice					CashPrice
				, b.CardPrice + b.CardFeePrice CardPrice
				, b.OnlinePrice		        OnlinePrice
			    , b.DiscountPrice		DCPrice		
			    , (b.CashPrice + b.CardPrice + b.CardFeePrice + b.OnlinePrice)		RealPrice	
				, CASE WHEN b.Done <> 'Y' THEN '' ELSE b.Done END                  Done
				, CASE WHEN b.Singo <> 'Y' THEN '' ELSE '신고거부' END  Singo
				  FROM Patient a     
		          JOIN Receipt b ON a.ID = b.ID AND b.ReceiptDate BETWEEN '{0}' AND  '{1}'
				AND b.Valid= 'Y'  ORDER BY ReceiptDate ;  ",
                            dateTimePicker1.Value.ToShortDateString().Replace("-", ""),
                            dateTimePicker2.Value.ToShortDateString().Replace("-", ""));

            table = Sql.ExecuteData(strSql, null);
            GrdReceipt.DataSource = table;
        }
        /// <summary>
        /// Copy keeps the caller's changes away from the grid's bound table; table.Copy() throws if
        /// no query has run yet.
        /// </summary>
        public static void ReturnList(out DataTable dataTable)
        {
            dataTable = table.Copy();
        }
        void button1_Click(object sender, EventArgs e)
        {
            receiptOpen();
        }

        /// <summary>
        /// Looks up GetPatientID by name on each focus change and returns if it is absent. A null
        /// cell makes ToString throw, and that exception, like any other here, is swallowed.
        /// </summary>
        private void GrdViewReceipt_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {

                MethodInfo method = type.GetMethod("GetPatientID");
                if (method == null)
                {
                    return;
                }
                var pid = GrdViewReceipt.GetFocusedRowCellValue("Doctor").ToString();

                method?.Invoke(frm, new object[] { pid });
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind by FieldName to the query's aliases. The price columns share
        /// repositoryItemTextEdit10, whose "n0" mask shows whole numbers with group separators.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.GrdReceipt = new DevExpress.XtraGrid.GridControl();
            this.GrdViewReceipt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(991, 56);
            this.panel1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.Font = new Font("맑은 고딕", 11.25F);
            this.button1.Location = new Point(819, 9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(113, 38);
            this.button1.TabIndex = 2;
            this.button1.Text = " 조회";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker2.Location = new Point(223, 13);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(192, 27);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker1.Location = new Point(12, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(196, 27);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // GrdReceipt
            // 
            this.GrdReceipt.Dock = DockStyle.Fill;
            this.GrdReceipt.Location = new Point(0, 56);
            this.GrdReceipt.MainView = this.GrdViewReceipt;
            this.GrdReceipt.Name = "GrdReceipt";
            this.GrdReceipt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit10});
            this.GrdReceipt.Size = new Size(991, 562);
            this.GrdReceipt.TabIndex = 19;
            this.GrdReceipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdViewReceipt});
            // 
            // GrdViewReceipt
            // 
            this.GrdViewReceipt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GrdViewReceipt.ColumnPanelRowHeight = 30;
            this.GrdViewReceipt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn83,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn67,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn75,
            this.gridColumn80,
            this.gridColumn84,
            this.gridColumn120});
            this.GrdViewReceipt.DetailHeight = 397;
            this.GrdViewReceipt.FixedLineWidth = 1;
            this.GrdViewReceipt.GridControl = this.GrdReceipt;
            this.GrdViewReceipt.GroupRowHeight = 25;
            this.GrdViewReceipt.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GrdViewReceipt.IndicatorWidth = 45;
            this.GrdViewReceipt.Name = "GrdViewReceipt";
            this.GrdViewReceipt.OptionsView.AllowCellMerge = true;
            this.GrdViewReceipt.OptionsView.ColumnAutoWidth = false;
            this.GrdViewReceipt.OptionsView.ShowGroupPanel = false;
            this.GrdViewReceipt.RowHeight = 25;
            this.GrdViewReceipt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrdViewReceipt_FocusedRowChanged);
            // 
            // gridColumn83
            // 
            this.gridColumn83.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn83.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn83.AppearanceCell.Options.UseFont = true;
            this.gridColumn83.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn83.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn83.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn83.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn83.AppearanceHeader.Options.UseFont = true;
            this.gridColumn83.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn83.Caption = "수납일자";
            this.gridColumn83.FieldName = "ReceiptDate";
            this.gridColumn83.MinWidth = 22;
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowFocus = false;
            this.gridColumn83.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 0;
            this.gridColumn83.Width = 120;
            // 
            // gridColumn69
            // 
            this.gridColumn69.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn69.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn69.AppearanceCell.Options.UseFont = true;
            this.gridColumn69.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn69.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn69.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn69.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn69.AppearanceHeader.Options.UseFont = true;
            this.gridColumn69.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn69.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn69.Caption = "의사";
            this.gridColumn69.FieldName = "Doctor";
            this.gridColumn69.MinWidth = 22;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.OptionsColumn.AllowFocus = false;
            this.gridColumn69.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn69.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 1;
            this.gridColumn69.Width = 101;
            // 
            // gridColumn70
            // 
            this.gridColumn70.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn70.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn70.AppearanceCell.Options.UseFont = true;
            this.gridColumn70.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn70.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn70.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn70.AppearanceHeader.Options.UseFont = true;
            this.gridColumn70.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn70.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn70.Caption = "수납내역";
            this.gridColumn70.FieldName = "TxName";
            this.gridColumn70.MinWidth = 22;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.OptionsColumn.AllowFocus = false;
            this.gridColumn70.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn70.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 2;
            this.gridColumn70.Width = 225;
            // 
            // gridColumn71
            // 
            this.gridColumn71.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn71.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn71.AppearanceCell.Options.UseFont = true;
            this.gridColumn71.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn71.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn71.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn71.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn71.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn71.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn71.AppearanceHeader.Options.UseFont = true;
            this.gridColumn71.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn71.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn71.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn71.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn71.Caption = "총진료비";
            this.gridColumn71.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn71.FieldName = "TreatPrice";
            this.gridColumn71.MinWidth = 22;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.OptionsColumn.AllowFocus = false;
            this.gridColumn71.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn71.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn71.Width = 101;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Mask.EditMask = "n0";
            this.repositoryItemTextEdit10.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit10.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // gridColumn72
            // 
            this.gridColumn72.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn72.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn72.AppearanceCell.Options.UseFont = true;
            this.gridColumn72.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn72.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn72.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn72.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn72.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn72.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn72.AppearanceHeader.Options.UseFont = true;
            this.gridColumn72.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn72.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn72.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn72.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn72.Caption = "현금";
            this.gridColumn72.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn72.FieldName = "CashPrice";
            this.gridColumn72.MinWidth = 22;
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.OptionsColumn.AllowFocus = false;
            this.gridColumn72.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn72.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 3;
            this.gridColumn72.Width = 101;
            // 
            // gridColumn73
            // 
            this.gridColumn73.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn73.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn73.AppearanceCell.Options.UseFont = true;
            this.gridColumn73.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn73.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn73.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn73.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn73.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn73.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn73.AppearanceHeader.Options.UseFont = true;
            this.gridColumn73.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn73.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn73.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn73.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn73.Caption = "카드";
            this.gridColumn73.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn73.FieldName = "CardPrice";
            this.gridColumn73.MinWidth = 22;
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowEdit = false;
            this.gridColumn73.OptionsColumn.AllowFocus = false;
            this.gridColumn73.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn73.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 4;
            this.gridColumn73.Width = 101;
            // 
            // gridColumn74
            // 
            this.gridColumn74.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn74.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn74.AppearanceCell.Options.UseFont = true;
            this.gridColumn74.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn74.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn74.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn74.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn74.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn74.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn74.AppearanceHeader.Options.UseFont = true;
            this.gridColumn74.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn74.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn74.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn74.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn74.Caption = "온라인";
            this.gridColumn74.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn74.FieldName = "OnlinePrice";
            this.gridColumn74.MinWidth = 22;
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.AllowEdit = false;
            this.gridColumn74.OptionsColumn.AllowFocus = false;
            this.gridColumn74.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn74.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 5;
            this.gridColumn74.Width = 101;
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn67.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn67.AppearanceCell.Options.UseFont = true;
            this.gridColumn67.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn67.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn67.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn67.AppearanceHeader.Options.UseFont = true;
            this.gridColumn67.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.Caption = "할인액";
            this.gridColumn67.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn67.FieldName = "DCPrice";
            this.gridColumn67.MinWidth = 22;
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowEdit = false;
            this.gridColumn67.OptionsColumn.AllowFocus = false;
            this.gridColumn67.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 6;
            this.gridColumn67.Width = 101;
            // 
            // gridColumn87
            // 
            this.gridColumn87.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn87.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn87.AppearanceCell.Options.UseFont = true;
            this.gridColumn87.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn87.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn87.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn87.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn87.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn87.AppearanceHeader.Options.UseFont = true;
            this.gridColumn87.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn87.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn87.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn87.Caption = "실수납액(카드수수료포함)";
            this.gridColumn87.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn87.FieldName = "RealPrice";
            this.gridColumn87.MinWidth = 22;
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            this.gridColumn87.OptionsColumn.AllowFocus = false;
            this.gridColumn87.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn87.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 7;
            this.gridColumn87.Width = 101;
            // 
            // gridColumn88
            // 
            this.gridColumn88.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn88.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn88.AppearanceCell.Options.UseFont = true;
            this.gridColumn88.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn88.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn88.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn88.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn88.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn88.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn88.AppearanceHeader.Options.UseFont = true;
            this.gridColumn88.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn88.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn88.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn88.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn88.Caption = "현/영발행";
            this.gridColumn88.FieldName = "Done";
            this.gridColumn88.MinWidth = 22;
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.OptionsColumn.AllowEdit = false;
            this.gridColumn88.OptionsColumn.AllowFocus = false;
            this.gridColumn88.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 8;
            this.gridColumn88.Width = 84;
            // 
            // gridColumn75
            // 
            this.gridColumn75.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn75.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn75.AppearanceCell.Options.UseFont = true;
            this.gridColumn75.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn75.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn75.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn75.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn75.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn75.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn75.AppearanceHeader.Options.UseFont = true;
            this.gridColumn75.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn75.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn75.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn75.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn75.Caption = "미수금";
            this.gridColumn75.ColumnEdit = this.repositoryItemTextEdit10;
            this.gridColumn75.FieldName = "Misu";
            this.gridColumn75.MinWidth = 22;
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.OptionsColumn.AllowFocus = false;
            this.gridColumn75.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn75.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 10;
            this.gridColumn75.Width = 101;
            // 
            // gridColumn80
            // 
            this.gridColumn80.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn80.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn80.AppearanceCell.Options.UseFont = true;
            this.gridColumn80.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn80.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn80.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn80.AppearanceHeader.Options.UseFont = true;
            this.gridColumn80.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn80.Caption = "ID";
            this.gridColumn80.FieldName = "ID";
            this.gridColumn80.MinWidth = 22;
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Width = 84;
            // 
            // gridColumn84
            // 
            this.gridColumn84.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn84.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn84.AppearanceCell.Options.UseFont = true;
            this.gridColumn84.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn84.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn84.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn84.AppearanceHeader.Options.UseFont = true;
            this.gridColumn84.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn84.Caption = "PlanID";
            this.gridColumn84.FieldName = "PlanID";
            this.gridColumn84.MinWidth = 22;
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.Width = 84;
            // 
            // gridColumn120
            // 
            this.gridColumn120.AppearanceCell.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn120.AppearanceCell.ForeColor = Color.Black;
            this.gridColumn120.AppearanceCell.Options.UseFont = true;
            this.gridColumn120.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn120.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn120.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn120.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn120.AppearanceHeader.Font = new Font("맑은 고딕", 11.25F);
            this.gridColumn120.AppearanceHeader.ForeColor = Color.Black;
            this.gridColumn120.AppearanceHeader.Options.UseFont = true;
            this.gridColumn120.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn120.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn120.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn120.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn120.Caption = "소득공제";
            this.gridColumn120.FieldName = "Singo";
            this.gridColumn120.MinWidth = 22;
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.AllowEdit = false;
            this.gridColumn120.OptionsColumn.AllowFocus = false;
            this.gridColumn120.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn120.ToolTip = "의료비소득공제";
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 9;
            this.gridColumn120.Width = 84;
            // 
            // ReadVisit
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(991, 618);
            this.Controls.Add(this.GrdReceipt);
            this.Controls.Add(this.panel1);
            this.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Name = "ReadVisit";
            this.Text = "예약조회";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdViewReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
