/*
 * Finds people whose name contains the typed text and returns the one the user double-clicks.
 * Enter in the text box, or opening the form with SearchText already filled, runs one query over
 * valid patients ("001") and valid doctors/staff ("002"). A double click stores that row in Tag
 * and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud
{
    /// <summary>
    /// 사람 찾기(소개자 등록): 이름으로 환자("001")와 직원/의사("002")를 찾는다. 두 번 누른 사람을
    /// Tag = { ID, 이름, 구분 } 으로 돌려준다. 고르지 않으면 Tag 는 null.
    /// </summary>
    public class SearchPerson : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.TextEdit txtFind = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraGrid.GridControl grdPerson = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdPersonView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public string SearchText { get { return txtFind.Text; } set { txtFind.Text = value; } }

        public SearchPerson()
        {
            txtFind.Dock = DockStyle.Top;
            txtFind.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) mfnSearch(); };
            grdPerson.MainView = grdPersonView;
            grdPerson.Dock = DockStyle.Fill;
            grdPersonView.GridControl = grdPerson;
            grdPersonView.OptionsBehavior.Editable = false;
            grdPersonView.OptionsView.ShowGroupPanel = false;
            grdPersonView.DoubleClick += (s, e) => mfnSelect();
            string[,] cols = { { "Name", "이름" }, { "ChartID", "차트번호" }, { "BirthDate", "생년월일" }, { "TypeName", "구분" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                grdPersonView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i });
            // The grid is added before the text box, so the box docks to the top first and the
            // grid fills the rest.
            this.Controls.Add(grdPerson);
            this.Controls.Add(txtFind);
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "사람 찾기";
            this.Tag = null;
            // Because Shown searches whenever text is present, a caller can set SearchText before
            // ShowDialog and see results at once.
            this.Shown += (s, e) => { if (txtFind.Text.Trim() != "") mfnSearch(); txtFind.Focus(); };
        }

        void mfnSearch()
        {
            // The trimmed text is matched anywhere in the name, so an empty box lists every valid
            // person. The union takes its column names from the first SELECT, so a staff row's
            // DoctorId lands in the ID column and its ChartID and BirthDate are empty.
            grdPerson.DataSource = Sql.ExecuteData(@"SELECT ID, Name, ChartID, BirthDate, '001' AS PType, '환자' AS TypeName FROM Patient WHERE Valid = 'Y' AND Name LIKE CONCAT('%', @iName, '%')
UNION ALL
SELECT DoctorId, Name, '' AS ChartID, '' AS BirthDate, '002' AS PType, '직원' AS TypeName FROM Doctor WHERE Valid = 'Y' AND Name LIKE CONCAT('%', @iName, '%')
ORDER BY Name;", new List<MySqlParameter> { new MySqlParameter("@iName", txtFind.Text.Trim()) });
        }

        void mfnSelect()
        {
            DataRow row = grdPersonView.GetFocusedDataRow();
            if (row == null) return;
            // The third element is the code "001" or "002", not the shown type name.
            this.Tag = new string[] { row["ID"].ToString(), row["Name"].ToString(), row["PType"].ToString() };
            this.DialogResult = DialogResult.OK;
        }
    }
}
