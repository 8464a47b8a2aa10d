/*
 * Handlers in this part of JXMenu open the program's settings and management windows, one for each
 * button or menu click. Each handler builds a new dialog, centres most of them on the parent form,
 * and sets any options the dialog needs before showing it. ShowDialog then blocks until the user
 * closes the window. The using block disposes each dialog as soon as it closes, so no dialog
 * instance is kept between clicks. A few handlers then call RefreshSetting on Program.MainForm
 * through IRefreshSetting so the main window picks up the edited settings, and Dispose at the end
 * releases the control's component container.
 */
namespace iProCloud.JX;

using DevExpress.XtraEditors;
using iProCloud.CRM;
using iProCloud.CRM.CRMSetting;
using iProCloud.GALRERIA;
using iProCloud.Security;
using iProCloud.TX;
using iProCloudAPI;
using System;
using System.Windows.Forms;

public partial class JXMenu : DevExpress.XtraEditors.XtraUserControl
{
    #region VC진료환자색상
    /// <summary>
    /// Most handlers below follow this shape. CenterParent places the modal window over the form
    /// that owns it, ShowDialog blocks here until the user closes it, and the using block disposes
    /// it right after, so each click works with a new instance.
    /// </summary>
    private void btnCreateVisitColor_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateVisitColor dlg = new RXPopUp.CreateVisitColor())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion
    /// <summary>
    /// The qualified name takes CreateCrmPoint from CRM.CRMSetting. No options are set, so the
    /// dialog opens as its own constructor leaves it.
    /// </summary>
    private void btnCreateCrmPoint_Click(object sender, EventArgs e)
    {
        using (CRM.CRMSetting.CreateCrmPoint dlg = new CRM.CRMSetting.CreateCrmPoint())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateGalreriaBundleConfig_Click(object sender, EventArgs e)
    {
        using (CreateGalreriaBundleConfig dlg = new CreateGalreriaBundleConfig())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    /// <summary>
    /// AddFavorite is switched on before ShowDialog because a modal dialog's options must be in
    /// place before the blocking call. Setting it afterwards would only reach a window that has
    /// already closed.
    /// </summary>
    private void btnSearchDiseaseAll_Click(object sender, EventArgs e)
    {
        using (iProCloud.GALRERIAPopUp.SearchDiseaseAll dlg = new iProCloud.GALRERIAPopUp.SearchDiseaseAll())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.AddFavorite = true;
            dlg.ShowDialog();
        }
    }

    #region RX 상담관리
    /// <summary>
    /// The handlers from here through btnCreateRst_Click all use the plain pattern, with nothing
    /// set on the dialog beyond its start position.
    /// </summary>
    private void btnCreateSogaeType_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateSogaeType dlg = new RX.RXSetting.CreateSogaeType())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateCrmGubun_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateCrmGubun dlg = new RX.RXSetting.CreateCrmGubun())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    private void btnCreateTendency_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateTendency dlg = new RX.RXSetting.CreateTendency())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateCounsel_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateCounsel dlg = new RX.RXSetting.CreateCounsel())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateSpecialTypeList_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateSpecialTypeList dlg = new RX.RXSetting.CreateSpecialTypeList())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateRst_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateRst dlg = new RX.RXSetting.CreateRst())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #endregion
    #region RX주소관리

    /// <summary>
    /// Unlike most dialogs here, this one gets a FixedDialog border, so the user cannot resize it.
    /// Before it is shown, SetModeNAddress is called with FavoriteMode.API and empty strings for
    /// its three text arguments, so the dialog opens in that mode.
    /// </summary>
    private void btnCreateAddress_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAddress dlg = new RXPopUp.CreateAddress())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
            dlg.SetModeNAddress(RXPopUp.CreateAddress.FavoriteMode.API, "", "", "");
            dlg.ShowDialog();
        }
    }
    #endregion

    #region  BsAsvC 관리팩업창

    /// <summary>
    /// CreateManagerChoice is reused by several buttons. The one-letter code passed to its
    /// constructor ("P" here, and "N", "I", "R" and "T" in other handlers) is the only thing that
    /// differs between them.
    /// </summary>
    private void btnAssignedNurse_Click(object sender, EventArgs e)
    {
        using (CreateManagerChoice dlg = new CreateManagerChoice("P"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    private void btnCreateChartPrint_Click(object sender, EventArgs e)
    {
        using (RX.RXSetting.CreateChartPrint dlg = new RX.RXSetting.CreateChartPrint())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    /// <summary>
    /// SaveButtonVisible(true) is called before ShowDialog, so the save button is already in its
    /// final state when the window first appears.
    /// </summary>
    private void btnCreateAppSetting_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppSetting dlg = new RXPopUp.CreateAppSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.SaveButtonVisible(true);
            dlg.ShowDialog();
        }
    }

    /// <summary>
    /// Both setup calls come before ShowDialog. The save button is made visible and setAppTImeData
    /// runs while the dialog is still hidden, so its first display already reflects both.
    /// </summary>
    private void btnCreateAppTimeSetting_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppTimeSetting dlg = new RXPopUp.CreateAppTimeSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.SaveButtonVisible(true);
            dlg.setAppTImeData();
            dlg.ShowDialog();
        }
    }

    private void btnCreateAppInfo_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppInfo dlg = new RXPopUp.CreateAppInfo())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateChair_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateChair dlg = new RXPopUp.CreateChair())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateAppColor_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppColor dlg = new RXPopUp.CreateAppColor())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateSpecialTypeView_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateSpecialTypeView dlg = new RXPopUp.CreateSpecialTypeView())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateEtcApp_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateEtcApp dlg = new RXPopUp.CreateEtcApp())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateDayoffColor_Click(object sender, EventArgs e)
    {
        // CreateDayoffColor is named without a namespace prefix and is resolved through the using
        // directives at the top.
        using (CreateDayoffColor dlg = new CreateDayoffColor())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateAppBoardView_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppBoardView dlg = new RXPopUp.CreateAppBoardView())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateAppCancel_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppCancel dlg = new RXPopUp.CreateAppCancel())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateAppNote_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateAppNote dlg = new RXPopUp.CreateAppNote())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #region RX예약설정
    /// <summary>
    /// CreateCrmSettingFrame is the same class that btnCrmSetting_Click opens. The string given to
    /// its constructor, "AppPrint" here and "CrmSetting" there, is what distinguishes the two menu
    /// entries.
    /// </summary>
    private void btnCreateAppPrintSetting_Click(object sender, EventArgs e)
    {
        using (CRM.CRMSetting.CreateCrmSettingFrame dlg = new CRM.CRMSetting.CreateCrmSettingFrame("AppPrint"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    private void btnCreateMoveAppTime_Click(object sender, EventArgs e)
    {
        using (RXPopUp.CreateMoveAppTime dlg = new RXPopUp.CreateMoveAppTime())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #region RX 담당자 관리
    /// <summary>
    /// Same dialog as btnAssignedNurse_Click, built with the code "N" instead of "P".
    /// </summary>
    private void btnAppNurse_Click(object sender, EventArgs e)
    {
        using (CreateManagerChoice dlg = new CreateManagerChoice("N"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    /// <summary>
    /// Same dialog again, this time built with the code "I".
    /// </summary>
    private void btnAppInput_Click(object sender, EventArgs e)
    {
        using (CreateManagerChoice dlg = new CreateManagerChoice("I"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    private void btnCreateDTTimerSetting_Click(object sender, EventArgs e)
    {
        // The dialog comes from the TX.DTTimer namespace and opens with no extra setup.
        using (TX.DTTimer.CreateDTTimerSetting dlg = new TX.DTTimer.CreateDTTimerSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateBundlePres_Click(object sender, EventArgs e)
    {
        using (CreateBundlePres dlg = new CreateBundlePres())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    /// <summary>
    /// ShowSaveBtn and Open() are both applied before ShowDialog. The RefreshSetting("Galreria")
    /// call sits after the using block, so it runs once the dialog has closed and been disposed,
    /// however the user closed it. The cast to IRefreshSetting throws InvalidCastException if the
    /// main form does not implement that interface.
    /// </summary>
    private void btnCreateGalreriaSetting_Click(object sender, EventArgs e)
    {
        using (CreateGalreriaSetting dlg = new CreateGalreriaSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowSaveBtn = true;
            dlg.Open();
            dlg.ShowDialog();
        }
        ((iProCloud.Interface.IRefreshSetting)Program.MainForm).RefreshSetting("Galreria");
    }

    /// <summary>
    /// ShowSaveBtn is set before the dialog is shown. The next craft dialog does the same.
    /// </summary>
    private void btnCreateCraftGold_Click(object sender, EventArgs e)
    {
        using (TXPopUp.CreateCraftGold dlg = new TXPopUp.CreateCraftGold())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowSaveBtn = true;
            dlg.ShowDialog();
        }
    }

    private void btnCreateCraftArticle_Click(object sender, EventArgs e)
    {
        using (TXPopUp.CreateCraftArticle dlg = new TXPopUp.CreateCraftArticle())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowSaveBtn = true;
            dlg.ShowDialog();
        }
    }

    private void btnCreateCraftPlan_Click(object sender, EventArgs e)
    {
        // CreateCraftPlan comes from the LX namespace and, unlike the two TXPopUp craft dialogs
        // above, is opened without setting ShowSaveBtn.
        using (LX.CreateCraftPlan dlg = new LX.CreateCraftPlan())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    /// <summary>
    /// ManagerType is assigned before DisplayTitle is called, so that call runs with the type
    /// already set to CRM. The two sibling handlers repeat this sequence with CID and DocTarget.
    /// RefreshSetting("CRM") is inside the using block, so it runs after ShowDialog returns but
    /// before the dialog is disposed.
    /// </summary>
    private void btnCreateCrmManagerChoice_Click(object sender, EventArgs e)
    {
        using (CreateCrmManagerChoice dlg = new CreateCrmManagerChoice())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ManagerType = ManagerType.CRM;
            dlg.DisplayTitle();
            dlg.ShowSaveBtn = true;
            dlg.ShowDialog();
            ((iProCloud.Interface.IRefreshSetting)Program.MainForm).RefreshSetting("CRM");
        }
    }

    /// <summary>
    /// Only the ManagerType (CID) and the refresh key "CID" differ from
    /// btnCreateCrmManagerChoice_Click.
    /// </summary>
    private void btnCreateCrmManagerChoice2_Click(object sender, EventArgs e)
    {
        using (CreateCrmManagerChoice dlg = new CreateCrmManagerChoice())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ManagerType = ManagerType.CID;
            dlg.DisplayTitle();
            dlg.ShowSaveBtn = true;
            dlg.ShowDialog();
            ((iProCloud.Interface.IRefreshSetting)Program.MainForm).RefreshSetting("CID");
        }
    }

    #region SMS설정
    /// <summary>
    /// SaveButtonVisible is called here without an argument, unlike the RXPopUp dialogs that pass
    /// true. It is still called before ShowDialog.
    /// </summary>
    private void btnCreateSMSMainSetting_Click(object sender, EventArgs e)
    {
        using (iProCloud.SMS.CreateSMSMainSetting dlg = new iProCloud.SMS.CreateSMSMainSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.SaveButtonVisible();
            dlg.ShowDialog();
        }
    }
    #endregion

    /// <summary>
    /// The recall, happy-call and customer settings dialogs below open with no setup beyond the
    /// start position.
    /// </summary>
    private void btnCreateRecallSetting_Click(object sender, EventArgs e)
    {
        using (CreateRecallSetting dlg = new CreateRecallSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateHappyCallSetting_Click(object sender, EventArgs e)
    {
        using (CreateHappyCallSetting dlg = new CreateHappyCallSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateCustomerOPSetting_Click(object sender, EventArgs e)
    {
        using (CreateCustomerOPSetting dlg = new CreateCustomerOPSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #region CRM 담당자설정
    /// <summary>
    /// This is the third variant of the manager dialog. It uses the DocTarget type and, after the
    /// dialog returns, refreshes the "Customer" settings on the main form.
    /// </summary>
    private void btnCreateCrmManagerChoice3_Click(object sender, EventArgs e)
    {
        using (CreateCrmManagerChoice dlg = new CreateCrmManagerChoice())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ManagerType = ManagerType.DocTarget;
            dlg.DisplayTitle();
            dlg.ShowSaveBtn = true;
            dlg.ShowDialog();
            ((iProCloud.Interface.IRefreshSetting)Program.MainForm).RefreshSetting("Customer");
        }
    }
    #endregion

    private void btnPatientSetting_Click(object sender, EventArgs e)
    {
        using (PatientSetting dlg = new PatientSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateToothSetting_Click(object sender, EventArgs e)
    {
        using (CreateToothSetting dlg = new CreateToothSetting())
        {
            // TreatDoctor is chosen from the login before the dialog opens: DefaultID when
            // LoginInfo.Gubun is non-zero, and UserID when it is 0. For example, a login with
            // Gubun 2 passes its DefaultID, while a login with Gubun 0 passes its own UserID.
            dlg.TreatDoctor = (iProCloud.Model.LoginInfo.Gubun != 0) ? iProCloud.Model.LoginInfo.DefaultID : iProCloud.Model.LoginInfo.UserID;
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #region TXStatus설정
    private void btnCreateTxPlanGubun_Click(object sender, EventArgs e)
    {
        // The plan-category dialog comes from iProCloud.TX.TXSetting and is opened with no extra
        // setup.
        using (iProCloud.TX.TXSetting.CreateTxPlanGubun dlg = new iProCloud.TX.TXSetting.CreateTxPlanGubun())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

    }
    #endregion

    #region REX특이사항설정
    private void btnPopNigthTimeSetting_Click(object sender, EventArgs e)
    {
        // Both REX popups in this region open with no setup beyond the start position.
        using (iProCloud.REX.PopNigthTimeSetting dlg = new iProCloud.REX.PopNigthTimeSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

    }

    private void btnPopJunshinhwanDaySetting_Click(object sender, EventArgs e)
    {
        using (iProCloud.REX.PopJunshinhwanDaySetting dlg = new iProCloud.REX.PopJunshinhwanDaySetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #endregion

    private void btnCreateGalreriaMainSetting_Click(object sender, EventArgs e)
    {
        using (CreateGalreriaMainSetting dlg = new CreateGalreriaMainSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            // The main menu is turned off and the "GalreriaSetting2" page is chosen before the dialog
            // is shown, so it opens straight onto that one page.
            dlg.ShowMainMenu = false;
            dlg.ShowMenu("GalreriaSetting2");
            dlg.ShowDialog();
        }
    }

    private void btnReadSignHistory_Click(object sender, EventArgs e)
    {
        // The sign-history dialog is given the patient before it is shown.
        using (iProCloud.TX.ReadSignHistory dlg = new iProCloud.TX.ReadSignHistory())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            // Main.SelectPatientInfo is read at click time, so the history belongs to whichever
            // patient is selected when the button is pressed. Whatever value it holds, null
            // included, is passed on unchanged.
            dlg.PatientInfo = Main.SelectPatientInfo;
            dlg.ShowDialog();
        }
    }

    #region CRM 설정
    private void btnCrmSetting_Click(object sender, EventArgs e)
    {
        // The same frame class as the print-setting handler, opened with the key "CrmSetting".
        using (CreateCrmSettingFrame dlg = new CreateCrmSettingFrame("CrmSetting"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    #region LX치기공소현황
    private void btnCreateCraftGubun_Click(object sender, EventArgs e)
    {
        // The LX craft-category dialog uses the plain pattern.
        using (LX.CreateCraftGubun dlg = new LX.CreateCraftGubun())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    #region 수납CardCard설정
    private void btnCardSetting_Click(object sender, EventArgs e)
    {
        // The three Receipt settings dialogs (card, cash receipt and discount) each open with no
        // setup beyond the start position.
        using (Receipt.CreateSetCreditCard dlg = new Receipt.CreateSetCreditCard())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

    }
    #endregion

    #region 수납현금영수증설정
    private void btnReceipt_Click(object sender, EventArgs e)
    {
        using (Receipt.CreateSetReceipt dlg = new Receipt.CreateSetReceipt())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    #region 수납할인설정
    private void btnDiscount_Click(object sender, EventArgs e)
    {
        using (Receipt.CreateSetDiscount dlg = new Receipt.CreateSetDiscount())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

    }
    #endregion

    #region 로그인정보
    private void btnReadLoginLog_Click(object sender, EventArgs e)
    {
        // The login log viewer opens modally. Nothing is passed in, so any filtering is done
        // inside the dialog.
        using (ReadLoginLog dlg = new ReadLoginLog())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

    }
    #endregion

    private void btnReceiptor_Click(object sender, EventArgs e)
    {
        // The shared manager dialog again, built with the code "R".
        using (CreateManagerChoice dlg = new CreateManagerChoice("R"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnTreatPlaner_Click(object sender, EventArgs e)
    {
        // The shared manager dialog built with the code "T".
        using (CreateManagerChoice dlg = new CreateManagerChoice("T"))
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnCreateReceiptPlanName_Click(object sender, EventArgs e)
    {
        // The receipt plan-name dialog from the Receipt namespace uses the plain pattern.
        using (Receipt.CreateReceiptPlanName dlg = new Receipt.CreateReceiptPlanName())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnActAddInfo_Click(object sender, EventArgs e)
    {
        
    }

    #region 구술시험설정
    private void btnExamSetting_Click(object sender, EventArgs e)
    {
        // The two OralExam dialogs in this region open with no extra setup.
        using (OralExam.CreateExamSetting dlg = new OralExam.CreateExamSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    private void btnSchoolSetting_Click(object sender, EventArgs e)
    {
        using (OralExam.CreateSchoolExam dlg = new OralExam.CreateSchoolExam())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    #region KIDA설정
    private void btnKidaSetting_Click(object sender, EventArgs e)
    {

        // CreateKidaSetting is resolved through the using directives and shown with the plain
        // pattern.
        using (CreateKidaSetting dlg = new CreateKidaSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    private void btnCreateRxApiSetting_Click(object sender, EventArgs e)
    {
        // The fully qualified name selects CreateRxApiSetting from iProCloudAPI, the same
        // namespace that supplies LoginAPI below.
        using (iProCloudAPI.CreateRxApiSetting dlg = new iProCloudAPI.CreateRxApiSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }

    #region 네트워크 접속설정
    private void btnNetworkLogin_Click(object sender, EventArgs e)
    {
        // The network login settings dialog uses the plain pattern.
        using (CreateNetworkLoginSetting dlg = new CreateNetworkLoginSetting())
        {
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }
    }
    #endregion

    #region x-Ray설정
    private void btnCreateImageSetting_Click(object sender, EventArgs e)
    {
        // StartPosition is not set here, so the window opens wherever its own class places it
        // instead of being centred on the parent.
        using (iProCloud.XRay.CreateImageSetting dlg = new iProCloud.XRay.CreateImageSetting())
        {
            dlg.ShowDialog();
        }
    }
    #endregion

    private void btnAPI_Click(object sender, EventArgs e)
    {
        // As with the image settings dialog, no start position is set before ShowDialog, and the
        // using block still disposes the window when it closes.
        using (LoginAPI dlg = new LoginAPI())
        {
            dlg.ShowDialog();
        }
    }
    private void btnDocument_MouseUp(object sender, MouseEventArgs e)
    {
        // This runs on a release of any mouse button over btnDocument. e.Location is relative to
        // the button, and ContextMenuStrip.Show(control, point) takes coordinates in that
        // control's space, so the menu opens where the pointer was released.
        contextMenuStrip1.Show(btnDocument, e.Location);
    }

    /// <summary>
    /// The components container is disposed only when disposing is true and the container exists.
    /// When the call comes from a finalizer, disposing is false and managed components are left
    /// alone. base.Dispose runs in every case so that XtraUserControl can release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
