/*
 * Interop definitions for a native API: a packed event-message struct with fixed-size string
 * buffers, two service-code enums and an error-code enum split into numeric ranges. The struct is
 * laid out for marshalling, so field order, packing and buffer sizes must match the unmanaged side
 * byte for byte. Most enum values are implicit, so each member's number depends on its position
 * after the last explicit assignment.
 */
using DevExpress.XtraPrinting;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProCloud.CID
{
    #region --> APIStruct.h
    /// <summary>
    /// Pack = 1 removes padding, and with the default ANSI character set each buffer takes one byte
    /// per character, so the struct is 3 × 4 + 32 + 32 + 1024 = 1100 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct _EVTMSG
    {
        public int nService;
        public int nEvtType;
        public int nResult;
        /// <summary>
        /// ByValTStr keeps room for the terminating null, so at most 31 characters survive
        /// marshalling and longer strings are cut.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string strDn1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string strDn2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string strExtInfo;
    }

    public enum ISVCCODE
    {
        IMS_SVC_CONFERENCE = 0,     // CTI: 3way Conference
        IMS_SVC_CLICK_CALL = 1,     // CTI: Click To Call
        IMS_SVC_SEND_SMS = 2,       // SMS 발송
        IMS_SVC_RECV_SMS = 3,       // SMS 수신
        IMS_SVC_TTS_RS = 4,         // TTS Record/Stop
        IMS_SVC_TTS_MSG = 5,        // TTS MSG Play
        IMS_SVC_TTS_AUTH = 6,       // TTS 지능형 ARS인증
        IMS_SVC_CID = 7,            // CTI: CID
        IMS_SVC_TERM_REC = 8,       // CTI: Terminal Record/Stop
        IMS_SVC_ABS_NOTI = 9,       // 부재중 통화결과 알림
        IMS_SVC_CALL_FWD = 10,      // 착신 리다이렉션
        /// <summary>
        /// MAX_IMS_SVC and IMS_SVC_NORMAL share the value 30, so converting 30 back to a name may
        /// give either one.
        /// </summary>
        MAX_IMS_SVC = 30,           // 시스템 서비스 ID 배정 범위
        IMS_SVC_NORMAL = 30,        // 일반 서비스 ID 배정
    }

    public enum ERRCODE
    {
        SUCCESS = 0,

        /// <summary>
        /// Values count up from the last explicit one: DBF_FC_INTERNAL is 0x7000,
        /// DBF_FC_APPKEY_NOT_FOUND is 0x7010, and the next three run to 0x7013.
        /// </summary>
        DBF_FC_INTERNAL = ERRCODE.SUCCESS + 0x7000,
        DBF_FC_APPKEY_NOT_FOUND = ERRCODE.DBF_FC_INTERNAL + 0x10,
        DBF_FC_APPKEY_EXPIRE,
        DBF_FC_INVALID_CONDITION,
        DBF_FC_NOT_FOUND_DATA,

        /* Server */

        CLIF_FC_PAS_INVALID_MSG = ERRCODE.SUCCESS + 0x4100,
        /// <summary>
        /// This range starts at 0x4100 and each member adds one, so USER_STOP is 0x4101 and
        /// CLIF_FC_PAS_INVALID_PASSWD_REUSE_TERM ends at 0x4123; inserting a member shifts every
        /// later code.
        /// </summary>
        CLIF_FC_PAS_USER_STOP,
        CLIF_FC_PAS_ALREADY_EXIST,
        CLIF_FC_PAS_CALLER_UNALLOC,  // CTI
        CLIF_FC_PAS_CALLER_BUSY,     // CTI
        CLIF_FC_PAS_CALLER_NOANS,    // CTI
        CLIF_FC_PAS_CALLER_DISCONNECT,   // CTI
        CLIF_FC_PAS_CALLER_NOTREACHABLE, // CTI
        CLIF_FC_PAS_CALLER_NOTAVAILABLE, // CTI
        CLIF_FC_PAS_CALLER_SVCRELEASE,   // CTI
        CLIF_FC_PAS_CALLER_SVCCANCEL,    // CTI
        CLIF_FC_PAS_CALLER_ABANDON,      // CTI
        CLIF_FC_PAS_CALLEE_UNALLOC,  // CTI
        CLIF_FC_PAS_CALLEE_BUSY,     // CTI
        CLIF_FC_PAS_CALLEE_NOANS,    // CTI
        CLIF_FC_PAS_CALLEE_DISCONNECT,   // CTI
        CLIF_FC_PAS_CALLEE_NOTREACHABLE, // CTI
        CLIF_FC_PAS_CALLEE_NOTAVAILABLE, // CTI
        CLIF_FC_PAS_CALLEE_SVCRELEASE,   // CTI
        CLIF_FC_PAS_CALLEE_SVCCANCEL,    // CTI
        CLIF_FC_PAS_CALL_FAULT,          // CTI

        CLIF_FC_PAS_INVALID_USERID,

        /* iPUA - iPMonitor */

        CLIF_FC_PAS_INVALID_PASSWD,
        CLIF_FC_PAS_INVALID_AUTH_NO,
        CLIF_FC_PAS_RSRC_BUSY,
        CLIF_FC_PAS_ASIFP_SESS_END,
        CLIF_FC_PAS_SYS_FAULT,
        CLIF_FC_PAS_INVALID_APPKEY,
        CLIF_FC_PAS_INVALID_SPID,
        CLIF_FC_PAS_INVALID_DN,
        CLIF_FC_PAS_NOT_ALLOWED_SERVICE,
        CLIF_FC_PAS_USER_DISCONNECTED,
        CLIF_FC_MAX_REG_USER_EXCEED,
        CLIF_FC_MAX_REF_DN_EXCEED,

        CLIF_FC_PAS_INVALID_PASSWD_EXPIRED,
        CLIF_FC_PAS_INVALID_PASSWD_REUSE_TERM,

        /// <summary>
        /// API_FC_ETC_FAIL is 0x8000 and the members after it run to API_FC_PARTIAL_FAIL at 0x800C;
        /// 0x800D to 0x800F stay unused.
        /// </summary>
        API_FC_ETC_FAIL = ERRCODE.SUCCESS + 0x8000,
        API_FC_INIT_FAIL,
        API_FC_HB_TIMEOUT,
        API_FC_INVALID_MSG,
        API_FC_IN_SERVICE,
        API_FC_NOT_IN_SERVICE,
        API_FC_INVALID_SERVICE_STS,
        API_FC_ALREADY_LOGIN,
        API_FC_USER_ALREADY_ADDED,
        API_FC_USER_NOT_ADDED,
        API_FC_MAX_USER_EXCEEDED,
        API_FC_USER_NOT_LOGIN,
        API_FC_PARTIAL_FAIL,

        /// <summary>
        /// This block runs from 0x8010 to API_FC_INVALID_PASSWD_REUSE_TERM at 0x802C, below the
        /// 0x8070 start of the next block, so the ranges do not overlap.
        /// </summary>
        API_FC_DISP_CONNECT_FAIL = ERRCODE.API_FC_ETC_FAIL + 0x10,
        API_FC_HOST_CONNECT_FAIL,
        API_FC_MAX_CONN_EXCEEDED,
        API_FC_ALREADY_INIT,
        API_FC_HOST_NOT_CONNECTED,
        API_FC_SEND_FAIL,
        API_FC_INVALID_RECV_DATA,
        API_FC_INVALID_ID,
        API_FC_INVALID_DN,
        API_FC_INVALID_PASSWD,
        API_FC_INVALID_COMMAND_TYPE,
        API_FC_INVALID_APPKEY,
        API_FC_INVALID_AUTHNO,
        API_FC_BUSY,
        API_FC_NO_ANSWER,
        API_FC_NOT_REACHABLE,
        API_FC_ABANDON,
        API_FC_NOT_RECORDING,
        API_FC_ALREADY_RECORDING,
        API_FC_RECORDING_STOPED,
        API_FC_NOT_AVAILABLE_RECORDING,
        API_FC_NOT_AVAILABLE_SERVICE,
        API_FC_UNALLOC,
        API_FC_RECORD_FAIL,
        API_FC_RECORD_TIME_EXPIRED,
        API_FC_INVALID_PASSWD_LENGTH,
        API_FC_INVALID_PASSWD_CHARACTOR,
        API_FC_INVALID_PASSWD_EXPIRED,
        API_FC_INVALID_PASSWD_REUSE_TERM,

        /// <summary>
        /// API_FC_LOG_FAIL is 0x8070 and the four members after it take 0x8071 to 0x8074.
        /// </summary>
        API_FC_LOG_FAIL = ERRCODE.API_FC_ETC_FAIL + 0x70,
        API_FC_MAX_REG_USER_EXCEED,
        API_FC_MAX_REF_DN_EXCEED,
        API_FC_LIMIT_EXCEED,
        API_FC_OVER_LENGTH,
    }

    /// <summary>
    /// Implicit values give PAS_SVC_CONFERENCE through PAS_SVC_CALL_FWD the same numbers, 0 to 10,
    /// as the matching ISVCCODE members, but here MAX_PAS_SVC and PAS_SVC_NORMAL are both 20 rather
    /// than 30.
    /// </summary>
    public enum SSVCCODE
    {
        PAS_SVC_CONFERENCE = 0,     // CTI: 3way Conference
        PAS_SVC_CLICK_CALL,     // CTI: Click To Call
        PAS_SVC_SEND_SMS,       // SMS 발송
        PAS_SVC_RECV_SMS,       // SMS 수신
        PAS_SVC_TTS_RS,          // TTS Record/Stop
        PAS_SVC_TTS_MSG,         // TTS MSG Play
        PAS_SVC_TTS_AUTH,       // TTS 지능형 ARS인증
        PAS_SVC_CID,        // CTI: CID
        PAS_SVC_TERM_REC,       // CTI: Terminal Record/Stop
        PAS_SVC_ABS_NOTI,
        PAS_SVC_CALL_FWD,
        MAX_PAS_SVC = 20,
        PAS_SVC_NORMAL = MAX_PAS_SVC,
    }

    #endregion
}
