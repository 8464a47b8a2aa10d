using Microsoft.Ink;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IProCloud.Library.CommonControl;
namespace iProCloud.iProControl.InkTabletControl {
    public partial class InkPadControl : UserControl {
        // Windows Form 디자이너에서 생성한 코드
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region "컴포넌트 디자이너에서 생성한 코드"
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iProCloud.iProControl.InkTabletControl.InkPadControl));
            this.tsToolbar = new System.Windows.Forms.ToolStrip();
            this.tsbPenBlack = new System.Windows.Forms.ToolStripButton();
            this.tsbPenBlue = new System.Windows.Forms.ToolStripButton();
            this.tsbPenRed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMarkerYellow = new System.Windows.Forms.ToolStripButton();
            this.tsbMarkerGreen = new System.Windows.Forms.ToolStripButton();
            this.tsbMarkerSky = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLineWidth1 = new System.Windows.Forms.ToolStripButton();
            this.tsbLineWidth2 = new System.Windows.Forms.ToolStripButton();
            this.tsbLineWidth3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelect = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteRect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClear = new System.Windows.Forms.ToolStripButton();
            this.toolBarImageList = new System.Windows.Forms.ImageList(this.components);
            this.drawArea = new IProCloud.Library.CommonControl.DPanel();
            this.tsToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsToolbar
            // 
            this.tsToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPenBlack,
            this.tsbPenBlue,
            this.tsbPenRed,
            this.toolStripSeparator2,
            this.tsbMarkerYellow,
            this.tsbMarkerGreen,
            this.tsbMarkerSky,
            this.toolStripSeparator1,
            this.tsbLineWidth1,
            this.tsbLineWidth2,
            this.tsbLineWidth3,
            this.toolStripSeparator3,
            this.tsbSelect,
            this.tsbDelete,
            this.tsbDeleteRect,
            this.toolStripButton1,
            this.tsbClear});
            this.tsToolbar.Location = new System.Drawing.Point(0, 0);
            this.tsToolbar.Name = "tsToolbar";
            this.tsToolbar.Size = new System.Drawing.Size(473, 27);
            this.tsToolbar.TabIndex = 1;
            this.tsToolbar.Text = "toolStrip1";
            this.tsToolbar.Visible = false;
            // 
            // tsbPenBlack
            // 
            this.tsbPenBlack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPenBlack.Image = ((System.Drawing.Image)(resources.GetObject("tsbPenBlack.Image")));
            this.tsbPenBlack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPenBlack.Name = "tsbPenBlack";
            this.tsbPenBlack.Size = new System.Drawing.Size(23, 24);
            this.tsbPenBlack.Tag = "state";
            this.tsbPenBlack.Text = "Pen";
            this.tsbPenBlack.Click += new System.EventHandler(this.tsToolbarColor_Click);
            // 
            // tsbPenBlue
            // 
            this.tsbPenBlue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPenBlue.Image = ((System.Drawing.Image)(resources.GetObject("tsbPenBlue.Image")));
            this.tsbPenBlue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPenBlue.Name = "tsbPenBlue";
            this.tsbPenBlue.Size = new System.Drawing.Size(23, 24);
            this.tsbPenBlue.Tag = "state";
            this.tsbPenBlue.Text = "Pen";
            this.tsbPenBlue.Click += new System.EventHandler(this.tsToolbarColor_Click);
            // 
            // tsbPenRed
            // 
            this.tsbPenRed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPenRed.Image = ((System.Drawing.Image)(resources.GetObject("tsbPenRed.Image")));
            this.tsbPenRed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPenRed.Name = "tsbPenRed";
            this.tsbPenRed.Size = new System.Drawing.Size(23, 24);
            this.tsbPenRed.Tag = "state";
            this.tsbPenRed.Text = "Pen";
            this.tsbPenRed.Click += new System.EventHandler(this.tsToolbarColor_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbMarkerYellow
            // 
            this.tsbMarkerYellow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMarkerYellow.Image = ((System.Drawing.Image)(resources.GetObject("tsbMarkerYellow.Image")));
            this.tsbMarkerYellow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMarkerYellow.Name = "tsbMarkerYellow";
            this.tsbMarkerYellow.Size = new System.Drawing.Size(23, 24);
            this.tsbMarkerYellow.Tag = "state";
            this.tsbMarkerYellow.Text = "Maker";
            this.tsbMarkerYellow.Click += new System.EventHandler(this.tsToolbarMarker_Click);
            // 
            // tsbMarkerGreen
            // 
            this.tsbMarkerGreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMarkerGreen.Image = ((System.Drawing.Image)(resources.GetObject("tsbMarkerGreen.Image")));
            this.tsbMarkerGreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMarkerGreen.Name = "tsbMarkerGreen";
            this.tsbMarkerGreen.Size = new System.Drawing.Size(23, 24);
            this.tsbMarkerGreen.Tag = "state";
            this.tsbMarkerGreen.Text = "Maker";
            this.tsbMarkerGreen.Click += new System.EventHandler(this.tsToolbarMarker_Click);
            // 
            // tsbMarkerSky
            // 
            this.tsbMarkerSky.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMarkerSky.Image = ((System.Drawing.Image)(resources.GetObject("tsbMarkerSky.Image")));
            this.tsbMarkerSky.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMarkerSky.Name = "tsbMarkerSky";
            this.tsbMarkerSky.Size = new System.Drawing.Size(23, 24);
            this.tsbMarkerSky.Tag = "state";
            this.tsbMarkerSky.Text = "Maker";
            this.tsbMarkerSky.Click += new System.EventHandler(this.tsToolbarMarker_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbLineWidth1
            // 
            this.tsbLineWidth1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLineWidth1.Image = ((System.Drawing.Image)(resources.GetObject("tsbLineWidth1.Image")));
            this.tsbLineWidth1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLineWidth1.Name = "tsbLineWidth1";
            this.tsbLineWidth1.Size = new System.Drawing.Size(23, 24);
            this.tsbLineWidth1.Tag = "width";
            this.tsbLineWidth1.Text = "얇은선";
            this.tsbLineWidth1.Click += new System.EventHandler(this.tsToolbarWidth_Click);
            // 
            // tsbLineWidth2
            // 
            this.tsbLineWidth2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLineWidth2.Image = ((System.Drawing.Image)(resources.GetObject("tsbLineWidth2.Image")));
            this.tsbLineWidth2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLineWidth2.Name = "tsbLineWidth2";
            this.tsbLineWidth2.Size = new System.Drawing.Size(23, 24);
            this.tsbLineWidth2.Tag = "width";
            this.tsbLineWidth2.Text = "중간선";
            this.tsbLineWidth2.Click += new System.EventHandler(this.tsToolbarWidth_Click);
            // 
            // tsbLineWidth3
            // 
            this.tsbLineWidth3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLineWidth3.Image = ((System.Drawing.Image)(resources.GetObject("tsbLineWidth3.Image")));
            this.tsbLineWidth3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLineWidth3.Name = "tsbLineWidth3";
            this.tsbLineWidth3.Size = new System.Drawing.Size(23, 24);
            this.tsbLineWidth3.Tag = "width";
            this.tsbLineWidth3.Text = "굵은선";
            this.tsbLineWidth3.Click += new System.EventHandler(this.tsToolbarWidth_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbSelect
            // 
            this.tsbSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsbSelect.Image")));
            this.tsbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelect.Name = "tsbSelect";
            this.tsbSelect.Size = new System.Drawing.Size(23, 24);
            this.tsbSelect.Tag = "state";
            this.tsbSelect.Text = "선택";
            this.tsbSelect.Visible = false;
            this.tsbSelect.Click += new System.EventHandler(this.tsToolbarState_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 24);
            this.tsbDelete.Tag = "state";
            this.tsbDelete.Text = "삭제";
            this.tsbDelete.Click += new System.EventHandler(this.tsToolbarState_Click);
            // 
            // tsbDeleteRect
            // 
            this.tsbDeleteRect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteRect.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteRect.Image")));
            this.tsbDeleteRect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDeleteRect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteRect.Name = "tsbDeleteRect";
            this.tsbDeleteRect.Size = new System.Drawing.Size(25, 24);
            this.tsbDeleteRect.Tag = "state";
            this.tsbDeleteRect.Text = "선탱영역 삭제";
            this.tsbDeleteRect.ToolTipText = "선탱영역 삭제";
            this.tsbDeleteRect.Click += new System.EventHandler(this.tsToolbarState_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbClear
            // 
            this.tsbClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClear.Image = ((System.Drawing.Image)(resources.GetObject("tsbClear.Image")));
            this.tsbClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClear.Name = "tsbClear";
            this.tsbClear.Size = new System.Drawing.Size(59, 24);
            this.tsbClear.Text = "전체삭제";
            this.tsbClear.Click += new System.EventHandler(this.tsbClear_Click);
            // 
            // toolBarImageList
            // 
            this.toolBarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("toolBarImageList.ImageStream")));
            this.toolBarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.toolBarImageList.Images.SetKeyName(0, "");
            this.toolBarImageList.Images.SetKeyName(1, "");
            this.toolBarImageList.Images.SetKeyName(2, "");
            this.toolBarImageList.Images.SetKeyName(3, "");
            this.toolBarImageList.Images.SetKeyName(4, "");
            this.toolBarImageList.Images.SetKeyName(5, "");
            this.toolBarImageList.Images.SetKeyName(6, "");
            this.toolBarImageList.Images.SetKeyName(7, "");
            this.toolBarImageList.Images.SetKeyName(8, "");
            this.toolBarImageList.Images.SetKeyName(9, "");
            this.toolBarImageList.Images.SetKeyName(10, "");
            this.toolBarImageList.Images.SetKeyName(11, "");
            this.toolBarImageList.Images.SetKeyName(12, "");
            this.toolBarImageList.Images.SetKeyName(13, "");
            this.toolBarImageList.Images.SetKeyName(14, "");
            this.toolBarImageList.Images.SetKeyName(15, "");
            this.toolBarImageList.Images.SetKeyName(16, "");
            this.toolBarImageList.Images.SetKeyName(17, "");
            this.toolBarImageList.Images.SetKeyName(18, "");
            this.toolBarImageList.Images.SetKeyName(19, "");
            this.toolBarImageList.Images.SetKeyName(20, "");
            // 
            // drawArea
            // 
            this.drawArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawArea.Location = new System.Drawing.Point(0, 27);
            this.drawArea.Name = "drawArea";
            this.drawArea.Size = new System.Drawing.Size(473, 349);
            this.drawArea.TabIndex = 2;
            this.drawArea.Paint += new System.Windows.Forms.PaintEventHandler(this.drawArea_Paint);
            this.drawArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.drawArea_MouseDown);
            this.drawArea.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drawArea_MouseMove);
            this.drawArea.MouseUp += new System.Windows.Forms.MouseEventHandler(this.drawArea_MouseUp);
            // 
            // InkPadControl
            // 
            this.Controls.Add(this.drawArea);
            this.Controls.Add(this.tsToolbar);
            this.DoubleBuffered = true;
            this.Name = "InkPadControl";
            this.Size = new System.Drawing.Size(473, 376);
            this.Tag = "state";
            this.Click += new System.EventHandler(this.tsToolbarWidth_Click);
            this.tsToolbar.ResumeLayout(false);
            this.tsToolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.ToolStrip tsToolbar;
        private System.Windows.Forms.ToolStripButton tsbMarkerYellow;
        private System.Windows.Forms.ToolStripButton tsbMarkerGreen;
        private System.Windows.Forms.ToolStripButton tsbMarkerSky;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbPenBlack;
        private System.Windows.Forms.ToolStripButton tsbPenBlue;
        private System.Windows.Forms.ToolStripButton tsbPenRed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbLineWidth1;
        private System.Windows.Forms.ToolStripButton tsbLineWidth2;
        private System.Windows.Forms.ToolStripButton tsbLineWidth3;
        private System.Windows.Forms.ImageList toolBarImageList;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbClear;
        private DPanel drawArea;
        private System.Windows.Forms.ToolStripButton tsbDeleteRect;


    }
}
