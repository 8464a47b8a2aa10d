// Stand-in for LGIMSCID (library of the LG U+ IMS caller-ID agent): settings kept in the registry
// (HKCU\Software\LGIMSCID), calls and texts written to the agent's log.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LGIMSCID
{
    public static class CIDVariables
    {
        public enum CID_State { 로그아웃, 로그인, 통신에러 }
        public enum CID_Type { CIDGW, Centrex, DCS }
        public enum ClickedAction { none, App, CID, Patient }

        public static string UserID = string.Empty;
        public static IntPtr MdiParentPtr = IntPtr.Zero;
        public static CID_State CIDState = CID_State.로그아웃;
        public static CID_Type CIDType = CID_Type.CIDGW;
        public static short ReConnection = 30;
        public static string LoginID = string.Empty;
        public static string LoginPW = string.Empty;
        public static bool AutoLogin;
        public static bool FirstLoad;
        public static bool PopUpYN = true;
        public static int MsgDeley = 5;
        public static ClickedAction MClickedAction = ClickedAction.none;
        public static string DBConString = string.Empty;
    }

    public class LogMgr
    {
        /// <summary>Appends a line to the day's log file under Log\ beside the agent.</summary>
        public void mfnWriteLog(string pMessage)
        {
            string dir = Path.Combine(Application.StartupPath, "Log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, "LGCID_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss ") + pMessage + Environment.NewLine);
        }
    }

    public class Util
    {
        private const string KeyPath = @"Software\LGIMSCID";
        private readonly LogMgr mLog = new LogMgr();

        public static Util CreateInstance() { return new Util(); }

        /// <summary>Reads the database connection string of the agent.</summary>
        public void mfnGetDBCon()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
                if (key != null) CIDVariables.DBConString = (key.GetValue("DBConString") ?? "").ToString();
        }

        public bool mfnLoadSettingInfo()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                if (key == null) return true;
                CIDVariables.LoginID = (key.GetValue("LoginID") ?? "").ToString();
                CIDVariables.LoginPW = (key.GetValue("LoginPW") ?? "").ToString();
                CIDVariables.AutoLogin = (key.GetValue("AutoLogin") ?? "N").ToString() == "Y";
            }
            return true;
        }

        public bool mfnGetAutoLogin() { return CIDVariables.AutoLogin; }

        public void mfnSaveLoginInfo()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue("LoginID", CIDVariables.LoginID);
                key.SetValue("LoginPW", CIDVariables.LoginPW);
                key.SetValue("AutoLogin", CIDVariables.AutoLogin ? "Y" : "N");
            }
        }

        /// <summary>An incoming call from pCallerID to pDialNumber.</summary>
        public void mfnGetCIDNData(string pCallerID, string pDialNumber)
        {
            mLog.mfnWriteLog("수신 : " + pCallerID + " -> " + pDialNumber);
        }

        /// <summary>A received text.</summary>
        public void mfnSaveRecvSms(string pFrom, string pTo, string pMessage)
        {
            mLog.mfnWriteLog("문자 : " + pFrom + " -> " + pTo + " : " + pMessage);
        }

        public int mfnToInt(string pValue) { int v; return int.TryParse(pValue, out v) ? v : 0; }
        public short mfnToShort(string pValue) { short v; return short.TryParse(pValue, out v) ? v : (short)0; }
    }

    /// <summary>The carrier's web settings page (no page is reached here).</summary>
    public class LG_WebSite : Form
    {
        public LG_WebSite() { Text = "LG U+"; }
    }
}
