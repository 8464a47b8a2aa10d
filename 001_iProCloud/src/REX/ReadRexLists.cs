/*
 * Declares one subclass of ReadRexList per statistics screen, and each constructor sets only Name
 * and Text. Every screen therefore shares the base form's layout, search, export and double-click
 * behaviour. The query page is picked by GetType().Name in the base class, not by the Name
 * property. Renaming a class changes the page that is queried, while editing Name alone does not.
 * Text is the window caption and also begins the Excel file name.
 */
namespace iProCloud.REX
{
    // The statistics screens of REXMain's menu: each is ReadRexList on the DBStatistics page of its own name.
    public class ReadRexDashBoard : ReadRexList { public ReadRexDashBoard() { Name = "ReadRexDashBoard"; Text = "현황"; } }
    public class ReadRexMainPeriod : ReadRexList { public ReadRexMainPeriod() { Name = "ReadRexMainPeriod"; Text = "기간별현황"; } }
    public class ReadRexTreatReceipt : ReadRexList { public ReadRexTreatReceipt() { Name = "ReadRexTreatReceipt"; Text = "진료비 수납"; } }
    public class ReadRexTreatReceiptPeriod : ReadRexList { public ReadRexTreatReceiptPeriod() { Name = "ReadRexTreatReceiptPeriod"; Text = "기간별진료비수납"; } }
    public class ReadRexTreatReceiptDoctor : ReadRexList { public ReadRexTreatReceiptDoctor() { Name = "ReadRexTreatReceiptDoctor"; Text = "의사별진료비수납"; } }
    public class ReadRexReceiptPatient : ReadRexList { public ReadRexReceiptPatient() { Name = "ReadRexReceiptPatient"; Text = "수납정보"; } }
    public class ReadRexReceiptDetail : ReadRexList { public ReadRexReceiptDetail() { Name = "ReadRexReceiptDetail"; Text = "수납내역상세보기"; } }
    public class ReadRexNonInsIncome : ReadRexList { public ReadRexNonInsIncome() { Name = "ReadRexNonInsIncome"; Text = "진료유형별 비보험 수입"; } }
    /// <summary>
    /// Underscores stay in the page key, so this screen asks for "ReadRexPatient_NewPatient" as
    /// written.
    /// </summary>
    public class ReadRexPatient_NewPatient : ReadRexList { public ReadRexPatient_NewPatient() { Name = "ReadRexPatient_NewPatient"; Text = "신환현황"; } }
    public class ReadRexPatient_Visit : ReadRexList { public ReadRexPatient_Visit() { Name = "ReadRexPatient_Visit"; Text = "접수현황"; } }
    public class ReadRexPatient_AppTime : ReadRexList { public ReadRexPatient_AppTime() { Name = "ReadRexPatient_AppTime"; Text = "예약현황"; } }
    public class ReadRexIntroducer : ReadRexList { public ReadRexIntroducer() { Name = "ReadRexIntroducer"; Text = "소개현황"; } }
    /// <summary>
    /// The key is the class name with its exact casing, "ReadREXDistribution". Changing the
    /// capitals here changes what ExecuteData receives.
    /// </summary>
    public class ReadREXDistribution : ReadRexList { public ReadREXDistribution() { Name = "ReadREXDistribution"; Text = "구분별현황"; } }
    public class ReadRexUnionFee : ReadRexList { public ReadRexUnionFee() { Name = "ReadRexUnionFee"; Text = "청구보고서"; } }
    public class ReadRexChargeReport : ReadRexList { public ReadRexChargeReport() { Name = "ReadRexChargeReport"; Text = "심사 조정/불능 내역"; } }
    public class ReadRexChargeReport_Code : ReadRexList { public ReadRexChargeReport_Code() { Name = "ReadRexChargeReport_Code"; Text = "심사 조정/불능 항목"; } }
    public class ReadRexTreatFee : ReadRexList { public ReadRexTreatFee() { Name = "ReadRexTreatFee"; Text = "초/재진"; } }
    public class ReadRexPrescription : ReadRexList { public ReadRexPrescription() { Name = "ReadRexPrescription"; Text = "원외처방내역"; } }
    /// <summary>
    /// The key sent is this exact spelling, "ReadRexTreattPlan". Renaming the class changes the
    /// page requested.
    /// </summary>
    public class ReadRexTreattPlan : ReadRexList { public ReadRexTreattPlan() { Name = "ReadRexTreattPlan"; Text = "치료계획현황"; } }
    /// <summary>
    /// The export here is named "본인부담금수납대장_" followed by twelve time digits.
    /// </summary>
    public class ReadRexReceiptReportSign : ReadRexList { public ReadRexReceiptReportSign() { Name = "ReadRexReceiptReportSign"; Text = "본인부담금수납대장"; } }
}
