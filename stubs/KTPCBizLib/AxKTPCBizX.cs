// Stand-in for AxKTPCBizLib (KT PCBiz ActiveX, KT call manager caller ID): no line or service is reached. Login answers
// from the key, ID and password passed in; calls and texts come in through RaiseCID / RaiseSMS.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxKTPCBizLib
{
    public class _IKTPCBizXEvents_EventLoginEvent { public int nResult; public _IKTPCBizXEvents_EventLoginEvent(int nResult) { this.nResult = nResult; } }
    public class _IKTPCBizXEvents_EventConnectEvent { public int nResult; public _IKTPCBizXEvents_EventConnectEvent(int nResult) { this.nResult = nResult; } }
    public class _IKTPCBizXEvents_EventChangePasswdEvent { public string sPasswd; }
    public class _IKTPCBizXEvents_EventCIDEvent
    {
        public string sCaller, sCallee, sClSeqno, sResult;
        public _IKTPCBizXEvents_EventCIDEvent(string sCaller, string sCallee, string sClSeqno, string sResult) { this.sCaller = sCaller; this.sCallee = sCallee; this.sClSeqno = sClSeqno; this.sResult = sResult; }
    }
    public class _IKTPCBizXEvents_EventSMSEvent
    {
        public string sCaller, sCallee, sMessage, sSlSeqno;
        public _IKTPCBizXEvents_EventSMSEvent(string sCaller, string sCallee, string sMessage, string sSlSeqno) { this.sCaller = sCaller; this.sCallee = sCallee; this.sMessage = sMessage; this.sSlSeqno = sSlSeqno; }
    }

    public delegate void _IKTPCBizXEvents_EventLoginEventHandler(object sender, _IKTPCBizXEvents_EventLoginEvent e);
    public delegate void _IKTPCBizXEvents_EventConnectEventHandler(object sender, _IKTPCBizXEvents_EventConnectEvent e);
    public delegate void _IKTPCBizXEvents_EventChangePasswdEventHandler(object sender, _IKTPCBizXEvents_EventChangePasswdEvent e);
    public delegate void _IKTPCBizXEvents_EventCIDEventHandler(object sender, _IKTPCBizXEvents_EventCIDEvent e);
    public delegate void _IKTPCBizXEvents_EventSMSEventHandler(object sender, _IKTPCBizXEvents_EventSMSEvent e);

    /// <summary>
    /// Derives from Control rather than AxHost, the base of aximp-generated ActiveX wrappers, so no
    /// COM object is created and OcxState is only a stored value.
    /// </summary>
    public class AxKTPCBizX : Control, ISupportInitialize
    {
        private static readonly List<AxKTPCBizX> s_loggedIn = new List<AxKTPCBizX>();

        public event _IKTPCBizXEvents_EventLoginEventHandler EventLogin;
        public event _IKTPCBizXEvents_EventConnectEventHandler EventConnect;
        public event _IKTPCBizXEvents_EventChangePasswdEventHandler EventChangePasswd;
        public event _IKTPCBizXEvents_EventCIDEventHandler EventCID;
        public event _IKTPCBizXEvents_EventSMSEventHandler EventSMS;

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
        public void SetApiMode(int nMode, int nOption) { }
        public void ShowConfig(int nFlag, int nOption) { }
        public void FindPasswdEx(int nType) { }
        public void PasswdExpiredExtend() { }

        /// <summary>200 when a key, an ID and a password are given; 401 without an ID, 405 without a password, 1000 when logged in already.</summary>
        public int Login(int nServerType, string sAppKey, string sID, string sPasswd)
        {
            if (string.IsNullOrEmpty(sID) || string.IsNullOrEmpty(sAppKey)) return 401;
            if (string.IsNullOrEmpty(sPasswd)) return 405;
            lock (s_loggedIn)
            {
                if (s_loggedIn.Contains(this)) return 1000;
                s_loggedIn.Add(this);
            }
            Post(() => { EventConnect?.Invoke(this, new _IKTPCBizXEvents_EventConnectEvent(1)); EventLogin?.Invoke(this, new _IKTPCBizXEvents_EventLoginEvent(200)); });
            return 200;
        }

        public int LoginKickOut() { return 200; }

        public void Logout()
        {
            lock (s_loggedIn) s_loggedIn.Remove(this);
            Post(() => EventLogin?.Invoke(this, new _IKTPCBizXEvents_EventLoginEvent(300)));
        }

        /// <summary>Hook: a call event on every logged-in control (sResult "201" = ringing).</summary>
        public static void RaiseCID(string pCaller, string pCallee, string pSeqNo, string pResult)
        {
            foreach (AxKTPCBizX c in LoggedIn()) c.Post(() => c.EventCID?.Invoke(c, new _IKTPCBizXEvents_EventCIDEvent(pCaller, pCallee, pSeqNo, pResult)));
        }

        /// <summary>Hook: a text comes in on every logged-in control.</summary>
        public static void RaiseSMS(string pCaller, string pCallee, string pMessage, string pSeqNo)
        {
            foreach (AxKTPCBizX c in LoggedIn()) c.Post(() => c.EventSMS?.Invoke(c, new _IKTPCBizXEvents_EventSMSEvent(pCaller, pCallee, pMessage, pSeqNo)));
        }

        private static AxKTPCBizX[] LoggedIn() { lock (s_loggedIn) return s_loggedIn.ToArray(); }

        private void Post(Action pRaise)
        {
            if (IsHandleCreated) BeginInvoke(pRaise); else pRaise();
        }
    }
}
