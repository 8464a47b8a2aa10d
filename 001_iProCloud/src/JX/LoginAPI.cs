/*
 * Shows the first Clinic row and, on save, registers the entered customId and name with
 * BrilenexRestAPI, first as a partner and then as a Naver business linked to the returned partner
 * ID. A failure shows a message box, but an ID obtained before the failure is still stored.
 * Returned IDs are written to Clinic and copied to the fields and VariableMgr.ClinicInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using iProCloudAPI.Models;
using iProCloudAPI.Util;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;
using Sql = iProCloud.Util.Sql;

namespace iProCloud.JX
{
    /// <summary>
    /// API사용 등록 (the vendor's login only): registers the clinic (customId, name) with the chart API as a Kakao partner
    /// and a Naver business (BrilenexRestAPI.registCustomer) and keeps the IDs it returns in Clinic, where the online-booking
    /// code reads them (ClinicInfo.gKakaoPartnerID, gNaverBusinessID).
    /// </summary>
    public class LoginAPI : CreateFieldSetting
    {
        public LoginAPI() : base("API사용 등록", new[] { "customId", "partnerName", "KakaoPartnerID", "NaverBusinessID" })
        {
            // These two IDs are set only from the API responses, never typed in.
            Fields["KakaoPartnerID"].Properties.ReadOnly = Fields["NaverBusinessID"].Properties.ReadOnly = true;
        }

        protected override DataTable Read()
        {
            return Sql.ExecuteData("SELECT ClinicNo customId, ClinicName partnerName, KakaoPartnerID, NaverBusinessID FROM Clinic LIMIT 1;", null);
        }

        protected override void Save()
        {
            string customId = Fields["customId"].Text.Trim(), name = Fields["partnerName"].Text.Trim(), kakao = "", naver = "";
            var api = new BrilenexRestAPI();
            try
            {
                kakao = api.registCustomer("partner", new RegisterClinic { partners = new List<RegisterPartner> { new RegisterPartner { customId = customId, partnerName = name } } });
                // Must run after the partner call because it sends kakao as partnerId.
                naver = api.registCustomer("naver-business", new RegisterClinic { naverBusinesses = new List<RegisternaverBusinesses> { new RegisternaverBusinesses { customId = customId, partnerId = kakao, name = name } } });
            }
            catch (Exception ex) { iProMessageBox.Show("API 등록에 실패했습니다." + Environment.NewLine + ex.Message, Text); }
            // Nothing came back (e.g. the first call threw), so nothing is written.
            if (kakao == "" && naver == "") return;
            // An empty parameter keeps the column's current value: kakao "P1" with naver ""
            // updates only KakaoPartnerID. The ?? "" turns a null response into that empty case.
            Sql.ExecuteNonQuery(@"UPDATE Clinic SET KakaoPartnerID = IF(@iKakao = '', KakaoPartnerID, @iKakao), NaverBusinessID = IF(@iNaver = '', NaverBusinessID, @iNaver);",
                new List<MySqlParameter> { new MySqlParameter("@iKakao", kakao ?? ""), new MySqlParameter("@iNaver", naver ?? "") });
            if (!string.IsNullOrEmpty(kakao)) VariableMgr.ClinicInfo.gKakaoPartnerID = Fields["KakaoPartnerID"].Text = kakao;
            if (!string.IsNullOrEmpty(naver)) VariableMgr.ClinicInfo.gNaverBusinessID = Fields["NaverBusinessID"].Text = naver;
        }
    }
}
