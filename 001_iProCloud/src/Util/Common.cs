/*
 * Static helpers used across the forms. They reformat date and time strings between compact,
 * hyphenated, Korean and English layouts, and build DateTime values and timestamp strings whose
 * layout depends on a "KAKAO" type. They also expand weekday selections over a date range, read
 * local network identifiers, compute ages, append log lines, convert images to bytes, and support
 * a few WinForms and grid tasks. The class keeps no state of its own besides Ratio. GetDateTime
 * and GetDateTimeString normalize an 8-digit date through getDateFormat first, and getDayName
 * applies the same hyphenation before parsing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;

using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Security;
using welroRen;
using Newtonsoft.Json.Linq;


namespace iProCloud.Util
{
    public class Common
    {
        // 현재 배율
        public static float Ratio { get; set; } = 1.0f;
        /// <summary>
        /// True when either partner ID on the shared clinic info is non-empty; if both are null or
        /// empty, the result is false.
        /// </summary>
        public static bool isApiInfo
        {
            get
            {
                return !string.IsNullOrEmpty(welroRen.VariableMgr.ClinicInfo.gKakaoPartnerID) || !string.IsNullOrEmpty(welroRen.VariableMgr.ClinicInfo.gNaverBusinessID);
            }
        }

        /// <summary>
        /// 지정한 길이만큼 문자열을 Byte로 환산하여 잘라냄
        /// </summary>
        /// <param name="Data">원본문자열</param>
        /// <param name="StartIdx">시작위치</param>
        /// <param name="byteLength">잘라낼 바이트 수</param>
        /// <returns>잘라낸 문자열</returns>
        public static string ByteSubstring(string Data, int StartIdx, int byteLength)
        {
            string returnVal = "";
            // StartIdx and byteLength count bytes of the system default encoding, not characters,
            // so a cut through a multibyte character decodes to a replacement character. A range
            // past the end of the byte array throws ArgumentOutOfRangeException.
            byte[] bt = Encoding.Default.GetBytes(Data);

            returnVal = Encoding.Default.GetString(bt, StartIdx, byteLength);
            return returnVal;
        }

        public static Form FormCaller(string formName)
        {
            try
            {
                // Loads the executable from the startup folder and creates the type named by its
                // namespace-qualified name through its parameterless constructor. An unknown name
                // makes GetType return null and CreateInstance throw; that failure, like any other
                // here, yields null.
                var assemblyA = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Application.StartupPath, "iProCloud.exe"));
                var formType = assemblyA.GetType(formName);
                Form frm = (Form)Activator.CreateInstance(formType);

                return frm;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// When the value is eight digits once hyphens are removed, it is first cut to MM-DD:
        /// YYYYMMDD takes characters 4–7 and YYYY-MM-DD takes characters 5–9. Type "002" turns
        /// MM-DD into MM월DD일. p_alimtalk turns it into MM/DD and wins over the type. Both paths
        /// return "" unless four digits remain. Type "001" returns the first step's result, or the
        /// input unchanged.
        /// </summary>
        public static string mfnDateFormat(string p_date, string p_type = "001", bool p_alimtalk = false)
        {
            if (p_date.Replace("-", "").Length == 8)
            {
                if (p_date.Length == 8)
                    p_date = p_date.Substring(4, 2) + "-" + p_date.Substring(6, 2);
                else
                    p_date = p_date.Substring(5, 5);
            }

            if (p_type.Equals("002") | p_alimtalk)
            {
                if (p_date.Replace("-", "").Length != 4)
                {
                    return "";
                }
                else
                {
                    if (p_alimtalk)
                    {
                        return p_date.Replace("-", "/");
                    }
                    else
                    {
                        p_date = p_date.Substring(0, 2) + "월" + p_date.Substring(3, 2) + "일";
                    }
                }
            }
            return p_date;
        }

        public static string mfnTimeFormat(string p_time, string p_type = "001")
        {
            string v_return = "";

            // Accepts a five-character value containing a colon, or four digits such as 0930,
            // which becomes 09:30; any other length returns "".
            if (p_time.Length.Equals(5) && p_time.IndexOf(':') > -1)
                v_return = p_time;
            else if (p_time.Length.Equals(4))
                v_return = p_time.Substring(0, 2) + ":" + p_time.Substring(2, 2);
            else
                return v_return;

            if (p_type.Equals("001"))
                return v_return;
            else
            {
                // Other types give a 12-hour Korean form: 13:05 becomes 오후1시05분, 12:30 becomes
                // 오후12시30분 and 00:15 becomes 오전12시15분. A non-numeric hour makes Convert.ToInt32
                // throw.
                string v_hhmm = v_return;
                int v_time = Convert.ToInt32(v_hhmm.Split(':')[0]);

                if (v_time == 12)
                    v_return = "오후" + v_time.ToString();
                else if (v_time > 12)
                    v_return = "오후" + (v_time - 12).ToString();
                else if (v_time == 0)
                    v_return = "오전" + 12.ToString();
                else
                    v_return = "오전" + v_time.ToString();

                v_return = v_return + "시" + v_hhmm.Split(':')[1] + "분";

                return v_return;
            }
        }

        #region 요일 반환기능
        /// <param name="p_date">YYYYMMDD / YYYY-MM-DD</param>
        /// <param name="p_type">001: 월, 002: Mon</param>
        public static string getDayName(string p_date, string p_type = "001")
        {

            // An 8-character value is rewritten as YYYY-MM-DD before Convert.ToDateTime parses it
            // with the current culture; an unparseable value throws FormatException.
            if (p_date.Length == 8)
                p_date = $"{p_date.Substring(0, 4)}-{p_date.Substring(4, 2)}-{p_date.Substring(6, 2)}";

            DateTime date2 = Convert.ToDateTime(p_date);

            if(p_type.Equals("002"))
                return GetDayofWeek_ENG(date2.DayOfWeek);
            else
                return GetDayofWeek_KOR(date2.DayOfWeek);
        }

        public static string GetDayofWeek_KOR(DayOfWeek p_dow)
        {
            switch (p_dow)
            {
                case DayOfWeek.Monday:
                    return "월";
                case DayOfWeek.Tuesday:
                    return "화";
                case DayOfWeek.Wednesday:
                    return "수";
                case DayOfWeek.Thursday:
                    return "목";
                case DayOfWeek.Friday:
                    return "금";
                case DayOfWeek.Saturday:
                    return "토";
                case DayOfWeek.Sunday:
                    return "일";
                default:
                    return "";
            }

        }

        public static string GetDayofWeek_ENG(DayOfWeek p_dow)
        {
            switch (p_dow)
            {
                case DayOfWeek.Monday:
                    return "Mon";
                case DayOfWeek.Tuesday:
                    return "Tue";
                case DayOfWeek.Wednesday:
                    return "Wed";
                case DayOfWeek.Thursday:
                    return "Thu";
                case DayOfWeek.Friday:
                    return "Fri";
                case DayOfWeek.Saturday:
                    return "Sat";
                case DayOfWeek.Sunday:
                    return "Sun";
                default:
                    return "";
            }

        }

        /// <summary>요일 (일요일이 0, DayOfWeek 순서).</summary>
        public enum GetWeekOfDay { 일, 월, 화, 수, 목, 금, 토 }

        /// <summary>
        /// DayOfWeek casts to Sunday 0 through Saturday 6, so the result indexes GetWeekOfDay
        /// directly.
        /// </summary>
        public static int getWeekOfDay(DateTime p_dt)
        {
            return (int)p_dt.DayOfWeek;
        }
        #endregion

        #region 주 시작일 반환기능
        /// <summary>
        /// Steps back one day at a time until a Sunday. A Sunday input is returned as is, a
        /// Saturday steps back six days, and the time of day is kept.
        /// </summary>
        public static DateTime GetWeekStartDay(DateTime p_dt)
        {
            DateTime v_result = p_dt;
            while (true)
            {
                if (v_result.DayOfWeek == DayOfWeek.Sunday)
                    return v_result;
                v_result = v_result.AddDays(-1);
            }
        }
        #endregion

        #region 날짜 포맷변경(KAKAO, NAVER)
        /// <summary>
        /// Hyphens are stripped first, so YYYYMMDD and YYYY-MM-DD give the same result. Without
        /// p_hyphen only the first eight characters are kept, dropping any trailing time digits.
        /// Fewer than eight characters throw ArgumentOutOfRangeException; null or whitespace
        /// returns "".
        /// </summary>
        public static string getDateFormat(string date, bool p_hyphen = true)
        {
            if (string.IsNullOrWhiteSpace(date)) return "";

            // 하이픈 제거
            date = date.Replace("-", "");

            if (p_hyphen)
                return $"{date.Substring(0, 4) }-{date.Substring(4, 2)}-{date.Substring(6, 2)}";
            else
                return date.Substring(0, 8);
        }

        /// <summary>
        /// Gives YYYY년 MM월 DD일, with the same eight-character requirement as getDateFormat.
        /// </summary>
        public static string getHangleDate(string date)
        {
            if (string.IsNullOrWhiteSpace(date)) return "";
            // 하이픈 제거
            date = date.Replace("-", "");

            return $"{date.Substring(0, 4) }년 {date.Substring(4, 2)}월 {date.Substring(6, 2)}일";
        }

        public static string getEngDate(string date)
        {
            if (string.IsNullOrWhiteSpace(date)) return "";
            // 하이픈 제거
            date = date.Replace("-", "");

            return $"{date.Substring(4, 2)}/{date.Substring(6, 2)}/{date.Substring(0, 4) }";
        }
        #endregion

        #region 날짜시간 변환(KAKAO, NAVER)
        /// <summary>
        /// A DateTime is built only when the date normalizes to ten characters and the time to
        /// HH:mm; a four-digit time such as 0930 becomes 09:30. Any other shape returns the
        /// year-1900 value instead of throwing.
        /// </summary>
        public static DateTime GetDateTime(string p_date, string p_time, int p_duration, bool p_enddate = false)
        {
            string v_date = p_date;
            string v_time = p_time;

            if (v_date.Length == 8)
                v_date = getDateFormat(v_date);

            if (v_date.Length == 10)
            {
                if (p_time.Length == 4)
                    v_time = v_time.Substring(0, 2) + ":" + v_time.Substring(2, 2);

                if (v_time.Length == 5)
                {
                    // One minute less than the duration is added, so a 30-minute slot starting at
                    // 09:00 ends at 09:29.
                    if (p_enddate)
                        return DateTime.Parse(v_date + " " + v_time + $":00").AddMinutes(p_duration - 1);
                    else
                        return DateTime.Parse(v_date + " " + v_time + $":00");
                }
            }

            return DateTime.Parse("1900-01-01 00:00:00");
        }

        /// <summary>
        /// Null or empty input is returned as is. Otherwise the parsed value gets milliseconds and
        /// a literal Z suffix, with no conversion to UTC.
        /// </summary>
        public static string GetDateTimeFormat(string p_datetime)
        {
            if (string.IsNullOrEmpty(p_datetime))
                return p_datetime;
            else
                return DateTime.Parse(p_datetime).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
        }

        /// <summary>
        /// Normalizes date and time like GetDateTime, but returns "" when the shapes do not match.
        /// </summary>
        public static string GetDateTimeString(string p_type, string p_date, string p_time, int p_duration, bool p_enddate = false)
        {
            string v_date = p_date;
            string v_time = p_time;
            string v_return = "";

            if (v_date.Length == 8)
                v_date = getDateFormat(v_date);

            if (v_date.Length == 10)
            {
                if (p_time.Length == 4)
                    v_time = v_time.Substring(0, 2) + ":" + v_time.Substring(2, 2);

                if (v_time.Length == 5)
                {
                    // The "KAKAO" type uses seconds precision with no zone suffix; its end time is
                    // start plus duration minus one minute, so 09:00 with 60 gives 09:59:00.
                    if (p_type.Equals("KAKAO"))
                    {
                        if (p_enddate)
                        {
                            var dt = DateTime.Parse(v_date + " " + v_time + $":00");
                            var dtResult = dt.AddMinutes(p_duration - 1);

                            v_return = dtResult.ToString("yyyy-MM-dd'T'HH:mm:ss");
                        }
                        else
                        {
                            var dt = DateTime.Parse(v_date + " " + v_time + $":00");
                            v_return = dt.ToString("yyyy-MM-dd'T'HH:mm:ss");
                        }
                    }
                    else
                    {
                        // Other types ignore p_duration and add one hour for the end, so 09:00
                        // gives 10:00:00.000Z. Z is appended literally without converting to UTC.
                        if (p_enddate)
                        {
                            var dt = DateTime.Parse(v_date + " " + v_time + $":00");
                            var dtResult = dt.AddHours(1);

                            v_return = dtResult.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
                        }
                        else
                        {
                            var dt = DateTime.Parse(v_date + " " + v_time + $":00");
                            v_return = dt.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
                        }
                    }
                }
            }

            return v_return;
        }

        /// <summary>
        /// Day codes run 1 for Monday through 7 for Sunday, unlike DayOfWeek where Sunday is 0.
        /// Codes are trimmed, and unknown ones are skipped.
        /// </summary>
        public static List<DateTime> GetDateWeek(DateTime startDate, DateTime endDate, string days, string wb)
        { //임의의 시작, 종료일, '1,2,3' , ""
            List<DateTime> dateList = new List<DateTime>(); // 반환할 리스트 
            List<DayOfWeek> filterDayOfWeek = new List<DayOfWeek>(); //1,2 정해진 요일 리스트 
            string[] daySplit = days.Split(',');
            foreach (string s in daySplit)
            {
                switch (s.Trim())
                {
                    case "1":
                        filterDayOfWeek.Add(DayOfWeek.Monday);
                        break;
                    case "2":
                        filterDayOfWeek.Add(DayOfWeek.Tuesday);
                        break;
                    case "3":
                        filterDayOfWeek.Add(DayOfWeek.Wednesday);
                        break;
                    case "4":
                        filterDayOfWeek.Add(DayOfWeek.Thursday);
                        break;
                    case "5":
                        filterDayOfWeek.Add(DayOfWeek.Friday);
                        break;
                    case "6":
                        filterDayOfWeek.Add(DayOfWeek.Saturday);
                        break;
                    case "7":
                        filterDayOfWeek.Add(DayOfWeek.Sunday);
                        break;
                }
            }


            // With an empty wb, every matching day in the inclusive range is returned in date
            // order; a duplicated day code changes nothing because Contains is used.
            if (wb == "")
            {
                for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))  //하루씩을 시작일을 증을 시키며 반복문 실행 
                {
                    if (filterDayOfWeek.Contains(dt.DayOfWeek)) //요일 리스트에 포함되면 반환 리스트에 추가   
                    {
                        dateList.Add(dt); //리스트에 추가 
                    }
                }
            }
            else
            {
                // Otherwise wb is the week interval, and a non-numeric wb throws FormatException.
                // Each weekday starts at its first occurrence in the range and repeats every 7 ×
                // wb days, so wb "2" with Monday gives every other Monday. Sort then merges the
                // per-weekday runs into date order, and a duplicated day code repeats its dates.
                foreach (var selectWeek in filterDayOfWeek)
                {
                    DateTime firstDate = new DateTime(1900,1,1);

                    for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))
                    {
                        if (dt.DayOfWeek.Equals(selectWeek))
                        {
                            firstDate = dt;
                            break;
                        }
                    }

                    // Year 1900 marks a weekday that never occurs in the range, as in a range
                    // shorter than a week.
                    if (firstDate.Year == 1900)
                        continue;

                    for (DateTime dt = firstDate; dt <= endDate; dt = dt.AddDays(7 * int.Parse(wb)))
                    {
                        dateList.Add(dt);
                    }
                }

                dateList.Sort();
            }

            return dateList;
        }
        #endregion

        #region 네트워크 정보추출기
        public static string getMacAddress()
        {
            string v_MacAddress = string.Empty;
            // Takes the physical address of the first interface whose status is Up, in system
            // order, as hex digits without separators. Returns null when no interface is up.
            v_MacAddress = NetworkInterface.GetAllNetworkInterfaces()
                                 .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
                                 .Select(nic => nic.GetPhysicalAddress().ToString())
                                 .FirstOrDefault();

            return v_MacAddress;
        }


        public static string getIPAddress()
        {
            string v_ipAddress = "";
            var host = Dns.GetHostEntry(Dns.GetHostName());

            // Each IPv4 address overwrites the previous one, so the last IPv4 address listed wins.
            // IPv6 is skipped, and "" means none was found.
            foreach (var ipAddress in host.AddressList)
            {
                if (ipAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    v_ipAddress = ipAddress.ToString();
                }
            }

            return v_ipAddress;
        }
        #endregion

        #region 나이가져오기
        public static string DisplayAge(string birthDate, string type = "")
        {
            // Empty or unparseable birth dates give "0", as does a birth in the current or a
            // future month; an exception in the calculation gives "-1".
            if (string.IsNullOrWhiteSpace(birthDate)) return "0";

            try
            {
                DateTime dt;
                if (DateTime.TryParse(birthDate, out dt))
                {
                    // Whole months to today, minus one when today's day of month is before the
                    // birth day. For example, birth in month 1 on day 20, with today three years
                    // later in month 6 on day 10, gives 41 months, reduced to 40, which is 3 years
                    // 4 months.
                    int wmonth = (DateTime.Today.Year - dt.Year) * 12 + (DateTime.Today.Month - dt.Month);

                    // The day adjustment runs only when the raw count is positive, so a count of 1
                    // with the day not yet reached yields zero years and months rather than "0".
                    if (wmonth > 0)
                    {
                        if (DateTime.Today.Day - dt.Day < 0)
                            wmonth--;

                        int wyear = wmonth / 12;

                        // "M" gives years with 세 only, "K" gives 세 and 개월, and other types give
                        // the form "3y 4m".
                        if (type.Equals("M"))
                            return wyear.ToString() + "세";

                        return wyear.ToString() + (type.Equals("K")?"세 ":"y ") + (wmonth % 12).ToString() + (type.Equals("K") ?"개월" : "m");
                    }

                    return "0";
                }

                return "0";
            }
            catch
            {
                return "-1";
            }
        }

        public static string ChargeAge(string birthDate, string TreatDate, string type = "")
        {
            // 위하고 보건소 연령별 본인부담금 산정에 필요로 작업
            if (string.IsNullOrWhiteSpace(birthDate)) return "0";

            try
            {
                // TreatDate must be exactly yyyyMMdd. The birth date may be that form or a
                // hyphenated form that Convert.ToDateTime accepts. Full years are counted with
                // DisplayAge's month and day rule, and any parse failure returns "0".
                DateTime dt1 = DateTime.ParseExact(TreatDate, "yyyyMMdd", null);
                DateTime dt2 = birthDate.Contains("-") ?
                                Convert.ToDateTime(birthDate) :
                                DateTime.ParseExact(birthDate, "yyyyMMdd", null);

                int wmonth = (dt1.Year - dt2.Year) * 12 + (dt1.Month - dt2.Month);

                if (wmonth > 0)
                {
                    if (dt1.Day - dt2.Day < 0)
                        wmonth--;

                    return (wmonth / 12).ToString();
                }

                return "0";
            }
            catch
            {
                return "0";
            }
        }
        #endregion

        #region 로그남기기
        public static void WriteLog(string msg)
        {
            try
            {
                // Appends one time-stamped line to a per-day yyyyMMdd.log under the Log folder
                // beside the executable, creating the folder first. The file is opened and closed
                // on each call, and I/O errors are swallowed.
                string sLine = DateTime.Now.ToString() + " : " + msg + Environment.NewLine;
                string dirPath = Application.StartupPath + @"\Log\";
                if (!Directory.Exists(dirPath))
                    Directory.CreateDirectory(dirPath);

                FileStream fs = System.IO.File.Open(dirPath + DateTime.Now.ToString("yyyyMMdd") + ".log", FileMode.Append);
                StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Unicode);
                sw.Write(sLine);
                sw.Close();
                fs.Close();
            }
            catch { }
        }
        #endregion

        #region Image <-> byte변환
        public static System.Drawing.Image GetImage(Byte[] aImageByte)
        {
            // The MemoryStream stays open because GDI+ needs the source stream for the lifetime of
            // the returned Image.
            return System.Drawing.Image.FromStream(new MemoryStream(aImageByte));
        }

        public static Byte[] GetByte(Image aImage)
        {
            MemoryStream ms = new MemoryStream();

            // Always encodes as GIF whatever the original format, so a round trip through GetImage
            // returns GIF data.
            aImage.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);

            Byte[] b = new Byte[ms.Length];
            ms.Position = 0;
            ms.Read(b, 0, b.Length);

            ms.Close();
            ms.Dispose();

            return b;
        }
        #endregion

        /// <summary>
        /// osk 호출하여 키보드 띄우는 함수
        /// </summary>
        /// <param name="handle">floating 버튼 handle</param>
        public static void CallOSK(IntPtr handle)
        {
            try
            {
                System.IntPtr OldValue = IntPtr.Zero;

                // File-system redirection is switched off around the launch so that a 32-bit
                // process opens the file from the native system directory; the previous state is
                // restored afterwards, and exceptions are swallowed.
                WIN32.Wow64DisableWow64FsRedirection(ref OldValue);
                WIN32.ShellExecute(handle, "open", System.IO.Path.Combine(
                    Environment.SystemDirectory, @"osk.exe"), "", "", 4);

                WIN32.Wow64RevertWow64FsRedirection(OldValue);
            }
            catch { }
        }

        // 입력다운신청(자료삭제)시 사유 입력 확인 후 확인 버튼 작동
        public static bool InputDownComment(string formID, string downType, int cnt)
        {
            // Shows the reason dialog modally over its parent and returns true only when it closes
            // with OK; the dialog is disposed either way.
            using (CreateInputDownComment frm = new CreateInputDownComment(formID, downType, cnt))
            {
                frm.StartPosition = FormStartPosition.CenterParent;

                frm.ShowDialog();

                if (frm.DialogResult != DialogResult.OK) { return false; }
            }

            return true;
        }

        //grdview rowselect 위, 아래로만 이동가능하도록
        public static void Behavior_DragOver(DragOverEventArgs e)
        {
            // e.Data must be an int array whose first element is the dragged row handle, and the
            // target must be a GridView, or an exception is thrown.
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);

            GridView tar = args.Target as GridView;
            Point p = tar.GridControl.PointToClient(Cursor.Position);
            // The cursor is mapped to grid client coordinates to find the row under it. That row's
            // handle is compared with the dragged row's handle and the proposed insert type.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = (args.Target as GridView).CalcHitInfo(p);


            // Prevents the dragged row from being dropped on the far side of another row.
            if ((hi.RowHandle > ((int[])e.Data)[0]) && args.InsertType == DevExpress.Utils.DragDrop.InsertType.After ||
                (((int[])e.Data)[0] > hi.RowHandle && args.InsertType == DevExpress.Utils.DragDrop.InsertType.Before))
            {
                // Restricts the allowed operation to 'None'.
                e.InsertType = DevExpress.Utils.DragDrop.InsertType.None;

                // Forbids the dragged item's default drop.
                args.Handled = false;
            }
            else
            {
                // Sets the insert type.
                e.InsertType = args.InsertType;

                // Specifies the insert indicator location.
                e.InsertIndicatorLocation = args.InsertIndicatorLocation;

                // Specifies the drag action.
                e.Action = args.Action;

                // Applies a cursor depending on the desired operation.
                Cursor.Current = args.Cursor;

                args.Handled = true;
            }
        }

        //개인정보 창 이미 열려 있는지 확인
        public static bool FormShowYN(string p_searchformname)
        {
            // Compares each open form's Name, not its caption, case-insensitively through ToUpper,
            // and stops at the first match.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name.ToUpper().Equals(p_searchformname.ToUpper()))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
