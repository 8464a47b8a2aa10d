using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using MySql.Data.MySqlClient;


using System.Runtime.Remoting.Metadata;
using System.IO.Ports;
using Image = System.Drawing.Image;



namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
		
        #region Form 초기화

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTXEtcInfo));
			 this.Col4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col4.AppearanceHeader.Options.UseBackColor = true;
            this.Col4.AppearanceHeader.Options.UseFont = true;
            this.Col4.AppearanceHeader.Options.UseForeColor = true;
            this.Col4.AppearanceHeader.Options.UseTextOptions = true;
            this.Col4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col4.Caption = "예약시간";
            this.Col4.DisplayFormat.FormatString = "d";
            this.Col4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Col4.FieldName = "AppDateTime";
            this.Col4.MinWidth = 17;
            this.Col4.Name = "Col4";
            this.Col4.OptionsColumn.AllowEdit = false;
            this.Col4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col4.OptionsColumn.FixedWidth = true;
            this.Col4.Width = 79;
            this.Col6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col6.AppearanceCell.Options.UseFont = true;
            this.Col6.AppearanceCell.Options.UseForeColor = true;
            this.Col6.AppearanceCell.Options.UseTextOptions = true;
            this.Col6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col6.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col6.AppearanceHeader.Options.UseBackColor = true;
            this.Col6.AppearanceHeader.Options.UseFont = true;
            this.Col6.AppearanceHeader.Options.UseForeColor = true;
            this.Col6.AppearanceHeader.Options.UseTextOptions = true;
            this.Col6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col6.Caption = "대기시간";
            this.Col6.DisplayFormat.FormatString = "# 분";
            this.Col6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Col6.FieldName = "WaitTime";
            this.Col6.MinWidth = 17;
            this.Col6.Name = "Col6";
            this.Col6.OptionsColumn.AllowEdit = false;
            this.Col6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col6.OptionsColumn.FixedWidth = true;
            this.Col6.Width = 80;
            this.Col19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col19.AppearanceCell.Options.UseFont = true;
            this.Col19.AppearanceCell.Options.UseForeColor = true;
            this.Col19.AppearanceCell.Options.UseTextOptions = true;
            this.Col19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col19.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col19.AppearanceHeader.Options.UseBackColor = true;
            this.Col19.AppearanceHeader.Options.UseFont = true;
            this.Col19.AppearanceHeader.Options.UseForeColor = true;
            this.Col19.AppearanceHeader.Options.UseTextOptions = true;
            this.Col19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col19.Caption = "PC이름";
            this.Col19.FieldName = "PcName";
            this.Col19.MinWidth = 17;
            this.Col19.Name = "Col19";
            this.Col19.OptionsColumn.AllowEdit = false;
            this.Col19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col19.OptionsColumn.FixedWidth = true;
            this.Col19.Width = 87;
            this.Col8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col8.AppearanceCell.Options.UseFont = true;
            this.Col8.AppearanceCell.Options.UseForeColor = true;
            this.Col8.AppearanceCell.Options.UseTextOptions = true;
            this.Col8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col8.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col8.AppearanceHeader.Options.UseBackColor = true;
            this.Col8.AppearanceHeader.Options.UseFont = true;
            this.Col8.AppearanceHeader.Options.UseForeColor = true;
            this.Col8.AppearanceHeader.Options.UseTextOptions = true;
            this.Col8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col8.Caption = "VisitID";
            this.Col8.FieldName = "VisitID";
            this.Col8.MinWidth = 17;
            this.Col8.Name = "Col8";
            this.Col8.OptionsColumn.AllowEdit = false;
            this.Col8.OptionsColumn.AllowFocus = false;
            this.Col8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col8.OptionsColumn.FixedWidth = true;
            this.Col8.Width = 65;
            this.Col9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col9.AppearanceCell.Options.UseFont = true;
            this.Col9.AppearanceCell.Options.UseForeColor = true;
            this.Col9.AppearanceCell.Options.UseTextOptions = true;
            this.Col9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col9.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col9.AppearanceHeader.Options.UseBackColor = true;
            this.Col9.AppearanceHeader.Options.UseFont = true;
            this.Col9.AppearanceHeader.Options.UseForeColor = true;
            this.Col9.AppearanceHeader.Options.UseTextOptions = true;
            this.Col9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col9.Caption = "ID";
            this.Col9.FieldName = "ID";
            this.Col9.MinWidth = 17;
            this.Col9.Name = "Col9";
            this.Col9.OptionsColumn.AllowEdit = false;
            this.Col9.OptionsColumn.AllowFocus = false;
            this.Col9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col9.OptionsColumn.FixedWidth = true;
            this.Col9.Width = 65;
            this.Col10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col10.AppearanceCell.Options.UseFont = true;
            this.Col10.AppearanceCell.Options.UseForeColor = true;
            this.Col10.AppearanceCell.Options.UseTextOptions = true;
            this.Col10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col10.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col10.AppearanceHeader.Options.UseBackColor = true;
            this.Col10.AppearanceHeader.Options.UseFont = true;
            this.Col10.AppearanceHeader.Options.UseForeColor = true;
            this.Col10.AppearanceHeader.Options.UseTextOptions = true;
            this.Col10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col10.Caption = "신/구";
            this.Col10.FieldName = "SinGuYN";
            this.Col10.MinWidth = 17;
            this.Col10.Name = "Col10";
            this.Col10.OptionsColumn.AllowEdit = false;
            this.Col10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col10.OptionsColumn.FixedWidth = true;
            this.Col10.Width = 65;
            this.Col11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col11.AppearanceCell.Options.UseFont = true;
            this.Col11.AppearanceCell.Options.UseForeColor = true;
            this.Col11.AppearanceCell.Options.UseTextOptions = true;
            this.Col11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Col11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col11.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col11.AppearanceHeader.Options.UseBackColor = true;
            this.Col11.AppearanceHeader.Options.UseFont = true;
            this.Col11.AppearanceHeader.Options.UseForeColor = true;
            this.Col11.AppearanceHeader.Options.UseTextOptions = true;
            this.Col11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col11.Caption = "나이";
            this.Col11.FieldName = "Age";
            this.Col11.MinWidth = 17;
            this.Col11.Name = "Col11";
            this.Col11.OptionsColumn.AllowEdit = false;
            this.Col11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col11.OptionsColumn.FixedWidth = true;
            this.Col11.Width = 44;
            this.Col12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col12.AppearanceCell.Options.UseFont = true;
            this.Col12.AppearanceCell.Options.UseForeColor = true;
            this.Col12.AppearanceCell.Options.UseTextOptions = true;
            this.Col12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col12.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col12.AppearanceHeader.Options.UseBackColor = true;
            this.Col12.AppearanceHeader.Options.UseFont = true;
            this.Col12.AppearanceHeader.Options.UseForeColor = true;
            this.Col12.AppearanceHeader.Options.UseTextOptions = true;
            this.Col12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col12.Caption = "성별";
            this.Col12.FieldName = "Gender";
            this.Col12.MinWidth = 17;
            this.Col12.Name = "Col12";
            this.Col12.OptionsColumn.AllowEdit = false;
            this.Col12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col12.OptionsColumn.FixedWidth = true;
            this.Col12.Width = 44;
            this.Col13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col13.AppearanceCell.Options.UseFont = true;
            this.Col13.AppearanceCell.Options.UseForeColor = true;
            this.Col13.AppearanceCell.Options.UseTextOptions = true;
            this.Col13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col13.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col13.AppearanceHeader.Options.UseBackColor = true;
            this.Col13.AppearanceHeader.Options.UseFont = true;
            this.Col13.AppearanceHeader.Options.UseForeColor = true;
            this.Col13.AppearanceHeader.Options.UseTextOptions = true;
            this.Col13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col13.Caption = "예약여부";
            this.Col13.FieldName = "AppGubun";
            this.Col13.MinWidth = 17;
            this.Col13.Name = "Col13";
            this.Col13.OptionsColumn.AllowEdit = false;
            this.Col13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col13.OptionsColumn.FixedWidth = true;
            this.Col13.Width = 80;
            this.Col14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col14.AppearanceCell.Options.UseFont = true;
            this.Col14.AppearanceCell.Options.UseForeColor = true;
            this.Col14.AppearanceCell.Options.UseTextOptions = true;
            this.Col14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col14.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col14.AppearanceHeader.Options.UseBackColor = true;
            this.Col14.AppearanceHeader.Options.UseFont = true;
            this.Col14.AppearanceHeader.Options.UseForeColor = true;
            this.Col14.Caption = "순서";
            this.Col14.FieldName = "DateSeq";
            this.Col14.MinWidth = 17;
            this.Col14.Name = "Col14";
            this.Col14.OptionsColumn.AllowEdit = false;
            this.Col14.OptionsColumn.AllowFocus = false;
            this.Col14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col14.OptionsColumn.FixedWidth = true;
            this.Col14.Width = 65;
            this.Col15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col15.AppearanceCell.Options.UseFont = true;
            this.Col15.AppearanceCell.Options.UseForeColor = true;
            this.Col15.AppearanceCell.Options.UseTextOptions = true;
            this.Col15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col15.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col15.AppearanceHeader.Options.UseBackColor = true;
            this.Col15.AppearanceHeader.Options.UseFont = true;
            this.Col15.AppearanceHeader.Options.UseForeColor = true;
            this.Col15.Caption = "DoctorID(H)";
            this.Col15.FieldName = "DoctorID";
            this.Col15.MinWidth = 17;
            this.Col15.Name = "Col15";
            this.Col15.OptionsColumn.AllowEdit = false;
            this.Col15.OptionsColumn.AllowFocus = false;
            this.Col15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col15.OptionsColumn.FixedWidth = true;
            this.Col15.Width = 65;
            this.Col16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col16.AppearanceCell.Options.UseFont = true;
            this.Col16.AppearanceCell.Options.UseForeColor = true;
            this.Col16.AppearanceCell.Options.UseTextOptions = true;
            this.Col16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col16.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col16.AppearanceHeader.Options.UseBackColor = true;
            this.Col16.AppearanceHeader.Options.UseFont = true;
            this.Col16.AppearanceHeader.Options.UseForeColor = true;
            this.Col16.AppearanceHeader.Options.UseTextOptions = true;
            this.Col16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col16.Caption = "체어명";
            this.Col16.FieldName = "Slot";
            this.Col16.MinWidth = 17;
            this.Col16.Name = "Col16";
            this.Col16.OptionsColumn.AllowEdit = false;
            this.Col16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col16.OptionsColumn.FixedWidth = true;
            this.Col16.Width = 79;
            this.Col17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col17.AppearanceCell.Options.UseFont = true;
            this.Col17.AppearanceCell.Options.UseForeColor = true;
            this.Col17.AppearanceCell.Options.UseTextOptions = true;
            this.Col17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col17.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col17.AppearanceHeader.Options.UseBackColor = true;
            this.Col17.AppearanceHeader.Options.UseFont = true;
            this.Col17.AppearanceHeader.Options.UseForeColor = true;
            this.Col17.AppearanceHeader.Options.UseTextOptions = true;
            this.Col17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col17.Caption = "진료종류2";
            this.Col17.FieldName = "Gubun2";
            this.Col17.MinWidth = 17;
            this.Col17.Name = "Col17";
            this.Col17.OptionsColumn.AllowEdit = false;
            this.Col17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col17.OptionsColumn.FixedWidth = true;
            this.Col17.Width = 90;
            this.Col18.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col18.AppearanceCell.Options.UseFont = true;
            this.Col18.AppearanceCell.Options.UseForeColor = true;
            this.Col18.AppearanceCell.Options.UseTextOptions = true;
            this.Col18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col18.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col18.AppearanceHeader.Options.UseBackColor = true;
            this.Col18.AppearanceHeader.Options.UseFont = true;
            this.Col18.AppearanceHeader.Options.UseForeColor = true;
            this.Col18.Caption = "색상표시";
            this.Col18.FieldName = "VisitColor";
            this.Col18.MinWidth = 17;
            this.Col18.Name = "Col18";
            this.Col18.OptionsColumn.AllowEdit = false;
            this.Col18.Width = 65;
            this.Col20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col20.AppearanceCell.Options.UseFont = true;
            this.Col20.AppearanceCell.Options.UseForeColor = true;
            this.Col20.AppearanceCell.Options.UseTextOptions = true;
            this.Col20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col20.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col20.AppearanceHeader.Options.UseBackColor = true;
            this.Col20.AppearanceHeader.Options.UseFont = true;
            this.Col20.AppearanceHeader.Options.UseForeColor = true;
            this.Col20.Caption = "늦게온시간";
            this.Col20.FieldName = "DelayTime";
            this.Col20.MinWidth = 17;
            this.Col20.Name = "Col20";
            this.Col20.OptionsColumn.AllowEdit = false;
            this.Col20.OptionsColumn.AllowMove = false;
            this.Col20.Width = 86;
            // 
            // Col22
            // 
            this.Col22.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col22.AppearanceCell.Options.UseFont = true;
            this.Col22.AppearanceCell.Options.UseForeColor = true;
            this.Col22.AppearanceCell.Options.UseTextOptions = true;
            this.Col22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col22.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col22.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col22.AppearanceHeader.Options.UseBackColor = true;
            this.Col22.AppearanceHeader.Options.UseFont = true;
            this.Col22.AppearanceHeader.Options.UseForeColor = true;
            this.Col22.Caption = "의사";
            this.Col22.FieldName = "Doctor_H";
            this.Col22.MinWidth = 17;
            this.Col22.Name = "Col22";
            this.Col22.OptionsColumn.AllowEdit = false;
            this.Col22.Width = 65;
            // 
            // Col23
            // 
            this.Col23.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col23.AppearanceCell.Options.UseFont = true;
            this.Col23.AppearanceCell.Options.UseForeColor = true;
            this.Col23.AppearanceCell.Options.UseTextOptions = true;
            this.Col23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col23.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col23.AppearanceHeader.Options.UseBackColor = true;
            this.Col23.AppearanceHeader.Options.UseFont = true;
            this.Col23.AppearanceHeader.Options.UseForeColor = true;
            this.Col23.Caption = "진료과";
            this.Col23.FieldName = "Kwa_H";
            this.Col23.MinWidth = 17;
            this.Col23.Name = "Col23";
            this.Col23.OptionsColumn.AllowEdit = false;
            this.Col23.Width = 78;
            // 
            // Col24
            // 
            this.Col24.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Col24.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Col24.AppearanceCell.Options.UseFont = true;
            this.Col24.AppearanceCell.Options.UseForeColor = true;
            this.Col24.AppearanceCell.Options.UseTextOptions = true;
            this.Col24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Col24.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.Col24.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Col24.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Col24.AppearanceHeader.Options.UseBackColor = true;
            this.Col24.AppearanceHeader.Options.UseFont = true;
            this.Col24.AppearanceHeader.Options.UseForeColor = true;
            this.Col24.AppearanceHeader.Options.UseTextOptions = true;
            this.Col24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Col24.Caption = "감염병정보";
            this.Col24.FieldName = "DUR";
            this.Col24.MinWidth = 17;
            this.Col24.Name = "Col24";
            this.Col24.OptionsColumn.AllowEdit = false;
            this.Col24.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.Col24.Width = 90;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn53.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn53.AppearanceCell.Options.UseFont = true;
            this.gridColumn53.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn53.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn53.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn53.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn53.AppearanceHeader.Options.UseFont = true;
            this.gridColumn53.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn53.Caption = "VisitDate";
            this.gridColumn53.MinWidth = 17;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.Width = 65;
            // 
            // gridColumn90
            // 
            this.gridColumn90.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn90.AppearanceCell.Options.UseFont = true;
            this.gridColumn90.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn90.AppearanceHeader.Options.UseFont = true;
            this.gridColumn90.Caption = "예약접수";
            this.gridColumn90.FieldName = "AppTimeID";
            this.gridColumn90.MinWidth = 16;
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.Width = 58;
            // 
            // gridColumn91
            // 
            this.gridColumn91.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn91.AppearanceCell.Options.UseFont = true;
            this.gridColumn91.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn91.AppearanceHeader.Options.UseFont = true;
            this.gridColumn91.Caption = "접수구분";
            this.gridColumn91.FieldName = "Gubun";
            this.gridColumn91.MinWidth = 16;
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowEdit = false;
            this.gridColumn91.Width = 58;
            // 
            // gridColumn98
            // 
            this.gridColumn98.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn98.AppearanceCell.Options.UseFont = true;
            this.gridColumn98.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn98.AppearanceHeader.Options.UseFont = true;
            this.gridColumn98.Caption = "SmsSendYN";
            this.gridColumn98.FieldName = "SmsSendYN";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn99.AppearanceCell.Options.UseFont = true;
            this.gridColumn99.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn99.AppearanceHeader.Options.UseFont = true;
            this.gridColumn99.Caption = "Gubun";
            this.gridColumn99.FieldName = "Gubun";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemTimeEdit1.Mask.EditMask = "t";
            this.repositoryItemTimeEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.TtcAppSummary.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TtcAppSummary.Appearance.Options.UseFont = true;
            this.TtcAppSummary.AppearanceTitle.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.TtcAppSummary.AppearanceTitle.Options.UseFont = true;
            this.TtcAppSummary.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TtcAppSummary_GetActiveObjectInfo);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.dteVisit);
            this.panelControl1.Controls.Add(this.cboFilter);
            this.panelControl1.Controls.Add(this.ucVisitDoc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(248, 32);
            this.panelControl1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRefresh.Location = new System.Drawing.Point(224, 6);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnRefresh.Size = new System.Drawing.Size(20, 18);
            this.btnRefresh.TabIndex = 1179;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dteVisit
            // 
            this.dteVisit.CustomFormat = "yyyy-MM-dd(ddd)";
            this.dteVisit.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteVisit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteVisit.Location = new System.Drawing.Point(1, 4);
            this.dteVisit.Name = "dteVisit";
            this.dteVisit.Size = new System.Drawing.Size(123, 25);
            this.dteVisit.TabIndex = 1198;
            this.dteVisit.ValueChanged += new System.EventHandler(this.dteVisit_ValueChanged);
            // 
            // cboFilter
            // 
            this.cboFilter.EditValue = "상태";
            this.cboFilter.Location = new System.Drawing.Point(125, 4);
            this.cboFilter.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboFilter.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboFilter.Properties.Appearance.Options.UseFont = true;
            this.cboFilter.Properties.Appearance.Options.UseForeColor = true;
            this.cboFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilter.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.cboFilter.Properties.PopupControl = this.popupContainerControl1;
            this.cboFilter.Size = new System.Drawing.Size(52, 25);
            this.cboFilter.TabIndex = 1197;
            this.cboFilter.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.cboFilter_QueryResultValue);
            this.cboFilter.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.cboFilter_QueryCloseUp);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.popupContainerControl1.Appearance.Options.UseBackColor = true;
            this.popupContainerControl1.Controls.Add(this.flowLayoutPanel1);
            this.popupContainerControl1.Controls.Add(this.chkAllVisit);
            this.popupContainerControl1.Location = new System.Drawing.Point(77, 89);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Padding = new System.Windows.Forms.Padding(5);
            this.popupContainerControl1.Size = new System.Drawing.Size(113, 172);
            this.popupContainerControl1.TabIndex = 1198;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.chkVisit0);
            this.flowLayoutPanel1.Controls.Add(this.chkVisit1);
            this.flowLayoutPanel1.Controls.Add(this.chkVisit2);
            this.flowLayoutPanel1.Controls.Add(this.chkVisit3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 29);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(103, 138);
            this.flowLayoutPanel1.TabIndex = 1174;
            // 
            // chkVisit0
            // 
            this.chkVisit0.AutoSize = true;
            this.chkVisit0.Checked = true;
            this.chkVisit0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisit0.Location = new System.Drawing.Point(6, 3);
            this.chkVisit0.Name = "chkVisit0";
            this.chkVisit0.Size = new System.Drawing.Size(58, 24);
            this.chkVisit0.TabIndex = 0;
            this.chkVisit0.Text = "대기";
            this.chkVisit0.UseVisualStyleBackColor = true;
            // 
            // chkVisit1
            // 
            this.chkVisit1.AutoSize = true;
            this.chkVisit1.Checked = true;
            this.chkVisit1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisit1.Location = new System.Drawing.Point(6, 33);
            this.chkVisit1.Name = "chkVisit1";
            this.chkVisit1.Size = new System.Drawing.Size(58, 24);
            this.chkVisit1.TabIndex = 1;
            this.chkVisit1.Text = "진료";
            this.chkVisit1.UseVisualStyleBackColor = true;
            // 
            // chkVisit2
            // 
            this.chkVisit2.AutoSize = true;
            this.chkVisit2.Checked = true;
            this.chkVisit2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisit2.Location = new System.Drawing.Point(6, 63);
            this.chkVisit2.Name = "chkVisit2";
            this.chkVisit2.Size = new System.Drawing.Size(88, 24);
            this.chkVisit2.TabIndex = 2;
            this.chkVisit2.Text = "진료완료";
            this.chkVisit2.UseVisualStyleBackColor = true;
            // 
            // chkVisit3
            // 
            this.chkVisit3.AutoSize = true;
            this.chkVisit3.Location = new System.Drawing.Point(6, 93);
            this.chkVisit3.Name = "chkVisit3";
            this.chkVisit3.Size = new System.Drawing.Size(58, 24);
            this.chkVisit3.TabIndex = 3;
            this.chkVisit3.Text = "완료";
            this.chkVisit3.UseVisualStyleBackColor = true;
            // 
            // chkAllVisit
            // 
            this.chkAllVisit.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAllVisit.Location = new System.Drawing.Point(5, 5);
            this.chkAllVisit.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkAllVisit.Name = "chkAllVisit";
            this.chkAllVisit.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAllVisit.Properties.Appearance.Options.UseFont = true;
            this.chkAllVisit.Properties.Caption = "전체선택";
            this.chkAllVisit.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox2;
            this.chkAllVisit.Size = new System.Drawing.Size(103, 24);
            this.chkAllVisit.TabIndex = 1175;
            this.chkAllVisit.CheckedChanged += new System.EventHandler(this.chkAllVisit_CheckedChanged);
            // 
            // ucVisitDoc
            // 
            this.ucVisitDoc.BackColor = System.Drawing.Color.White;
            this.ucVisitDoc.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.ucVisitDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucVisitDoc.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.ucVisitDoc.ForeColor = System.Drawing.Color.Black;
            this.ucVisitDoc.Location = new System.Drawing.Point(178, 4);
            this.ucVisitDoc.Name = "ucVisitDoc";
            this.ucVisitDoc.SelectDoctors = null;
            this.ucVisitDoc.Size = new System.Drawing.Size(47, 25);
            this.ucVisitDoc.TabIndex = 1183;
            this.ucVisitDoc.Text = "의사";
            this.ucVisitDoc.UseVisualStyleBackColor = false;
            // 
            // GrdFamily
            // 
            this.GrdFamily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdFamily.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrdFamily.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdFamily.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.GrdFamily.Location = new System.Drawing.Point(0, 0);
            this.GrdFamily.MainView = this.GrdViewFamily;
            this.GrdFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrdFamily.Name = "GrdFamily";
            this.GrdFamily.Size = new System.Drawing.Size(246, 259);
            this.GrdFamily.TabIndex = 81;
            this.GrdFamily.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdViewFamily});
            // 
            // GrdViewFamily
            // 
            this.GrdViewFamily.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GrdViewFamily.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GrdViewFamily.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GrdViewFamily.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColName,
            this.gridColumn54,
            this.gridColumn56,
            this.gridColumn55,
            this.gridColumn118,
            this.gridColumn66});
            this.GrdViewFamily.DetailHeight = 467;
            this.GrdViewFamily.FixedLineWidth = 1;
            this.GrdViewFamily.GridControl = this.GrdFamily;
            this.GrdViewFamily.IndicatorWidth = 45;
            this.GrdViewFamily.Name = "GrdViewFamily";
            this.GrdViewFamily.OptionsNavigation.AutoFocusNewRow = true;
            this.GrdViewFamily.OptionsNavigation.AutoMoveRowFocus = false;
            this.GrdViewFamily.OptionsView.ColumnAutoWidth = false;
            this.GrdViewFamily.OptionsView.ShowGroupPanel = false;
            this.GrdViewFamily.OptionsView.ShowIndicator = false;
            this.GrdViewFamily.RowHeight = 23;
            this.GrdViewFamily.DoubleClick += new System.EventHandler(this.GrdViewFamily_DoubleClick);
            // 
            // ColName
            // 
            this.ColName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceCell.Options.UseFont = true;
            this.ColName.AppearanceCell.Options.UseForeColor = true;
            this.ColName.AppearanceCell.Options.UseTextOptions = true;
            this.ColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceHeader.Options.UseFont = true;
            this.ColName.AppearanceHeader.Options.UseForeColor = true;
            this.ColName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.Caption = "환자이름";
            this.ColName.FieldName = "Name";
            this.ColName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.ColName.MinWidth = 22;
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.AllowFocus = false;
            this.ColName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsFilter.AllowFilter = false;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 0;
            this.ColName.Width = 80;
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn54.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceCell.Options.UseFont = true;
            this.gridColumn54.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn54.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn54.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceHeader.Options.UseFont = true;
            this.gridColumn54.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn54.Caption = "차트번호";
            this.gridColumn54.FieldName = "ChartID";
            this.gridColumn54.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn54.MinWidth = 22;
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.AllowFocus = false;
            this.gridColumn54.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsColumn.AllowMove = false;
            this.gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsFilter.AllowFilter = false;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 1;
            this.gridColumn54.Width = 83;
            // 
            // gridColumn56
            // 
            this.gridColumn56.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn56.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn56.AppearanceCell.Options.UseFont = true;
            this.gridColumn56.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn56.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn56.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn56.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn56.AppearanceHeader.Options.UseFont = true;
            this.gridColumn56.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn56.Caption = "나이";
            this.gridColumn56.FieldName = "Age";
            this.gridColumn56.MinWidth = 22;
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.AllowFocus = false;
            this.gridColumn56.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn56.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn56.OptionsFilter.AllowFilter = false;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 3;
            this.gridColumn56.Width = 40;
            // 
            // gridColumn55
            // 
            this.gridColumn55.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn55.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn55.AppearanceCell.Options.UseFont = true;
            this.gridColumn55.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn55.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn55.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn55.AppearanceHeader.Options.UseFont = true;
            this.gridColumn55.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn55.Caption = "성별";
            this.gridColumn55.FieldName = "Gender";
            this.gridColumn55.MinWidth = 22;
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsColumn.AllowFocus = false;
            this.gridColumn55.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn55.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn55.OptionsFilter.AllowFilter = false;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            this.gridColumn55.Width = 40;
            // 
            // gridColumn118
            // 
            this.gridColumn118.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn118.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn118.AppearanceCell.Options.UseFont = true;
            this.gridColumn118.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn118.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn118.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn118.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn118.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn118.AppearanceHeader.Options.UseFont = true;
            this.gridColumn118.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn118.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn118.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn118.Caption = "구분";
            this.gridColumn118.FieldName = "Gubun";
            this.gridColumn118.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn118.MinWidth = 22;
            this.gridColumn118.Name = "gridColumn118";
        }
        #endregion


    }
}
