/*
 * Hosts this module's report screens. A left-hand accordion menu picks one report form, which is
 * shown borderless inside pnlMain, and the last choice is remembered in the registry value
 * ShowMenu under Main.RegistryPath\RexMain. Every menu click goes through
 * accordionControl1_ElementClick to ShowMenu. ShowMenu maps the element Name (prefix "btn") to a
 * form class, clears pnlMain through CloseForm, stores the name without the prefix and embeds the
 * new form. REXMain_Load reads the stored value back and replays the same path, so stored strings
 * and element Names must stay in step. While a Wating form is open, clicks open nothing and a
 * timer puts the menu selection back instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using iProCloud.Interface;
using iProCloud.Model;
using welroRen;
using welroRen.Model;

namespace iProCloud.REX
{
    public partial class REXMain : DevExpress.XtraEditors.XtraUserControl, ISelectSubMenu
    {

        /// <summary>
        /// One-shot timer created per deferred reselect in accordionControl1_ElementClick; T_Tick
        /// stops and disposes it on its first tick.
        /// </summary>
        private System.Windows.Forms.Timer t;
        /// <summary>
        /// Element that T_Tick reselects. It is set by accordionControl1_ElementClick just before
        /// the timer starts and read 300 ms later.
        /// </summary>
        private AccordionControlElement showMenu;
        /// <summary>
        /// Font given to each element that LoadMenu builds; the designer-made items use the
        /// accordion's own appearance fonts instead.
        /// </summary>
        Font menufont = new Font("맑은 고딕", 12, FontStyle.Bold);
        List<string> loadedForm = new List<string>();

        /// <summary>
        /// The designer builds the menu and panel first. The registry step afterwards only
        /// guarantees that the RexMain key exists.
        /// </summary>
        public REXMain()
        {
            InitializeComponent();

            // OpenSubKey returns null when the key is missing, so the ?? falls through to
            // CreateSubKey. Either handle is disposed at once, because later code reopens the key
            // by path. Any exception, such as one from lacking rights to write under LocalMachine,
            // is swallowed. If the key is still absent, the later reads and writes fail inside
            // their own catch blocks.
            try
            {


                (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\RexMain")
                ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Main.RegistryPath + @"\RexMain")).Dispose();

            }
            catch
            {

            }
        }


        /// <summary>
        /// 주메뉴 구성
        /// </summary>
        private void LoadMenu()
        {
            // Each PageInfo in this list becomes one centred, 40-pixel-high item under
            // navigationGroup, with its PageID in Tag.
            List<PageInfo> list = new List<PageInfo>();
            PageInfo _tmpInfo = new PageInfo();
            _tmpInfo.PageID = "";
            // Tag carries the PageID so a handler can tell generated items apart; Text shows
            // PageName.
            foreach (PageInfo navi in list)
            {
                AccordionControlElement ace = new AccordionControlElement();
                ace.Appearance.Default.Font = menufont;
                ace.Appearance.Default.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ace.Appearance.Default.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                ace.Appearance.Default.BorderColor = Color.White;
                ace.Text = navi.PageName;
                ace.Height = 40;
                ace.Tag = navi.PageID;
                ace.Style = ElementStyle.Item;
                this.navigationGroup.Elements.Add(ace);
            }
            // These assignments run after the loop and override the designer's header text for
            // navigationGroup with "Navigation". They also hide the group from the minimized
            // footer.
            this.navigationGroup.Expanded = true;
            this.navigationGroup.Name = "navigationGroup";
            this.navigationGroup.Text = "Navigation";
            this.navigationGroup.VisibleInFooter = false;
        }

        /// <summary>
        /// 선택한 폼 이외의 모든 폼 close
        /// </summary>
        private bool CloseForm(string name = "")
        {
            // Returns true only when a hosted form already has the requested Name. In that case
            // ShowMenu keeps that form and opens nothing new.
            try
            {

                // Every child of pnlMain is cast to Form. ShowMenu only ever adds Form instances
                // there, which is what keeps this cast valid.
                foreach (Form c in pnlMain.Controls)
                {
                    // The match is checked before closing, so forms met earlier in the collection
                    // are already closed when this returns true. The matching form and any forms
                    // after it stay open.
                    if (c.Name == name) return true;

                    // A TargetInvocationException from a form's closing logic is ignored, so
                    // Dispose below still runs for that form.
                    try
                    {
                        c.Close();
                    }
                    catch (TargetInvocationException)
                    {
                    }
                    // Dispose also removes the form from pnlMain.Controls, so the panel is empty
                    // once the loop runs to its end.
                    c.Dispose();
                }
                // A forced collection after the closed forms are released. It runs only when no
                // match was found.
                GC.Collect();
            }
            catch
            {

            }
            // Reached when no form matched or when the loop threw. Either way the caller goes on
            // to create a fresh form.
            return false;
        }

        /// <summary>
        /// The designer wires each menu item's Click to an empty handler like this one. All of the
        /// real work happens in accordionControl1_ElementClick, which routes by element Name, so
        /// items with no Click handler still open their forms.
        /// </summary>
        private void btnReadStatisticsMain_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexMisu_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexReceiptDetail_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexDashBoard_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexMainPeriod_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexPrescription_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatFee_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatReceipt_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatReceiptPeriod_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatReceiptDoctor_Click(object sender, EventArgs e)
        {
        }

        private void ReadRexNewPatient_Click(object sender, EventArgs e)
        {
        }

        private void ReadRexPatient_Visit_Click(object sender, EventArgs e)
        {
        }

        private void ReadRexPatient_App_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexReceiptPatient_Click(object sender, EventArgs e)
        {
        }

        private void btnReadREXDistribution_Click(object sender, EventArgs e)
        {
        }

        private void btnReadREXImplantDenture_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexUnionFee_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatDisease_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexBundleGroup_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexNonInsIncome_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatPic_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreattPlan_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatOrtho_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexTreatItems_Click(object sender, EventArgs e)
        {
        }

        private void accordionControlElement12_Click(object sender, EventArgs e)
        {

        }

        private void btnReadRexChargeReport_Click(object sender, EventArgs e)
        {
        }

        private void btnReadRexChargeReport_Code_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes the menu key that REXMain_Load reads back, for example "ReadRexMisu" or
        /// "ReadStatisticsMain3". It opens the key writable under LocalMachine each time. A null
        /// key or a denied write throws here, and ShowMenu's catch absorbs the exception before any
        /// form is created.
        /// </summary>
        private void SaveRegistryMenu(string menu)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\RexMain", true);
            key.SetValue("ShowMenu", menu);
            key.Dispose();
        }

        /// <summary>
        /// Restores the menu saved by SaveRegistryMenu when the control loads. A missing key or
        /// value makes GetValue or ToString throw, and the empty catch then leaves pnlMain blank.
        /// </summary>
        private void REXMain_Load(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\RexMain", true);
                string menu = key.GetValue("ShowMenu").ToString();
                key.Dispose();
                if (!string.IsNullOrEmpty(menu))
                {
                    // Statistics entries share one element-name prefix and carry their view index
                    // as a suffix, so they skip the element lookup below.
                    if (menu.StartsWith("ReadStatisticsMain"))
                    {
                        // The suffix becomes subGubun. For example, "ReadStatisticsMain3" calls
                        // ShowMenu("btnReadStatisticsMain", 3), while a bare "ReadStatisticsMain"
                        // has an empty suffix that maps to "0".
                        ShowMenu("btnReadStatisticsMain", Convert.ToInt32(menu.Replace("ReadStatisticsMain", "").Equals("") ? "0" : menu.Replace("ReadStatisticsMain", "")));
                        return;
                    }

                    // Looks through each top-level group's children for an element named "btn"
                    // plus the saved value, and selects it so the menu highlights the restored
                    // screen. Only child elements are searched, not the groups themselves.
                    foreach (AccordionControlElement ace in this.accordionControl1.Elements)
                    {
                        AccordionControlElement ace2 = ace.Elements.Where<AccordionControlElement>(m => m.Name == "btn" + menu).FirstOrDefault();
                        if (ace2 != null)
                        {
                            accordionControl1.SelectElement(ace2);
                            ShowMenu("btn" + menu);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Single entry point for menu clicks. Group headers reach ShowMenu too, but their names
        /// (for example "accordionControlElement1" or "navigationGroup") lack the "btn" prefix, so
        /// ShowMenu returns at once.
        /// </summary>
        private void accordionControl1_ElementClick(object sender, ElementClickEventArgs e)
        {
            // The name comes from SelectedElement at the moment the event fires. It stays "" when
            // nothing is selected, and then the lookup below finds no element.
            string menuName = "";
            if (accordionControl1.SelectedElement != null)
                menuName = accordionControl1.SelectedElement.Name;


            {

                // A Wating form anywhere in the application blocks navigation. The click opens
                // nothing, and only the selection is put back.
                Form frm = Application.OpenForms.OfType<Wating>().FirstOrDefault();
                // Without a Wating form the clicked element's own Name is used, and -1 tells
                // ShowMenu to take a statistics view index from that Name rather than from a
                // caller.
                if (frm != null)
                {
                    foreach (AccordionControlElement ace in this.accordionControl1.Elements)
                    {
                        // Only child elements are matched. If menuName belongs to no child, no
                        // timer starts and the selection is left as the click made it.
                        this.showMenu = ace.Elements.Where<AccordionControlElement>(m => m.Name == menuName).FirstOrDefault();
                        if (this.showMenu != null)
                        {
                            // Selection is reapplied after 300 ms instead of at once, so the
                            // control finishes its own click handling first. A new Timer is
                            // created on each such click and is disposed in T_Tick.
                            t = new Timer();
                            t.Interval = 300;
                            t.Tick += T_Tick;
                            t.Start();
                            break;
                        }
                    }
                }
                else
                    ShowMenu(e.Element.Name, -1);
            }
        }
        /// <summary>
        /// Stops and disposes the timer on its first tick so it fires once, then selects showMenu
        /// again.
        /// </summary>
        private void T_Tick(object sender, EventArgs e)
        {
            t.Stop();
            t.Dispose();
            accordionControl1.SelectElement(showMenu);
        }
        /// <summary>
        /// subGubun is the statistics view index. -1 means take it from the element Name's suffix.
        /// Other menus ignore it.
        /// </summary>
        private void ShowMenu(string menu, int subGubun = 0)
        {
            // Non-"btn" names, such as group headers, open nothing and leave the current form in
            // place.
            if (!menu.StartsWith("btn")) return;

            // Substring(3) drops "btn", so "btnReadRexMisu" checks for a hosted form named
            // "ReadRexMisu". If that form is already shown it is kept and this call ends.
            if (CloseForm(menu.Substring(3))) return;


            try
            {
                // All five statistics items share one form type and differ only in ShowType, so
                // they are handled before the switch on exact names.
                if (menu.StartsWith("btnReadStatisticsMain"))
                {
                    // Click example: "btnReadStatisticsMain3" with -1 stores
                    // "ReadStatisticsMain3". Load example: "btnReadStatisticsMain" with 3 stores
                    // "ReadStatisticsMain" plus "3", which is the same string. Both paths
                    // therefore restore view 3 next time.
                    SaveRegistryMenu(menu.Replace("btn", "") + (subGubun == -1 ? "" : subGubun.ToString()));
                    ReadStatisticsMain read = new ReadStatisticsMain();
                    // Click path: -1 makes the view index the number after the prefix, "3" giving
                    // 3. Load path: subGubun is already that number.
                    read.ShowType = subGubun == -1 ? Convert.ToInt32(menu.Replace("btnReadStatisticsMain", "")) : subGubun;
                    read.FormBorderStyle = FormBorderStyle.None;
                    // A Form must be non-top-level before it can be added to another control's
                    // Controls collection; Windows Forms throws otherwise. With TopLevel false and
                    // no border, it fills pnlMain as an embedded page.
                    read.TopLevel = false;
                    read.Dock = DockStyle.Fill;
                    pnlMain.Controls.Add(read);
                    read.Show();
                    read.BringToFront();
                    return;
                }

                // Every case follows one order: store the name without "btn", create the form,
                // make it borderless, non-top-level and docked to fill, add it to pnlMain, then
                // Show it. A new menu needs an element whose Name is "btn" plus the stored string,
                // so that REXMain_Load can find it again.
                switch (menu)
                {
                    // The bare statistics name is already handled by the prefix branch above,
                    // which returns, so this case opens nothing.
                    case "btnReadStatisticsMain":
                        break;
                    // Cases switch on the full element Name, so renaming an element in the
                    // designer without changing its case here leaves that item opening nothing.
                    case "btnReadRexMisu":
                        {
                            SaveRegistryMenu("ReadRexMisu");
                            ReadRexMisu read = new ReadRexMisu();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexReceiptDetail":
                        {
                            SaveRegistryMenu("ReadRexReceiptDetail");
                            ReadRexReceiptDetail read = new ReadRexReceiptDetail();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexDashBoard":
                        {
                            SaveRegistryMenu("ReadRexDashBoard");
                            ReadRexDashBoard read = new ReadRexDashBoard();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexMainPeriod":
                        {
                            SaveRegistryMenu("ReadRexMainPeriod");
                            ReadRexMainPeriod dlg = new ReadRexMainPeriod();
                            dlg.FormBorderStyle = FormBorderStyle.None;
                            dlg.TopLevel = false;
                            dlg.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(dlg);
                            dlg.Show();
                            dlg.BringToFront();
                        }
                        break;

                    case "btnReadRexPrescription":
                        {
                            SaveRegistryMenu("ReadRexPrescription");
                            ReadRexPrescription read = new ReadRexPrescription();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexTreatFee":
                        {
                            SaveRegistryMenu("ReadRexTreatFee");
                            ReadRexTreatFee read = new ReadRexTreatFee();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexTreatReceipt":
                        {
                            SaveRegistryMenu("ReadRexTreatReceipt");
                            ReadRexTreatReceipt dlg = new ReadRexTreatReceipt();
                            dlg.FormBorderStyle = FormBorderStyle.None;
                            dlg.TopLevel = false;
                            dlg.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(dlg);
                            dlg.Show();
                            dlg.BringToFront();
                        }
                        break;

                    case "btnReadRexTreatReceiptPeriod":
                        {
                            SaveRegistryMenu("ReadRexTreatReceiptPeriod");
                            ReadRexTreatReceiptPeriod dlg = new ReadRexTreatReceiptPeriod();
                            dlg.FormBorderStyle = FormBorderStyle.None;
                            dlg.TopLevel = false;
                            dlg.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(dlg);
                            dlg.Show();
                            dlg.BringToFront();
                        }
                        break;

                    case "btnReadRexTreatReceiptDoctor":
                        {
                            SaveRegistryMenu("ReadRexTreatReceiptDoctor");
                            ReadRexTreatReceiptDoctor dlg = new ReadRexTreatReceiptDoctor();
                            dlg.FormBorderStyle = FormBorderStyle.None;
                            dlg.TopLevel = false;
                            dlg.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(dlg);
                            dlg.Show();
                            dlg.BringToFront();
                        }
                        break;

                    case "btnReadRexPatient_NewPatient":
                        {
                            SaveRegistryMenu("ReadRexPatient_NewPatient");
                            ReadRexPatient_NewPatient read = new ReadRexPatient_NewPatient();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                        }
                        break;

                    case "btnReadRexPatient_Visit":
                        {
                            SaveRegistryMenu("ReadRexPatient_Visit");
                            ReadRexPatient_Visit read = new ReadRexPatient_Visit();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();

                        }
                        break;

                    case "btnReadRexPatient_AppTime":
                        {
                            SaveRegistryMenu("ReadRexPatient_AppTime");
                            ReadRexPatient_AppTime read = new ReadRexPatient_AppTime();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                        }
                        break;

                    case "btnReadRexReceiptPatient":
                        {
                            SaveRegistryMenu("ReadRexReceiptPatient");
                            ReadRexReceiptPatient read = new ReadRexReceiptPatient();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadREXDistribution":
                        {
                            SaveRegistryMenu("ReadREXDistribution");
                            ReadREXDistribution read = new ReadREXDistribution();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                        }
                        break;

                    case "btnReadREXImplantDenture":
                        {
                            SaveRegistryMenu("ReadREXImplantDenture");
                            ReadREXImplantDenture read = new ReadREXImplantDenture();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexUnionFee":
                        {
                            SaveRegistryMenu("ReadRexUnionFee");
                            ReadRexUnionFee read = new ReadRexUnionFee();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexTreatDisease":
                        {
                            SaveRegistryMenu("ReadRexTreatDisease");
                            ReadRexTreatDisease read = new ReadRexTreatDisease();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexBundleGroup":
                        {
                            SaveRegistryMenu("ReadRexBundleGroup");
                            ReadRexBundleGroup read = new ReadRexBundleGroup();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexNonInsIncome":
                        {
                            SaveRegistryMenu("ReadRexNonInsIncome");
                            ReadRexNonInsIncome read = new ReadRexNonInsIncome();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexTreatPic":
                        {
                            SaveRegistryMenu("ReadRexTreatPic");
                            ReadRexTreatPic read = new ReadRexTreatPic();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexTreattPlan":
                        {
                            SaveRegistryMenu("ReadRexTreattPlan");
                            ReadRexTreattPlan read = new ReadRexTreattPlan();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexTreatOrtho":
                        {
                            SaveRegistryMenu("ReadRexTreatOrtho");
                            ReadRexTreatOrtho read = new ReadRexTreatOrtho();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexTreatItems":
                        {
                            SaveRegistryMenu("ReadRexTreatItems");
                            ReadRexTreatItems read = new ReadRexTreatItems();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexTreatTree":
                        {
                            SaveRegistryMenu("ReadRexTreatTree");
                            ReadRexTreatTree read = new ReadRexTreatTree();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();

                        }
                        break;

                    case "btnReadRexChargeReport":
                        {
                            SaveRegistryMenu("ReadRexChargeReport");
                            ReadRexChargeReport read = new ReadRexChargeReport();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;


                    case "btnReadRexChargeReport_Code":
                        {
                            SaveRegistryMenu("ReadRexChargeReport_Code");
                            ReadRexChargeReport_Code read = new ReadRexChargeReport_Code();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;


                    case "btnReadRexReceiptReportSign":
                        {
                            SaveRegistryMenu("ReadRexReceiptReportSign");
                            ReadRexReceiptReportSign read = new ReadRexReceiptReportSign();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;

                    case "btnReadRexIntroducer":
                        {
                            SaveRegistryMenu("ReadRexIntroducer");
                            ReadRexIntroducer read = new ReadRexIntroducer();
                            read.FormBorderStyle = FormBorderStyle.None;
                            read.TopLevel = false;
                            read.Dock = DockStyle.Fill;
                            pnlMain.Controls.Add(read);
                            read.Show();
                            read.BringToFront();
                        }
                        break;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows a ReadCustomerSql form owned by this control at a manual start position. The menu
        /// argument is not read.
        /// </summary>
        void ISelectSubMenu.SelectSubMenu(string menu)
        {
            ReadCustomerSql sqlForm = new ReadCustomerSql();
            sqlForm.StartPosition = FormStartPosition.Manual;
            sqlForm.Show(this);
        }
    }
}
