/*
 * Lists patient consent records between two dates, together with each patient and the doctor who
 * registered the record. The range defaults to one month before today through today, and the query
 * runs only when 조회 is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.RX
{
    /// <summary>
    /// 동의서 현황: 데스크 하위 메뉴 "ReadConsentForm". 기간 안에 받은 환자 동의서(ConsentForm)를 환자와 함께 보여 준다.
    /// </summary>
    public partial class ReadConsentForm : DevExpress.XtraEditors.XtraForm
    {
        public ReadConsentForm()
        {
            InitializeComponent();
            dteFrom.DateTime = DateTime.Today.AddMonths(-1);
            dteTo.DateTime = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dashes are stripped from ConsentDate so it compares with the yyyyMMdd parameters,
            // and BETWEEN includes both end days. The LEFT JOINs keep a consent even when no
            // patient or doctor row matches.
            string sql = @"SELECT a.ConsentDate, p.ChartID, p.Name, a.KindCode, a.FileName, d.Name AddName
  FROM ConsentForm a
  LEFT JOIN Patient p ON p.ID = a.ID
  LEFT JOIN Doctor d ON d.DoctorID = a.AddID
 WHERE a.Valid = 'Y' AND REPLACE(a.ConsentDate, '-', '') BETWEEN @iFrom AND @iTo
 ORDER BY a.ConsentDate DESC, p.Name ;";
            grdConsent.DataSource = Sql.ExecuteData(sql, new List<MySqlParameter> {
                new MySqlParameter("@iFrom", dteFrom.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iTo", dteTo.DateTime.ToString("yyyyMMdd")) });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
