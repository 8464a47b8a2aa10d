/*
 * Sets layout, fonts and choices for read-only result fields and a grid of numbered buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace iProCloud.iProControl.Question
{
    public partial class ucOralExamResult : UserControl
    {
        /// <summary>
        /// The numbered buttons start with Tag "0" and share cbtnL6_Click.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOralExamResult));
            this.rdoYITEM18.Location = new System.Drawing.Point(196, 412);
            this.rdoYITEM18.Name = "rdoYITEM18";
            this.rdoYITEM18.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoYITEM18.Properties.Appearance.Options.UseFont = true;
            this.rdoYITEM18.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "양호"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "주의"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "추가검사필요")});
            this.rdoYITEM18.Properties.ReadOnly = true;
            this.rdoYITEM18.Size = new System.Drawing.Size(410, 34);
            this.rdoYITEM18.TabIndex = 34;
            // 
            // rdoGITEM25
            // 
            this.rdoGITEM25.EditValue = "1";
            this.rdoGITEM25.Location = new System.Drawing.Point(196, 412);
            this.rdoGITEM25.Name = "rdoGITEM25";
            this.rdoGITEM25.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoGITEM25.Properties.Appearance.Options.UseFont = true;
            this.rdoGITEM25.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "양호"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "주의"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "질환의심"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "치료필요")});
            this.rdoGITEM25.Properties.ReadOnly = true;
            this.rdoGITEM25.Size = new System.Drawing.Size(442, 34);
            this.rdoGITEM25.TabIndex = 42;
            // 
            // txtImprove
            // 
            this.txtImprove.BackColor = System.Drawing.SystemColors.Window;
            this.txtImprove.Font = new System.Drawing.Font("맑은 고딕", 10.5F);
            this.txtImprove.ForeColor = System.Drawing.Color.Black;
            this.txtImprove.Location = new System.Drawing.Point(530, 491);
            this.txtImprove.Multiline = true;
            this.txtImprove.Name = "txtImprove";
            this.txtImprove.ReadOnly = true;
            this.txtImprove.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImprove.Size = new System.Drawing.Size(257, 139);
            this.txtImprove.TabIndex = 39;
            // 
            // txtDiseaseConfirm
            // 
            this.txtDiseaseConfirm.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiseaseConfirm.Font = new System.Drawing.Font("맑은 고딕", 10.5F);
            this.txtDiseaseConfirm.ForeColor = System.Drawing.Color.Black;
            this.txtDiseaseConfirm.Location = new System.Drawing.Point(4, 491);
            this.txtDiseaseConfirm.Multiline = true;
            this.txtDiseaseConfirm.Name = "txtDiseaseConfirm";
            this.txtDiseaseConfirm.ReadOnly = true;
            this.txtDiseaseConfirm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDiseaseConfirm.Size = new System.Drawing.Size(256, 139);
            this.txtDiseaseConfirm.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gainsboro;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 10.5F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(530, 458);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(257, 34);
            this.label7.TabIndex = 37;
            this.label7.Text = "다음 사항에 대한 생활습관 개선 필요";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(259, 458);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(272, 34);
            this.label6.TabIndex = 36;
            this.label6.Text = "다음 사항에 대한 후속조치 필요";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gainsboro;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 458);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(257, 34);
            this.label5.TabIndex = 35;
            this.label5.Text = "구강질환 확인(또는 의심)됨";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 412);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 34);
            this.label4.TabIndex = 8;
            this.label4.Text = "구강검진 종합소견";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 337);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 34);
            this.label3.TabIndex = 7;
            this.label3.Text = "문진결과 분석 ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlYExam
            // 
            this.pnlYExam.BackColor = System.Drawing.Color.White;
            this.pnlYExam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlYExam.Controls.Add(this.lblRemarkSetY);
            this.pnlYExam.Controls.Add(this.cbtnL12);
            this.pnlYExam.Controls.Add(this.cbtnL11);
            this.pnlYExam.Controls.Add(this.cbtnR22);
            this.pnlYExam.Controls.Add(this.cbtnR21);
            this.pnlYExam.Controls.Add(this.cbtnL16);
            this.pnlYExam.Controls.Add(this.cbtnL55);
            this.pnlYExam.Controls.Add(this.cbtnL54);
            this.pnlYExam.Controls.Add(this.cbtnL53);
            this.pnlYExam.Controls.Add(this.cbtnL52);
            this.pnlYExam.Controls.Add(this.cbtnL51);
            this.pnlYExam.Controls.Add(this.cbtnR61);
            this.pnlYExam.Controls.Add(this.cbtnR62);
            this.pnlYExam.Controls.Add(this.cbtnR63);
            this.pnlYExam.Controls.Add(this.cbtnR64);
            this.pnlYExam.Controls.Add(this.cbtnR65);
            this.pnlYExam.Controls.Add(this.cbtnR26);
            this.pnlYExam.Controls.Add(this.cbtnBL46);
            this.pnlYExam.Controls.Add(this.cbtnBL85);
            this.pnlYExam.Controls.Add(this.cbtnBL84);
            this.pnlYExam.Controls.Add(this.cbtnBL83);
            this.pnlYExam.Controls.Add(this.cbtnBL82);
            this.pnlYExam.Controls.Add(this.cbtnBL81);
            this.pnlYExam.Controls.Add(this.cbtnBR71);
            this.pnlYExam.Controls.Add(this.cbtnBR72);
            this.pnlYExam.Controls.Add(this.cbtnBR73);
            this.pnlYExam.Controls.Add(this.cbtnBR74);
            this.pnlYExam.Controls.Add(this.cbtnBR75);
            this.pnlYExam.Controls.Add(this.cbtnBR36);
            this.pnlYExam.Controls.Add(this.cbtnBL41);
            this.pnlYExam.Controls.Add(this.cbtnBL42);
            this.pnlYExam.Controls.Add(this.cbtnBR31);
            this.pnlYExam.Controls.Add(this.cbtnBR32);
            this.pnlYExam.Controls.Add(this.panelControl10);
            this.pnlYExam.Controls.Add(this.rdoITEM17);
            this.pnlYExam.Controls.Add(this.lblRemarkY);
            this.pnlYExam.Controls.Add(this.label1);
            this.pnlYExam.Location = new System.Drawing.Point(2, 43);
            this.pnlYExam.Name = "pnlYExam";
            this.pnlYExam.Size = new System.Drawing.Size(785, 287);
            this.pnlYExam.TabIndex = 6;
            // 
            // lblRemarkSetY
            // 
            this.lblRemarkSetY.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.lblRemarkSetY.Appearance.Options.UseBackColor = true;
            this.lblRemarkSetY.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRemarkSetY.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblRemarkSetY.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblRemarkSetY.ImageOptions.SvgImage")));
            this.lblRemarkSetY.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.lblRemarkSetY.Location = new System.Drawing.Point(134, 228);
            this.lblRemarkSetY.Name = "lblRemarkSetY";
            this.lblRemarkSetY.Size = new System.Drawing.Size(20, 20);
            this.lblRemarkSetY.TabIndex = 73;
            this.lblRemarkSetY.Click += new System.EventHandler(this.lblRemarkSet_Click);
            // 
            // cbtnL12
            // 
            this.cbtnL12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL12.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL12.Appearance.Options.UseBackColor = true;
            this.cbtnL12.Appearance.Options.UseBorderColor = true;
            this.cbtnL12.Appearance.Options.UseFont = true;
            this.cbtnL12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL12.Location = new System.Drawing.Point(264, 1);
            this.cbtnL12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL12.Name = "cbtnL12";
            this.cbtnL12.Size = new System.Drawing.Size(62, 36);
            this.cbtnL12.TabIndex = 56;
            this.cbtnL12.Tag = "0";
            this.cbtnL12.Text = "#12";
            this.cbtnL12.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL11
            // 
            this.cbtnL11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL11.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL11.Appearance.Options.UseBackColor = true;
            this.cbtnL11.Appearance.Options.UseBorderColor = true;
            this.cbtnL11.Appearance.Options.UseFont = true;
            this.cbtnL11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL11.Location = new System.Drawing.Point(329, 1);
            this.cbtnL11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL11.Name = "cbtnL11";
            this.cbtnL11.Size = new System.Drawing.Size(62, 36);
            this.cbtnL11.TabIndex = 55;
            this.cbtnL11.Tag = "0";
            this.cbtnL11.Text = "#11";
            this.cbtnL11.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR22
            // 
            this.cbtnR22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR22.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR22.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR22.Appearance.Options.UseBackColor = true;
            this.cbtnR22.Appearance.Options.UseBorderColor = true;
            this.cbtnR22.Appearance.Options.UseFont = true;
            this.cbtnR22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR22.Location = new System.Drawing.Point(459, 1);
            this.cbtnR22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR22.Name = "cbtnR22";
            this.cbtnR22.Size = new System.Drawing.Size(62, 36);
            this.cbtnR22.TabIndex = 53;
            this.cbtnR22.Tag = "0";
            this.cbtnR22.Text = "#22";
            this.cbtnR22.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR21
            // 
            this.cbtnR21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR21.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR21.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR21.Appearance.Options.UseBackColor = true;
            this.cbtnR21.Appearance.Options.UseBorderColor = true;
            this.cbtnR21.Appearance.Options.UseFont = true;
            this.cbtnR21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR21.Location = new System.Drawing.Point(394, 1);
            this.cbtnR21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR21.Name = "cbtnR21";
            this.cbtnR21.Size = new System.Drawing.Size(62, 36);
            this.cbtnR21.TabIndex = 54;
            this.cbtnR21.Tag = "0";
            this.cbtnR21.Text = "#21";
            this.cbtnR21.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL16
            // 
            this.cbtnL16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL16.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL16.Appearance.Options.UseBackColor = true;
            this.cbtnL16.Appearance.Options.UseBorderColor = true;
            this.cbtnL16.Appearance.Options.UseFont = true;
            this.cbtnL16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL16.Location = new System.Drawing.Point(4, 40);
            this.cbtnL16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL16.Name = "cbtnL16";
            this.cbtnL16.Size = new System.Drawing.Size(62, 36);
            this.cbtnL16.TabIndex = 16;
            this.cbtnL16.Tag = "0";
            this.cbtnL16.Text = "#16";
            this.cbtnL16.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL55
            // 
            this.cbtnL55.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL55.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL55.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL55.Appearance.Options.UseBackColor = true;
            this.cbtnL55.Appearance.Options.UseBorderColor = true;
            this.cbtnL55.Appearance.Options.UseFont = true;
            this.cbtnL55.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL55.Location = new System.Drawing.Point(69, 40);
            this.cbtnL55.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL55.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL55.Name = "cbtnL55";
            this.cbtnL55.Size = new System.Drawing.Size(62, 36);
            this.cbtnL55.TabIndex = 16;
            this.cbtnL55.Tag = "0";
            this.cbtnL55.Text = "#55";
            this.cbtnL55.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL54
            // 
            this.cbtnL54.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL54.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL54.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL54.Appearance.Options.UseBackColor = true;
            this.cbtnL54.Appearance.Options.UseBorderColor = true;
            this.cbtnL54.Appearance.Options.UseFont = true;
            this.cbtnL54.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL54.Location = new System.Drawing.Point(134, 40);
            this.cbtnL54.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL54.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL54.Name = "cbtnL54";
            this.cbtnL54.Size = new System.Drawing.Size(62, 36);
            this.cbtnL54.TabIndex = 16;
            this.cbtnL54.Tag = "0";
            this.cbtnL54.Text = "#54";
            this.cbtnL54.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL53
            // 
            this.cbtnL53.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL53.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL53.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL53.Appearance.Options.UseBackColor = true;
            this.cbtnL53.Appearance.Options.UseBorderColor = true;
            this.cbtnL53.Appearance.Options.UseFont = true;
            this.cbtnL53.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL53.Location = new System.Drawing.Point(199, 40);
            this.cbtnL53.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL53.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL53.Name = "cbtnL53";
            this.cbtnL53.Size = new System.Drawing.Size(62, 36);
            this.cbtnL53.TabIndex = 16;
            this.cbtnL53.Tag = "0";
            this.cbtnL53.Text = "#53";
            this.cbtnL53.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL52
            // 
            this.cbtnL52.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL52.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL52.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL52.Appearance.Options.UseBackColor = true;
            this.cbtnL52.Appearance.Options.UseBorderColor = true;
            this.cbtnL52.Appearance.Options.UseFont = true;
            this.cbtnL52.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL52.Location = new System.Drawing.Point(264, 40);
            this.cbtnL52.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL52.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL52.Name = "cbtnL52";
            this.cbtnL52.Size = new System.Drawing.Size(62, 36);
            this.cbtnL52.TabIndex = 16;
            this.cbtnL52.Tag = "0";
            this.cbtnL52.Text = "#52";
            this.cbtnL52.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnL51
            // 
            this.cbtnL51.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL51.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL51.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL51.Appearance.Options.UseBackColor = true;
            this.cbtnL51.Appearance.Options.UseBorderColor = true;
            this.cbtnL51.Appearance.Options.UseFont = true;
            this.cbtnL51.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL51.Location = new System.Drawing.Point(329, 40);
            this.cbtnL51.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL51.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL51.Name = "cbtnL51";
            this.cbtnL51.Size = new System.Drawing.Size(62, 36);
            this.cbtnL51.TabIndex = 16;
            this.cbtnL51.Tag = "0";
            this.cbtnL51.Text = "#51";
            this.cbtnL51.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR61
            // 
            this.cbtnR61.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR61.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR61.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR61.Appearance.Options.UseBackColor = true;
            this.cbtnR61.Appearance.Options.UseBorderColor = true;
            this.cbtnR61.Appearance.Options.UseFont = true;
            this.cbtnR61.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR61.Location = new System.Drawing.Point(394, 40);
            this.cbtnR61.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR61.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR61.Name = "cbtnR61";
            this.cbtnR61.Size = new System.Drawing.Size(62, 36);
            this.cbtnR61.TabIndex = 16;
            this.cbtnR61.Tag = "0";
            this.cbtnR61.Text = "#61";
            this.cbtnR61.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR62
            // 
            this.cbtnR62.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR62.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR62.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR62.Appearance.Options.UseBackColor = true;
            this.cbtnR62.Appearance.Options.UseBorderColor = true;
            this.cbtnR62.Appearance.Options.UseFont = true;
            this.cbtnR62.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR62.Location = new System.Drawing.Point(459, 40);
            this.cbtnR62.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR62.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR62.Name = "cbtnR62";
            this.cbtnR62.Size = new System.Drawing.Size(62, 36);
            this.cbtnR62.TabIndex = 16;
            this.cbtnR62.Tag = "0";
            this.cbtnR62.Text = "#62";
            this.cbtnR62.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR63
            // 
            this.cbtnR63.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR63.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR63.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR63.Appearance.Options.UseBackColor = true;
            this.cbtnR63.Appearance.Options.UseBorderColor = true;
            this.cbtnR63.Appearance.Options.UseFont = true;
            this.cbtnR63.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR63.Location = new System.Drawing.Point(524, 40);
            this.cbtnR63.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR63.Name = "cbtnR63";
            this.cbtnR63.Size = new System.Drawing.Size(62, 36);
            this.cbtnR63.TabIndex = 16;
            this.cbtnR63.Tag = "0";
            this.cbtnR63.Text = "#63";
            this.cbtnR63.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR64
            // 
            this.cbtnR64.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR64.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR64.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR64.Appearance.Options.UseBackColor = true;
            this.cbtnR64.Appearance.Options.UseBorderColor = true;
            this.cbtnR64.Appearance.Options.UseFont = true;
            this.cbtnR64.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR64.Location = new System.Drawing.Point(589, 40);
            this.cbtnR64.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR64.Name = "cbtnR64";
            this.cbtnR64.Size = new System.Drawing.Size(62, 36);
            this.cbtnR64.TabIndex = 16;
            this.cbtnR64.Tag = "0";
            this.cbtnR64.Text = "#64";
            this.cbtnR64.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR65
            // 
            this.cbtnR65.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR65.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR65.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR65.Appearance.Options.UseBackColor = true;
            this.cbtnR65.Appearance.Options.UseBorderColor = true;
            this.cbtnR65.Appearance.Options.UseFont = true;
            this.cbtnR65.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR65.Location = new System.Drawing.Point(654, 40);
            this.cbtnR65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR65.Name = "cbtnR65";
            this.cbtnR65.Size = new System.Drawing.Size(62, 36);
            this.cbtnR65.TabIndex = 16;
            this.cbtnR65.Tag = "0";
            this.cbtnR65.Text = "#65";
            this.cbtnR65.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnR26
            // 
            this.cbtnR26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR26.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR26.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR26.Appearance.Options.UseBackColor = true;
            this.cbtnR26.Appearance.Options.UseBorderColor = true;
            this.cbtnR26.Appearance.Options.UseFont = true;
            this.cbtnR26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR26.Location = new System.Drawing.Point(719, 40);
            this.cbtnR26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR26.Name = "cbtnR26";
            this.cbtnR26.Size = new System.Drawing.Size(62, 36);
            this.cbtnR26.TabIndex = 16;
            this.cbtnR26.Tag = "0";
            this.cbtnR26.Text = "#26";
            this.cbtnR26.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL46
            // 
            this.cbtnBL46.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL46.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL46.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL46.Appearance.Options.UseBackColor = true;
            this.cbtnBL46.Appearance.Options.UseBorderColor = true;
            this.cbtnBL46.Appearance.Options.UseFont = true;
            this.cbtnBL46.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL46.Location = new System.Drawing.Point(4, 79);
            this.cbtnBL46.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL46.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL46.Name = "cbtnBL46";
            this.cbtnBL46.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL46.TabIndex = 30;
            this.cbtnBL46.Tag = "0";
            this.cbtnBL46.Text = "#46";
            this.cbtnBL46.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL85
            // 
            this.cbtnBL85.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL85.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL85.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL85.Appearance.Options.UseBackColor = true;
            this.cbtnBL85.Appearance.Options.UseBorderColor = true;
            this.cbtnBL85.Appearance.Options.UseFont = true;
            this.cbtnBL85.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL85.Location = new System.Drawing.Point(69, 79);
            this.cbtnBL85.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL85.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL85.Name = "cbtnBL85";
            this.cbtnBL85.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL85.TabIndex = 29;
            this.cbtnBL85.Tag = "0";
            this.cbtnBL85.Text = "#85";
            this.cbtnBL85.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL84
            // 
            this.cbtnBL84.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL84.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL84.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL84.Appearance.Options.UseBackColor = true;
            this.cbtnBL84.Appearance.Options.UseBorderColor = true;
            this.cbtnBL84.Appearance.Options.UseFont = true;
            this.cbtnBL84.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL84.Location = new System.Drawing.Point(134, 79);
            this.cbtnBL84.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL84.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL84.Name = "cbtnBL84";
            this.cbtnBL84.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL84.TabIndex = 28;
            this.cbtnBL84.Tag = "0";
            this.cbtnBL84.Text = "#84";
            this.cbtnBL84.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL83
            // 
            this.cbtnBL83.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL83.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL83.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL83.Appearance.Options.UseBackColor = true;
            this.cbtnBL83.Appearance.Options.UseBorderColor = true;
            this.cbtnBL83.Appearance.Options.UseFont = true;
            this.cbtnBL83.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL83.Location = new System.Drawing.Point(199, 79);
            this.cbtnBL83.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL83.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL83.Name = "cbtnBL83";
            this.cbtnBL83.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL83.TabIndex = 27;
            this.cbtnBL83.Tag = "0";
            this.cbtnBL83.Text = "#83";
            this.cbtnBL83.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL82
            // 
            this.cbtnBL82.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL82.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL82.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL82.Appearance.Options.UseBackColor = true;
            this.cbtnBL82.Appearance.Options.UseBorderColor = true;
            this.cbtnBL82.Appearance.Options.UseFont = true;
            this.cbtnBL82.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL82.Location = new System.Drawing.Point(264, 79);
            this.cbtnBL82.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL82.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL82.Name = "cbtnBL82";
            this.cbtnBL82.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL82.TabIndex = 26;
            this.cbtnBL82.Tag = "0";
            this.cbtnBL82.Text = "#82";
            this.cbtnBL82.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL81
            // 
            this.cbtnBL81.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL81.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL81.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL81.Appearance.Options.UseBackColor = true;
            this.cbtnBL81.Appearance.Options.UseBorderColor = true;
            this.cbtnBL81.Appearance.Options.UseFont = true;
            this.cbtnBL81.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL81.Location = new System.Drawing.Point(329, 79);
            this.cbtnBL81.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL81.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL81.Name = "cbtnBL81";
            this.cbtnBL81.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL81.TabIndex = 25;
            this.cbtnBL81.Tag = "0";
            this.cbtnBL81.Text = "#81";
            this.cbtnBL81.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR71
            // 
            this.cbtnBR71.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR71.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR71.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR71.Appearance.Options.UseBackColor = true;
            this.cbtnBR71.Appearance.Options.UseBorderColor = true;
            this.cbtnBR71.Appearance.Options.UseFont = true;
            this.cbtnBR71.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR71.Location = new System.Drawing.Point(394, 79);
            this.cbtnBR71.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR71.Name = "cbtnBR71";
            this.cbtnBR71.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR71.TabIndex = 24;
            this.cbtnBR71.Tag = "0";
            this.cbtnBR71.Text = "#71";
            this.cbtnBR71.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR72
            // 
            this.cbtnBR72.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR72.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR72.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR72.Appearance.Options.UseBackColor = true;
            this.cbtnBR72.Appearance.Options.UseBorderColor = true;
            this.cbtnBR72.Appearance.Options.UseFont = true;
            this.cbtnBR72.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR72.Location = new System.Drawing.Point(459, 79);
            this.cbtnBR72.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR72.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR72.Name = "cbtnBR72";
            this.cbtnBR72.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR72.TabIndex = 23;
            this.cbtnBR72.Tag = "0";
            this.cbtnBR72.Text = "#72";
            this.cbtnBR72.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR73
            // 
            this.cbtnBR73.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR73.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR73.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR73.Appearance.Options.UseBackColor = true;
            this.cbtnBR73.Appearance.Options.UseBorderColor = true;
            this.cbtnBR73.Appearance.Options.UseFont = true;
            this.cbtnBR73.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR73.Location = new System.Drawing.Point(524, 79);
            this.cbtnBR73.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR73.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR73.Name = "cbtnBR73";
            this.cbtnBR73.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR73.TabIndex = 22;
            this.cbtnBR73.Tag = "0";
            this.cbtnBR73.Text = "#73";
            this.cbtnBR73.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR74
            // 
            this.cbtnBR74.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR74.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR74.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR74.Appearance.Options.UseBackColor = true;
            this.cbtnBR74.Appearance.Options.UseBorderColor = true;
            this.cbtnBR74.Appearance.Options.UseFont = true;
            this.cbtnBR74.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR74.Location = new System.Drawing.Point(589, 79);
            this.cbtnBR74.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR74.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR74.Name = "cbtnBR74";
            this.cbtnBR74.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR74.TabIndex = 21;
            this.cbtnBR74.Tag = "0";
            this.cbtnBR74.Text = "#74";
            this.cbtnBR74.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR75
            // 
            this.cbtnBR75.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR75.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR75.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR75.Appearance.Options.UseBackColor = true;
            this.cbtnBR75.Appearance.Options.UseBorderColor = true;
            this.cbtnBR75.Appearance.Options.UseFont = true;
            this.cbtnBR75.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR75.Location = new System.Drawing.Point(654, 79);
            this.cbtnBR75.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR75.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR75.Name = "cbtnBR75";
            this.cbtnBR75.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR75.TabIndex = 20;
            this.cbtnBR75.Tag = "0";
            this.cbtnBR75.Text = "#75";
            this.cbtnBR75.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR36
            // 
            this.cbtnBR36.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR36.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR36.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR36.Appearance.Options.UseBackColor = true;
            this.cbtnBR36.Appearance.Options.UseBorderColor = true;
            this.cbtnBR36.Appearance.Options.UseFont = true;
            this.cbtnBR36.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR36.Location = new System.Drawing.Point(719, 79);
            this.cbtnBR36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR36.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR36.Name = "cbtnBR36";
            this.cbtnBR36.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR36.TabIndex = 19;
            this.cbtnBR36.Tag = "0";
            this.cbtnBR36.Text = "#36";
            this.cbtnBR36.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL41
            // 
            this.cbtnBL41.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL41.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL41.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL41.Appearance.Options.UseBackColor = true;
            this.cbtnBL41.Appearance.Options.UseBorderColor = true;
            this.cbtnBL41.Appearance.Options.UseFont = true;
            this.cbtnBL41.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL41.Location = new System.Drawing.Point(329, 118);
            this.cbtnBL41.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL41.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL41.Name = "cbtnBL41";
            this.cbtnBL41.Size = new System.Drawing.Size(62, 36);
        }
    }
}
