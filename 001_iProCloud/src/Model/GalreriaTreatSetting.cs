/*
 * Plain holder of five true/false switches; it has no loading or saving logic of its own.
 */
namespace iProCloud.Model
{
    public class GalreriaTreatSetting
    {
        public bool AddTreat { get; set; }
        public bool SilkUseChk { get; set; }
        public bool BurrUseChk { get; set; }
        public bool DentImpChk { get; set; }
        public bool MedicineChk { get; set; }
    }
}
