/*
 * Sets up the layout of the charge screen: grid columns, the read-only count and amount summary
 * boxes, the action buttons, and the student exam grid.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using welroRen;
using welroRen.Control;
using Ionic.Zip;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace iProCloud.OralExam {
    public partial class CreateExamCharge : XtraForm {
        #region Auto Generated - Do not modify
        /// <summary>
        /// Columns given only Caption, FieldName and Name are not made visible here.
        /// </summary>
        void InitializeComponentPart2() {

            //
            // gridColumn18
            //
            this.gridColumn18.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.Caption = "검진 구분";
            this.gridColumn18.FieldName = "TypeNm";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 150;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.Caption = "검진장소";
            this.gridColumn19.FieldName = "Location";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 6;
            this.gridColumn19.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn21.AppearanceCell.Options.UseFont = true;
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn21.Caption = "검진의";
            this.gridColumn21.FieldName = "Doctor";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 8;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.Caption = "오류내용";
            this.gridColumn20.FieldName = "ErrMsg";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 7;
            this.gridColumn20.Width = 140;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn23.AppearanceCell.Options.UseFont = true;
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn23.AppearanceHeader.Options.UseFont = true;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn23.Caption = "청구상태";
            this.gridColumn23.FieldName = "ChargeGubun";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 9;
            this.gridColumn23.Width = 90;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "ID";
            this.gridColumn24.FieldName = "ID";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "Ssn";
            this.gridColumn68.FieldName = "Ssn";
            this.gridColumn68.Name = "gridColumn68";
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "ExamDateV";
            this.gridColumn69.FieldName = "ExamDateV";
            this.gridColumn69.Name = "gridColumn69";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "OralExam";
            this.gridColumn25.FieldName = "OralExam";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "OralExamResult";
            this.gridColumn26.FieldName = "OralExamResult";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Price";
            this.gridColumn61.FieldName = "ExamPrice";
            this.gridColumn61.Name = "gridColumn61";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "UnionType";
            this.gridColumn28.FieldName = "UnionType";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "CardNumber";
            this.gridColumn29.FieldName = "CardNumber";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "TelNo";
            this.gridColumn30.FieldName = "TelNo";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "CellPhone";
            this.gridColumn31.FieldName = "CellPhone";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "EMail";
            this.gridColumn32.FieldName = "EMail";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Addr";
            this.gridColumn33.FieldName = "Addr";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "DoctorSsn";
            this.gridColumn41.FieldName = "DoctorSsn";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "Type";
            this.gridColumn67.FieldName = "Type";
            this.gridColumn67.Name = "gridColumn67";
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "FileName";
            this.gridColumn72.FieldName = "FileName";
            this.gridColumn72.Name = "gridColumn72";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.btnChargeMenual);
            this.panelControl1.Controls.Add(this.btnGongdanLink);
            this.panelControl1.Controls.Add(this.btnMakeFile);
            this.panelControl1.Controls.Add(this.btnChargeOpen);
            this.panelControl1.Controls.Add(this.txtMediCharge);
            this.panelControl1.Controls.Add(this.txtMediCnt);
            this.panelControl1.Controls.Add(this.txtMedi);
            this.panelControl1.Controls.Add(this.txtGenCharge);
            this.panelControl1.Controls.Add(this.txtGenCnt);
            this.panelControl1.Controls.Add(this.textEdit52);
            this.panelControl1.Controls.Add(this.textEdit44);
            this.panelControl1.Controls.Add(this.txtGen);
            this.panelControl1.Controls.Add(this.textEdit43);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.ucSearchDateCharge);
            this.panelControl1.Location = new System.Drawing.Point(9, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1180, 168);
            this.panelControl1.TabIndex = 6;
            // 
            // btnChargeMenual
            // 
            this.btnChargeMenual.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnChargeMenual.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnChargeMenual.Appearance.Options.UseBackColor = true;
            this.btnChargeMenual.Appearance.Options.UseFont = true;
            this.btnChargeMenual.Location = new System.Drawing.Point(836, 88);
            this.btnChargeMenual.Margin = new System.Windows.Forms.Padding(4);
            this.btnChargeMenual.Name = "btnChargeMenual";
            this.btnChargeMenual.Size = new System.Drawing.Size(141, 33);
            this.btnChargeMenual.TabIndex = 1299;
            this.btnChargeMenual.Text = "청구방법 보기";
            this.btnChargeMenual.Click += new System.EventHandler(this.btnChargeMenual_Click);
            // 
            // btnGongdanLink
            // 
            this.btnGongdanLink.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnGongdanLink.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnGongdanLink.Appearance.Options.UseBackColor = true;
            this.btnGongdanLink.Appearance.Options.UseFont = true;
            this.btnGongdanLink.Location = new System.Drawing.Point(836, 52);
            this.btnGongdanLink.Margin = new System.Windows.Forms.Padding(4);
            this.btnGongdanLink.Name = "btnGongdanLink";
            this.btnGongdanLink.Size = new System.Drawing.Size(141, 34);
            this.btnGongdanLink.TabIndex = 1298;
            this.btnGongdanLink.Text = "건강검진 업무포털";
            this.btnGongdanLink.Click += new System.EventHandler(this.btnGongdanLink_Click);
            // 
            // btnMakeFile
            // 
            this.btnMakeFile.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnMakeFile.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnMakeFile.Appearance.Options.UseBackColor = true;
            this.btnMakeFile.Appearance.Options.UseFont = true;
            this.btnMakeFile.Location = new System.Drawing.Point(677, 53);
            this.btnMakeFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnMakeFile.Name = "btnMakeFile";
            this.btnMakeFile.Size = new System.Drawing.Size(151, 68);
            this.btnMakeFile.TabIndex = 1297;
            this.btnMakeFile.Text = "검진 청구파일 생성";
            this.btnMakeFile.Click += new System.EventHandler(this.btnMakeFile_Click);
            // 
            // btnChargeOpen
            // 
            this.btnChargeOpen.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnChargeOpen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnChargeOpen.Appearance.Options.UseBackColor = true;
            this.btnChargeOpen.Appearance.Options.UseFont = true;
            this.btnChargeOpen.Location = new System.Drawing.Point(545, 12);
            this.btnChargeOpen.Margin = new System.Windows.Forms.Padding(4);
            this.btnChargeOpen.Name = "btnChargeOpen";
            this.btnChargeOpen.Size = new System.Drawing.Size(85, 27);
            this.btnChargeOpen.TabIndex = 1296;
            this.btnChargeOpen.Text = "조회";
            this.btnChargeOpen.Click += new System.EventHandler(this.btnChargeOpen_Click);
            // 
            // txtMediCharge
            // 
            this.txtMediCharge.EditValue = "";
            this.txtMediCharge.Enabled = false;
            this.txtMediCharge.Location = new System.Drawing.Point(403, 120);
            this.txtMediCharge.Name = "txtMediCharge";
            this.txtMediCharge.Properties.AllowFocused = false;
            this.txtMediCharge.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMediCharge.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtMediCharge.Properties.Appearance.Options.UseBackColor = true;
            this.txtMediCharge.Properties.Appearance.Options.UseFont = true;
            this.txtMediCharge.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMediCharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMediCharge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMediCharge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMediCharge.Properties.AutoHeight = false;
            this.txtMediCharge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMediCharge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMediCharge.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMediCharge.Properties.MaskSettings.Set("mask", "n0");
            this.txtMediCharge.Properties.ReadOnly = true;
            this.txtMediCharge.Size = new System.Drawing.Size(267, 36);
            this.txtMediCharge.TabIndex = 1159;
            // 
            // txtMediCnt
            // 
            this.txtMediCnt.EditValue = "";
            this.txtMediCnt.Enabled = false;
            this.txtMediCnt.Location = new System.Drawing.Point(264, 120);
            this.txtMediCnt.Name = "txtMediCnt";
            this.txtMediCnt.Properties.AllowFocused = false;
            this.txtMediCnt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMediCnt.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtMediCnt.Properties.Appearance.Options.UseBackColor = true;
            this.txtMediCnt.Properties.Appearance.Options.UseFont = true;
            this.txtMediCnt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMediCnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMediCnt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMediCnt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMediCnt.Properties.AutoHeight = false;
            this.txtMediCnt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMediCnt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMediCnt.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMediCnt.Properties.MaskSettings.Set("mask", "n0");
            this.txtMediCnt.Properties.ReadOnly = true;
            this.txtMediCnt.Size = new System.Drawing.Size(140, 36);
            this.txtMediCnt.TabIndex = 1158;
            // 
            // txtMedi
            // 
            this.txtMedi.EditValue = "의료급여";
            this.txtMedi.Enabled = false;
            this.txtMedi.Location = new System.Drawing.Point(9, 120);
            this.txtMedi.Name = "txtMedi";
            this.txtMedi.Properties.AllowFocused = false;
            this.txtMedi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMedi.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtMedi.Properties.Appearance.Options.UseBackColor = true;
            this.txtMedi.Properties.Appearance.Options.UseFont = true;
            this.txtMedi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMedi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMedi.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMedi.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMedi.Properties.AutoHeight = false;
            this.txtMedi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMedi.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtMedi.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtMedi.Properties.MaskSettings.Set("mask", "[0-9]+");
            this.txtMedi.Properties.ReadOnly = true;
            this.txtMedi.Size = new System.Drawing.Size(256, 36);
            this.txtMedi.TabIndex = 1157;
            // 
            // txtGenCharge
            // 
            this.txtGenCharge.EditValue = "";
            this.txtGenCharge.Enabled = false;
            this.txtGenCharge.Location = new System.Drawing.Point(403, 85);
            this.txtGenCharge.Name = "txtGenCharge";
            this.txtGenCharge.Properties.AllowFocused = false;
            this.txtGenCharge.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGenCharge.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGenCharge.Properties.Appearance.Options.UseBackColor = true;
            this.txtGenCharge.Properties.Appearance.Options.UseFont = true;
            this.txtGenCharge.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGenCharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGenCharge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGenCharge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGenCharge.Properties.AutoHeight = false;
            this.txtGenCharge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGenCharge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGenCharge.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGenCharge.Properties.MaskSettings.Set("mask", "n0");
            this.txtGenCharge.Properties.ReadOnly = true;
            this.txtGenCharge.Size = new System.Drawing.Size(267, 36);
            this.txtGenCharge.TabIndex = 1152;
            // 
            // txtGenCnt
            // 
            this.txtGenCnt.EditValue = "";
            this.txtGenCnt.Enabled = false;
            this.txtGenCnt.Location = new System.Drawing.Point(264, 85);
            this.txtGenCnt.Name = "txtGenCnt";
            this.txtGenCnt.Properties.AllowFocused = false;
            this.txtGenCnt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGenCnt.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGenCnt.Properties.Appearance.Options.UseBackColor = true;
            this.txtGenCnt.Properties.Appearance.Options.UseFont = true;
            this.txtGenCnt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGenCnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGenCnt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGenCnt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGenCnt.Properties.AutoHeight = false;
            this.txtGenCnt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGenCnt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGenCnt.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGenCnt.Properties.MaskSettings.Set("mask", "n0");
            this.txtGenCnt.Properties.ReadOnly = true;
            this.txtGenCnt.Size = new System.Drawing.Size(140, 36);
            this.txtGenCnt.TabIndex = 1151;
            // 
            // textEdit52
            // 
            this.textEdit52.EditValue = "총 청구 금액";
            this.textEdit52.Enabled = false;
            this.textEdit52.Location = new System.Drawing.Point(403, 53);
            this.textEdit52.Name = "textEdit52";
            this.textEdit52.Properties.AllowFocused = false;
            this.textEdit52.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit52.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit52.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit52.Properties.Appearance.Options.UseFont = true;
            this.textEdit52.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit52.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit52.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit52.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit52.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit52.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit52.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit52.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit52.Properties.AutoHeight = false;
            this.textEdit52.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit52.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit52.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEdit52.Properties.MaskSettings.Set("mask", "[0-9]+");
            this.textEdit52.Properties.ReadOnly = true;
            this.textEdit52.Size = new System.Drawing.Size(267, 33);
            this.textEdit52.TabIndex = 1156;
            // 
            // textEdit44
            // 
            this.textEdit44.EditValue = "건수";
            this.textEdit44.Enabled = false;
            this.textEdit44.Location = new System.Drawing.Point(264, 53);
            this.textEdit44.Name = "textEdit44";
            this.textEdit44.Properties.AllowFocused = false;
            this.textEdit44.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit44.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit44.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit44.Properties.Appearance.Options.UseFont = true;
            this.textEdit44.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit44.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit44.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit44.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit44.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit44.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit44.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit44.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit44.Properties.AutoHeight = false;
            this.textEdit44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit44.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit44.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEdit44.Properties.MaskSettings.Set("mask", "[0-9]+");
            this.textEdit44.Properties.ReadOnly = true;
            this.textEdit44.Size = new System.Drawing.Size(140, 33);
            this.textEdit44.TabIndex = 1155;
            // 
            // txtGen
            // 
            this.txtGen.EditValue = "국민건강보험공단";
            this.txtGen.Enabled = false;
            this.txtGen.Location = new System.Drawing.Point(9, 85);
            this.txtGen.Name = "txtGen";
            this.txtGen.Properties.AllowFocused = false;
            this.txtGen.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGen.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGen.Properties.Appearance.Options.UseBackColor = true;
            this.txtGen.Properties.Appearance.Options.UseFont = true;
            this.txtGen.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGen.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGen.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGen.Properties.AutoHeight = false;
            this.txtGen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGen.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtGen.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtGen.Properties.MaskSettings.Set("mask", "[0-9]+");
            this.txtGen.Properties.ReadOnly = true;
            this.txtGen.Size = new System.Drawing.Size(256, 36);
            this.txtGen.TabIndex = 1150;
            // 
            // textEdit43
            // 
            this.textEdit43.EditValue = "청구 기관";
            this.textEdit43.Enabled = false;
            this.textEdit43.Location = new System.Drawing.Point(9, 53);
            this.textEdit43.Name = "textEdit43";
            this.textEdit43.Properties.AllowFocused = false;
            this.textEdit43.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit43.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit43.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit43.Properties.Appearance.Options.UseFont = true;
            this.textEdit43.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit43.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit43.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit43.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit43.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit43.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit43.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit43.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit43.Properties.AutoHeight = false;
            this.textEdit43.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit43.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit43.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEdit43.Properties.MaskSettings.Set("mask", "[0-9]+");
            this.textEdit43.Properties.ReadOnly = true;
            this.textEdit43.Size = new System.Drawing.Size(256, 36);
            this.textEdit43.TabIndex = 1154;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(676, 136);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(325, 20);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "건강보험공단 검진청구 상담전화 : 033-811-2080";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(637, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(535, 20);
            this.labelControl4.TabIndex = 46;
            this.labelControl4.Text = "※ 청구 파일 생성 후 건강검진 업무포털을 통해 직접 검진비용 청구를 해주세요.";
            // 
            // ucSearchDateCharge
            // 
            this.ucSearchDateCharge.AutoValidModified = true;
            this.ucSearchDateCharge.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDateCharge.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDateCharge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ucSearchDateCharge.BtnAllVisible = false;
            this.ucSearchDateCharge.BtnDayVisible = false;
            this.ucSearchDateCharge.BtnMonthVisible = false;
            this.ucSearchDateCharge.BtnWeekVisible = false;
            this.ucSearchDateCharge.BtnYearVisible = false;
            this.ucSearchDateCharge.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.ucSearchDateCharge.DateControlWidth = 111;
            this.ucSearchDateCharge.DoubleLayer = false;
            this.ucSearchDateCharge.EnableAllButton = true;
            this.ucSearchDateCharge.EnableDayButton = true;
            this.ucSearchDateCharge.EnableErrorCheck = true;
            this.ucSearchDateCharge.EnableMessageBox = false;
            this.ucSearchDateCharge.EnableMonthButton = true;
            this.ucSearchDateCharge.EnableWeekButton = true;
            this.ucSearchDateCharge.EnableYearButton = true;
            this.ucSearchDateCharge.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucSearchDateCharge.LayerPadding = 7;
            this.ucSearchDateCharge.Location = new System.Drawing.Point(9, 9);
            this.ucSearchDateCharge.LRButtonVisible = true;
            this.ucSearchDateCharge.MinimumSize = new System.Drawing.Size(0, 31);
            this.ucSearchDateCharge.Name = "ucSearchDateCharge";
            this.ucSearchDateCharge.SelectedType = "월";
            this.ucSearchDateCharge.SimpleMode = false;
            this.ucSearchDateCharge.Size = new System.Drawing.Size(396, 31);
            this.ucSearchDateCharge.TabIndex = 3;
            this.ucSearchDateCharge.Tag = "570, 30";
            this.ucSearchDateCharge.Title = "조회 기간";
            this.ucSearchDateCharge.TitleBold = true;
            this.ucSearchDateCharge.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDateCharge.TodayButtonVisible = false;
            this.ucSearchDateCharge.UseDevSkin = true;
            // 
            // tabSCharge
            // 
            this.tabSCharge.Controls.Add(this.grdSExam);
            this.tabSCharge.Controls.Add(this.panelControl3);
            this.tabSCharge.Name = "tabSCharge";
            this.tabSCharge.Size = new System.Drawing.Size(1198, 624);
            this.tabSCharge.Text = "검진 청구(학생구강검진)";
            // 
            // grdSExam
            // 
            this.grdSExam.Location = new System.Drawing.Point(11, 216);
            this.grdSExam.MainView = this.grdSExamView;
            this.grdSExam.Name = "grdSExam";
            this.grdSExam.Size = new System.Drawing.Size(1180, 406);
            this.grdSExam.TabIndex = 312;
            this.grdSExam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSExamView});
            // 
            // grdSExamView
            // 
            this.grdSExamView.ColumnPanelRowHeight = 30;
            this.grdSExamView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn39,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn34,
            this.gridColumn40,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn27,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn42,
            this.gridColumn66,
            this.gridColumn38,
            this.ColExamGubun2});
            this.grdSExamView.GridControl = this.grdSExam;
            this.grdSExamView.IndicatorWidth = 40;
            this.grdSExamView.Name = "grdSExamView";
            this.grdSExamView.OptionsBehavior.Editable = false;
            this.grdSExamView.OptionsView.ColumnAutoWidth = false;
            this.grdSExamView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn39.AppearanceCell.Options.UseFont = true;
            this.gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn39.AppearanceHeader.Options.UseFont = true;
            this.gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn39.Caption = "청구유무";
            this.gridColumn39.FieldName = "Charge";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.OptionsColumn.ReadOnly = true;
            this.gridColumn39.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 0;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn35.AppearanceCell.Options.UseFont = true;
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn35.AppearanceHeader.Options.UseFont = true;
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn35.Caption = "차트번호";
            this.gridColumn35.FieldName = "ChartID";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn36.AppearanceCell.Options.UseFont = true;
            this.gridColumn36.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn36.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn36.AppearanceHeader.Options.UseFont = true;
            this.gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn36.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn36.Caption = "이름";
            this.gridColumn36.FieldName = "Name";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.OptionsColumn.ReadOnly = true;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 2;
            this.gridColumn36.Width = 110;
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn37.AppearanceCell.Options.UseFont = true;
            this.gridColumn37.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn37.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn37.AppearanceHeader.Options.UseFont = true;
            this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn37.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn37.Caption = "학년/반/번호";
            this.gridColumn37.FieldName = "Grade";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.OptionsColumn.ReadOnly = true;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 3;
            this.gridColumn37.Width = 110;
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn34.AppearanceCell.Options.UseFont = true;
            this.gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn34.AppearanceHeader.Options.UseFont = true;
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn34.Caption = "검진일";
            this.gridColumn34.FieldName = "ExamDate";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 4;
            this.gridColumn34.Width = 90;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn40.AppearanceCell.Options.UseFont = true;
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn40.AppearanceHeader.Options.UseFont = true;
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn40.Caption = "성별";
            this.gridColumn40.FieldName = "Gender";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.ReadOnly = true;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 5;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn43.AppearanceCell.Options.UseFont = true;
            this.gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn43.AppearanceHeader.Options.UseFont = true;
            this.gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn43.Caption = "검진의사";
            this.gridColumn43.FieldName = "DoctorID";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.OptionsColumn.ReadOnly = true;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 6;
            this.gridColumn43.Width = 100;
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn44.AppearanceCell.Options.UseFont = true;
            this.gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn44.AppearanceHeader.Options.UseFont = true;
            this.gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn44.Caption = "충치(상)";
            this.gridColumn44.FieldName = "Q1Up";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.OptionsColumn.ReadOnly = true;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 7;
            // 
            // gridColumn45
            // 
            this.gridColumn45.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn45.AppearanceCell.Options.UseFont = true;
            this.gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn45.AppearanceHeader.Options.UseFont = true;
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn45.Caption = "충치(하)";
            this.gridColumn45.FieldName = "Q1Bo";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.ReadOnly = true;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 8;
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn46.AppearanceCell.Options.UseFont = true;
            this.gridColumn46.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn46.AppearanceHeader.Options.UseFont = true;
            this.gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
        #endregion
    }
}
