/*
 * Handles a click on the union-type label for codes "9" and "10": after CarIndPopup runs, the
 * m-prefixed fields are copied onto makeGalreriaTreatment, and an existing day record is then
 * changed and logged. Dispose releases the designer components container.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatInfo : UserControl
    {
        private void lblUnionType_Click(object sender, EventArgs e)
        {
            // Any other code returns at once and leaves the treatment untouched.
            if (!CboUnionType.SearchCode.Equals("9") && !CboUnionType.SearchCode.Equals("10")) return;

            CarIndPopup();

            // These fields are copied after CarIndPopup returns, so any values it leaves in them
            // are carried over.
            mstrUnionType = CboUnionType.SearchCode;
            makeGalreriaTreatment.UnionType = mstrUnionType;
            makeGalreriaTreatment.CarNo = mstrCarNo;
            makeGalreriaTreatment.CarCompany = mstrCarCompany;
            makeGalreriaTreatment.GuaranteesNo = mstrGuaranteesNo;
            makeGalreriaTreatment.CarSelfFee = mintCarSelfFee;
            makeGalreriaTreatment.IndDate = mstrIndDate;
            // Age is copied only when a patient with a non-empty ID is loaded.
            if (_patientInfo != null && !string.IsNullOrEmpty(_patientInfo.ID)) makeGalreriaTreatment.Age = mintAge;

            // Without a day id, only makeGalreriaTreatment's fields are updated.
            if (!string.IsNullOrEmpty(makeGalreriaTreatment.GalreriaDayId))
            {
                // Code "9" is passed with mode "CN"; code "10" reaches the else branch with "ID".
                if (CboUnionType.SearchCode.Equals("9"))
                    mfnChangeGalreriaDay("CN", CboUnionType.SearchCode);
                else
                    mfnChangeGalreriaDay("ID", CboUnionType.SearchCode);

                // The log text appends the car number, company and guarantee number for "9", or
                // mstrIndDate for "10".
                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "자보/산재정보Save", 500, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId), CboUnionType.SearchCode + (CboUnionType.SearchCode.Equals("9") ? ", 사고접수번호 " + mstrCarNo + ", 자보회사 " + mstrCarCompany + ", 지급보증번호 " + mstrGuaranteesNo : ", 산재일자 " + mstrIndDate));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
