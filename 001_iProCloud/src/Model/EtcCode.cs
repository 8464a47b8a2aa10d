/*
 * Holds one code entry as a plain data object with no loading logic of its own. Unlike
 * EtcCodeData, DisSeq and Desc2 are typed as int here, so both are 0 until set.
 */
using iProCloud.Util;

namespace iProCloud.Model
{
    public class EtcCode
    {
        #region ==========[필드]==========

        /// <summary>코드</summary>
        string _code;
        /// <summary>코드명</summary>
        string _codeName;
        /// <summary>표시순서</summary>
        int _disSeq;
        /// <summary>진료비처방 사용 Y/N</summary>
        int _desc2;
        /// <summary>보험행위코드</summary>
        string _desc1;
        #endregion

        #region ==========[속성]==========

        public string Code { get => _code; set => _code = value; }
        public string CodeName { get => _codeName; set => _codeName = value; }
        public int DisSeq { get => _disSeq; set => _disSeq = value; }
        public int Desc2 { get => _desc2; set => _desc2 = value; }
        public string Desc1 { get => _desc1; set => _desc1 = value; }
        #endregion

    }//class..
}//namespace..
