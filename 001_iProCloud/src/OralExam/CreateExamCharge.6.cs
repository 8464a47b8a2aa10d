/*
 * Configures mostly read-only exam result grid columns, then the student exam panel's buttons and
 * whole-number price boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net.Cache;

namespace iProCloud.OralExam
{
    public partial class CreateExamCharge : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            this.gridColumn46.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn46.Caption = "위험치아(상)";
            this.gridColumn46.FieldName = "Q2Up";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 9;
            this.gridColumn46.Width = 100;
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn47.AppearanceCell.Options.UseFont = true;
            this.gridColumn47.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn47.AppearanceHeader.Options.UseFont = true;
            this.gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn47.Caption = "위험치아(하)";
            this.gridColumn47.FieldName = "Q2Bo";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.OptionsColumn.ReadOnly = true;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 10;
            this.gridColumn47.Width = 100;
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn48.AppearanceCell.Options.UseFont = true;
            this.gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn48.AppearanceHeader.Options.UseFont = true;
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn48.Caption = "결손치아(상)";
            this.gridColumn48.FieldName = "Q3Up";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.ReadOnly = true;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 11;
            this.gridColumn48.Width = 100;
            // 
            // gridColumn49
            // 
            this.gridColumn49.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn49.AppearanceCell.Options.UseFont = true;
            this.gridColumn49.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn49.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn49.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn49.AppearanceHeader.Options.UseFont = true;
            this.gridColumn49.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn49.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn49.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn49.Caption = "결손치아(하)";
            this.gridColumn49.FieldName = "Q3Bo";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.OptionsColumn.ReadOnly = true;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 12;
            this.gridColumn49.Width = 100;
            // 
            // gridColumn50
            // 
            this.gridColumn50.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn50.AppearanceCell.Options.UseFont = true;
            this.gridColumn50.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn50.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn50.AppearanceHeader.Options.UseFont = true;
            this.gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn50.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn50.Caption = "구내염";
            this.gridColumn50.FieldName = "Q4Type";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.OptionsColumn.ReadOnly = true;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 13;
            this.gridColumn50.Width = 115;
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn51.AppearanceCell.Options.UseFont = true;
            this.gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn51.AppearanceHeader.Options.UseFont = true;
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn51.Caption = "부정교합";
            this.gridColumn51.FieldName = "Q5Type";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.OptionsColumn.ReadOnly = true;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 14;

            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn52.AppearanceCell.Options.UseFont = true;
            this.gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn52.AppearanceHeader.Options.UseFont = true;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.Caption = "구강위생상태";
            this.gridColumn52.FieldName = "Q6Type";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 15;
            this.gridColumn52.Width = 110;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn53.AppearanceCell.Options.UseFont = true;
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn53.AppearanceHeader.Options.UseFont = true;
            this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn53.Caption = "과잉치";
            this.gridColumn53.FieldName = "과잉치";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 16;
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn54.AppearanceCell.Options.UseFont = true;
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn54.AppearanceHeader.Options.UseFont = true;
            this.gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn54.Caption = "유치잔존";
            this.gridColumn54.FieldName = "유치잔존";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 17;
            // 
            // gridColumn55
            // 
            this.gridColumn55.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn55.AppearanceCell.Options.UseFont = true;
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn55.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn55.AppearanceHeader.Options.UseFont = true;
            this.gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn55.Caption = "그밖의치아상태";
            this.gridColumn55.FieldName = "그밖의치아상태";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 18;
            this.gridColumn55.Width = 120;
            // 
            // gridColumn56
            // 
            this.gridColumn56.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn56.AppearanceCell.Options.UseFont = true;
            this.gridColumn56.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn56.AppearanceHeader.Options.UseFont = true;
            this.gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn56.Caption = "치주질환";
            this.gridColumn56.FieldName = "Q8Type";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.ReadOnly = true;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 19;
            // 
            // gridColumn57
            // 
            this.gridColumn57.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn57.AppearanceCell.Options.UseFont = true;
            this.gridColumn57.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn57.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn57.AppearanceHeader.Options.UseFont = true;
            this.gridColumn57.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn57.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn57.Caption = "잇몸출혈/비대";
            this.gridColumn57.FieldName = "치은출혈/비대";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 20;
            this.gridColumn57.Width = 115;
            // 
            // gridColumn58
            // 
            this.gridColumn58.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn58.AppearanceCell.Options.UseFont = true;
            this.gridColumn58.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn58.AppearanceHeader.Options.UseFont = true;
            this.gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn58.Caption = "치석형성";
            this.gridColumn58.FieldName = "치석형성";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.OptionsColumn.ReadOnly = true;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 21;
            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn59.AppearanceCell.Options.UseFont = true;
            this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn59.AppearanceHeader.Options.UseFont = true;
            this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn59.Caption = "치주낭형성";
            this.gridColumn59.FieldName = "치주낭형성";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsColumn.ReadOnly = true;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 22;
            this.gridColumn59.Width = 85;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn60.AppearanceCell.Options.UseFont = true;
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn60.AppearanceHeader.Options.UseFont = true;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn60.Caption = "그밖의 증상";
            this.gridColumn60.FieldName = "그밖의증상";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.ReadOnly = true;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 23;
            this.gridColumn60.Width = 90;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn27.Caption = "턱관절이상";
            this.gridColumn27.FieldName = "Q9Type";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 24;
            this.gridColumn27.Width = 85;
            // 
            // gridColumn62
            // 
            this.gridColumn62.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn62.AppearanceCell.Options.UseFont = true;
            this.gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn62.AppearanceHeader.Options.UseFont = true;
            this.gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn62.Caption = "치아마모증";
            this.gridColumn62.FieldName = "Q10Type";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.OptionsColumn.ReadOnly = true;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 25;
            this.gridColumn62.Width = 85;
            // 
            // gridColumn63
            // 
            this.gridColumn63.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn63.AppearanceCell.Options.UseFont = true;
            this.gridColumn63.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn63.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn63.AppearanceHeader.Options.UseFont = true;
            this.gridColumn63.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn63.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn63.Caption = "제3대구치(사랑니)";
            this.gridColumn63.FieldName = "Q11Type";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.OptionsColumn.ReadOnly = true;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 26;
            this.gridColumn63.Width = 135;
            // 
            // gridColumn64
            // 
            this.gridColumn64.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn64.AppearanceCell.Options.UseFont = true;
            this.gridColumn64.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn64.AppearanceHeader.Options.UseFont = true;
            this.gridColumn64.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn64.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn64.Caption = "종합소견";
            this.gridColumn64.FieldName = "Remark1";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.OptionsColumn.ReadOnly = true;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 27;
            this.gridColumn64.Width = 250;
            // 
            // gridColumn65
            // 
            this.gridColumn65.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn65.AppearanceCell.Options.UseFont = true;
            this.gridColumn65.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn65.AppearanceHeader.Options.UseFont = true;
            this.gridColumn65.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn65.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn65.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn65.Caption = "가정에서의 조치사항";
            this.gridColumn65.FieldName = "Remark2";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.OptionsColumn.ReadOnly = true;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 28;
            this.gridColumn65.Width = 250;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.gridColumn42.AppearanceCell.Options.UseFont = true;
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.gridColumn42.AppearanceHeader.Options.UseFont = true;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn42.Caption = "검진장소";
            this.gridColumn42.FieldName = "Location";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.ReadOnly = true;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 29;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn66.AppearanceCell.Options.UseFont = true;
            this.gridColumn66.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn66.AppearanceHeader.Options.UseFont = true;
            this.gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn66.Caption = "ID";
            this.gridColumn66.FieldName = "ID";
            this.gridColumn66.Name = "gridColumn66";
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn38.AppearanceCell.Options.UseFont = true;
            this.gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn38.AppearanceHeader.Options.UseFont = true;
            this.gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn38.Caption = "청구금액";
            this.gridColumn38.FieldName = "DemandPrice";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;

            // 
            // ColExamGubun2
            // 
            this.ColExamGubun2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColExamGubun2.AppearanceCell.Options.UseFont = true;
            this.ColExamGubun2.AppearanceCell.Options.UseTextOptions = true;
            this.ColExamGubun2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColExamGubun2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColExamGubun2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColExamGubun2.AppearanceHeader.Options.UseFont = true;
            this.ColExamGubun2.AppearanceHeader.Options.UseTextOptions = true;
            this.ColExamGubun2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColExamGubun2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColExamGubun2.Caption = "검진구분";
            this.ColExamGubun2.FieldName = "ExamGubun";
            this.ColExamGubun2.Name = "ColExamGubun2";
            this.ColExamGubun2.Width = 80;

            // 
            //학생구강검진
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.CboSchool);
            this.panelControl3.Controls.Add(this.btnSExamList);
            this.panelControl3.Controls.Add(this.btnSexamPrice);
            this.panelControl3.Controls.Add(this.btnSExamReport);
            this.panelControl3.Controls.Add(this.btnSExamPrint);
            this.panelControl3.Controls.Add(this.btnSExamOpen);
            this.panelControl3.Controls.Add(this.label18);
            this.panelControl3.Controls.Add(this.txtGr6Price);
            this.panelControl3.Controls.Add(this.txtGr5Price);
            this.panelControl3.Controls.Add(this.txtGr4Price);
            this.panelControl3.Controls.Add(this.txtGr3Price);
            this.panelControl3.Controls.Add(this.txtGr2Price);
            this.panelControl3.Controls.Add(this.txtSExamTotalPrice);
            this.panelControl3.Controls.Add(this.txtGr1Price);
            this.panelControl3.Controls.Add(this.textEdit24);
            this.panelControl3.Controls.Add(this.txtGr6Cnt);
            this.panelControl3.Controls.Add(this.txtGr6);
            this.panelControl3.Controls.Add(this.txtGr5Cnt);
            this.panelControl3.Controls.Add(this.txtGr5);
            this.panelControl3.Controls.Add(this.txtGr4Cnt);
            this.panelControl3.Controls.Add(this.txtGr4);
            this.panelControl3.Controls.Add(this.txtGr3Cnt);
            this.panelControl3.Controls.Add(this.textEdit10);
            this.panelControl3.Controls.Add(this.txtGr2Cnt);
            this.panelControl3.Controls.Add(this.textEdit2);
            this.panelControl3.Controls.Add(this.txtSExamTotalCnt);
            this.panelControl3.Controls.Add(this.txtGr1Cnt);
            this.panelControl3.Controls.Add(this.textEdit6);
            this.panelControl3.Controls.Add(this.textEdit7);
            this.panelControl3.Controls.Add(this.textEdit8);
            this.panelControl3.Controls.Add(this.textEdit9);
            this.panelControl3.Controls.Add(this.ucSearchDateSExam);
            this.panelControl3.Location = new System.Drawing.Point(11, 7);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1180, 203);
            this.panelControl3.TabIndex = 7;
            // 
            // CboSchool
            //
            this.CboSchool.AllowMouseWheel = false;
            this.CboSchool.AutoSize = true;
            this.CboSchool.BackColor = System.Drawing.SystemColors.Control;
            this.CboSchool.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboSchool.ComboTextEdit = false;
            this.CboSchool.ComboWith = 217;
            this.CboSchool.DorpDownRows = 0;
            this.CboSchool.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSchool.Location = new System.Drawing.Point(87, 43);
            this.CboSchool.Margin = new System.Windows.Forms.Padding(0);
            this.CboSchool.Name = "CboSchool";
            this.CboSchool.PopupWidth = -1;
            this.CboSchool.SearchBgColor = System.Drawing.Color.White;
            this.CboSchool.SearchCode = "";
            this.CboSchool.SearchForeColor = System.Drawing.Color.Black;
            this.CboSchool.SearchIndex = 0;
            this.CboSchool.SearchName = "";
            this.CboSchool.Size = new System.Drawing.Size(248, 24);
            this.CboSchool.TabIndex = 1308;
            //학생청구명단
            // 
            this.btnSExamList.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSExamList.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnSExamList.Appearance.Options.UseBackColor = true;
            this.btnSExamList.Appearance.Options.UseFont = true;
            this.btnSExamList.Location = new System.Drawing.Point(340, 43);
            this.btnSExamList.Margin = new System.Windows.Forms.Padding(4);
            this.btnSExamList.Name = "btnSExamList";
            this.btnSExamList.Size = new System.Drawing.Size(238, 24);
            this.btnSExamList.TabIndex = 1307;
            this.btnSExamList.Text = "학생 구강검진 대상자 보기";
            this.btnSExamList.Visible = false;
            // 
            //검진비용 설정
            // 
            this.btnSexamPrice.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSexamPrice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSexamPrice.Appearance.Options.UseBackColor = true;
            this.btnSexamPrice.Appearance.Options.UseFont = true;
            this.btnSexamPrice.Location = new System.Drawing.Point(937, 8);
            this.btnSexamPrice.Margin = new System.Windows.Forms.Padding(4);
            this.btnSexamPrice.Name = "btnSexamPrice";
            this.btnSexamPrice.Size = new System.Drawing.Size(141, 28);
            this.btnSexamPrice.TabIndex = 1303;
            this.btnSexamPrice.Text = "검진 비용 설정";
            this.btnSexamPrice.Click += new System.EventHandler(this.btnSexamPrice_Click);
            // 
            // btnSExamReport
            //
            this.btnSExamReport.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnSExamReport.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSExamReport.Appearance.Options.UseBackColor = true;
            this.btnSExamReport.Appearance.Options.UseFont = true;
            this.btnSExamReport.Location = new System.Drawing.Point(786, 8);
            this.btnSExamReport.Margin = new System.Windows.Forms.Padding(4);
            this.btnSExamReport.Name = "btnSExamReport";
            this.btnSExamReport.Size = new System.Drawing.Size(141, 28);
            this.btnSExamReport.TabIndex = 1302;
            this.btnSExamReport.Text = "검진 보고서 출력";
            this.btnSExamReport.Click += new System.EventHandler(this.btnSExamReport_Click);
            // 
            // btnSExamPrint
            // 
            this.btnSExamPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnSExamPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSExamPrint.Appearance.Options.UseBackColor = true;
            this.btnSExamPrint.Appearance.Options.UseFont = true;
            this.btnSExamPrint.Location = new System.Drawing.Point(640, 8);
            this.btnSExamPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnSExamPrint.Name = "btnSExamPrint";
            this.btnSExamPrint.Size = new System.Drawing.Size(141, 28);
            this.btnSExamPrint.TabIndex = 1301;
            this.btnSExamPrint.Text = "검진 청구서 출력";
            this.btnSExamPrint.Click += new System.EventHandler(this.btnSExamPrint_Click);
            // 
            // btnSExamOpen
            // 
            this.btnSExamOpen.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSExamOpen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSExamOpen.Appearance.Options.UseBackColor = true;
            this.btnSExamOpen.Appearance.Options.UseFont = true;
            this.btnSExamOpen.Location = new System.Drawing.Point(545, 8);
            this.btnSExamOpen.Margin = new System.Windows.Forms.Padding(4);
            this.btnSExamOpen.Name = "btnSExamOpen";
            this.btnSExamOpen.Size = new System.Drawing.Size(85, 27);
            this.btnSExamOpen.TabIndex = 1300;
            this.btnSExamOpen.Text = "조회";
            this.btnSExamOpen.Click += new System.EventHandler(this.btnSExamOpen_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(24, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 21);
            this.label18.TabIndex = 1228;
            this.label18.Text = "학교명";
            // 
            // txtGr6Price
            // 
            this.txtGr6Price.EditValue = "";
            this.txtGr6Price.Enabled = false;
            this.txtGr6Price.Location = new System.Drawing.Point(498, 153);
            this.txtGr6Price.Name = "txtGr6Price";
            this.txtGr6Price.Properties.AllowFocused = false;
            this.txtGr6Price.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGr6Price.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGr6Price.Properties.Appearance.Options.UseBackColor = true;
            this.txtGr6Price.Properties.Appearance.Options.UseFont = true;
            this.txtGr6Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGr6Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGr6Price.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGr6Price.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGr6Price.Properties.AutoHeight = false;
            this.txtGr6Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGr6Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGr6Price.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGr6Price.Properties.MaskSettings.Set("mask", "n0");
            this.txtGr6Price.Properties.ReadOnly = true;
            this.txtGr6Price.Size = new System.Drawing.Size(80, 36);
            this.txtGr6Price.TabIndex = 1174;
            // 
            // txtGr5Price
            // 
            this.txtGr5Price.EditValue = "";
            this.txtGr5Price.Enabled = false;
            this.txtGr5Price.Location = new System.Drawing.Point(419, 153);
            this.txtGr5Price.Name = "txtGr5Price";
            this.txtGr5Price.Properties.AllowFocused = false;
            this.txtGr5Price.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGr5Price.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGr5Price.Properties.Appearance.Options.UseBackColor = true;
            this.txtGr5Price.Properties.Appearance.Options.UseFont = true;
            this.txtGr5Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGr5Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGr5Price.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGr5Price.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGr5Price.Properties.AutoHeight = false;
            this.txtGr5Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGr5Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGr5Price.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGr5Price.Properties.MaskSettings.Set("mask", "n0");
            this.txtGr5Price.Properties.ReadOnly = true;
            this.txtGr5Price.Size = new System.Drawing.Size(80, 36);
            this.txtGr5Price.TabIndex = 1173;
            // 
            // txtGr4Price
            // 
            this.txtGr4Price.EditValue = "";
            this.txtGr4Price.Enabled = false;
            this.txtGr4Price.Location = new System.Drawing.Point(340, 153);
            this.txtGr4Price.Name = "txtGr4Price";
            this.txtGr4Price.Properties.AllowFocused = false;
            this.txtGr4Price.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGr4Price.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGr4Price.Properties.Appearance.Options.UseBackColor = true;
            this.txtGr4Price.Properties.Appearance.Options.UseFont = true;
            this.txtGr4Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGr4Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGr4Price.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGr4Price.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGr4Price.Properties.AutoHeight = false;
            this.txtGr4Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGr4Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGr4Price.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGr4Price.Properties.MaskSettings.Set("mask", "n0");
            this.txtGr4Price.Properties.ReadOnly = true;
            this.txtGr4Price.Size = new System.Drawing.Size(80, 36);
            this.txtGr4Price.TabIndex = 1172;
            // 
            // txtGr3Price
            // 
            this.txtGr3Price.EditValue = "";
            this.txtGr3Price.Enabled = false;
            this.txtGr3Price.Location = new System.Drawing.Point(261, 153);
            this.txtGr3Price.Name = "txtGr3Price";
            this.txtGr3Price.Properties.AllowFocused = false;
            this.txtGr3Price.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGr3Price.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGr3Price.Properties.Appearance.Options.UseBackColor = true;
            this.txtGr3Price.Properties.Appearance.Options.UseFont = true;
            this.txtGr3Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGr3Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGr3Price.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGr3Price.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGr3Price.Properties.AutoHeight = false;
            this.txtGr3Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGr3Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGr3Price.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGr3Price.Properties.MaskSettings.Set("mask", "n0");
            this.txtGr3Price.Properties.ReadOnly = true;
            this.txtGr3Price.Size = new System.Drawing.Size(80, 36);
            this.txtGr3Price.TabIndex = 1171;
            // 
            // txtGr2Price
            // 
            this.txtGr2Price.EditValue = "";
            this.txtGr2Price.Enabled = false;
            this.txtGr2Price.Location = new System.Drawing.Point(182, 153);
            this.txtGr2Price.Name = "txtGr2Price";
            this.txtGr2Price.Properties.AllowFocused = false;
            this.txtGr2Price.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGr2Price.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGr2Price.Properties.Appearance.Options.UseBackColor = true;
            this.txtGr2Price.Properties.Appearance.Options.UseFont = true;
            this.txtGr2Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGr2Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGr2Price.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGr2Price.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGr2Price.Properties.AutoHeight = false;
            this.txtGr2Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGr2Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGr2Price.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGr2Price.Properties.MaskSettings.Set("mask", "n0");
            this.txtGr2Price.Properties.ReadOnly = true;
            this.txtGr2Price.Size = new System.Drawing.Size(80, 36);
            this.txtGr2Price.TabIndex = 1170;
            // 
            // txtSExamTotalPrice
            // 
            this.txtSExamTotalPrice.EditValue = "";
            this.txtSExamTotalPrice.Enabled = false;
            this.txtSExamTotalPrice.Location = new System.Drawing.Point(577, 153);
            this.txtSExamTotalPrice.Name = "txtSExamTotalPrice";
            this.txtSExamTotalPrice.Properties.AllowFocused = false;
            this.txtSExamTotalPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSExamTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtSExamTotalPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtSExamTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.txtSExamTotalPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSExamTotalPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSExamTotalPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSExamTotalPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSExamTotalPrice.Properties.AutoHeight = false;
            this.txtSExamTotalPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSExamTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSExamTotalPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSExamTotalPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtSExamTotalPrice.Properties.ReadOnly = true;
            this.txtSExamTotalPrice.Size = new System.Drawing.Size(176, 36);
            this.txtSExamTotalPrice.TabIndex = 1169;
            // 
            // txtGr1Price
            // 
            this.txtGr1Price.EditValue = "";
            this.txtGr1Price.Enabled = false;
            this.txtGr1Price.Location = new System.Drawing.Point(105, 153);
            this.txtGr1Price.Name = "txtGr1Price";
            this.txtGr1Price.Properties.AllowFocused = false;
            this.txtGr1Price.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGr1Price.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtGr1Price.Properties.Appearance.Options.UseBackColor = true;
            this.txtGr1Price.Properties.Appearance.Options.UseFont = true;
            this.txtGr1Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGr1Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGr1Price.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGr1Price.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGr1Price.Properties.AutoHeight = false;
            this.txtGr1Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGr1Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGr1Price.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGr1Price.Properties.MaskSettings.Set("mask", "n0");
            this.txtGr1Price.Properties.ReadOnly = true;
            this.txtGr1Price.Size = new System.Drawing.Size(80, 36);
            this.txtGr1Price.TabIndex = 1168;
            // 
            // textEdit24
            // 
            this.textEdit24.EditValue = "금액";
            this.textEdit24.Enabled = false;
            this.textEdit24.Location = new System.Drawing.Point(9, 153);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Properties.AllowFocused = false;
            this.textEdit24.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit24.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit24.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit24.Properties.Appearance.Options.UseFont = true;
        }


    }
}
