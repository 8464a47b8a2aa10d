/*
 * Holds the state of one drawn tooth: an image index and rectangle, which only the four-argument
 * constructor sets, plus flags for selection, implant, extraction, pontic and treatment-plan
 * status. That constructor starts Normal as true, and setting Extracted clears it whatever value
 * is assigned; no other member of Tooth sets Normal, so a parameterless Tooth begins with Normal
 * false, image index 0 and an empty rectangle.
 */
using System.Drawing;

namespace iProCloud.iProControl
{
	public class Tooth
	{
		private string _masterKey="";
		private string _toothNo="";

		private bool _adulted;
		private bool _selected=false;
		private bool _implanted=false;
		private bool _extracted=false;
		private bool _ponticed=false;

		private string _canal;

        private bool _treatPlanSelected=false;
        private bool _treatPlanStatusMode=false;
        private string _treatPlanStatus="";

		private int _imageIndex;
		private Rectangle _rect;

		public Tooth()
		{
		}


		public Tooth(int imageIndex, Rectangle rectangle, string toothNo,bool adulted)
		{
			_imageIndex = imageIndex;
			_rect=rectangle;
			_toothNo=toothNo;
			_adulted = adulted;
            Normal = true;
		}

		public bool Adulted
		{
			get{return _adulted;}
			set{_adulted = value;}
		}

        public string MasterKey
        {
            get { return _masterKey; }
            set { _masterKey = value; }
        }

        public string No
		{
			get{return _toothNo;}
			set{_toothNo=value;}
		}

		public int ImageIndex
		{
			get{return(_imageIndex);}
		}

		/// <summary>
		/// Returns the stored integer Rectangle widened to RectangleF by the implicit conversion;
		/// with no setter, the frame cannot change after construction.
		/// </summary>
		public RectangleF RectFrame
		{
			get{return _rect;}
		}

		public bool Selected
		{
			get{return _selected;}
			set{_selected = value;}
		}

        public bool TreatPlanSelected
        {
            get { return _treatPlanSelected; }
            set { _treatPlanSelected = value; }
        }

		public bool Implanted
		{
			get{return _implanted;}
			set{_implanted = value;}
		}
		
		public bool Extracted
		{
			get{return _extracted;}
			// Assigning false here still leaves Normal false, because nothing in this class sets
			// it back to true.
			set{_extracted = value;Normal=false;}
		}

        public bool Normal { get; set; }

        public bool TreatPlanStatusMode
        {
            get { return _treatPlanStatusMode; }
            set { _treatPlanStatusMode = value; }
        }

        public string TreatPlanStatus
        {
            get { return _treatPlanStatus; }
            set { _treatPlanStatus = value; }
        }

        public bool Ponticed
        {
            get { return _ponticed; }
            set { _ponticed=value; }
        }

	}
}
