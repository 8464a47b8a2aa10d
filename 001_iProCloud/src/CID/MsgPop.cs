/*
 * Shows one incoming call as a top-most note placed manually. Its text is built in the Shown
 * handler, so DisplayInfo, Note and ID must be set before the form is shown. closeTimer is the
 * only shared state: Shown starts it when auto-close is on, its Tick closes the form and then
 * raises PopUpClose, and FormClosed stops it. A window closed by hand therefore gets no later
 * tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using welroRen;

namespace iProCloud.CID
{
    /// <summary>
    /// Caller-ID pop-up in the corner of the main window: the caller (the patient's summary lines when
    /// known), the number and the note. A click raises PopUpClick with the patient ID and the number;
    /// with VariableMgr.CID.MessageAutoClose "Y" it closes itself after MessageDelay seconds and
    /// then raises PopUpClose.
    /// </summary>
    public class MsgPop : DevExpress.XtraEditors.XtraForm
    {
        public class PopUpClickEventArgs : EventArgs
        {
            public string CallData { get; set; }
            public string CallData2 { get; set; }
        }
        public class PopUpCloseEventArgs : EventArgs
        {
            public string PhoneNumber { get; set; }
        }
        public delegate void PopUpClickHandle(object sender, PopUpClickEventArgs e);
        public delegate void PopUpCloseHandle(object sender, PopUpCloseEventArgs e);
        public event PopUpClickHandle PopUpClick;
        public event PopUpCloseHandle PopUpClose;

        private readonly Label lblInfo = new Label { Dock = DockStyle.Fill, Padding = new Padding(6), Font = new Font("맑은 고딕", 9.75F) };
        private readonly Timer closeTimer = new Timer();

        public string PhoneNumber { get; private set; }
        public string Note { get; set; }
        public string ID { get; set; }
        public object[] DisplayInfo { get; set; }

        public MsgPop(string phoneNumber)
        {
            PhoneNumber = phoneNumber;
            Text = "☎ " + phoneNumber;
            Size = new Size(300, 130);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.LightYellow;
            Controls.Add(lblInfo);
            // Only the label handles clicks, and it fills the form, so a click anywhere in the
            // body raises PopUpClick. CallData carries ID, which is null if the caller never set
            // it.
            lblInfo.Click += (s, e) => PopUpClick?.Invoke(this, new PopUpClickEventArgs { CallData = ID, CallData2 = PhoneNumber });
            closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); PopUpClose?.Invoke(this, new PopUpCloseEventArgs { PhoneNumber = PhoneNumber }); };
            FormClosed += (s, e) => closeTimer.Stop();
            Shown += (s, e) =>
            {
                // With no DisplayInfo the caller line reads 미등록 번호. Otherwise element 0 becomes
                // the first line.
                string info = DisplayInfo == null ? "미등록 번호" : $"{DisplayInfo[0]}";
                // Element 4 adds a second line only when the array has at least five items and
                // that item is not null. Element 5 recolours the label only when it is a boxed
                // int, which is read as an ARGB value.
                if (DisplayInfo != null && DisplayInfo.Length > 4 && DisplayInfo[4] != null) info += "\r\n" + DisplayInfo[4];
                if (DisplayInfo != null && DisplayInfo.Length > 5 && DisplayInfo[5] is int color) lblInfo.BackColor = Color.FromArgb(color);
                lblInfo.Text = $"{info}\r\n☎ {PhoneNumber}\r\n{Note}";
                if ("Y".Equals(VariableMgr.CID.MessageAutoClose) && VariableMgr.CID.MessageDelay > 0)
                {
                    // MessageDelay is in seconds, so 5 gives an Interval of 5000 ms. A delay of 0
                    // or less, or any MessageAutoClose other than "Y", leaves the window open
                    // until it is closed by hand.
                    closeTimer.Interval = VariableMgr.CID.MessageDelay * 1000;
                    closeTimer.Start();
                }
            };
        }
    }
}
