namespace welroRen
{
    /// <summary>
    /// The name the image code uses for the FTP client; it is Dentop.FTP.Client.FTPclient.
    /// </summary>
    public class FTPClient : Dentop.FTP.Client.FTPclient
    {
        public FTPClient(string pServer, string pUserID, string pPassword) : base(pServer, pUserID, pPassword) { }
        public FTPClient(string pServer, int pPort, string pUserID, string pPassword) : base(pServer, pPort, pUserID, pPassword) { }
    }
}
