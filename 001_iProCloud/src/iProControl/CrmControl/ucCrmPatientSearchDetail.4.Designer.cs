using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using welroRen;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;


namespace iProCloud.iProControl.CrmControl
{
    partial class ucCrmPatientSearchDetail
    {
        private void InitializeComponentPart6()
        {
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(29, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 20);
            this.labelControl4.TabIndex = 1207;
            this.labelControl4.Text = "검색어";
            // 
            // lblGubun
            // 
            this.lblGubun.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblGubun.Appearance.Options.UseForeColor = true;
            this.lblGubun.Location = new System.Drawing.Point(15, 78);
            this.lblGubun.Name = "lblGubun";
            this.lblGubun.Size = new System.Drawing.Size(60, 20);
            this.lblGubun.TabIndex = 1205;
            this.lblGubun.Text = "진료구분";
            // 
            // dte10Search
            // 
            this.dte10Search.AutoValidModified = true;
            this.dte10Search.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte10Search.BorderColor = System.Drawing.Color.Transparent;
            this.dte10Search.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte10Search.BtnAllVisible = false;
            this.dte10Search.BtnDayVisible = false;
            this.dte10Search.BtnMonthVisible = false;
            this.dte10Search.BtnWeekVisible = false;
            this.dte10Search.BtnYearVisible = false;
            this.dte10Search.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte10Search.DateControlWidth = 111;
            this.dte10Search.DoubleLayer = false;
            this.dte10Search.EnableAllButton = true;
            this.dte10Search.EnableDayButton = true;
            this.dte10Search.EnableErrorCheck = true;
            this.dte10Search.EnableMessageBox = false;
            this.dte10Search.EnableMonthButton = true;
            this.dte10Search.EnableWeekButton = true;
            this.dte10Search.EnableYearButton = true;
            this.dte10Search.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte10Search.LayerPadding = 7;
            this.dte10Search.Location = new System.Drawing.Point(13, 7);
            this.dte10Search.LRButtonVisible = true;
            this.dte10Search.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte10Search.Name = "dte10Search";
            this.dte10Search.SelectedType = "전체";
            this.dte10Search.SimpleMode = false;
            this.dte10Search.Size = new System.Drawing.Size(396, 31);
            this.dte10Search.TabIndex = 1142;
            this.dte10Search.Tag = "T05";
            this.dte10Search.Title = " 진료일자  ";
            this.dte10Search.TitleBold = false;
            this.dte10Search.TitleFontColor = System.Drawing.Color.Black;
            this.dte10Search.TodayButtonVisible = false;
            this.dte10Search.UseDevSkin = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(10, 47);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(65, 20);
            this.labelControl9.TabIndex = 1127;
            this.labelControl9.Text = "진료 의사";
            // 
            // rdo10Group
            // 
            this.rdo10Group.Location = new System.Drawing.Point(220, 75);
            this.rdo10Group.Name = "rdo10Group";
            this.rdo10Group.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo10Group.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdo10Group.Properties.Appearance.Options.UseFont = true;
            this.rdo10Group.Properties.Appearance.Options.UseForeColor = true;
            this.rdo10Group.Properties.ColumnIndent = 40;
            this.rdo10Group.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.rdo10Group.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "CC"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "PMH"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "PDH"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "수가"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "TX"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ORTHO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Next"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "PIC"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "동의서")});
            this.rdo10Group.Size = new System.Drawing.Size(820, 27);
            this.rdo10Group.TabIndex = 347;
            this.rdo10Group.Visible = false;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage6.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage6.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage6.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage6.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage6.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage6.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage6.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage6.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage6.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage6.Controls.Add(this.pnlT05);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1210, 172);
            this.xtraTabPage6.TabPageWidth = 90;
            this.xtraTabPage6.Tag = "T05";
            this.xtraTabPage6.Text = "학생구강검진";
            // 
            // pnlT05
            // 
            this.pnlT05.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlT05.Appearance.Options.UseBackColor = true;
            this.pnlT05.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlT05.Controls.Add(this.prgT05);
            this.pnlT05.Controls.Add(this.panelControl4);
            this.pnlT05.Controls.Add(this.txt05SchoolNo);
            this.pnlT05.Controls.Add(this.txt05SchoolClass);
            this.pnlT05.Controls.Add(this.txt05Remark);
            this.pnlT05.Controls.Add(this.txt05SchoolGrade);
            this.pnlT05.Controls.Add(this.labelControl11);
            this.pnlT05.Controls.Add(this.labelControl7);
            this.pnlT05.Controls.Add(this.lbl05ReSearch);
            this.pnlT05.Controls.Add(this.labelControl6);
            this.pnlT05.Controls.Add(this.chk05Remark);
            this.pnlT05.Controls.Add(this.cbo05School);
            this.pnlT05.Controls.Add(this.chk05ResultType);
            this.pnlT05.Controls.Add(this.cbo05ResultType);
            this.pnlT05.Controls.Add(this.chk05School);
            this.pnlT05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlT05.Location = new System.Drawing.Point(0, 0);
            this.pnlT05.Name = "pnlT05";
            this.pnlT05.Size = new System.Drawing.Size(1210, 172);
            this.pnlT05.TabIndex = 0;
            this.pnlT05.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // prgT05
            // 
            this.prgT05.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgT05.Appearance.Options.UseBackColor = true;
            this.prgT05.Caption = "학생구강검진 검색";
            this.prgT05.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgT05.Location = new System.Drawing.Point(523, 77);
            this.prgT05.Name = "prgT05";
            this.prgT05.ShowDescription = false;
            this.prgT05.Size = new System.Drawing.Size(165, 23);
            this.prgT05.TabIndex = 1140;
            this.prgT05.Visible = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.dte05Date);
            this.panelControl4.Location = new System.Drawing.Point(7, 5);
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(523, 31);
            this.panelControl4.TabIndex = 1139;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 19);
            this.labelControl3.TabIndex = 1127;
            this.labelControl3.Text = "검진일";
            // 
            // dte05Date
            // 
            this.dte05Date.AutoValidModified = true;
            this.dte05Date.BackColor = System.Drawing.Color.Transparent;
            this.dte05Date.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte05Date.BorderColor = System.Drawing.Color.Transparent;
            this.dte05Date.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte05Date.BtnAllVisible = false;
            this.dte05Date.BtnDayVisible = false;
            this.dte05Date.BtnMonthVisible = false;
            this.dte05Date.BtnWeekVisible = false;
            this.dte05Date.BtnYearVisible = false;
            this.dte05Date.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte05Date.DateControlWidth = 111;
            this.dte05Date.DoubleLayer = false;
            this.dte05Date.EnableAllButton = true;
            this.dte05Date.EnableDayButton = true;
            this.dte05Date.EnableErrorCheck = true;
            this.dte05Date.EnableMessageBox = false;
            this.dte05Date.EnableMonthButton = true;
            this.dte05Date.EnableWeekButton = true;
            this.dte05Date.EnableYearButton = true;
            this.dte05Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dte05Date.LayerPadding = 7;
            this.dte05Date.Location = new System.Drawing.Point(-23, 0);
            this.dte05Date.LRButtonVisible = true;
            this.dte05Date.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte05Date.Name = "dte05Date";
            this.dte05Date.SelectedType = "전체";
            this.dte05Date.SimpleMode = false;
            this.dte05Date.Size = new System.Drawing.Size(396, 31);
            this.dte05Date.TabIndex = 1123;
            this.dte05Date.Tag = "T02";
            this.dte05Date.Title = "";
            this.dte05Date.TitleBold = false;
            this.dte05Date.TitleFontColor = System.Drawing.Color.Black;
            this.dte05Date.TodayButtonVisible = false;
            this.dte05Date.UseDevSkin = true;
            // 
            // txt05SchoolNo
            // 
            this.txt05SchoolNo.Enabled = false;
            this.txt05SchoolNo.Location = new System.Drawing.Point(518, 39);
            this.txt05SchoolNo.Name = "txt05SchoolNo";
            this.txt05SchoolNo.Properties.MaxLength = 2;
            this.txt05SchoolNo.Size = new System.Drawing.Size(28, 26);
            this.txt05SchoolNo.TabIndex = 10;
            this.txt05SchoolNo.Tag = "T05";
            this.txt05SchoolNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // txt05SchoolClass
            // 
            this.txt05SchoolClass.Enabled = false;
            this.txt05SchoolClass.Location = new System.Drawing.Point(427, 39);
            this.txt05SchoolClass.Name = "txt05SchoolClass";
            this.txt05SchoolClass.Properties.MaxLength = 2;
            this.txt05SchoolClass.Size = new System.Drawing.Size(28, 26);
            this.txt05SchoolClass.TabIndex = 7;
            this.txt05SchoolClass.Tag = "T05";
            this.txt05SchoolClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // txt05Remark
            // 
            this.txt05Remark.Enabled = false;
            this.txt05Remark.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt05Remark.Location = new System.Drawing.Point(103, 95);
            this.txt05Remark.Name = "txt05Remark";
            this.txt05Remark.Properties.MaxLength = 500;
            this.txt05Remark.Size = new System.Drawing.Size(307, 26);
            this.txt05Remark.TabIndex = 14;
            this.txt05Remark.Tag = "T05";
            // 
            // txt05SchoolGrade
            // 
            this.txt05SchoolGrade.Enabled = false;
            this.txt05SchoolGrade.Location = new System.Drawing.Point(356, 39);
            this.txt05SchoolGrade.Name = "txt05SchoolGrade";
            this.txt05SchoolGrade.Properties.MaxLength = 1;
            this.txt05SchoolGrade.Size = new System.Drawing.Size(28, 26);
            this.txt05SchoolGrade.TabIndex = 4;
            this.txt05SchoolGrade.Tag = "T05";
            this.txt05SchoolGrade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(483, 41);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 20);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Tag = "T05";
            this.labelControl11.Text = "번호";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(459, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(15, 20);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Tag = "T05";
            this.labelControl7.Text = "반";
            // 
            // lbl05ReSearch
            // 
            this.lbl05ReSearch.Location = new System.Drawing.Point(14, 130);
            this.lbl05ReSearch.Name = "lbl05ReSearch";
            this.lbl05ReSearch.Size = new System.Drawing.Size(400, 20);
            this.lbl05ReSearch.TabIndex = 6;
            this.lbl05ReSearch.Tag = "T05";
            this.lbl05ReSearch.Text = "※ 결과 내 재검색 시 아이프로에 등록된 환자만 조회됩니다.";
            this.lbl05ReSearch.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(391, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 20);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Tag = "T05";
            this.labelControl6.Text = "학년";
            // 
            // chk05Remark
            // 
            this.chk05Remark.EditValue = "N";
            this.chk05Remark.Location = new System.Drawing.Point(10, 97);
            this.chk05Remark.Name = "chk05Remark";
            this.chk05Remark.Properties.AutoWidth = true;
            this.chk05Remark.Properties.Caption = "종합소견";
            this.chk05Remark.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.chk05Remark.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk05Remark.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk05Remark.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk05Remark.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chk05Remark.Properties.ValueChecked = "Y";
            this.chk05Remark.Properties.ValueUnchecked = "N";
            this.chk05Remark.Size = new System.Drawing.Size(87, 24);
            this.chk05Remark.TabIndex = 13;
            this.chk05Remark.Tag = "T05";
            this.chk05Remark.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo05School
            // 
            this.cbo05School.Enabled = false;
            this.cbo05School.Location = new System.Drawing.Point(103, 39);
            this.cbo05School.Name = "cbo05School";
            this.cbo05School.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo05School.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo05School.Size = new System.Drawing.Size(247, 26);
            this.cbo05School.TabIndex = 3;
            this.cbo05School.Tag = "T05";
            // 
            // chk05ResultType
            // 
            this.chk05ResultType.EditValue = "N";
            this.chk05ResultType.Location = new System.Drawing.Point(10, 69);
            this.chk05ResultType.Name = "chk05ResultType";
            this.chk05ResultType.Properties.AutoWidth = true;
            this.chk05ResultType.Properties.Caption = "검진결과";
            this.chk05ResultType.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.chk05ResultType.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk05ResultType.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk05ResultType.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk05ResultType.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chk05ResultType.Properties.ValueChecked = "Y";
            this.chk05ResultType.Properties.ValueUnchecked = "N";
            this.chk05ResultType.Size = new System.Drawing.Size(87, 24);
            this.chk05ResultType.TabIndex = 11;
            this.chk05ResultType.Tag = "T05";
            this.chk05ResultType.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo05ResultType
            // 
            this.cbo05ResultType.Enabled = false;
            this.cbo05ResultType.Location = new System.Drawing.Point(103, 67);
            this.cbo05ResultType.Name = "cbo05ResultType";
            this.cbo05ResultType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo05ResultType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo05ResultType.Size = new System.Drawing.Size(106, 26);
            this.cbo05ResultType.TabIndex = 12;
            this.cbo05ResultType.Tag = "T05";
            // 
            // chk05School
            // 
            this.chk05School.EditValue = "N";
            this.chk05School.Location = new System.Drawing.Point(10, 41);
            this.chk05School.Name = "chk05School";
            this.chk05School.Properties.AutoWidth = true;
            this.chk05School.Properties.Caption = "학교명";
            this.chk05School.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.chk05School.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk05School.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk05School.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk05School.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chk05School.Properties.ValueChecked = "Y";
            this.chk05School.Properties.ValueUnchecked = "N";
            this.chk05School.Size = new System.Drawing.Size(72, 24);
            this.chk05School.TabIndex = 2;
            this.chk05School.Tag = "T05";
            this.chk05School.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage7.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage7.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage7.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage7.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage7.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage7.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage7.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage7.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage7.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage7.Controls.Add(this.pnlT06);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1210, 172);
            this.xtraTabPage7.TabPageWidth = 60;
            this.xtraTabPage7.Tag = "T06";
            this.xtraTabPage7.Text = "수납";
            // 
            // pnlT06
            // 
            this.pnlT06.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlT06.Appearance.Options.UseBackColor = true;
            this.pnlT06.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlT06.Controls.Add(this.rdo06ReceiptDate);
            this.pnlT06.Controls.Add(this.prgT06);
            this.pnlT06.Controls.Add(this.panelControl5);
            this.pnlT06.Controls.Add(this.lbl06Misu);
            this.pnlT06.Controls.Add(this.txt06Misu);
            this.pnlT06.Controls.Add(this.txt06ReceiptPrice);
            this.pnlT06.Controls.Add(this.labelControl12);
            this.pnlT06.Controls.Add(this.labelControl13);
            this.pnlT06.Controls.Add(this.cbo06ReceiptKind);
            this.pnlT06.Controls.Add(this.rdo06MisuUD);
            this.pnlT06.Controls.Add(this.rdo06ReceiptPriceUD);
            this.pnlT06.Controls.Add(this.chk06ReceiptKind);
            this.pnlT06.Controls.Add(this.chk06ReceiptPrice);
            this.pnlT06.Controls.Add(this.chk06Misu);
            this.pnlT06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlT06.Location = new System.Drawing.Point(0, 0);
            this.pnlT06.Name = "pnlT06";
            this.pnlT06.Size = new System.Drawing.Size(1210, 172);
            this.pnlT06.TabIndex = 0;
            this.pnlT06.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // rdo06ReceiptDate
            // 
            this.rdo06ReceiptDate.EditValue = "D";
            this.rdo06ReceiptDate.Location = new System.Drawing.Point(9, 3);
            this.rdo06ReceiptDate.Name = "rdo06ReceiptDate";
            this.rdo06ReceiptDate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdo06ReceiptDate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.rdo06ReceiptDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "일별수납"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "조회기간내총수납")});
            this.rdo06ReceiptDate.Size = new System.Drawing.Size(333, 27);
            this.rdo06ReceiptDate.TabIndex = 3;
            this.rdo06ReceiptDate.Tag = "T06";
            // 
            // prgT06
            // 
            this.prgT06.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgT06.Appearance.Options.UseBackColor = true;
            this.prgT06.Caption = "수납 검색";
            this.prgT06.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgT06.Location = new System.Drawing.Point(523, 77);
            this.prgT06.Name = "prgT06";
            this.prgT06.ShowDescription = false;
            this.prgT06.Size = new System.Drawing.Size(165, 23);
            this.prgT06.TabIndex = 1140;
            this.prgT06.Visible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.dte06ReceiptDate);
            this.panelControl5.Location = new System.Drawing.Point(8, 32);
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(539, 33);
            this.panelControl5.TabIndex = 1138;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 19);
            this.labelControl5.TabIndex = 1127;
            this.labelControl5.Text = "수납 일자";
            // 
            // dte06ReceiptDate
            // 
            this.dte06ReceiptDate.AutoValidModified = true;
            this.dte06ReceiptDate.BackColor = System.Drawing.Color.Transparent;
            this.dte06ReceiptDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte06ReceiptDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte06ReceiptDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte06ReceiptDate.BtnAllVisible = false;
            this.dte06ReceiptDate.BtnDayVisible = false;
            this.dte06ReceiptDate.BtnMonthVisible = false;
            this.dte06ReceiptDate.BtnWeekVisible = false;
            this.dte06ReceiptDate.BtnYearVisible = false;
            this.dte06ReceiptDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte06ReceiptDate.DateControlWidth = 111;
            this.dte06ReceiptDate.DoubleLayer = false;
            this.dte06ReceiptDate.EnableAllButton = true;
            this.dte06ReceiptDate.EnableDayButton = true;
            this.dte06ReceiptDate.EnableErrorCheck = true;
            this.dte06ReceiptDate.EnableMessageBox = false;
            this.dte06ReceiptDate.EnableMonthButton = true;
            this.dte06ReceiptDate.EnableWeekButton = true;
            this.dte06ReceiptDate.EnableYearButton = true;
            this.dte06ReceiptDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte06ReceiptDate.LayerPadding = 7;
            this.dte06ReceiptDate.Location = new System.Drawing.Point(-5, 1);
            this.dte06ReceiptDate.LRButtonVisible = true;
            this.dte06ReceiptDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte06ReceiptDate.Name = "dte06ReceiptDate";
            this.dte06ReceiptDate.SelectedType = "전체";
            this.dte06ReceiptDate.SimpleMode = false;
            this.dte06ReceiptDate.Size = new System.Drawing.Size(396, 31);
            this.dte06ReceiptDate.TabIndex = 1;
            this.dte06ReceiptDate.Tag = "T06";
            this.dte06ReceiptDate.Title = "";
            this.dte06ReceiptDate.TitleBold = false;
            this.dte06ReceiptDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte06ReceiptDate.TodayButtonVisible = false;
            this.dte06ReceiptDate.UseDevSkin = true;
            // 
            // lbl06Misu
            // 
            this.lbl06Misu.Location = new System.Drawing.Point(415, 118);
            this.lbl06Misu.Name = "lbl06Misu";
            this.lbl06Misu.Size = new System.Drawing.Size(313, 40);
            this.lbl06Misu.TabIndex = 14;
            this.lbl06Misu.Tag = "T05";
            this.lbl06Misu.Text = "※ 총 미수금 기준으로 조회됩니다.\r\n 조회 시 조회 시간에 영향을 미칠 수 있습니다.";
            this.lbl06Misu.Visible = false;
            // 
            // txt06Misu
            // 
            this.txt06Misu.EditValue = "0";
            this.txt06Misu.Enabled = false;
            this.txt06Misu.Location = new System.Drawing.Point(104, 125);
            this.txt06Misu.Name = "txt06Misu";
            this.txt06Misu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt06Misu.Properties.Appearance.Options.UseBackColor = true;
            this.txt06Misu.Properties.Appearance.Options.UseTextOptions = true;
            this.txt06Misu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt06Misu.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txt06Misu.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.AliceBlue;
            this.txt06Misu.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txt06Misu.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt06Misu.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt06Misu.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt06Misu.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt06Misu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt06Misu.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txt06Misu.Properties.MaskSettings.Set("mask", "n0");
            this.txt06Misu.Properties.MaxLength = 13;
            this.txt06Misu.Size = new System.Drawing.Size(97, 26);
            this.txt06Misu.TabIndex = 10;
            this.txt06Misu.Tag = "T06";
            // 
            // txt06ReceiptPrice
            // 
            this.txt06ReceiptPrice.EditValue = "";
            this.txt06ReceiptPrice.Enabled = false;
            this.txt06ReceiptPrice.Location = new System.Drawing.Point(104, 66);
            this.txt06ReceiptPrice.Name = "txt06ReceiptPrice";
            this.txt06ReceiptPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt06ReceiptPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txt06ReceiptPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt06ReceiptPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt06ReceiptPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txt06ReceiptPrice.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.AliceBlue;
            this.txt06ReceiptPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txt06ReceiptPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt06ReceiptPrice.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt06ReceiptPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt06ReceiptPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt06ReceiptPrice.Properties.MaxLength = 13;
            this.txt06ReceiptPrice.Size = new System.Drawing.Size(97, 26);
            this.txt06ReceiptPrice.TabIndex = 4;
            this.txt06ReceiptPrice.Tag = "T06";
            this.txt06ReceiptPrice.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt06_Spin);
            this.txt06ReceiptPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(204, 71);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(15, 20);
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Tag = "T06";
            this.labelControl12.Text = "원";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(204, 130);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(15, 20);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Tag = "T06";
            this.labelControl13.Text = "원";
            // 
            // cbo06ReceiptKind
            // 
            this.cbo06ReceiptKind.Enabled = false;
            this.cbo06ReceiptKind.Location = new System.Drawing.Point(104, 97);
            this.cbo06ReceiptKind.Name = "cbo06ReceiptKind";
            this.cbo06ReceiptKind.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cbo06ReceiptKind.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo06ReceiptKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo06ReceiptKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo06ReceiptKind.Size = new System.Drawing.Size(97, 26);
            this.cbo06ReceiptKind.TabIndex = 8;
            this.cbo06ReceiptKind.Tag = "T06";
            // 
            // rdo06MisuUD
            // 
            this.rdo06MisuUD.Enabled = false;
            this.rdo06MisuUD.Location = new System.Drawing.Point(223, 125);
            this.rdo06MisuUD.Name = "rdo06MisuUD";
            this.rdo06MisuUD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "이상"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "이하")});
            this.rdo06MisuUD.Size = new System.Drawing.Size(148, 27);
            this.rdo06MisuUD.TabIndex = 12;
            this.rdo06MisuUD.Tag = "T06";
            // 
            // rdo06ReceiptPriceUD
            // 
            this.rdo06ReceiptPriceUD.Enabled = false;
            this.rdo06ReceiptPriceUD.Location = new System.Drawing.Point(223, 66);
            this.rdo06ReceiptPriceUD.Name = "rdo06ReceiptPriceUD";
            this.rdo06ReceiptPriceUD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "이상"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "이하")});
            this.rdo06ReceiptPriceUD.Size = new System.Drawing.Size(148, 27);
            this.rdo06ReceiptPriceUD.TabIndex = 6;
            this.rdo06ReceiptPriceUD.Tag = "T06";
            // 
            // chk06ReceiptKind
            // 
            this.chk06ReceiptKind.EditValue = "N";
            this.chk06ReceiptKind.Location = new System.Drawing.Point(11, 99);
            this.chk06ReceiptKind.Name = "chk06ReceiptKind";
            this.chk06ReceiptKind.Properties.AutoWidth = true;
            this.chk06ReceiptKind.Properties.Caption = "수납구분";
            this.chk06ReceiptKind.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.chk06ReceiptKind.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk06ReceiptKind.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk06ReceiptKind.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk06ReceiptKind.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chk06ReceiptKind.Properties.ValueChecked = "Y";
            this.chk06ReceiptKind.Properties.ValueUnchecked = "N";
            this.chk06ReceiptKind.Size = new System.Drawing.Size(87, 24);
            this.chk06ReceiptKind.TabIndex = 7;
            this.chk06ReceiptKind.Tag = "T06";
            this.chk06ReceiptKind.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk06ReceiptPrice
            // 
            this.chk06ReceiptPrice.EditValue = "N";
            this.chk06ReceiptPrice.Location = new System.Drawing.Point(11, 68);
            this.chk06ReceiptPrice.Name = "chk06ReceiptPrice";
            this.chk06ReceiptPrice.Properties.AutoWidth = true;
            this.chk06ReceiptPrice.Properties.Caption = "수납금액";
            this.chk06ReceiptPrice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.chk06ReceiptPrice.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk06ReceiptPrice.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk06ReceiptPrice.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk06ReceiptPrice.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chk06ReceiptPrice.Properties.ValueChecked = "Y";
            this.chk06ReceiptPrice.Properties.ValueUnchecked = "N";
            this.chk06ReceiptPrice.Size = new System.Drawing.Size(87, 24);
            this.chk06ReceiptPrice.TabIndex = 2;
            this.chk06ReceiptPrice.Tag = "T06";
            this.chk06ReceiptPrice.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk06Misu
            // 
            this.chk06Misu.EditValue = "N";
            this.chk06Misu.Location = new System.Drawing.Point(11, 129);
            this.chk06Misu.Name = "chk06Misu";
            this.chk06Misu.Properties.AutoWidth = true;
            this.chk06Misu.Properties.Caption = "총 미수금";
            this.chk06Misu.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.chk06Misu.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk06Misu.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk06Misu.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk06Misu.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chk06Misu.Properties.ValueChecked = "Y";
            this.chk06Misu.Properties.ValueUnchecked = "N";
            this.chk06Misu.Size = new System.Drawing.Size(92, 24);
            this.chk06Misu.TabIndex = 9;
            this.chk06Misu.Tag = "T06";
            this.chk06Misu.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage8.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage8.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage8.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage8.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage8.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage8.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage8.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage8.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage8.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage8.Controls.Add(this.pnlT07);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1210, 172);
            this.xtraTabPage8.TabPageWidth = 125;
            this.xtraTabPage8.Tag = "T07";
            this.xtraTabPage8.Text = "해피콜/고객신문고 ";
            // 
            // pnlT07
            // 
            this.pnlT07.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlT07.Appearance.Options.UseBackColor = true;
            this.pnlT07.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlT07.Controls.Add(this.prgT07);
            this.pnlT07.Controls.Add(this.panelControl8);
            this.pnlT07.Controls.Add(this.panelControl3);
            this.pnlT07.Controls.Add(this.rdo07Result);
            this.pnlT07.Controls.Add(this.labelControl16);
            this.pnlT07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlT07.Location = new System.Drawing.Point(0, 0);
            this.pnlT07.Name = "pnlT07";
            this.pnlT07.Size = new System.Drawing.Size(1210, 172);
            this.pnlT07.TabIndex = 0;
            this.pnlT07.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // prgT07
            // 
            this.prgT07.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgT07.Appearance.Options.UseBackColor = true;
            this.prgT07.Caption = "해피콜 신문고 검색";
            this.prgT07.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgT07.Location = new System.Drawing.Point(506, 77);
            this.prgT07.Name = "prgT07";
            this.prgT07.ShowDescription = false;
            this.prgT07.Size = new System.Drawing.Size(199, 23);
            this.prgT07.TabIndex = 1142;
            this.prgT07.Visible = false;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.chk07HappyCall);
            this.panelControl8.Controls.Add(this.dte07HappyCallDate);
            this.panelControl8.Controls.Add(this.cbo07HappyCallType);
            this.panelControl8.Controls.Add(this.txt07HappyCallName);
            this.panelControl8.Controls.Add(this.labelControl2);
            this.panelControl8.Controls.Add(this.labelControl8);
            this.panelControl8.Location = new System.Drawing.Point(7, 5);
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1080, 33);
            this.panelControl8.TabIndex = 1141;
            // 
            // chk07HappyCall
            // 
            this.chk07HappyCall.EditValue = "N";
            this.chk07HappyCall.Location = new System.Drawing.Point(4, 5);
            this.chk07HappyCall.Name = "chk07HappyCall";
            this.chk07HappyCall.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chk07HappyCall.Properties.Appearance.Options.UseForeColor = true;
            this.chk07HappyCall.Properties.AutoHeight = false;
            this.chk07HappyCall.Properties.AutoWidth = true;
            this.chk07HappyCall.Properties.Caption = "해피콜 일자";
            this.chk07HappyCall.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chk07HappyCall.Properties.ValueChecked = "Y";
            this.chk07HappyCall.Properties.ValueUnchecked = "N";
            this.chk07HappyCall.Size = new System.Drawing.Size(103, 19);
            this.chk07HappyCall.TabIndex = 0;
            this.chk07HappyCall.Tag = "T07";
            this.chk07HappyCall.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // dte07HappyCallDate
            // 
            this.dte07HappyCallDate.AutoValidModified = true;
            this.dte07HappyCallDate.BackColor = System.Drawing.Color.Transparent;
            this.dte07HappyCallDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte07HappyCallDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte07HappyCallDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte07HappyCallDate.BtnAllVisible = false;
            this.dte07HappyCallDate.BtnDayVisible = false;
            this.dte07HappyCallDate.BtnMonthVisible = false;
            this.dte07HappyCallDate.BtnWeekVisible = false;
            this.dte07HappyCallDate.BtnYearVisible = false;
            this.dte07HappyCallDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Center;
            this.dte07HappyCallDate.DateControlWidth = 111;
            this.dte07HappyCallDate.DoubleLayer = false;
            this.dte07HappyCallDate.EnableAllButton = true;
            this.dte07HappyCallDate.Enabled = false;
            this.dte07HappyCallDate.EnableDayButton = true;
            this.dte07HappyCallDate.EnableErrorCheck = true;
            this.dte07HappyCallDate.EnableMessageBox = false;
            this.dte07HappyCallDate.EnableMonthButton = true;
            this.dte07HappyCallDate.EnableWeekButton = true;
            this.dte07HappyCallDate.EnableYearButton = true;
            this.dte07HappyCallDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte07HappyCallDate.LayerPadding = 10;
            this.dte07HappyCallDate.Location = new System.Drawing.Point(33, 0);
            this.dte07HappyCallDate.LRButtonVisible = true;
            this.dte07HappyCallDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte07HappyCallDate.Name = "dte07HappyCallDate";
            this.dte07HappyCallDate.SelectedType = "전체";
            this.dte07HappyCallDate.SimpleMode = false;
            this.dte07HappyCallDate.Size = new System.Drawing.Size(396, 31);
            this.dte07HappyCallDate.TabIndex = 1;
            this.dte07HappyCallDate.Tag = "T07";
            this.dte07HappyCallDate.Title = "";
            this.dte07HappyCallDate.TitleBold = false;
            this.dte07HappyCallDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte07HappyCallDate.TodayButtonVisible = false;
            this.dte07HappyCallDate.UseDevSkin = true;
            // 
            // cbo07HappyCallType
            // 
            this.cbo07HappyCallType.Enabled = false;
            this.cbo07HappyCallType.Location = new System.Drawing.Point(973, 3);
            this.cbo07HappyCallType.Name = "cbo07HappyCallType";
            this.cbo07HappyCallType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cbo07HappyCallType.Properties.Appearance.Options.UseForeColor = true;
            this.cbo07HappyCallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo07HappyCallType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo07HappyCallType.Size = new System.Drawing.Size(101, 26);
            this.cbo07HappyCallType.TabIndex = 5;
            this.cbo07HappyCallType.Tag = "T07";
        }
    }
}
