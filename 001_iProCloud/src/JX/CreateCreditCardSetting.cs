using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.JX
{
    /// <summary>
    /// 카드 단말기: this PC's card terminal, as the login (Main) and 상세수납 read it: the Koces IC reader and its receipt
    /// printing (CreditIcSetting, dbReceipt page CreateCreditCardSetting tag I), the NICE terminal (CreditICSetting3, tag N),
    /// the PC whose terminal this PC uses for remote payment (CreditRemote) and the clinic's Koces device and sign pad
    /// (CreditDeviceSetting2, tag S). Gubun I = IC reader, D = new device; PrintGubun P = receipt printer; Y/N flags.
    /// </summary>
    public class CreateCreditCardSetting : CreateFieldSetting
    {
        private readonly dbReceipt _db = new dbReceipt();
        private readonly string mac = Common.getMacAddress() ?? "";

        public CreateCreditCardSetting() : base("카드 단말기", new[] { "MacAddress|이 PC (MAC 주소)",
            "UseYN|코세스 사용 (Y/N)", "Gubun|코세스 단말기 구분 (I / D)", "COMPort|코세스 COM 포트", "SignCOMPort|코세스 서명패드 COM 포트",
            "PrintNew|새 출력 방식 (Y/N)", "PrintGubun|출력 구분 (P / D)", "PrintCnt|영수증 출력 매수", "AppPrintMsg|예약증 안내 문구",
            "NICEUseYN|NICE 사용 (Y/N)", "NICECOMPort|NICE COM 포트", "NICECATID|NICE CAT ID", "NICEPGCATID|NICE PG CAT ID", "NICEAppPrintMsg|NICE 예약증 안내 문구",
            "CreditMacNo|원격결제 메인 PC (MAC 주소)",
            "DeviceUseYN|단말기 사용 (Y/N)", "ServerIP|단말기 서버 IP", "Port|단말기 서버 포트", "DeviceCOMPort|단말기 COM 포트",
            "DeviceSignCOMPort|단말기 서명패드 COM 포트", "SignPad|서명패드 모델", "SignPadUseYN|서명패드 사용 (Y/N)", "DeviceNo|단말기 번호", "SerialNo|시리얼 번호",
            "OnlyCashYN|현금 전용 (Y/N)" })
        {
            Fields["MacAddress"].Properties.ReadOnly = true;
            Width += 150;   // room for the captions beside the boxes
        }

        protected override DataTable Read()
        {
            return Sql.ExecuteData(@"SELECT x.m MacAddress, i.Valid UseYN, i.Gubun, i.ComPort COMPort, i.SignCOMPort, i.PrintNew, i.PrintGubun, i.PrintCnt, i.AppPrintMsg,
       n.Valid NICEUseYN, n.ComPort NICECOMPort, n.CATID NICECATID, n.PGCATID NICEPGCATID, n.AppPrintMsg NICEAppPrintMsg, r.CreditMacNo,
       d.UseYN DeviceUseYN, d.ServerIP, d.Port, d.COMPort DeviceCOMPort, d.SignCOMPort DeviceSignCOMPort, d.SignPad, d.SignPadUseYN, d.DeviceNo, d.SerialNo, d.OnlyCashYN
  FROM (SELECT @iMAC m) x
  LEFT JOIN CreditIcSetting i ON i.MacAddress = x.m
  LEFT JOIN CreditICSetting3 n ON n.MacAddress = x.m
  LEFT JOIN CreditRemote r ON r.MacNo = x.m
  LEFT JOIN CreditDeviceSetting2 d ON 1 = 1
 LIMIT 1;", new List<MySqlParameter> { new MySqlParameter("@iMAC", mac) });
        }

        /// <summary>The boxes as the pages name them; an empty box is NULL.</summary>
        private List<MySqlParameter> Values(params string[] map)
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iMAC", mac), new MySqlParameter("@iNICEMAC", mac) };
            for (int i = 0; i < map.Length; i += 2)
            {
                string text = Fields[map[i + 1]].Text.Trim();
                param.Add(new MySqlParameter(map[i], text.Length == 0 ? (object)DBNull.Value : text));
            }
            return param;
        }

        protected override void Save()
        {
            _db.ExecuteNonQuery(Name, "I", Values("@iUseYN", "UseYN", "@iGubun", "Gubun", "@iCOMPort", "COMPort", "@iSignCOMPort", "SignCOMPort",
                "@iPrintNew", "PrintNew", "@iPrintGubun", "PrintGubun", "@iPrintCnt", "PrintCnt", "@iAppPrintMsg", "AppPrintMsg"));
            _db.ExecuteNonQuery(Name, "N", Values("@iNICEUseYN", "NICEUseYN", "@iNICECOMPort", "NICECOMPort", "@iNICECATID", "NICECATID",
                "@iNICEPGCATID", "NICEPGCATID", "@iNICEAppPrintMsg", "NICEAppPrintMsg"));
            _db.ExecuteNonQuery(Name, "S", Values("@iUseYN", "DeviceUseYN", "@iServerIP", "ServerIP", "@iPort", "Port", "@iCOMPort", "DeviceCOMPort",
                "@iSignCOMPort", "DeviceSignCOMPort", "@iSignPad", "SignPad", "@iSignPadUseYN", "SignPadUseYN", "@iDeviceNo", "DeviceNo",
                "@iSerialNo", "SerialNo", "@iOnlyCashYN", "OnlyCashYN"));
            Sql.ExecuteNonQuery(@"DELETE FROM CreditRemote WHERE MacNo = @iMAC;
INSERT INTO CreditRemote (CreditMacNo, MacNo) SELECT @iCreditMacNo, @iMAC FROM DUAL WHERE IFNULL(@iCreditMacNo, '') <> '';", Values("@iCreditMacNo", "CreditMacNo"));
        }
    }
}
