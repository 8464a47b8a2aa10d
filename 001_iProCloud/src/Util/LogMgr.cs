/*
 * Appends timestamped lines to per-day text files under relative Logs or CID\subFolder paths,
 * skipping null or empty messages.
 */
using System;
using System.IO;

namespace iProCloud.Util {
    public class LogMgr {
        public static void WriteLog(string p_FileName, string p_LogMsg) {
            if(string.IsNullOrEmpty(p_LogMsg)) return;

            // The date comes before the name, so "Error" gives Logs\yyyy-MM-ddError.txt, one file
            // per day, relative to the working directory.
            string mFileName = string.Format("Logs\\{1}{0}.txt", p_FileName, System.DateTime.Now.ToString("yyyy-MM-dd"));
            // The hour is 12-hour hh with the tt AM/PM marker, and each entry ends with a space
            // and then a newline.
            string mString = string.Format("{0} : {1} {2}", System.DateTime.Now.ToString("yyyy-MM-dd tt hh:mm:ss"), p_LogMsg, System.Environment.NewLine);
            // AppendAllText creates a missing file but not a missing folder.
            File.AppendAllText(mFileName, mString);
        }

        public static void WriteCIDLog(string subFolder, string p_FileName, string p_LogMsg) {
            if(string.IsNullOrEmpty(p_LogMsg)) return;

            // Same daily naming, one folder deeper under subFolder.
            string mFileName = string.Format("CID\\{2}\\{1}{0}.txt", p_FileName, System.DateTime.Now.ToString("yyyy-MM-dd"), subFolder);
            string mString = string.Format("{0} : {1} {2}", System.DateTime.Now.ToString("yyyy-MM-dd tt hh:mm:ss"), p_LogMsg, System.Environment.NewLine);
            File.AppendAllText(mFileName, mString);
        }
    }
}
