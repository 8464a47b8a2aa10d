using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LinkerProject.Class
{
    /// <summary>
    /// Settings of the image linker, shared with the program through its registry key: mRegistryKey is the program's key
    /// (its ServerIP is set when the program works through a server), the "Linker" subkey holds the linker's own values.
    /// </summary>
    public class Util
    {
        public RegistryKey mRegistryKey;

        public string Modality = string.Empty;
        public string ModalityCT = string.Empty;
        public string ModalityPA = string.Empty;
        public string ModalityCE = string.Empty;
        public string EquipID = string.Empty;
        public int Dpix;
        public int Dpiy;
        public bool GetEquipIDDpi;

        public void SetSharedDataSetting()
        {
            mRegistryKey = Registry.LocalMachine.OpenSubKey(Link.RegistryPath);
            if (mRegistryKey == null)
                return;

            using (RegistryKey key = mRegistryKey.OpenSubKey("Linker"))
            {
                if (key == null)
                    return;

                ModalityCT = isNull(key.GetValue("ModalityCT"), "");
                ModalityPA = isNull(key.GetValue("ModalityPA"), "");
                ModalityCE = isNull(key.GetValue("ModalityCE"), "");
                EquipID = isNull(key.GetValue("EquipID"), "");
                Dpix = int.Parse(isNull(key.GetValue("Dpix"), "0"));
                Dpiy = int.Parse(isNull(key.GetValue("Dpiy"), "0"));
                GetEquipIDDpi = isNull(key.GetValue("GetEquipIDDpi"), "N") == "Y";

                VariableMgr.Ftp.ftpServer = isNull(key.GetValue("FtpServer"), VariableMgr.Ftp.ftpServer);
                VariableMgr.Ftp.ftpID = isNull(key.GetValue("FtpID"), VariableMgr.Ftp.ftpID);
                VariableMgr.Ftp.ftpPW = isNull(key.GetValue("FtpPW"), VariableMgr.Ftp.ftpPW);
                VariableMgr.ConnectionString = isNull(key.GetValue("ConnectionString"), VariableMgr.ConnectionString);
            }
        }

        public string isNull(object pValue, string pDefault)
        {
            return pValue == null || pValue == DBNull.Value ? pDefault : pValue.ToString();
        }

        /// <summary>Appends a line to the day's log file under Log\ beside the program.</summary>
        public static void Log(string pMessage)
        {
            string dir = Application.StartupPath + "\\Log\\";
            Directory.CreateDirectory(dir);
            File.AppendAllText(dir + "Linker_" + DateTime.Now.ToString("yyyyMMdd") + ".log", DateTime.Now.ToString("HH:mm:ss ") + pMessage + Environment.NewLine);
        }
    }

    public static class Link
    {
        /// <summary>The program's registry key (as iProCloud's Main.RegistryPath).</summary>
        public static string RegistryPath = @"SOFTWARE\WOW6432Node\ZalvoDex\iPro6 6.0";

        /// <summary>Set by the host to write the transfer steps to the log.</summary>
        public static bool TestLogStart;
    }

    public static class VariableMgr
    {
        public static string ConnectionString = "Server=127.0.0.1;Port=3306;Database=zenrorel01;User ID=zenrorel;Password=;SslMode=None;AllowPublicKeyRetrieval=true";

        public struct Ftp
        {
            public static string ftpServer = "127.0.0.1:21";
            public static string ftpID = string.Empty;
            public static string ftpPW = string.Empty;
            public static string ftpThumbnailDir = "/Thumbnail/";
            public static string ftpMedicalDir = "/Medical/";
            public static string ftpDicomDir = "/Dicom/";
        }
    }
}
