/*
 * Carries one message between peers: its type, sender and receiver IP addresses, sender name and
 * MAC, a JSON payload, a raw byte buffer and a list of string items. The constructor fixes the
 * type, both addresses and the sender name. It also stamps the send time from the local clock.
 * Every other field is filled afterwards through its property or AddData.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace welroRen
{
    public class CMessage
    {
        public byte[] ByteData;
        private MessageType msgType;
        private IPAddress senderIP;
        private IPAddress target;
        private string senderName;
        private string jsonData;
        private string senderMac;
        private string sendTime;

        private List<string> dataList = new List<string>();

        public CMessage(MessageType type, IPAddress receiverIP, IPAddress senderIP, string senderName)
        {
            this.msgType = type;
            this.target = receiverIP;
            this.senderIP = senderIP;
            this.senderName = senderName;
            // The format gives 19 characters, with a 24-hour hour and seconds.
            this.sendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public MessageType MessageType { get => msgType; set => msgType = value; }
        public IPAddress SenderIP { get => senderIP; set => senderIP = value; }
        public string SenderName { get => senderName; set => senderName = value; }

        public IPAddress ReceiverIP
        {
            get => target; set => target = value;
        }
        public string SendTime { get => sendTime; set => sendTime = value; }
        public string JSonData { get => jsonData; set => jsonData = value; }

        public string SenderMac
        {
            get => senderMac; set
            {
                senderMac = value;
            }
        }

        /// <summary>
        /// The list is created with the object, so the getter never returns null unless the field
        /// is replaced.
        /// </summary>
        public List<string> DataList
        {
            get => dataList; set
            {
                // The setter appends to the existing list rather than replacing it: assigning two
                // items to a message holding one leaves three, and assigning an empty list changes
                // nothing.
                if (value.Count > 0)
                    dataList.AddRange(value);
            }
        }

        public void AddData(string msg) =>
            dataList.Add(msg);
    }
}
