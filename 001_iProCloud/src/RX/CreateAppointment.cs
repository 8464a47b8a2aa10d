/*
 * Hosts a ucSimpleAppointment that fills the window, opens it once the form is first shown, and
 * passes the selected patient through to it.
 */
using System.Windows.Forms;
using iProCloud.iProControl.RxControl;
using iProCloud.Model;

namespace iProCloud.RX
{
    /// <summary>
    /// 예약 창: 내원 목록의 "예약" 메뉴가 여는 팝업. 예약표(ucSimpleAppointment)를 띄우고 넘겨받은 환자를 고른다.
    /// </summary>
    public class CreateAppointment : DevExpress.XtraEditors.XtraForm
    {
        private readonly ucSimpleAppointment mAppointment = new ucSimpleAppointment { Dock = DockStyle.Fill };

        public CreateAppointment()
        {
            Text = "예약";
            Controls.Add(mAppointment);
            Shown += (s, e) => mAppointment.FunctionOpen();
        }

        public PatientInfo SelectPatient
        {
            get { return mAppointment.SelectPatient; }
            // Sets IsFindApp before the patient is handed over, so the control already has it set
            // when SelectPatient is assigned.
            set
            {
                mAppointment.IsFindApp = true;
                mAppointment.SelectPatient = value;
            }
        }
    }
}
