/*
 * Helper routines for the X-ray screens: parsing an option nickname, loading patient rows and
 * photos from MySQL, stripping punctuation, and creating a treatment thumbnail post.
 * CreatePatientInfoControl fills its labels from the static PatientData fields, not from the key
 * it receives, so PatientData has to be filled before it is called. InsertTXThumbnail writes a
 * header row to TX0124 and, when that yields a new ID, a linked row to TX0520 carrying the image
 * ID. Results and errors are shown in message boxes instead of being returned.
 */
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.XRay.Common
{
    /// <summary>
    /// 이미지 관련 유틸리티 함수들의 모음
    /// </summary>
    public class ImgxUtil : IDisposable
    {
        private bool _alreadyDisposed = false;

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
        ~ImgxUtil()
        {
            Dispose(false);
        }

        /// <summary>
        /// Nothing to release; the flag only makes repeated disposal a no-op.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (_alreadyDisposed)
            {
                return;
            }

            if (isDisposing)
            {
                // Managed objects
            }

            // Unmanaged objects

            _alreadyDisposed = true;
        }
        #region 이미지 옵션 파싱 문서 관련
        /// <summary>
        /// ex) "aaa[bbb]" --> "bbb"
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetImageOptionNickName(string name)
        {
            string nickName = string.Empty;
            // Only the text between the first '[' and any next '[' is used, with every ']' removed
            // and spaces trimmed. For example, 'Pano[ 11 ]' gives '11' and 'a[b][c]' gives 'b'; a
            // name without '[' gives an empty string, and a null name throws.
            string[] temp = name.Split('[');

            if (temp.Length > 1)
            {
                nickName = temp[1].Replace("]", "").Trim();
            }

            return nickName;
        }

        #endregion 이미지 옵션 파싱 문서 관련

        #region 환자 정보 관련
        /// <summary>
        /// 환자 정보 컨트롤 생성
        /// </summary>
        /// <param name="patientPK"></param>
        /// <returns></returns>
        public ucPatientInfoBoard CreatePatientInfoControl(string patientPK)
        {
            // The key only gates the call: blank or whitespace returns null, and a null key throws
            // on Trim. The labels come from PatientData whatever key is passed.
            if (patientPK.Trim() == "")
            {
                return null;
            }

            ucPatientInfoBoard ucPatientInfo = new ucPatientInfoBoard();
            ucPatientInfo.Dock = DockStyle.Fill;

            ucPatientInfo.lblNum.Text = PatientData.gChartID;
            ucPatientInfo.lblName.Text = PatientData.gName;
            ucPatientInfo.lblSex.Text = PatientData.gSex;

            return ucPatientInfo;
        }

        /// <summary>
        /// 환자 정보 데이터 생성
        /// </summary>
        /// <param name="patientPK"></param>
        /// <returns></returns>
        public DataTable GetPatientInfo(string patientPK)
        {
            if (patientPK.Trim() == "")
            {
                return null;
            }

            // Matches the trimmed key against rows with Valid = 'Y' only.
            string sql = "SELECT * FROM Patient Where ID = @iID AND Valid = 'Y'";
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iID", patientPK.Trim()));
            DataTable dt = Sql.ExecuteData(sql, param);
            return dt;
        }

        /// <summary>
        /// 사진 가져오기
        /// </summary>
        /// <param name="patientPK"></param>
        /// <returns></returns>
        public System.Drawing.Bitmap PictureOpen(string patientPK)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iID", patientPK));
            // The key is bound untrimmed here, unlike in GetPatientInfo; only the first returned
            // row is decoded, and no row gives null.
            DataTable dt = Sql.ExecuteData("SELECT Picture FROM Picture WHERE ID = @iID;", param);
            byte[] myPictureData = new byte[0];

            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];

                myPictureData = (byte[])r["Picture"];
                int upBound = 0;

                upBound = myPictureData.GetUpperBound(0);


                // The stream is left open after return, as a Bitmap built from a stream needs that
                // stream for its lifetime.
                System.IO.MemoryStream myStream = new MemoryStream(myPictureData, 0, myPictureData.Length);

                Bitmap m_Bm = new Bitmap(myStream, false);

                dt.Dispose();
                return m_Bm;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 환자정보 세팅
        /// </summary>
        /// <param name="patientPK"></param>
        /// <returns></returns>
        public static void SetPatientInfo(string patientPK)
        {
            // Only gID changes; name, chart ID and the other PatientData fields are left as they
            // were.
            PatientData.gID = patientPK.Trim();
        }

        /// <summary>
        /// 특수문자 제거
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveSpecialChars(string str)
        {
            // Every occurrence of each listed character is removed, while spaces, letters and all
            // other characters stay, e.g. 'A-1 (B)' becomes 'A1 B'.
            string[] chars = { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "-", "(", ")", ":", "|", "[", "]" };
            for (int i = 0; i < chars.Length; i++)
            {
                if (str.Contains(chars[i]))
                {
                    str = str.Replace(chars[i], "");
                }
            }
            return str;
        }

        #endregion 환자 정보 관련

        #region 문자관련

        /// <summary>
        /// 진료 썸네일 게시물 생성
        /// </summary>
        /// <param name="_imageInformation"></param>
        /// <param name="_patientInfo"></param>
        public static void InsertTXThumbnail(ImageObjectData _imageInformation, PatientInfo _patientInfo)
        {
            string date = string.Empty;
            string time = string.Empty;
            string ftpPath = string.Empty;
            string txImageKey = string.Empty;
            string signId = string.Empty;
            string txMemo = string.Empty;
            DataTable table = new DataTable();


            // The date loses its '-' separators and the time is parsed and formatted as 24-hour
            // HHmm, e.g. '14:05:30' gives '1405'. Both run before the try block, so an unparsable
            // time throws to the caller.
            date = _imageInformation.date.Replace("-", "");
            time = Convert.ToDateTime(_imageInformation.time).ToString("HHmm");

            // Maps the image type code to a Korean memo prefix; an unknown code gives a bare ' :
            // '.
            switch (_imageInformation.type)
            {
                case "PA":
                    txMemo = "파노라마 : ";
                    break;
                case "CE":
                    txMemo = "세팔로 : ";
                    break;
                case "IO":
                    txMemo = "페리아피컬 : ";
                    break;
                case "VI":
                    txMemo = "구강카메라 : ";
                    break;
                case "CA":
                    txMemo = "디지털카메라 : ";
                    break;
                default:
                    txMemo = " : ";
                    break;
            }

            #region 옵션 뿐만 아니라 치아번호 병행 가능하게 변경
            // Tooth number '0' or empty means no tooth, and the memo gets the option alone;
            // otherwise the option is followed by a tooth label with the number in square
            // brackets.
            if (_imageInformation.toothNo == "0" || _imageInformation.toothNo == "")
            {
                txMemo += _imageInformation.option;
            }
            else
            {
                txMemo = txMemo + _imageInformation.option + "  치아번호 : [" + _imageInformation.toothNo + "]";
            }
            #endregion 옵션 뿐만 아니라 치아번호 병행 가능하게 변경

            try
            {
                List<MySqlParameter> param = new List<MySqlParameter>();
                string sql = "";
                int keyValue;

                param.Add(new MySqlParameter("@iTxDate", date));
                param.Add(new MySqlParameter("@iTxTime", time));
                param.Add(new MySqlParameter("@iPatient", _patientInfo.ID));
                param.Add(new MySqlParameter("@iPatientChart", _patientInfo.ChartID));
                param.Add(new MySqlParameter("@iPatientName", _patientInfo.Name));
                param.Add(new MySqlParameter("@iPatientAge", _patientInfo.Age));

                // A blank or whitespace DoctorID is bound as an empty string.
                if (string.IsNullOrWhiteSpace(_patientInfo.DoctorID))
                    param.Add(new MySqlParameter("@iAlbum_ID", ""));
                else
                    param.Add(new MySqlParameter("@iAlbum_ID", _patientInfo.DoctorID));

                param.Add(new MySqlParameter("@iPostCode", "IMGX"));
                param.Add(new MySqlParameter("@iTxState", "8900"));
                param.Add(new MySqlParameter("@iTxMemo", txMemo));
                param.Add(new MySqlParameter("@iDelYn", "Y"));
                param.Add(new MySqlParameter("@iSaver", LoginInfo.UserID));

                #region 치아 분리
                string t1 = "";
                string t2 = "";
                string t3 = "";
                string t4 = "";

                // Splits comma-separated tooth numbers into four groups by leading digit: 1 or 5,
                // 2 or 6, 3 or 7, 4 or 8. Each tooth is prefixed 'NI' and Substring(2) drops only
                // the first prefix, so 'NI' becomes the joiner: '11,12,21' gives Tooth1 '11NI12'
                // and Tooth2 '21'. Entries with other leading digits, including '0', land in no
                // group.
                string[] teeth = _imageInformation.toothNo.Split(',');
                foreach (string tooth in teeth)
                {
                    if (tooth.StartsWith("1") || tooth.StartsWith("5"))
                        t1 += "NI" + tooth;
                    if (tooth.StartsWith("2") || tooth.StartsWith("6"))
                        t2 += "NI" + tooth;
                    if (tooth.StartsWith("3") || tooth.StartsWith("7"))
                        t3 += "NI" + tooth;
                    if (tooth.StartsWith("4") || tooth.StartsWith("8"))
                        t4 += "NI" + tooth;
                }
                param.Add(new MySqlParameter("@iTooth1", t1.Length > 0 ? t1.Substring(2) : ""));
                param.Add(new MySqlParameter("@iTooth2", t2.Length > 0 ? t2.Substring(2) : ""));
                param.Add(new MySqlParameter("@iTooth3", t3.Length > 0 ? t3.Substring(2) : ""));
                param.Add(new MySqlParameter("@iTooth4", t4.Length > 0 ? t4.Substring(2) : ""));
                #endregion 치아 분리
                sql = @"INSERT INTO TX0124 (C45, C79, C21, C20, C12, C73, C23, Tooth1, Tooth2, Tooth3, Tooth4
                        , C22, C85, C66, C76, C96, C97, C98, C99)
                    VALUES (@iTxDate, @iTxTime, @iPatient, @iPatientChart, @iPatientName, @iPatientAge, @iDortorId, @iTooth1, @iTooth2, @iTooth3, @iTooth4
                    , @iPostCode, @iTxState, @iTxMemo, @iDelYn, @iSaver, Now(), null, null)
                    ; ";

                // A positive return is taken as the new header key, and only then is the image row
                // inserted; the same variable later holds the second insert's row count.
                keyValue = Sql.ExecuteInsertReturnID(sql, param);
                if (keyValue > 0)
                {
                    txImageKey = "0";

                    // A fresh list holds the image row parameters: the header key links the two
                    // rows, both image keys are fixed at '0', and the image ID goes in as
                    // @iImgxID.
                    param = new List<MySqlParameter>();
                    param.Add(new MySqlParameter("@iTxHead", keyValue));
                    param.Add(new MySqlParameter("@iTxImageKey", txImageKey));
                    param.Add(new MySqlParameter("@iImage", ""));
                    param.Add(new MySqlParameter("@iSaver", LoginInfo.UserID));
                    param.Add(new MySqlParameter("@iImageKey", "0"));
                    param.Add(new MySqlParameter("@iImgxID", _imageInformation.id));
                    keyValue = Sql.ExecuteNonQuery(@"
                    INSERT INTO TX0520 (C34, C70, C62, C68, C16, C23, C74, C96, C97, C98, C99, C94)
                    VALUES (@iTxHead, @iTxImageKey, @iImageKey, null, @iImage, @iImgxID, 'Y', @iSaver, Now(), null, null, 'L'); ", param);
                    if (keyValue <= 0)
                        iProMessageBox.Show("진료 기본 내용 삽입에 실패하였습니다.");
                    else
                        iProMessageBox.Show("진료 이미지 내용 삽입에 성공하였습니다.");

                }
                else
                    iProMessageBox.Show("진료 기본 내용 삽입에 실패하였습니다.");



            }
            catch (Exception ex)
            {
                // Any exception from the inserts is shown with its message, in English for 'en',
                // Japanese for 'ja' and Korean for every other UI language; nothing is rethrown.
                switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        iProMessageBox.Show("DB error occurred while working.\r\n" + ex.Message);
                        break;
                    case "ja":
                        iProMessageBox.Show("DB処理中にエラーが発生しました。\r\n" + ex.Message);
                        break;
                    default:
                        iProMessageBox.Show("DB작업중 에러가 발생했습니다.\r\n" + ex.Message);
                        break;
                }
            }
        }

        #endregion 문자관련
    }
}
