/*
 * Prepares and cancels DUR prescription checks through the HiraDur COM objects, and deletes a
 * stored prescription from the database. DuridurPrescriptionSet must run first: through mfnDURLoad
 * it creates the COM client, prescription and result-set objects, and it records the patient in
 * static fields that DurCancel and PrescritionDelete then read. All state is static, so every
 * caller shares one patient and one set of COM objects until the next DuridurPrescriptionSet call
 * replaces them. Errors are reported with message boxes and a false return, except in
 * PrescritionDelete, which has no catch.
 */
using HiraDur;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace iProCloud.GALRERIA.EDI.Common
{
    /// <summary>
    /// Holds no instance state; every member is static and shares the fields below.
    /// </summary>
    public class DUR
    {
        //심평원에서 제공하는 DUR점검 라이브러리
        static IHIRAClient idurClient;
        /// <summary>
        /// Filled field by field in DuridurPrescriptionSet and replaced by a new instance on each
        /// load.
        /// </summary>
        static IHIRAPrescription idurPrescription;
        static IHIRAResultSet idurResultSet;

        #region " DUR 변수 "
        /// <summary>
        /// Set on every DuridurPrescriptionSet call, even when that call then returns false;
        /// DurCancel and PrescritionDelete use the patient stored here.
        /// </summary>
        static PatientInfo _selectPatient = null;
        static InsInfoMgr patientInsInfo = null;
        /// <summary>
        /// Created by PrescritionDelete on first use and reused afterwards.
        /// </summary>
        static dbGALRERIAMain _dbGALRERIA = null;
        #endregion

        /// <summary>
        /// DUR점검용 클래스 로드
        /// </summary>
        static private bool mfnDURLoad()
        {
            bool bReturn = true;

            try
            {
                // The true argument makes GetTypeFromProgID throw when the ProgID is not
                // registered, so a missing component ends in the catch below rather than producing
                // a null type.
                Type t = Type.GetTypeFromProgID("HiraDur.Client", true);
                idurClient = (IHIRAClient)Activator.CreateInstance(t, true);

                Type t1 = Type.GetTypeFromProgID("HiraDur.Prescription", true);
                idurPrescription = (IHIRAPrescription)Activator.CreateInstance(t1, true);

                Type t2 = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
                idurResultSet = (IHIRAResultSet)Activator.CreateInstance(t2, true);


                // The client must exist before AdminCode is assigned; the clinic number comes from
                // the global clinic settings.
                idurClient.AdminCode = VariableMgr.ClinicInfo.gClinicNo;
       
            }
            catch (Exception ex)
            {
                // Any failure among the three creations or the AdminCode assignment lands here;
                // objects created before the failure stay in the static fields.
                bReturn = false;
                iProMessageBox.Show("다음과 같은 예외사항이 발생하였습니다. 문의전화(청구S/W : 02-000-0000) '" + ex.ToString() + "' \n", "DUR점검 초기화 중 알림", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            return bReturn;
        }

   

        /// <summary>
        /// DUR점검을 수행합니다.
        /// </summary>
        public static bool DuridurPrescriptionSet(PatientInfo aPatient, string astrSeq, string astrName, string astrLicenseNo, string astrPreg, string astrTreatDiv)
        {
            _selectPatient = aPatient;

            // A null patient or an empty ID stops here before any COM object is created, but
            // _selectPatient has already been overwritten.
            if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID)) return false;
            if (!mfnDURLoad()) return false;

            String strProcedureCode = "";
            // Insurance info is loaded by patient ID, and its UnionType picks the procedure code
            // below.
            patientInsInfo = new InsInfoMgr(_selectPatient.ID);
            idurPrescription.ClearMedicine();

            // UnionType 1, 2 or 3 gives "4", and 4, 5 or 7 gives "5"; any other value leaves the
            // code empty.
            if (patientInsInfo.UnionType == "1" || patientInsInfo.UnionType == "2" || patientInsInfo.UnionType == "3") strProcedureCode = "4";
            if (patientInsInfo.UnionType == "4" || patientInsInfo.UnionType == "5" || patientInsInfo.UnionType == "7") strProcedureCode = "5";


            idurPrescription.AdminType = "M";
            // The stored patient Data is decrypted to give the resident number sent in the
            // prescription.
            idurPrescription.JuminNo = CryptoHelper.Decrypt(_selectPatient.Data); //주민번호  
            // InsName is preferred; Name is used only when InsName is null or empty.
            idurPrescription.PatNm = String.IsNullOrEmpty(_selectPatient.InsName) ? _selectPatient.Name : _selectPatient.InsName; //환자이름  
            idurPrescription.PatTelNo = _selectPatient.CellPhone;            //전화번호
            // Maps the treatment division to the insurer type: "002", for example, gives "05", and
            // any unlisted division falls to "09".
            switch (astrTreatDiv)
            {
                case "001": //일반
                    idurPrescription.InsurerType = "04";
                    break;
                case "002": //자보
                    idurPrescription.InsurerType = "05";
                    break;
                case "003": //차상위
                    idurPrescription.InsurerType = "10";
                    break;
                case "004": //산재
                    idurPrescription.InsurerType = "11";
                    break;
                default:  //기타 
                    idurPrescription.InsurerType = "09";
                    break;
            }

            idurPrescription.PregWmnYN = astrPreg;
            idurPrescription.MprscIssueAdmin = VariableMgr.ClinicInfo.gClinicNo;					//처방전교부기관기호
            idurPrescription.mprscGrantNo = astrSeq;					//처방전교부번호
            idurPrescription.PrscAdminName = VariableMgr.ClinicInfo.gClinicName;					//의료기관명
            idurPrescription.PrscTel = VariableMgr.ClinicInfo.gTelNo;					        //의료기관전화번호
            idurPrescription.PrscFax = "";					//의료기관팩스번호
            // astrSeq must start with the eight-character issue date; a string shorter than eight
            // characters throws here, and nothing in this method catches it.
            idurPrescription.PrscPresDt = astrSeq.Substring(0, 8);					//교부연월일
            // Hour, minute and second are each padded to two digits, so 9:05:07 becomes "090507".
            idurPrescription.PrscPresTm = DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');					//교부시분
            idurPrescription.PrscLicType = "CC";					//자격종류(의사 : "CC" 치과의사  :   "DC" 한방의사  :   "HC")
            idurPrescription.DrLicNo = astrLicenseNo;					//면허번호
            idurPrescription.PrscName = astrName;					//성명
            idurPrescription.PrscMdFee = "";					//진료비 계산서 상세 내역의 필수진료비를 Text 박스에 입력하고 콤보 박스에서 명칭을 선택 합니다.

            idurPrescription.Dsbjt = "";					//진료과목코드
            idurPrescription.MainSick = "";					//상병코드
            idurPrescription.PrscClCode = "35";					//처방전구분코드(입원 : 31   외래 : 35   장기, 노숙인한방외래 : 32)
            idurPrescription.PrscRef = "";					//의뢰여부
            idurPrescription.PrscIjCtm = "";					//최초 부상일자

            idurPrescription.PrscPeriod = "";
            idurPrescription.PrscUsage = "";

            idurPrescription.AppIssueAdmin = "10080184";					//약국기관기호

            idurPrescription.PrscYN = "N"; 					//완료여부

            //처방시(prescription) 제외하고 조회(Response)시 사용되는 값
            idurPrescription.MakerIssueAdmin = "";					//조제자기관기호
            idurPrescription.MakerAdminName = "";					//조제자기관명
            idurPrescription.MakerTel = "";					//조제자기관전화번호
            idurPrescription.MakerDate = "";					//조제연월일
            idurPrescription.MakerTime = "";					//조제시분
            idurPrescription.MakerLic = "";					//조제자면허번호
            idurPrescription.MakerName = "";					//조제자성명
            idurPrescription.MakerUsage = "";					//조제자사용기호

            // Returns true once the fields are set; this method sends nothing to the server
            // itself.
            return true;
        }



        /// <summary>
        /// DUR점검취소를 수행합니다.
        /// </summary>
        public static bool DurCancel(string astrSeq, string[] astrTag = null)
        {
            //이미 적용한 처방전도 당일환자 삭제시 삭제 될 수 있도록 하기 위해서
            if (astrTag == null)
            {
                // Two empty tags make the astrTag[0] and astrTag[1] reads below valid, and an
                // empty first tag is later replaced by "M8".
                astrTag = new string[2];
                astrTag[0] = "";
                astrTag[1] = "";
            }

            try
            {
                int iret = 0;
                try
                {
                    // The helper executable is started and not waited for, so the cancel call
                    // below runs while it may still be open.
                    Process p = new Process();
                    ProcessStartInfo process = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"), "심평원*DUR*인증서*선택창");
                    process.WindowStyle = ProcessWindowStyle.Normal;
                    process.CreateNoWindow = true;
                    process.Verb = "Open";
                    p.StartInfo = process;
                    String strCmd = String.Empty;
                    p.Start();

                    // Relies on idurClient and _selectPatient from the last DuridurPrescriptionSet
                    // call; if either is null, the resulting exception is caught just below and
                    // shown as a connection error. The date argument is the first eight characters
                    // of astrSeq, and the full astrSeq is the grant number.
                    iret = idurClient.MprscCancel("M", CryptoHelper.Decrypt(_selectPatient.Data), astrSeq.Substring(0, 8), VariableMgr.ClinicInfo.gClinicNo.ToString(), astrSeq, String.IsNullOrEmpty(astrTag[0]) ? "M8" : astrTag[0].ToString(), astrTag[1].ToString(), "");
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show("점검 중 서버와의 연결 오류입니다. " + ex.Message, "DUR점검 취소 중 알림", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return false;
                }

                // Zero and the three listed 53xxx codes count as a successful cancel; any other
                // code is reported along with the client's last error message.
                if (iret == 0 || iret == 53002 || iret == 53012 || iret == 53014)
                {
                    return true;
                }
                else
                {
                    iProMessageBox.Show("DUR 점검 취소 중 다음과 같은 사항이 발생하였습니다. '" + idurClient.LastErrorMsg.ToString() + "(" + iret.ToString() + ")'" + "\n" + "문의전화(청구S/W:02-000-0000)", "DUR 점검 취소 중 알림", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    return false;
                }
            }
            catch (Exception exy)
            {
                // Reached by exceptions raised outside the inner try, such as one raised while
                // building the warning message.
                iProMessageBox.Show("심평원(DUR) 서버와의 접속 오류입니다. 문의전화(청구 S/W:02-000-0000)" + Environment.NewLine + exy.Message, "DUR점검 취소중 알림", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
        }

        public static bool PrescritionDelete(string astrSeq)
        {
            bool _bREturn = false;
            if (_dbGALRERIA == null) _dbGALRERIA = new dbGALRERIAMain();

            List<MySql.Data.MySqlClient.MySqlParameter> arrParm = new List<MySql.Data.MySqlClient.MySqlParameter>();
            // astrSeq must be at least 13 characters long: characters 0–7 give the treatment date
            // and characters 8–12 the sequence, so a 13-character value splits into 8 + 5.
            arrParm.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatDate", astrSeq.Substring(0, 8)));
            // The patient ID comes from the last DuridurPrescriptionSet call, not from a
            // parameter.
            arrParm.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", _selectPatient.ID));
            arrParm.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", astrSeq.Substring(8, 5)));

            int icSQL = _dbGALRERIA.ExecuteNonQuery("CreatePrescription", "PrescriptionDel", arrParm);

            // The row count in icSQL is not checked, so the method returns true whenever
            // ExecuteNonQuery does not throw; any exception it raises reaches the caller.
            _bREturn = true;


            return _bREturn;
        }
    }
}
