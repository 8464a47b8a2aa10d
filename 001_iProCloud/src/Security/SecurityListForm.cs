/*
 * Base form for security lists that are searched by period: a top panel with From and To dates and
 * a search button, above a read-only grid. Load and the button both call RefreshList, which passes
 * the dates to the subclass's Search and binds the table it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;

namespace iProCloud.Security
{
    /// <summary>
    /// 기간(시작일~종료일)을 골라 보안 기록을 조회하는 목록 화면의 틀: Search가 그 기간의 목록을 읽는다.
    /// </summary>
    public abstract class SecurityListForm : XtraForm
    {
        protected readonly DateEdit dteFrom = new DateEdit();
        protected readonly DateEdit dteTo = new DateEdit();
        protected readonly PanelControl pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 44 };
        protected readonly GridControl grdList = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView grdListView = new GridView();
        protected readonly SimpleButton btnSearch = new SimpleButton { Text = "조회" };

        protected SecurityListForm(string title)
        {
            Text = title;
            ClientSize = new Size(900, 560);
            grdList.MainView = grdListView;
            grdListView.OptionsBehavior.Editable = false;
            dteFrom.DateTime = DateTime.Today.AddMonths(-1);
            dteTo.DateTime = DateTime.Today;
            dteFrom.SetBounds(12, 10, 120, 24);
            dteTo.SetBounds(140, 10, 120, 24);
            btnSearch.SetBounds(268, 8, 80, 28);
            pnlTop.Controls.AddRange(new Control[] { dteFrom, dteTo, btnSearch });
            Controls.Add(grdList);
            // The panel is added last, so it docks to the top first and the grid fills the rest.
            Controls.Add(pnlTop);
            btnSearch.Click += (s, e) => RefreshList();
            // Searching on Load rather than in the constructor lets subclass constructors change
            // the dates or hide controls first.
            Load += (s, e) => RefreshList();
        }

        protected void RefreshList()
        {
            // One day is added to To so the whole end day falls inside the half-open range.
            // Picking the same day in both boxes gives the span from that midnight to the next
            // midnight.
            grdList.DataSource = Search(dteFrom.DateTime.Date, dteTo.DateTime.Date.AddDays(1));
        }

        /// <summary>from 이상 to 미만의 기록.</summary>
        protected abstract DataTable Search(DateTime from, DateTime to);

        protected static List<MySqlParameter> Period(DateTime from, DateTime to)
        {
            // Subclass queries refer to these values as @iFrom and @iTo.
            return new List<MySqlParameter> { new MySqlParameter("@iFrom", from), new MySqlParameter("@iTo", to) };
        }
    }
}
