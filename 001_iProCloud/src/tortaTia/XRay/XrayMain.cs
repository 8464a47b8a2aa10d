/*
 * Hosts the X-ray image workspace: a top toolbar of drawing, transform, layout and capture
 * buttons, with an embedded MultiViewerContainer that fills the rest of the window. On load it
 * reads image settings from the database, makes sure this machine has a Settings row, clears an
 * old thumbnail cache and collects the host's MAC and IPv4 addresses. A patient can be chosen
 * through the incremental search box, the visit list or the caller setting PatientInfo before
 * Shown. Choosing one refreshes the title, globals and thumbnails through DisplayPatientInfo. Most
 * toolbar handlers reach the active viewer through GetImageViewerForm or
 * GetMultiViewerContainerForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.XRay.Interface;
using iProCloud.XRay.Common;
using iProCloud.XRay.Controls;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using iProCloud.iProControl.UserGrid.Classes;
using iProCloud.Class;
using iProCloud.TX.TXPopUp;
using iProCloud.XRay.Forms;

namespace iProCloud.XRay
{
    public partial class XRayMain : DevExpress.XtraEditors.XtraForm, IParentDX
    {
        #region Property

        private static string s_registryPath = @"SOFTWARE\garsaVik";

        #endregion

        #region Data Members
        /// <summary>
        /// Created once in Main_Load and used directly by most toolbar handlers, so those handlers
        /// assume Load has already run.
        /// </summary>
        MultiViewerContainer viewerContainer;
        /// <summary>
        /// Drop-down result list tied to txtSearch; the key handlers and ProcessCmdKey drive its
        /// visibility and selection.
        /// </summary>
        SearchPatient mSearchPatient;
        /// <summary>
        /// Last result set from the incremental search in txtSearch_KeyUp; Return matches against
        /// it before falling back to the detail search dialog.
        /// </summary>
        public List<RowSearchPatient> mSearchPatients;
        /// <summary>
        /// Registered application-wide as a message filter in the constructor, so it sees messages
        /// meant for every form of the application, not just this one.
        /// </summary>
        private MouseHook mouseHook { get; set; }
        /// <summary>
        /// Must be set by the caller before the form is shown, because XRayMain_Shown reads its ID
        /// without a null check.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        public string XRayDate { get; set; }
        public string XRayID { get; set; }
        public bool isClosed = false;
        public string userId = string.Empty;
        public string patientId = string.Empty;
        public string systemId = "IMGX"; //X선시스템
        public string ipAddr = string.Empty;
        public string comName = string.Empty;
        public string macAddr = string.Empty;
        public bool isDebug = false;
        /// <summary>
        /// Layout code passed to the viewer: 1, 21, 12, 22, 33, 5 or 999 as mapped in
        /// cboSplit_SelectedIndexChanged; the initial 4 is replaced when Main_Load selects index 3
        /// (22).
        /// </summary>
        public int viewType = 4;
        public string sharePath = string.Empty;
        /// <summary>
        /// Set to 1 when ChageWorkMode switches to 뷰 on the multi-viewer and to 2 when it switches
        /// to 진료.
        /// </summary>
        public int viewMode = 1;
        /// <summary>
        /// Set to 2 by EchoMenuData("AlbumMode"); while it stays 1, switching back to 뷰 calls
        /// PatAlbumNoMode instead of PatAlbumMode.
        /// </summary>
        public int patAlbumMode = 1;
        public int albumMode = 1;

        public bool isTuscam = false;
        public bool isCamOn = false;
        public bool isDenian2 = false;

        /// <summary>
        /// Colour given to the viewer for new annotations; btnColor_Click replaces it and
        /// menuButton_Click pushes it again on each tool change.
        /// </summary>
        Color annoColor = Color.White;
        /// <summary>
        /// Background that marks the active tool button; changeWidth also compares line-button
        /// backgrounds against it to find the chosen width.
        /// </summary>
        Color selectColor = Color.FromArgb(192, 192, 255);
        Color unSelectColor = Color.White;
        #endregion

        #region public delegate void DelegateTuscamStart();

        public delegate void DelegateTuscamStart();

        #endregion

        #region Constructor
        public XRayMain()
        {
            // Every control must exist before the styles below are applied to them.
            InitializeComponent();

            btnAlbum.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnAquire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;

            // Opening maximized gives the Fill-docked viewer the full screen below the 74-pixel
            // toolbar panel.
            this.WindowState = FormWindowState.Maximized;
            mouseHook = new MouseHook();
            // From here on the hook receives messages for the whole application until it is
            // removed from the filter list.
            Application.AddMessageFilter(mouseHook);
            // The popup is bound to txtSearch here, so it exists before any key handler can touch
            // it.
            mSearchPatient = new SearchPatient(txtSearch);

            // Attached in code because the designer does not wire MouseWheel for the combo box.
            cboSplit.MouseWheel += CboSplit_MouseWheel;
        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over the closed combo from changing the
        /// screen split by accident.
        /// </summary>
        private void CboSplit_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #region Events
        private void Main_Load(object sender, EventArgs e)
        {
            // Subscribed in Load, so a patient picked from the popup goes through
            // DisplayPatientInfo.
            mSearchPatient.DTSelectPatientEvent += SearchPatient_DTSelectPatientEvent;

            // Only the first row of imagesetting counts; each flag is true only when its column
            // holds exactly "Y", and with no rows the ImageSetting values stay as they were.
            string sql = "SELECT * FROM imagesetting; ";
            DataTable dt = Sql.ExecuteData(sql);
            if (dt.Rows.Count > 0)
            {
                ImageSetting.ShowPatientInfo = dt.Rows[0]["ShowPatientInfo"].Equals("Y");
                ImageSetting.PrintPatientInfo = dt.Rows[0]["PrintPatientInfo"].Equals("Y");
                dt.Dispose();
            }

            
            // The viewer is created once; if Load ran again the existing instance would be kept.
            if (viewerContainer == null)
            {
                viewerContainer = new MultiViewerContainer();
                // A non-top-level form can be added to Controls like an ordinary child control.
                viewerContainer.TopLevel = false;
                viewerContainer.FormBorderStyle = FormBorderStyle.None;
                viewerContainer.Dock = DockStyle.Fill;
                this.Controls.Add(viewerContainer);

                // WinForms docks controls from the back of the z-order to the front, so bringing
                // the Fill viewer to the front makes it dock last and take only the space left
                // below the Top-docked panel2.
                viewerContainer.BringToFront();
                viewerContainer.Show();
                ActivateMdiChild(viewerContainer);

                viewerContainer.SelectColor = this.annoColor;
                // Starts in pointer mode with a line width of 3, matching the middle-line button.
                viewerContainer.도구상자상태체크(XRayEditMode.Pointer);
                viewerContainer.LineWidth = 3;

            }
          
            // CheckSettings must come before anything reads this machine's Settings row, since it
            // inserts the default row when none exists.
            CheckSettings();
            ThumnailCacheCheck();

            // getComInfo appends to macAddr and ipAddr, so it is called once here while both are
            // still empty.
            getComInfo();

            // Checking blue fires btnBlue_CheckedChanged, which sends "Blue" to the active viewer
            // through changeColor; that throws if no viewer can be found.
            btnBlue.Checked = true;
            // Setting index 3 fires cboSplit_SelectedIndexChanged and applies layout 22 (2x2),
            // which is why viewerContainer has to exist before this line.
            cboSplit.SelectedIndex = 3;
        }

        /// <summary>
        /// Runs after Load, once the window is visible, so the viewer and thumbnails are ready
        /// before a patient passed in by the caller is displayed.
        /// </summary>
        private void XRayMain_Shown(object sender, EventArgs e)
        {
            if(!string.IsNullOrWhiteSpace(this.PatientInfo.ID))
            {
                // The PatientData statics are shared with the rest of the application, so they are
                // filled before DisplayPatientInfo reloads this patient's full record.
                PatientData.gID = this.PatientInfo.ID;
                PatientData.gChartID = this.PatientInfo.ChartID;
                PatientData.gName = this.PatientInfo.Name;
                PatientData.gSex = this.PatientInfo.Gender;
                PatientData.gDoctorID = this.PatientInfo.DoctorID;
                PatientData.gSsn = this.PatientInfo.Ssn;
                DisplayPatientInfo(this.PatientInfo.ID);
            }

            txtSearch.Focus();

            // When the caller also gave an XRayID, thumbnails are reloaded and narrowed to that
            // date and image, after the general reload inside DisplayPatientInfo.
            if(!string.IsNullOrWhiteSpace(XRayID))
            {
                IEquipment equipment = GetMultiViewerContainerForm(this.ActiveMdiChild);
                if (equipment != null)
                {
                    equipment.ReloadThumbnail(this.patientId, this.XRayDate, this.XRayID);
                }
            }
            
        }
        #region Util
        /// <summary>
        /// Builds two strings from every adapter that is up and is not loopback. Each adapter adds
        /// its MAC as two-digit uppercase hex per byte followed by "/", and its IPv4 addresses
        /// joined with no separator followed by "/". Two such adapters give
        /// "AABBCCDDEEFF/112233445566/". The trailing slash is then trimmed and each string is cut
        /// to 50 characters.
        /// </summary>
        private void getComInfo()
        {
            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();

            this.comName = computerProperties.HostName;
            NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();

            // With no network interfaces at all the method leaves both strings empty and the host
            // name already set.
            if (nice == null || nice.Length < 1)
            {
                return;
            }

            foreach (NetworkInterface adapter in nice)
            {
                IPInterfaceProperties properties = adapter.GetIPProperties();
                if (adapter.OperationalStatus == OperationalStatus.Up && !(adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback))
                {
                    PhysicalAddress address = adapter.GetPhysicalAddress();
                    byte[] bytes = address.GetAddressBytes();
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        this.macAddr += bytes[i].ToString("X2");
                    }
                    this.macAddr += "/";

                    // The "/" is added only when the adapter has at least one unicast address,
                    // even if none of them is IPv4, so an IPv6-only adapter adds a lone "/".
                    UnicastIPAddressInformationCollection uniCast = properties.UnicastAddresses;
                    if (uniCast.Count > 0)
                    {
                        foreach (UnicastIPAddressInformation uni in uniCast)
                        {
                            if(uni.Address.AddressFamily == AddressFamily.InterNetwork) 
                            {
                                this.ipAddr += uni.Address.ToString();
                            }
                        }
                        this.ipAddr += "/";
                    }
                }
            }
            this.macAddr = this.macAddr.TrimEnd('/');
            // The 50-character cap is applied after trimming, so a cut can end in the middle of an
            // address.
            this.macAddr = this.macAddr.Substring(0, this.macAddr.Length > 50 ? 50 : this.macAddr.Length);
            this.ipAddr = this.ipAddr.TrimEnd('/');
            this.ipAddr = this.ipAddr.Substring(0, this.ipAddr.Length > 50 ? 50 : this.ipAddr.Length);

        }

        /// <summary>
        /// Makes sure a Settings row keyed by this machine's name exists, inserting one with fixed
        /// equipment IDs and an empty SharePath when the lookup returns no rows; an existing row is
        /// left as it is.
        /// </summary>
        private void CheckSettings()
        {
            string sql = "SELECT* FROM  Settings  WHERE ClientID  = @ClientID; ";
            List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@ClientID", Environment.MachineName) };
            DataTable dtTempD = Sql.ExecuteData(sql, parameters);

            if (dtTempD.Rows.Count == 0)
            {
                sql = 
                @"INSERT	INTO	Settings
                    (		ClientID
	                    ,	SCEquipID
	                    ,	CAEquipID
	                    ,	SharePath	
                    )
                    VALUES
                    (		@ClientID
	                    ,	'00060'
	                    ,	'00020'
	                    ,	''
                    );";
                List<MySqlParameter> insertParameters = new List<MySqlParameter> { new MySqlParameter("@ClientID", Environment.MachineName) };
                Sql.ExecuteNonQuery(sql, insertParameters);
            }
        }

        /// <summary>
        /// Copies SharePath from this machine's Settings row into sharePath; with no row the field
        /// keeps its previous value.
        /// </summary>
        private void GetSharePath()
        {
            string sql = "SELECT* FROM  Settings  WHERE ClientID  = @ClientID; ";
            List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@ClientID", Environment.MachineName) };
            DataTable dtTempD = Sql.ExecuteData(sql, parameters);

            if (dtTempD.Rows.Count > 0)
            {
                this.sharePath = dtTempD.Rows[0]["SharePath"].ToString();
            }
        }

        /// <summary>
        /// With an ID it reloads the patient record and refreshes the title, the viewer, the
        /// PatientData globals, the search box text and the thumbnails, then clears the viewer
        /// panes. With an empty or whitespace ID it clears the label, title and thumbnails and
        /// reapplies the current layout. Both paths end by switching to the pointer tool.
        /// </summary>
        private void DisplayPatientInfo(string id = "")
        {
            if (!string.IsNullOrWhiteSpace(id))
            {
                // PatientInfo is rebuilt from the ID, so any fields the caller had set on the old
                // object are replaced.
                this.PatientInfo = new PatientInfo(id);
                DisplayTitleBar();

                viewerContainer.PatientInfo = this.PatientInfo;

                string patientInfo;

                // The format drops the gender part when Gender is empty: "Name(Age) : ChartID"
                // instead of "Name(Age,Gender) : ChartID".
                if (this.PatientInfo.Gender.Equals(""))
                {
                    patientInfo = string.Format("{0}({1}) : {2} ", this.PatientInfo.Name, this.PatientInfo.Age, this.PatientInfo.ChartID);
                }
                else
                {
                    patientInfo = string.Format("{0}({1},{2}) : {3} ", this.PatientInfo.Name, this.PatientInfo.Age, this.PatientInfo.Gender, this.PatientInfo.ChartID);
                }

                PatientData.gID = id;
                PatientData.gChartID = this.PatientInfo.ChartID;
                PatientData.gSsn = this.PatientInfo.Ssn;
                PatientData.gName = this.PatientInfo.Name;
                PatientData.gAge = this.PatientInfo.SAge;
                PatientData.gSex = this.PatientInfo.Gender;


                // The box then shows the chosen patient as "Name(Gender) age" instead of the typed
                // search text.
                txtSearch.Text = string.Format("{0}({1}) {2} ", this.PatientInfo.Name, this.PatientInfo.Gender, iProCloud.Util.Common.DisplayAge(this.PatientInfo.BirthDate));

                IEquipment equipment = GetMultiViewerContainerForm(this.ActiveMdiChild);
                if (equipment != null)
                {
                    equipment.ReloadThumbnail(this.patientId);
                }
                // Clearing after the thumbnail reload leaves the viewer panes empty until the user
                // opens an image of the new patient.
                viewerContainer.ClearAll();



            }
            else
            {
                this.lblChart.Text = "";
                this.Text = string.Format("이미지    {0}", "");
                IEquipment equipment = GetMultiViewerContainerForm(this.ActiveMdiChild);
                if (equipment != null)
                {
                   equipment.ClearThumbnail();
                }

                IAnnotation annotation = GetImageViewerForm(this.ActiveMdiChild);
                // GetImageViewerForm returns null when there is no active child, and this line
                // calls through the result without checking it.
                annotation.ChangeViewType(this.viewType);
            }
            btnSelect.PerformClick(); //환자가 바뀌면 도구 선택 커서로 변경
        }


        /// <summary>
        /// The window title becomes "이미지    Name (Gender, SAge) | 차트번호: ChartID" when an ID is set.
        /// Only format slots 1 to 4 are used, so the user name passed as argument 0 does not
        /// appear. lblChart shows "ChartID (BirthDate)" in either case.
        /// </summary>
        private void DisplayTitleBar()
        {
            string strTitle = "";

            if (!string.IsNullOrWhiteSpace(this.PatientInfo.ID))
            strTitle = string.Format("{1} ({4}, {3}) | 차트번호: {2}   "
                                            , LoginInfo.UserName
                                            , this.PatientInfo.Name
                                            , this.PatientInfo.ChartID
                                            , this.PatientInfo.SAge
                                            , this.PatientInfo.Gender
                                            );
            else
                strTitle = "";

            this.Text = string.Format("이미지    {0}", strTitle);
            this.lblChart.Text = string.Format("{0} ({1})", this.PatientInfo.ChartID, this.PatientInfo.BirthDate);
        }

        /// <summary>
        /// The cache folder is a sibling of the thumbnail temp directory: a directory ending in
        /// "Thumb\" is trimmed and given "Cache", becoming "ThumbCache". Only files directly inside
        /// it are deleted; subfolders and the folder itself stay.
        /// </summary>
        private void ThumnailCacheCheck()
        {
            //썸네일 Cache 폴더 만약 이전 버전이 남아있으면 이전 캐시 데이터 삭제
            if (System.IO.Directory.Exists(VariableMgr.Ftp.localThumbnailTempDir.TrimEnd('\\') + "Cache\\"))
            {
                System.IO.DirectoryInfo tempDirectoryInfo = new System.IO.DirectoryInfo(VariableMgr.Ftp.localThumbnailTempDir.TrimEnd('\\') + "Cache");

                System.IO.FileSystemInfo[] fs = tempDirectoryInfo.GetFileSystemInfos();
                if (fs != null)
                {
                    foreach (System.IO.FileSystemInfo fsinfo in fs)
                    {
                        if (fsinfo is System.IO.DirectoryInfo) continue;
                        if (fsinfo is System.IO.FileInfo)
                        {
                            System.IO.FileInfo fi = (System.IO.FileInfo)fsinfo;
                            fi.Delete();
                        }
                    }
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Reads the first Clinic row into locals: DetailAuthorUseYN, and whether Version contains
        /// "NF" regardless of case. Each column is read only if the table has it, and nothing is
        /// read when the table is empty.
        /// </summary>
        private void SetUserAuthor()
        {
            string AlbumDetailAuthorUseYN = string.Empty;
            string albumOnlyInmge = string.Empty;
            string albumOnSendAlbumImmediatelyOpen = string.Empty;
            string version = string.Empty;

            //상세권한
            string sql = "select * from Clinic";
            System.Data.DataTable dt = iProCloud.Util.Sql.ExecuteData(sql);
            if (dt.Rows.Count >= 1)
            {
                if (dt.Columns.Contains("DetailAuthorUseYN"))
                {
                    AlbumDetailAuthorUseYN = dt.Rows[0]["DetailAuthorUseYN"].ToString();
                }
            }

            //Version
            if (dt.Rows.Count >= 1)
            {
                if (dt.Columns.Contains("Version"))
                {
                    if (dt.Rows[0]["Version"].ToString().ToUpperInvariant().Contains("NF"))
                    {

                    }
                }
            }
        }

        #region 각종 버튼 이벤트 등록
        private void RunFormButton()
        {
        }
        #endregion

        #region 메뉴버튼 클릭
        private void DataButton_Click(object sender, ItemClickEventArgs e)
        {
        }

        private void ibtnSplite_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion
        #region 목록

        private void PatAlbumMode()
        {
        }
        private void PatAlbumNoMode()
        {

        }

        private void PatAlbumHideMode()
        {
        }

        private void AlbumMode()
        {

        }
        #endregion

        /// <summary>
        /// Maps a ribbon item name to a ReflectionType and sends it to the active viewer. An
        /// unknown name falls back to 좌우뒤집기, so it flips the image horizontally. The viewer lookup
        /// throws before the try block, so only errors from DrawReflection reach the message box.
        /// After a delete, thumbnails are reloaded so the removed image disappears from the strip.
        /// </summary>
        private void iImageEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            string name = e.Item.Name.Trim();
            ReflectionType selection = ReflectionType.좌우뒤집기;
            switch (name)
            {
                case "ibtnFlipHorizontal":
                    selection = ReflectionType.좌우뒤집기;
                    break;
                case "ibtnFlipVertical":
                    selection = ReflectionType.위아래뒤집기;
                    break;
                case "ibtnRotate90":
                    selection = ReflectionType.회전90;
                    break;
                case "ibtnRotate180":
                    selection = ReflectionType.회전180;
                    break;
                case "ibtnRotate270":
                    selection = ReflectionType.회전270;
                    break;
                case "ibtnSharpen":
                    selection = ReflectionType.선명;
                    break;
                case "ibtnNoiseReduction":
                    selection = ReflectionType.NR;
                    break;
                case "ibtnEdge":
                    selection = ReflectionType.윤곽선;
                    break;
                case "ibtnReverse":
                    selection = ReflectionType.반전;
                    break;
                case "ibtnWL":
                    selection = ReflectionType.WL;
                    break;
                case "ibtnOriginalImage":
                    selection = ReflectionType.이미지복원;
                    break;
                case "ibtnRemove":
                    selection = ReflectionType.빼기;
                    break;
                case "ibtnDelImg":
                    selection = ReflectionType.삭제;
                    break;
                case "ibtnTX":
                    selection = ReflectionType.TX;
                    break;
                case "ibtnPrint":
                    selection = ReflectionType.인쇄;
                    break;
                case "ibtnPrintMulti":
                    selection = ReflectionType.분할인쇄;
                    break;
                default:
                    break;
            }

            IAnnotation menuClicked = GetImageViewerForm(this.ActiveMdiChild);
            if (menuClicked == null) throw new Exception("ImageViewer is null");
            try
            {
                ReflectionData reflectionData = new ReflectionData();
                reflectionData.reflectionType = selection;
                menuClicked.DrawReflection(reflectionData);
            }
            catch (Exception ex)
            {
                garsaVikMessageBox.Show(ex.ToString());
            }

            if(selection == ReflectionType.삭제)
            {
                IEquipment equipment = GetMultiViewerContainerForm(this.ActiveMdiChild);
                if (equipment != null)
                {
                    equipment.ReloadThumbnail();
                } 
            }
        }

        /// <summary>
        /// Maps a ribbon item name to a FunctionType plus a ruler colour index: 0 for the plain
        /// ruler, 1 red, 2 blue, 3 green. Unknown names default to 강조 with index 0, and the index
        /// travels in FunctionData.value.
        /// </summary>
        private void iImageFunction_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.UncheckBtns();

            string name = e.Item.Name.Trim();
            FunctionType selection = FunctionType.강조;
            int rulerColorIndex = 0;

            switch (name)
            {
                case "ibtnHilite":
                    selection = FunctionType.강조;
                    break;
                case "ibtnCalibrate":
                    selection = FunctionType.길이설정;
                    break;
                case "ibtnRuler":
                    selection = FunctionType.길이측정;
                    break;
                case "ibtnRulerRed":
                    selection = FunctionType.길이측정;
                    rulerColorIndex = 1;
                    break;
                case "ibtnRulerBlue":
                    selection = FunctionType.길이측정;
                    rulerColorIndex = 2;
                    break;
                case "ibtnRulerGreen":
                    selection = FunctionType.길이측정;
                    rulerColorIndex = 3;
                    break;
                case "ibtnPolyRuler":
                    selection = FunctionType.연속길이측정;
                    break;
                case "ibtnAngle":
                    selection = FunctionType.ANGLE;
                    break;
                default:
                    break;
            }

            IAnnotation menuClicked = GetImageViewerForm(this.ActiveMdiChild);
            if (menuClicked == null) throw new Exception("ImageViewer is null");
            try
            {
                FunctionData functionData = new FunctionData();
                functionData.functionType = selection;
                functionData.value = rulerColorIndex;
                menuClicked.DrawFunction(functionData);
            }
            catch (Exception ex)
            {
                garsaVikMessageBox.Show(ex.ToString());
            }
        }
        #region TrackBar 이벤트 핸들러들

        /// <summary>
        /// Runs while a track bar is still moving, so the viewer follows the drag live. Contrast
        /// and brightness pass the raw value. Zoom passes 1.04712855 raised to the value, which
        /// grows about tenfold every 50 steps, and the int cast drops the fraction: 0 gives 1, 25
        /// gives about 3.16 and so 3.
        /// </summary>
        private void itrk_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            TrackBarControl trk = sender as TrackBarControl;
            // Only TrackBarControl senders are handled; anything else returns without touching the
            // viewer.
            if (trk == null) return;

            string name = trk.Properties.Name.Trim();
            ReflectionType selection = ReflectionType.명암;
            switch (name)
            {
                case "irpoContrast":
                    selection = ReflectionType.명암;
                    break;
                case "irpoBrightness":
                    selection = ReflectionType.밝기;
                    break;
                case "irpoZoom":
                    selection = ReflectionType.확대축소;
                    break;
                default:
                    break;
            }

            IAnnotation menuClicked = GetImageViewerForm(this.ActiveMdiChild);
            if (menuClicked == null) throw new Exception("ImageViewer is null");
            try
            {
                ReflectionData reflectionData = new ReflectionData();
                reflectionData.reflectionType = selection;
                if (selection == ReflectionType.확대축소)
                    reflectionData.value = (int)Math.Pow(1.04712855, Convert.ToDouble(e.NewValue));
                else
                    reflectionData.value = (int)e.NewValue;
                menuClicked.DrawReflection(reflectionData);
            }
            catch (Exception ex)
            {
                garsaVikMessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region 화상진단에서 X-Ray 폼으로 넘어온 정보들 처리하기

        private void UncheckBtns()
        {

        }

        /// <summary>
        /// 환자차트 복귀버튼 누를때
        /// </summary>
        private void returnChart()
        {
            this.PatientInfo.Clear();
            PatientData.gID = "";
            PatientData.gChartID = "";

            DisplayPatientInfo("");
        }

        private void rcMain_SelectedPageChanged(object sender, EventArgs e)
        {
            UncheckBtns();
        }

        #region Interface 구현부

        /// <summary>
        /// Switches the work mode for the active child. Going to 뷰 saves the image and annotations
        /// when the child is the multi-viewer, reloads thumbnails, and restores the album panel
        /// chosen by patAlbumMode. 진료 and 앨범 hide that panel. Every mode then tells the viewer
        /// through ChangeUserMode.
        /// </summary>
        void IParentDX.ChageWorkMode(WorkMode mode)
        {
            IAnnotation save = GetImageViewerForm(this.ActiveMdiChild);
            //  접수 -> 학습으로 올때
            if (mode == WorkMode.뷰)
            {
                // A missing viewer is reported only on the 뷰 path; the other modes reach
                // save.ChangeUserMode without this check.
                if (save != null)
                {
                    if (this.ActiveMdiChild.Name == "MultiViewerContainer")
                        save.SaveImageAndAnnotations();

                    IEquipment equipment = GetMultiViewerContainerForm(this.ActiveMdiChild);
                    if (equipment != null)
                    {
                        equipment.ReloadThumbnail();
                    }
                }
                else
                {
                    throw new Exception("SaveForm is null");
                }
                // viewMode is updated only for the multi-viewer; any other active child updates
                // albumMode instead.
                if (this.ActiveMdiChild.Name == "MultiViewerContainer")
                {
                    this.viewMode = 1;
                    if (this.patAlbumMode == 1)
                        PatAlbumNoMode();
                    else
                        PatAlbumMode();
                    
                }
                else
                {
                    this.albumMode = 1;
                }
               
            }
            //  학습 -> 진료로 갈때
            else if (mode == WorkMode.진료)
            {
                this.viewMode = 2;
                PatAlbumHideMode();
            }
            //  학습 -> 앨범으로 갈때
            else if (mode == WorkMode.앨범)
            {
                this.albumMode = 2;
                PatAlbumHideMode();
            }
            save.ChangeUserMode(mode);
        }

        void IParentDX.EchoReflectionData(ReflectionEchoData echoData)
        {
        }

        /// <summary>
        /// Only "AlbumMode" is acted on: it shows the patient album and sets patAlbumMode to 2, so
        /// later switches to 뷰 keep the album shown.
        /// </summary>
        void IParentDX.EchoMenuData(string menuData)
        {
            switch (menuData)
            {
                case "AlbumMode":
                    PatAlbumMode();
                    patAlbumMode = 2;
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Finds the annotation viewer for the active child by form name. MultiViewerContainer
        /// implements IAnnotation itself; any other child is searched for a control named
        /// "AlbumViewer" inside one named "dpAlbumViewer". A null child returns null, and a found
        /// control that is not IAnnotation also gives null.
        /// </summary>
        public static IAnnotation GetImageViewerForm(Form activeChildForm)
        {
            if (activeChildForm == null) return null;
            else if (activeChildForm.Name == "MultiViewerContainer")
            {
                IAnnotation anno = activeChildForm as IAnnotation;
                return anno;

            }
            else
            {
                IAnnotation anno = (activeChildForm.Controls["dpAlbumViewer"].Controls["AlbumViewer"]) as IAnnotation;
                return anno;
            }
        }

        /// <summary>
        /// Returns the child as IEquipment only when its Name is "MultiViewerContainer", otherwise
        /// null; the form passed in must not be null.
        /// </summary>
        public static IEquipment GetMultiViewerContainerForm(Form activeChildForm)
        {
            IEquipment equipment = null;
            if (activeChildForm.Name == "MultiViewerContainer") equipment = activeChildForm as IEquipment;
            return equipment;
        }


        /// <summary>
        /// Same test as GetMultiViewerContainerForm but for a child named "AlbumViewerContainer".
        /// </summary>
        public static IEquipment GetAlbumViewerContainerForm(Form activeChildForm)
        {
            IEquipment equipment = null;
            if (activeChildForm.Name == "AlbumViewerContainer") equipment = activeChildForm as IEquipment;
            return equipment;
        }

        /// <summary>
        /// Tuscam에서 사용됨
        /// </summary>
        private void TuscamStart()
        {
 
        }

        private void mdiParent_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Matches by substring with case-sensitive ordinal comparison, so "cam" matches "webcam"
        /// but not "Cam"; returns on the first hit and scans every process otherwise.
        /// </summary>
        public bool IsProcessOpen(string name)
        {
            foreach (Process clsProcess in Process.GetProcesses())
            {
                if (clsProcess.ProcessName.Contains(name))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #endregion

        #region Initial Features

        /// <summary>
        /// Shared Click handler for the pen, select, pan, line-width, ruler, calibrate and implant
        /// buttons. It first clears the highlight on the five mode buttons, then picks an edit mode
        /// and highlights its button by the sender's Name. It ends by pushing the colour and the
        /// mode to the viewer. Names with no case, or with empty ones, leave the mode at Pointer
        /// with nothing highlighted.
        /// </summary>
        private void menuButton_Click(object sender, EventArgs e)
        {
            string name = ((SimpleButton)sender).Name;
            this.btnPen.Appearance.BackColor = unSelectColor;
            this.btnSelect.Appearance.BackColor = unSelectColor;
            this.btnPan.Appearance.BackColor = unSelectColor;
            this.btnImpB.Appearance.BackColor = unSelectColor;
            this.btnImpU.Appearance.BackColor = unSelectColor;


            XRayEditMode selection = XRayEditMode.Pointer;
            switch (name)
            {
                case "btnSelect":
                    selection = XRayEditMode.Pointer;
                    this.btnSelect.Appearance.BackColor = selectColor;
                    break;
                case "ibtnRectangle":
                    break;
                case "ibtnCircle":
                    break;
                    case "btnPan":
                    selection = XRayEditMode.Panning;
                    this.btnPan.Appearance.BackColor = selectColor;
                    break;
                case "btnPen":
                    selection = XRayEditMode.Pen;
                    this.btnPen.Appearance.BackColor = selectColor;
                    break;
                // A width button also switches to the pen; its own highlight is set before
                // changeWidth, which reads these backgrounds to choose the width.
                case "btnLine1":
                    selection = XRayEditMode.Pen;
                    this.btnPen.Appearance.BackColor = selectColor;
                    this.btnLine1.Appearance.BackColor = selectColor;
                    this.btnLine2.Appearance.BackColor = this.btnLine3.Appearance.BackColor = unSelectColor;
                    changeWidth();
                    break;
                case "btnLine2":
                    selection = XRayEditMode.Pen;
                    this.btnPen.Appearance.BackColor = selectColor;
                    this.btnLine2.Appearance.BackColor = selectColor;
                    this.btnLine1.Appearance.BackColor = this.btnLine3.Appearance.BackColor = unSelectColor;
                    changeWidth();
                    break;
                case "btnLine3":
                    selection = XRayEditMode.Pen;
                    this.btnPen.Appearance.BackColor = selectColor;
                    this.btnLine3.Appearance.BackColor = selectColor;
                    this.btnLine2.Appearance.BackColor = this.btnLine1.Appearance.BackColor = unSelectColor;
                    changeWidth();
                    break;
                // The ruler highlights btnPen rather than btnRuler, since btnRuler is not among
                // the buttons reset at the top.
                case "btnRuler":
                    selection = XRayEditMode.Line;
                    this.btnPen.Appearance.BackColor = selectColor;
                    break;
                case "btnCalibrate":
                    selection = XRayEditMode.Calibrate;
                    break;
                case "btnImpB":
                    selection = XRayEditMode.BImp;
                    this.btnImpB.Appearance.BackColor = selectColor;
                    break;
                case "btnImpU":
                    selection = XRayEditMode.UImp;
                    btnImpU.Appearance.BackColor = selectColor;
                    break;
                case "ibtnText":
                    break;
                default:
                    break;
            }

            this.viewerContainer.SelectColor = this.annoColor;
            this.viewerContainer.도구상자상태체크(selection);
        }

        /// <summary>
        /// Sends a ruler or calibrate function to the active viewer by button name, defaulting to
        /// 강조 with value 0; exceptions from DrawFunction are swallowed without a message.
        /// </summary>
        private void menuButton2_Click(object sender, EventArgs e)
        {
            string name = ((SimpleButton)sender).Name;
            FunctionType selection = FunctionType.강조;
            int value = 0;
            switch (name)
            {
                case "btnRuler":
                    selection = FunctionType.길이측정;
                    break;
                case "btnCalibrate":
                    selection = FunctionType.길이설정;
                    break;
                default:
                    break;
            }

            IAnnotation functionClicked = GetImageViewerForm(this.ActiveMdiChild);
            if (functionClicked == null) throw new Exception("ImageViewer is null");
            try
            {
                FunctionData functionData = new FunctionData();
                functionData.functionType = selection;

                functionData.value = value;
                functionClicked.DrawFunction(functionData);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same pattern as iImageEdit_ItemClick for the flip, rotate, TX and print names, with
        /// errors from DrawReflection swallowed silently and no thumbnail reload.
        /// </summary>
        private void menuButton3_Click(object sender, EventArgs e)
        {
            string name = ((SimpleButton)sender).Name;
            ReflectionType selection = ReflectionType.좌우뒤집기;
            int value = 0;
            switch (name)
            {
                case "ibtnFlipHorizontal":
                    selection = ReflectionType.좌우뒤집기;
                    break;
                case "ibtnFlipVertical":
                    selection = ReflectionType.위아래뒤집기;
                    break;
                case "ibtnRotate90":
                    selection = ReflectionType.회전90;
                    break;
                case "ibtnRotate180":
                    selection = ReflectionType.회전180;
                    break;
                case "ibtnRotate270":
                    selection = ReflectionType.회전270;
                    break;
                case "ibtnTX":
                    selection = ReflectionType.TX;
                    break;
                case "ibtnPrint":
                    selection = ReflectionType.인쇄;
                    break;
                case "ibtnPrintMulti":
                    selection = ReflectionType.분할인쇄;
                    break;
                default:
                    break;
            }

            IAnnotation functionClicked = GetImageViewerForm(this.ActiveMdiChild);
            if (functionClicked == null) throw new Exception("ImageViewer is null");
            try
            {
                ReflectionData reflectionData = new ReflectionData();
                reflectionData.reflectionType = selection;
                functionClicked.DrawReflection(reflectionData);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnLine1_Click(object sender, EventArgs e)
        {
        }

        private void btnLine2_Click(object sender, EventArgs e)
        {

        }

        private void btnLine3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These transform buttons act on viewerContainer directly rather than through the
        /// active-child lookup, and do nothing before Load has created it.
        /// </summary>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            if (this.viewerContainer == null) return;
            this.viewerContainer.Zoom(true);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            if (this.viewerContainer == null) return;
            this.viewerContainer.Zoom(false);
        }

        private void btnFlipV_Click(object sender, EventArgs e)
        {
            if (this.viewerContainer == null) return;
            this.viewerContainer.FlipV();
        }

        private void btnFlipH_Click(object sender, EventArgs e)
        {
            if (this.viewerContainer == null) return;
            this.viewerContainer.FlipH();
        }

        private void btnRoatate90_Click(object sender, EventArgs e)
        {
            if (this.viewerContainer == null) return;
            this.viewerContainer.RotateR();
        }

        private void btnRoatateM90_Click(object sender, EventArgs e)
        {
            if (this.viewerContainer == null) return;
            this.viewerContainer.RotateL();
        }

        /// <summary>
        /// Needs a selected patient; the capture dialog gets the same PatientInfo object, and
        /// thumbnails reload for that patient's ID only when it returns OK.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.PatientInfo.ID)) return;
            using (XrayShoot popup = new XrayShoot())
            {
                popup.PatientInfo = this.PatientInfo;
                popup.StartPosition = FormStartPosition.CenterParent;
                if (popup.ShowDialog(this) == DialogResult.OK)
                {
                    IEquipment equipment = GetMultiViewerContainerForm(ActiveMdiChild);
                    if (equipment != null)
                    {
                        equipment.ReloadThumbnail(PatientInfo.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Width comes from whichever line button carries the selection colour, checked thin first:
        /// btnLine1 gives 1, btnLine2 gives 3, and anything else gives 5. These match the buttons'
        /// Tag values 1, 3 and 5.
        /// </summary>
        private void changeWidth()
        {
            this.viewerContainer.LineWidth = (this.btnLine1.Appearance.BackColor == this.selectColor) ? 1 : (this.btnLine2.Appearance.BackColor == this.selectColor) ? 3 : 5;
        }
        /// <summary>
        /// Maps the combo index to a layout code; the code's digits read as columns and rows, so
        /// index 1 "가로2*세로1" gives 21 and index 4 (3x3) gives 33. Indexes 5 and 6 map to 5 and 999.
        /// A SelectedIndex of -1 matches nothing, so the previous viewType is sent again.
        /// </summary>
        private void cboSplit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSplit.SelectedIndex == 0) this.viewType = 1;
            if (cboSplit.SelectedIndex == 1) this.viewType = 21;
            if (cboSplit.SelectedIndex == 2) this.viewType = 12;
            if (cboSplit.SelectedIndex == 3) this.viewType = 22;
            if (cboSplit.SelectedIndex == 4) this.viewType = 33;
            if (cboSplit.SelectedIndex == 5) this.viewType = 5;
            if (cboSplit.SelectedIndex == 6) this.viewType = 999;

            // The layout goes to the viewer first and then to the equipment side so the thumbnail
            // strip matches it.
            viewerContainer.ChangeViewType(this.viewType);

            IEquipment equipment = GetMultiViewerContainerForm(this.ActiveMdiChild);
            if (equipment != null)
            {
                equipment.SetImageViewType(this.viewType);
            }
        }
        /// <summary>
        /// The three colour buttons act like radio buttons. Unchecking the other two fires their
        /// handlers, but those act only when Checked is true, so the changes do not bounce back.
        /// changeColor runs once per real selection.
        /// </summary>
        private void btnRed_CheckedChanged(object sender, EventArgs e)
        {
            if(this.btnRed.Checked)
            {
                this.btnYellow.Checked = this.btnBlue.Checked = false;
                this.changeColor();
            }
        }

        private void btnBlue_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnBlue.Checked)
            {
                this.btnBlue.Appearance.BackColor = Color.Blue;
                this.btnRed.Checked = this.btnYellow.Checked = false;
                this.btnRed.Appearance.BackColor = this.btnYellow.Appearance.BackColor = Color.White;
                this.changeColor();
            }
        }

        private void btnYellow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnYellow.Checked)
            {
                this.btnBlue.Appearance.BackColor = Color.Blue;
                this.btnRed.Checked = this.btnBlue.Checked = false;
                this.changeColor();
            }
        }

        /// <summary>
        /// The colour name sent is decided in the order red, blue, yellow, so "Yellow" is also the
        /// result when none of the three is checked. A missing viewer throws before the try, while
        /// DrawReflection errors are swallowed.
        /// </summary>
        private void changeColor()
        {
            IAnnotation menuClicked = GetImageViewerForm(this.ActiveMdiChild);
            if (menuClicked == null) throw new Exception("ImageViewer is null");
            try
            {
                ReflectionData reflectionData = new ReflectionData();
                reflectionData.reflectionType = ReflectionType.색상변경;
                reflectionData.valueT = this.btnRed.Checked ? "Red" : (this.btnBlue.Checked ? "Blue" : "Yellow");
                menuClicked.DrawReflection(reflectionData);
            }
            catch (Exception ex)
            {
            }
        }

        #region chart

        /// <summary>
        /// A selection event with no patient is ignored, so the current patient stays loaded.
        /// </summary>
        private void SearchPatient_DTSelectPatientEvent(object sender, SearchPatient.SelectPatientEventArgs e)
        {
            if (e.eventValue != null)
            {
                DisplayPatientInfo(e.eventValue.ID);
            }
        }
        /// <summary>
        /// Switches the input method to Hangul on each focus, so names can be typed without
        /// toggling it by hand.
        /// </summary>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            txtSearch.ImeMode = ImeMode.Hangul;
        }


        /// <summary>
        /// Any key other than Return drops the popup's current pick first. Return, Up, Down and
        /// Escape are suppressed only while the popup is open, so the caret does not move while the
        /// list is being navigated; Escape also closes it.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
                mSearchPatient.SelectPatient = null;

            if (e.Control && e.KeyCode == Keys.A)
                txtSearch.SelectAll();
            else if (e.KeyData == Keys.Return)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible)
                    return;

                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Down)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Up)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
                mSearchPatient.Visible = false;
            }
        }

        /// <summary>
        /// On Return with the popup closed it resolves the typed text: an exact name match in the
        /// last results, or else an exact chart ID match. If there is no cached list, or not
        /// exactly one match, it opens SearchDetailPatient. Other keys run a new search once the
        /// trimmed text has at least 2 characters. Shorter text just closes an open popup.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // ProcessCmdKey handles Return before this KeyUp fires and may already have hidden
                // the popup after taking its pick, so this branch also runs right after a popup
                // selection.
                if (mSearchPatient.Visible == false)
                {
                    if (mSearchPatients == null)
                    {
                        // When the text contains "y" the lookup stops here; the early return also
                        // skips the popup reset at the end of this branch.
                        if (txtSearch.Text.Contains("y")) return;
                        using (SearchDetailPatient d = new SearchDetailPatient())
                        {
                            d.SearchText = this.txtSearch.Text;
                            d.StartPosition = FormStartPosition.CenterParent;
                            d.ShowDialog();
                            // The dialog's Tag carries the selection as a string array whose first
                            // item is the patient ID; a null Tag (nothing chosen) clears the
                            // current patient.
                            if (d.Tag == null)
                            {
                                this.DisplayPatientInfo("");
                                return;
                            }
                            else
                            {
                                string[] selectedPatientInfo = (string[])d.Tag;
                                this.DisplayPatientInfo(selectedPatientInfo[0]);
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
                        {
                            string searchWord = CommonFunction.RemoveSpace(txtSearch.Text.Trim());
                            // Spaces are removed before comparing. Names are tried first, and
                            // chart IDs only when no name matched, so a name identical to
                            // someone's chart ID wins. Two patients with the same name fall
                            // through to the dialog.
                            List<RowSearchPatient> searchedPatient = mSearchPatients.FindAll(a => a.Name == searchWord);
                            if (searchedPatient.Count == 0)
                                searchedPatient = mSearchPatients.FindAll( a => a.ChartID == searchWord);

                            if (searchedPatient.Count == 1)
                                DisplayPatientInfo(searchedPatient[0].ID);
                            else
                            {
                                if (txtSearch.Text.Contains("y")) return;
                                using (SearchDetailPatient d = new SearchDetailPatient())
                                {
                                    d.SearchText = this.txtSearch.Text;
                                    d.StartPosition = FormStartPosition.CenterParent;
                                    d.ShowDialog();
                                    if (d.Tag == null)
                                    {
                                        this.DisplayPatientInfo("");
                                        return;
                                    }
                                    else
                                    {
                                        string[] selectedPatientInfo = (string[])d.Tag;
                                        this.DisplayPatientInfo(selectedPatientInfo[0]);
                                    }
                                }
                            }
                        }
                    }

                }
                else
                    e.SuppressKeyPress = true;

                mSearchPatient.SelectPatient = null;
                mSearchPatient.Visible = false;
            }
            else if (e.KeyCode == Keys.Down || e.KeyData == Keys.Up)
            {
                if (mSearchPatient.Visible == false) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Escape || e.KeyData == Keys.Tab || e.KeyData == Keys.Left || e.KeyData == Keys.Right)
            {
                if (mSearchPatient.Visible == false) return;

                e.SuppressKeyPress = true;
            }
            else
            {
                string text = txtSearch.Text.Trim();

                if (text.Length >= 2)
                {
                    // Removes spaces and backslashes before the text is bound as a parameter;
                    // names match as a prefix through LIKE and chart IDs must match exactly.
                    text = CommonFunction.RemoveSpace(text).Replace(@"\", ""); //완전 일치가 아닌 부분일치로
                    // Age is split from whole months since birth: 30 months gives years 2 and
                    // months 6. Gender 'M' in any case shows as 남 and every other value as 여. Only
                    // Valid = 'Y' rows are returned, newest LastDate first.
                    string sql = @"SELECT ID, Name, ChartID, DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate,  TRUNCATE( timestampdiff(MONTH,  birthdate, now()) / 12, 0 ) years
			                                    , timestampdiff(MONTH,  birthdate, now()) % 12 months, CASE WHEN  upper(Gender) = 'M' THEN '남' ELSE '여' END Gender, Cellphone, DATE_FORMAT(LastDate, '%Y-%m-%d') LastDate
			                                                                                   FROM Patient WHERE ( Name LIKE concat(@SearchText, '%') OR ChartID = @SearchText)  AND Valid = 'Y' ORDER BY LastDate DESC;  ";
                    List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@SearchText", text) };

                    // The list is replaced on each search, so Return always matches against the
                    // latest results, even when the query found nothing.
                    mSearchPatients = new List<RowSearchPatient>();
                    DataTable dt = Sql.ExecuteData(sql, parameters);
                    foreach (DataRow row in dt.Rows)
                    {
                        RowSearchPatient pat = new RowSearchPatient();
                        pat.ID = row["ID"].ToString();
                        pat.Name = row["Name"].ToString();
                        pat.ChartID = row["ChartID"].ToString();
                        pat.BirthDate = row["BirthDate"].ToString();
                        pat.Years = row["years"].ToString();
                        pat.Months = row["months"].ToString();
                        pat.Gender = row["Gender"].ToString();
                        pat.LastDate = row["LastDate"].ToString();
                        pat.Cellphone = row["Cellphone"].ToString();
                        pat.LastDateText = "";
                        mSearchPatients.Add(pat);
                    }

                    if (mSearchPatients != null && mSearchPatients.Count > 0)
                    {
                        mSearchPatient.List(mSearchPatients);

                        mSearchPatient.Visible = true;
                        mSearchPatient.ChangeFormStyle();
                        // txtSearch sits in panel2, which is docked at the form's client origin,
                        // so its Right and Top serve as form client coordinates here; the popup
                        // opens just right of the box.
                        mSearchPatient.Location = PointToScreen(new Point(txtSearch.Right, txtSearch.Top));
                        return;
                    }

                    // No matches closes the popup and drops any pick left from an earlier search.
                    mSearchPatient.SelectPatient = null;
                    mSearchPatient.Visible = false;
                }
                else if (mSearchPatient != null && mSearchPatient.Visible)
                {
                    mSearchPatient.SelectPatient = null;
                    mSearchPatient.Visible = false;
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// The chosen colour is shown on the button, kept in annoColor for later tool changes and
        /// pushed to the viewer right away; Cancel changes nothing.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.FullOpen = dlg.AnyColor = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.btnColor.Appearance.BackColor = dlg.Color;
                    this.annoColor = dlg.Color;
                    this.viewerContainer.SelectColor = this.annoColor;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAlbum_Click(object sender, EventArgs e)
        {
            this.viewerContainer.SaveAlbum();
        }

        private void txtSearch_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtSearch.SelectAll();
        }

        /// <summary>
        /// While the popup is open, Return takes its current pick, Escape closes it and Up or Down
        /// move through it. Every key is still passed to the base, so the KeyDown and KeyUp
        /// handlers of txtSearch see it afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (mSearchPatient != null && mSearchPatient.Visible)
            {
                switch (keyData)
                {
                    case Keys.Return:

                        if (mSearchPatient.Visible == true)
                        {
                            try
                            {
                                // Exceptions from taking the pick are swallowed, so a failed
                                // selection only leaves the popup open.
                                mSearchPatient.ReturnSelectPatient();
                                mSearchPatient.Visible = false;
                            }
                            catch { }
                        }
                        break;
                    case Keys.Escape:
                        if (mSearchPatient.Visible == true)
                        {
                            mSearchPatient.Visible = false;
                        }
                        break;
                    case Keys.Up:
                        if (mSearchPatient.Visible == true)
                        {
                            mSearchPatient.Up();
                        }
                        break;
                    case Keys.Down:
                        if (mSearchPatient.Visible == true)
                        {
                            mSearchPatient.Down();
                        }
                        break;
                    default:
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// With NotSendPatientInfo set, the visit list hands its result back through Tag, which on
        /// OK holds the ID to load.
        /// </summary>
        private void BtnVisit_Click(object sender, EventArgs e)
        {
            using (var f = new ReadShowVisit())
            {
                f.NotSendPatientInfo = true;
                f.StartPosition = FormStartPosition.CenterParent;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.DisplayPatientInfo(f.Tag.ToString());
                }
            }
        }

        private void XRayMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            GC.Collect();
        }

        /// <summary>
        /// The four capture entries share one pattern: they need a selected patient, open a device
        /// dialog with a type code and the current PatientInfo, reload thumbnails only on OK, and
        /// call GC.Collect after the dialog is disposed.
        /// </summary>
        private void 스캔ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.PatientInfo == null || string.IsNullOrWhiteSpace(this.PatientInfo.ID)) return;

            using (XRayTwain popup = new XRayTwain())
            {
                popup.Image_Type_ID = "IO";
                popup.PatientInfo = this.PatientInfo;
                popup.StartPosition = FormStartPosition.CenterParent;
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    IEquipment equipment = GetMultiViewerContainerForm(ActiveMdiChild);
                    if (equipment != null)
                    {
                        equipment.ReloadThumbnail(this.patientId);
                    }
                }
            }
            GC.Collect();
        }

        private void 구강카메라ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (this.PatientInfo == null || string.IsNullOrWhiteSpace(this.PatientInfo.ID)) return;

            using (XrayShootIODX popup = new XrayShootIODX())
            {
                popup.Image_Type_ID = "VI";
                popup.PatientInfo = this.PatientInfo;
                popup.StartPosition = FormStartPosition.CenterParent;
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    IEquipment equipment = GetMultiViewerContainerForm(ActiveMdiChild);
                    if (equipment != null)
                    {
                        equipment.ReloadThumbnail(this.patientId);
                    }
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// Opens the capture menu at the click point inside the button on release of any mouse
        /// button, so btnAquire needs no Click handler.
        /// </summary>
        private void btnAquire_MouseUp(object sender, MouseEventArgs e)
        {
            this.contextMenuStrip1.Show(this.btnAquire, e.Location);
        }

        private void tsmEyefi_Click(object sender, EventArgs e)
        {
            if (this.PatientInfo == null || string.IsNullOrWhiteSpace(this.PatientInfo.ID)) return;

            using (XrayEyefi popup = new XrayEyefi())
            {
                popup.Image_Type_ID = "CA";
                popup.PatientInfo = this.PatientInfo;
                popup.StartPosition = FormStartPosition.CenterParent;
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    IEquipment equipment = GetMultiViewerContainerForm(ActiveMdiChild);
                    if (equipment != null)
                    {
                        equipment.ReloadThumbnail(this.patientId);
                    }
                }
            }
            GC.Collect();
        }

        private void tsmEzSensor_Click(object sender, EventArgs e)
        {
            if (this.PatientInfo == null || string.IsNullOrWhiteSpace(this.PatientInfo.ID)) return;

            using (XrayShootEZIO popup = new XrayShootEZIO())
            {
                popup.Image_Type_ID = "IO";
                popup.PatientInfo = this.PatientInfo;
                popup.StartPosition = FormStartPosition.CenterParent;
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    IEquipment equipment = GetMultiViewerContainerForm(ActiveMdiChild);
                    if (equipment != null)
                    {
                        equipment.ReloadThumbnail(this.patientId);
                    }
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// Reloads thumbnails for the patientId field, which may differ from PatientInfo.ID because
        /// DisplayPatientInfo does not assign it.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            IEquipment equipment = GetMultiViewerContainerForm(ActiveMdiChild);
            if (equipment != null)
            {
                equipment.ReloadThumbnail(this.patientId);
            }
        }

        /// <summary>
        /// The settings dialog's result is not read, so changes it makes take effect the next time
        /// the values are loaded in Main_Load.
        /// </summary>
        private void btnVisitSetting_Click(object sender, EventArgs e)
        {
            using (var f = new CreateImageSetting())
            {
                f.ShowDialog();
            }
        }
    }
}
