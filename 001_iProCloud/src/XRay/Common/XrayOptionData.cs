/*
 * Per-equipment settings for an X-ray button, with one flag per image type; all flags start
 * enabled.
 */
namespace iProCloud.XRay.Common
{
    public class XrayOptionData
    {
        public string equID;
        public string equType;
        public string buttonName;
        public bool isPA;
        public bool isCE;
        public bool isIO;
        public bool isCA;
        public bool isCT;
        public bool isCT2;
        public bool isVI; //구강스캐너  추가...

        /// <summary>
        /// equType is not set here and stays null until a caller assigns it.
        /// </summary>
        public XrayOptionData()
        {
            equID = string.Empty;
            buttonName = string.Empty;
            isPA = true;
            isCE = true;
            isIO = true;
            isCA = true;
            isCT = true;
            isCT2 = true;
            isVI = true;
        }
    }
}
