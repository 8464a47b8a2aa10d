using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util.RXCommon;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// 예약 탭(메인 메뉴 "AppTime", 데스크의 예약 창): 예약표(ucAppointment_echart)를 품고, 메인이 고른 환자를 넘기며
    /// 그 환자의 예약을 찾는다. 하위 메뉴 "Setting" 은 설정 창을 열고, 예약 설정이 바뀌었으면 다시 읽는다; "Print" 는 예약표 출력,
    /// "ReadAppSum" 은 진료종류2 집계를 연다.
    /// </summary>
    public class ucSimpleAppointment : XtraUserControl, ISelectSubMenu
    {
        readonly ucAppointment_echart mAppointment = new ucAppointment_echart { Dock = DockStyle.Fill };

        public ucSimpleAppointment()
        {
            mAppointment.RefreshSetting(null);
            this.Controls.Add(mAppointment);
        }

        /// <summary>다음에 받는 환자의 예약을 예약표에서 찾는다.</summary>
        public bool IsFindApp { get; set; }

        /// <summary>예약표에서 환자를 고른 경우(메인이 다시 찾지 않는다).</summary>
        public bool IsSelectedPatient
        {
            get { return mAppointment.mIsSelectedPatient; }
            set { mAppointment.mIsSelectedPatient = value; }
        }

        public bool isPaitnetChanging
        {
            get { return mAppointment.isPaitnetChanging; }
            set { mAppointment.isPaitnetChanging = value; }
        }

        public PatientInfo SelectPatient
        {
            get { return mAppointment.mSelectPatient; }
            set
            {
                mAppointment.mSelectPatient = value ?? new PatientInfo();
                if (IsFindApp && !string.IsNullOrEmpty(mAppointment.mSelectPatient.ID))
                    mAppointment.mfnFindApp();
                IsFindApp = false;
            }
        }

        /// <summary>예약현황(ReadAppCondition)의 Tag [DoctorID, "yyyy-MM-dd HH:mm", Seq, Slot] 의 예약으로 간다.</summary>
        public void mfnFindApp(string[] p_value)
        {
            if (p_value == null || p_value.Length < 3) return;
            string doctorid = p_value[0];
            if (mAppointment.AppViewMode == RX_AppTime.ViewMode.Chair && p_value.Length > 3)
                doctorid += "/" + p_value[3];
            mAppointment.mfnFindAppTime(doctorid, p_value[1].Replace("-", "").Replace(":", ""), p_value[2]);
        }

        public void RefreshSetting()
        {
            mAppointment.RefreshSetting(null);
        }

        public void FunctionOpen()
        {
            mAppointment.FunctionOpen();
        }

        void ISelectSubMenu.SelectSubMenu(string menu)
        {
            // 출력: the book's print settings and preview; 진료종류 집계: the day's bookings by kind.
            if (menu.Equals("Print")) mAppointment.FunctionPrint(true);
            else if (menu.Equals("ReadAppSum")) mAppointment.FunctionAppSum();
            if (!menu.Equals("Setting")) return;
            using (RX.CreateAppointmentSetting frm = new RX.CreateAppointmentSetting())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshSetting();
                    FunctionOpen();
                }
            }
        }
    }
}
