namespace welroRen.Model
{
    /// <summary>
    /// Body of a message between workstations, carried as JSON in CMessage.JSonData.
    /// </summary>
    public class SendMessage
    {
        public string SendTime { get; set; }
        public string SendMsg { get; set; }
        public string PatientID { get; set; }
    }

    /// <summary>
    /// One signed-in workstation in the list the message server broadcasts.
    /// </summary>
    public class LoginList
    {
        public string MAC { get; set; }
        public string IP { get; set; } public string Name { get; set; }
    }
}
