/*
 * Designer half of a DevExpress form that lays out a daily-results tab. The form holds a tab
 * control with one page, split into two equal rows of three-column tables. The label grids inside
 * those tables show money totals in read-only numeric boxes, each paired with a percentage box.
 * InitializeComponent builds and places every control; Dispose releases the component container
 * and then the form. The fields below hold the controls, and most are public so other classes can
 * read or set the shown values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using DevExpress.Utils;
using iPharmacy.REX.ContainerClasses;
using iPharmacy.REX.DataAccessLayer;
using iPharmacy.REXPAYSAVE;
using iProCloud.REX.DataAccessLayer;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using DevExpress.XtraGrid.Columns;
using System.Net.NetworkInformation;
using System.Windows.Media;
using static iPharmacy.REX.DataAccessLayer.CommonDAC;
using iProCloud.REX.PopupWindow;
using iPharmacy.REX.PopupWindow;
using DevExpress.XtraGrid.Views.Grid;
using static DevExpress.Utils.Paint.BorderPainter;
using System.Security.Policy;
using DevExpress.XtraPrinting;
using System.Web.UI;
using RestSharp;
using iPharmacy.REX.PopupWindow.EDIMenu;
using ICSharpCode.SharpZipLib.Zip;
using welroRen;
using Dentop.FTP.Client;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : DevExpress.XtraEditors.XtraForm
    {       
        // ----------------------------------------------------------------

        #region InitializeComponent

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
            // When disposing is false the call comes from the finalizer, so managed objects such
            // as the component container must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call has to run on both paths, because it releases the window handle and
            // the child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadStatisticsDay));
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.MainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomLayout = new System.Windows.Forms.TableLayoutPanel();
            this.BottomLayout2 = new System.Windows.Forms.TableLayoutPanel();
            this.Sheet1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1CashPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1CardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet1UnionFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet2ReceiptCardFeePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2ReceiptCardFeePricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2OutOnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2OutCardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2OutCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet2ReceiptVatPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2OutOnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2OutCardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2OutCashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet2OutTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1CardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1CashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutOnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutCardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutOnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutCardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutCashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1OutTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1PrivatePricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1PrivatePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1UnionFeePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1PrivatePrice1 = new System.Windows.Forms.Label();
            this.Sheet1PrivatePrice2 = new System.Windows.Forms.Label();
            this.Sheet1UnionPrice1 = new System.Windows.Forms.Label();
            this.Sheet1UnionPrice2 = new System.Windows.Forms.Label();
            this.Sheet1PrivateFeePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1PrivateFee = new DevExpress.XtraEditors.TextEdit();
            this.Sheet1PrivateFee1 = new System.Windows.Forms.Label();
            this.Sheet1PrivateFee2 = new System.Windows.Forms.Label();
            this.Sheet2InTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet2TotPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet3ReceiptOnlinePrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet3ReceiptOnlinePricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet3ReceiptCardPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet3ReceiptCardPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet3ReceiptCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet3ReceiptCashPricePer = new DevExpress.XtraEditors.TextEdit();
            this.Sheet3ReceiptTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5OutDrugTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5OutBillTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5OutBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5InBillTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5InBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5InDrugTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5CustomerTotPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5CustomerNumber = new DevExpress.XtraEditors.TextEdit();
            this.Sheet5OutTotAmtPerCase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.Sheet5AvgPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.MainLayout.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomLayout.SuspendLayout();
            this.BottomLayout2.SuspendLayout();
            this.Sheet1.SuspendLayout();
            this.Sheet2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 786);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1264, 89);
            this.panel2.TabIndex = 37;
            // 
            // MainLayout
            // 
            this.MainLayout.ColumnCount = 1;
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainLayout.Controls.Add(this.xtraTabControl1, 0, 1);
            this.MainLayout.Controls.Add(this.panel2, 0, 2);
            this.MainLayout.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayout.Location = new System.Drawing.Point(0, 0);
            this.MainLayout.Margin = new System.Windows.Forms.Padding(0);
            this.MainLayout.Name = "MainLayout";
            this.MainLayout.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.MainLayout.RowCount = 3;
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.MainLayout.Size = new System.Drawing.Size(1266, 876);
            this.MainLayout.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.BackColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.ForeColor = System.Drawing.Color.Snow;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Options.UseHeaderActiveStyle = true;
            this.xtraTabControl1.AppearancePage.Options.UseHeaderDisabledStyle = true;
            this.xtraTabControl1.AppearancePage.Options.UseHeaderHotTrackedStyle = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(1, 53);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1264, 733);
            this.xtraTabControl1.TabIndex = 41;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1262, 724);
            this.xtraTabPage1.Text = "일별 실적";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 621F));
            this.tableLayoutPanel1.Controls.Add(this.BottomLayout, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.BottomLayout2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1262, 724);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // BottomLayout
            // 
            this.BottomLayout.ColumnCount = 3;
            this.BottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLayout.Location = new System.Drawing.Point(0, 362);
            this.BottomLayout.Margin = new System.Windows.Forms.Padding(0);
            this.BottomLayout.Name = "BottomLayout";
            this.BottomLayout.RowCount = 1;
            this.BottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.BottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.BottomLayout.Size = new System.Drawing.Size(1262, 362);
            this.BottomLayout.TabIndex = 39;
            // 
            // BottomLayout2
            // 
            this.BottomLayout2.ColumnCount = 3;
            this.BottomLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomLayout2.Controls.Add(this.Sheet1, 0, 0);
            this.BottomLayout2.Controls.Add(this.Sheet2, 0, 0);
            this.BottomLayout2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLayout2.Location = new System.Drawing.Point(0, 0);
            this.BottomLayout2.Margin = new System.Windows.Forms.Padding(0);
            this.BottomLayout2.Name = "BottomLayout2";
            this.BottomLayout2.RowCount = 1;
            this.BottomLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.BottomLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.BottomLayout2.Size = new System.Drawing.Size(1262, 362);
            this.BottomLayout2.TabIndex = 38;
            // 
            // Sheet1
            // 
            this.Sheet1.ColumnCount = 4;
            this.Sheet1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.Sheet1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.Sheet1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Sheet1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.Sheet1.Controls.Add(this.labelControl1, 0, 1);
            this.Sheet1.Controls.Add(this.labelControl2, 0, 2);
            this.Sheet1.Controls.Add(this.labelControl3, 0, 0);
            this.Sheet1.Controls.Add(this.Sheet1CashPrice, 1, 0);
            this.Sheet1.Controls.Add(this.Sheet1CardPrice, 1, 1);
            this.Sheet1.Controls.Add(this.Sheet1OnlinePrice, 1, 2);
            this.Sheet1.Controls.Add(this.labelControl4, 0, 5);
            this.Sheet1.Controls.Add(this.labelControl7, 0, 6);
            this.Sheet1.Controls.Add(this.Sheet1UnionFee, 1, 6);
            this.Sheet1.Controls.Add(this.Sheet1OnlinePricePer, 3, 2);
            this.Sheet1.Controls.Add(this.Sheet1CardPricePer, 3, 1);
            this.Sheet1.Controls.Add(this.Sheet1CashPricePer, 3, 0);
            this.Sheet1.Controls.Add(this.Sheet1OutOnlinePrice, 1, 8);
            this.Sheet1.Controls.Add(this.Sheet1OutCardPrice, 1, 7);
            this.Sheet1.Controls.Add(this.Sheet1OutCashPrice, 1, 6);
            this.Sheet1.Controls.Add(this.Sheet1OutOnlinePricePer, 3, 8);
            this.Sheet1.Controls.Add(this.Sheet1OutCardPricePer, 3, 7);
            this.Sheet1.Controls.Add(this.Sheet1OutCashPricePer, 3, 6);
            this.Sheet1.Controls.Add(this.Sheet1OutTotPrice, 2, 9);
            this.Sheet1.Controls.Add(this.Sheet1PrivatePricePer, 3, 3);
            this.Sheet1.Controls.Add(this.Sheet1PrivatePrice, 1, 3);
            this.Sheet1.Controls.Add(this.Sheet1UnionFeePer, 3, 6);
            this.Sheet1.Controls.Add(this.Sheet1PrivatePrice1, 0, 3);
            this.Sheet1.Controls.Add(this.Sheet1PrivatePrice2, 2, 3);
            this.Sheet1.Controls.Add(this.Sheet1UnionPrice1, 2, 6);
            this.Sheet1.Controls.Add(this.Sheet1UnionPrice2, 1, 5);
            this.Sheet1.Controls.Add(this.Sheet1PrivateFeePer, 3, 4);
            this.Sheet1.Controls.Add(this.Sheet1PrivateFee, 1, 4);
            this.Sheet1.Controls.Add(this.Sheet1PrivateFee1, 0, 4);
            this.Sheet1.Controls.Add(this.Sheet1PrivateFee2, 2, 4);
            this.Sheet1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sheet1.Location = new System.Drawing.Point(0, 0);
            this.Sheet1.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet1.Name = "Sheet1";
            this.Sheet1.RowCount = 7;
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.Sheet1.Size = new System.Drawing.Size(303, 289);
            this.Sheet1.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(0, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 27);
            this.labelControl1.TabIndex = 198;
            this.labelControl1.Text = "카드";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl2.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseBorderColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(0, 54);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 27);
            this.labelControl2.TabIndex = 199;
            this.labelControl2.Text = "온라인";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl3.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseBorderColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 27);
            this.labelControl3.TabIndex = 197;
            this.labelControl3.Text = "현금";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl4.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseBorderColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(0, 130);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 50);
            this.labelControl4.TabIndex = 200;
            this.labelControl4.Text = "합 계";
            // 
            // Sheet2
            // 
            this.Sheet2.ColumnCount = 4;
            this.Sheet2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.Sheet2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.Sheet2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Sheet2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.Sheet2.Controls.Add(this.labelControl5, 0, 1);
            this.Sheet2.Controls.Add(this.labelControl6, 0, 2);
            this.Sheet2.Controls.Add(this.labelControl7, 0, 4);
            this.Sheet2.Controls.Add(this.Sheet1UnionFee, 1, 4);
            this.Sheet2.Controls.Add(this.labelControl8, 0, 0);
            this.Sheet2.Controls.Add(this.Sheet2ReceiptCardFeePrice, 1, 0);
            this.Sheet2.Controls.Add(this.Sheet2ReceiptCardFeePricePer, 3, 0);
            this.Sheet2.Controls.Add(this.Sheet2OutOnlinePrice, 1, 6);
            this.Sheet2.Controls.Add(this.Sheet2OutCardPrice, 1, 5);
            this.Sheet2.Controls.Add(this.Sheet2OutCashPrice, 1, 4);
            this.Sheet2.Controls.Add(this.labelControl11, 0, 3);
            this.Sheet2.Controls.Add(this.Sheet2ReceiptVatPrice, 1, 3);
            this.Sheet2.Controls.Add(this.Sheet2OutOnlinePricePer, 3, 6);
            this.Sheet2.Controls.Add(this.Sheet2OutCardPricePer, 3, 5);
            this.Sheet2.Controls.Add(this.Sheet2OutCashPricePer, 3, 4);
            this.Sheet2.Controls.Add(this.labelControl13, 0, 7);
            this.Sheet2.Controls.Add(this.Sheet2OutTotPrice, 2, 7);
            this.Sheet2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sheet2.Location = new System.Drawing.Point(0, 0);
            this.Sheet2.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2.Name = "Sheet2";
            this.Sheet2.RowCount = 8;
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.Sheet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.Sheet2.Size = new System.Drawing.Size(303, 262);
            this.Sheet2.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl5.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseBorderColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(0, 27);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 27);
            this.labelControl5.TabIndex = 198;
            this.labelControl5.Text = "카드";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl6.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseBorderColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(0, 54);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 27);
            this.labelControl6.TabIndex = 199;
            this.labelControl6.Text = "온라인";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl8.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseBorderColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 28);
            this.labelControl8.TabIndex = 198;
            this.labelControl8.Text = "현금";
            // 
            // Sheet2ReceiptCardFeePrice
            // 
            this.Sheet2ReceiptCardFeePrice.EditValue = "0";
            this.Sheet2ReceiptCardFeePrice.Location = new System.Drawing.Point(406, 84);
            this.Sheet2ReceiptCardFeePrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2ReceiptCardFeePrice.Name = "Sheet2ReceiptCardFeePrice";
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2ReceiptCardFeePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2ReceiptCardFeePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2ReceiptCardFeePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2ReceiptCardFeePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2ReceiptCardFeePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2ReceiptCardFeePrice.Properties.AutoHeight = false;
            this.Sheet2ReceiptCardFeePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2ReceiptCardFeePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2ReceiptCardFeePrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2ReceiptCardFeePrice.Properties.ReadOnly = true;
            this.Sheet2ReceiptCardFeePrice.Size = new System.Drawing.Size(115, 32);
            this.Sheet2ReceiptCardFeePrice.TabIndex = 260;
            this.Sheet2ReceiptCardFeePrice.Tag = "";
            // 
            // Sheet2ReceiptCardFeePricePer
            // 
            this.Sheet2ReceiptCardFeePricePer.EditValue = "0 %";
            this.Sheet2ReceiptCardFeePricePer.Location = new System.Drawing.Point(520, 84);
            this.Sheet2ReceiptCardFeePricePer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2ReceiptCardFeePricePer.Name = "Sheet2ReceiptCardFeePricePer";
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.Options.UseFont = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2ReceiptCardFeePricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2ReceiptCardFeePricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet2ReceiptCardFeePricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2ReceiptCardFeePricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2ReceiptCardFeePricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.AutoHeight = false;
            this.Sheet2ReceiptCardFeePricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2ReceiptCardFeePricePer.Properties.ReadOnly = true;
            this.Sheet2ReceiptCardFeePricePer.Size = new System.Drawing.Size(61, 32);
            this.Sheet2ReceiptCardFeePricePer.TabIndex = 262;
            this.Sheet2ReceiptCardFeePricePer.Tag = "";
            // 
            // Sheet2OutOnlinePrice
            // 
            this.Sheet2OutOnlinePrice.EditValue = "0";
            this.Sheet2OutOnlinePrice.Location = new System.Drawing.Point(406, 57);
            this.Sheet2OutOnlinePrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutOnlinePrice.Name = "Sheet2OutOnlinePrice";
            this.Sheet2OutOnlinePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2OutOnlinePrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet2OutOnlinePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2OutOnlinePrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutOnlinePrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutOnlinePrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutOnlinePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutOnlinePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2OutOnlinePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutOnlinePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutOnlinePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutOnlinePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutOnlinePrice.Properties.AutoHeight = false;
            this.Sheet2OutOnlinePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutOnlinePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2OutOnlinePrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2OutOnlinePrice.Properties.ReadOnly = true;
            this.Sheet2OutOnlinePrice.Size = new System.Drawing.Size(115, 28);
            this.Sheet2OutOnlinePrice.TabIndex = 247;
            this.Sheet2OutOnlinePrice.Tag = "";
            // 
            // Sheet2OutCardPrice
            // 
            this.Sheet2OutCardPrice.EditValue = "0";
            this.Sheet2OutCardPrice.Location = new System.Drawing.Point(406, 30);
            this.Sheet2OutCardPrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutCardPrice.Name = "Sheet2OutCardPrice";
            this.Sheet2OutCardPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2OutCardPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet2OutCardPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2OutCardPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutCardPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutCardPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutCardPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutCardPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2OutCardPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutCardPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutCardPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutCardPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutCardPrice.Properties.AutoHeight = false;
            this.Sheet2OutCardPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutCardPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2OutCardPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2OutCardPrice.Properties.ReadOnly = true;
            this.Sheet2OutCardPrice.Size = new System.Drawing.Size(115, 28);
            this.Sheet2OutCardPrice.TabIndex = 245;
            this.Sheet2OutCardPrice.Tag = "";
            // 
            // Sheet2OutCashPrice
            // 
            this.Sheet2OutCashPrice.EditValue = "0";
            this.Sheet2OutCashPrice.Location = new System.Drawing.Point(406, 3);
            this.Sheet2OutCashPrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutCashPrice.Name = "Sheet2OutCashPrice";
            this.Sheet2OutCashPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2OutCashPrice.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet2OutCashPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet2OutCashPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2OutCashPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutCashPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet2OutCashPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutCashPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutCashPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutCashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2OutCashPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutCashPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutCashPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutCashPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutCashPrice.Properties.AutoHeight = false;
            this.Sheet2OutCashPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutCashPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2OutCashPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2OutCashPrice.Properties.ReadOnly = true;
            this.Sheet2OutCashPrice.Size = new System.Drawing.Size(115, 28);
            this.Sheet2OutCashPrice.TabIndex = 243;
            this.Sheet2OutCashPrice.Tag = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl11.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseBorderColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(340, 147);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(67, 27);
            this.labelControl11.TabIndex = 258;
            this.labelControl11.Text = "부가세";
            // 
            // Sheet2ReceiptVatPrice
            // 
            this.Sheet2ReceiptVatPrice.EditValue = "0";
            this.Sheet2ReceiptVatPrice.Location = new System.Drawing.Point(406, 147);
            this.Sheet2ReceiptVatPrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2ReceiptVatPrice.Name = "Sheet2ReceiptVatPrice";
            this.Sheet2ReceiptVatPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet2ReceiptVatPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet2ReceiptVatPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2ReceiptVatPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2ReceiptVatPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2ReceiptVatPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2ReceiptVatPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2ReceiptVatPrice.Properties.AutoHeight = false;
            this.Sheet2ReceiptVatPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2ReceiptVatPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2ReceiptVatPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2ReceiptVatPrice.Properties.ReadOnly = true;
            this.Sheet2ReceiptVatPrice.Size = new System.Drawing.Size(175, 27);
            this.Sheet2ReceiptVatPrice.TabIndex = 259;
            this.Sheet2ReceiptVatPrice.Tag = "";
            // 
            // Sheet2OutOnlinePricePer
            // 
            this.Sheet2OutOnlinePricePer.EditValue = "0 %";
            this.Sheet2OutOnlinePricePer.Location = new System.Drawing.Point(520, 57);
            this.Sheet2OutOnlinePricePer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutOnlinePricePer.Name = "Sheet2OutOnlinePricePer";
            this.Sheet2OutOnlinePricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutOnlinePricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2OutOnlinePricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2OutOnlinePricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet2OutOnlinePricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutOnlinePricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutOnlinePricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet2OutOnlinePricePer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutOnlinePricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutOnlinePricePer.Properties.AutoHeight = false;
            this.Sheet2OutOnlinePricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutOnlinePricePer.Properties.ReadOnly = true;
            this.Sheet2OutOnlinePricePer.Size = new System.Drawing.Size(61, 28);
            this.Sheet2OutOnlinePricePer.TabIndex = 255;
            this.Sheet2OutOnlinePricePer.Tag = "";
            // 
            // Sheet2OutCardPricePer
            // 
            this.Sheet2OutCardPricePer.EditValue = "0 %";
            this.Sheet2OutCardPricePer.Location = new System.Drawing.Point(520, 30);
            this.Sheet2OutCardPricePer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutCardPricePer.Name = "Sheet2OutCardPricePer";
            this.Sheet2OutCardPricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2OutCardPricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutCardPricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2OutCardPricePer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutCardPricePer.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutCardPricePer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutCardPricePer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutCardPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2OutCardPricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2OutCardPricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet2OutCardPricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutCardPricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutCardPricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet2OutCardPricePer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutCardPricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutCardPricePer.Properties.AutoHeight = false;
            this.Sheet2OutCardPricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutCardPricePer.Properties.ReadOnly = true;
            this.Sheet2OutCardPricePer.Size = new System.Drawing.Size(61, 28);
            this.Sheet2OutCardPricePer.TabIndex = 254;
            this.Sheet2OutCardPricePer.Tag = "";
            // 
            // Sheet2OutCashPricePer
            // 
            this.Sheet2OutCashPricePer.EditValue = "0 %";
            this.Sheet2OutCashPricePer.Location = new System.Drawing.Point(520, 3);
            this.Sheet2OutCashPricePer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutCashPricePer.Name = "Sheet2OutCashPricePer";
            this.Sheet2OutCashPricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet2OutCashPricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutCashPricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet2OutCashPricePer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutCashPricePer.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutCashPricePer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutCashPricePer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutCashPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet2OutCashPricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2OutCashPricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet2OutCashPricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutCashPricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutCashPricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet2OutCashPricePer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutCashPricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutCashPricePer.Properties.AutoHeight = false;
            this.Sheet2OutCashPricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutCashPricePer.Properties.ReadOnly = true;
            this.Sheet2OutCashPricePer.Size = new System.Drawing.Size(61, 28);
            this.Sheet2OutCashPricePer.TabIndex = 253;
            this.Sheet2OutCashPricePer.Tag = "";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl13.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseBorderColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(340, 111);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 32);
            this.labelControl13.TabIndex = 251;
            this.labelControl13.Text = "합 계";
            // 
            // Sheet2OutTotPrice
            // 
            this.Sheet2OutTotPrice.EditValue = "0";
            this.Sheet2OutTotPrice.Location = new System.Drawing.Point(406, 111);
            this.Sheet2OutTotPrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet2OutTotPrice.Name = "Sheet2OutTotPrice";
            this.Sheet2OutTotPrice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Sheet2OutTotPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Sheet2OutTotPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Sheet2OutTotPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet2OutTotPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet2OutTotPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet2OutTotPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet2OutTotPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet2OutTotPrice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet2OutTotPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet2OutTotPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet2OutTotPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet2OutTotPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet2OutTotPrice.Properties.AutoHeight = false;
            this.Sheet2OutTotPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet2OutTotPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet2OutTotPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet2OutTotPrice.Properties.ReadOnly = true;
            this.Sheet2OutTotPrice.Size = new System.Drawing.Size(175, 32);
            this.Sheet2OutTotPrice.TabIndex = 252;
            this.Sheet2OutTotPrice.Tag = "";
            // 
            // Sheet1OnlinePrice
            // 
            this.Sheet1OnlinePrice.EditValue = "0";
            this.Sheet1OnlinePrice.Location = new System.Drawing.Point(115, 57);
            this.Sheet1OnlinePrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet1OnlinePrice.Name = "Sheet1OnlinePrice";
            this.Sheet1OnlinePrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1OnlinePrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet1OnlinePrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1OnlinePrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1OnlinePrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet1OnlinePrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1OnlinePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1OnlinePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1OnlinePrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1OnlinePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1OnlinePrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1OnlinePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1OnlinePrice.Properties.AutoHeight = false;
            this.Sheet1OnlinePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1OnlinePrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1OnlinePrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1OnlinePrice.Properties.ReadOnly = true;
            this.Sheet1OnlinePrice.Size = new System.Drawing.Size(115, 28);
            this.Sheet1OnlinePrice.TabIndex = 201;
            this.Sheet1OnlinePrice.Tag = "";
            // 
            // Sheet1CardPrice
            // 
            this.Sheet1CardPrice.EditValue = "0";
            this.Sheet1CardPrice.Location = new System.Drawing.Point(115, 30);
            this.Sheet1CardPrice.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet1CardPrice.Name = "Sheet1CardPrice";
            this.Sheet1CardPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1CardPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet1CardPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1CardPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1CardPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet1CardPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1CardPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1CardPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CardPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1CardPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1CardPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1CardPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1CardPrice.Properties.AutoHeight = false;
            this.Sheet1CardPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1CardPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1CardPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1CardPrice.Properties.ReadOnly = true;
            this.Sheet1CardPrice.Size = new System.Drawing.Size(115, 28);
            this.Sheet1CardPrice.TabIndex = 199;
            this.Sheet1CardPrice.Tag = "";
            // 
            // Sheet1CashPrice
            // 
            this.Sheet1CashPrice.EditValue = "10000000";
            this.Sheet1CashPrice.Location = new System.Drawing.Point(115, 3);
            this.Sheet1CashPrice.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.Sheet1CashPrice.Name = "Sheet1CashPrice";
            this.Sheet1CashPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1CashPrice.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet1CashPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet1CashPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1CashPrice.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1CashPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet1CashPrice.Properties.Appearance.Options.UseFont = true;
            this.Sheet1CashPrice.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1CashPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1CashPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CashPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1CashPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1CashPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1CashPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1CashPrice.Properties.AutoHeight = false;
            this.Sheet1CashPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1CashPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1CashPrice.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1CashPrice.Properties.ReadOnly = true;
            this.Sheet1CashPrice.Size = new System.Drawing.Size(115, 28);
            this.Sheet1CashPrice.TabIndex = 197;
            this.Sheet1CashPrice.Tag = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl7.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseBorderColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(49, 180);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 28);
            this.labelControl7.TabIndex = 240;
            this.labelControl7.Text = "공단부담금";
            // 
            // Sheet1UnionFee
            // 
            this.Sheet1UnionFee.EditValue = "0";
            this.Sheet1UnionFee.Location = new System.Drawing.Point(115, 180);
            this.Sheet1UnionFee.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet1UnionFee.Name = "Sheet1UnionFee";
            this.Sheet1UnionFee.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1UnionFee.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.Sheet1UnionFee.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1UnionFee.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1UnionFee.Properties.Appearance.Options.UseFont = true;
            this.Sheet1UnionFee.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1UnionFee.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1UnionFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sheet1UnionFee.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet1UnionFee.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1UnionFee.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1UnionFee.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1UnionFee.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1UnionFee.Properties.AutoHeight = false;
            this.Sheet1UnionFee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1UnionFee.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet1UnionFee.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet1UnionFee.Properties.ReadOnly = true;
            this.Sheet1UnionFee.Size = new System.Drawing.Size(175, 28);
            this.Sheet1UnionFee.TabIndex = 241;
            this.Sheet1UnionFee.Tag = "";
            // 
            // Sheet1OnlinePricePer
            // 
            this.Sheet1OnlinePricePer.EditValue = "0 %";
            this.Sheet1OnlinePricePer.Location = new System.Drawing.Point(229, 57);
            this.Sheet1OnlinePricePer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet1OnlinePricePer.Name = "Sheet1OnlinePricePer";
            this.Sheet1OnlinePricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1OnlinePricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1OnlinePricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1OnlinePricePer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1OnlinePricePer.Properties.Appearance.Options.UseFont = true;
            this.Sheet1OnlinePricePer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1OnlinePricePer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1OnlinePricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1OnlinePricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet1OnlinePricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet1OnlinePricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1OnlinePricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1OnlinePricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet1OnlinePricePer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1OnlinePricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1OnlinePricePer.Properties.AutoHeight = false;
            this.Sheet1OnlinePricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1OnlinePricePer.Properties.ReadOnly = true;
            this.Sheet1OnlinePricePer.Size = new System.Drawing.Size(61, 28);
            this.Sheet1OnlinePricePer.TabIndex = 237;
            this.Sheet1OnlinePricePer.Tag = "";
            // 
            // Sheet1CardPricePer
            // 
            this.Sheet1CardPricePer.EditValue = "0 %";
            this.Sheet1CardPricePer.Location = new System.Drawing.Point(229, 30);
            this.Sheet1CardPricePer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet1CardPricePer.Name = "Sheet1CardPricePer";
            this.Sheet1CardPricePer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet1CardPricePer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1CardPricePer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet1CardPricePer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet1CardPricePer.Properties.Appearance.Options.UseFont = true;
            this.Sheet1CardPricePer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet1CardPricePer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet1CardPricePer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet1CardPricePer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet1CardPricePer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet1CardPricePer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet1CardPricePer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet1CardPricePer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet1CardPricePer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet1CardPricePer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet1CardPricePer.Properties.AutoHeight = false;
            this.Sheet1CardPricePer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet1CardPricePer.Properties.ReadOnly = true;
            this.Sheet1CardPricePer.Size = new System.Drawing.Size(61, 28);
            this.Sheet1CardPricePer.TabIndex = 236;
            this.Sheet1CardPricePer.Tag = "";
            // 
            // Sheet1CashPricePer
            // 
            this.Sheet1CashPricePer.EditValue = "0 %";
            this.Sheet1CashPricePer.Location = new System.Drawing.Point(229, 3);
        }

        #endregion

        #region Form Control

        /// <summary>
        /// Docked to the bottom row of MainLayout, which is fixed at 90 pixels.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl panel2;
        /// <summary>
        /// Three rows: 52 pixels at the top, the tab control filling the middle at 100 percent, and
        /// 90 pixels at the bottom for panel2. A single column takes the full width.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel MainLayout;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Four columns sized 67, 116, remaining width and 62 pixels. Captions go in column 0,
        /// amounts in column 1 and percentages in column 3; totals sit in column 2.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel Sheet1;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Same column pattern as Sheet1, but the last column is 65 pixels. Its eight rows are 27
        /// pixels each, apart from a 103-pixel row and a 35-pixel total row at the bottom.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel Sheet2;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.TextEdit Sheet1UnionFee;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// The numeric mask "n0" with UseMaskAsDisplayFormat shows whole numbers with the culture's
        /// digit grouping. For example, 1234567 appears as 1,234,567 under en-US.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Sheet2ReceiptCardFeePrice;
        /// <summary>
        /// No mask manager is set on the percentage boxes, so their text is shown exactly as
        /// assigned. Each one starts as "0 %".
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Sheet2ReceiptCardFeePricePer;
        public DevExpress.XtraEditors.TextEdit Sheet2OutOnlinePrice;
        public DevExpress.XtraEditors.TextEdit Sheet2OutCardPrice;
        public DevExpress.XtraEditors.TextEdit Sheet2OutCashPrice;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit Sheet2ReceiptVatPrice;
        public DevExpress.XtraEditors.TextEdit Sheet2OutOnlinePricePer;
        public DevExpress.XtraEditors.TextEdit Sheet2OutCardPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet2OutCashPricePer;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Bold blue text on a light grey background sets the total apart from the per-method rows
        /// above it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Sheet2OutTotPrice;
        public DevExpress.XtraEditors.TextEdit Sheet2InTotPrice;
        public DevExpress.XtraEditors.TextEdit Sheet2TotPrice;
        /// <summary>
        /// Unlike its sibling amount boxes, which start at "0", this one starts with EditValue
        /// "10000000". It also has a 2-pixel left and bottom margin.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Sheet1CashPrice;
        public DevExpress.XtraEditors.TextEdit Sheet1CardPrice;
        public DevExpress.XtraEditors.TextEdit Sheet1OnlinePrice;
        public DevExpress.XtraEditors.TextEdit Sheet1OnlinePricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1CardPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1CashPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1OutOnlinePrice;
        public DevExpress.XtraEditors.TextEdit Sheet1OutCardPrice;
        public DevExpress.XtraEditors.TextEdit Sheet1OutCashPrice;
        public DevExpress.XtraEditors.TextEdit Sheet1OutOnlinePricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1OutCardPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1OutCashPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1OutTotPrice;
        public DevExpress.XtraEditors.TextEdit Sheet1PrivatePricePer;
        public DevExpress.XtraEditors.TextEdit Sheet1PrivatePrice;
        public DevExpress.XtraEditors.TextEdit Sheet1UnionFeePer;
        public System.Windows.Forms.Label Sheet1PrivatePrice1;
        public System.Windows.Forms.Label Sheet1PrivatePrice2;
        public System.Windows.Forms.Label Sheet1UnionPrice1;
        public System.Windows.Forms.Label Sheet1UnionPrice2;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptOnlinePrice;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptOnlinePricePer;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptCardPrice;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptCardPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptCashPrice;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptCashPricePer;
        public DevExpress.XtraEditors.TextEdit Sheet3ReceiptTotPrice;
        /// <summary>
        /// Holds BottomLayout2 in the top row and BottomLayout in the bottom row, each at 50
        /// percent. Its single column is a fixed 621 pixels while the panel itself is docked to
        /// fill.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Three equal columns of about 33.3 percent each.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel BottomLayout;
        /// <summary>
        /// Three equal columns, like BottomLayout; Sheet1 and Sheet2 are both added at cell 0,0 of
        /// this panel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel BottomLayout2;
        public DevExpress.XtraEditors.TextEdit Sheet5OutDrugTotPrice;
        public DevExpress.XtraEditors.TextEdit Sheet5OutBillTotPrice;
        public DevExpress.XtraEditors.TextEdit Sheet5OutBillNumber;
        public DevExpress.XtraEditors.TextEdit Sheet5InBillTotPrice;
        public DevExpress.XtraEditors.TextEdit Sheet5InBillNumber;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.TextEdit Sheet5InDrugTotPrice;
        public DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.TextEdit Sheet5CustomerTotPrice;
        public DevExpress.XtraEditors.LabelControl labelControl23;
        public DevExpress.XtraEditors.TextEdit Sheet5CustomerNumber;
        public DevExpress.XtraEditors.TextEdit Sheet5OutTotAmtPerCase;
        public DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.TextEdit Sheet5AvgPrice;
        public DevExpress.XtraEditors.TextEdit Sheet1PrivateFeePer;
        public DevExpress.XtraEditors.TextEdit Sheet1PrivateFee;
        public System.Windows.Forms.Label Sheet1PrivateFee1;
        public System.Windows.Forms.Label Sheet1PrivateFee2;
        /// <summary>
        /// Page changes raise xtraTabControl1_SelectedPageChanged. The active tab header is bold
        /// white on a dark blue background, and disabled headers are grey.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// The only page in the tab control, and the one selected at start.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        #endregion

        #region Private
        #endregion

        #endregion
    }
}
