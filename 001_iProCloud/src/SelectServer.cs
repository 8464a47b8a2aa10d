namespace iProCloud
{
    /// <summary>
    /// The server settings (F10): the same form as EduServer.
    /// </summary>
    public class SelectServer : EduServer
    {
    }
}
