/*
 * Sends visit status and memo changes to the str_ReadVisitStatus_New procedure, choosing the step
 * by a short tag and turning the first returned row into the result. VisitStatusChange maps a
 * status to a tag, plus an update flag for the F1 step, asks first where the status carries a
 * question, and logs a successful reception cancel. VisitMemoChange uses the TDMD step and logs
 * each successful memo change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.Util.RXCommon
{
    /// <summary>
    /// Visit status and memo changes for the visit lists outside the reception board, through the
    /// same str_ReadVisitStatus_New steps the board uses. Each call returns "OK", an error text
    /// from the step, or "" when the user declined.
    /// </summary>
    public class RX_Visit
    {
        private readonly DBService_RX _dbService = new DBService_RX();

        /// <summary>Names the calling list in the work log.</summary>
        public string mLogFormName = "";

        /// <summary>The visit memo (to-do) may be edited: appointment setting VisitTodoFlag = "Y".</summary>
        public bool mVisitTodoFlag;

        public RX_Visit()
        {
            // Read once, when the object is made; a later change to the setting is not seen by
            // this instance.
            mVisitTodoFlag = new AppointmentSetting(true).VisitTodoFlag == "Y";
        }

        /// <param name="p_asked">The caller already asked the user, so no question is shown here.</param>
        public string VisitStatusChange(VisitStatus p_status, int p_visitid, string p_id, string p_chartid, string p_name, bool p_asked = false)
        {
            // updateFlag is set only for the F1 step and gives the new state: 1 for 진료실보내기, 2 for
            // 진료완료, 3 for 완료.
            string tag;
            string updateFlag = null;
            string question = null;
            switch (p_status)
            {
                case VisitStatus.접수취소: tag = "D"; question = p_name + " 환자의 접수를 취소 하시겠습니까?"; break;
                case VisitStatus.진료실보내기: tag = "F1"; updateFlag = "1"; break;
                case VisitStatus.진료실보내기취소: tag = "VC"; break;
                case VisitStatus.진료완료: tag = "F1"; updateFlag = "2"; question = p_name + "님을 진료완료 하시겠습니까?"; break;
                case VisitStatus.진료완료취소: tag = "TC"; break;
                case VisitStatus.완료: tag = "F1"; updateFlag = "3"; question = p_name + "님을 완료 처리하시겠습니까?"; break;
                default: tag = "HC"; break;
            }
            // Only 접수취소, 진료완료 and 완료 carry a question; any answer but Yes returns an empty string
            // and nothing is sent.
            if (!p_asked && question != null
                && iProMessageBox.Show(question, p_status.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return string.Empty;

            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            param.Add(new MySqlParameter("@iVisitID", p_visitid.ToString()));
            param.Add(new MySqlParameter("@iPCName", Environment.MachineName));
            // The patient ID and flag go only with the F1 step.
            if (updateFlag != null)
            {
                param.Add(new MySqlParameter("@iID", p_id));
                param.Add(new MySqlParameter("@iUpdateFlag", updateFlag));
            }
            string ret = Result(_dbService.ExecuteData("str_ReadVisitStatus_New", tag, param));
            // Only a successful cancel (tag D) writes a work-log entry here.
            if (ret == "OK" && tag == "D") Main.MakeWorkLog(mLogFormName, p_id, p_chartid, "접수취소", -1, p_visitid);
            return ret;
        }

        public string VisitMemoChange(string p_visitid, string p_id, string p_chartid, string p_memo, bool p_asked = false)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            param.Add(new MySqlParameter("@iVisitID", p_visitid));
            param.Add(new MySqlParameter("@iMemo", p_memo));
            string ret = Result(_dbService.ExecuteData("str_ReadVisitStatus_New", "TDMD", param));
            if (ret == "OK") Main.MakeWorkLog(mLogFormName, p_id, p_chartid, "접수메모 변경", -1, IsNull.ToInt(p_visitid));
            return ret;
        }

        /// <summary>
        /// Reads only the first row: "OK" in its first column gives "OK", anything else returns its
        /// second column as the error text.
        /// </summary>
        private static string Result(DataTable data)
        {
            if (data == null || data.Rows.Count == 0) return "처리 결과가 없습니다.";
            return data.Rows[0].ItemArray[0].ToString() == "OK" ? "OK" : data.Rows[0].ItemArray[1].ToString();
        }
    }
}
