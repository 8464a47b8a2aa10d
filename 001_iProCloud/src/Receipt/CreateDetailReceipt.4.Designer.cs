#pragma warning disable 1591

namespace iProCloud.Receipt
{
    partial class CreateDetailReceipt
    {
        /// <summary>
        /// 디자이너에서 생성한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateDetailReceipt));
            this.btnKiosk.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnKiosk.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnKiosk.Appearance.Options.UseBackColor = true;
            this.btnKiosk.Appearance.Options.UseBorderColor = true;
            this.btnKiosk.Appearance.Options.UseFont = true;
            this.btnKiosk.Location = new System.Drawing.Point(1179, 11);
            this.btnKiosk.Margin = new System.Windows.Forms.Padding(4);
            this.btnKiosk.Name = "btnKiosk";
            this.btnKiosk.Size = new System.Drawing.Size(159, 33);
            this.btnKiosk.TabIndex = 1204;
            this.btnKiosk.Text = "키오스크수납";
            this.btnKiosk.Click += new System.EventHandler(this.btnKiosk_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(1429, 11);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 33);
            this.btnSave.TabIndex = 1203;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.xtraTabControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Location = new System.Drawing.Point(0, 42);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1199, 305);
            this.panelControl5.TabIndex = 6;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl6.Controls.Add(this.labelControl2);
            this.panelControl6.Controls.Add(this.btnCalcDC);
            this.panelControl6.Controls.Add(this.btnCalcOnline);
            this.panelControl6.Controls.Add(this.btnCalcCash);
            this.panelControl6.Controls.Add(this.btnCalcCard);
            this.panelControl6.Controls.Add(this.chkPlan);
            this.panelControl6.Controls.Add(this.chkVat);
            this.panelControl6.Controls.Add(this.chkSingo);
            this.panelControl6.Controls.Add(this.chkDone);
            this.panelControl6.Controls.Add(this.cboReceiptor);
            this.panelControl6.Controls.Add(this.btnHealthApp);
            this.panelControl6.Controls.Add(this.btnCreditReceiptDone);
            this.panelControl6.Controls.Add(this.btnCreditReceipt);
            this.panelControl6.Controls.Add(this.txtRate);
            this.panelControl6.Controls.Add(this.cboDCGubun);
            this.panelControl6.Controls.Add(this.GrdReceipt);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(0, 445);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1580, 229);
            this.panelControl6.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(493, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 20);
            this.labelControl2.TabIndex = 1217;
            this.labelControl2.Text = "%";
            // 
            // btnCalcDC
            // 
            this.btnCalcDC.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCalcDC.Appearance.Options.UseBorderColor = true;
            this.btnCalcDC.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnCalcDC.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCalcDC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCalcDC.ImageOptions.SvgImage")));
            this.btnCalcDC.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCalcDC.Location = new System.Drawing.Point(383, 6);
            this.btnCalcDC.Name = "btnCalcDC";
            this.btnCalcDC.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCalcDC.Size = new System.Drawing.Size(20, 22);
            this.btnCalcDC.TabIndex = 1216;
            this.btnCalcDC.Click += new System.EventHandler(this.btnCalcDC_Click);
            // 
            // btnCalcOnline
            // 
            this.btnCalcOnline.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCalcOnline.Appearance.Options.UseBorderColor = true;
            this.btnCalcOnline.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnCalcOnline.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCalcOnline.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCalcOnline.ImageOptions.SvgImage")));
            this.btnCalcOnline.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCalcOnline.Location = new System.Drawing.Point(770, 6);
            this.btnCalcOnline.Name = "btnCalcOnline";
            this.btnCalcOnline.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCalcOnline.Size = new System.Drawing.Size(20, 22);
            this.btnCalcOnline.TabIndex = 1215;
            this.btnCalcOnline.Click += new System.EventHandler(this.btnCalcOnline_Click);
            // 
            // btnCalcCash
            // 
            this.btnCalcCash.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCalcCash.Appearance.Options.UseBorderColor = true;
            this.btnCalcCash.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnCalcCash.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCalcCash.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCalcCash.ImageOptions.SvgImage")));
            this.btnCalcCash.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCalcCash.Location = new System.Drawing.Point(678, 6);
            this.btnCalcCash.Name = "btnCalcCash";
            this.btnCalcCash.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCalcCash.Size = new System.Drawing.Size(20, 22);
            this.btnCalcCash.TabIndex = 1214;
            this.btnCalcCash.Click += new System.EventHandler(this.btnCalcCash_Click);
            // 
            // btnCalcCard
            // 
            this.btnCalcCard.Appearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCalcCard.Appearance.Options.UseBorderColor = true;
            this.btnCalcCard.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnCalcCard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCalcCard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCalcCard.ImageOptions.SvgImage")));
            this.btnCalcCard.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCalcCard.Location = new System.Drawing.Point(518, 6);
            this.btnCalcCard.Name = "btnCalcCard";
            this.btnCalcCard.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCalcCard.Size = new System.Drawing.Size(20, 22);
            this.btnCalcCard.TabIndex = 1212;
            this.btnCalcCard.Click += new System.EventHandler(this.btnCalcCard_Click);
            // 
            // chkPlan
            // 
            this.chkPlan.Location = new System.Drawing.Point(1150, 33);
            this.chkPlan.Name = "chkPlan";
            this.chkPlan.Properties.Caption = "";
            this.chkPlan.Size = new System.Drawing.Size(20, 20);
            this.chkPlan.TabIndex = 1213;
            this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
            // 
            // chkVat
            // 
            this.chkVat.Location = new System.Drawing.Point(1078, 33);
            this.chkVat.Name = "chkVat";
            this.chkVat.Properties.Caption = "";
            this.chkVat.Size = new System.Drawing.Size(20, 20);
            this.chkVat.TabIndex = 1212;
            this.chkVat.CheckedChanged += new System.EventHandler(this.chkVat_CheckedChanged);
            // 
            // chkSingo
            // 
            this.chkSingo.Location = new System.Drawing.Point(1005, 33);
            this.chkSingo.Name = "chkSingo";
            this.chkSingo.Properties.Caption = "";
            this.chkSingo.Size = new System.Drawing.Size(20, 20);
            this.chkSingo.TabIndex = 1211;
            this.chkSingo.CheckedChanged += new System.EventHandler(this.chkSingo_CheckedChanged);
            // 
            // chkDone
            // 
            this.chkDone.Location = new System.Drawing.Point(878, 33);
            this.chkDone.Name = "chkDone";
            this.chkDone.Properties.Caption = "";
            this.chkDone.Size = new System.Drawing.Size(20, 20);
            this.chkDone.TabIndex = 1210;
            this.chkDone.CheckedChanged += new System.EventHandler(this.chkDone_CheckedChanged);
            // 
            // cboReceiptor
            // 
            this.cboReceiptor.AllowMouseWheel = true;
            this.cboReceiptor.AutoSize = true;
            this.cboReceiptor.BackColor = System.Drawing.SystemColors.Control;
            this.cboReceiptor.ComboFont = new System.Drawing.Font("맑은 고딕", 10F);
            this.cboReceiptor.ComboTextEdit = false;
            this.cboReceiptor.ComboWith = 169;
            this.cboReceiptor.DorpDownRows = 7;
            this.cboReceiptor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboReceiptor.Location = new System.Drawing.Point(1407, 28);
            this.cboReceiptor.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.cboReceiptor.Name = "cboReceiptor";
            this.cboReceiptor.PopupWidth = 78;
            this.cboReceiptor.SearchBgColor = System.Drawing.Color.White;
            this.cboReceiptor.SearchCode = "";
            this.cboReceiptor.SearchForeColor = System.Drawing.Color.Black;
            this.cboReceiptor.SearchIndex = 0;
            this.cboReceiptor.SearchName = "";
            this.cboReceiptor.Size = new System.Drawing.Size(78, 26);
            this.cboReceiptor.TabIndex = 1209;
            this.cboReceiptor.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboReceiptor_DTComboSelectedValue);
            // 
            // btnHealthApp
            // 
            this.btnHealthApp.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnHealthApp.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnHealthApp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnHealthApp.Appearance.Options.UseBackColor = true;
            this.btnHealthApp.Appearance.Options.UseBorderColor = true;
            this.btnHealthApp.Appearance.Options.UseFont = true;
            this.btnHealthApp.Location = new System.Drawing.Point(910, 26);
            this.btnHealthApp.Margin = new System.Windows.Forms.Padding(4);
            this.btnHealthApp.Name = "btnHealthApp";
            this.btnHealthApp.Size = new System.Drawing.Size(66, 30);
            this.btnHealthApp.TabIndex = 1208;
            this.btnHealthApp.Text = "승인";
            this.btnHealthApp.Visible = false;
            this.btnHealthApp.Click += new System.EventHandler(this.btnHealthApp_Click);
            // 
            // btnCreditReceiptDone
            // 
            this.btnCreditReceiptDone.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCreditReceiptDone.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnCreditReceiptDone.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnCreditReceiptDone.Appearance.Options.UseBackColor = true;
            this.btnCreditReceiptDone.Appearance.Options.UseBorderColor = true;
            this.btnCreditReceiptDone.Appearance.Options.UseFont = true;
            this.btnCreditReceiptDone.Location = new System.Drawing.Point(670, 28);
            this.btnCreditReceiptDone.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreditReceiptDone.Name = "btnCreditReceiptDone";
            this.btnCreditReceiptDone.Size = new System.Drawing.Size(191, 28);
            this.btnCreditReceiptDone.TabIndex = 1207;
            this.btnCreditReceiptDone.Text = "현금영수증 발행";
            this.btnCreditReceiptDone.Click += new System.EventHandler(this.btnCreditReceiptDone_Click);
            // 
            // btnCreditReceipt
            // 
            this.btnCreditReceipt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCreditReceipt.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnCreditReceipt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnCreditReceipt.Appearance.Options.UseBackColor = true;
            this.btnCreditReceipt.Appearance.Options.UseBorderColor = true;
            this.btnCreditReceipt.Appearance.Options.UseFont = true;
            this.btnCreditReceipt.Location = new System.Drawing.Point(510, 28);
            this.btnCreditReceipt.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreditReceipt.Name = "btnCreditReceipt";
            this.btnCreditReceipt.Size = new System.Drawing.Size(161, 28);
            this.btnCreditReceipt.TabIndex = 1206;
            this.btnCreditReceipt.Text = "카드 승인";
            this.btnCreditReceipt.Click += new System.EventHandler(this.btnCreditReceipt_Click);
            // 
            // txtRate
            // 
            this.txtRate.EditValue = "0";
            this.txtRate.Location = new System.Drawing.Point(457, 28);
            this.txtRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtRate.MinimumSize = new System.Drawing.Size(33, 24);
            this.txtRate.Name = "txtRate";
            this.txtRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRate.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtRate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtRate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtRate.Properties.Appearance.Options.UseBorderColor = true;
            this.txtRate.Properties.Appearance.Options.UseFont = true;
            this.txtRate.Properties.Appearance.Options.UseForeColor = true;
            this.txtRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtRate.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtRate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtRate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtRate.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtRate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtRate.Properties.MaskSettings.Set("mask", "#,###0");
            this.txtRate.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtRate.Properties.NullText = "0";
            this.txtRate.Size = new System.Drawing.Size(33, 26);
            this.txtRate.TabIndex = 1205;
            this.txtRate.Tag = "";
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            this.txtRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyUp);
            // 
            // cboDCGubun
            // 
            this.cboDCGubun.AllowMouseWheel = false;
            this.cboDCGubun.AutoSize = true;
            this.cboDCGubun.BackColor = System.Drawing.SystemColors.Control;
            this.cboDCGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 10F);
            this.cboDCGubun.ComboTextEdit = false;
            this.cboDCGubun.ComboWith = 169;
            this.cboDCGubun.DorpDownRows = 7;
            this.cboDCGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDCGubun.Location = new System.Drawing.Point(382, 28);
            this.cboDCGubun.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboDCGubun.Name = "cboDCGubun";
            this.cboDCGubun.PopupWidth = 72;
            this.cboDCGubun.SearchBgColor = System.Drawing.Color.White;
            this.cboDCGubun.SearchCode = "";
            this.cboDCGubun.SearchForeColor = System.Drawing.Color.Black;
            this.cboDCGubun.SearchIndex = 0;
            this.cboDCGubun.SearchName = "";
            this.cboDCGubun.Size = new System.Drawing.Size(72, 26);
            this.cboDCGubun.TabIndex = 1204;
            this.cboDCGubun.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboDCGubun_DTComboSelectedValue);
            // 
            // GrdReceipt
            // 
            this.GrdReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdReceipt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.GrdReceipt.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.GrdReceipt.Location = new System.Drawing.Point(0, 0);
            this.GrdReceipt.MainView = this.gridView3;
            this.GrdReceipt.Margin = new System.Windows.Forms.Padding(0);
            this.GrdReceipt.Name = "GrdReceipt";
            this.GrdReceipt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTxtPrice,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit3,
            this.gridCboDoctor,
            this.repTxtPercent,
            this.repTxtText,
            this.gridCboReceiptor,
            this.gridCboGubun,
            this.gridCboGroup,
            this.gridCboTreatGubun,
            this.gridCboCard,
            this.repTxtReceiptPrice,
            this.repDoctor,
            this.repReceiptor,
            this.repReceiptGubun,
            this.repReceiptGroup,
            this.repTreatGubun,
            this.repCard,
            this.repositoryItemDateEdit3,
            this.repChkPlan});
            this.GrdReceipt.Size = new System.Drawing.Size(1580, 229);
            this.GrdReceipt.TabIndex = 8;
            this.GrdReceipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.gridView3.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HeaderPanel.BackColor = System.Drawing.Color.LemonChiffon;
            this.gridView3.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView3.ColumnPanelRowHeight = 55;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn8,
            this.gridColumn39,
            this.colTreatPrice,
            this.colDiscountPrice,
            this.gridColumn32,
            this.colCardPrice,
            this.gridColumn19,
            this.colCashPrice,
            this.colOnlinePrice,
            this.gridColumn17,
            this.colHealthApp,
            this.colExceptSingo,
            this.colVat,
            this.gridColumn58,
            this.gridColumn34,
            this.gridColumn40,
            this.gridColumn59,
            this.gridColumn54,
            this.gridColumn49,
            this.gridColumn43,
            this.gridColumn53,
            this.gridColumn52,
            this.gridColumn25,
            this.gridColumn51,
            this.gridColumn22,
            this.gridColumn33,
            this.gridColumn31,
            this.gridColumn47,
            this.gridColumn36,
            this.gridColumn48,
            this.gridColumn11,
            this.gridColumn46,
            this.gridColumn44,
            this.gridColumn38,
            this.gridColumn37,
            this.gridColumn42,
            this.gridColumn12,
            this.gridColumn20,
            this.gridColumn13,
            this.gridColumn21,
            this.gridColumn18,
            this.gridColumn24,
            this.gridColumn29});
            this.gridView3.DetailHeight = 397;
            this.gridView3.FixedLineWidth = 1;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView3.GridControl = this.GrdReceipt;
            this.gridView3.IndicatorWidth = 39;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 25;
            this.gridView3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView3_CustomDrawCell);
            this.gridView3.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView3_CustomRowCellEdit);
            this.gridView3.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView3_PopupMenuShowing);
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
            this.gridView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseMove);
            this.gridView3.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView3_ValidatingEditor);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "수납일";
            this.gridColumn2.ColumnEdit = this.repositoryItemDateEdit3;
            this.gridColumn2.DisplayFormat.FormatString = "d";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "ReceiptDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 110;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.DisplayFormat.FormatString = "d";
            this.repositoryItemDateEdit3.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.CalendarTimeProperties.EditFormat.FormatString = "d";
            this.repositoryItemDateEdit3.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.CalendarTimeProperties.MaskSettings.Set("mask", "d");
            this.repositoryItemDateEdit3.MaskSettings.Set("mask", "d");
            this.repositoryItemDateEdit3.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.repositoryItemDateEdit3.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = "의사";
            this.gridColumn8.ColumnEdit = this.repDoctor;
            this.gridColumn8.FieldName = "Doctor";
            this.gridColumn8.MinWidth = 26;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowSize = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 85;
            // 
            // repDoctor
            // 
            this.repDoctor.AutoHeight = false;
            this.repDoctor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDoctor.Name = "repDoctor";
            this.repDoctor.NullText = "";
            this.repDoctor.ShowFooter = false;
            this.repDoctor.ShowHeader = false;
            this.repDoctor.ValueMember = "Code";
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn39.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn39.AppearanceCell.Options.UseFont = true;
            this.gridColumn39.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn39.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn39.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn39.AppearanceHeader.Options.UseFont = true;
            this.gridColumn39.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn39.Caption = "수납구분";
            this.gridColumn39.ColumnEdit = this.repReceiptGubun;
            this.gridColumn39.FieldName = "ReceiptCode";
            this.gridColumn39.MinWidth = 26;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsColumn.AllowMove = false;
            this.gridColumn39.OptionsColumn.AllowSize = false;
            this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsFilter.AllowFilter = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            this.gridColumn39.Width = 95;
            // 
            // repReceiptGubun
            // 
            this.repReceiptGubun.AutoHeight = false;
            this.repReceiptGubun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repReceiptGubun.Name = "repReceiptGubun";
            this.repReceiptGubun.NullText = "";
            this.repReceiptGubun.EditValueChanged += new System.EventHandler(this.repReceiptGubun_EditValueChanged);
            // 
            // colTreatPrice
            // 
            this.colTreatPrice.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colTreatPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTreatPrice.AppearanceCell.Options.UseFont = true;
            this.colTreatPrice.AppearanceCell.Options.UseForeColor = true;
            this.colTreatPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colTreatPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTreatPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colTreatPrice.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colTreatPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTreatPrice.AppearanceHeader.Options.UseFont = true;
            this.colTreatPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colTreatPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colTreatPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatPrice.Caption = "진료비";
            this.colTreatPrice.ColumnEdit = this.repTxtPrice;
            this.colTreatPrice.DisplayFormat.FormatString = "#,##0";
            this.colTreatPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTreatPrice.FieldName = "TreatPrice";
            this.colTreatPrice.MinWidth = 26;
            this.colTreatPrice.Name = "colTreatPrice";
            this.colTreatPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTreatPrice.OptionsColumn.AllowMove = false;
            this.colTreatPrice.OptionsColumn.AllowSize = false;
            this.colTreatPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTreatPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TreatPrice", "SUM={0:#,##0}")});
            this.colTreatPrice.Visible = true;
            this.colTreatPrice.VisibleIndex = 3;
            this.colTreatPrice.Width = 90;
            // 
            // repTxtPrice
            // 
            this.repTxtPrice.AutoHeight = false;
            this.repTxtPrice.EditFormat.FormatString = "n0";
            this.repTxtPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTxtPrice.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repTxtPrice.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repTxtPrice.MaskSettings.Set("mask", "n0");
            this.repTxtPrice.Name = "repTxtPrice";
            this.repTxtPrice.EditValueChanged += new System.EventHandler(this.repTxtPrice_EditValueChanged);
            this.repTxtPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repTxtPrice_EditValueChanging);
            // 
            // colDiscountPrice
            // 
            this.colDiscountPrice.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colDiscountPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDiscountPrice.AppearanceCell.Options.UseFont = true;
            this.colDiscountPrice.AppearanceCell.Options.UseForeColor = true;
            this.colDiscountPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscountPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDiscountPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colDiscountPrice.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colDiscountPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDiscountPrice.AppearanceHeader.Options.UseFont = true;
            this.colDiscountPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colDiscountPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscountPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDiscountPrice.Caption = "할인";
            this.colDiscountPrice.ColumnEdit = this.repTxtReceiptPrice;
            this.colDiscountPrice.DisplayFormat.FormatString = "#,##0";
            this.colDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountPrice.FieldName = "DiscountPrice";
            this.colDiscountPrice.MinWidth = 26;
            this.colDiscountPrice.Name = "colDiscountPrice";
            this.colDiscountPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscountPrice.OptionsColumn.AllowMove = false;
            this.colDiscountPrice.OptionsColumn.AllowSize = false;
            this.colDiscountPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscountPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountPrice", "SUM={0:#,##0}")});
            this.colDiscountPrice.Visible = true;
            this.colDiscountPrice.VisibleIndex = 4;
            // 
            // repTxtReceiptPrice
            // 
            this.repTxtReceiptPrice.AutoHeight = false;
            this.repTxtReceiptPrice.EditFormat.FormatString = "n0";
            this.repTxtReceiptPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repTxtReceiptPrice.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repTxtReceiptPrice.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repTxtReceiptPrice.MaskSettings.Set("mask", "n0");
            this.repTxtReceiptPrice.Name = "repTxtReceiptPrice";
            this.repTxtReceiptPrice.EditValueChanged += new System.EventHandler(this.repTxtReceiptPrice_EditValueChanged);
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn32.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn32.AppearanceCell.Options.UseFont = true;
            this.gridColumn32.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn32.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn32.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn32.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn32.AppearanceHeader.Options.UseFont = true;
            this.gridColumn32.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn32.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn32.Caption = "할인율";
            this.gridColumn32.ColumnEdit = this.repTxtPercent;
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn32.FieldName = "DiscountRate";
            this.gridColumn32.MinWidth = 26;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.AllowMove = false;
            this.gridColumn32.OptionsColumn.AllowSize = false;
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn32.Width = 55;
            // 
            // repTxtPercent
            // 
            this.repTxtPercent.AutoHeight = false;
            this.repTxtPercent.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repTxtPercent.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repTxtPercent.MaskSettings.Set("mask", "#,##0%%");
            this.repTxtPercent.Name = "repTxtPercent";
            this.repTxtPercent.EditValueChanged += new System.EventHandler(this.repTxtPercent_EditValueChanged);
            this.repTxtPercent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repTxtPercent_EditValueChanging);
            // 
            // colCardPrice
            // 
            this.colCardPrice.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colCardPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCardPrice.AppearanceCell.Options.UseFont = true;
            this.colCardPrice.AppearanceCell.Options.UseForeColor = true;
            this.colCardPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colCardPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCardPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCardPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colCardPrice.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colCardPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCardPrice.AppearanceHeader.Options.UseFont = true;
            this.colCardPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colCardPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCardPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCardPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCardPrice.Caption = "카드";
            this.colCardPrice.ColumnEdit = this.repTxtReceiptPrice;
            this.colCardPrice.DisplayFormat.FormatString = "#,##0";
            this.colCardPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCardPrice.FieldName = "CardPrice";
            this.colCardPrice.MinWidth = 26;
            this.colCardPrice.Name = "colCardPrice";
            this.colCardPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCardPrice.OptionsColumn.AllowMove = false;
            this.colCardPrice.OptionsColumn.AllowSize = false;
            this.colCardPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCardPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CardPrice", "SUM={0:#,##0}")});
            this.colCardPrice.Visible = true;
            this.colCardPrice.VisibleIndex = 6;
            this.colCardPrice.Width = 95;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn19.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn19.Caption = "카드사";
            this.gridColumn19.ColumnEdit = this.repCard;
            this.gridColumn19.FieldName = "CardCode";
            this.gridColumn19.MinWidth = 26;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsColumn.AllowMove = false;
            this.gridColumn19.OptionsColumn.AllowSize = false;
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            this.gridColumn19.Width = 65;
            // 
            // repCard
            // 
            this.repCard.AutoHeight = false;
            this.repCard.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCard.Name = "repCard";
            this.repCard.NullText = "";
            // 
            // colCashPrice
            // 
            this.colCashPrice.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.colCashPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCashPrice.AppearanceCell.Options.UseFont = true;
            this.colCashPrice.AppearanceCell.Options.UseForeColor = true;
            this.colCashPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colCashPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCashPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCashPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colCashPrice.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colCashPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCashPrice.AppearanceHeader.Options.UseFont = true;
            this.colCashPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colCashPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCashPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCashPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCashPrice.Caption = "현금";
            this.colCashPrice.ColumnEdit = this.repTxtReceiptPrice;
        }
    }
}
#pragma warning restore 1591
