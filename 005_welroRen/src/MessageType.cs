/*
 * Declares the numbered message kinds and the delegate signatures for the message client's events.
 */
namespace welroRen
{
    /// <summary>
    /// Kinds of message sent between workstations through the message server (MsgClient).
    /// The value goes over the wire as "MsgType"; 0 is the client's sign-in, so kinds start at 1.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Each later member is one more than the one before: BroadCast is 2 and DoctorAdded is 29.
        /// Inserting or reordering members shifts every later number, and both ends must agree on
        /// these numbers.
        /// </summary>
        All = 1,
        BroadCast,
        Message,
        Chatting,
        Doctor,
        Command,
        Control,
        DoRefresh,
        UpdateAlert,
        UpdateQuery,
        NoticeDoctorRefresh,
        NoticeLastVisit,
        NoticeReserveInsert,
        NoticeReserveRemove,
        ChartLock,
        SendCID,
        TxSetting,
        TreatSettingChange,
        GalreriaTreatSettingChange,
        GalreriaTreatOptionSet,
        GetUsingUser,
        RecvMessgae,
        Logout,
        SCHEDULEALARM,
        AppointmentComplateChange,
        MSG_SMS,
        MSG_041,
        Dashboard,
        DoctorAdded
    }

    /// <summary>
    /// Of the nine delegates, only received messages and server disconnects carry their own
    /// argument types; the other seven take plain EventArgs.
    /// </summary>
    public delegate void MessageReceivedEventHandler(object sender, MessageEventArgs e);
    public delegate void MessageSentEventHandler(object sender, System.EventArgs e);
    public delegate void MessageSendingFailedEventHandler(object sender, System.EventArgs e);
    public delegate void ServerDisconnectedEventHandler(object sender, ServerEventArgs e);
    public delegate void DisconnectedEventHandler(object sender, System.EventArgs e);
    public delegate void ConnectingSuccessedEventHandler(object sender, System.EventArgs e);
    public delegate void ConnectingFailedEventHandler(object sender, System.EventArgs e);
    public delegate void NetworkDeadEventHandler(object sender, System.EventArgs e);
    public delegate void NetworkAlivedEventHandler(object sender, System.EventArgs e);
}
