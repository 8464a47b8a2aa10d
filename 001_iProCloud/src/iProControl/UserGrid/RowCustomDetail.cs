/*
 * Lays out a name label, a rich-text memo and an image vertically from a RowMedicalName and sets
 * its own height to fit. It implements IEditValue, so a painter or view info can push a cell value
 * in and then read the resulting Height. Only assignment through EditValue triggers the layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using iProCloud.iProControl.UserGrid.CustomRepositoryItem;
using DevExpress.Utils;
using System.Drawing.Imaging;
using iProCloud.iProControl.UserGrid.Classes;
namespace iProCloud.iProControl.UserGrid
{
    public partial class RowCustomDetail : DevExpress.XtraEditors.XtraUserControl, IEditValue
    {
        public RowCustomDetail()
        {
            
            InitializeComponent();
        }
        private RowMedicalName _TreatRow = null;

        /// <summary>
        /// The variable i is the running top offset, starting at 1, and j is the image height
        /// reserved below the text.
        /// </summary>
        private RowMedicalName TreatRow
        {
            get { return _TreatRow; }
            set
            {
                _TreatRow = value;
                int i = 1;
                int j = 0;
                if ( _TreatRow.MedicalNameFont!=null)
                {
                    hyperlinkLabelControl1.Font = _TreatRow.MedicalNameFont;
                }
                else
                {
                    // A default font is used when the row supplies none.
                    hyperlinkLabelControl1.Font = new Font("맑은 고딕", 9);
                }

                if (!string.IsNullOrEmpty(_TreatRow.MedicalName))
                {
                    hyperlinkLabelControl1.Width = this.Width;
                    hyperlinkLabelControl1.Visible = true;
                    hyperlinkLabelControl1.Location = new Point(1, i);
                    hyperlinkLabelControl1.Text = _TreatRow.MedicalName;
                    // The same text is measured once with the label width as a wrap limit and once
                    // without. A taller wrapped result means the text wraps, and then a <br> is
                    // inserted before each </font> in the label markup.
                    SizeF size = hyperlinkLabelControl1.CreateGraphics().MeasureString(_TreatRow.FilterMedicalName, hyperlinkLabelControl1.Font, hyperlinkLabelControl1.Width);
                    SizeF size2 = hyperlinkLabelControl1.CreateGraphics().MeasureString(_TreatRow.FilterMedicalName, hyperlinkLabelControl1.Font);
                    if (size.Height > size2.Height)
                        hyperlinkLabelControl1.Text = hyperlinkLabelControl1.Text.Replace("</font>", "<br> </font>");
                    size = hyperlinkLabelControl1.CreateGraphics().MeasureString(_TreatRow.FilterMedicalName, hyperlinkLabelControl1.Font, hyperlinkLabelControl1.Width);
                    // Convert.ToInt32 rounds the height, so a measured 17.6 gives a height of 18 +
                    // 5 = 23, and i then advances to 1 + 23 + 5 = 29.
                    hyperlinkLabelControl1.Height = Convert.ToInt32(size.Height) + 5;

                    i += Convert.ToInt32(hyperlinkLabelControl1.Height) + 5;

                }
                else
                {
                    hyperlinkLabelControl1.Width = 0;
                }

                if (!string.IsNullOrWhiteSpace(_TreatRow.RichMemo))
                {
                    TxtMemo.Visible = true;
                    TxtMemo.Location = new Point(1, i);
                    TxtMemo.Text = _TreatRow.RichMemo;
                    
                    // The memo is measured without a width limit, so only its explicit line breaks
                    // add height.
                    SizeF size = TxtMemo.CreateGraphics().MeasureString(TxtMemo.Text, TxtMemo.Font);
                    TxtMemo.Height = Convert.ToInt32(size.Height) + 5;
                    i += TxtMemo.Height + 5;
                    
                }
                else
                    TxtMemo.Height = 0;


                // 이미지가 있을 경우 
                if (_TreatRow.ImageSize != null)
                {
                    // ImageSize is expected as two comma-separated parts, and the second is taken
                    // as the height. A height of 0 or a string that does not split into two parts
                    // falls back to 30, so "100,0" reserves 30. A non-numeric second part makes
                    // Convert.ToInt32 throw.
                    if (_TreatRow.ImageSize.Split(',').Length == 2)
                    {
                        j = Convert.ToInt32(_TreatRow.ImageSize.Split(',')[1].ToString());
                        
                        if (j == 0)
                            j = 30;

                        i += j;
                    }
                    else
                    {
                        j = 30;
                        i += j;
                    }
                }
                
                
                if (_TreatRow.ImageData != null)
                {
                    ImgPaper.Visible = true;
                    // The offset i already includes the image height, so i - j is the image's top.
                    // When ImageSize is null, j stays 0 and the image gets zero height.
                    ImgPaper.Location = new Point(1, i - j);
                    System.Drawing.Image img = _TreatRow.ImageData;
                    ImgPaper.Height = j;
                    ImgPaper.Image = img;
                }
                else
                    ImgPaper.Height = 0;

                // The final offset becomes the control height that CalcHeight reports to the grid.
                this.Height = i;

            }
        }


        public  event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return _TreatRow; }
            set
            {
                // A null value, or any type other than string or RowMedicalName, is ignored and
                // leaves the previous row and layout in place.
                if (value != null)
                {
                    // The exact type comparison means subclasses of RowMedicalName are not
                    // accepted.
                    if (value.GetType() == typeof(string))
                    {
                        // A plain string becomes a row with only a name, so only the label is laid
                        // out.
                        RowMedicalName tr = new RowMedicalName();
                        tr.MedicalName = value.ToString();
                        tr.ImageData = null;
                        TreatRow = tr;
                    }
                    else if (value.GetType() == typeof(RowMedicalName))
                        TreatRow = (RowMedicalName)value;
                }
            }
        }

        private void ImgPaper_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
