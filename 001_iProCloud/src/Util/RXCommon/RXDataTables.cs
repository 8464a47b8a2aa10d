using System.Collections.Generic;
using iProCloud.Model;

namespace iProCloud.Util.RXCommon
{
    /// <summary>
    /// The settings and code lists that the appointment and visit screens read, loaded together
    /// so that one set is handed from screen to screen; Refresh reads them all again.
    /// </summary>
    public class RXDataTables
    {
        public AppointmentSetting SelectAppointmentSetting { get; set; }
        public CardPrintSetting SelectCardPrintSetting { get; set; }
        public List<DoctorData> DoctorInfo { get; set; }
        public List<DoctorGroupChoice> DoctorGroupChoiceInfo { get; set; }
        public List<ManagerSort> ManagerSortInfo { get; set; }
        public List<ManagerSetting> ManagerSettingInfo { get; set; }
        public List<SetDoctorChair> SetDoctorChairInfo { get; set; }
        public List<AppColor> AppColorInfo { get; set; }
        public List<AppSetColor> AppSetColorInfo { get; set; }
        public List<AppNote> AppNoteInfo { get; set; }
        public List<AppointmentTypeList> AppointmentTypeInfo { get; set; }
        public List<AppointmentPrintSetting> AppointmentPrintSettingInfo { get; set; }
        public List<AppPopUpSetting> AppPopUpSettingInfo { get; set; }
        public List<AppPopupMessage> AppPopupMessageInfo { get; set; }
        public List<SpecialType> SpecialTypeInfo { get; set; }
        public List<Holiday> HolidayInfo { get; set; }
        public List<EtcCodeData> EtcCodeInfo { get; set; }

        public RXDataTables()
        {
            Refresh();
        }

        public void Refresh()
        {
            SelectAppointmentSetting = new AppointmentSetting(true);
            SelectCardPrintSetting = new CardPrintSetting();
            DoctorInfo = new DoctorData().Data;
            DoctorGroupChoiceInfo = new DoctorGroupChoice().Data;
            ManagerSortInfo = new ManagerSort().Data;
            ManagerSettingInfo = new ManagerSetting().Data;
            SetDoctorChairInfo = new SetDoctorChair().Data;
            AppColorInfo = new AppColor().Data;
            AppSetColorInfo = new AppSetColor().Data;
            AppNoteInfo = new AppNote().Data;
            AppointmentTypeInfo = new AppointmentTypeList().Data;
            AppointmentPrintSettingInfo = new AppointmentPrintSetting().Data;
            AppPopUpSettingInfo = new AppPopUpSetting().Data;
            AppPopupMessageInfo = new AppPopupMessage().Data;
            SpecialTypeInfo = new SpecialType().Data;
            HolidayInfo = new Holiday().Data;
            EtcCodeInfo = new EtcCodeData().Data;
        }
    }
}
