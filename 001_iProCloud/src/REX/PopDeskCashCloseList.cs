/*
 * Lists closed cash-desk days, newest first. Load fills the grid once, and the designer's columns
 * pick values by FieldName.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;

namespace iProCloud.REX
{
    /// <summary>
    /// 데스크 현금마감 이력: the closed days of DeskCashClose, newest first.
    /// </summary>
    public partial class PopDeskCashCloseList : XtraForm
    {
        public PopDeskCashCloseList()
        {
            InitializeComponent();
        }

        private void PopDeskCashCloseList_Load(object sender, EventArgs e)
        {
            // The selected column names must match the designer's FieldName values, or those
            // columns stay empty; only rows with CloseFlag 'Y' are shown.
            grdClose.DataSource = Sql.ExecuteData(@"SELECT CloseDate, InitPrice, IOPrice, OutPrice, ClosePrice, CloseMemo, UpdId, UpdDate
  FROM DeskCashClose
 WHERE CloseFlag = 'Y'
 ORDER BY CloseDate DESC");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
