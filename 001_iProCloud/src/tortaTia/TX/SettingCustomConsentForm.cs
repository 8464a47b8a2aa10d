/*
 * Lets the user place labels over a background image and stores their positions and sizes in that
 * image's own pixel scale. The constructor shrinks the picture box to fit the image. The Shown
 * handler then fills the left panel with palette labels and recreates saved labels on the image,
 * scaling stored coordinates down to the box. Clicking a palette label adds a draggable label; the
 * mouse handlers move any label and resize Image-type labels by their edges, sharing static edge
 * flags. The context menu picks an image, changes font size or removes a label, and saving scales
 * everything back up before writing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    public partial class SettingCustomConsentForm : XtraForm
    {
        /// <summary>
        /// Database helper; every call passes this form's Name together with a short command string
        /// and, where needed, MySQL parameters.
        /// </summary>
        private DBTXSetting _dbTXPicSetting;
        private String _imageKey;
        /// <summary>
        /// Image at its original size; its Width and Height are the reference for converting
        /// between picture-box and image coordinates.
        /// </summary>
        private Image backImage;

        /// <summary>
        /// Describes one field: its Type (the code treats "Image" specially), position, size, text,
        /// Gubun, font size and an optional picture. Palette labels keep it directly in Tag; placed
        /// labels wrap it in a LabelTag.
        /// </summary>
        public class LabelValue
        {
            public int X;
            public int Y;
            public int Width;
            public int Height;
            public String Type;
            public String Text;
            public String Gubun;
            public int FontSize;
            public Image BackImage;
            /// <summary>
            /// Leaves Width and Height at 0; for placed labels they are filled in from the control
            /// on the next mouse-up.
            /// </summary>
            public LabelValue(String Type, int X,int Y,String Text,String Gubun,int DetailFont)
            {
                this.Type = Type;
                this.X = X;
                this.Y = Y;
                this.Text = Text;
                this.Gubun = Gubun;
                this.FontSize = DetailFont;
                this.BackImage = null;
            }

            public LabelValue(String Type, int X, int Y, int Width, int Height, String Text, String Gubun, int DetailFont)
            {
                this.Type = Type;
                this.X = X;
                this.Y = Y;
                this.Width = Width;
                this.Height = Height;
                this.Text = Text;
                this.Gubun = Gubun;
                this.FontSize = DetailFont;
                this.BackImage = null;
            }

            /// <summary>
            /// Used only for Image-type rows loaded from the database, where the stored picture
            /// comes along.
            /// </summary>
            public LabelValue(String Type, int X, int Y, int Width, int Height, String Text, String Gubun, int DetailFont,Image BackImage)
            {
                this.Type = Type;
                this.X = X;
                this.Y = Y;
                this.Width = Width;
                this.Height = Height;
                this.Text = Text;
                this.Gubun = Gubun;
                this.FontSize = DetailFont;
                this.BackImage = BackImage;
            }
        }
        /// <summary>
        /// Per-label drag state kept in the Tag of each LabelControl on the picture box; the loops
        /// over the picture box's controls skip anything whose Tag is not of this type.
        /// </summary>
        private class LabelTag
        {
            public bool IsFocused;
            public LabelValue LabelValue;
            public bool IsMove;
            public bool IsResize;
            /// <summary>
            /// Mouse position inside the label when the button went down; move and resize deltas
            /// are measured from it.
            /// </summary>
            public Point ClickedPoint;
            public LabelTag(LabelValue lv)
            {
                this.LabelValue = lv;
                this.IsMove = false;
                this.IsResize = false;
                this.ClickedPoint = new Point(0,0);
            }
        }
        /// <summary>
        /// Edge flags are static, so one set is shared by every label and every open instance of
        /// this form. They are computed while hovering over an Image label and then stay fixed for
        /// the length of a resize drag.
        /// </summary>
        internal static bool MouseIsInLeftEdge;
        internal static bool MouseIsInRightEdge;
        internal static bool MouseIsInTopEdge;
        internal static bool MouseIsInBottomEdge;
        /// <summary>
        /// Label size at mouse-down, the base for right-edge and bottom-edge resizing.
        /// </summary>
        private static Size _currentControlStartSize;
        /// <summary>
        /// Label whose font is being edited, set by the font menu item and cleared by the panel's
        /// confirm button.
        /// </summary>
        private LabelControl _fontChangeLabel;

        private double rateWidth; // 원본 이미지 너비 / 리사이즈 된 이미지 너비 -> Convert.ToInt32 Cast
        private double rateHeight; // 원본 이미지 높이 / 리사이즈 된 이미지 높이 -> Convert.ToInt32 Cast

        public SettingCustomConsentForm()
        {
            InitializeComponent();
            this._dbTXPicSetting = new DBTXSetting();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so pictureBox1 exists before it is
        /// resized here.
        /// </summary>
        public SettingCustomConsentForm(String imageKey,Image image) : this()
        {
            _imageKey = imageKey;
            backImage = image;

            //picturebox resize
            int height = this.backImage.Height;
            int width = this.backImage.Width;
            int baseHeight = this.pictureBox1.Height;
            // The larger dimension picks the limit: portrait images are fitted to the box height,
            // others to the box width, and images already inside stay at rate 1. For a 1200x1600
            // image and a 929-pixel box, the rate is 929/1600 = 0.580625, giving 697x929.
            float defaultRate = 1f;
            if (height > width)
            {
                if(height > baseHeight)
                    defaultRate = (baseHeight * 1f / height * 1f);                
            }
            else
            {
                if (width > this.pictureBox1.Width)
                    defaultRate = (this.pictureBox1.Width * 1f / width * 1f);
            }

                
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour, rather than truncating.
            width = Convert.ToInt32(width * defaultRate);
            height = Convert.ToInt32(height * defaultRate);
            this.pictureBox1.Width = width;
            this.pictureBox1.Height = height;

            this.pictureBox1.Image = image;
            this.pictureBox1.Focus();
        }

        /// <summary>
        /// Runs from the Shown handler, after the constructor has sized pictureBox1, because the
        /// scale factors below depend on that size.
        /// </summary>
        private void initSettingData()
        {
            // Each returned row becomes a palette label on the left panel; the stored font size
            // for these is fixed at 14.
            DataTable data = this._dbTXPicSetting.ExecuteData(this.Name, "Q");
            foreach(DataRow row in data.Rows)
            {
                Label label = new Label();
                label.BorderStyle = BorderStyle.FixedSingle;
                label.BackColor = Color.SkyBlue;
                label.Font = new Font("맑은 고딕", 11.25F);
                label.Text = row["C86"].ToString();
                label.AutoSize = false;
                label.Tag = new LabelValue(row["C41"].ToString(), Convert.ToInt32(row["X"]), Convert.ToInt32(row["Y"]), row["C86"].ToString(), row["C85"].ToString(), 14);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Click += p_Click;
                this.flowLayoutPanel1.Controls.Add(label);
            }

            // Rows for labels already placed on this image; their stored coordinates are in image
            // pixels.
            List<MySqlParameter> parameters = new List<MySqlParameter>() { new MySqlParameter("@iImageKey", this._imageKey) };
            data = this._dbTXPicSetting.ExecuteData(this.Name, "QI",parameters);
            foreach (DataRow row in data.Rows)
            {
                LabelControl label = new LabelControl();

                // Scales image pixels down to the box: with a 1200-wide image shown 600 wide, C51
                // = 600 gives X = 300.
                int locationX = Convert.ToInt32(Convert.ToInt32(row["C51"]) * ((double)this.pictureBox1.Width / (double)this.backImage.Width));
                int locationY = Convert.ToInt32(Convert.ToInt32(row["C52"]) * ((double)this.pictureBox1.Height / (double)this.backImage.Height));

                label.Location = new Point(locationX, locationY);
                label.Name = row["C86"].ToString();
                label.BackColor = Color.FromArgb(224, 224, 224);
                label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                label.Padding = new Padding(2, 2, 2, 2);
                label.AutoSizeMode = LabelAutoSizeMode.Horizontal;
                label.Font = new Font("맑은 고딕", Convert.ToInt32(row["C74"]));
                label.Text = row["C86"].ToString();
                // Image-type rows also carry a stored size and picture bytes; other rows get a
                // size measured from their text.
                if (row["C41"].ToString().Equals("Image"))
                {
                    int width = Convert.ToInt32(Convert.ToInt32(row["C71"]) * ((double)this.pictureBox1.Width / (double)this.backImage.Width));
                    int height = Convert.ToInt32(Convert.ToInt32(row["C72"]) * ((double)this.pictureBox1.Height / (double)this.backImage.Height));

                    label.Size = new Size(width,height);
                    // The bytes are decoded twice, so the label's displayed picture and the
                    // LabelValue picture are separate Image objects.
                    label.Appearance.Image = Image.FromStream(new MemoryStream(((byte[])row["C73"])));
                    label.Tag = new LabelTag(new LabelValue(row["C41"].ToString(), 
                        locationX,locationY,width,height,
                        row["C86"].ToString(), 
                        row["C85"].ToString(), 
                        Convert.ToInt32(row["C74"]),Image.FromStream(new MemoryStream((byte[])row["C73"]))));
                }
                else
                {
                    label.Size = controlSize(label);
                    label.Tag = new LabelTag(new LabelValue(row["C41"].ToString(), locationX, locationY, row["C86"].ToString(), row["C85"].ToString(), Convert.ToInt32(row["C74"])));
                }
                label.MouseDown += Lbl_MouseDown;
                label.MouseUp += Lbl_MouseUp;
                label.MouseMove += Lbl_MouseMove;
                label.ContextMenuStrip = this.contextMenuStrip1;                             
                pictureBox1.Controls.Add(label);
            }
        }

        /// <summary>
        /// Measures the label's text in its current font; ToSize drops the fractional part of each
        /// dimension.
        /// </summary>
        private Size controlSize(LabelControl control)
        {
            using (Graphics graphics = control.CreateGraphics())
            {
                Size stringSize = graphics.MeasureString(control.Text, control.Font).ToSize();
                return stringSize;
            }
        }

        /// <summary>
        /// Places a new label for the clicked palette entry at (50,50) in the picture box, in a
        /// 14-point font, wired to the same drag handlers and context menu as loaded labels.
        /// </summary>
        private void p_Click(object sender, EventArgs e)
        {
            Label lblSource = (Label)sender;
            if (lblSource == null) return;

            LabelControl label = new LabelControl();
            label.BackColor = Color.FromArgb(224, 224, 224);
            label.Location = new Point(50, 50);
            label.Name = lblSource.Text;            
            label.Tag = new LabelTag((LabelValue)lblSource.Tag);
            label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            label.Padding = new Padding(2,2,2,2);
            label.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            label.Font = new Font("맑은 고딕", 14F);
            label.Text = lblSource.Text;
            label.Size = controlSize(label);
            label.MouseDown += Lbl_MouseDown;
            label.MouseUp += Lbl_MouseUp;
            label.MouseMove += Lbl_MouseMove;
            label.ContextMenuStrip = this.contextMenuStrip1;
            pictureBox1.Controls.Add(label);
        }

        /// <summary>
        /// A point counts as on an edge when within 2 pixels of it; for a label 100 wide, X = 99
        /// gives |99 - 100| = 1, so the right-edge flag is set. Corners set two flags.
        /// </summary>
        private static void UpdateMouseEdgeProperties(Control control, Point mouseLocationInControl)
        {
            MouseIsInLeftEdge = (Math.Abs(mouseLocationInControl.X) <= 2);
            MouseIsInRightEdge = (Math.Abs(mouseLocationInControl.X - control.Width) <= 2);
            MouseIsInTopEdge = (Math.Abs(mouseLocationInControl.Y) <= 2);
            MouseIsInBottomEdge = (Math.Abs(mouseLocationInControl.Y - control.Height) <= 2);
        }

        /// <summary>
        /// Edge flags come from the last hover in Lbl_MouseMove. Only Image-type labels resize;
        /// anything else, including a press on the edge of a text label, starts a move and
        /// highlights the label.
        /// </summary>
        private void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            LabelControl label = sender as LabelControl;
            if (label == null) return;
            LabelTag tag = label.Tag as LabelTag;
            if (tag == null) return;
            if((MouseIsInRightEdge || MouseIsInLeftEdge || MouseIsInTopEdge || MouseIsInBottomEdge) && tag.LabelValue.Type.Equals("Image"))
            {
                tag.IsResize = true;
                _currentControlStartSize = label.Size;
            }
            else
            {
                tag.IsMove = true;
                mfnSetFocus(label);
                label.Cursor = Cursors.Hand;
            }
            tag.ClickedPoint = e.Location;
            // Capturing the mouse keeps MouseMove and MouseUp coming to this label even when the
            // cursor leaves it during a drag.
            label.Capture = true;
        }        

        private void Lbl_MouseUp(object sender, MouseEventArgs e)
        {
            LabelControl label = sender as LabelControl;
            if (label == null) return;

            StopMouseMove(label);
        }

        /// <summary>
        /// Copies the label's final position and size, still in picture-box pixels, into its
        /// LabelValue; saving converts them to image pixels later. Clearing the flags and the
        /// cursor ends both move and resize.
        /// </summary>
        private void StopMouseMove(LabelControl lbl)
        {
            LabelTag tag = lbl.Tag as LabelTag;
            if (tag == null) return;
            tag.LabelValue.X = lbl.Location.X;
            tag.LabelValue.Y = lbl.Location.Y;
            tag.LabelValue.Width = lbl.Size.Width;
            tag.LabelValue.Height = lbl.Size.Height;

            tag.IsMove = false;
            tag.IsResize = false;
            tag.ClickedPoint = new Point(0, 0);
            lbl.Capture = false;

            MouseIsInLeftEdge = false;
            MouseIsInRightEdge = false;
            MouseIsInTopEdge = false;
            MouseIsInBottomEdge = false;
            UpdateMouseCursor(lbl);
        }

        /// <summary>
        /// Edge flags are recalculated only while no drag is active, and only for Image labels, so
        /// the edge chosen at mouse-down stays fixed for the whole resize.
        /// </summary>
        private void Lbl_MouseMove(object sender, MouseEventArgs e)
        {
            LabelControl lbl = sender as LabelControl;
            if (lbl == null) return;
            LabelTag tag = lbl.Tag as LabelTag;
            if (tag == null) return;

            if (!tag.IsResize && !tag.IsMove)
            {
                if(tag.LabelValue.Type.Equals("Image"))
                {
                    UpdateMouseEdgeProperties(lbl, new Point(e.X, e.Y));
                }
                UpdateMouseCursor(lbl);
            }

            // Right and bottom edges set an absolute size from the start size plus the offset from
            // the press point, since the label's origin does not move: starting width 100, pressed
            // at X = 99, cursor at X = 129 gives width 130. Left and top edges shift the origin,
            // so each event shrinks the size and moves the position by the same step, keeping the
            // opposite edge in place.
            if (tag.IsResize)
            {                
                if (MouseIsInLeftEdge)
                {
                    if (MouseIsInTopEdge)
                    {
                        lbl.Width -= (e.X - tag.ClickedPoint.X);
                        lbl.Left += (e.X - tag.ClickedPoint.X);
                        lbl.Height -= (e.Y - tag.ClickedPoint.Y);
                        lbl.Top += (e.Y - tag.ClickedPoint.Y);
                    }
                    else if (MouseIsInBottomEdge)
                    {
                        lbl.Width -= (e.X - tag.ClickedPoint.X);
                        lbl.Left += (e.X - tag.ClickedPoint.X);
                        lbl.Height = (e.Y - tag.ClickedPoint.Y) + _currentControlStartSize.Height;
                    }
                    else
                    {
                        lbl.Width -= (e.X - tag.ClickedPoint.X);
                        lbl.Left += (e.X - tag.ClickedPoint.X);
                    }
                }
                else if (MouseIsInRightEdge)
                {
                    if (MouseIsInTopEdge)
                    {
                        lbl.Width = (e.X - tag.ClickedPoint.X) + _currentControlStartSize.Width;
                        lbl.Height -= (e.Y - tag.ClickedPoint.Y);
                        lbl.Top += (e.Y - tag.ClickedPoint.Y);
                    }
                    else if (MouseIsInBottomEdge)
                    {
                        lbl.Width = (e.X - tag.ClickedPoint.X) + _currentControlStartSize.Width;
                        lbl.Height = (e.Y - tag.ClickedPoint.Y) + _currentControlStartSize.Height;
                    }
                    else
                    {
                        lbl.Width = (e.X - tag.ClickedPoint.X) + _currentControlStartSize.Width;
                    }
                }
                else if (MouseIsInTopEdge)
                {
                    lbl.Height -= (e.Y - tag.ClickedPoint.Y);
                    lbl.Top += (e.Y - tag.ClickedPoint.Y);
                }
                else if (MouseIsInBottomEdge)
                {
                    lbl.Height = (e.Y - tag.ClickedPoint.Y) + _currentControlStartSize.Height;
                }
                else
                {
                    // A resize with no edge flag set ends at once.
                    this.StopMouseMove(lbl);
                }
            }
            else if (tag.IsMove)
            {
                // Event coordinates are relative to the label, which itself moves, so each event
                // shifts it by the cursor's offset from the press point, keeping that point under
                // the cursor.
                lbl.Location = new Point(lbl.Location.X + (e.Location.X - tag.ClickedPoint.X), lbl.Location.Y + (e.Location.Y - tag.ClickedPoint.Y));
            }            
        }

        /// <summary>
        /// Gives the chosen label a red border and its focused flag, and every other LabelControl a
        /// gray border; controls of other types, such as pnlFont, are skipped.
        /// </summary>
        private void mfnSetFocus(LabelControl lbl)
        {
            foreach(Control control in this.pictureBox1.Controls)
            {
                LabelControl temp = control as LabelControl;
                if (temp == null) continue;
                LabelTag tempTag = temp.Tag as LabelTag;
                tempTag.IsFocused = lbl.Equals(temp);                
                temp.Appearance.BorderColor = lbl.Equals(temp) ? Color.Red : Color.Gray;
            }
        }

        private void btnSavePicList_Click(object sender, EventArgs e)
        {
            this.saveConsentForm();
        }

        /// <summary>
        /// Loading waits until the form is shown.
        /// </summary>
        private void SettingCustomConsentForm_Shown(object sender, EventArgs e)
        {
            this.initSettingData();
        }

        /// <summary>
        /// Validation runs first; then a "D" call is sent with this image's key before the labels
        /// are collected and sent together in one "I" call. Only a positive result shows the
        /// confirmation message.
        /// </summary>
        private void saveConsentForm()
        {
            if (!checkSaveDta()) return;

            // Inverse of the load scaling: a 1200-wide image shown 600 wide gives rateWidth 2, so
            // X = 300 is stored as 600.
            this.rateWidth = (double)this.backImage.Width / (double)this.pictureBox1.Width;
            this.rateHeight = (double) this.backImage.Height / (double)this.pictureBox1.Height;

            List<MySqlParameter> sqlParameters = new List<MySqlParameter>() { new MySqlParameter("@iImageKey", this._imageKey) };
            this._dbTXPicSetting.ExecuteNonQuery(this.Name, "D", sqlParameters);

            ArrayList list = new ArrayList();

            foreach (Control control in this.pictureBox1.Controls)
            {
                LabelTag tag = control.Tag as LabelTag;
                if (tag == null) continue;

                // Nine parameters in fixed order per label; each array becomes one entry in the
                // list passed to ExecuteNonQuery.
                MySqlParameter[] param = new MySqlParameter[9];
                int X = Convert.ToInt32(tag.LabelValue.X * this.rateWidth);
                int Y = Convert.ToInt32(tag.LabelValue.Y * this.rateHeight);
                int Width = Convert.ToInt32(tag.LabelValue.Width * this.rateWidth);
                int Height = Convert.ToInt32(tag.LabelValue.Height * this.rateHeight);

                param[0] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                param[1] = new MySqlParameter("@iImageKey", this._imageKey);
                param[2] = new MySqlParameter("@iGubun",tag.LabelValue.Gubun);
                param[3] = new MySqlParameter("@iMX",X);
                param[4] = new MySqlParameter("@iMY",Y);
                param[5] = new MySqlParameter("@iMWidth", Width);
                param[6] = new MySqlParameter("@iMHeight", Height);
                if (tag.LabelValue.BackImage != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Encodes the picture in the format it was loaded with.
                        tag.LabelValue.BackImage.Save(ms, tag.LabelValue.BackImage.RawFormat);
                        param[7] = new MySqlParameter("@iConsentFormData", ms.ToArray());
                    }
                }
                else
                    param[7] = new MySqlParameter("@iConsentFormData",null);
                // The font size is multiplied by 2.8 and sent as a double: a size of 20 is sent as
                // 56.
                param[8] = new MySqlParameter("@iFontSize", tag.LabelValue.FontSize * 2.8);

                list.Add(param);
            }
            int result = this._dbTXPicSetting.ExecuteNonQuery(this.Name, "I", list);
            if(result > 0)
                iProMessageBox.Show("저장되었습니다.",this.Text,MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        /// <summary>
        /// Stops at the first Image-type label without a picture, highlights it and reports; labels
        /// of other types are not checked.
        /// </summary>
        private bool checkSaveDta()
        {
            foreach (Control control in this.pictureBox1.Controls)
            {
                LabelTag tag = control.Tag as LabelTag;
                if (tag == null) continue;

                if(tag.LabelValue.Type.Equals("Image"))
                {
                    if(tag.LabelValue.BackImage == null)
                    {
                        mfnSetFocus(control as LabelControl);
                        MessageBox.Show("이미지를 선택 해야 합니다.", "저장 오류", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the edge flags to a cursor: top-left and bottom-right corners use the NW-SE arrow,
        /// the other two corners NE-SW, single side edges the matching horizontal or vertical
        /// arrow, and no edge the default.
        /// </summary>
        private static void UpdateMouseCursor(Control control)
        {
            if (MouseIsInLeftEdge)
            {
                if (MouseIsInTopEdge)
                {
                    control.Cursor = Cursors.SizeNWSE;
                }
                else if (MouseIsInBottomEdge)
                {
                    control.Cursor = Cursors.SizeNESW;
                }
                else
                {
                    control.Cursor = Cursors.SizeWE;
                }
            }
            else if (MouseIsInRightEdge)
            {
                if (MouseIsInTopEdge)
                {
                    control.Cursor = Cursors.SizeNESW;
                }
                else if (MouseIsInBottomEdge)
                {
                    control.Cursor = Cursors.SizeNWSE;
                }
                else
                {
                    control.Cursor = Cursors.SizeWE;
                }
            }
            else if (MouseIsInTopEdge || MouseIsInBottomEdge)
            {
                control.Cursor = Cursors.SizeNS;
            }
            else
            {
                control.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the image item for Image-type labels and the font item for all others; the delete
        /// item stays visible for both.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            LabelControl control = contextMenuStrip1.SourceControl as LabelControl;
            LabelTag tag = control.Tag as LabelTag;

            if (tag.LabelValue.Type.Equals("Image"))
            {
                tsmChangeFont.Visible = false;
                tsmSelectImage.Visible = true;
            }
            else
            {
                tsmChangeFont.Visible = true;
                tsmSelectImage.Visible = false;
            }
        }

        /// <summary>
        /// ShowDialog's result is not read; an empty FileName is taken as no choice. If the file
        /// cannot be loaded, the exception is swallowed and the label keeps its current picture.
        /// </summary>
        private void tsmSelectImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openDlg = new OpenFileDialog())
            {
                openDlg.RestoreDirectory = true;
                openDlg.Multiselect = false;
                openDlg.Filter = "Images Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
                openDlg.ShowDialog(this);

                if (!openDlg.FileName.Equals(""))
                {
                    try
                    {
                        Image backImage = Image.FromFile(openDlg.FileName);
                        LabelControl control = contextMenuStrip1.SourceControl as LabelControl;
                        // The same Image object is shown on the label and stored for saving.
                        control.Appearance.Image = backImage;
                        LabelTag tag = control.Tag as LabelTag;
                        tag.LabelValue.BackImage = backImage;
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Remembers the label for btnFont_Click, then opens the font panel next to it and
        /// preselects the stored font size.
        /// </summary>
        private void tsmChangeFont_Click(object sender, EventArgs e)
        {
            LabelControl control = contextMenuStrip1.SourceControl as LabelControl;
            LabelTag tag = control.Tag as LabelTag;
            this._fontChangeLabel = control;
            this.cboFont.SelectedItem = tag.LabelValue.FontSize.ToString();
            // Uses the stored position, updated on each mouse-up, and shifts the panel up by its
            // height when there is room: with the 121-pixel panel, a label at Y = 300 puts it at Y
            // = 179, while Y = 100 keeps it at 100.
            if (tag.LabelValue.Y < pnlFont.Height)
                this.pnlFont.Location = new Point(tag.LabelValue.X, tag.LabelValue.Y);
            else
                this.pnlFont.Location = new Point(tag.LabelValue.X, tag.LabelValue.Y - pnlFont.Height);

            // Then tries again with the label's actual font size as text.
            this.cboFont.Text = control.Font.Size.ToString();
            this.pnlFont.Visible = true;

        }

        /// <summary>
        /// Removes the label that opened the menu; the next save no longer includes it, since
        /// saving reads the picture box's controls.
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            this.pictureBox1.Controls.Remove((Control)contextMenuStrip1.SourceControl);
        }

        /// <summary>
        /// Closing with no selection just hides the panel. Otherwise the chosen size updates both
        /// the stored FontSize and the label's font before the panel hides.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            if(this.cboFont.SelectedItem == null)
            {
                this.pnlFont.Visible = false;
                return;
            }
            LabelTag tag = this._fontChangeLabel.Tag as LabelTag;
            tag.LabelValue.FontSize = Convert.ToInt32(this.cboFont.SelectedItem.ToString());
            this._fontChangeLabel.Font = new Font("맑은 고딕", Convert.ToInt32(this.cboFont.SelectedItem.ToString()));
            this.pnlFont.Visible = false;
            this._fontChangeLabel = null;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
