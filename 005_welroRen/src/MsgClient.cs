/*
 * A TCP messaging client that connects to a server endpoint, announces itself with a JSON
 * greeting, sends JSON messages, and turns incoming data into CMessage objects raised through
 * events. ConnectServer runs the connect and greeting on a BackgroundWorker and then starts one
 * asynchronous receive, whose completion parses a length-prefixed JSON message; 데이터수신 is a
 * separate loop that reads a binary frame field by field from networkStream. SendMessage starts a
 * new worker for each message, and SendData uses a lock so their writes happen one at a time.
 * clientSock is the shared state: the connect worker creates it, IsConnected, sending and
 * receiving check it, and Dispose closes and nulls it. Every event goes through an On method that
 * marshals to the UI thread when the handler belongs to a Windows Forms control, and swallows any
 * exception the handler throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.ComponentModel;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welroRen.Model;

namespace welroRen
{
    public class MsgClient
    {
        private string msgName         = "";
        /// <summary>
        /// Filled by getIP from the first network interface that is up, and sent as SenderMAC in
        /// the greeting and in every outgoing message; it stays empty if getIP never gets that far.
        /// </summary>
        private string macAddress      = "";
        /// <summary>
        /// Set once in the constructor from getIP; it stays IPAddress.None when that lookup throws.
        /// </summary>
        private IPAddress clientIP     = IPAddress.None;
        private Socket clientSock      = null;
        /// <summary>
        /// Read by 데이터수신 and closed and nulled by Dispose.
        /// </summary>
        private NetworkStream networkStream;
        /// <summary>
        /// Cancelled, disposed and nulled by both Disconnect and Dispose.
        /// </summary>
        private BackgroundWorker backgroundWorker        = null;
        private IPEndPoint serverEP                      = null;
        private byte renew                               = 0;
        /// <summary>
        /// Lock object that makes SendData calls from concurrent sender workers write to the socket
        /// one at a time, so two JSON payloads cannot interleave on the stream.
        /// </summary>
        private object 락객체                            = new object();

        /// <summary>
        /// When connected, reports the address of the socket's local endpoint; otherwise it
        /// resolves again through getIP on each read, which also refreshes macAddress, and falls
        /// back to IPAddress.None if that lookup or the parse throws.
        /// </summary>
        public IPAddress IPAddress
        {
            get
            {
                if (IsConnected)
                    return ((IPEndPoint)clientSock.LocalEndPoint).Address;
                else
                {
                    try
                    {                        
                        return IPAddress.Parse(this.getIP());
                    }
                    catch
                    {
                        return IPAddress.None;
                    }
                }
            }
        }
        public string Name
        {
            get { return this.msgName; }
            set { this.msgName = value; }
        }

        public int PatientID { get; set; }
        public int NewPatientID { get; set; }
        public short DoctorID { get; set; }

        /// <summary>
        /// IPV4 IPAddress 반환
        /// </summary>
        /// <returns></returns>
        private string getIP()
        {
            // Only logs when no network is available; the lookups below still run and may throw.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                Console.WriteLine("No Network Available");
            }

            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            // Takes the first IPv4 entry of the host's DNS record; if there is none, localIp is
            // null and the ToString at the end throws a NullReferenceException, which both callers
            // catch.
            IPAddress localIp = host.AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);

            // Picks the physical address of the first interface whose status is Up, in the order
            // the system lists them; if none is up, FirstOrDefault yields null and ToString throws
            // before the method returns.
            macAddress = NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                .Select(nic => nic.GetPhysicalAddress())
                .FirstOrDefault().ToString();

            return localIp.ToString();
        }

        /// <summary>
        /// Only stores the server endpoint and local identity; no socket exists until ConnectServer
        /// runs. A failed address lookup is swallowed so construction still succeeds, leaving
        /// clientIP as None and macAddress empty.
        /// </summary>
        public MsgClient(IPAddress serverIP, int port, string msgName, byte _new = 0)
        {
            try
            {
                // A port outside 0 to 65535 makes this throw; the outer catch swallows it,
                // serverEP stays null, and the later Connect then fails, so ConnectingFailed is
                // raised.
                this.serverEP = new IPEndPoint(serverIP, port);  //서버 주소
                this.msgName = msgName;
                try
                {
                    this.clientIP = IPAddress.Parse(this.getIP());
                }
                catch { }
                // Subscribes to a static, process-wide event, so availability changes reach this
                // instance whether or not it is connected.
                NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
                this.renew = _new;
            }
            catch { }
        }
        /// <summary>
        /// Socket.Connected reflects the state as of the last send or receive, so it can stay true
        /// after the peer has gone until an operation on the socket fails.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (this.clientSock != null)
                    return this.clientSock.Connected;
                return false;
            }
        }

        #region Event
        /// <summary>
        /// Only raises events; it does not close the socket or call Dispose, so clientSock keeps
        /// its state when the network drops. On loss, NetworkDead is raised before
        /// DisconnectedFromServer.
        /// </summary>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (!e.IsAvailable)
            {
                this.OnNetworkDead(new EventArgs());
                this.OnDisconnectedFromServer(new EventArgs());
            }
            else
                OnNetworkAlived(new EventArgs());
        }
        /// <summary>
        /// Reads one frame per pass of the loop as a chain of fields, each integer four bytes in
        /// the machine's byte order: message type, then length and ASCII receiver IP, length and
        /// UTF-16 sender name, length and ASCII sender IP, an item count followed by that many
        /// length-prefixed UTF-16 strings, and finally an optional flag that, when positive, is
        /// followed by a length and raw bytes stored in ByteData. Any zero-byte read or missing
        /// block leaves the loop, which then raises ServerDisconnected and disposes the client.
        /// </summary>
        private void 데이터수신(object sender, DoWorkEventArgs e)
        {
            // The loop also stops once Dispose has set clientSock to null.
            while (clientSock != null)
            {
                if (clientSock.Connected)
                {
                    try
                    {
                        byte[] receivedBytes1 = new byte[4];
                        // Read returning 0 means the peer closed the stream; every such check
                        // below breaks out of the loop.
                        if (networkStream.Read(receivedBytes1, 0, 4) != 0)
                        {
                            // The integer is cast without a range check, so an unknown number
                            // yields an unnamed MessageType value.
                            MessageType messageType = (MessageType)(BitConverter.ToInt32(receivedBytes1, 0));
                            byte[] receivedBytes2 = new byte[4];
                            if (networkStream.Read(receivedBytes2, 0, 4) != 0)
                            {
                                int iLen1 = BitConverter.ToInt32(receivedBytes2, 0);
                                // ReadBlock returns null for a zero length or when the stream ends
                                // before any byte arrives, so an empty IP field also ends the
                                // loop.
                                byte[] receivedBytes2_1 = ReadBlock(networkStream, iLen1);
                                if (receivedBytes2_1 != null)
                                {
                                    // IPAddress.Parse throws on malformed text; that exception
                                    // lands in the empty catch, and the loop goes on to its next
                                    // pass.
                                    IPAddress recverIP = IPAddress.Parse(Encoding.ASCII.GetString(receivedBytes2_1));
                                    byte[] receivedBytes3 = new byte[4];
                                    if (networkStream.Read(receivedBytes3, 0, 4) != 0)
                                    {
                                        int iLen2 = BitConverter.ToInt32(receivedBytes3, 0);
                                        byte[] receivedBytes4 = ReadBlock(networkStream, iLen2);
                                        if (receivedBytes4 != null)
                                        {
                                            // Names are UTF-16 (Encoding.Unicode), two bytes per
                                            // character, while IP fields are ASCII; a 5-character
                                            // name therefore arrives with length 10.
                                            string senderName = Encoding.Unicode.GetString(receivedBytes4);
                                            byte[] receivedBytes5 = new byte[4];
                                            if (networkStream.Read(receivedBytes5, 0, 4) != 0)
                                            {
                                                int iLen3 = BitConverter.ToInt32(receivedBytes5, 0);
                                                byte[] receivedBytes6 = ReadBlock(networkStream, iLen3);
                                                if (receivedBytes6 != null)
                                                {
                                                    string senderIP = Encoding.ASCII.GetString(receivedBytes6);
                                                    CMessage msg = new CMessage(messageType, IPAddress.Parse(senderIP), recverIP, senderName);

                                                    byte[] receivedBytes7 = new byte[4];
                                                    if (networkStream.Read(receivedBytes7, 0, 4) != 0)
                                                    {
                                                        // Item count for the string list; a count of 0 or
                                                        // less skips the loop, and each item is read as its
                                                        // own length-prefixed UTF-16 block.
                                                        int _loopCnt = BitConverter.ToInt32(receivedBytes7, 0);
                                                        List<string> strList = new List<string>();
                                                        for (int idx = 0; idx < _loopCnt; idx++)
                                                        {
                                                            byte[] receivedBytes8 = new byte[4];
                                                            if (networkStream.Read(receivedBytes8, 0, 4) != 0)
                                                            {
                                                                int iLen4 = BitConverter.ToInt32(receivedBytes8, 0);
                                                                byte[] receivedBytes9 = ReadBlock(networkStream, iLen4);
                                                                if (receivedBytes9 != null)
                                                                    strList.Add(Encoding.Unicode.GetString(receivedBytes9));
                                                                else
                                                                    break;
                                                            }
                                                            else
                                                                break;
                                                        }
                                                        #region
                                                        // The trailing binary section is optional: a flag of
                                                        // 0 or less leaves ByteData untouched, and a failure
                                                        // here is swallowed so the message is still raised
                                                        // below.
                                                        try
                                                        {
                                                            byte[] receivedBytes10 = new byte[4];
                                                            if (networkStream.Read(receivedBytes10, 0, 4) > 0)
                                                            {
                                                                if (BitConverter.ToInt32(receivedBytes10, 0) > 0)
                                                                { 
                                                                    byte[] receivedBytes11 = new byte[4];
                                                                    if (networkStream.Read(receivedBytes11, 0, 4) > 0)
                                                                    {
                                                                        int iLen5 = BitConverter.ToInt32(receivedBytes11, 0);
                                                                        // An empty block yields an empty array instead of
                                                                        // null. Example: flag 1, length 3 and bytes AA BB CC
                                                                        // give a ByteData of three bytes.
                                                                        msg.ByteData = ReadBlock(networkStream, iLen5) ?? new byte[0];
                                                                    }                                                                    
                                                                }
                                                            }
                                                        }
                                                        catch { }
                                                        #endregion
                                                        // Raised on this worker thread; OnMessageReceived
                                                        // marshals it to the handler's control when that
                                                        // control requires it.
                                                        OnMessageReceived(new MessageEventArgs(msg));
                                                    }
                                                    else
                                                        break;
                                                }
                                                else
                                                    break;
                                            }
                                            else
                                                break;
                                        }
                                        else
                                            break;
                                    }
                                    else
                                        break;
                                }
                                else
                                    break;
                            }
                            else
                                break;
                        }
                        else
                            break;
                    }
                    catch { }
                }
                else
                    break;
            }
            // Reached on every exit from the loop; a failure in the handler or in Dispose is
            // swallowed.
            try
            {
                OnServerDisconnected(new ServerEventArgs(clientSock));
                Dispose();
            }
            catch { }            
        }
        #endregion
        /// <summary>
        /// Returns without any event when no socket exists, but raises MessageFailed when one
        /// exists and is not connected. Each call gets its own BackgroundWorker, so several sends
        /// can be in flight at once and their completion events can arrive in any order; the lock
        /// in SendData keeps their writes apart.
        /// </summary>
        public void SendMessage(CMessage msg)
        {
            if (clientSock == null)
                return;
            if ((clientSock != null && clientSock.Connected))
            {                
                BackgroundWorker bwSender = new BackgroundWorker();
                bwSender.DoWork += new DoWorkEventHandler(bwSender_DoWork);
                bwSender.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwSender_RunWorkerCompleted);
                bwSender.WorkerSupportsCancellation = true;
                bwSender.RunWorkerAsync(msg);
            }
            else
                OnMessageFailed(new EventArgs());
        }
        /// <summary>
        /// Returns at once; the outcome arrives later as ConnectingSuccessed or ConnectingFailed
        /// from the completed handler.
        /// </summary>
        public void ConnectServer()
        {
            BackgroundWorker bwConnector = new BackgroundWorker();
            bwConnector.DoWork += new DoWorkEventHandler(bwConnector_DoWork);
            bwConnector.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwConnector_RunWorkerCompleted);
            bwConnector.RunWorkerAsync();
        }
        private void bwConnector_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork sets Result on both its paths, so this cast always has a bool to read.
            if (!(bool)e.Result)
                OnConnectingFailed(new EventArgs());
            else
                OnConnectingSuccessed(new EventArgs());
        }
        /// <summary>
        /// Connects, sends the greeting and starts one asynchronous receive; any failure along the
        /// way, including a null serverEP, sets Result to false.
        /// </summary>
        private void bwConnector_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.clientSock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);       //생성
                this.clientSock.Connect(this.serverEP);                                                               //서버 접속
                // The greeting is JSON with MsgType 0, the client name and macAddress, sent as
                // UTF-8 with no length prefix, in the form
                // {"MsgType":0,"Name":...,"SenderMAC":...}.
                var stream = new JObject();
                stream.Add("MsgType", 0);
                stream.Add("Name", this.msgName);
                stream.Add("SenderMAC", macAddress);
                string strJson = JsonConvert.SerializeObject(stream);

                byte[] enabledSignal = Encoding.UTF8.GetBytes(strJson);
                clientSock.Send(enabledSignal);


                System.Net.Sockets.SocketAsyncEventArgs socketAsync = new SocketAsyncEventArgs();
                socketAsync.Completed += receiveAsync_Completed;
                // The receive buffer holds exactly four bytes, the length prefix that
                // receiveAsync_Completed reads before it pulls the JSON body from the socket.
                socketAsync.SetBuffer(new byte[4], 0, 4);

                socketAsync.UserToken = clientSock;
                clientSock.ReceiveAsync(socketAsync);


                e.Result = true;
                System.Threading.Thread.Sleep(10);
            }
            catch
            {
                e.Result = false;
            }
        }
        /// <summary>
        /// Handles one length-prefixed JSON message: the four bytes in the buffer give the body
        /// length, ReadBlock pulls that many bytes through a NetworkStream that does not own the
        /// socket, and the parsed fields become a CMessage. After this one message, or after a
        /// zero-byte receive, it raises ServerDisconnected and disposes the client, since no
        /// further receive is started.
        /// </summary>
        private void receiveAsync_Completed(object sender, SocketAsyncEventArgs e)
        {
            Socket socket = (Socket)sender;
            try
            {
                if (socket.Connected && e.BytesTransferred > 0)
                {
                    byte[] byteLen = e.Buffer;

                    int len = BitConverter.ToInt32(byteLen, 0);
                    byte[] bytedata;
                    // With ownsSocket false, the using block disposes the stream without closing
                    // the socket, which is left for Dispose.
                    using (NetworkStream socketStream = new NetworkStream(socket, false))
                        bytedata = ReadBlock(socketStream, len) ?? new byte[0];
                    string returndata = Encoding.UTF8.GetString(bytedata);

                    // If MsgType, ReceverIP, SenderIP or SenderName is missing, the indexer
                    // returns null and the ToString call throws; a bad IP throws in Parse. Either
                    // way the catch below drops the message.
                    JObject jObject = JObject.Parse(returndata);
                    // The key spelling ReceverIP matches what SendData writes.
                    CMessage msg = new CMessage((MessageType)Convert.ToInt32(jObject["MsgType"].ToString()), IPAddress.Parse(jObject["ReceverIP"].ToString()), IPAddress.Parse(jObject["SenderIP"].ToString()), jObject["SenderName"].ToString());
                    if (jObject.ContainsKey("SenderMAC"))
                        msg.SenderMac = jObject["SenderMAC"].ToString();
                    // JSonData is kept as its raw JSON text; when it is absent the field becomes
                    // an empty string rather than null.
                    if (jObject.ContainsKey("JSonData"))
                        msg.JSonData = jObject["JSonData"].ToString();
                    else
                        msg.JSonData = "";
                    OnMessageReceived(new MessageEventArgs(msg));                    
                }
                else
                {
                    // A zero-byte receive means the server closed its side.
                    if (clientSock != null)
                        clientSock.Close();
                }
            }
            catch (Exception) { }
            OnServerDisconnected(new ServerEventArgs(socket));
            Dispose();
        }
        /// <summary>
        /// Reads exactly length bytes unless the stream ends first, in chunks of at most 8192
        /// bytes. Example: length 20000 requests 8192, 8192 and then 3616 bytes; if the stream ends
        /// after 5000 bytes, a 5000-byte array is returned. A length of 0, or an end before any
        /// byte, returns null, and a negative length throws InvalidDataException.
        /// </summary>
        private static byte[] ReadBlock(Stream stream, int length)
        {
            if (length < 0)
                throw new InvalidDataException("Invalid block length: " + length);
            using (MemoryStream block = new MemoryStream())
            {
                // Sizes the buffer to the smaller of length and 8192, so a small block does not
                // allocate a full 8 KB buffer.
                byte[] chunk = new byte[Math.Min(length, 8192)];
                while (block.Length < length)
                {
                    int read = stream.Read(chunk, 0, (int)Math.Min(chunk.Length, length - block.Length));
                    if (read == 0)
                        break;
                    block.Write(chunk, 0, read);
                }
                return block.Length > 0 ? block.ToArray() : null;
            }
        }
        /// <summary>
        /// Checks Cancelled and Error before touching Result, because reading Result on a worker
        /// that was cancelled or threw raises an exception. The worker is disposed here because
        /// SendMessage keeps no reference to it.
        /// </summary>
        private void bwSender_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null && (bool)e.Result)
                OnMessageSent(new EventArgs());
            else
                OnMessageFailed(new EventArgs());
            ((BackgroundWorker)sender).Dispose();
        }
        private void bwSender_DoWork(object sender, DoWorkEventArgs e)
        {
            CMessage msg = (CMessage)e.Argument;
            e.Result = this.SendData(msg);
        }
        /// <summary>
        /// Builds a JSON envelope with MsgType, ReceverIP, SenderIP, SenderName, SenderMAC and
        /// JSonData, where JSonData is itself a serialized SendMessage string holding SendTime and
        /// the DataList items joined by '|'. The whole text is sent as UTF-8 bytes with no length
        /// prefix. Any exception, such as a null IP, DataList or clientSock, returns false.
        /// </summary>
        private bool SendData(CMessage msg)
        {
            lock (락객체)
            {
                try
                {
                    var stream = new JObject();
                    stream.Add("MsgType", Convert.ToInt32(msg.MessageType));
                    stream.Add("ReceverIP", msg.ReceiverIP.ToString());
                    stream.Add("SenderIP", msg.SenderIP.ToString());
                    stream.Add("SenderName", msg.SenderName);
                    stream.Add("SenderMAC", macAddress);
                    SendMessage sendMessage = new SendMessage();
                    switch (msg.MessageType)
                    {
                        // Chatting and Doctor join the list directly and leave SendMsg at the
                        // class's default for an empty list; the default branch does the same join
                        // but sets an empty string when the list is empty.
                        case MessageType.Chatting:
                        case MessageType.Doctor:
                            sendMessage.SendTime = msg.SendTime;                            
                            // Joins items with '|'. Example: ["A","B","C"] gives "A|B|C". Because
                            // the test is for empty or white-space text, a blank first item is
                            // replaced by the next one: [" ","B"] gives "B".
                            foreach (var item in msg.DataList)
                            {
                                if (string.IsNullOrWhiteSpace(sendMessage.SendMsg))
                                    sendMessage.SendMsg = item;
                                else
                                    sendMessage.SendMsg += "|" + item;
                            }
                            stream.Add("JSonData", JsonConvert.SerializeObject(sendMessage));
                            break;
                        default:
                            sendMessage.SendTime = msg.SendTime;
                            if (msg.DataList.Count > 0)
                            {
                                foreach (var item in msg.DataList)
                                {
                                    if (string.IsNullOrWhiteSpace(sendMessage.SendMsg))
                                        sendMessage.SendMsg = item;
                                    else
                                        sendMessage.SendMsg += "|" + item;
                                }
                                stream.Add("JSonData", JsonConvert.SerializeObject(sendMessage));
                            }
                            else
                            {
                                sendMessage.SendMsg = "";
                                stream.Add("JSonData", JsonConvert.SerializeObject(sendMessage));
                            }
                            break;
                    }

                    string strJson = JsonConvert.SerializeObject(stream);
                    byte[] enabledSignal = Encoding.UTF8.GetBytes(strJson);

                    if(enabledSignal.Length == 0)
                        return false;

                    // The lock stays held until Send returns, which is what keeps concurrent
                    // sender workers from interleaving their bytes.
                    clientSock.Send(enabledSignal, enabledSignal.Length, SocketFlags.None);                                       

                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Acts only when the socket is connected: it shuts down both directions, closes the
        /// socket, stops the reader worker and raises DisconnectedFromServer. A socket that is null
        /// or already disconnected returns true with no event; false means an exception was thrown
        /// during shutdown.
        /// </summary>
        private bool Disconnect()
        {
            if (this.clientSock != null)
                if (this.clientSock.Connected)
                {
                    try
                    {
                        this.clientSock.Shutdown(SocketShutdown.Both);        //소켓 닫기 전 Send, Receive 모두 닫기
                        this.clientSock.Close();
                        if (this.backgroundWorker != null)
                        {
                            try
                            {
                                this.backgroundWorker.CancelAsync();
                                this.backgroundWorker.Dispose();
                                this.backgroundWorker = null;
                            }
                            catch { }
                        }
                        this.OnDisconnectedFromServer(new EventArgs());
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            return true;
        }
        /// <summary>
        /// Disconnects first so DisconnectedFromServer can fire, then releases the worker, the
        /// stream and the socket and nulls each one, every step in its own try so one failure does
        /// not stop the rest. Nulling clientSock ends the 데이터수신 loop and makes IsConnected false; a
        /// second call finds the fields null and does nothing.
        /// </summary>
        public void Dispose()
        {
            this.Disconnect();
            if (this.backgroundWorker != null)
            {
                try
                {
                    this.backgroundWorker.CancelAsync();
                    this.backgroundWorker.Dispose();
                    this.backgroundWorker = null;
                }
                catch { }
            }
            if (this.networkStream != null)
            {
                try
                {
                    this.networkStream.Close();
                    this.networkStream.Dispose();
                    this.networkStream = null;
                }
                catch { }
            }
            if (this.clientSock != null)
                try
                {
                    this.clientSock.Dispose();
                    this.clientSock = null;
                }
                catch { }
        }
        #region Events
        //수신 확인 Event Handler
        public event MessageReceivedEventHandler MessageReceived;
        //전송 완료 Event Handler
        public event MessageSentEventHandler MessageSent;
        //전송 실패 Event Handler
        public event MessageSendingFailedEventHandler MessageFailed;
        //연결 끊김 Event Handler
        public event ServerDisconnectedEventHandler ServerDisconnected;
        //연결 끊김 Event Handler
        public event DisconnectedEventHandler DisconnectedFromServer;
        //연결 성공 Event Handler
        public event ConnectingSuccessedEventHandler ConnectingSuccessed;
        //연결 실패 Event Handler
        public event ConnectingFailedEventHandler ConnectingFailed;
        //네트워크 통신 끊김 Event Handler
        public event NetworkDeadEventHandler NetworkDead;
        //네트워크 통신 연결 Event Handler
        public event NetworkAlivedEventHandler NetworkAlived;
        //수신 확인 이벤트 핸들러
        protected virtual void OnMessageReceived(MessageEventArgs e)
        {
            // Any exception from a handler or from Invoke is swallowed, so a failing handler never
            // stops the receive path that raised it.
            try
            {
                // A null Target, as for a static handler method, makes the event skip all its
                // handlers; for a multicast event, Target is that of the last handler added.
                if (this.MessageReceived == null || this.MessageReceived.Target == null)
                    return;
                // When that target is a Windows Forms control owned by another thread,
                // Control.Invoke runs the whole invocation list on the control's UI thread and
                // blocks this thread until it finishes.
                System.Windows.Forms.Control target = this.MessageReceived.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.MessageReceived, new object[2] { this, e });
                else
                    this.MessageReceived((object)this, e);
            }
            catch { }
        }
        //전송 완료 이벤트 핸들러
        protected virtual void OnMessageSent(EventArgs e)
        {
            // Raised from bwSender_RunWorkerCompleted, which BackgroundWorker runs on the
            // synchronization context captured when SendMessage started the worker, such as a
            // Forms UI thread.
            try
            {
                if (this.MessageSent == null || this.MessageSent.Target == null)
                    return;
                System.Windows.Forms.Control target = this.MessageSent.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.MessageSent, new object[2] { this, e });
                else
                    this.MessageSent((object)this, e);
            }
            catch { }
        }
        //전송 실패 이벤트 핸들러
        protected virtual void OnMessageFailed(EventArgs e)
        {
            // Raised from two places: directly in SendMessage when the socket is not connected,
            // and from bwSender_RunWorkerCompleted when a send failed, threw or was cancelled.
            try
            {
                if (this.MessageFailed == null || this.MessageFailed.Target == null)
                    return;
                System.Windows.Forms.Control target = this.MessageFailed.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.MessageFailed, new object[2] { this, e });
                else
                    this.MessageFailed((object)this, e);
            }
            catch { }
        }
        //연결 끊김 이벤트 핸들러
        protected virtual void OnServerDisconnected(ServerEventArgs e)
        {
            // Handlers run synchronously before the caller goes on to Dispose, so this class has
            // not yet disposed the socket in ServerEventArgs while they run.
            try
            {
                if (this.ServerDisconnected == null || this.ServerDisconnected.Target == null)
                    return;
                System.Windows.Forms.Control target = this.ServerDisconnected.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.ServerDisconnected, new object[2] { this, e });
                else
                    this.ServerDisconnected((object)this, e);
            }
            catch { }
        }
        //연결 끊김 이벤트 핸들러
        protected virtual void OnDisconnectedFromServer(EventArgs e)
        {
            // Raised from Disconnect and from the network-availability handler.
            try
            {
                if (this.DisconnectedFromServer == null || this.DisconnectedFromServer.Target == null)
                    return;
                System.Windows.Forms.Control target = this.DisconnectedFromServer.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.DisconnectedFromServer, new object[2] { this, e });
                else
                    this.DisconnectedFromServer((object)this, e);
            }
            catch { }
        }
        //연결 성공 이벤트 핸들러
        protected virtual void OnConnectingSuccessed(EventArgs e)
        {
            // Raised after the greeting was sent; success means the connect and the send did not
            // throw, not that the server replied.
            try
            {
                if (this.ConnectingSuccessed == null || this.ConnectingSuccessed.Target == null)
                    return;
                System.Windows.Forms.Control target = this.ConnectingSuccessed.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.ConnectingSuccessed, new object[2] { this, e });
                else
                    this.ConnectingSuccessed((object)this, e);
            }
            catch { }
        }
        //연결 실패 이벤트 핸들러
        protected virtual void OnConnectingFailed(EventArgs e)
        {
            // Raised when the connect worker set Result to false, for any exception from creating
            // the socket, connecting, sending the greeting or starting the receive.
            try
            {
                if (this.ConnectingFailed == null || this.ConnectingFailed.Target == null)
                    return;
                System.Windows.Forms.Control target = this.ConnectingFailed.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.ConnectingFailed, new object[2] { this, e });
                else
                    this.ConnectingFailed((object)this, e);
            }
            catch { }
        }
        //네트워크 통신 끊김 이벤트 핸들러
        protected virtual void OnNetworkDead(EventArgs e)
        {
            // NetworkChange raises its event on a system thread, so this method and
            // OnNetworkAlived rely on the Invoke path to reach a control's UI thread.
            try
            {
                if (this.NetworkDead == null || this.NetworkDead.Target == null)
                    return;
                System.Windows.Forms.Control target = this.NetworkDead.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.NetworkDead, new object[2] { this, e });
                else
                    this.NetworkDead((object)this, e);
            }
            catch { }
        }
        //네트워크 통신 연결 이벤트 핸들러
        protected virtual void OnNetworkAlived(EventArgs e)
        {
            try
            {
                if (this.NetworkAlived == null || this.NetworkAlived.Target == null)
                    return;
                System.Windows.Forms.Control target = this.NetworkAlived.Target as System.Windows.Forms.Control;
                if (target != null && target.InvokeRequired)
                    target.Invoke(this.NetworkAlived, new object[2] { this, e });
                else
                    this.NetworkAlived((object)this, e);
            }
            catch { }
        }
        #endregion
    }
    /// <summary>
    /// Read-only wrapper that carries one CMessage to MessageReceived handlers; the message object
    /// is passed by reference, so all handlers share it.
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        private CMessage message;

        public CMessage Message
        {
            get { return this.message; }
        }
        public MessageEventArgs(CMessage msg)
        {
            this.message = msg;
        }
    }
    public class ServerEventArgs : EventArgs
    {
        private Socket socket;

        public IPAddress IP
        {
            // RemoteEndPoint is read each time the property is accessed, not when the args were
            // built, so the value depends on the socket still being open and connected at that
            // moment.
            get { return ((IPEndPoint)this.socket.RemoteEndPoint).Address; }
        }
        public int Port
        {
            get { return ((IPEndPoint)this.socket.RemoteEndPoint).Port; }
        }
        public ServerEventArgs(Socket clientSocket)
        {
            this.socket = clientSocket;
        }
    }
}
