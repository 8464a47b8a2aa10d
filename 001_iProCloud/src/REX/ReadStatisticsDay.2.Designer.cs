namespace iProCloud.REX
{
    public partial class ReadStatisticsDay
    {
        private void InitializeComponentPart2()
        {
            this.Sheet1ReceiptHealthCashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet1ReceiptHealthCashPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet1ReceiptHealthCashPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1ReceiptHealthCashPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1ReceiptHealthCashPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1ReceiptHealthCashPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1ReceiptHealthCashPrice.Properties.AutoHeight = false;
            this.Sheet1ReceiptHealthCashPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1ReceiptHealthCashPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1ReceiptHealthCashPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1ReceiptHealthCashPrice.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.Sheet1ReceiptHealthCashPrice).Size = new System.Drawing.Size(175, 28);
            ((System.Windows.Forms.Control)this.Sheet1ReceiptHealthCashPrice).TabIndex = 278;
            ((System.Windows.Forms.Control)this.Sheet1ReceiptHealthCashPrice).Tag = "";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.btnDeskCashCloseAfter);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.lblToday1);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.btnDeskCashClose);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.btnDeskCashSave);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.labelControl60);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.Sheet3CloseMemo);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.labelControl56);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.labelControl57);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.labelControl58);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.labelControl59);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.Sheet3ClosePrice);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.Sheet3OutPrice);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.Sheet3IOPrice);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.Sheet3InitPrice);
            this.panelControl6.Controls.Add((System.Windows.Forms.Control)this.labelControl55);
            
            this.panelControl6.Location = new System.Drawing.Point(585, 2);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(326, 206);
            this.panelControl6.TabIndex = 265;
            // 
            // btnDeskCashCloseAfter
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.Options.UseBorderColor = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashCloseAfter).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.BaseButton)this.btnDeskCashCloseAfter).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).Location = new System.Drawing.Point(256, 57);
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).Name = "btnDeskCashCloseAfter";
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).Size = new System.Drawing.Size(67, 143);
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).TabIndex = 277;
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).Text = "마감취소";
            ((System.Windows.Forms.Control)this.btnDeskCashCloseAfter).Click += new System.EventHandler(this.btnDeskCashCloseAfter_Click);
            // 
            // lblToday1
            // 
            ((DevExpress.Utils.AppearanceObject)this.lblToday1.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.Utils.AppearanceObject)this.lblToday1.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday1.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday1.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday1.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.lblToday1.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.Utils.AppearanceObject)this.lblToday1.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblToday1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)this.lblToday1).Location = new System.Drawing.Point(17, 5);
            ((System.Windows.Forms.Control)this.lblToday1).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.lblToday1).Name = "lblToday1";
            ((System.Windows.Forms.Control)this.lblToday1).Size = new System.Drawing.Size(260, 15);
            ((System.Windows.Forms.Control)this.lblToday1).TabIndex = 276;
            ((System.Windows.Forms.Control)this.lblToday1).Text = "2018년12월31일 데스크 현금 장부";
            // 
            // btnDeskCashClose
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.BorderColor = System.Drawing.Color.RoyalBlue;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.Options.UseBorderColor = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashClose).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.BaseButton)this.btnDeskCashClose).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.btnDeskCashClose).Location = new System.Drawing.Point(256, 57);
            ((System.Windows.Forms.Control)this.btnDeskCashClose).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.btnDeskCashClose).Name = "btnDeskCashClose";
            ((System.Windows.Forms.Control)this.btnDeskCashClose).Size = new System.Drawing.Size(67, 143);
            ((System.Windows.Forms.Control)this.btnDeskCashClose).TabIndex = 274;
            ((System.Windows.Forms.Control)this.btnDeskCashClose).Text = "데스크\r\n현금장부\r\n마감";
            ((System.Windows.Forms.Control)this.btnDeskCashClose).Click += new System.EventHandler(this.btnDeskCashClose_Click);
            // 
            // btnDeskCashSave
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashSave).Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashSave).Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashSave).Appearance.ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashSave).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashSave).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnDeskCashSave).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.BaseButton)this.btnDeskCashSave).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDeskCashSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ((System.Windows.Forms.Control)this.btnDeskCashSave).Location = new System.Drawing.Point(256, 26);
            ((System.Windows.Forms.Control)this.btnDeskCashSave).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.btnDeskCashSave).Name = "btnDeskCashSave";
            ((System.Windows.Forms.Control)this.btnDeskCashSave).Size = new System.Drawing.Size(67, 28);
            ((System.Windows.Forms.Control)this.btnDeskCashSave).TabIndex = 273;
            ((System.Windows.Forms.Control)this.btnDeskCashSave).Text = "중간저장";
            ((DevExpress.XtraEditors.BaseControl)this.btnDeskCashSave).ToolTip = "마감과는 별개로 마감전 [당일 현금 시작 금액/당일 현금 출금액/마감메모]를\r\n수정후 클" +
    "릭하면 변경하신 내용으로 중간저장됩니다.";
            ((DevExpress.XtraEditors.BaseControl)this.btnDeskCashSave).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((DevExpress.XtraEditors.BaseControl)this.btnDeskCashSave).ToolTipTitle = "중간저장";
            ((System.Windows.Forms.Control)this.btnDeskCashSave).Click += new System.EventHandler(this.btnDeskCashSave_Click);
            // 
            // labelControl60
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl60.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl60.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl60.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl60.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl60.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl60.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl60.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl60.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl60.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl60.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl60.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl60).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl60).Location = new System.Drawing.Point(4, 156);
            ((System.Windows.Forms.Control)this.labelControl60).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl60).Name = "labelControl60";
            ((System.Windows.Forms.Control)this.labelControl60).Size = new System.Drawing.Size(36, 44);
            ((System.Windows.Forms.Control)this.labelControl60).TabIndex = 271;
            ((System.Windows.Forms.Control)this.labelControl60).Text = "마감\r\n메모";
            
            ((System.Windows.Forms.Control)this.Sheet3CloseMemo).ImeMode = System.Windows.Forms.ImeMode.Hangul;
            ((System.Windows.Forms.Control)this.Sheet3CloseMemo).Location = new System.Drawing.Point(39, 156);
            ((System.Windows.Forms.Control)this.Sheet3CloseMemo).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.Sheet3CloseMemo).Name = "Sheet3CloseMemo";
            this.Sheet3CloseMemo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet3CloseMemo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet3CloseMemo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet3CloseMemo.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet3CloseMemo.Properties.Appearance.Options.UseFont = true;
            this.Sheet3CloseMemo.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet3CloseMemo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet3CloseMemo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet3CloseMemo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.Sheet3CloseMemo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet3CloseMemo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet3CloseMemo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)this.Sheet3CloseMemo).Size = new System.Drawing.Size(214, 44);
            ((System.Windows.Forms.Control)this.Sheet3CloseMemo).TabIndex = 270;
            // 
            // labelControl56
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl56.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl56.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl56.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl56.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl56.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl56.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl56.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl56.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl56.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl56.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl56.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl56).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl56).Location = new System.Drawing.Point(4, 88);
            ((System.Windows.Forms.Control)this.labelControl56).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl56).Name = "labelControl56";
            ((System.Windows.Forms.Control)this.labelControl56).Size = new System.Drawing.Size(154, 32);
            ((System.Windows.Forms.Control)this.labelControl56).TabIndex = 269;
            ((System.Windows.Forms.Control)this.labelControl56).Text = "현금 출금액";

            ((DevExpress.XtraEditors.BaseControl)this.labelControl56).ToolTip = "데스크에서 현금을 출금한 금액(ex : 원장님) (수정 가능)";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl56).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl56).ToolTipTitle = "당일 현금 출금액";
            // 
            // labelControl57
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl57.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl57.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl57.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl57.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl57.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl57.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl57.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl57.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl57.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl57.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl57.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl57).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl57).Location = new System.Drawing.Point(4, 119);
            ((System.Windows.Forms.Control)this.labelControl57).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl57).Name = "labelControl57";
            ((System.Windows.Forms.Control)this.labelControl57).Size = new System.Drawing.Size(154, 31);
            ((System.Windows.Forms.Control)this.labelControl57).TabIndex = 267;
            ((System.Windows.Forms.Control)this.labelControl57).Text = "현금 잔액";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl57).ToolTip = "현금 시작 금액 + 현금 발생 - 현금 출금";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl57).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl57).ToolTipTitle = "당일 현금 잔액";
            // 
            // labelControl58
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl58.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl58.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl58.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl58.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl58.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl58.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl58.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl58.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl58.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl58.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl58.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl58).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl58).Location = new System.Drawing.Point(4, 57);
            ((System.Windows.Forms.Control)this.labelControl58).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl58).Name = "labelControl58";
            ((System.Windows.Forms.Control)this.labelControl58).Size = new System.Drawing.Size(154, 32);
            ((System.Windows.Forms.Control)this.labelControl58).TabIndex = 265;
            ((System.Windows.Forms.Control)this.labelControl58).Text = "현금 발생(입금-지출)";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl58).ToolTip = "현금 수입 - 현금 지출 (현금수입 : 건생비 제외, 기타수입 : 데스크 현금 반영 체크" +
    " 항목 포함)";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl58).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl58).ToolTipTitle = "당일 현금 발생";
            // 
            // labelControl59
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl59.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl59.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl59.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl59.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl59.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl59.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl59.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl59.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl59.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl59.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl59.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl59).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl59).Location = new System.Drawing.Point(4, 26);
            ((System.Windows.Forms.Control)this.labelControl59).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl59).Name = "labelControl59";
            ((System.Windows.Forms.Control)this.labelControl59).Size = new System.Drawing.Size(154, 32);
            ((System.Windows.Forms.Control)this.labelControl59).TabIndex = 263;
            ((System.Windows.Forms.Control)this.labelControl59).Text = "현금 시작 금액";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl59).ToolTip = "해당일 이전 마지막 일자에 마감한 현금 잔액을 표시(수정 가능)";
            ((DevExpress.XtraEditors.BaseControl)this.labelControl59).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl59).ToolTipTitle = "당일 현금 시작 금액";
            // 
            // Sheet3ClosePrice
            // 
            this.Sheet3ClosePrice.EditValue = "0";
            ((System.Windows.Forms.Control)this.Sheet3ClosePrice).Location = new System.Drawing.Point(157, 119);
            ((System.Windows.Forms.Control)this.Sheet3ClosePrice).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.Sheet3ClosePrice).Name = "Sheet3ClosePrice";
            this.Sheet3ClosePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet3ClosePrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet3ClosePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet3ClosePrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet3ClosePrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet3ClosePrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet3ClosePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet3ClosePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet3ClosePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet3ClosePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet3ClosePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet3ClosePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet3ClosePrice.Properties.AutoHeight = false;
            this.Sheet3ClosePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet3ClosePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet3ClosePrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet3ClosePrice.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.Sheet3ClosePrice).Size = new System.Drawing.Size(96, 31);
            ((System.Windows.Forms.Control)this.Sheet3ClosePrice).TabIndex = 268;
            ((System.Windows.Forms.Control)this.Sheet3ClosePrice).Tag = "";
            // 
            // Sheet3OutPrice
            // 
            this.Sheet3OutPrice.EditValue = "0";
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Location = new System.Drawing.Point(157, 88);
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Name = "Sheet3OutPrice";
            this.Sheet3OutPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet3OutPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet3OutPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet3OutPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet3OutPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet3OutPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet3OutPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet3OutPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet3OutPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet3OutPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet3OutPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet3OutPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet3OutPrice.Properties.AutoHeight = false;
            this.Sheet3OutPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet3OutPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet3OutPrice.Properties.MaskSettings.Set("mask", "n0");
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Size = new System.Drawing.Size(96, 32);
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).TabIndex = 266;
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Tag = "";
            this.Sheet3OutPrice.EditValueChanged += new System.EventHandler(this.Sheet3OutPrice_EditValueChanged);
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Click += new System.EventHandler(this.Sheet3OutPrice_Click);
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sheet3OutPrice_KeyDown);
            ((System.Windows.Forms.Control)this.Sheet3OutPrice).Leave += new System.EventHandler(this.Sheet3OutPrice_Leave);
            // 
            // Sheet3IOPrice
            // 
            this.Sheet3IOPrice.EditValue = "0";
            ((System.Windows.Forms.Control)this.Sheet3IOPrice).Location = new System.Drawing.Point(157, 57);
            ((System.Windows.Forms.Control)this.Sheet3IOPrice).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.Sheet3IOPrice).Name = "Sheet3IOPrice";
            this.Sheet3IOPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet3IOPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet3IOPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet3IOPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet3IOPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet3IOPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet3IOPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet3IOPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet3IOPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet3IOPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet3IOPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet3IOPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet3IOPrice.Properties.AutoHeight = false;
            this.Sheet3IOPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet3IOPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet3IOPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet3IOPrice.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.Sheet3IOPrice).Size = new System.Drawing.Size(96, 32);
            ((System.Windows.Forms.Control)this.Sheet3IOPrice).TabIndex = 264;
            ((System.Windows.Forms.Control)this.Sheet3IOPrice).Tag = "";
            // 
            // Sheet3InitPrice
            // 
            this.Sheet3InitPrice.EditValue = "0";
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Location = new System.Drawing.Point(157, 26);
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Name = "Sheet3InitPrice";
            this.Sheet3InitPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet3InitPrice.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet3InitPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet3InitPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet3InitPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet3InitPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet3InitPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet3InitPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet3InitPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet3InitPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet3InitPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet3InitPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet3InitPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet3InitPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet3InitPrice.Properties.AutoHeight = false;
            this.Sheet3InitPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet3InitPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet3InitPrice.Properties.MaskSettings.Set("mask", "n0");
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Size = new System.Drawing.Size(96, 32);
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).TabIndex = 262;
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Tag = "";
            this.Sheet3InitPrice.EditValueChanged += new System.EventHandler(this.Sheet3InitPrice_EditValueChanged);
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Click += new System.EventHandler(this.Sheet3InitPrice_Click);
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sheet3InitPrice_KeyDown);
            ((System.Windows.Forms.Control)this.Sheet3InitPrice).Leave += new System.EventHandler(this.Sheet3InitPrice_Leave);
            // 
            // labelControl55
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl55.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ((DevExpress.Utils.AppearanceOptions)this.labelControl55.Appearance.Options).UseFont = true;
            ((System.Windows.Forms.Control)this.labelControl55).Location = new System.Drawing.Point(5, 5);
            ((System.Windows.Forms.Control)this.labelControl55).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl55).Name = "labelControl55";
            ((System.Windows.Forms.Control)this.labelControl55).Size = new System.Drawing.Size(13, 17);
            ((System.Windows.Forms.Control)this.labelControl55).TabIndex = 1;
            ((System.Windows.Forms.Control)this.labelControl55).Text = "◈";
            // 
            // lblToday0
            // 
            ((DevExpress.Utils.AppearanceObject)this.lblToday0.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.lblToday0.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.lblToday0.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ((DevExpress.Utils.AppearanceObject)this.lblToday0.Appearance).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday0.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday0.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday0.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday0.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblToday0.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.lblToday0.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.lblToday0.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblToday0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.lblToday0).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.lblToday0).Location = new System.Drawing.Point(293, 180);
            ((System.Windows.Forms.Control)this.lblToday0).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.lblToday0).Name = "lblToday0";
            ((System.Windows.Forms.Control)this.lblToday0).Size = new System.Drawing.Size(162, 28);
            ((System.Windows.Forms.Control)this.lblToday0).TabIndex = 263;
            ((System.Windows.Forms.Control)this.lblToday0).Text = "2019년12월12일 결산액";
            ((DevExpress.XtraEditors.BaseControl)this.lblToday0).ToolTip = "수입합계 - 지출합계";
            ((DevExpress.XtraEditors.BaseControl)this.lblToday0).ToolTipTitle = "결산액";
            //------------------------------------------------------------------------------------
            //-- 당일 금액 합계 --
            //------------------------------------------------------------------------------------
            // 
            // Sheet2TodayInOutTot
            // 
            this.Sheet2TodayInOutTot.EditValue = "0";
            ((System.Windows.Forms.Control)this.Sheet2TodayInOutTot).Location = new System.Drawing.Point(456, 180);
            ((System.Windows.Forms.Control)this.Sheet2TodayInOutTot).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.Sheet2TodayInOutTot).Name = "Sheet2TodayInOutTot";
            this.Sheet2TodayInOutTot.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2TodayInOutTot.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Sheet2TodayInOutTot.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.Sheet2TodayInOutTot.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2TodayInOutTot.Properties.Appearance.Options.UseFont = true;
            this.Sheet2TodayInOutTot.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2TodayInOutTot.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2TodayInOutTot.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet2TodayInOutTot.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2TodayInOutTot.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2TodayInOutTot.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2TodayInOutTot.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2TodayInOutTot.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2TodayInOutTot.Properties.AutoHeight = false;
            this.Sheet2TodayInOutTot.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2TodayInOutTot.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2TodayInOutTot.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2TodayInOutTot.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.Sheet2TodayInOutTot).Size = new System.Drawing.Size(125, 28);
            ((System.Windows.Forms.Control)this.Sheet2TodayInOutTot).TabIndex = 264;
            ((System.Windows.Forms.Control)this.Sheet2TodayInOutTot).Tag = "";
            //------------------------------------------------------------------------------------
            //-- 카드 수수료---
            //------------------------------------------------------------------------------------
            // 
            // labelControl27
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl27.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl27.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl27.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl27.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl27.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl27.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl27.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl27.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl27.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl27.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl27.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl27).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl27).Location = new System.Drawing.Point(340, 84);
            ((System.Windows.Forms.Control)this.labelControl27).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl27).Name = "labelControl27";
            ((System.Windows.Forms.Control)this.labelControl27).Size = new System.Drawing.Size(67, 32);
            ((System.Windows.Forms.Control)this.labelControl27).TabIndex = 261;
            ((System.Windows.Forms.Control)this.labelControl27).Text = "카드수수료";
            // 
            // labelControl28
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl28.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl28.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl28.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl28.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl28.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl28.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl28.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl28.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl28.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl28.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl28.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl28).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl28).Location = new System.Drawing.Point(340, 57);
            ((System.Windows.Forms.Control)this.labelControl28).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl28).Name = "labelControl28";
            ((System.Windows.Forms.Control)this.labelControl28).Size = new System.Drawing.Size(67, 28);
            ((System.Windows.Forms.Control)this.labelControl28).TabIndex = 248;
            ((System.Windows.Forms.Control)this.labelControl28).Text = "온라인";
            // 
            // labelControl29
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl29.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl29.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl29.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl29.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl29.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl29.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl29).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl29).Location = new System.Drawing.Point(340, 30);
            ((System.Windows.Forms.Control)this.labelControl29).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl29).Name = "labelControl29";
            ((System.Windows.Forms.Control)this.labelControl29).Size = new System.Drawing.Size(67, 28);
            ((System.Windows.Forms.Control)this.labelControl29).TabIndex = 246;
            ((System.Windows.Forms.Control)this.labelControl29).Text = "카드";
            // 
            // labelControl30
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl30.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl30.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl30.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl30.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl30.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl30.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl30.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl30.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl30.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl30.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl30.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl30).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl30).Location = new System.Drawing.Point(340, 3);
            ((System.Windows.Forms.Control)this.labelControl30).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl30).Name = "labelControl30";
            ((System.Windows.Forms.Control)this.labelControl30).Size = new System.Drawing.Size(67, 28);
            ((System.Windows.Forms.Control)this.labelControl30).TabIndex = 244;
            ((System.Windows.Forms.Control)this.labelControl30).Text = "현금";
            //------------------------------------------------------------------------------------
            //-- 카드 결재정보----
            //------------------------------------------------------------------------------------
            //--라벨 온라인
            // 
            // labelControl10
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl10.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl10.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl10.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl10.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl10.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl10.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl10.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl10.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl10.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl10.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl10.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl10).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl10).Location = new System.Drawing.Point(49, 57);
            ((System.Windows.Forms.Control)this.labelControl10).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl10).Name = "labelControl10";
            ((System.Windows.Forms.Control)this.labelControl10).Size = new System.Drawing.Size(67, 28);
            ((System.Windows.Forms.Control)this.labelControl10).TabIndex = 202;
            ((System.Windows.Forms.Control)this.labelControl10).Text = "온라인";
            //--라벨 카드
            // 
            // labelControl9
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl9.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl9.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl9.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl9.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl9.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl9.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl9.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl9.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl9.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl9.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl9.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl9).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl9).Location = new System.Drawing.Point(49, 30);
            ((System.Windows.Forms.Control)this.labelControl9).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)this.labelControl9).Name = "labelControl9";
            ((System.Windows.Forms.Control)this.labelControl9).Size = new System.Drawing.Size(67, 28);
            ((System.Windows.Forms.Control)this.labelControl9).TabIndex = 200;
            ((System.Windows.Forms.Control)this.labelControl9).Text = "카드";
            //--라벨 현금
            // 
            // labelControl8
            // 
            ((DevExpress.Utils.AppearanceObject)this.labelControl8.Appearance).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            ((DevExpress.Utils.AppearanceObject)this.labelControl8.Appearance).BorderColor = System.Drawing.Color.CornflowerBlue;
            ((DevExpress.Utils.AppearanceObject)this.labelControl8.Appearance).Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            ((DevExpress.Utils.AppearanceObject)this.labelControl8.Appearance).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl8.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl8.Appearance.Options).UseBorderColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl8.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl8.Appearance.Options).UseForeColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl8.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl8.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)this.labelControl8.Appearance).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((DevExpress.XtraEditors.BaseControl)this.labelControl8).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((System.Windows.Forms.Control)this.labelControl8).Location = new System.Drawing.Point(49, 3);
        }
    }
}
