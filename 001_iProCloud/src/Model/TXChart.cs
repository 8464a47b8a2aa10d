/*
 * Holds one chart entry as a flat set of settable properties, mostly strings, and provides a Clone
 * that copies them into a new TXChart. Clone is shallow: object-typed properties and the
 * TXSelectItem list end up pointing at the same instances as the source, so changing them through
 * either copy is seen by both.
 */
using System;
using System.Collections.Generic;

namespace iProCloud.Model
{
    public class TXChart : ICloneable
    {
        public int MasterKey { get; set; }
        public string MDate { get; set; }
        public string MTime { get; set; }
        public string KindName { get; set; }
        public string RealKindName { get; set; }
        public string KindNo { get; set; }
        public string FilterKindNo { get; set; }
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }
        public string Tooth { get; set; }
        public string ToothPLAN1 { get; set; }
        public string ToothPLAN2 { get; set; }
        public string ToothPLAN3 { get; set; }
        public string ToothPLAN4 { get; set; }
        /// <summary>
        /// Typed as object, so any value may be stored; Clone copies the reference, not the value
        /// it points to.
        /// </summary>
        public object MedicalName { get; set; }
        public string MedicalNo { get; set; }
        public string Doctor { get; set; }
        public string DoctorNo { get; set; }
        public string Price { get; set; }
        public int OrdNo { get; set; }
        /// <summary>
        /// InkData and CaptureImage are object references shared between an entry and its clones.
        /// </summary>
        public object InkData { get; set; }
        public object CaptureImage { get; set; }
        public string ImageKey { get; set; }
        public string EtcMemos { get; set; }
        public string TxSelectNames { get; set; }
        public string TxMemo { get; set; }
        public string ImportantYN { get; set; }
        public string ESignYN { get; set; }
        public string DetailKey { get; set; }
        public string LastShow { get; set; }
        /// <summary>
        /// Starts false and is carried into clones by Clone.
        /// </summary>
        public bool LastShowRow { get; set; } = false;
        public string PreView { get; set; }
        public string NurseID { get; set; }
        public int DetailOrder { get; set; }
        public string MobileYN { get; set; }
        public string ImageFtpName { get; set; }
        public string ThumbnailFtpName { get; set; }
        public string AnnotationFtpName { get; set; }
        public string OriginalFtpName { get; set; }
        public string TreatImportPop { get; set; }
        public string PrintYN { get; set; }
        public string ScanPreView { get; set; }
        public int GubunColor { get; set; }
        public int MedicalNameColor { get; set; }
        public object MedicalName2 { get; set; }
        public string Lock { get; set; }
        public string FixPic { get; set; }
        public string FilterMedicalName { get; set; }
        public string RichTextYN { get; set; }
        public string AddTreat { get; set; }
        public string ToothMark { get; set; }
        /// <summary>
        /// Clone copies this list reference, so adding or removing items on a clone changes the
        /// source's list too.
        /// </summary>
        public List<TXSelectItem> TXSelectItem { get; set; }

        public string PatientID { get; set; }
        public string ChartID { get; set; }
        public int Age { get; set; }
        /// <summary>
        /// Starts as "N" rather than null, so code reading it before it is set gets "N".
        /// </summary>
        public string LastScanPreView { get; set; } = "N";
        /// <summary>
        /// Clone does not copy this, so a clone starts with 0.
        /// </summary>
        public int HistoryCnt { get; set; }
        public bool CallFixPic { get; set; } = false;

        /// <summary>
        /// Also left out of Clone, so a clone's SignMasterKey is 0 whatever the source holds.
        /// </summary>
        public int SignMasterKey { get; set; }

        /// <summary>
        /// Clone copies this value as is, so a clone keeps the source's mode rather than starting
        /// again at "C".
        /// </summary>
        public string SaveGubun { get; set; } = "C";  //C,U,D,R (R:읽기전용)

        /// <summary>
        /// Builds a new TXChart and assigns property by property, so a property added to the class
        /// is not copied unless a line for it is added here. Example: a source with HistoryCnt 3
        /// and SignMasterKey 7 yields a clone with both at 0, while PatientID, ChartID and
        /// SaveGubun are carried over.
        /// </summary>
        public object Clone()
        {
            TXChart temp = new TXChart();

            temp.Age = this.Age;
            temp.AnnotationFtpName = this.AnnotationFtpName;
            temp.ChartID = this.ChartID;
            temp.DetailKey = this.DetailKey;
            temp.DetailOrder = this.DetailOrder;
            temp.Doctor = this.Doctor;
            temp.DoctorNo = this.DoctorNo;
            temp.ESignYN = this.ESignYN;
            temp.EtcMemos = this.EtcMemos;
            temp.FilterKindNo = this.FilterKindNo;
            temp.FilterMedicalName = this.FilterMedicalName;
            temp.GubunColor = this.GubunColor;
            temp.ImageFtpName = this.ImageFtpName;
            temp.ImageKey = this.ImageKey;
            temp.ImportantYN = this.ImportantYN;
            temp.InkData = this.InkData;
            temp.KindName = this.KindName;
            temp.KindNo = this.KindNo;
            temp.LastShow = this.LastShow;
            temp.LastShowRow = this.LastShowRow;
            temp.Lock = this.Lock;
            temp.MasterKey = this.MasterKey;
            temp.MDate = this.MDate;
            temp.MedicalName = this.MedicalName;
            temp.MedicalName2 = this.MedicalName2;
            temp.MedicalNameColor = this.MedicalNameColor;
            temp.MedicalNo = this.MedicalNo;
            temp.MobileYN = this.MobileYN;
            temp.MTime = this.MTime;
            temp.NurseID = this.NurseID;
            temp.OrdNo = this.OrdNo;
            temp.OriginalFtpName = this.OriginalFtpName;
            temp.PatientID = this.PatientID;
            temp.Price = this.Price;
            temp.PreView = this.PreView;
            temp.PrintYN = this.PrintYN;
            temp.RichTextYN = this.RichTextYN;
            temp.RealKindName = this.RealKindName;
            temp.ScanPreView = this.ScanPreView;
            temp.ThumbnailFtpName = this.ThumbnailFtpName;
            temp.Tooth = this.Tooth;
            temp.Tooth1 = this.Tooth1;
            temp.Tooth2 = this.Tooth2;
            temp.Tooth3 = this.Tooth3;
            temp.Tooth4 = this.Tooth4;
            temp.ToothPLAN1 = this.ToothPLAN1;
            temp.ToothPLAN2 = this.ToothPLAN2;
            temp.ToothPLAN3 = this.ToothPLAN3;
            temp.ToothPLAN4 = this.ToothPLAN4;
            temp.TreatImportPop = this.TreatImportPop;
            temp.TxMemo = this.TxMemo;
            temp.TXSelectItem = this.TXSelectItem;
            temp.TxSelectNames = this.TxSelectNames;
            temp.AddTreat = this.AddTreat;
            temp.ToothMark = this.ToothMark;
            temp.FixPic = this.FixPic;
            temp.CallFixPic = this.CallFixPic;
            temp.LastScanPreView = this.LastScanPreView;

            temp.InkData = this.InkData;
            temp.CaptureImage = this.CaptureImage;

            temp.SaveGubun = this.SaveGubun;

            return temp;
        }
    }
}
