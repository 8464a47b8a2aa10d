/*
 * Builds a one-page A4 report whose detail band holds a full-page background picture with five
 * labels placed over it. The data constructor fills those labels from the first row of a patient
 * table, decrypting the Ssn column and inserting a hyphen into it.
 */
using System;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iProCloud.Util;

namespace iProCloud.OralExam.Report
{
    public class PrintSchoolOutExam : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPictureBox xrPictureBox8;
        private XRLabel xrlblName;
        private XRLabel xrlblSsn;
        private XRLabel xrlblPhone;
        private XRLabel xrlblEmail;
        private XRLabel xrlblAddr;
        private System.ComponentModel.IContainer components = null;

        public PrintSchoolOutExam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The labels stay empty unless the flag is set and the table has at least one row; only
        /// row 0 is read.
        /// </summary>
        public PrintSchoolOutExam(bool blChkPatientInfo, DataTable dtPatient)
            : this()
        {
            if (blChkPatientInfo && dtPatient != null)
            {
                if (dtPatient.Rows.Count > 0)
                {
                    try
                    {
                        // Decryption runs before any label is set, so if it throws, the empty
                        // catch leaves every label blank.
                        string strSsn = CryptoHelper.Decrypt(dtPatient.Rows[0]["Ssn"].ToString());

                        xrlblName.Text = dtPatient.Rows[0]["Name"].ToString();
                        // A value longer than six characters gets a hyphen after the sixth: 13
                        // characters become six, a dash, then seven. Shorter values print
                        // unchanged.
                        xrlblSsn.Text = (strSsn.Length > 6) ? strSsn.Substring(0, 6) + "-" + strSsn.Substring(6) : strSsn;
                        xrlblPhone.Text = dtPatient.Rows[0]["CellPhone"].ToString();
                        xrlblAddr.Text = dtPatient.Rows[0]["Addr"].ToString();
                        xrlblEmail.Text = dtPatient.Rows[0]["Email"].ToString();
                    }
                    catch { }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Label positions are fixed coordinates over the background image, so moving one means
        /// matching the image's layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSchoolOutExam));
            this.Detail = new DetailBand();
            this.xrlblEmail = new XRLabel();
            this.xrlblAddr = new XRLabel();
            this.xrlblName = new XRLabel();
            this.xrlblSsn = new XRLabel();
            this.xrlblPhone = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrPictureBox8 = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrlblEmail,
            this.xrlblAddr,
            this.xrlblName,
            this.xrlblSsn,
            this.xrlblPhone,
            this.xrPictureBox8});
            this.Detail.HeightF = 1130F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrlblEmail
            // 
            this.xrlblEmail.Font = new DevExpress.Drawing.DXFont("굴림체", 10F);
            this.xrlblEmail.LocationFloat = new DevExpress.Utils.PointFloat(537.6234F, 283.75F);
            this.xrlblEmail.Name = "xrlblEmail";
            this.xrlblEmail.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrlblEmail.SizeF = new System.Drawing.SizeF(205.29F, 25F);
            this.xrlblEmail.StylePriority.UsePadding = false;
            this.xrlblEmail.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlblAddr
            // 
            this.xrlblAddr.Font = new DevExpress.Drawing.DXFont("굴림체", 10F);
            this.xrlblAddr.LocationFloat = new DevExpress.Utils.PointFloat(537.6234F, 204.875F);
            this.xrlblAddr.Name = "xrlblAddr";
            this.xrlblAddr.Padding = new PaddingInfo(10, 2, 0, 0, 100F);
            this.xrlblAddr.SizeF = new System.Drawing.SizeF(205.29F, 25F);
            this.xrlblAddr.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlblName
            // 
            this.xrlblName.Font = new DevExpress.Drawing.DXFont("굴림체", 10F);
            this.xrlblName.LocationFloat = new DevExpress.Utils.PointFloat(537.6233F, 126.125F);
            this.xrlblName.Name = "xrlblName";
            this.xrlblName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName.SizeF = new System.Drawing.SizeF(205.29F, 25F);
            this.xrlblName.StylePriority.UsePadding = false;
            this.xrlblName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlblSsn
            // 
            this.xrlblSsn.Font = new DevExpress.Drawing.DXFont("굴림체", 10F);
            this.xrlblSsn.LocationFloat = new DevExpress.Utils.PointFloat(537.6234F, 167.7917F);
            this.xrlblSsn.Name = "xrlblSsn";
            this.xrlblSsn.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn.SizeF = new System.Drawing.SizeF(205.29F, 25F);
            this.xrlblSsn.StylePriority.UsePadding = false;
            this.xrlblSsn.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrlblPhone
            // 
            this.xrlblPhone.Font = new DevExpress.Drawing.DXFont("굴림체", 10F);
            this.xrlblPhone.LocationFloat = new DevExpress.Utils.PointFloat(537.6233F, 243.8333F);
            this.xrlblPhone.Name = "xrlblPhone";
            this.xrlblPhone.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrlblPhone.SizeF = new System.Drawing.SizeF(205.29F, 24.99998F);
            this.xrlblPhone.StylePriority.UsePadding = false;
            this.xrlblPhone.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.ImageAlignment = ImageAlignment.MiddleCenter;
            this.xrPictureBox8.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox8.ImageSource"));
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(777F, 1120F);
            // 
            // PrintSchoolOutExam
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
