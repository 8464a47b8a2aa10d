namespace iProCloud.iProControl.RxControl
{
    partial class ucVisit
    {
        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> 관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpVisit;
        private DevExpress.XtraWaitForm.ProgressPanel pgr1;
        private DevExpress.XtraEditors.PanelControl pnlgrpTopLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblmisuPatient;
        private DevExpress.XtraEditors.PanelControl pnlgrpTopRight;
        private ComControl.BasicButton BtnInit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Label lblVisit;
        private DevExpress.XtraGrid.GridControl grdVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVisitView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColColor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColDoctor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit relupDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit relupNurse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColResultTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColHomeTime;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColToDo;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColWaitPcName;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColTreatPcName;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColClosePcName;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColHomePcName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColTreatPrice;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColRealPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColNextAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColNextRecallDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColDocotr;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColKwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColParentYN;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn grdVisitColIdentificationYN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.PanelControl pnlOrder;
        private DevExpress.XtraEditors.SimpleButton btnVisitSortInit;
        private DevExpress.XtraEditors.SimpleButton btnVisitOrderLast;
        private DevExpress.XtraEditors.SimpleButton btnVisitOrderDown;
        private DevExpress.XtraEditors.SimpleButton btnVisitOrderUp;
        private DevExpress.XtraEditors.SimpleButton btnVisitOrderFirst;
        private System.Windows.Forms.ContextMenuStrip CmsVisit;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 보내기toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 보내기취소ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 접수색상ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 접수정보변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 본인확인체크ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 본인확인취소ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 예약ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 보험ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전자차트ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상세수납ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 리콜등록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 예약현황ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 해피콜ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 고객의소리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 취소ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmCompleted;
        private DevExpress.XtraEditors.PanelControl pnlVisitTop;
        private DevExpress.XtraEditors.PanelControl pnlButton;
        private ComControl.IButton btnPrev;
        private ComControl.IButton btnNext;
        private DevExpress.XtraEditors.PanelControl pnlColumnSet;
        private DevExpress.XtraEditors.SimpleButton btnColumnSet;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
    }
}
