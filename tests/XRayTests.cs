using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.XRay;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>The image screen's oral camera, through the stand-in camera (its frame: the newest image in %TEMP%/camera-frames).</summary>
    public class XRayTests
    {
        // 이미지 › 구강카메라: 촬영 keeps the still where the upload reads it (GDI+ wrote it beside the program's folder under a
        // name with backslashes), and 확인 goes on to the upload, which here finds no image server (the window closed first
        // and sent nothing).
        [Fact]
        public void OralCameraStillGoesToTheUpload()
        {
            string frame = Path.Combine(Path.GetTempPath(), "camera-frames", "t" + Guid.NewGuid().ToString("N") + ".jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(frame));
            using (var picture = new Bitmap(64, 48)) picture.Save(frame, System.Drawing.Imaging.ImageFormat.Jpeg);
            string server = welroRen.VariableMgr.Ftp.ftpServer;
            int port = welroRen.VariableMgr.Ftp.ftpPort;
            welroRen.VariableMgr.Ftp.ftpServer = "127.0.0.1";
            welroRen.VariableMgr.Ftp.ftpPort = 9;   // nothing answers there
            string still = null;
            WebException upload = null;
            try
            {
                ChartTests.OnSta(() =>
                {
                    using (var f = new XrayShootIODX { PatientInfo = new PatientInfo(), Image_Type_ID = "VI" })
                    {
                        f.Shown += (s, e) =>
                        {
                            Pump(() => LabTests.Field<PictureEdit>(f, "picPreview").Image != null);
                            LabTests.Field<SimpleButton>(f, "btnAquire").PerformClick();
                            File.Delete(frame);   // no more frames
                            Thread.Sleep(300);
                            System.Windows.Forms.Application.DoEvents();
                            still = ((DataTable)F(f, "dt")).Rows[0]["FilePath"].ToString();
                            try { LabTests.Field<SimpleButton>(f, "btnSave").PerformClick(); }
                            catch (WebException ex) { upload = ex; }
                            f.Close();
                        };
                        f.ShowDialog();
                    }
                }, d => { if (!(d is XrayShootIODX)) d.Close(); });
                Assert.True(File.Exists(still));
                Assert.NotNull(upload);
            }
            finally
            {
                welroRen.VariableMgr.Ftp.ftpServer = server;
                welroRen.VariableMgr.Ftp.ftpPort = port;
                File.Delete(frame);
                if (still != null) File.Delete(still);
            }
        }
    }
}
