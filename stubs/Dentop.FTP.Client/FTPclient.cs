// Stand-in for Dentop.FTP.Client (outside FTP client library): a small working client over the framework's FtpWebRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Dentop.FTP.Client
{
    /// <summary>FTP client of one server. Remote paths starting with "/" are taken from the login folder, others from the current folder.</summary>
    public class FTPclient
    {
        private readonly string _host;
        private readonly NetworkCredential _login;
        private string _currentDir = "/";

        /// <summary>pServer is "host" or "host:port".</summary>
        public FTPclient(string pServer, string pUserID, string pPassword)
        {
            _host = pServer.Contains(":") ? pServer : pServer + ":21";
            _login = new NetworkCredential(pUserID, pPassword);
        }

        public FTPclient(string pServer, int pPort, string pUserID, string pPassword)
            : this(pServer + ":" + (pPort > 0 ? pPort : 21), pUserID, pPassword)
        {
        }

        /// <summary>Connects and logs in; throws when the server refuses.</summary>
        public void Login()
        {
            Call(_currentDir, WebRequestMethods.Ftp.ListDirectory, null);
        }

        public void Close()
        {
        }

        /// <summary>Makes the folder current; throws when it does not exist.</summary>
        public void ChangeDir(string pDir)
        {
            string dir = Path(pDir).TrimEnd('/') + "/";
            Call(dir, WebRequestMethods.Ftp.ListDirectory, null);
            _currentDir = dir;
        }

        /// <summary>Creates the folder; throws when that fails.</summary>
        public void MakeDir(string pDir)
        {
            Call(pDir, WebRequestMethods.Ftp.MakeDirectory, null);
        }

        /// <summary>Creates the folder unless it exists already.</summary>
        public bool FtpCreateDirectory(string pDir)
        {
            try { MakeDir(pDir); return true; }
            catch (WebException) { return false; }
        }

        public bool FtpFileExists(string pFile)
        {
            try { Call(pFile, WebRequestMethods.Ftp.GetFileSize, null); return true; }
            catch (WebException) { return false; }
        }

        public bool Upload(string pLocalFile, string pTargetFile)
        {
            Call(pTargetFile, WebRequestMethods.Ftp.UploadFile, req =>
            {
                using (Stream src = File.OpenRead(pLocalFile))
                using (Stream dst = req.GetRequestStream())
                    src.CopyTo(dst);
            });
            return true;
        }

        public bool Download(string pSourceFile, string pLocalFile)
        {
            return Download(pSourceFile, pLocalFile, false);
        }

        /// <summary>Saves the remote file; an existing local file is replaced only when pPermitOverwrite is true.</summary>
        public bool Download(string pSourceFile, string pLocalFile, bool pPermitOverwrite)
        {
            if (File.Exists(pLocalFile) && !pPermitOverwrite)
                throw new IOException("Target file already exists: " + pLocalFile);

            using (FtpWebResponse res = Open(pSourceFile, WebRequestMethods.Ftp.DownloadFile, null))
            using (Stream src = res.GetResponseStream())
            using (Stream dst = File.Create(pLocalFile))
                src.CopyTo(dst);
            return true;
        }

        public bool DeleteFile(string pFile)
        {
            Call(pFile, WebRequestMethods.Ftp.DeleteFile, null);
            return true;
        }

        /// <summary>Renames (moves) a remote file; with pOverwrite an existing target is deleted first.</summary>
        public bool RenameFile(string pSource, string pTarget, bool pOverwrite)
        {
            if (pOverwrite && FtpFileExists(pTarget))
                DeleteFile(pTarget);
            // The target is given relative to the source's folder, as FtpWebRequest sends it.
            string[] from = Path(pSource).Split('/');
            string[] to = Path(pTarget).Split('/');
            int same = 0;
            while (same < from.Length - 1 && same < to.Length - 1 && from[same] == to[same]) same++;
            string target = "";
            for (int i = same; i < from.Length - 1; i++) target += "../";
            target += string.Join("/", to, same, to.Length - same);
            Call(pSource, WebRequestMethods.Ftp.Rename, req => ((FtpWebRequest)req).RenameTo = target);
            return true;
        }

        /// <summary>Names of the files in a remote folder.</summary>
        public string[] GetFileList(string pDir)
        {
            List<string> names = new List<string>();
            using (FtpWebResponse res = Open(pDir, WebRequestMethods.Ftp.ListDirectory, null))
            using (StreamReader reader = new StreamReader(res.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    if (line.Trim().Length > 0) names.Add(line.Substring(line.LastIndexOf('/') + 1));
            }
            return names.ToArray();
        }

        private string Path(string pPath)
        {
            pPath = pPath.Replace('\\', '/');
            return pPath.StartsWith("/") ? pPath : _currentDir + pPath;
        }

        private void Call(string pPath, string pMethod, Action<WebRequest> pSend)
        {
            Open(pPath, pMethod, pSend).Close();
        }

        private FtpWebResponse Open(string pPath, string pMethod, Action<WebRequest> pSend)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create("ftp://" + _host + Path(pPath));
            req.Method = pMethod;
            req.Credentials = _login;
            req.UsePassive = true;
            req.UseBinary = true;
            req.KeepAlive = false;
            if (pSend != null)
                pSend(req);
            return (FtpWebResponse)req.GetResponse();
        }
    }
}
