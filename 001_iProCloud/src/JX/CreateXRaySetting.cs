/*
 * Loads and edits the settings that link the program to external X-ray and imaging viewers, which
 * are stored as rows of the EtcCode table with SystemID 'JX' and CodeKind 'E02'. Open first clears
 * the TextEdit and ICheckBox controls that sit directly in panelControl1. It then reads every
 * matching row and, for each Code it recognises, ticks that viewer's checkbox and copies the row's
 * Desc columns into the viewer's path boxes and option flags. The CheckedChanged handlers keep a
 * viewer's input controls enabled only while its checkbox is ticked. The click handlers fill path
 * boxes from file or folder dialogs, and btnAdd hands saving to mfnCommonSave.
 */
using DevExpress.Utils.Menu;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Controls;
using iProCloud.Util;
using Ionic.Zip;
using iProCloud.DBService;
using Microsoft.SqlServer.Server;

namespace iProCloud.JX
{
    public partial class CreateXRaySetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data-access helper that the constructor creates once, right after InitializeComponent,
        /// so it exists for the form's whole lifetime.
        /// </summary>
        private DBJX _dbJX;

        /// <summary>
        /// Open resets only the controls whose exact type is TextEdit or ICheckBox and that are
        /// direct children of this panel; controls inside nested panels keep their values.
        /// </summary>
        private PanelControl panelControl1;
        private PanelControl panelControl7;
        private iProControl.ComControl.ICheckBox chkSidexisOld;
        private TextEdit txtJellaView;
        private iProControl.ComControl.ICheckBox ChkJellaView;
        private TextEdit txtVceph;
        private TextEdit txtGendex;
        private iProControl.ComControl.ICheckBox chkVceph;
        private iProControl.ComControl.ICheckBox chkGendex;
        private TextEdit txtPaxi;
        private iProControl.ComControl.ICheckBox chkPaxi;
        private TextEdit txtDigora;
        private iProControl.ComControl.ICheckBox chkDigora;
        private iProControl.ComControl.ICheckBox chkGenorayChartIDModify;
        private iProControl.ComControl.ICheckBox chkDigiXChartIDNoCut;
        private iProControl.ComControl.ICheckBox chkChartID;
        private TextEdit txtSuni;
        private iProControl.ComControl.ICheckBox chkSuni;
        private iProControl.ComControl.ICheckBox chkCliniView;
        private TextEdit txtCliniView;
        private iProControl.ComControl.ICheckBox chkOsstem;
        private TextEdit txtWillIni;
        private TextEdit txtWill;
        private iProControl.ComControl.ICheckBox chkWill;
        private LabelControl labelControl25;
        private TextEdit txtEasyDent4Ini;
        private TextEdit txtEasyDent4;
        private TextEdit txtDicomGateway;
        private iProControl.ComControl.ICheckBox chkEasyDent4;
        private LabelControl labelControl17;
        private iProControl.ComControl.ICheckBox chkDicomGateway;
        private TextEdit TxtGenoray;
        private iProControl.ComControl.ICheckBox ChkGenoray;
        /// <summary>
        /// Selects the DB variant for the Trophy DB mode. Its index is stored as a number in Desc3
        /// of the code 010 row and is restored from there by Open.
        /// </summary>
        private RadioGroup RdoDB;
        private iProControl.ComControl.ICheckBox ChkTrophyDB;
        private iProControl.ComControl.ICheckBox ChkDigiX;
        private TextEdit TxtDigiX;
        private iProControl.ComControl.ICheckBox ChkSidexis;
        private TextEdit TxtSidexis;
        private iProControl.ComControl.ICheckBox ChkPointNix;
        private TextEdit TxtPointNix;
        private TextEdit TxtRamyPacs;
        private iProControl.ComControl.ICheckBox ChkRamy;
        private LabelControl labelControl14;
        private TextEdit TxtImageData;
        private iProControl.ComControl.ICheckBox ChkPlanMeca;
        private TextEdit TxtPlanMeca;
        private iProControl.ComControl.ICheckBox ChkTrophy;
        private TextEdit TxtTrophy;
        private iProControl.ComControl.ICheckBox ChkPiView;
        private TextEdit TxtPiView;
        /// <summary>
        /// Open fills this box with a fixed sample URL that uses placeholders for the host, login
        /// ID and password, so the user can see the expected address shape.
        /// </summary>
        private TextEdit txtPacsSample;
        private iProControl.ComControl.ICheckBox chkUseImgDir;
        private iProControl.ComControl.ICheckBox chkMedit;
        private TextEdit txtMedit;
        private TextEdit txtInfinitt;
        private iProControl.ComControl.ICheckBox chkInfinitt;
        private LabelControl labelControl27;
        private TextEdit txtCarestreamImgDir;
        private iProControl.ComControl.ICheckBox chkOne2;
        private iProControl.ComControl.ICheckBox chkCarestream;
        private TextEdit txtOne2;
        private TextEdit txtCarestream;
        private LabelControl labelControl26;
        private TextEdit txtRainbow;
        private iProControl.ComControl.ICheckBox chkRainbow;
        private TextEdit txtXVision;
        private iProControl.ComControl.ICheckBox chkXVision;
        private TextEdit txtRayWeb;
        private TextEdit txtRay;
        private iProControl.ComControl.ICheckBox chkRay;
        private TextEdit txtPapayaOP;
        private SimpleButton btnRayMulti;
        private iProControl.ComControl.ICheckBox chkRayMulti;
        private iProControl.ComControl.ICheckBox chkPapayaOP;
        /// <summary>
        /// The single file dialog that ExePath reuses for every path box, so its FileName is
        /// overwritten before each use.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private TextEdit txtThreeShape;
        private iProControl.ComControl.ICheckBox chkThreeShape;
        private SimpleButton BtnClose;
        private SimpleButton btnAdd;
        /// <summary>
        /// Holds the five Ray3D multi-centre slots, one per code from 0221 to 0225, each with a
        /// name, a path, a web address and an enable checkbox.
        /// </summary>
        private GroupControl grpRaySmartDentMultySetting;
        private PanelControl panelControl13;
        private LabelControl labelControl50;
        private LabelControl labelControl40;
        private TextEdit txtRayName5;
        private LabelControl labelControl47;
        private CheckEdit chkRayMulti5;
        private TextEdit txtRayWeb5;
        private TextEdit txtRay5;
        private PanelControl panelControl12;
        private LabelControl labelControl49;
        private LabelControl labelControl33;
        private TextEdit txtRayName4;
        private LabelControl labelControl46;
        private CheckEdit chkRayMulti4;
        private TextEdit txtRayWeb4;
        private TextEdit txtRay4;
        private PanelControl panelControl11;
        private LabelControl labelControl48;
        private LabelControl labelControl32;
        private TextEdit txtRayName3;
        private LabelControl labelControl45;
        private CheckEdit chkRayMulti3;
        private TextEdit txtRayWeb3;
        private TextEdit txtRay3;
        private PanelControl panelControl10;
        private LabelControl labelControl44;
        private LabelControl labelControl31;
        private LabelControl labelControl43;
        private TextEdit txtRayName2;
        private CheckEdit chkRayMulti2;
        private TextEdit txtRayWeb2;
        private TextEdit txtRay2;
        private PanelControl panelControl8;
        private LabelControl labelControl42;
        private LabelControl labelControl41;
        private LabelControl labelControl30;
        private TextEdit txtRayName1;
        private CheckEdit chkRayMulti1;
        private TextEdit txtRayWeb1;
        private TextEdit txtRay1;
        private SimpleButton btnRaySmartDentMultySetting;
        private iProControl.ComControl.ICheckBox chkSaveReg;
        private LabelControl labelControl1;
        private iProControl.ComControl.ICheckBox chkDentian;
        private iProControl.ComControl.ICheckBox chkRayCLI;
        private iProControl.ComControl.ICheckBox chkXray;
        private TextEdit txtXrayPath;
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 전역 변수 및 폼 로드시 ( SYS_CODE = 'XRay' )

        public CreateXRaySetting()
        {
            // Must run first, because every control field that the later code touches is created
            // here.
            InitializeComponent();

            _dbJX = new DBJX();
        }
        /// <summary>
        /// Rebuilds the form from the stored settings: it clears the panel, then walks the E02 rows
        /// in table order and maps each recognised Code to its viewer's controls. A code that is
        /// absent from the table leaves that viewer in the cleared, unticked state.
        /// </summary>
        private void Open()
        {
            // Clearing first stops values left from an earlier load from surviving when their row
            // no longer exists.
            foreach (Control c in panelControl1.Controls)
            {
                // The exact-type test means controls of derived editor types in the panel are not
                // matched and so are not cleared.
                if (c.GetType().Equals(typeof(TextEdit)))
                    (c as TextEdit).Text = "";

                else if (c.GetType().Equals(typeof(iProControl.ComControl.ICheckBox)))
                    (c as iProControl.ComControl.ICheckBox).Checked = false;
            }
            txtPacsSample.Text = "http://병원IP/pkg_pacs/external_interface.aspx?TYPE=S&LID=아이디&LPW=패스워드";

            // Each row represents one enabled integration. Code selects the viewer, Desc1 usually
            // holds its executable or data path, and Desc2 to Desc4 hold extra paths or "Y" flags,
            // depending on the code.
            DataTable dtXray = iProCloud.Util.Sql.ExecuteData("SELECT Code, CodeName, Desc1, Desc2, Desc3, Desc4, Desc5, Desc6 FROM EtcCode WHERE SystemID = 'JX'  AND CodeKind = 'E02'; ");
            // With zero rows the loop is skipped and every control keeps the empty or unticked
            // state set above.
            if (dtXray.Rows.Count > 0)
            {
                for (int i = 0; i < dtXray.Rows.Count; i++)
                {
                    // Code 001 is tested in its own if, before the else-if chain. It only ticks
                    // chkDentian, and because "001" matches none of the later codes, the chain
                    // then does nothing for that row.
                    if (dtXray.Rows[i]["Code"].ToString().Equals("001"))
                    {
                        // 덴샤인 사용시
                        chkDentian.Checked = true;
                    }
                    // Codes are compared as exact strings, so they must be stored zero-padded; for
                    // example, "4" would not match "004" and would be ignored.
                    if (dtXray.Rows[i]["Code"].ToString().Equals("000"))
                    {
                        // 자체 이미지뷰어 사용시
                        chkXray.Checked = true;
                        // Desc1 carries the viewer path for this code and for most of the codes
                        // below.
                        txtXrayPath.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("002"))
                    {
                        // 아이엠파시 사용시
                        ChkPiView.Checked = true;
                        TxtPiView.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("003") || dtXray.Rows[i]["Code"].ToString().Equals("010"))
                    {
                        // 트로피 사용시(file , db)
                        ChkTrophy.Checked = true;
                        if (dtXray.Rows[i]["Code"].ToString().Equals("010"))
                        {
                            ChkTrophyDB.Checked = true;
                            // Desc3 must hold an integer string; for example, "1" selects the
                            // second radio item. An empty or non-numeric value makes
                            // Convert.ToInt32 throw, which stops the loop and leaves the remaining
                            // rows unloaded.
                            RdoDB.SelectedIndex = Convert.ToInt32(dtXray.Rows[i]["Desc3"].ToString());
                            // Only the exact string "Y" ticks the box; "y", "N" or an empty value
                            // all give false. The same rule applies to every other Desc flag
                            // below.
                            chkOsstem.Checked = (dtXray.Rows[i]["Desc4"].ToString().Equals("Y")) ? true : false;                            
                        }
                        else
                        {
                            // In file mode, Desc1 is the Trophy path and Desc2 fills the
                            // image-data box.
                            TxtTrophy.Text = dtXray.Rows[i]["Desc1"].ToString();
                            TxtImageData.Text = dtXray.Rows[i]["Desc2"].ToString();
                        }
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("004"))
                    {
                        // 플랜메카 사용시
                        ChkPlanMeca.Checked = true;
                        TxtPlanMeca.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("005"))
                    {
                        // 램픽PACS 사용시
                        ChkRamy.Checked = true;
                        TxtRamyPacs.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("006"))
                    {
                        // 포인트닉스 사용시
                        ChkPointNix.Checked = true;
                        TxtPointNix.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("007"))
                    {
                        // 사이덱시스 사용시
                        ChkSidexis.Checked = true;
                        TxtSidexis.Text = dtXray.Rows[i]["Desc1"].ToString();
                        // Sidexis keeps two flags: Desc2 drives chkChartID and Desc3 drives
                        // chkSidexisOld.
                        chkChartID.Checked = dtXray.Rows[i]["Desc2"].ToString().Equals("Y");
                        chkSidexisOld.Checked = dtXray.Rows[i]["Desc3"].ToString().Equals("Y");
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("008"))
                    {
                        // 레이런 CliniView 사용시
                        chkCliniView.Checked = true;
                        txtCliniView.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("009"))
                    {
                        // DigiX 사용시
                        ChkDigiX.Checked = true;
                        TxtDigiX.Text = dtXray.Rows[i]["Desc1"].ToString();
                        // DigiX uses Desc2 as a "Y" flag for chkDigiXChartIDNoCut.
                        chkDigiXChartIDNoCut.Checked = dtXray.Rows[i]["Desc2"].ToString().Equals("Y");
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("011"))
                    {
                        // Genoray 사용시
                        ChkGenoray.Checked = true;
                        TxtGenoray.Text = dtXray.Rows[i]["Desc1"].ToString();
                        // Genoray uses Desc2 as a "Y" flag for chkGenorayChartIDModify.
                        chkGenorayChartIDModify.Checked = dtXray.Rows[i]["Desc2"].ToString().Equals("Y");
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("012"))
                    {
                        // dicomgateway 사용시
                        chkDicomGateway.Checked = true;
                        txtDicomGateway.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("013"))
                    {
                        // easyDent4 사용시
                        chkEasyDent4.Checked = true;
                        txtEasyDent4.Text = dtXray.Rows[i]["Desc1"].ToString();
                        // EasyDent4 stores a second path, the ini box, in Desc2.
                        txtEasyDent4Ini.Text = dtXray.Rows[i]["Desc2"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("014"))
                    {
                        // Will 사용시
                        chkWill.Checked = true;
                        txtWill.Text = dtXray.Rows[i]["Desc1"].ToString();
                        // Will also stores its ini path in Desc2.
                        txtWillIni.Text = dtXray.Rows[i]["Desc2"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("015"))
                    {
                        // suni 사용시
                        chkSuni.Checked = true;
                        txtSuni.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("016"))
                    {
                        // Digora 사용시
                        chkDigora.Checked = true;
                        txtDigora.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("017"))
                    {
                        // Paxi 사용시
                        chkPaxi.Checked = true;
                        txtPaxi.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("018"))
                    {
                        // Gendex 사용시
                        chkGendex.Checked = true;
                        txtGendex.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("019"))
                    {
                        // vceph 사용시
                        chkVceph.Checked = true;
                        txtVceph.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("020"))
                    {
                        // PapayaOP 사용시
                        chkPapayaOP.Checked = true;
                        txtPapayaOP.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("021"))
                    {
                        // JellaView 사용시
                        ChkJellaView.Checked = true;
                        txtJellaView.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("022"))
                    {
                        // Ray3D 사용시
                        chkRay.Checked = true;
                        // The single-centre Ray3D row spreads over three columns: Desc1 holds the
                        // path, Desc2 the web address, and Desc3 is a "Y" flag for chkRayCLI.
                        txtRay.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtRayWeb.Text = dtXray.Rows[i]["Desc2"].ToString();
                        chkRayCLI.Checked = dtXray.Rows[i]["Desc3"].ToString().Equals("Y");
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("023"))
                    {
                        // XVision 사용시
                        chkXVision.Checked = true;
                        txtXVision.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("024"))
                    {
                        // Rainbow3D 사용시
                        chkRainbow.Checked = true;
                        txtRainbow.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("025"))
                    {
                        // Infinitt 사용시
                        chkInfinitt.Checked = true;
                        txtInfinitt.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("026"))
                    {
                        // Carestream 사용시
                        chkCarestream.Checked = true;
                        txtCarestream.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtCarestreamImgDir.Text = dtXray.Rows[i]["Desc2"].ToString();
                        // The image-directory checkbox has no column of its own; it is derived
                        // from Desc2. For example, Desc2 "D:\Img" ticks it, while an empty Desc2
                        // leaves it unticked.
                        chkUseImgDir.Checked = !txtCarestreamImgDir.Text.Equals("");
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("027"))
                    {
                        // one2 사용시
                        chkOne2.Checked = true;
                        txtOne2.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("028"))
                    {
                        // Medit 사용시
                        chkMedit.Checked = true;
                        txtMedit.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("0221"))
                    {
                        // Ray3D 멀티센터1
                        chkRayMulti1.Checked = true;
                        txtRayName1.Text = dtXray.Rows[i]["ShortName"].ToString();
                        txtRay1.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtRayWeb1.Text = dtXray.Rows[i]["Desc2"].ToString();
                        // Any one of the five multi-centre rows also ticks the master chkRayMulti,
                        // so loading a single slot is enough to turn multi-centre mode on.
                        chkRayMulti.Checked = true;

                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("0222"))
                    {
                        // Ray3D 멀티센터2
                        chkRayMulti2.Checked = true;
                        txtRayName2.Text = dtXray.Rows[i]["ShortName"].ToString();
                        txtRay2.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtRayWeb2.Text = dtXray.Rows[i]["Desc2"].ToString();
                        chkRayMulti.Checked = true;

                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("0223"))
                    {
                        // Ray3D 멀티센터3
                        chkRayMulti3.Checked = true;
                        txtRayName3.Text = dtXray.Rows[i]["ShortName"].ToString();
                        txtRay3.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtRayWeb3.Text = dtXray.Rows[i]["Desc2"].ToString();
                        chkRayMulti.Checked = true;

                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("0224"))
                    {
                        // Ray3D 멀티센터4
                        chkRayMulti4.Checked = true;
                        txtRayName4.Text = dtXray.Rows[i]["ShortName"].ToString();
                        txtRay4.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtRayWeb4.Text = dtXray.Rows[i]["Desc2"].ToString();
                        chkRayMulti.Checked = true;

                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("0225"))
                    {
                        // Ray3D 멀티센터5
                        chkRayMulti5.Checked = true;
                        txtRayName5.Text = dtXray.Rows[i]["ShortName"].ToString();
                        txtRay5.Text = dtXray.Rows[i]["Desc1"].ToString();
                        txtRayWeb5.Text = dtXray.Rows[i]["Desc2"].ToString();
                        // The five multi-centre codes are four characters long. Exact matching
                        // keeps them apart from the three-character code 022 for single-centre
                        // Ray3D.
                        chkRayMulti.Checked = true;

                    }
                    else if (dtXray.Rows[i]["Code"].ToString().Equals("029"))
                    {
                        // ThreeShape 사용시
                        chkThreeShape.Checked = true;
                        txtThreeShape.Text = dtXray.Rows[i]["Desc1"].ToString();
                    }
                }
            }

        }
        #endregion

        #region 함수

        /// <summary>
        /// 파일 선택 창에서 고른 경로를 컨트롤에 표시
        /// </summary>
        /// <param name="txtedit">경로명을 입력하는 컨트롤</param>
        public void ExePath(TextEdit txtedit)
        {
            // Seeding FileName with the box's current text lets the dialog open on the existing
            // path. The dialog result is not checked, so the box always receives whatever FileName
            // holds afterwards and keeps its old path if FileName is left as seeded.
            openFileDialog1.FileName = txtedit.Text;
            openFileDialog1.ShowDialog();
            txtedit.Text = openFileDialog1.FileName;
            // Focus returns to the edited box once the dialog closes.
            txtedit.Focus();
        }
        #endregion

        #region 경로 찾기 버튼
        private void TxtPiView_Click(object sender, EventArgs e)
        {
            // Passes sender rather than TxtPiView, so the handler works for whichever TextEdit
            // raised the click. If sender is not a TextEdit, the cast yields null.
            ExePath(sender as TextEdit);
        }

        private void txtCarestreamImgDir_Click(object sender, EventArgs e)
        {
            // Uses a folder picker rather than the shared file dialog, because this box takes a
            // directory.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            // Only an OK result changes the box; cancelling keeps the existing directory.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txtCarestreamImgDir.Text = folderBrowserDialog.SelectedPath;
        }
        #endregion

        #region 환경 설정 체크 박스에 따른 결과 변환
        /// <summary>
        /// Each handler below copies its checkbox's state to the Enabled property of that viewer's
        /// inputs, so an unticked viewer's fields cannot be edited.
        /// </summary>
        private void ChkPiView_CheckedChanged(object sender, EventArgs e) { TxtPiView.Enabled = ChkPiView.Checked; }
        /// <summary>
        /// One chained assignment enables or disables all five Trophy controls together, both the
        /// file-mode and the DB-mode inputs.
        /// </summary>
        private void ChkTrophy_CheckedChanged(object sender, EventArgs e) { chkOsstem.Enabled = TxtTrophy.Enabled = TxtImageData.Enabled = ChkTrophyDB.Enabled = RdoDB.Enabled = ChkTrophy.Checked; }
        private void ChkPlanMeca_CheckedChanged(object sender, EventArgs e) { TxtPlanMeca.Enabled = ChkPlanMeca.Checked; }
        private void ChkRamy_CheckedChanged(object sender, EventArgs e) { TxtRamyPacs.Enabled = ChkRamy.Checked; }
        private void ChkJellaView_CheckedChanged(object sender, EventArgs e) { txtJellaView.Enabled = ChkJellaView.Checked; }
        private void ChkPointNix_CheckedChanged(object sender, EventArgs e) { TxtPointNix.Enabled = ChkPointNix.Checked; }
        private void chkCliniView_CheckedChanged(object sender, EventArgs e) { txtCliniView.Enabled = chkCliniView.Checked; }
        private void chkDigora_CheckedChanged(object sender, EventArgs e) { txtDigora.Enabled = chkDigora.Checked; }
        private void chkPaxi_CheckedChanged(object sender, EventArgs e) { txtPaxi.Enabled = chkPaxi.Checked; }
        private void chkPapayaOP_CheckedChanged(object sender, EventArgs e) { txtPapayaOP.Enabled = chkPapayaOP.Checked; }
        /// <summary>
        /// Ticking Ray3D enables its path box and the CLI option.
        /// </summary>
        private void chkRay_CheckedChanged(object sender, EventArgs e) { txtRay.Enabled = chkRayCLI.Enabled = chkRay.Checked; }
        /// <summary>
        /// The multi-centre settings button is usable only while the master multi-centre box is
        /// ticked.
        /// </summary>
        private void chkRayMulti_CheckedChanged(object sender, EventArgs e) { btnRayMulti.Enabled = chkRayMulti.Checked; }
        private void chkXVision_CheckedChanged(object sender, EventArgs e) { txtXVision.Enabled = chkXVision.Checked; }
        private void chkRainbow_CheckedChanged(object sender, EventArgs e) { txtRainbow.Enabled = chkRainbow.Checked; }
        /// <summary>
        /// Carestream's path box, image-directory box and image-directory checkbox follow the main
        /// checkbox together.
        /// </summary>
        private void chkCarestream_CheckedChanged(object sender, EventArgs e) { chkUseImgDir.Enabled = txtCarestreamImgDir.Enabled = txtCarestream.Enabled = chkCarestream.Checked; }
        private void chkOne2_CheckedChanged(object sender, EventArgs e) { txtOne2.Enabled = chkOne2.Checked; }
        private void chkThreeShape_CheckedChanged(object sender, EventArgs e) { txtThreeShape.Enabled = chkThreeShape.Checked; }
        /// <summary>
        /// The Sidexis path box and its old-version option are enabled together.
        /// </summary>
        private void ChkSidexis_CheckedChanged(object sender, EventArgs e) { chkSidexisOld.Enabled = TxtSidexis.Enabled = ChkSidexis.Checked; }
        private void ChkDigiX_CheckedChanged(object sender, EventArgs e) { TxtDigiX.Enabled = ChkDigiX.Checked; }
        private void ChkGenoray_CheckedChanged(object sender, EventArgs e) { TxtGenoray.Enabled = ChkGenoray.Checked; }
        private void chkDicomGateway_CheckedChanged(object sender, EventArgs e) { txtDicomGateway.Enabled = chkDicomGateway.Checked; }
        /// <summary>
        /// Both EasyDent4 boxes, the path and the ini, follow its checkbox.
        /// </summary>
        private void chkEasyDent4_CheckedChanged(object sender, EventArgs e) { txtEasyDent4.Enabled = txtEasyDent4Ini.Enabled = chkEasyDent4.Checked; }
        /// <summary>
        /// Both Will boxes, the path and the ini, follow its checkbox.
        /// </summary>
        private void chkWill_CheckedChanged(object sender, EventArgs e) { txtWill.Enabled = txtWillIni.Enabled = chkWill.Checked; }
        private void chkSuni_CheckedChanged(object sender, EventArgs e) { txtSuni.Enabled = chkSuni.Checked; }
        private void chkGendex_CheckedChanged(object sender, EventArgs e) { txtGendex.Enabled = chkGendex.Checked; }
        private void chkVceph_CheckedChanged(object sender, EventArgs e) { txtVceph.Enabled = chkVceph.Checked; }
        private void chkMedit_CheckedChanged(object sender, EventArgs e) { txtMedit.Enabled = chkMedit.Checked; }
        private void chkInfinitt_CheckedChanged(object sender, EventArgs e) { txtInfinitt.Enabled = chkInfinitt.Checked; }

        #endregion

        #region BtnSave_Click 저장
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // All saving work is delegated to mfnCommonSave; this handler does nothing before or
            // after that call.
            mfnCommonSave();
        }

        #endregion
    }
}
