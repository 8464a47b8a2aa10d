/*
 * Builds a one-page printable security document with a fixed layout that subclasses fill with a
 * title and body. The base constructor places five labels in one detail band: the title, the body,
 * the clinic's name, business number, address and phone from VariableMgr.ClinicInfo, today's date,
 * and the representative's signature line. PrintSecurityOath and PrintEncryption only supply the
 * text.
 */
using System;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using welroRen;

namespace iProCloud.Security
{
    /// <summary>
    /// 정보 보안 관련 서류 한 장: 제목, 본문, 병원 정보(VariableMgr.ClinicInfo), 오늘 날짜와 대표자 서명란.
    /// </summary>
    public abstract class SecurityDocument : XtraReport
    {
        protected SecurityDocument(string title, string body)
        {
            // The labels run from y 20 to y 790, so a band 900 high holds all of them on one page
            // between the 60-unit margins.
            DetailBand detail = new DetailBand { HeightF = 900 };
            detail.Controls.AddRange(new XRControl[]
            {
                Label(title, 0, 20, 650, 50, 20f, DXFontStyle.Bold, TextAlignment.MiddleCenter),
                Label(body, 20, 110, 610, 420, 11f, DXFontStyle.Regular, TextAlignment.TopLeft),
                Label("병원명 : " + VariableMgr.ClinicInfo.gClinicName + Environment.NewLine + "사업자번호 : " + VariableMgr.ClinicInfo.gBizNo
                    + Environment.NewLine + "주소 : " + VariableMgr.ClinicInfo.gAddress + Environment.NewLine + "전화번호 : " + VariableMgr.ClinicInfo.gTelNo,
                    20, 560, 610, 110, 11f, DXFontStyle.Regular, TextAlignment.TopLeft),
                Label(DateTime.Today.ToString("yyyy년 MM월 dd일"), 0, 700, 650, 30, 12f, DXFontStyle.Regular, TextAlignment.MiddleCenter),
                Label("대표자 : " + VariableMgr.ClinicInfo.gChiefName + "  (인)", 330, 760, 300, 30, 12f, DXFontStyle.Regular, TextAlignment.MiddleRight),
            });
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 60 }, detail, new BottomMarginBand { HeightF = 60 } });
        }

        static XRLabel Label(string text, float x, float y, float w, float h, float size, DXFontStyle style, TextAlignment align)
        {
            // Multiline lets the Environment.NewLine breaks in the body and in the clinic block
            // print as separate lines.
            return new XRLabel { Text = text, LocationFloat = new PointFloat(x, y), SizeF = new System.Drawing.SizeF(w, h), Multiline = true,
                Font = new DXFont("맑은 고딕", size, style), TextAlignment = align };
        }
    }

    /// <summary>보안서약서: 병원이 환자 개인정보를 지키겠다는 서약.</summary>
    public class PrintSecurityOath : SecurityDocument
    {
        /// <summary>
        /// The intro paragraph is followed by a blank line, then one numbered pledge per line.
        /// </summary>
        public PrintSecurityOath() : base("보 안 서 약 서",
            "본 병원은 진료 업무 중에 알게 된 환자의 개인정보를 개인정보 보호법과 의료법에 따라 처리하며,"
            + " 업무 목적 외로 이용하거나 제3자에게 제공하지 않을 것을 서약합니다." + Environment.NewLine + Environment.NewLine
            + "1. 개인정보 처리 시스템의 사용자 계정과 비밀번호를 다른 사람과 공유하지 않습니다." + Environment.NewLine
            + "2. 개인정보를 조회, 출력, 다운로드할 때에는 업무에 필요한 범위에서만 합니다." + Environment.NewLine
            + "3. 보유 기간이 지난 개인정보는 지체 없이 파기합니다." + Environment.NewLine
            + "4. 개인정보의 유출이나 훼손을 알게 되면 즉시 알리고 필요한 조치를 합니다.")
        { }
    }

    /// <summary>암호화확인서: 프로그램이 고유식별정보와 비밀번호를 암호화해 저장한다는 확인.</summary>
    public class PrintEncryption : SecurityDocument
    {
        public PrintEncryption() : base("암 호 화 확 인 서",
            "본 병원이 사용하는 진료 프로그램은 다음과 같이 개인정보를 암호화하여 저장, 관리하고 있음을 확인합니다." + Environment.NewLine + Environment.NewLine
            + "1. 주민등록번호 등 고유식별정보는 암호화하여 저장합니다." + Environment.NewLine
            + "2. 사용자 비밀번호는 일방향 암호화(해시)하여 저장합니다." + Environment.NewLine
            + "3. 개인정보 처리 시스템의 접속 기록을 보관합니다.")
        { }
    }
}
