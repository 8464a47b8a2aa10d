using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.XRay;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>The image screen: the oral camera, through the stand-in camera (its frame: the newest image in %TEMP%/camera-frames), and the viewer as XRayMain hosts it.</summary>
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

        // A patient's images reloaded put the viewer in 진료 mode: the search and thumbnail docks stay reachable at their edges,
        // and the thumbnail strip shows each image's thumbnail as a picture.
        [Fact]
        public void TreatmentModeKeepsSearchAndThumbnails()
        {
            Screen.LoggedIn();
            string temp = System.IO.Path.GetTempPath();   // the work folders, as the login sets them
            welroRen.VariableMgr.Ftp.localMedicalTempDir = welroRen.VariableMgr.Ftp.localDicomTempDir = welroRen.VariableMgr.Ftp.localThumbnailTempDir = welroRen.VariableMgr.Ftp.localSaveTempDir = temp;
            var status = typeof(Main).Assembly.GetType("iProCloud.XRay.Common.XrayUtil").GetProperty("WorkStatus");
            status.SetValue(null, XRay.Interface.WorkMode.뷰);
            Screen.Run(() => new XRay.MultiViewerContainer(), f =>
            {
                var viewer = (XRay.MultiViewerContainer)f;
                viewer.PatientInfo = new Model.PatientInfo();
                ((XRay.Interface.IEquipment)viewer).ReloadThumbnail("");
                Assert.Equal(XRay.Interface.WorkMode.진료, status.GetValue(null));
                foreach (var dock in new[] { viewer.dpImageSerach, viewer.dpThumbnail })
                    Assert.True(dock.Visible && dock.Visibility == DockVisibility.AutoHide, dock.Name + " gone");

                var thumbs = (DevExpress.XtraGrid.GridControl)viewer.dpThumbnail.Controls.Find("grdList", true).Single();
                var table = new DataTable();
                table.Columns.Add("Image_ID"); table.Columns.Add("Title"); table.Columns.Add("Thumb", typeof(byte[]));
                var png = new System.IO.MemoryStream();
                new Bitmap(8, 8).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                table.Rows.Add("1", "PA", png.ToArray());
                thumbs.DataSource = table;
                var grid = thumbs.Controls.OfType<DataGridView>().Single();
                Assert.IsAssignableFrom<Image>(grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "Thumb").FormattedValue);
            });
        }
    }
}
