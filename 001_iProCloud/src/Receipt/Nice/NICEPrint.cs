/*
 * Builds and prints an appointment-reminder slip on a serial receipt printer as soon as the form
 * is constructed with a visit date, time and name. The constructor opens the port through
 * InitComPort, then sends text and control sequences one after another through mfnWrite, using
 * gsChr to turn character codes into characters. The slip has a header with the name, the date and
 * time, a configured message, and the clinic's name, phone and address. The constructor then
 * closes the port and the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.Receipt.Nice
{
    public class NICEPrint : DevExpress.XtraEditors.XtraForm
    {
        SerialPort serialPort;

        private System.ComponentModel.IContainer components = null;

        public NICEPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The reminder is printed only when this overload is used; the parameterless constructor
        /// just builds the form.
        /// </summary>
        public NICEPrint(string astrAppDate, string astrAppTime, string astrName) : this()
        {
            // Open throws if the configured port cannot be opened, so that exception leaves this
            // constructor before anything is written.
            InitComPort();

            string f_noFeed = gsChr(27) + gsChr(97) + gsChr(48);
            string f_centreFeed = gsChr(27) + gsChr(97) + gsChr(50);
            string f_leftFeed = gsChr(27) + gsChr(97) + gsChr(49);

            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("ko-KR");

            DateTime li_AppDate = Convert.ToDateTime(astrAppDate);               // 방문예정일
            string ls_AppTime = astrAppTime;                        // 방문예정시간

            int ll_Chk = 0;
            // A time such as "14:30" becomes "1430", which parses as a number, so it is
            // reformatted with an AM/PM designator and a 12-hour hour, giving "tt 2:30". Text that
            // does not parse is kept as given.
            if (int.TryParse(ls_AppTime.Replace(":", ""), out ll_Chk)) ls_AppTime = Convert.ToDateTime(ls_AppTime).ToString("tt h:mm");
            // Each colon becomes the Korean hour marker and the minute marker is appended, so
            // "2:30" becomes "2시 30분".
            ls_AppTime = ls_AppTime.Replace(":", "시 ") + "분";

            // The Korean culture writes the weekday name in Korean in front of "요일".
            string ls_Time = li_AppDate.ToString("yyyy년 MM월 dd일 ddd요일", culture);


            string as_Description = welroRen.VariableMgr.NICEDeviceInfo.AppPrintMsg;
            mfnWrite(gsChr(28) + gsChr(112) + gsChr(2) + gsChr(0));//원하는 번호를 설정하세요.
            mfnWrite(f_leftFeed + "※" + astrName + "님 다음 예약 안내※" + "\n");
            mfnWrite(gsChr(27) + gsChr(100) + gsChr(1));
            mfnWrite(gsChr(27) + gsChr(33) + gsChr(48));
            mfnWrite(f_leftFeed + ls_Time + "\n");
            mfnWrite(f_leftFeed + ls_AppTime + "\n");
            mfnWrite(gsChr(27) + gsChr(33) + gsChr(0));
            mfnWrite(gsChr(27) + gsChr(100) + gsChr(1));
            mfnWrite(f_leftFeed + as_Description + "\n");
            mfnWrite(gsChr(28) + gsChr(112) + gsChr(2) + gsChr(0));//원하는 번호를 설정하세요.
            // 구분선
            mfnWrite(f_leftFeed + "----------------------------------------------" + "\n");
            // 제목
            mfnWrite(gsChr(27) + gsChr(33) + gsChr(32));
            mfnWrite(f_centreFeed + welroRen.VariableMgr.ClinicInfo.gClinicName + "\n");
            mfnWrite(gsChr(27) + gsChr(33) + gsChr(0));
            mfnWrite(f_centreFeed + "[전화] " + welroRen.VariableMgr.ClinicInfo.gTelNo + "\n");
            mfnWrite(f_centreFeed + "[주소] " + welroRen.VariableMgr.ClinicInfo.gAddress + "\n");
            mfnWrite(f_leftFeed + "----------------------------------------------" + "\n");

            mfnWrite(gsChr(27) + gsChr(100) + gsChr(1));
            mfnWrite(gsChr(27) + gsChr(105));
            mfnWrite(gsChr(27) + gsChr(100) + gsChr(1));

            // The port is closed before the form closes, so every write must come before this
            // line.
            if (serialPort.IsOpen) serialPort.Close();
            this.Close();
        }

        public static string gsChr(int V)
        {
            string gsChr = Convert.ToString((char)V);
            return gsChr;
        }

        /// <summary>
        /// Writes are silently skipped when the port is missing or closed.
        /// </summary>
        private void mfnWrite(string data)
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Write(data);
            }
        }

        private void InitComPort()
        {
            // SerialPort 초기화
            serialPort = new SerialPort
            {
                PortName = "COM" + welroRen.VariableMgr.NICEDeviceInfo.COMPort.ToString(),
                BaudRate = 115200,
                DataBits = 8,
                Parity = Parity.None,
                StopBits = StopBits.One,
                Handshake = Handshake.None,
                DtrEnable = true,
                Encoding = System.Text.Encoding.Default
            };

            serialPort.Open();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NICEPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(136, 9);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NICEPrint";
            this.Text = "NICEPrint";
            this.ResumeLayout(false);

        }
    }
}
