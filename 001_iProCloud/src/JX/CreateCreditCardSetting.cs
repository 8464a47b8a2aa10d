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

        public CreateCreditCardSetting() : base("카드 단말기", new[] { "MacAddress",
            "UseYN", "Gubun", "COMPort", "SignCOMPort", "PrintNew", "PrintGubun", "PrintCnt", "AppPrintMsg",
            "NICEUseYN", "NICECOMPort", "NICECATID", "NICEPGCATID", "NICEAppPrintMsg",
            "CreditMacNo",
            "DeviceUseYN", "ServerIP", "Port", "DeviceCOMPort", "DeviceSignCOMPort", "SignPad", "SignPadUseYN", "DeviceNo", "SerialNo", "OnlyCashYN" })
        {
            Fields["MacAddress"].Properties.ReadOnly = true;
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
