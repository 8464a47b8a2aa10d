/*
 * Opens the editor for where each field of a patient chart printout is placed. mfnSetting reads a
 * stored layout of three result sets and mfnImportControl turns each labelled row into a draggable
 * LabelControl inside plContents, each carrying a LabelTag that holds its LabelValue. Mouse drags,
 * the X/Y spin editors, the visibility check box and the font button change only the label whose
 * tag is focused. Saving or previewing reads the tags back through mfnExportControl into a
 * DataTable plus one "Setting" row and writes it under command key "C" or "P". When a patient ID
 * is given, labels show that patient's values through mfnPrintLabel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.Util;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.RX.Report;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;

namespace iProCloud.RX.RXSetting
{
    public partial class CreateChartPrint : XtraForm
    {
        /// <summary>
        /// Starts as Cancel and becomes OK only after mfnSave or mfnPreviewSave gets a non-negative
        /// result from the database call.
        /// </summary>
        public DialogResult mDialogResult
        {
            get { return _dialogResult; }
        }

        /// <summary>
        /// Runs every query for this form, keyed by the form Name and a one-letter command such as
        /// "Q", "C", "P", "D" or "I".
        /// </summary>
        private iProCloud.DBService.DBRXSetting _dbRXSetting;
        /// <summary>
        /// Holds the second result set of the last load, the per-label layout rows.
        /// </summary>
        DataTable mdt = null;

        /// <summary>
        /// Filled from the third result set in mfnSetting.
        /// </summary>
        string mstrPreViewFlag = "N";
        /// <summary>
        /// Empty in design mode; when set, mfnImportControl fills labels with this patient's data
        /// instead of the stored design text.
        /// </summary>
        private string mstrPatientID = "";
        /// <summary>
        /// Insurance data for the patient, created only by the patient constructor and read by
        /// mfnPrintLabel.
        /// </summary>
        private InsInfoMgr IM = null;
        /// <summary>
        /// Patient data, created only by the patient constructor; mfnPrintLabel reads it, so it is
        /// only touched when mstrPatientID is not empty.
        /// </summary>
        private PatientInfoMgr PA = null;
        private DialogResult _dialogResult = DialogResult.Cancel;

        /// <summary>
        /// One label's saved layout: position inside plContents, display text, whether it prints,
        /// its font and a tooltip. Instances are shared by reference with LabelTag, so editing a
        /// tag's LabelValue changes what mfnExportControl later returns.
        /// </summary>
        public class LabelValue
        {
            public int       X;
            public int       Y;
            public string    Text;
            public bool      Visible;
            public Font      DetailFont;
            public string    Tooltip;

            /// <summary>
            /// Stores the arguments as given, with no checks.
            /// </summary>
            public LabelValue(int X, int Y, string Text, bool Visible, Font DetailFont, string Tooltip )
            {
                this.X           = X;
                this.Y           = Y;
                this.Text        = Text;
                this.Visible     = Visible;
                this.DetailFont  = DetailFont;
                this.Tooltip     = Tooltip;
            }
        }

        /// <summary>
        /// Per-label editor state kept in Control.Tag: selection, drag flag and the mouse point,
        /// relative to the label, where a drag started.
        /// </summary>
        private class LabelTag
        {
            public bool IsFocused;
            public LabelValue LabelValue;
            public bool IsMove;
            public Point ClickedPoint;

            /// <summary>
            /// IsFocused is left false until mfnSetFocus runs.
            /// </summary>
            public LabelTag(LabelValue lv)
            {
                this.LabelValue = lv;
                this.IsMove = false;
                this.ClickedPoint = new Point(0, 0);
            }
        }

        /// <summary>
        /// Design-mode constructor: no patient is loaded, so labels show their stored text and
        /// tooltip.
        /// </summary>
        public CreateChartPrint()
        {
            this.InitializeComponent();

            this._dbRXSetting = new DBRXSetting();

            mfnSetting();
        }

        /// <summary>
        /// Patient constructor: the patient and insurance managers must exist before mfnSetting,
        /// since mfnImportControl calls mfnPrintLabel for every label when mstrPatientID is not
        /// empty. The form is made fully transparent.
        /// </summary>
        public CreateChartPrint(string astrID)
        {
            this.InitializeComponent();

            this.Opacity = 0;

            mstrPatientID = astrID;
            PA = new PatientInfoMgr(mstrPatientID);
            IM = new InsInfoMgr(mstrPatientID);

            this._dbRXSetting = new DBRXSetting();
            mfnSetting();
        }

        /// <summary>
        /// Loads the whole layout and rebuilds the labels, throwing away any unsaved edits;
        /// btnImport reuses it for that reason. Expects at least three tables from query "Q".
        /// </summary>
        private void mfnSetting()
        {
            DataSet ds = this._dbRXSetting.ExecuteDataSet(this.Name, "Q", null);
            // The first cell of the first table sets chkBottom; only the exact text "Y" checks it,
            // and no rows leaves it unchecked.
            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
                chkBottom.Checked = (dt.Rows[0][0].ToString() == "Y") ? true : false;
            else
                chkBottom.Checked = false;

            // Keyed by the Label column, which also becomes each control's Name; Dictionary.Add
            // throws if two rows share a Label.
            Dictionary<string, LabelValue> pControls = new Dictionary<string, LabelValue>();

            mdt = ds.Tables[1];

            if (mdt.Rows.Count != 0)
            {
                foreach (DataRow dr in mdt.Rows)
                {
                    // Rows with an empty Label are skipped, so they never become controls.
                    if (dr["Label"].ToString() == "")
                        continue;

                    // Font text must have the form parsed by mfnFontFromString; only "Y" in
                    // Visible means visible.
                    pControls.Add(
                        dr["Label"].ToString(),
                        new LabelValue(
                            Convert.ToInt32(dr["X"]),
                            Convert.ToInt32(dr["Y"]),
                            dr["Text"].ToString(),
                            (dr["Visible"].ToString() == "Y") ? true : false,
                            mfnFontFromString(dr["Font"].ToString()),
                            dr["Tooltip"].ToString()
                            )
                        );
                }
            }

            // The third table's first cell, if any, replaces the preview flag; otherwise it keeps
            // its previous value.
            dt = ds.Tables[2];

            if (dt.Rows.Count > 0)
                mstrPreViewFlag = dt.Rows[0][0].ToString();

            // Rebuild last, after every row is parsed.
            mfnImportControl(pControls);
        }

        #region "Event"

        /// <summary>
        /// Turns each row into eight parameters in a fixed order and sends the whole list in one
        /// call under command "C". A negative result shows the error message; otherwise the success
        /// message is shown and the dialog result becomes OK.
        /// </summary>
        private void mfnSave(DataTable aDt)
        {
            ArrayList spc = new ArrayList();

            for (int i = 0; i < aDt.Rows.Count; i++)
            {
                // Every value is passed as text, including X, Y, Width and Height.
                MySqlParameter[] Para = new MySqlParameter[8];

                Para[0] = new MySqlParameter("@iLabel"       , aDt.Rows[i]["Label"].ToString());
                Para[1] = new MySqlParameter("@iX"           , aDt.Rows[i]["X"].ToString());
                Para[2] = new MySqlParameter("@iY"           , aDt.Rows[i]["Y"].ToString());
                Para[3] = new MySqlParameter("@iText"        , aDt.Rows[i]["Text"].ToString());
                Para[4] = new MySqlParameter("@iVisible"     , aDt.Rows[i]["Visible"].ToString());
                Para[5] = new MySqlParameter("@iFont"        , aDt.Rows[i]["Font"].ToString());
                Para[6] = new MySqlParameter("@iWidth"       , aDt.Rows[i]["Width"].ToString());
                Para[7] = new MySqlParameter("@iHeight"      , aDt.Rows[i]["Height"].ToString());

                spc.Add(Para);
            }

            int result = this._dbRXSetting.ExecuteNonQuery(this.Name, "C", spc);

            if (result < 0)
            {
                garsaVikMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
            }
            else
            {
                garsaVikMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE);
                this._dialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Same parameter layout as mfnSave but sent under command "P"; it shows nothing on
        /// success, so the preview can open straight after.
        /// </summary>
        private void mfnPreviewSave(DataTable aDt)
        {
            ArrayList spc = new ArrayList();

            for (int i = 0; i < aDt.Rows.Count; i++)
            {
                MySqlParameter[] Para = new MySqlParameter[8];

                Para[0] = new MySqlParameter("@iLabel", aDt.Rows[i]["Label"].ToString());
                Para[1] = new MySqlParameter("@iX", aDt.Rows[i]["X"].ToString());
                Para[2] = new MySqlParameter("@iY", aDt.Rows[i]["Y"].ToString());
                Para[3] = new MySqlParameter("@iText", aDt.Rows[i]["Text"].ToString());
                Para[4] = new MySqlParameter("@iVisible", aDt.Rows[i]["Visible"].ToString());
                Para[5] = new MySqlParameter("@iFont", aDt.Rows[i]["Font"].ToString());
                Para[6] = new MySqlParameter("@iWidth", aDt.Rows[i]["Width"].ToString());
                Para[7] = new MySqlParameter("@iHeight", aDt.Rows[i]["Height"].ToString());


                spc.Add(Para);
            }

            // A negative result counts as failure; zero or more sets the dialog result to OK.
            int result = this._dbRXSetting.ExecuteNonQuery(this.Name, "P", spc);
            if (result < 0)
                garsaVikMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
            else
                this._dialogResult = DialogResult.OK;
        }

        //미리보기 전 저장
        private void PreviewTempSave()
        {
            // Builds the same table as btnExport_Click, then stores it through the preview path
            // rather than the normal save.
            Dictionary<string, LabelValue> pControls = this.mfnExportControl();
            DataTable aDt = new DataTable();

            aDt.Columns.Clear();
            aDt.Columns.Add("Label");
            aDt.Columns.Add("X");
            aDt.Columns.Add("Y");
            aDt.Columns.Add("Text");
            aDt.Columns.Add("Visible");
            aDt.Columns.Add("Font");
            aDt.Columns.Add("Width");
            aDt.Columns.Add("Height");

            aDt.Rows.Clear();

            // For each exported key, finds the label of the same Name; position, visibility and
            // font come from the tag, while text, width and height come from the live control.
            foreach (string s in pControls.Keys)
            {
                foreach (Control lbl in this.plContents.Controls)
                {
                    if (!(lbl is LabelControl))
                        continue;

                    if (s == lbl.Name.ToString())
                    {
                        aDt.Rows.Add(
                            s.ToString(),
                            pControls[s].X.ToString(),
                            pControls[s].Y.ToString(),
                            lbl.Text.ToString(),
                            pControls[s].Visible ? "Y" : "N",
                            mfnFontToString(pControls[s].DetailFont),
                            lbl.Width.ToString(),
                            lbl.Height.ToString()
                            );
                    }
                }
            }

            // An extra row named "Setting" carries the chkBottom state in the Visible column, with
            // zeros and empty text elsewhere.
            aDt.Rows.Add("Setting", "0", "0", "", chkBottom.Checked ? "Y" : "N", "", "0", "0");

            mfnPreviewSave(aDt);
        }

        /// <summary>
        /// Applies the check box to the focused label only; visible labels are painted light gray
        /// and hidden ones white, matching mfnImportControl. It also runs when Lbl_MouseUp syncs
        /// the check box, which rewrites the same value.
        /// </summary>
        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control lbl in this.plContents.Controls)
            {
                if (!(lbl is LabelControl))
                    continue;

                LabelTag tag = lbl.Tag as LabelTag;

                if (tag != null && tag.IsFocused)
                {
                    tag.LabelValue.Visible = chkVisible.Checked;
                    lbl.BackColor 
                        = tag.LabelValue.Visible ? System.Drawing.Color.FromArgb(224, 224, 224) : System.Drawing.Color.White;
                    // mfnSetFocus leaves at most one label focused, so the search can stop at the
                    // first match.
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the focused label horizontally to the spin value and records it in the tag; Y is
        /// left unchanged. Does nothing when no label is focused.
        /// </summary>
        private void spinXPoint_ValueChanged(object sender, EventArgs e)
        {
            foreach (Control lbl in this.plContents.Controls)
            {
                if (!(lbl is LabelControl))
                    continue;

                LabelTag tag = lbl.Tag as LabelTag;

                if (tag != null && tag.IsFocused)
                {
                    tag.LabelValue.X = Convert.ToInt32(spinXPoint.Value);
                    lbl.Location = new Point(tag.LabelValue.X, lbl.Location.Y);
                    break;
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of spinXPoint_ValueChanged.
        /// </summary>
        private void spinYPoint_ValueChanged(object sender, EventArgs e)
        {
            foreach (Control lbl in this.plContents.Controls)
            {
                if (!(lbl is LabelControl))
                    continue;

                LabelTag tag = lbl.Tag as LabelTag;

                if (tag != null && tag.IsFocused)
                {
                    tag.LabelValue.Y = Convert.ToInt32(spinYPoint.Value);
                    lbl.Location = new Point(lbl.Location.X, tag.LabelValue.Y);
                    break;
                }
            }
        }

        /// <summary>
        /// First preloads the dialog with the focused label's current font; then, only on OK,
        /// writes the chosen font to both the tag and the control, so saving keeps it. With no
        /// focused label the dialog still opens but its choice is applied to nothing.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            foreach (Control lbl in this.plContents.Controls)
            {
                if (!(lbl is LabelControl))
                    continue;

                LabelTag tag = lbl.Tag as LabelTag;

                if (tag != null && tag.IsFocused)
                {
                    fontDialog1.Font = tag.LabelValue.DetailFont;
                }
            }

            DialogResult ret = fontDialog1.ShowDialog();

            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                foreach (Control lbl in this.plContents.Controls)
                {
                    if (!(lbl is LabelControl))
                        continue;

                    LabelTag tag = lbl.Tag as LabelTag;

                    if (tag != null && tag.IsFocused)
                    {
                        tag.LabelValue.DetailFont = fontDialog1.Font;
                        lbl.Font = fontDialog1.Font;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the stored layout, discarding on-screen changes.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            mfnSetting();
        }

        /// <summary>
        /// The preview report is built after PreviewTempSave, so it reflects the current on-screen
        /// layout as stored under "P".
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            PreviewTempSave();
            PrintPatientChartNew rpt = new PrintPatientChartNew("미리보기");
            rpt.ShowPreview();
        }

        /// <summary>
        /// Collects every label's tag and size into a table of eight text columns, adds the
        /// "Setting" row and saves it under "C".
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            Dictionary<string, LabelValue> pControls = this.mfnExportControl();

            DataTable aDt = new DataTable();

            aDt.Columns.Clear();
            aDt.Columns.Add("Label");
            aDt.Columns.Add("X");
            aDt.Columns.Add("Y");
            aDt.Columns.Add("Text");
            aDt.Columns.Add("Visible");
            aDt.Columns.Add("Font");
            aDt.Columns.Add("Width");
            aDt.Columns.Add("Height");

            aDt.Rows.Clear();

            foreach (string s in pControls.Keys)
            {
                foreach (Control lbl in this.plContents.Controls)
                {
                    if (!(lbl is LabelControl))
                        continue;

                    if (s == lbl.Name.ToString())
                    {
                        aDt.Rows.Add(
                            s.ToString(),
                            pControls[s].X.ToString(),
                            pControls[s].Y.ToString(),
                            lbl.Text.ToString(),
                            pControls[s].Visible ? "Y" : "N",
                            mfnFontToString(pControls[s].DetailFont),
                            lbl.Width.ToString(),
                            lbl.Height.ToString()
                            );
                    }
                }
            }

            aDt.Rows.Add("Setting", "0", "0", "", chkBottom.Checked ? "Y" : "N", "", "0", "0");
            mfnSave(aDt);
        }

        /// <summary>
        /// Selects the pressed label, starts a drag from the press point (in label coordinates) and
        /// shows the label's font name on btnFont.
        /// </summary>
        private void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            LabelControl lbl = sender as LabelControl;

            if (lbl == null)
                return;

            mfnSetFocus(lbl);

            LabelTag tag = lbl.Tag as LabelTag;

            if (tag == null)
                return;

            tag.IsMove = true;
            tag.ClickedPoint = e.Location;

            btnFont.Text = tag.LabelValue.DetailFont.Name;
        }

        /// <summary>
        /// Ends a drag: the label's final location is copied into its tag, then the X/Y editors and
        /// check box are synced to the selected label.
        /// </summary>
        private void Lbl_MouseUp(object sender, MouseEventArgs e)
        {
            LabelControl lbl = sender as LabelControl;

            if (lbl == null)
                return;

            LabelTag tag = lbl.Tag as LabelTag;

            if (tag == null)
                return;

            tag.LabelValue.X = lbl.Location.X;
            tag.LabelValue.Y = lbl.Location.Y;

            // The spin handlers are detached while the editors are set, so syncing them does not
            // fire handlers that would write the values back into the label; they are reattached
            // right after.
            spinXPoint.ValueChanged -= spinXPoint_ValueChanged;
            spinYPoint.ValueChanged -= spinYPoint_ValueChanged;

            spinXPoint.Value = tag.LabelValue.X;
            spinYPoint.Value = tag.LabelValue.Y;
            chkVisible.Checked = tag.LabelValue.Visible;

            spinXPoint.ValueChanged += spinXPoint_ValueChanged;
            spinYPoint.ValueChanged += spinYPoint_ValueChanged;

            tag.IsMove = false;
            tag.ClickedPoint = new Point(0, 0);

        }

        /// <summary>
        /// While dragging, the label moves by how far the mouse has travelled from the press point.
        /// Because e.Location is relative to the label, which itself moves, pressing at (5,3) and
        /// moving to (12,3) shifts it 7 pixels right, and the grab point stays under the cursor.
        /// </summary>
        private void Lbl_MouseMove(object sender, MouseEventArgs e)
        {
            LabelControl lbl = sender as LabelControl;

            if (lbl == null)
                return;

            LabelTag tag = lbl.Tag as LabelTag;

            if (tag == null)
                return;

            if (tag.IsMove)
            {
                lbl.Location = new Point(lbl.Location.X + (e.Location.X - tag.ClickedPoint.X), lbl.Location.Y + (e.Location.Y - tag.ClickedPoint.Y));
            }
        }
        #endregion

        #region "Etc"

        /// <summary>
        /// Replaces all controls in plContents with one LabelControl per entry, with layout
        /// suspended so the panel lays out once at the end.
        /// </summary>
        private void mfnImportControl(Dictionary<string, LabelValue> pControls)
        {
            this.plContents.SuspendLayout();
            this.SuspendLayout();
            this.plContents.Controls.Clear();

            foreach (string s in pControls.Keys)
            {
                LabelControl lbl = new LabelControl();

                lbl.Location = new Point(pControls[s].X, pControls[s].Y);
                lbl.Name = s;
                lbl.BackColor = pControls[s].Visible ? System.Drawing.Color.FromArgb(224, 224, 224) : System.Drawing.Color.White;
                // The tag holds the same LabelValue object from the dictionary, so later edits
                // through the tag change that shared object.
                lbl.Tag = new LabelTag(pControls[s]);
                lbl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                lbl.Padding = new Padding(10, 5, 10, 5);
                lbl.Font = pControls[s].DetailFont;
                lbl.AutoSizeMode = LabelAutoSizeMode.Default;

                // In patient mode the text comes from mfnPrintLabel using the label key and no
                // tooltip is set; otherwise the stored text and tooltip are used.
                if (mstrPatientID != "")
                {
                    lbl.Text = mfnPrintLabel(s.ToString());
                }
                else
                {
                    lbl.Text = pControls[s].Text;
                    lbl.ToolTip = pControls[s].Tooltip;
                }


                // Every new label gets the three drag handlers; they rely on the LabelTag set
                // above.
                lbl.MouseDown += Lbl_MouseDown;
                lbl.MouseUp += Lbl_MouseUp;
                lbl.MouseMove += Lbl_MouseMove;

                this.plContents.Controls.Add(lbl);
            }
            this.plContents.ResumeLayout(true);
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Reads the live LabelValue of every LabelControl, keyed by control Name; entries are the
        /// tag objects themselves, not copies, and X and Y are only as current as the last mouse-up
        /// or spin change.
        /// </summary>
        private Dictionary<string, LabelValue> mfnExportControl()
        {
            Dictionary<string, LabelValue> pControls = new Dictionary<string, LabelValue>();

            foreach (Control lbl in this.plContents.Controls)
            {
                if (!(lbl is LabelControl))
                    continue;

                pControls.Add(lbl.Name, (lbl.Tag as LabelTag).LabelValue);
            }

            return pControls;
        }

        /// <summary>
        /// Parses "family,size,style" with all spaces removed first; style is the integer FontStyle
        /// value, so "Arial,9.75,1" becomes Arial 9.75 point Bold. Fewer than three parts or a
        /// non-number throws.
        /// </summary>
        private Font mfnFontFromString(string pFontString)
        {
            string[] fontString = pFontString.Replace(" ", "").Split(new char[] { ',' });
            return new Font(fontString[0], Convert.ToSingle(fontString[1]), (FontStyle)Convert.ToInt32(fontString[2]));
        }

        /// <summary>
        /// Writes the form read by mfnFontFromString, with size and style as numbers.
        /// </summary>
        private string mfnFontToString(Font pFont)
        {
            return string.Format("{0},{1},{2}", pFont.FontFamily.Name, pFont.Size.ToString(), (int)pFont.Style);
        }

        /// <summary>
        /// Marks only the given label as focused with a red border and clears focus with a gray
        /// border on every other LabelControl; the edit handlers depend on this single-focus rule.
        /// </summary>
        private void mfnSetFocus(LabelControl lbl)
        {
            foreach (Control lblcontrol in this.plContents.Controls)
            {
                if (!(lblcontrol is LabelControl))
                {
                    continue;
                }

                (lblcontrol.Tag as LabelTag).IsFocused = lbl.Equals(lblcontrol);
                (lblcontrol as LabelControl).Appearance.BorderColor = lbl.Equals(lblcontrol) ? Color.Red : Color.Gray;
            }
        }

        /// <summary>
        /// Maps a label key to the patient or insurance value to print; any unknown key gives an
        /// empty string.
        /// </summary>
        private string mfnPrintLabel(string astrData)
        {
            if (astrData == "ADDR")
            {
                // McType1 "2" picks the C-prefixed address fields, otherwise the plain ones; the
                // UseNew...YN flag then picks new or old fields. The result is "(zip)" + address +
                // " " + detail.
                if (PA.McType1 == "2")
                {
                    if (PA.UseNewCAddressYN == "Y")
                    {
                        return "(" + PA.NewCZipCode + ")" + PA.NewCAddress + " " + PA.NewCAddress2;
                    }
                    else
                    {
                        return "(" + PA.CZipCode + ")" + PA.CAddress + " " + PA.CAddress2;
                    }
                }
                else
                {
                    if (PA.UseNewAddressYN == "Y")
                    {
                        return "(" + PA.NewZipCode + ")" + PA.NewAddress + " " + PA.NewAddress2;
                    }
                    else
                    {
                        return "(" + PA.ZipCode + ")" + PA.Address + " " + PA.Address2;
                    }
                }
            }
            else if (astrData == "ADDRM")
            {
                // Same field choice as ADDR but without the detail line.
                if (PA.McType1 == "2")
                {
                    if (PA.UseNewCAddressYN == "Y")
                    {
                        return "(" + PA.NewCZipCode + ")" + PA.NewCAddress;
                    }
                    else
                    {
                        return "(" + PA.CZipCode + ")" + PA.CAddress;
                    }
                }
                else
                {
                    if (PA.UseNewAddressYN == "Y")
                    {
                        return "(" + PA.NewZipCode + ")" + PA.NewAddress;
                    }
                    else
                    {
                        return "(" + PA.ZipCode + ")" + PA.Address;
                    }
                }
            }
            else if (astrData == "ADDRD")
            {
                // Same field choice as ADDR but returns only the detail line.
                if (PA.McType1 == "2")
                {
                    if (PA.UseNewCAddressYN == "Y")
                    {
                        return PA.NewCAddress2;
                    }
                    else
                    {
                        return PA.CAddress2;
                    }
                }
                else
                {
                    if (PA.UseNewAddressYN == "Y")
                    {
                        return PA.NewAddress2;
                    }
                    else
                    {
                        return PA.Address2;
                    }
                }
            }
            else if (astrData == "AGE")
            {
                return PA.Age.ToString() + "세";
            }
            else if (astrData == "BirthDate")
            {
                return PA.BirthDate;
            }
            else if (astrData == "ChartID")
            {
                return PA.ChartID;
            }
            else if (astrData == "Email")
            {
                return PA.Email;
            }
            else if (astrData == "FirstDate")
            {
                // Dashes are removed and the first eight characters kept, then dashes go in at
                // index 6 and then 4, so abcdefgh becomes abcd-ef-gh; inserting at 6 first keeps
                // index 4 valid.
                if (string.IsNullOrEmpty(PA.FirstDate))
                {
                    return "";
                }
                else
                {
                    return PA.FirstDate.Replace("-", "").Substring(0, 8).Insert(6, "-").Insert(4, "-").ToString();
                }

            }
            else if (astrData == "LastDate")
            {
                // Unlike FirstDate, the whole dash-stripped value is kept, so any characters past
                // the eighth stay after the day.
                if (string.IsNullOrEmpty(PA.LastDate))
                {
                    return "";
                }
                else
                {
                    return PA.LastDate.Replace("-", "").Insert(6, "-").Insert(4, "-").ToString();
                }            }
            else if (astrData == "Gender")
            {
                return PA.Gender;
            }
            else if (astrData == "HP")
            {
                return PA.CellPhone;
            }
            else if (astrData == "Name")
            {
                return PA.Name;
            }
            else if (astrData == "SSNF")
            {
                // First six characters of the masked number; any failure, including a null or
                // short value, returns the fallback text.
                try
                {
                    return PA.HiddenSSN.Substring(0, 6).ToString();
                }
                catch
                {
                    return "정보없음";
                }
            }
            else if (astrData == "SSNT")
            {
                try
                {
                    // Seven characters from index 7, skipping index 6, from the masked number.
                    return PA.HiddenSSN.Substring(7, 7).ToString();
                }
                catch
                {
                    return "정보없음";
                }
            }
            else if (astrData == "SSNTV")
            {
                try
                {
                    // Seven characters from index 6 of the Ssn field, with no character skipped.
                    return PA.Ssn.Substring(6, 7).ToString();
                }
                catch
                {
                    return "정보없음";
                }
            }
            else if (astrData == "Tel")
            {
                // McType2 "2" picks the C-prefixed phone field.
                if (PA.McType2 == "2")
                {
                    return PA.CTelNo;
                }
                else
                {
                    return PA.TelNo;
                }
            }
            else if (astrData == "Doctor")
            {
                // Looks up the doctor by ID under command "D" and returns the first cell; no row
                // or any failure gives an empty string.
                List<MySqlParameter> Para = new List<MySqlParameter>();

                Para.Add(new MySqlParameter("@iDoctor", PA.DoctorID));

                DataTable dt = _dbRXSetting.ExecuteData("CreateChartPrint", "D", Para);

                try
                {
                    return dt.Rows[0][0].ToString();
                }
                catch
                {
                    return "";
                }
            }
            else if (astrData == "CardNumber")
            {
                return IM.CardNumber;
            }
            else if (astrData == "UnionGiho")
            {
                return IM.UnionGiho;
            }
            else if (astrData == "UnionName")
            {
                return IM.UnionName;
            }
            else if (astrData == "introduce")
            {
                // Same lookup pattern under command "I", keyed by the patient ID.
                List<MySqlParameter> Para = new List<MySqlParameter>();

                Para.Add(new MySqlParameter("@iPID", PA.ID));

                DataTable dt = _dbRXSetting.ExecuteData("CreateChartPrint", "I", Para);

                try
                {
                    return dt.Rows[0][0].ToString();
                }
                catch
                {
                    return "";
                }
            }
            else if (astrData == "Pibohum")
            {
                return IM.Pibohum;
            }
            else if (astrData == "UnionType")
            {
                // Loads the "RX"/"A04" code list and returns the CodeName whose Code equals the
                // insurance UnionType; no match or any failure gives the fallback text.
                List<MySqlParameter> Para = new List<MySqlParameter>();

                Para.Add(new MySqlParameter("@iSystem", "RX"));
                Para.Add(new MySqlParameter("@iKind", "A04"));

                DataTable dt = _dbRXSetting.ExecuteData("RXSetting", "Q", Para);

                try
                {
                    return dt.Select("Code = '" + IM.UnionType + "'")[0]["CodeName"].ToString();                    
                }
                catch
                {
                    return "보험정보없음";
                }
            }
            else if (astrData == "CrmGubun")
            {
                return PA.CrmGubun;
            }
            else
            {
                return "";
            }
        }

        #endregion
    }
}
