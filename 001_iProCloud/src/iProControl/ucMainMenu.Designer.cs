namespace iProCloud.iProControl
{
    partial class ucMainMenu 
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iProCloud.iProControl.ucMainMenu));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            this.pnlEtcMenu = new DevExpress.XtraEditors.PanelControl();
            this.hyperlinkLabelControl2 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.titleBar = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.barDesk = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barApp = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barTX = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barVisit = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barGalreria = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barXRay = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barLX = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barDocument = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barOralExam = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barCRM = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barEDI = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barREX = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.barSetting = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.요양기관포털ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.건강보험공단ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.실손24포털ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.국민건강보험공단ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강검진ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.보건복지부ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.대한치과의사협회ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.대한치과위생사협회ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.한국정보인증ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.산재토탈서비스ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.전자서명가입ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.마약류통합관리시스템ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.덴탑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();

            ((System.ComponentModel.ISupportInitialize)(this.pnlEtcMenu)).BeginInit();
            this.pnlEtcMenu.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEtcMenu
            // 
            this.pnlEtcMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEtcMenu.Controls.Add(this.hyperlinkLabelControl2);
            this.pnlEtcMenu.Controls.Add(this.hyperlinkLabelControl1);
            this.pnlEtcMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEtcMenu.Location = new System.Drawing.Point(953, 0);
            this.pnlEtcMenu.Name = "pnlEtcMenu";
            this.pnlEtcMenu.Size = new System.Drawing.Size(113, 67);
            this.pnlEtcMenu.TabIndex = 21;
            // 
            // hyperlinkLabelControl2
            // 
            this.hyperlinkLabelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.hyperlinkLabelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.hyperlinkLabelControl2.Appearance.Options.UseFont = true;
            this.hyperlinkLabelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.hyperlinkLabelControl2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hyperlinkLabelControl2.ImageOptions.SvgImage")));
            this.hyperlinkLabelControl2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.hyperlinkLabelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.hyperlinkLabelControl2.IndentBetweenImageAndText = 1;
            this.hyperlinkLabelControl2.LineColor = System.Drawing.Color.MidnightBlue;
            this.hyperlinkLabelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.hyperlinkLabelControl2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hyperlinkLabelControl2.Location = new System.Drawing.Point(12, 23);
            this.hyperlinkLabelControl2.Name = "hyperlinkLabelControl2";
            this.hyperlinkLabelControl2.Size = new System.Drawing.Size(77, 20);
            this.hyperlinkLabelControl2.TabIndex = 22;
            this.hyperlinkLabelControl2.Text = "     공통기능";
            this.hyperlinkLabelControl2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.hyperlinkLabelControl2_MouseUp);
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperlinkLabelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.hyperlinkLabelControl1.Appearance.Options.UseFont = true;
            this.hyperlinkLabelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.hyperlinkLabelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hyperlinkLabelControl1.ImageOptions.SvgImage")));
            this.hyperlinkLabelControl1.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.hyperlinkLabelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.hyperlinkLabelControl1.IndentBetweenImageAndText = 1;
            this.hyperlinkLabelControl1.LineColor = System.Drawing.Color.MidnightBlue;
            this.hyperlinkLabelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.hyperlinkLabelControl1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hyperlinkLabelControl1.Location = new System.Drawing.Point(12, 3);
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.Size = new System.Drawing.Size(64, 20);
            this.hyperlinkLabelControl1.TabIndex = 21;
            this.hyperlinkLabelControl1.Text = "     사이트";
            this.hyperlinkLabelControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.hyperlinkLabelControl1_MouseUp);
            // 
            // titleBar
            // 
            this.titleBar.AllowGlyphSkinning = true;
            this.titleBar.AllowSelectedItem = true;
            this.titleBar.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.titleBar.AppearanceGroupText.Options.UseForeColor = true;
            this.titleBar.AppearanceItem.Hovered.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.titleBar.AppearanceItem.Hovered.Options.UseFont = true;
            this.titleBar.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.titleBar.AppearanceItem.Normal.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.titleBar.AppearanceItem.Normal.Options.UseBackColor = true;
            this.titleBar.AppearanceItem.Normal.Options.UseFont = true;
            this.titleBar.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(189)))), ((int)(((byte)(244)))));
            this.titleBar.AppearanceItem.Pressed.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.titleBar.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.titleBar.AppearanceItem.Pressed.Options.UseFont = true;
            this.titleBar.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(189)))), ((int)(((byte)(244)))));
            this.titleBar.AppearanceItem.Selected.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.titleBar.AppearanceItem.Selected.Options.UseBackColor = true;
            this.titleBar.AppearanceItem.Selected.Options.UseFont = true;
            this.titleBar.BackColor = System.Drawing.Color.White;
            this.titleBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleBar.DropDownButtonWidth = 30;
            this.titleBar.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.titleBar.Groups.Add(this.tileBarGroup2);
            this.titleBar.IndentBetweenGroups = 0;
            this.titleBar.IndentBetweenItems = 5;
            this.titleBar.ItemPadding = new System.Windows.Forms.Padding(8, 6, 12, 0);
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.MaxId = 17;
            this.titleBar.Name = "titleBar";
            this.titleBar.Padding = new System.Windows.Forms.Padding(15, 2, 15, 2);
            this.titleBar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.titleBar.SelectedItem = this.barDesk;
            this.titleBar.SelectionBorderWidth = 2;
            this.titleBar.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.titleBar.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.Item;
            this.titleBar.ShowGroupText = false;
            this.titleBar.Size = new System.Drawing.Size(953, 67);
            this.titleBar.TabIndex = 22;
            this.titleBar.Text = "tileBar";
            this.titleBar.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.titleBar.WideTileWidth = 70;
            this.titleBar.SelectedItemChanged += new DevExpress.XtraEditors.TileItemClickEventHandler(this.titleBar_SelectedItemChanged);
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.barDesk);
            this.tileBarGroup2.Items.Add(this.barApp);
            this.tileBarGroup2.Items.Add(this.barTX);
            this.tileBarGroup2.Items.Add(this.barVisit);
            this.tileBarGroup2.Items.Add(this.barGalreria);
            this.tileBarGroup2.Items.Add(this.barXRay);
            this.tileBarGroup2.Items.Add(this.barLX);
            this.tileBarGroup2.Items.Add(this.barDocument);
            this.tileBarGroup2.Items.Add(this.barOralExam);
            this.tileBarGroup2.Items.Add(this.barCRM);
            this.tileBarGroup2.Items.Add(this.barEDI);
            this.tileBarGroup2.Items.Add(this.barREX);
            this.tileBarGroup2.Items.Add(this.barSetting);
            this.tileBarGroup2.Items.Add(this.tileBarItem1);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // barDesk
            // 
            this.barDesk.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement1.ImageOptions.ImageToTextIndent = 2;
            tileItemElement1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            tileItemElement1.Text = "데스크";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.barDesk.Elements.Add(tileItemElement1);
            this.barDesk.Id = 3;
            this.barDesk.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barDesk.Name = "barDesk";
            this.barDesk.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barApp
            // 
            this.barApp.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement2.ImageOptions.ImageToTextIndent = 2;
            tileItemElement2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            tileItemElement2.Text = "예약";
            this.barApp.Elements.Add(tileItemElement2);
            this.barApp.Id = 4;
            this.barApp.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barApp.Name = "barApp";
            this.barApp.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barTX
            // 
            this.barTX.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement3.ImageOptions.ImageToTextIndent = 2;
            tileItemElement3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            tileItemElement3.Text = "전자차트";
            this.barTX.Elements.Add(tileItemElement3);
            this.barTX.Id = 5;
            this.barTX.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barTX.Name = "barTX";
            this.barTX.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barVisit
            // 
            this.barVisit.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement4.ImageOptions.ImageToTextIndent = 2;
            tileItemElement4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            tileItemElement4.Text = "접수";
            this.barVisit.Elements.Add(tileItemElement4);
            this.barVisit.Id = 6;
            this.barVisit.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barVisit.Name = "barVisit";
            this.barVisit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barGalreria
            // 
            this.barGalreria.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement5.ImageOptions.ImageToTextIndent = 2;
            tileItemElement5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            tileItemElement5.Text = "보험";
            this.barGalreria.Elements.Add(tileItemElement5);
            this.barGalreria.Id = 7;
            this.barGalreria.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barGalreria.Name = "barGalreria";
            this.barGalreria.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barXRay
            // 
            this.barXRay.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement6.ImageOptions.ImageToTextIndent = 2;
            tileItemElement6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            tileItemElement6.Text = "이미지";
            this.barXRay.Elements.Add(tileItemElement6);
            this.barXRay.Id = 8;
            this.barXRay.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barXRay.Name = "barXRay";
            this.barXRay.Visible = false;
            this.barXRay.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            this.barXRay.RightItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barXRay_RightItemClick);
            // 
            // barLX
            // 
            this.barLX.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement7.ImageOptions.ImageToTextIndent = 2;
            tileItemElement7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            tileItemElement7.Text = "기공";
            this.barLX.Elements.Add(tileItemElement7);
            this.barLX.Id = 9;
            this.barLX.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barLX.Name = "barLX";
            this.barLX.Tag = "기공";
            this.barLX.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barDocument
            // 
            this.barDocument.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement8.ImageOptions.ImageToTextIndent = 2;
            tileItemElement8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            tileItemElement8.Text = "서류";
            this.barDocument.Elements.Add(tileItemElement8);
            this.barDocument.Id = 10;
            this.barDocument.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barDocument.Name = "barDocument";
            this.barDocument.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barOralExam
            // 
            this.barOralExam.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement9.ImageOptions.ImageToTextIndent = 2;
            tileItemElement9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            tileItemElement9.Text = "검진";
            this.barOralExam.Elements.Add(tileItemElement9);
            this.barOralExam.Id = 11;
            this.barOralExam.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barOralExam.Name = "barOralExam";
            this.barOralExam.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barCRM
            // 
            this.barCRM.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement10.ImageOptions.ImageToTextIndent = 2;
            tileItemElement10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            tileItemElement10.Text = "CRM";
            this.barCRM.Elements.Add(tileItemElement10);
            this.barCRM.Id = 12;
            this.barCRM.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barCRM.Name = "barCRM";
            this.barCRM.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barEDI
            // 
            this.barEDI.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement11.ImageOptions.ImageToTextIndent = 2;
            tileItemElement11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            tileItemElement11.Text = "청구";
            this.barEDI.Elements.Add(tileItemElement11);
            this.barEDI.Id = 13;
            this.barEDI.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barEDI.Name = "barEDI";
            this.barEDI.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barREX
            // 
            this.barREX.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement12.ImageOptions.ImageToTextIndent = 2;
            tileItemElement12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            tileItemElement12.Text = "통계";
            this.barREX.Elements.Add(tileItemElement12);
            this.barREX.Id = 14;
            this.barREX.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barREX.Name = "barREX";
            this.barREX.Visible = false;
            this.barREX.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // barSetting
            // 
            this.barSetting.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement13.ImageOptions.ImageToTextIndent = 2;
            tileItemElement13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            tileItemElement13.Text = "설정";
            this.barSetting.Elements.Add(tileItemElement13);
            this.barSetting.Id = 15;
            this.barSetting.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.barSetting.Name = "barSetting";
            this.barSetting.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // tileBarItem1
            // 
            this.tileBarItem1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement14.Text = "Query";
            this.tileBarItem1.Elements.Add(tileItemElement14);
            this.tileBarItem1.Id = 16;
            this.tileBarItem1.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            this.tileBarItem1.Name = "tileBarItem1";
            this.tileBarItem1.Visible = false;
            this.tileBarItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.barMenu_ItemClick);
            // 
            // 요양기관포털ToolStripMenuItem1
            // 
            this.요양기관포털ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.요양기관포털ToolStripMenuItem1.Name = "요양기관포털ToolStripMenuItem1";
            this.요양기관포털ToolStripMenuItem1.Size = new System.Drawing.Size(278, 24);
            this.요양기관포털ToolStripMenuItem1.Tag = "http://biz.hira.or.kr";
            this.요양기관포털ToolStripMenuItem1.Text = "심사평가원-요양기관업무포털";
            this.요양기관포털ToolStripMenuItem1.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 건강보험공단ToolStripMenuItem
            // 
            this.건강보험공단ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.건강보험공단ToolStripMenuItem.Name = "건강보험공단ToolStripMenuItem";
            this.건강보험공단ToolStripMenuItem.Size = new System.Drawing.Size(278, 24);
            this.건강보험공단ToolStripMenuItem.Tag = "https://medicare.nhis.or.kr/portal/index.do";
            this.건강보험공단ToolStripMenuItem.Text = "건강보험공단-요양기관정보마당";
            this.건강보험공단ToolStripMenuItem.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 실손24포털ToolStripMenuItem
            // 
            this.실손24포털ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.실손24포털ToolStripMenuItem.Name = "실손24포털ToolStripMenuItem";
            this.실손24포털ToolStripMenuItem.Size = new System.Drawing.Size(278, 24);
            this.실손24포털ToolStripMenuItem.Tag = "https://medi.silson24.or.kr";
            this.실손24포털ToolStripMenuItem.Text = "실손24요양기관포탈";
            this.실손24포털ToolStripMenuItem.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 국민건강보험공단ToolStripMenuItem
            // 
            this.국민건강보험공단ToolStripMenuItem.Name = "국민건강보험공단ToolStripMenuItem";
            this.국민건강보험공단ToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // 구강검진ToolStripMenuItem1
            // 
            this.구강검진ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.구강검진ToolStripMenuItem1.Name = "구강검진ToolStripMenuItem1";
            this.구강검진ToolStripMenuItem1.Size = new System.Drawing.Size(278, 24);
            this.구강검진ToolStripMenuItem1.Tag = "http://sis.nhis.or.kr/nxui/index.do";
            this.구강검진ToolStripMenuItem1.Text = "구강검진-건강관리포털시스템";
            this.구강검진ToolStripMenuItem1.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 보건복지부ToolStripMenuItem1
            // 
            this.보건복지부ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.보건복지부ToolStripMenuItem1.Name = "보건복지부ToolStripMenuItem1";
            this.보건복지부ToolStripMenuItem1.Size = new System.Drawing.Size(278, 24);
            this.보건복지부ToolStripMenuItem1.Tag = "https://www.mohw.go.kr/";
            this.보건복지부ToolStripMenuItem1.Text = "보건복지부";
            this.보건복지부ToolStripMenuItem1.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 대한치과의사협회ToolStripMenuItem1
            // 
            this.대한치과의사협회ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.대한치과의사협회ToolStripMenuItem1.Name = "대한치과의사협회ToolStripMenuItem1";
            this.대한치과의사협회ToolStripMenuItem1.Size = new System.Drawing.Size(278, 24);
            this.대한치과의사협회ToolStripMenuItem1.Tag = "https://www.kda.or.kr/kda/";
            this.대한치과의사협회ToolStripMenuItem1.Text = "대한치과의사협회";
            this.대한치과의사협회ToolStripMenuItem1.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 대한치과위생사협회ToolStripMenuItem1
            // 
            this.대한치과위생사협회ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.대한치과위생사협회ToolStripMenuItem1.Name = "대한치과위생사협회ToolStripMenuItem1";
            this.대한치과위생사협회ToolStripMenuItem1.Size = new System.Drawing.Size(278, 24);
            this.대한치과위생사협회ToolStripMenuItem1.Tag = "http://www.kdha.or.kr/";
            this.대한치과위생사협회ToolStripMenuItem1.Text = "대한치과위생사협회";
            this.대한치과위생사협회ToolStripMenuItem1.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 한국정보인증ToolStripMenuItem1
            // 
            this.한국정보인증ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.한국정보인증ToolStripMenuItem1.Name = "한국정보인증ToolStripMenuItem1";
            this.한국정보인증ToolStripMenuItem1.Size = new System.Drawing.Size(278, 24);
            this.한국정보인증ToolStripMenuItem1.Tag = "http://www.signgate.com/";
            this.한국정보인증ToolStripMenuItem1.Text = "한국정보인증";
            this.한국정보인증ToolStripMenuItem1.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 산재토탈서비스ToolStripMenuItem
            // 
            this.산재토탈서비스ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.산재토탈서비스ToolStripMenuItem.Name = "산재토탈서비스ToolStripMenuItem";
            this.산재토탈서비스ToolStripMenuItem.Size = new System.Drawing.Size(278, 24);
            this.산재토탈서비스ToolStripMenuItem.Tag = "http://total.kcomwel.or.kr/main.do";
            this.산재토탈서비스ToolStripMenuItem.Text = "산재토탈서비스";
            this.산재토탈서비스ToolStripMenuItem.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 전자서명가입ToolStripMenuItem
            // 
            this.전자서명가입ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.전자서명가입ToolStripMenuItem.Name = "전자서명가입ToolStripMenuItem";
            this.전자서명가입ToolStripMenuItem.Size = new System.Drawing.Size(278, 24);
            this.전자서명가입ToolStripMenuItem.Tag = "https://raadmin.crosscert.com/customer/zenrorel/index.html";
            this.전자서명가입ToolStripMenuItem.Text = "전자서명가입";
            this.전자서명가입ToolStripMenuItem.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 마약류통합관리시스템ToolStripMenuItem
            // 
            this.마약류통합관리시스템ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.마약류통합관리시스템ToolStripMenuItem.Name = "마약류통합관리시스템ToolStripMenuItem";
            this.마약류통합관리시스템ToolStripMenuItem.Size = new System.Drawing.Size(278, 24);
            this.마약류통합관리시스템ToolStripMenuItem.Tag = "https://www.nims.or.kr/";
            this.마약류통합관리시스템ToolStripMenuItem.Text = "마약류통합관리시스템";
            this.마약류통합관리시스템ToolStripMenuItem.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // 덴탑ToolStripMenuItem
            // 
            this.덴탑ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.덴탑ToolStripMenuItem.Name = "덴탑ToolStripMenuItem";
            this.덴탑ToolStripMenuItem.Size = new System.Drawing.Size(278, 24);
            this.덴탑ToolStripMenuItem.Tag = "http://www.zenrorel.example/";
            this.덴탑ToolStripMenuItem.Text = "덴탑정보기술(주)";
            this.덴탑ToolStripMenuItem.Click += new System.EventHandler(this.btnLinkMenu_DTMenuClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.요양기관포털ToolStripMenuItem1,
            this.건강보험공단ToolStripMenuItem,
            this.구강검진ToolStripMenuItem1,            
            this.실손24포털ToolStripMenuItem,            
            this.보건복지부ToolStripMenuItem1,
            this.대한치과의사협회ToolStripMenuItem1,
            this.대한치과위생사협회ToolStripMenuItem1,
            this.한국정보인증ToolStripMenuItem1,
            this.산재토탈서비스ToolStripMenuItem,
            this.전자서명가입ToolStripMenuItem,
            this.마약류통합관리시스템ToolStripMenuItem,
            this.덴탑ToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(279, 314);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(170, 172);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem1.Tag = "";
            this.toolStripMenuItem1.Text = "환자검색";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem2.Tag = "";
            this.toolStripMenuItem2.Text = "메신저";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem3.Tag = "";
            this.toolStripMenuItem3.Text = "SMS(번호입력)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem4.Tag = "";
            this.toolStripMenuItem4.Text = "청구자료점검";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem5.Tag = "";
            this.toolStripMenuItem5.Text = "DUR설치";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem6.Tag = "";
            this.toolStripMenuItem6.Text = "도움말";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(169, 24);
            this.toolStripMenuItem7.Tag = "";
            this.toolStripMenuItem7.Text = "업데이트";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // ucMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.titleBar);
            this.Controls.Add(this.pnlEtcMenu);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucMainMenu";
            this.Size = new System.Drawing.Size(1066, 67);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEtcMenu)).EndInit();
            this.pnlEtcMenu.ResumeLayout(false);
            this.pnlEtcMenu.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlEtcMenu;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraBars.Navigation.TileBar titleBar;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem barDesk;
        private DevExpress.XtraBars.Navigation.TileBarItem barApp;
        private DevExpress.XtraBars.Navigation.TileBarItem barTX;
        private DevExpress.XtraBars.Navigation.TileBarItem barVisit;
        private DevExpress.XtraBars.Navigation.TileBarItem barGalreria;
        private DevExpress.XtraBars.Navigation.TileBarItem barXRay;
        private DevExpress.XtraBars.Navigation.TileBarItem barLX;
        private DevExpress.XtraBars.Navigation.TileBarItem barDocument;
        private DevExpress.XtraBars.Navigation.TileBarItem barOralExam;
        private DevExpress.XtraBars.Navigation.TileBarItem barCRM;
        private DevExpress.XtraBars.Navigation.TileBarItem barEDI;
        private DevExpress.XtraBars.Navigation.TileBarItem barREX;
        private DevExpress.XtraBars.Navigation.TileBarItem barSetting;
        private System.Windows.Forms.ToolStripMenuItem 요양기관포털ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 건강보험공단ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 실손24포털ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 국민건강보험공단ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강검진ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 보건복지부ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 대한치과의사협회ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 대한치과위생사협회ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 한국정보인증ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 덴탑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 산재토탈서비스ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전자서명가입ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 마약류통합관리시스템ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
    }
}
