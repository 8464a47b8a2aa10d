/*
 * Launches the external EDI programs and loads the fixed-width notice files they leave in a folder
 * into MySQL. EDIResultSave gets the folder from mfnSetPath and works through one family of files
 * at a time, such as F020.1 to F020.9. For each family it reads a version from the first line of
 * the .1 file, has mfnMakeString turn every line of every part into SQL text, and passes the
 * collected statements to mfnEdiResultSave, which runs them in one transaction. The parts of a
 * family are deleted from disk only after that save succeeds. The static fields carry the folder,
 * the current format and the version from one call to the next, so these calls depend on each
 * other.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud.GALRERIA.EDI.Common
{
    /// <summary>
    /// Holds only static members, so its state lives in static fields shared by every caller.
    /// </summary>
    class EdiComm
    {
	    /// <summary>
	    /// Version taken from the first three bytes of the current family's .1 file, or "M" for the
	    /// families that test for it. mfnMakeString sends it to the layout procedure, and
	    /// EDIResultSave compares it with 88 or 89. It is cleared only at the normal end of
	    /// EDIResultSave.
	    /// </summary>
	    private static string _FileVersion = string.Empty;
	    /// <summary>
	    /// Name of the .1 file that the current block is reading.
	    /// </summary>
	    private static string _FileFormat = string.Empty;
        /// <summary>
        /// Notice folder returned by mfnSetPath, which always ends with a backslash; part names are
        /// appended to it directly to build file paths.
        /// </summary>
        private static string _FilePath = "";
		/// <summary>
		/// Recreated on each mfnMakeString call and used only to run the layout procedure.
		/// </summary>
		private static dbGALRERIAEdi _dbGALRERIAEdi;

        /// <summary>
        /// 통보서 KT EDI 로 수신
        /// </summary>
        public static void EDIResultReceive()
        {
            // GetEDIProGubun returns "H", so the receiver under the HIRA folder is the one
            // started.
            string EdiGubun = GetEDIProGubun();
            if (EdiGubun == "K")
            {
                // Shows a message and returns instead of starting a missing program, because
                // Process.Start throws for a file that does not exist.
                if (!File.Exists(@"C:\KTEDI\UI\BIN\RCVUI.exe"))
                {
                    MessageBox.Show("KT EDI가 설치되어 있지 않습니다.");
                    return;
                }

                // The "K" receiver is started with the argument "1"; the other receiver is started
                // with no arguments.
                System.Diagnostics.Process.Start(@"C:\KTEDI\UI\BIN\RCVUI.exe", "1");
            }
            else if (EdiGubun == "H")
            {
                if (!File.Exists(@"C:\HIRA\DDMD\bin\ntcrcvui.exe"))
                {
                    MessageBox.Show("심평원청구프로그램이 설치되어 있지 않습니다.");
                    return;
                }

                System.Diagnostics.Process.Start(@"C:\HIRA\DDMD\bin\ntcrcvui.exe");
            }
        }

        /// <summary>
		/// EDI 프로그램 구분
		/// </summary>
		public static string GetEDIProGubun()
		{
			// Fixed to "H", so every caller in this class takes its "H" branch.
			string strEDIGubun = "H";
			return strEDIGubun;
		}

		/// <summary>
		/// 청구 EDI 위치 조회
		/// </summary>
		public static string GetChargeEDIPath(string astrGubun)
		{
			// Default for "K" and for any code other than "H"; the "H" branch replaces it with the
			// claim folder named in the properties file.
			string strDir = @"C:\KTEDI\tr\Gen_in\";
			string strMsg = "";
			if (astrGubun == "K")
			{
				strDir = @"C:\KTEDI\tr\Gen_in\";
			}
			else if (astrGubun == "H")
			{
				try
				{
					FileStream fsReadForRcpt = new FileStream(@"C:\HIRA\DDMD\conf\ddmd.properties", FileMode.Open);
					StreamReader sr = new StreamReader(fsReadForRcpt);
					strMsg = sr.ReadLine();


					while (strMsg != null)
					{
						strMsg = sr.ReadLine();
						// Stops at the first line that contains the key anywhere in it, then keeps
						// the text after the first "=", removes every space and adds a backslash.
						// For example, "compatibility.dmd.dir = D:\dmd" yields "D:\dmd\".
						if (strMsg.IndexOf("compatibility.dmd.dir") >= 0)
						{
							strDir = strMsg.Substring(strMsg.IndexOf("=") + 1).Replace(" ", "") + "\\";
							break;
						}
					}
					sr.Close();
					sr.Dispose();
					fsReadForRcpt.Dispose();
				}
				catch (Exception ex)
				{
					// Checks the exception's message text to tell a missing install from other
					// read errors. Both cases return "", so callers can tell a failure from a real
					// path.
					if (ex.Message.Contains("경로의 일부를 찾을 수 없습니다."))
					{
						MessageBox.Show("청구프로그램이 설치되어 있지 않습니다.");
					}
					else
						MessageBox.Show(ex.Message);
					return "";
				}
			}
			return strDir;
		}

		/// <summary>
		/// EDI 위치 조회
		/// </summary>
		public static string GetEDIPath(string astrGubun)
		{
			// Same lookup as GetChargeEDIPath, but for the notice folder key
			// "compatibility.ntc.dir", which mfnSetPath also reads. Any failure shows the message
			// and returns "".
			string strDir = @"C:\KTEDI\tr\Intp_out\";
			string strMsg = "";
			if (astrGubun == "K")
			{
				strDir = @"C:\KTEDI\tr\Intp_out\";
			}
			else if (astrGubun == "H")
			{
				try
				{
					FileStream fsReadForRcpt = new FileStream(@"C:\HIRA\DDMD\conf\ddmd.properties", FileMode.Open);
					StreamReader sr = new StreamReader(fsReadForRcpt);
					strMsg = sr.ReadLine();


					while (strMsg != null)
					{
						strMsg = sr.ReadLine();
						if (strMsg.IndexOf("compatibility.ntc.dir") >= 0)
						{
							strDir = strMsg.Substring(strMsg.IndexOf("=") + 1).Replace(" ", "") + "\\";
							break;
						}
					}
					sr.Close();
					sr.Dispose();
					fsReadForRcpt.Dispose();
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
					return "";
				}
			}
			return strDir;
		}

		/// <summary>
		/// Same lookup as GetEDIPath, but with no parameter and no messages. Any failure is
		/// swallowed and the default folder is kept, so EDIResultSave always gets a non-empty path
		/// and relies on its own folder probe.
		/// </summary>
		private static string mfnSetPath()
		{
			string strEdiProGubun = GetEDIProGubun();
			string strDir = @"C:\KTEDI\tr\Intp_out\";
			string strMsg = "";
			if (strEdiProGubun == "K")
			{
				strDir = @"C:\KTEDI\tr\Intp_out\";
			}
			else if (strEdiProGubun == "H")
			{
				try
				{
					FileStream fsReadForRcpt = new FileStream(@"C:\HIRA\DDMD\conf\ddmd.properties", FileMode.Open);
					StreamReader sr = new StreamReader(fsReadForRcpt);
					strMsg = sr.ReadLine();


					while (strMsg != null)
					{
						strMsg = sr.ReadLine();
						if (strMsg.IndexOf("compatibility.ntc.dir") >= 0)
						{
							strDir = strMsg.Substring(strMsg.IndexOf("=") + 1).Replace(" ", "") + "\\";
							break;
						}
					}
					sr.Close();
					fsReadForRcpt.Dispose();
					sr.Dispose();
				}
				catch (Exception)
				{
				}
			}
			return strDir;
		}

		/// <summary>
		/// 통보서 EDI 파일 가져와서 꽂아줍니다.
		/// </summary>
		public static bool EDIResultSave(bool startExe = false)
		{
			#region 새로추가
			// When startExe is set, launches the notice receiver, offering the installer first if
			// it is missing, and blocks the calling thread until the receiver has closed.
			if (startExe)
			{
				if (!File.Exists(@"C:\HIRA\DDMD\bin\ntcrcvui.exe"))
				{
					if (!EDIexeChk("통보서수신"))
						return false;
				}
				System.Diagnostics.Process.Start(@"C:\HIRA\DDMD\bin\ntcrcvui.exe");
				DateTime dt = DateTime.Now;
				do
				{
					// Polls every ten seconds and keeps waiting while half a minute has not yet
					// passed or a window with the receiver's exact title still exists. The wait
					// therefore lasts at least about 30 seconds even if the receiver closes at
					// once, and it ends at the first poll after both conditions clear.
					Thread.Sleep(10000);
				} while ((DateTime.Now - dt).TotalMinutes <= 0.5 || WindowAPI.FindWindow(null, "통보서수신                                                                                                         고객센터 1644-2000") != IntPtr.Zero);
			}
			#endregion

			// Shared by every block below. Once one family fails to parse, bRet stays false, so no
			// later family is saved or deleted and the method returns false.
			bool bRet = true;
			ArrayList arrList;

			_FilePath = mfnSetPath();
			try
			{
				// Acts as an access check: if listing the folder throws, for example because it
				// does not exist, the import ends with false.
				string[] files = Directory.GetFiles(_FilePath);
			}
			catch (Exception)
			{
				return false;
			}

			// A single list collects statements for all families and is not cleared between
			// blocks. Each mfnEdiResultSave call therefore also runs the statements gathered by
			// earlier blocks in the same call.
			arrList = new ArrayList();

			// 의료인정보통보서수신파일
			if (File.Exists(_FilePath + "\\" + "F010.1"))
			{
				_FileFormat = "F010.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					// The version is the first three bytes of the first line, cut by byte count
					// with TxtFileMgr.ByteSubstring. If the file has no first line, _FileVersion
					// keeps whatever value it already held.
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
					// In this family any version starting with "M" is reduced to just "M"; F110
					// and F130 apply the same rule, but the numbered families below do not.
					if (_FileVersion.Substring(0, 1).Equals("M"))
					{
						_FileVersion = "M";
					}
				}
				FileForRead.Close();

				// An empty version marks the family as failed, so nothing is saved and its files
				// stay on disk.
				if (!_FileVersion.Equals(""))
				{
					// Each part is parsed even after an earlier part fails. A missing part adds
					// nothing and does not count as a failure.
					if (!mfnMakeString(arrList, "F010.1")) bRet = false;
					if (!mfnMakeString(arrList, "F010.2")) bRet = false;
					if (!mfnMakeString(arrList, "F010.3")) bRet = false;
				}
				else
					bRet = false;

				if (bRet)
				{
					// Saves everything gathered so far. On failure the method stops at once, skips
					// the remaining families, leaves these files in place and does not clear
					// _FileVersion.
					bRet = mfnEdiResultSave(arrList);

					if (!bRet)
						return bRet;

					// Files are deleted only after a committed save, so a failed run leaves them
					// for the next attempt.
					File.Delete(_FilePath + "F010.1");
					File.Delete(_FilePath + "F010.2");
					File.Delete(_FilePath + "F010.3");
				}
			}

			// 기관정보통보서수신파일
			if (File.Exists(_FilePath + "\\" + "F110.1"))
			{
				// Same flow as the F010 block, including the "M" version rule.
				_FileFormat = "F110.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat, FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
					if (_FileVersion.Substring(0, 1).Equals("M"))
					{
						_FileVersion = "M";
					}
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F110.1")) bRet = false;
					if (!mfnMakeString(arrList, "F110.2")) bRet = false;
					if (!mfnMakeString(arrList, "F110.3")) bRet = false;
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F110.1");
					File.Delete(_FilePath + "F110.2");
					File.Delete(_FilePath + "F110.3");
				}
			}


			// 면허의료인자료실시간접수통보서
			if (File.Exists(_FilePath + "\\" + "F130.1"))
			{
				// Same flow again for F130; mfnMakeDeleteString clears three sub-tables for this
				// family.
				_FileFormat = "F130.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
					if (_FileVersion.Substring(0, 1).Equals("M"))
					{
						_FileVersion = "M";
					}
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F130.1")) bRet = false;
					if (!mfnMakeString(arrList, "F130.2")) bRet = false;
					if (!mfnMakeString(arrList, "F130.3")) bRet = false;
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F130.1");
					File.Delete(_FilePath + "F130.2");
					File.Delete(_FilePath + "F130.3");
				}
			}


			// 환자정보(명세서)통보서
			if (File.Exists(_FilePath + "\\" + "F020.1"))
			{
				_FileFormat = "F020.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					// Numbered families keep the three version characters as read, so
					// Convert.ToInt32 below needs them to be digits. For example, "089" becomes
					// 89.
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F020.1")) bRet = false;
					if (!mfnMakeString(arrList, "F020.2")) bRet = false;
					if (!mfnMakeString(arrList, "F020.3")) bRet = false;
					if (!mfnMakeString(arrList, "F020.4")) bRet = false;
					if (!mfnMakeString(arrList, "F020.5")) bRet = false;
					if (!mfnMakeString(arrList, "F020.6")) bRet = false;
					if (!mfnMakeString(arrList, "F020.7")) bRet = false;
					// Parts 8 and 9 are read only from version 88 on: "088" reads nine parts,
					// while "087" reads seven.
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						if (!mfnMakeString(arrList, "F020.8")) bRet = false;
						if (!mfnMakeString(arrList, "F020.9")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F020.1");
					File.Delete(_FilePath + "F020.2");
					File.Delete(_FilePath + "F020.3");
					File.Delete(_FilePath + "F020.4");
					File.Delete(_FilePath + "F020.5");
					File.Delete(_FilePath + "F020.6");
					File.Delete(_FilePath + "F020.7");
					// Repeats the version test so that the parts deleted match the parts that were
					// read.
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						File.Delete(_FilePath + "F020.8");
						File.Delete(_FilePath + "F020.9");
					}
				}
			}

			//상세진료/치료내역
			if (File.Exists(_FilePath + "\\" + "F060.1"))
			{
				_FileFormat = "F060.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F060.1")) bRet = false;
					if (!mfnMakeString(arrList, "F060.2")) bRet = false;
					if (!mfnMakeString(arrList, "F060.3")) bRet = false;
					if (!mfnMakeString(arrList, "F060.4")) bRet = false;
					if (!mfnMakeString(arrList, "F060.5")) bRet = false;
					if (!mfnMakeString(arrList, "F060.6")) bRet = false;
					// F060 sets its limit at 89 for parts 7 and 8: "089" reads eight parts, while
					// "088" reads six.
					if (Convert.ToInt32(_FileVersion) >= 89)
					{
						if (!mfnMakeString(arrList, "F060.7")) bRet = false;
						if (!mfnMakeString(arrList, "F060.8")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F060.1");
					File.Delete(_FilePath + "F060.2");
					File.Delete(_FilePath + "F060.3");
					File.Delete(_FilePath + "F060.4");
					File.Delete(_FilePath + "F060.5");
					File.Delete(_FilePath + "F060.6");
					if (Convert.ToInt32(_FileVersion) >= 89)
					{
						File.Delete(_FilePath + "F060.7");
						File.Delete(_FilePath + "F060.8");
					}
				}
			}

			//진료확인통보서
			if (File.Exists(_FilePath + "\\" + "F040.1"))
			{
				_FileFormat = "F040.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F040.1")) bRet = false;
					if (!mfnMakeString(arrList, "F040.2")) bRet = false;
					if (!mfnMakeString(arrList, "F040.3")) bRet = false;
					if (!mfnMakeString(arrList, "F040.4")) bRet = false;
					if (!mfnMakeString(arrList, "F040.5")) bRet = false;
					// F040 adds part 6 from version 88 on.
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						if (!mfnMakeString(arrList, "F040.6")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F040.1");
					File.Delete(_FilePath + "F040.2");
					File.Delete(_FilePath + "F040.3");
					File.Delete(_FilePath + "F040.4");
					File.Delete(_FilePath + "F040.5");
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						File.Delete(_FilePath + "F040.6");
					}
				}
			}

			//심사조정내역통보서
			if (File.Exists(_FilePath + "\\" + "F050.1"))
			{
				_FileFormat = "F050.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F050.1")) bRet = false;
					if (!mfnMakeString(arrList, "F050.2")) bRet = false;
					if (!mfnMakeString(arrList, "F050.3")) bRet = false;
					if (!mfnMakeString(arrList, "F050.4")) bRet = false;
					if (!mfnMakeString(arrList, "F050.5")) bRet = false;
					// F050 adds part 6 only from version 89 on, whereas F040 uses 88.
					if (Convert.ToInt32(_FileVersion) >= 89)
					{
						if (!mfnMakeString(arrList, "F050.6")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F050.1");
					File.Delete(_FilePath + "F050.2");
					File.Delete(_FilePath + "F050.3");
					File.Delete(_FilePath + "F050.4");
					File.Delete(_FilePath + "F050.5");
					if (Convert.ToInt32(_FileVersion) >= 89)
					{
						File.Delete(_FilePath + "F050.6");
					}
				}
			}

			//상세명세서 통보서
			if (File.Exists(_FilePath + "\\" + "F090.1"))
			{
				_FileFormat = "F090.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F090.1")) bRet = false;
					if (!mfnMakeString(arrList, "F090.2")) bRet = false;
					if (!mfnMakeString(arrList, "F090.3")) bRet = false;
					if (!mfnMakeString(arrList, "F090.4")) bRet = false;
					// F090 adds part 5 from version 88 on; F080 and F070 below follow the same
					// rule.
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						if (!mfnMakeString(arrList, "F090.5")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F090.1");
					File.Delete(_FilePath + "F090.2");
					File.Delete(_FilePath + "F090.3");
					File.Delete(_FilePath + "F090.4");
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						File.Delete(_FilePath + "F090.5");
					}
				}
			}

			//처방전(조제명세서)통보서
			if (File.Exists(_FilePath + "\\" + "F080.1"))
			{
				_FileFormat = "F080.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F080.1")) bRet = false;
					if (!mfnMakeString(arrList, "F080.2")) bRet = false;
					if (!mfnMakeString(arrList, "F080.3")) bRet = false;
					if (!mfnMakeString(arrList, "F080.4")) bRet = false;
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						if (!mfnMakeString(arrList, "F080.5")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F080.1");
					File.Delete(_FilePath + "F080.2");
					File.Delete(_FilePath + "F080.3");
					File.Delete(_FilePath + "F080.4");
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						File.Delete(_FilePath + "F080.5");
					}
				}
			}

			//상세처방전(상세조제명세서)통보서 
			if (File.Exists(_FilePath + "\\" + "F070.1"))
			{
				_FileFormat = "F070.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "F070.1")) bRet = false;
					if (!mfnMakeString(arrList, "F070.2")) bRet = false;
					if (!mfnMakeString(arrList, "F070.3")) bRet = false;
					if (!mfnMakeString(arrList, "F070.4")) bRet = false;
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						if (!mfnMakeString(arrList, "F070.5")) bRet = false;
					}
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "F070.1");
					File.Delete(_FilePath + "F070.2");
					File.Delete(_FilePath + "F070.3");
					File.Delete(_FilePath + "F070.4");
					if (Convert.ToInt32(_FileVersion) >= 88)
					{
						File.Delete(_FilePath + "F070.5");
					}
				}
			}

			//통보서(2,0포개 차트번호 수정내역 통보서
			if (File.Exists(_FilePath + "\\" + "N010.1"))
			{
				// The N010 and N020 families get no version threshold. mfnMakeDeleteString has no
				// sub-table count for them, so their rows are inserted with no deletes first.
				_FileFormat = "N010.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "N010.1")) bRet = false;
					if (!mfnMakeString(arrList, "N010.2")) bRet = false;
					if (!mfnMakeString(arrList, "N010.3")) bRet = false;
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "N010.1");
					File.Delete(_FilePath + "N010.2");
					File.Delete(_FilePath + "N010.3");
				}
			}


			//상세처방전(상세조제명세서) 수정내역 통보서
			if (File.Exists(_FilePath + "\\" + "N020.1"))
			{
				_FileFormat = "N020.1";
				StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + _FileFormat,
						  FileMode.Open, FileAccess.Read), Encoding.Default);
				string red = FileForRead.ReadLine();
				if (red != null)
				{
					_FileVersion = TxtFileMgr.ByteSubstring(red, 0, 3);
				}
				FileForRead.Close();

				if (!_FileVersion.Equals(""))
				{
					if (!mfnMakeString(arrList, "N020.1")) bRet = false;
					if (!mfnMakeString(arrList, "N020.2")) bRet = false;
					if (!mfnMakeString(arrList, "N020.3")) bRet = false;
					if (!mfnMakeString(arrList, "N020.4")) bRet = false;
					if (!mfnMakeString(arrList, "N020.5")) bRet = false;
					if (!mfnMakeString(arrList, "N020.6")) bRet = false;
				}
				else
					bRet = false;

				if (bRet)
				{
                    bRet = mfnEdiResultSave(arrList);

                    if (!bRet)
                        return bRet;

					File.Delete(_FilePath + "N020.1");
					File.Delete(_FilePath + "N020.2");
					File.Delete(_FilePath + "N020.3");
					File.Delete(_FilePath + "N020.4");
					File.Delete(_FilePath + "N020.5");
					File.Delete(_FilePath + "N020.6");
				}
			}
			// Reset only on this normal exit; the early returns above leave the last version in
			// place.
			_FileVersion = "";
			return bRet;
		}

		/// <summary>
		/// 삭제용 쿼리를 생성하여 목록에 추가합니다.
		/// </summary>
		private static void mfnMakeDeleteString(ArrayList alParams, string astrFormat, string[] strColums, string[] strValues)
		{
			// Number of sub-tables in each family that share the keys of a .1 record. Families
			// with no entry here (F010, N010, N020) get zero and produce no statements.
			int nCount = 0;

			if (astrFormat.Substring(0, 4).Equals("F020"))
				nCount = 7;
			else if (astrFormat.Substring(0, 4).Equals("F060"))
				nCount = 6;
			else if (astrFormat.Substring(0, 4).Equals("F040") || astrFormat.Substring(0, 4).Equals("F050"))
				nCount = 5;
			else if (astrFormat.Substring(0, 4).Equals("F061"))
				nCount = 2;
			else if (astrFormat.Substring(0, 4).Equals("F070") || astrFormat.Substring(0, 4).Equals("F080") || astrFormat.Substring(0, 4).Equals("F090"))
				nCount = 4;
			else if (astrFormat.Substring(0, 4).Equals("F110") || astrFormat.Substring(0, 4).Equals("F130"))
				nCount = 3;

			for (int i = 0; i < nCount; i++)
			{
				// Builds one DELETE per sub-table. For F040 with keys A and B valued x and y, this
				// gives "DELETE FROM F040_1 WHERE A = 'x' AND B = 'y' " and so on up to F040_5.
				// Values are escaped and a null becomes an empty string; strValues is indexed in
				// step with strColums.
				string strDeleteString = "DELETE FROM " + astrFormat.Substring(0, 4) + "_" + Convert.ToString(i + 1);
				for (int j = 0; j < strColums.Length; j++)
				{
					if (j == 0)
						strDeleteString = strDeleteString + " WHERE " + strColums[j] + " = " + "'" + MySqlHelper.EscapeString(strValues[j] ?? "") + "' ";
					else
						strDeleteString = strDeleteString + " AND " + strColums[j] + " = " + "'" + MySqlHelper.EscapeString(strValues[j] ?? "") + "' ";
				}

				alParams.Add(strDeleteString);
			}
		}

		/// <summary>
		/// Turns one part file into SQL text appended to alParams and returns true; a missing file
		/// adds nothing. The layout comes from the CreateTreatMaterialNotify procedure, called with
		/// the version, the part name with its dot turned into an underscore (F020.1 becomes
		/// F020_1, used as both format and table name) and the clinic's database name. Table 0
		/// gives StartPos, Size and DeleteColumn for each ColumnName. Table 1 lists Column_Name in
		/// the order used for the INSERT column list.
		/// </summary>
		private static bool mfnMakeString(ArrayList alParams, string astrFormat)
		{
			bool bRet = true;
			bool bInsert = true;
			_dbGALRERIAEdi = new dbGALRERIAEdi();
			List<MySqlParameter> parameters = new List<MySqlParameter>();
			MySqlParameter parameter = new MySqlParameter("@iVersion", _FileVersion);
			parameters.Add(parameter);

			parameters.Add(new MySqlParameter("@iFormat", astrFormat.Replace(".", "_")));
			parameters.Add(new MySqlParameter("@iTableName", astrFormat.Replace(".", "_")));
			parameters.Add(new MySqlParameter("@iDataBase", VariableMgr.ClinicInfo.gStorage)); //디비이름
			// The procedure runs before the file check, so it is called for every part name, even
			// when that part's file is absent.
			DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("CreateTreatMaterialNotify", "String", parameters);
			string strDeleteString = string.Empty;

			if (!File.Exists(_FilePath + astrFormat)) return bRet;

			StreamReader FileForRead = new StreamReader(new FileStream(_FilePath + astrFormat,
					  FileMode.Open, FileAccess.Read), Encoding.Default);

			StringBuilder strSB = new StringBuilder();

			string strLine = "";

			// Count of key columns flagged for deletion; it sets the size of the key arrays built
			// for each line.
			int nRowCount = ds.Tables[0].Select("DeleteColumn = 'Y'").Length;

			while ((strLine = FileForRead.ReadLine()) != null)
			{
				int iCount = 0;
				string[] deleteColumns = new string[nRowCount];
				string[] deleteValues = new string[nRowCount];

				string strInTo = "";
				
				string[] tempStrings;
				// Each line of F020.4 and F060.4 holds two records, so two value lists are built
				// and later joined with UNION ALL. Every other part yields one row per line.
				if ((astrFormat.Equals("F020.4") || astrFormat.Equals("F060.4")))
					tempStrings = new string[2];
				else
					tempStrings = new string[1];

				string strTemp = "";

				string strInsert;

				for (int i2 = 0; i2 < ds.Tables[1].Rows.Count; i2++)
				{
					// SerialNum is skipped, as is any table column with no layout row, so neither
					// appears in the INSERT.
					if (ds.Tables[1].Rows[i2]["Column_Name"].ToString().Equals("SerialNum"))
						continue;

					DataRow[] drs = ds.Tables[0].Select("ColumnName = '" + ds.Tables[1].Rows[i2]["Column_Name"].ToString() + "'");
					if (drs.Length == 0) continue;

					// Div is quoted with backticks because DIV is a MySQL keyword.
					if (ds.Tables[1].Rows[i2]["Column_Name"].ToString().Equals("Div"))
						strInTo = strInTo + ", `" + ds.Tables[1].Rows[i2]["Column_Name"].ToString() + "`";
					else
						strInTo = strInTo + ", " + ds.Tables[1].Rows[i2]["Column_Name"].ToString();


					for (int i3 = 0; i3 < tempStrings.Length; i3++)
					{
						// When a column has as many layout rows as there are value lists, each
						// list reads its own position; otherwise every list reads the first layout
						// row. For F020.4, a column with two layout rows fills the two records
						// from two slices of the line, while a column with one layout row puts the
						// same value in both.
						if (drs.Length == tempStrings.Length)
						{
							try
							{
								// Cuts Size bytes starting at StartPos, turns single quotes into
								// "*" and CRLF into "^^", drops trailing whitespace, then escapes
								// the result. If the cut throws, a message shows the format and
								// the position.
								strTemp = TxtFileMgr.ByteSubstring(strLine, (int)drs[i3]["StartPos"], (int)drs[i3]["Size"]).Replace("'", "*");
								strTemp = strTemp.Replace("\r\n", "^^");
								strTemp = strTemp.TrimEnd();
								tempStrings[i3] = tempStrings[i3] + ", " + "'" + MySqlHelper.EscapeString(strTemp) + "'";
							}
							catch (Exception e)
							{
								MessageBox.Show(astrFormat + " " + drs[i3]["StartPos"].ToString() + " " + drs[i3]["Size"].ToString() + Environment.NewLine + e.Message);
							}
						}
						else
						{
							strTemp = TxtFileMgr.ByteSubstring(strLine, (int)drs[0]["StartPos"], (int)drs[0]["Size"]).Replace("'", "*");
							strTemp = strTemp.Replace("\r\n", "^^");
							strTemp = strTemp.TrimEnd();
							tempStrings[i3] = tempStrings[i3] + ", " + "'" + MySqlHelper.EscapeString(strTemp) + "'";
						}

						// For .1 parts (the sixth character of the name is "1"), the values of
						// columns flagged DeleteColumn = 'Y' are kept, before escaping, as keys
						// for this record's delete statements.
						if (astrFormat.Substring(5, 1).Equals("1"))
						{
							if (drs[i3]["DeleteColumn"].ToString().Equals("Y"))
							{
								deleteColumns[iCount] = drs[i3]["ColumnName"].ToString();
								deleteValues[iCount] = strTemp;
								iCount++;
							}
						}
					}
				}

				// The delete statements are added ahead of this line's INSERT, so within the
				// transaction the earlier rows with the same keys are removed from every sub-table
				// of the family first.
				if (astrFormat.Substring(5, 1).Equals("1") && nRowCount > 0)
				{
					mfnMakeDeleteString(alParams, astrFormat, deleteColumns, deleteValues);
				}

				bInsert = false;

				// Drops the leading comma. The finished text looks like "INSERT INTO F020_4( a, b)
				// SELECT  'x', 'y' UNION ALL  SELECT  'p', 'q'".
				strInTo = strInTo.Substring(1);
				strInTo = "INSERT INTO " + astrFormat.Replace(".", "_") + "(" + strInTo + ")";

				strInsert = "";
				for (int i4 = 0; i4 < tempStrings.Length; i4++)
				{
					if (i4 != 0)
						strInsert += " UNION ALL ";

					strInsert = strInsert + " SELECT " + tempStrings[i4].Substring(1);
				}

				// One statement per line of the file, added after any deletes for that line.
				alParams.Add(strInTo + strInsert);
			}
			FileForRead.Close();
			return bRet;
		}

		/// <summary>
		/// Runs the statements in list order on one connection inside one transaction. The first
		/// failing statement shows its error, rolls back everything from this call and makes the
		/// method return false. Opening the connection and starting the transaction happen outside
		/// the try, so a failure there reaches the caller as an exception.
		/// </summary>
		private static bool mfnEdiResultSave(ArrayList aList)
		{
			bool bRet = true;

			MySqlConnection conn = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString); //welroRen
			conn.Open();
			MySqlTransaction tr = conn.BeginTransaction();

			try
			{
				foreach (string strQuerys in aList)
				{
					MySqlCommand Cmd = new MySqlCommand();
					Cmd.Connection = conn;
					Cmd.Transaction = tr;
					Cmd.CommandType = CommandType.Text;
					Cmd.CommandText = strQuerys;
					Cmd.ExecuteNonQuery();
				}
				tr.Commit();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
				bRet = false;
				tr.Rollback();
			}
			finally
			{
				// Closes the connection after both commit and rollback.
				conn.Close();
			}
			return bRet;
		}

		

		/// <summary>
		/// Starts the claim program, offering the installer first when its executable is missing;
		/// declining that offer returns without starting anything.
		/// </summary>
		public static void EDIProOpen()
		{
			string strEDIGubun = GetEDIProGubun();
			if (!File.Exists(@"C:\HIRA\DDMD\bin\ddmd.exe"))
			{
				if (!EDIexeChk("청구프로그램실행"))
					return;
			}
			System.Diagnostics.Process.Start(@"C:\HIRA\DDMD\bin\ddmd.exe");
		}

		/// <summary>
		/// Asks, using the caller's caption as the title and custom "install" and "cancel" buttons,
		/// whether to install the claim program. On OK it opens the installer download through the
		/// shell and returns true; otherwise it returns false.
		/// </summary>
		public static bool EDIexeChk(string strCaption)
		{
			string[] arrMsgBtnName = { "설치", "취소" };
			if (iProMessageBox.Show("심평원청구프로그램이 설치되어 있지 않습니다.\r\n설치하시겠습니까?",
				strCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, arrMsgBtnName) == DialogResult.OK)
			{
				System.Diagnostics.Process.Start("https://biz.hira.or.kr//exe/hira_ddmd_setup.exe");
				return true;
			}
			else
				return false;
		}
	}
}
