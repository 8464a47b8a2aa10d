using System.Data;
using iProCloud.Util;
using welroRen;

namespace iProCloudAPI
{
    /// <summary>
    /// 네이버/카카오예약: the clinic's Kakao partner ID and Naver business ID (Clinic), which the login reads into
    /// ClinicInfo; with either set, the appointment book and the booking list link to the online bookings (Common.isApiInfo).
    /// </summary>
    public class CreateRxApiSetting : iProCloud.JX.CreateFieldSetting
    {
        public CreateRxApiSetting() : base("네이버/카카오예약", new[] { "KakaoPartnerID", "NaverBusinessID" }) { }

        protected override DataTable Read() { return Sql.ExecuteData("SELECT KakaoPartnerID, NaverBusinessID FROM Clinic LIMIT 1;", null); }

        protected override void Save()
        {
            Sql.ExecuteNonQuery("UPDATE Clinic SET KakaoPartnerID = @iKakaoPartnerID, NaverBusinessID = @iNaverBusinessID, UpdID = @iUserID, UpdDate = NOW();", Params());
            VariableMgr.ClinicInfo.gKakaoPartnerID = Fields["KakaoPartnerID"].Text;
            VariableMgr.ClinicInfo.gNaverBusinessID = Fields["NaverBusinessID"].Text;
        }
    }
}
