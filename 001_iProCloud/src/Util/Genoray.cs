/*
 * Passes a patient's chart ID, name, birthday and gender to a native library through P/Invoke,
 * then calls its TrianaBridge entry point. MakeGenorayIni converts each string to UTF-16 bytes
 * with Encoding.Unicode, maps the gender letter to a number, and makes the bridge call last.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace iProCloud.Util
{
    public class Genoray
    {
        //코멘드 인자
        private const Int32 COMMAND_CREATE_PATIENT = 1;   //환자등록후 바로뷰어로...
        private const Int32 COMMAND_OPEN_PATIENT = 2;   //환자 차트열기
        private const Int32 COMMAND_RESULT = 256;

        //장비 타입
        private const Int32 COMMON = 0; // 전용장비 (Triana)
        private const Int32 SOFTELITE = 1; // 만능장비 (Premier X, Premier XE etc)

        //성별 정의
        private const Int32 GENDER_MALE = 1;
        private const int GENDER_FEMALE = 2;
        private const int GENDER_OTHER = 3;

        [DllImport(@"TrianaBridge.dll")]
        public static extern void TrianaBridge(int code, int command);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientID(byte[] ID);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientFirstName(byte[] FirstName);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientLastName(byte[] LastName);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientName(byte[] Name);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientBirthDay(byte[] Birthday);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientComment(byte[] PatientComment);

        [DllImport(@"TrianaBridge.dll")]
        public static extern void SetPatientGender(int Gender);

        public static void MakeGenorayIni(string astrChartID, string astrName, string astrBirthDay, string astrGender)
        {
            //환자등록
            SetPatientID(System.Text.Encoding.Unicode.GetBytes(astrChartID));
            SetPatientName(System.Text.Encoding.Unicode.GetBytes(astrName));
            SetPatientBirthDay(System.Text.Encoding.Unicode.GetBytes(astrBirthDay));

            // Only an exact "M" or "F" matches; lowercase, null or any other value sends
            // GENDER_OTHER (3).
            switch (astrGender)
            {
                case "M":
                    SetPatientGender(GENDER_MALE);
                    break;
                case "F":
                    SetPatientGender(GENDER_FEMALE);
                    break;
                default:
                    SetPatientGender(GENDER_OTHER);
                    break;
            }

            // This call receives only two integers, 3 and COMMON (0), so the patient data can
            // reach the library only through the setter calls made before it.
            TrianaBridge(3, COMMON);
        }
    }
}
