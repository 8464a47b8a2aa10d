using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>The image viewer (이미지) as XRayMain hosts it.</summary>
    public class XRayTests
    {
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
