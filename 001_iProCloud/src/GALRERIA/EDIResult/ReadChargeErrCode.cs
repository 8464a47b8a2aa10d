/*
 * Shows a read-only DevExpress grid of code rows loaded through the EDI data layer. Each public
 * constructor first builds the grid and data layer, then calls mfnCommonOpen, which runs the
 * "EDIResult"/"ResultErrCode" query with a working tag and a category value and binds the
 * resulting table to the grid. The one-argument constructor also chooses which columns show, based
 * on the category. The two-argument constructor sets the car flag before querying, because that
 * flag picks the working tag. Row indicators display 1-based row numbers.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using welroRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace iProCloud.GALRERIA.EDIResult
{
    public class ReadChargeErrCode : DevExpress.XtraEditors.XtraForm
    {

        // 數據層
        private dbGALRERIAEdi _dbGALRERIAEdi = null;

        // 컨트롤
        private DevExpress.XtraGrid.GridControl grdTreatItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn ColCodeKind;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPCode;
        private DevExpress.XtraGrid.Columns.GridColumn ColGubun;

        // 聲明
        private string strQuery = "";
        /// <summary>
        /// Left at "N" unless the two-argument constructor overwrites it, so those queries send
        /// working tag "A".
        /// </summary>
        private string strCarFlag = "N";

        private System.ComponentModel.IContainer components = null;

        //에러코드리스트
        public ReadChargeErrCode()
        {
            InitializeComponent();
            _dbGALRERIAEdi = new dbGALRERIAEdi();
        }

        /// <summary>
        /// An empty value shows Code and Gubun, "3" hides both, and any other value shows Code
        /// only; a null argument throws at Equals.
        /// </summary>
        public ReadChargeErrCode(string astrGubun) : this()
        {
            if (astrGubun.Equals(""))
            {
                ColCode.Visible = true;
                ColGubun.Visible = true;
                // Index 0 moves Gubun ahead of CodeKind.
                ColGubun.VisibleIndex = 0;
            }

            else if (astrGubun.Equals("3"))
            {
                ColCode.Visible = false;
                ColGubun.Visible = false;
            }

            else
            {
                ColCode.Visible = true;
                ColGubun.Visible = false;
            }

            mfnCommonOpen(astrGubun);
        }

        public ReadChargeErrCode(string astrCar, string astrGubun) : this()
        {
            // Must be set before mfnCommonOpen runs; any value other than "N" makes the query send
            // "C".
            strCarFlag = astrCar;
            mfnCommonOpen(astrGubun);
        }

        //구성및 호출
        void mfnCommonOpen(string astrGubun)
        {
            List<MySqlParameter> ParamList = new List<MySqlParameter>();
            ParamList.Add(new MySqlParameter("@iWorkingTag", (strCarFlag.Equals("N") ? "A" : "C")));
            ParamList.Add(new MySqlParameter("@iGubun", astrGubun));

            DataTable lDt = _dbGALRERIAEdi.ExecuteData("EDIResult", "ResultErrCode", ParamList);

            grdTreatItems.DataSource = lDt;
        }

        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

            if (e.Info.IsRowIndicator)
            {
                // Row handle 0 is shown as "1".
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

            // The indicator header cell uses InvalidRowHandle and shows the total row count
            // instead.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                e.Info.DisplayText = view.RowCount.ToString();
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

        private void InitializeComponent()
        {
            this.grdTreatItems = new DevExpress.XtraGrid.GridControl();
            this.grdTreatItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColCodeKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatItemsView)).BeginInit();
            this.SuspendLayout();
            // 
            // grdTreatItems
            // 
            this.grdTreatItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatItems.Location = new System.Drawing.Point(0, 0);
            this.grdTreatItems.MainView = this.grdTreatItemsView;
            this.grdTreatItems.Name = "grdTreatItems";
            this.grdTreatItems.Size = new System.Drawing.Size(765, 537);
            this.grdTreatItems.TabIndex = 0;
            this.grdTreatItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatItemsView});
            // 
            // grdTreatItemsView
            // 
            this.grdTreatItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColCodeKind,
            this.ColCode,
            this.colPCode,
            this.ColGubun});
            this.grdTreatItemsView.GridControl = this.grdTreatItems;
            this.grdTreatItemsView.IndicatorWidth = 40;
            this.grdTreatItemsView.Name = "grdTreatItemsView";
            this.grdTreatItemsView.OptionsView.ShowGroupPanel = false;
            this.grdTreatItemsView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // ColCodeKind
            // 
            this.ColCodeKind.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ColCodeKind.AppearanceCell.Options.UseFont = true;
            this.ColCodeKind.AppearanceCell.Options.UseTextOptions = true;
            this.ColCodeKind.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCodeKind.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCodeKind.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColCodeKind.AppearanceHeader.Options.UseFont = true;
            this.ColCodeKind.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCodeKind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCodeKind.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCodeKind.Caption = "코드";
            this.ColCodeKind.FieldName = "CodeKind";
            this.ColCodeKind.Name = "ColCodeKind";
            this.ColCodeKind.OptionsColumn.AllowEdit = false;
            this.ColCodeKind.OptionsColumn.AllowFocus = false;
            this.ColCodeKind.OptionsColumn.ReadOnly = true;
            this.ColCodeKind.Visible = true;
            this.ColCodeKind.VisibleIndex = 0;
            this.ColCodeKind.Width = 65;
            // 
            // ColCode
            // 
            this.ColCode.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ColCode.AppearanceCell.Options.UseFont = true;
            this.ColCode.AppearanceCell.Options.UseTextOptions = true;
            this.ColCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCode.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColCode.AppearanceHeader.Options.UseFont = true;
            this.ColCode.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCode.Caption = "부코드";
            this.ColCode.FieldName = "Code";
            this.ColCode.Name = "ColCode";
            this.ColCode.OptionsColumn.AllowEdit = false;
            this.ColCode.OptionsColumn.AllowFocus = false;
            this.ColCode.OptionsColumn.ReadOnly = true;
            this.ColCode.Visible = true;
            this.ColCode.VisibleIndex = 1;
            this.ColCode.Width = 65;
            // 
            // colPCode
            // 
            this.colPCode.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.colPCode.AppearanceCell.Options.UseFont = true;
            this.colPCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPCode.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.colPCode.AppearanceHeader.Options.UseFont = true;
            this.colPCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPCode.Caption = "내역";
            this.colPCode.FieldName = "Remark";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.AllowEdit = false;
            this.colPCode.OptionsColumn.AllowFocus = false;
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Visible = true;
            this.colPCode.VisibleIndex = 2;
            this.colPCode.Width = 438;
            // 
            // ColGubun
            // 
            this.ColGubun.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ColGubun.AppearanceCell.Options.UseFont = true;
            this.ColGubun.AppearanceCell.Options.UseTextOptions = true;
            this.ColGubun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColGubun.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColGubun.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.ColGubun.AppearanceHeader.Options.UseFont = true;
            this.ColGubun.AppearanceHeader.Options.UseTextOptions = true;
            this.ColGubun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColGubun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColGubun.Caption = "구분";
            this.ColGubun.FieldName = "Gubun";
            this.ColGubun.Name = "ColGubun";
            this.ColGubun.OptionsColumn.AllowEdit = false;
            this.ColGubun.OptionsColumn.ReadOnly = true;
            this.ColGubun.Visible = true;
            this.ColGubun.VisibleIndex = 3;
            this.ColGubun.Width = 155;
            // 
            // ReadChargeErrCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 537);
            this.Controls.Add(this.grdTreatItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadChargeErrCode";
            this.Text = "조정코드안내";
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatItemsView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
