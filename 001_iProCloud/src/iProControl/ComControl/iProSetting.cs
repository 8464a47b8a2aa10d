/*
 * Base window for setting screens: it builds a title label, a left-hand page list and a bottom
 * strip of four buttons, and turns user actions into events: DTMenuItemSelect with the chosen
 * PageID, and DTSaveClick, DTSaveCloseClick, DTCloseClick and DTClearClick for the buttons. Title,
 * MenuInfo and the Show* flags are set by the screen, which then calls LoadMenu. Only the close
 * button has behaviour of its own, closing the form when no DTCloseClick handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Model;

namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// Base window of the setting screens: a title on top, the page menu on the left, the
    /// clear / save / save-and-close / close buttons at the bottom. The screen fills the rest
    /// with its pages (docked Fill) and shows the page whose PageID the menu reports.
    /// </summary>
    public class iProSetting : DevExpress.XtraEditors.XtraForm
    {
        public class MunuItemEventArgs : EventArgs
        {
            /// <summary>PageID of the chosen menu item.</summary>
            public string eventValue;

            public MunuItemEventArgs(string value)
            {
                eventValue = value;
            }
        }

        public delegate void MunuItemEventHandler(object sender, MunuItemEventArgs e);
        public delegate void SaveButtonEventHandler(object sender, EventArgs e);
        public delegate void CloseButtonEventHandler(object sender, EventArgs e);
        public delegate void ClearButtonEventHandler(object sender, EventArgs e);

        public event MunuItemEventHandler DTMenuItemSelect;
        public event SaveButtonEventHandler DTSaveClick;
        /// <summary>
        /// Save-and-close only raises this event and never closes the form itself; closing is left
        /// to the handler.
        /// </summary>
        public event SaveButtonEventHandler DTSaveCloseClick;
        public event CloseButtonEventHandler DTCloseClick;
        public event ClearButtonEventHandler DTClearClick;

        private readonly Label lblTitle = new Label();
        private readonly ListBox lstMenu = new ListBox();
        private readonly Panel pnlButton = new Panel();
        private readonly Button btnClear = new Button();
        private readonly Button btnSave = new Button();
        private readonly Button btnSaveClose = new Button();
        private readonly Button btnClose = new Button();

        public iProSetting()
        {
            Font = new Font("맑은 고딕", 11.25F);
            ClientSize = new Size(1100, 720);
            StartPosition = FormStartPosition.CenterParent;

            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 40;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Font = new Font("맑은 고딕", 14F, FontStyle.Bold);

            lstMenu.Dock = DockStyle.Left;
            lstMenu.Width = 180;
            lstMenu.ItemHeight = 30;
            lstMenu.IntegralHeight = false;
            // Items are PageInfo objects, shown by their PageName property.
            lstMenu.DisplayMember = "PageName";
            lstMenu.SelectedIndexChanged += (s, e) => RaiseMenuItemSelect();

            pnlButton.Dock = DockStyle.Bottom;
            pnlButton.Height = 44;
            Button[] buttons = { btnClose, btnSaveClose, btnSave, btnClear };
            string[] texts = { "닫기", "저장 후 닫기", "저장", "추가" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Size = new Size(110, 32);
                buttons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // The panel is not yet docked to its final width here, so these positions are
                // provisional; the Resize handler below recomputes Left once docking sizes the
                // panel.
                buttons[i].Location = new Point(pnlButton.Width - 120 * (i + 1), 6);
                pnlButton.Controls.Add(buttons[i]);
            }
            // Button i sits 120*(i+1) px from the right edge; on a 1100 px panel Close is at 980,
            // Save-and-close 860, Save 740 and Clear 620, each 110 wide with 10 px gaps. Hidden
            // buttons keep their slot.
            pnlButton.Resize += (s, e) =>
            {
                for (int i = 0; i < buttons.Length; i++) buttons[i].Left = pnlButton.Width - 120 * (i + 1);
            };
            btnClear.Click += (s, e) => DTClearClick?.Invoke(this, e);
            btnSave.Click += (s, e) => DTSaveClick?.Invoke(this, e);
            btnSaveClose.Click += (s, e) => DTSaveCloseClick?.Invoke(this, e);
            btnClose.Click += (s, e) =>
            {
                // With no DTCloseClick handler the form closes itself; with one, closing is up to
                // the handler.
                if (DTCloseClick != null) DTCloseClick(this, e); else Close();
            };

            // Docking follows add order in reverse: the title, added last, takes the full top
            // strip, then the button panel the full bottom, and the menu the left side between
            // them.
            Controls.Add(lstMenu);
            Controls.Add(pnlButton);
            Controls.Add(lblTitle);
        }

        public string Title
        {
            get { return lblTitle.Text; }
            // Sets both the header label and the window caption.
            set { lblTitle.Text = value; Text = value; }
        }

        /// <summary>The menu items in display order; LoadMenu shows them.</summary>
        public List<PageInfo> MenuInfo { get; set; }

        public string saveBtnName
        {
            get { return btnSave.Text; }
            set { btnSave.Text = value; }
        }

        public bool ShowMainMenu
        {
            get { return lstMenu.Visible; }
            set { lstMenu.Visible = value; }
        }

        public bool ShowClearBtn
        {
            get { return btnClear.Visible; }
            set { btnClear.Visible = value; }
        }

        public bool ShowSave
        {
            get { return btnSave.Visible; }
            set { btnSave.Visible = value; }
        }

        public bool ShowSaveClose
        {
            get { return btnSaveClose.Visible; }
            set { btnSaveClose.Visible = value; }
        }

        /// <summary>
        /// True only while LoadMenu selects the first item, so that selection raises no
        /// DTMenuItemSelect.
        /// </summary>
        private bool mLoading;

        /// <summary>
        /// Fills the menu from MenuInfo and marks the first page, without reporting it: each screen shows its
        /// first page itself.
        /// </summary>
        public void LoadMenu()
        {
            lstMenu.Items.Clear();
            // Items are cleared first, so a second call replaces the list rather than appending; a
            // null MenuInfo leaves an empty menu.
            if (MenuInfo == null) return;
            foreach (PageInfo info in MenuInfo) lstMenu.Items.Add(info);
            mLoading = true;
            // Setting SelectedIndex fires SelectedIndexChanged at once, and RaiseMenuItemSelect
            // ignores it while mLoading is set.
            if (lstMenu.Items.Count > 0) lstMenu.SelectedIndex = 0;
            mLoading = false;
        }

        private void RaiseMenuItemSelect()
        {
            if (mLoading) return;
            // The as-cast yields null when nothing is selected (index -1), so no event is raised
            // then.
            PageInfo info = lstMenu.SelectedItem as PageInfo;
            if (info != null) DTMenuItemSelect?.Invoke(this, new MunuItemEventArgs(info.PageID));
        }
    }
}
