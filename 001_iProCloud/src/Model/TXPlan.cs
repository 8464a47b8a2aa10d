/*
 * Holds one plan item as settable properties, mostly strings and integers, along with byte-array
 * and image fields, and provides a Clone that builds a new TXPlan from it. Clone is shallow and
 * partial: ImageData shares the same array, and MedicalImage, ToothImage and IsRealTreatNm are not
 * copied, so they are null in the clone.
 */
using System;
using System.Drawing;

namespace iProCloud.Model
{
    public class TXPlan : ICloneable
    {
        public int MasterKey { get; set; }
        public int DetailKey { get; set; }
        public int DetailSeq { get; set; }
        public string MedicalNo { get; set; }
        public object MedicalName { get; set; }
        public byte[] MedicalImage { get; set; }
        public string Memo { get; set; }
        public string Kind { get; set; }
        public int Price { get; set; }
        /// <summary>
        /// Clone copies this array reference, so writing bytes into a clone's ImageData changes the
        /// source's too.
        /// </summary>
        public byte[] ImageData { get; set; }
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }
        public string Tooth { get; set; }
        /// <summary>
        /// A System.Drawing.Image left out of Clone, so a clone has none, and disposing the
        /// source's image does not touch the clone.
        /// </summary>
        public System.Drawing.Image ToothImage { get; set; }
        public string IsRealTreat { get; set; }
        public string IsRealTreatNm { get; set; }
        public string ImportantYN { get; set; }
        public string C97 { get; set; }
        public int Sort { get; set; }
        public int MedicalNameColor { get; set; }
        public string Title { get; set; }
        public string C85 { get; set; }
        public string C86 { get; set; }
        public string C87 { get; set; }
        public string C88 { get; set; }
        public string C89 { get; set; }
        public string C90 { get; set; }
        public string AUD { get; set; }

        /// <summary>
        /// Assigns each copied property in turn; a property added to the class stays at its default
        /// in clones until a line is added here.
        /// </summary>
        public object Clone()
        {
            TXPlan temp = new TXPlan();

            temp.MasterKey = this.MasterKey;
            temp.DetailKey = DetailKey;
            temp.DetailSeq = this.DetailSeq;
            temp.MedicalNo = this.MedicalNo;
            temp.MedicalName = this.MedicalName;
            temp.Memo = this.Memo;
            temp.Kind = this.Kind;
            temp.Price = this.Price;
            temp.ImageData = this.ImageData;
            temp.Tooth1 = this.Tooth1;
            temp.Tooth2 = this.Tooth2;
            temp.Tooth3 = this.Tooth3;
            temp.Tooth4 = this.Tooth4;
            temp.Tooth = this.Tooth;
            temp.IsRealTreat = this.IsRealTreat;
            temp.ImportantYN = this.ImportantYN;
            temp.C97 = this.C97;
            temp.Sort = this.Sort;
            temp.MedicalNameColor = this.MedicalNameColor;
            temp.Title = this.Title;
            temp.C85 = this.C85;
            temp.C86 = this.C86;
            temp.C87 = this.C87;
            temp.C88 = this.C88;
            temp.C89 = this.C89;
            temp.C90 = this.C90;
            temp.AUD = this.AUD;

            return temp;
        }
    }
}
