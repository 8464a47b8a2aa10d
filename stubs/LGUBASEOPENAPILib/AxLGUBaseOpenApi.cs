// Stand-in for AxLGUBASEOPENAPILib (LG U+ Base OpenAPI ActiveX, caller ID over Centrex/DCS): no line or service is
// reached. LoginServer answers from the ID and password passed in; calls and texts come in through RaiseRing / RaiseSMS.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxLGUBASEOPENAPILib
{
    public class _DLGUBaseOpenApiEvents_SendLoginResultEventEvent { public string bstrLoginResult; public _DLGUBaseOpenApiEvents_SendLoginResultEventEvent(string bstrLoginResult) { this.bstrLoginResult = bstrLoginResult; } }
    public class _DLGUBaseOpenApiEvents_SendRingEventEvent { public string bstrRingEvent; public _DLGUBaseOpenApiEvents_SendRingEventEvent(string bstrRingEvent) { this.bstrRingEvent = bstrRingEvent; } }
    public class _DLGUBaseOpenApiEvents_SendSMSEventEvent { public string bstrSMSValue; public _DLGUBaseOpenApiEvents_SendSMSEventEvent(string bstrSMSValue) { this.bstrSMSValue = bstrSMSValue; } }
    public class _DLGUBaseOpenApiEvents_SendChannelListEventEvent { }

    public delegate void _DLGUBaseOpenApiEvents_SendLoginResultEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendLoginResultEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendRingEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendRingEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendSMSEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendSMSEventEvent e);
    public delegate void _DLGUBaseOpenApiEvents_SendChannelListEventEventHandler(object sender, _DLGUBaseOpenApiEvents_SendChannelListEventEvent e);

    public class AxLGUBaseOpenApi : Control, ISupportInitialize
    {
        private static readonly List<AxLGUBaseOpenApi> s_connected = new List<AxLGUBaseOpenApi>();

        public event _DLGUBaseOpenApiEvents_SendLoginResultEventEventHandler SendLoginResultEvent;
        public event _DLGUBaseOpenApiEvents_SendRingEventEventHandler SendRingEvent;
        public event _DLGUBaseOpenApiEvents_SendSMSEventEventHandler SendSMSEvent;
        public event _DLGUBaseOpenApiEvents_SendChannelListEventEventHandler SendChannelListEvent;

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Logs in when an ID and a password are given ("STATUS:1"), else refuses them ("STATUS:-2").</summary>
        public bool LoginServer(string bstrID, string bstrPwd, string bstrIP)
        {
            bool ok = !string.IsNullOrEmpty(bstrID) && !string.IsNullOrEmpty(bstrPwd);
            if (ok) ConnectServer(bstrIP, "", bstrID, bstrPwd);
            Post(() => SendLoginResultEvent?.Invoke(this, new _DLGUBaseOpenApiEvents_SendLoginResultEventEvent("STATUS:" + (ok ? "1" : "-2"))));
            return true;
        }

        private void ConnectServer(string bstrAddress, string bstrPort, string bstrUserID, string bstrUserPwd)
        {
            lock (s_connected) if (!s_connected.Contains(this)) s_connected.Add(this);
        }

        public void DisconnectServer() { lock (s_connected) s_connected.Remove(this); }
        public bool IsConnected() { lock (s_connected) return s_connected.Contains(this); }
        public void SetAutoReconnect(short nTime) { }

        /// <summary>Hook: a call comes in on every connected control, e.g. "ISDIAL:0|CALLERID:01012345678|INEXTEN:1234".</summary>
        public static void RaiseRing(string pRingEvent)
        {
            foreach (AxLGUBaseOpenApi c in Connected()) c.Post(() => c.SendRingEvent?.Invoke(c, new _DLGUBaseOpenApiEvents_SendRingEventEvent(pRingEvent)));
        }

        /// <summary>Hook: a text comes in on every connected control, e.g. "FROM:01012345678|SMSTO:1234|MESSAGE:text".</summary>
        public static void RaiseSMS(string pSMSValue)
        {
            foreach (AxLGUBaseOpenApi c in Connected()) c.Post(() => c.SendSMSEvent?.Invoke(c, new _DLGUBaseOpenApiEvents_SendSMSEventEvent(pSMSValue)));
        }

        private static AxLGUBaseOpenApi[] Connected() { lock (s_connected) return s_connected.ToArray(); }

        // Events reach the handlers on the control's own thread, as the ActiveX raises them.
        private void Post(Action pRaise)
        {
            if (IsHandleCreated) BeginInvoke(pRaise); else pRaise();
        }
    }
}
