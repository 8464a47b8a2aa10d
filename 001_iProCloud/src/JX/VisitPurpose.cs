/*
 * Holds one mutable text value, read and written through a plain property.
 */
namespace iProCloud.JX
{
    class VisitPurpose 
    {
        string _text;
        public string Text {
            get { return _text; }
            set { _text = value; }
        }
    }
}
