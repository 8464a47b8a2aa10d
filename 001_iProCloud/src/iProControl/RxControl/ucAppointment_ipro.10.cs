/*
 * Declares the delegate signatures this partial appointment control exposes for callbacks; this
 * part only defines the types, and subscribers supply the matching handler methods.
 */
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util.RXCommon;
using System;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        public delegate void ActionVisitPopup(string p);

        public delegate void ActionCellClick();

        /// <summary>
        /// Unlike the other signatures here, this one returns a value, so the handler must produce
        /// the PatientInfo for the given ID and two flags.
        /// </summary>
        public delegate PatientInfo ActionBindPatientData(string p_PatientID, bool p_isFindPatient, bool p_isRecall);

        /// <summary>
        /// 그리드 컬럼 변경시 
        /// </summary>
        public delegate void GridColumnChange(string p_columnCaption, bool p_isBand);

        public delegate void ActionReserveSel();

        public delegate void NextAppDateChange(DateTime p_date);

        public delegate void LeftCoordChanged(int p_leftCoord);

        public delegate void SelectAppDataComplate();

        /// <summary>
        /// Handlers receive a value of the AppAction type nested in the RX_AppTime base class.
        /// </summary>
        public delegate void ActionComplate(RX_AppTime.AppAction ac);
    }
}
