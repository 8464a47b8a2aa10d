// Stand-in for AxTASBASEOPENAPILib (LG U+ TAS Base OpenAPI ActiveX, caller ID over IMS/Centrex): no line or service is
// reached. LoginServer answers from the ID and password passed in; calls and texts come in through RaiseRing / RaiseSMS.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxTASBASEOPENAPILib
{
    public class _DTASBaseOpenApiEvents_SendLoginResultEventEvent { public string bstrLoginResult; public _DTASBaseOpenApiEvents_SendLoginResultEventEvent(string bstrLoginResult) { this.bstrLoginResult = bstrLoginResult; } }
    public class _DTASBaseOpenApiEvents_SendRingEventEvent { public string bstrRingEvent; public _DTASBaseOpenApiEvents_SendRingEventEvent(string bstrRingEvent) { this.bstrRingEvent = bstrRingEvent; } }
    public class _DTASBaseOpenApiEvents_SendSMSEventEvent { public string bstrSMSValue; public _DTASBaseOpenApiEvents_SendSMSEventEvent(string bstrSMSValue) { this.bstrSMSValue = bstrSMSValue; } }
    public class _DTASBaseOpenApiEvents_SendCommandResultEventEvent { public string bstrCommandResult; }
    public class _DTASBaseOpenApiEvents_SendCmdErrorEventEvent { public string bstrEventName; public string bstrMsgValue; }
    public class _DTASBaseOpenApiEvents_SendEtcEventEvent { public string bstrEventName; public string bstrEventValue; }
    public class _DTASBaseOpenApiEvents_SendChannelListEventEvent { }
    public class _DTASBaseOpenApiEvents_SendChannelOutEventEvent { }
    public class _DTASBaseOpenApiEvents_SendPeerMsgEventEvent { }
    public class _DTASBaseOpenApiEvents_SendDtmfEventEvent { }

    public delegate void _DTASBaseOpenApiEvents_SendLoginResultEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendLoginResultEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendRingEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendRingEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendSMSEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendSMSEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendCommandResultEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendCommandResultEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendCmdErrorEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendCmdErrorEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendEtcEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendEtcEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendChannelListEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendChannelListEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendChannelOutEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendChannelOutEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendPeerMsgEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendPeerMsgEventEvent e);
    public delegate void _DTASBaseOpenApiEvents_SendDtmfEventEventHandler(object sender, _DTASBaseOpenApiEvents_SendDtmfEventEvent e);

    /// <summary>
    /// This stub derives from Control, whereas an AxImp-made wrapper derives from AxHost, which
    /// hosts the ActiveX control; BeginInit and EndInit below do nothing here.
    /// </summary>
    public class AxTASBaseOpenApi : Control, ISupportInitialize
    {
        private static readonly List<AxTASBaseOpenApi> s_connected = new List<AxTASBaseOpenApi>();

        public event _DTASBaseOpenApiEvents_SendLoginResultEventEventHandler SendLoginResultEvent;
        public event _DTASBaseOpenApiEvents_SendRingEventEventHandler SendRingEvent;
        public event _DTASBaseOpenApiEvents_SendSMSEventEventHandler SendSMSEvent;
        public event _DTASBaseOpenApiEvents_SendCommandResultEventEventHandler SendCommandResultEvent;
        public event _DTASBaseOpenApiEvents_SendCmdErrorEventEventHandler SendCmdErrorEvent;
        public event _DTASBaseOpenApiEvents_SendEtcEventEventHandler SendEtcEvent;
        public event _DTASBaseOpenApiEvents_SendChannelListEventEventHandler SendChannelListEvent;
        public event _DTASBaseOpenApiEvents_SendChannelOutEventEventHandler SendChannelOutEvent;
        public event _DTASBaseOpenApiEvents_SendPeerMsgEventEventHandler SendPeerMsgEvent;
        public event _DTASBaseOpenApiEvents_SendDtmfEventEventHandler SendDtmfEvent;
        public event EventHandler SendNetworkErrorEvent;

        /// <summary>
        /// A plain property nothing reads in this stub; on AxHost, OcxState carries the control's
        /// saved state into the ActiveX control.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Logs in when an ID and a password are given ("STATUS:1"), else refuses them ("STATUS:-2").</summary>
        public bool LoginServer(string bstrID, string bstrPwd, string bstrIP)
        {
            bool ok = !string.IsNullOrEmpty(bstrID) && !string.IsNullOrEmpty(bstrPwd);
            if (ok) ConnectServer(bstrIP, "", bstrID, bstrPwd);
            Post(() => SendLoginResultEvent?.Invoke(this, new _DTASBaseOpenApiEvents_SendLoginResultEventEvent("STATUS:" + (ok ? "1" : "-2"))));
            return true;
        }

        public bool ConnectServer(string bstrAddress, string bstrPort, string bstrUserID, string bstrUserPwd)
        {
            lock (s_connected) if (!s_connected.Contains(this)) s_connected.Add(this);
            return true;
        }

        public void DisconnectServer() { lock (s_connected) s_connected.Remove(this); }
        public bool IsConnected() { lock (s_connected) return s_connected.Contains(this); }
        public void SetAutoReconnect(short nTime) { }
        public void SetHeartBeat(short nTime) { }
        public void SetEncryption(short bUse) { }
        public void SetSeedEncryption() { }
        public void SetOamServerIP(string bstrOamUrl) { }

        /// <summary>Hook: a call comes in on every connected control, e.g. "ISDIAL:0|CALLERID:01012345678|INEXTEN:1234".</summary>
        public static void RaiseRing(string pRingEvent)
        {
            foreach (AxTASBaseOpenApi c in Connected()) c.Post(() => c.SendRingEvent?.Invoke(c, new _DTASBaseOpenApiEvents_SendRingEventEvent(pRingEvent)));
        }

        /// <summary>Hook: a text comes in on every connected control, e.g. "FROM:01012345678|SMSTO:1234|MESSAGE:text".</summary>
        public static void RaiseSMS(string pSMSValue)
        {
            foreach (AxTASBaseOpenApi c in Connected()) c.Post(() => c.SendSMSEvent?.Invoke(c, new _DTASBaseOpenApiEvents_SendSMSEventEvent(pSMSValue)));
        }

        private static AxTASBaseOpenApi[] Connected() { lock (s_connected) return s_connected.ToArray(); }

        // Events reach the handlers on the control's own thread, as the ActiveX raises them.
        private void Post(Action pRaise)
        {
            if (IsHandleCreated) BeginInvoke(pRaise); else pRaise();
        }
    }
}
