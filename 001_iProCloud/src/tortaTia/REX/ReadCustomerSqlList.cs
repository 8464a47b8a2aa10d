/*
 * Lists shared statistic query entries from a remote SQL Server table, customersql, and lets the
 * user copy one into the local customersql table. getList loads valid remote rows meant for this
 * clinic, optionally narrowed by the search text, then drops any row whose KeyID is already valid
 * locally. The grid therefore shows only entries not yet installed. The row's download button
 * calls downloadList, which writes the focused row locally and removes it from the grid. Releasing
 * the mouse over the grid loads that row's preview image, and the Shown event runs the first
 * search.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using iProCloud.Util;
using welroRen.Control;
using welroRen.Crypto;
using static welroRen.VariableMgr;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Message = welroRen.VariableMgr.Message;

namespace iProCloud.REX
{
  public class ReadCustomerSqlList : XtraForm
  {
    /// <summary>
    /// Remote connection string, built once in the constructor and reused by getList and
    /// grdTreatListView_MouseUp.
    /// </summary>
    private string conn = string.Empty;
    private GridControl grdTreatList;
    private GridView grdTreatListView;
    private GridColumn colNote;
    private GridColumn gridColumn26;
    private GridColumn gridColumn2;
    private RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private GridColumn gridColumn29;
    private Panel panel1;
    private TextEdit txtTreatFilter;
    private SimpleButton btnSearch;
    private SimpleButton btnHelp;
    private ToolTip toolTip1;
    private PictureBox pictureBox1;
    private IContainer components = (IContainer) null;

    public ReadCustomerSqlList()
    {
      this.InitializeComponent();
      DUCrypto duCrypto = new DUCrypto();
      // Each of the four connection parts is decrypted with DUCrypto at construction time.
      this.conn = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};", (object) duCrypto.Decrypt(""), (object) duCrypto.Decrypt("2yDy01/jVYw="), (object) duCrypto.Decrypt("caDHCZqwKYI="), (object) duCrypto.Decrypt(""));
      this.toolTip1.SetToolTip((Control) this.btnHelp, "정식으로 제공되는 통계 외에, 아이프로 클라우드 사용자의 의뢰를 받아 제작한 통계의 목록입니다.\r\n \r\n ■ 범용성이 떨어질 수 있습니다.\r\n  - 의뢰한 치과에 맞춰 제작한 통계라 누구나 편하게 사용하기에는 범용성이 떨어질 수 있습니다.\r\n  - '아이프로 클라우드'의 기능 이름(또는 개념)과 통계에서 조회되는 기능 이름(또는 개념)이 다를 수 있습니다.\r\n  - 통계의 주된 목적을 위해 일부 자료가 고의로 누락되거나 중복이 허용될 수 있습니다.\r\n \r\n ■ 비용\r\n  - 제작 의뢰 시 비용이 발생합니다.\r\n  - 유료로 제작된 사용자 통계도 아이프로 클라우드의 모든 사용자에게 무료로 공개됩니다.\r\n  - 목록에 공개된 통계는 다운로드 버튼을 클릭하여 치과에 적용할 수 있습니다.");
    }

    /// <summary>
    /// The remote rows are filled into dataSet, and the local valid rows are then subtracted by
    /// KeyID before the table is bound to the grid.
    /// </summary>
    private void getList()
    {
      DataSet dataSet = new DataSet();
      try
      {
        using (SqlConnection connection = new SqlConnection(this.conn))
        {
          try
          {
            connection.Open();
            // An empty or NULL FilterText makes a row visible to every clinic. Otherwise CHARINDEX
            // must find the business number inside it: FilterText "111,222" with BizNo "222" gives
            // 5, so the row is kept.
            string changeQueryString = "SELECT * FROM  customersql   WHERE Valid = 'Y'  AND (ISNULL(FilterText, '') = '' OR  CHARINDEX(@BizNo, FilterText ) > 0) ";
            bool hasFilter = !string.IsNullOrWhiteSpace(this.txtTreatFilter.Text);
            // The text filter is added only for non-blank input and matches a substring of either
            // the name or the description.
            if (hasFilter)
              changeQueryString += " AND (SqlName LIKE '%' + @Filter + '%' OR SqlDesc LIKE '%' + @Filter + '%'  )  ";
            using (SqlCommand selectCommand = new SqlCommand(changeQueryString, connection))
            {
              selectCommand.Parameters.AddWithValue("@BizNo", (object) Convert.ToString((object) ClinicInfo.gBizNo));
              if (hasFilter)
                selectCommand.Parameters.AddWithValue("@Filter", (object) this.txtTreatFilter.Text);
              SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
              sqlDataAdapter.Fill(dataSet);
              sqlDataAdapter.Dispose();
            }
          }
          catch
          {
          }
          finally
          {
            connection.Close();
          }
        }
      }
      catch
      {
      }
      // The local valid rows come from the Sql helper and are used only to hide entries that are
      // already installed.
      DataTable dataTable = Sql.ExecuteData("SELECT * FROM  customersql  WHERE Valid = 'Y'  ;", (List<MySqlParameter>) null);
      foreach (DataRow row in dataTable.Rows)
      {
        try
        {
          // If Select finds no match, indexing [0] throws and the catch skips that row. If the
          // remote fill produced no table, Tables[0] throws for every row in the same way.
          DataRow installedRow = dataSet.Tables[0].Select(string.Format("KeyID = {0} ", (object) row["KeyID"].ToString()))[0];
          dataSet.Tables[0].Rows.Remove(installedRow);
        }
        catch
        {
        }
      }
      // When the remote query failed, no table exists and the grid keeps whatever it showed
      // before.
      if (dataSet.Tables.Count == 0)
        return;
      this.grdTreatList.DataSource = (object) dataSet.Tables[0];
    }

    private void btnSearch_Click(object sender, EventArgs e) => this.getList();

    private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e) => this.downloadList();

    /// <summary>
    /// Copies the focused grid row into the local table, stamping it with the logged-in user and
    /// the current time.
    /// </summary>
    private void downloadList()
    {
      try
      {
        List<MySqlParameter> parameters = new List<MySqlParameter>()
        {
          new MySqlParameter("@KeyID", (object) ((ColumnView) this.grdTreatListView).GetFocusedRowCellValue("KeyID").ToString()),
          new MySqlParameter("@SqlName", (object) ((ColumnView) this.grdTreatListView).GetFocusedRowCellValue("SqlName").ToString()),
          new MySqlParameter("@SqlDesc", (object) ((ColumnView) this.grdTreatListView).GetFocusedRowCellValue("SqlDesc").ToString()),
          new MySqlParameter("@FormName", (object) ((ColumnView) this.grdTreatListView).GetFocusedRowCellValue("FormName").ToString()),
          new MySqlParameter("@UpdID", (object) Convert.ToString((object) UserLogin.gUserId))
        };
        // DisSeq is set to the current maximum plus 1, or to 1 on an empty table, so the entry
        // sorts last. A duplicate key revalidates the existing row and moves it to the end. MySQL
        // reports 1 affected row for an insert and 2 for an update, so both pass the check below.
        int num1 = Sql.ExecuteNonQuery("INSERT  INTO customersql (KeyID, SqlName, SqlDesc, FormName, DisSeq, Valid, UpdID, UpdDate)\r\n                   SELECT @KeyID, @SqlName, @SqlDesc, @FormName, IFNULL((SELECT MAX(DisSeq) FROM customersql), 0) +1, 'Y', @UpdID, Now() \r\n                   ON DUPLICATE KEY UPDATE Valid = 'Y',  UpdId= @UpdID,  UpdDate = Now(), DisSeq = IFNULL((SELECT MAX(DisSeq) FROM customersql), 0) +1 ;    ", parameters);
        if (num1 <= 0)
          return;
        // After the save message, the row is deleted from the grid so that the same entry cannot
        // be downloaded twice from this list.
        iProMessageBox.Show(Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
        ((ColumnView) this.grdTreatListView).DeleteRow(((ColumnView) this.grdTreatListView).FocusedRowHandle);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Clicking the search button programmatically runs getList once the form is visible.
    /// </summary>
    private void ReadCustomerSqlList_Shown(object sender, EventArgs e) => this.btnSearch.PerformClick();

    /// <summary>
    /// The image is cleared first, so a failed lookup or a non-data row leaves the preview blank.
    /// </summary>
    private void grdTreatListView_MouseUp(object sender, MouseEventArgs e)
    {
      this.pictureBox1.Image = (Image) null;
      if (((ColumnView) this.grdTreatListView).FocusedRowHandle < 0)
        return;
      DataSet dataSet = new DataSet();
      using (SqlConnection connection = new SqlConnection(this.conn))
      {
        try
        {
          connection.Open();
          // Re-queries the focused KeyID so that a preview is shown only while the remote row is
          // still valid.
          string str = "SELECT * FROM  customersql   WHERE Valid = 'Y' AND  KeyID = @KeyID ";
          using (SqlCommand selectCommand = new SqlCommand(str, connection))
          {
            selectCommand.Parameters.AddWithValue("@KeyID", (object) ((ColumnView) this.grdTreatListView).GetFocusedRowCellValue("KeyID").ToString());
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
            sqlDataAdapter.Fill(dataSet);
            sqlDataAdapter.Dispose();
          }
          // If no row came back, Rows[0] throws, the catch runs and the image stays cleared. The
          // image bytes come from the grid's PreView cell, not from the re-queried row.
          if (dataSet.Tables[0].Rows[0][0].GetType() != typeof (DBNull))
            this.pictureBox1.Image = Common.GetImage((byte[]) ((ColumnView) this.grdTreatListView).GetFocusedRowCellValue("PreView"));
          else
            this.pictureBox1.Image = (Image) null;
        }
        catch
        {
        }
        finally
        {
          connection.Close();
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The filter box, search button and help button sit in a top panel with the grid below them,
    /// and the picture box fills the remaining space. Only three of the four grid columns are
    /// marked visible, which leaves KeyID hidden while it is still readable by field name.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (ReadCustomerSqlList));
      this.grdTreatList = new GridControl();
      this.grdTreatListView = new GridView();
      this.colNote = new GridColumn();
      this.gridColumn26 = new GridColumn();
      this.gridColumn2 = new GridColumn();
      this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
      this.gridColumn29 = new GridColumn();
      this.panel1 = new Panel();
      this.btnHelp = new SimpleButton();
      this.btnSearch = new SimpleButton();
      this.txtTreatFilter = new TextEdit();
      this.toolTip1 = new ToolTip(this.components);
      this.pictureBox1 = new PictureBox();
      ((ISupportInitialize) this.grdTreatList).BeginInit();
      ((ISupportInitialize) this.grdTreatListView).BeginInit();
      ((ISupportInitialize) this.repositoryItemButtonEdit1).BeginInit();
      this.panel1.SuspendLayout();
      ((ISupportInitialize) this.txtTreatFilter.Properties).BeginInit();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.SuspendLayout();
      // grdTreatList
      this.grdTreatList.Dock = DockStyle.Top;
      this.grdTreatList.EmbeddedNavigator.Margin = new Padding(2);
      this.grdTreatList.Location = new Point(0, 53);
      this.grdTreatList.MainView = (BaseView) this.grdTreatListView;
      this.grdTreatList.Margin = new Padding(2);
      this.grdTreatList.Name = "grdTreatList";
      this.grdTreatList.RepositoryItems.AddRange(new RepositoryItem[1]
      {
        (RepositoryItem) this.repositoryItemButtonEdit1
      });
      this.grdTreatList.Size = new Size(1200, 390);
      this.grdTreatList.TabIndex = 114;
      this.grdTreatList.ViewCollection.AddRange(new BaseView[1]
      {
        (BaseView) this.grdTreatListView
      });
      // grdTreatListView
      this.grdTreatListView.ColumnPanelRowHeight = 30;
      this.grdTreatListView.Columns.AddRange(new GridColumn[4]
      {
        this.colNote,
        this.gridColumn26,
        this.gridColumn2,
        this.gridColumn29
      });
      this.grdTreatListView.DetailHeight = 50;
      this.grdTreatListView.GridControl = this.grdTreatList;
      this.grdTreatListView.GroupRowHeight = 25;
      this.grdTreatListView.IndicatorWidth = 31;
      this.grdTreatListView.Name = "grdTreatListView";
      this.grdTreatListView.OptionsView.ColumnAutoWidth = false;
      this.grdTreatListView.OptionsView.ShowGroupPanel = false;
      this.grdTreatListView.RowHeight = 22;
      this.grdTreatListView.SynchronizeClones = false;
      this.grdTreatListView.MouseUp += new MouseEventHandler(this.grdTreatListView_MouseUp);
      // colNote
      this.colNote.AppearanceCell.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.colNote.AppearanceCell.Options.UseFont = true;
      this.colNote.AppearanceCell.Options.UseTextOptions = true;
      this.colNote.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.colNote.AppearanceHeader.Font = new Font("맑은 고딕", 10.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 129);
      this.colNote.AppearanceHeader.ForeColor = Color.Black;
      this.colNote.AppearanceHeader.Options.UseFont = true;
      this.colNote.AppearanceHeader.Options.UseForeColor = true;
      this.colNote.AppearanceHeader.Options.UseTextOptions = true;
      this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colNote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.colNote.Caption = "이름";
      this.colNote.FieldName = "SqlName";
      this.colNote.MinWidth = 18;
      this.colNote.Name = "colNote";
      this.colNote.OptionsColumn.AllowEdit = false;
      this.colNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
      this.colNote.Visible = true;
      this.colNote.VisibleIndex = 0;
      this.colNote.Width = 300;
      // gridColumn26
      this.gridColumn26.AppearanceCell.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gridColumn26.AppearanceCell.Options.UseFont = true;
      this.gridColumn26.AppearanceHeader.Font = new Font("맑은 고딕", 10.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 129);
      this.gridColumn26.AppearanceHeader.ForeColor = Color.Black;
      this.gridColumn26.AppearanceHeader.Options.UseFont = true;
      this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
      this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
      this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridColumn26.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridColumn26.Caption = "설명";
      this.gridColumn26.FieldName = "SqlDesc";
      this.gridColumn26.MinWidth = 16;
      this.gridColumn26.Name = "gridColumn26";
      this.gridColumn26.OptionsColumn.AllowEdit = false;
      this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn26.Visible = true;
      this.gridColumn26.VisibleIndex = 1;
      this.gridColumn26.Width = 700;
      // gridColumn2
      this.gridColumn2.AppearanceHeader.Font = new Font("맑은 고딕", 10.75f, FontStyle.Bold);
      this.gridColumn2.AppearanceHeader.Options.UseFont = true;
      this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
      this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridColumn2.Caption = " ";
      this.gridColumn2.ColumnEdit = (RepositoryItem) this.repositoryItemButtonEdit1;
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 2;
      this.gridColumn2.Width = 100;
      // repositoryItemButtonEdit1
      this.repositoryItemButtonEdit1.AutoHeight = false;
      serializableAppearanceObject1.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 129);
      serializableAppearanceObject1.ForeColor = Color.Navy;
      serializableAppearanceObject1.Options.UseFont = true;
      serializableAppearanceObject1.Options.UseForeColor = true;
      this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Glyph, "다운로드", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), (DevExpress.Utils.AppearanceObject) serializableAppearanceObject1, (DevExpress.Utils.AppearanceObject) serializableAppearanceObject2, (DevExpress.Utils.AppearanceObject) serializableAppearanceObject3, (DevExpress.Utils.AppearanceObject) serializableAppearanceObject4, "", (object) null, (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Simple;
      this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
      this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
      // gridColumn29
      this.gridColumn29.AppearanceCell.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.gridColumn29.AppearanceCell.Options.UseFont = true;
      this.gridColumn29.AppearanceHeader.Font = new Font("맑은 고딕", 10.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 129);
      this.gridColumn29.AppearanceHeader.Options.UseFont = true;
      this.gridColumn29.Caption = "KeyID";
      this.gridColumn29.FieldName = "KeyID";
      this.gridColumn29.MinWidth = 18;
      this.gridColumn29.Name = "gridColumn29";
      this.gridColumn29.Width = 67;
      // panel1
      this.panel1.Controls.Add((Control) this.btnHelp);
      this.panel1.Controls.Add((Control) this.btnSearch);
      this.panel1.Controls.Add((Control) this.txtTreatFilter);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(1200, 53);
      this.panel1.TabIndex = 115;
      // btnHelp
      this.btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnHelp.Appearance.BackColor = Color.White;
      this.btnHelp.Appearance.BorderColor = Color.White;
      this.btnHelp.Appearance.Font = new Font("맑은 고딕", 11f);
      this.btnHelp.Appearance.ForeColor = Color.Black;
      this.btnHelp.Appearance.Options.UseBackColor = true;
      this.btnHelp.Appearance.Options.UseBorderColor = true;
      this.btnHelp.Appearance.Options.UseFont = true;
      this.btnHelp.Appearance.Options.UseForeColor = true;
      this.btnHelp.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.btnHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("btnHelp.ImageOptions.SvgImage");
      this.btnHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
      this.btnHelp.ImageOptions.SvgImageSize = new Size(20, 20);
      this.btnHelp.Location = new Point(1169, 16);
      this.btnHelp.Margin = new Padding(4, 5, 4, 5);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.PaintStyle = PaintStyles.Light;
      this.btnHelp.Size = new Size(26, 25);
      this.btnHelp.TabIndex = 1218;
      // btnSearch
      this.btnSearch.Appearance.BackColor = Color.FromArgb(66, 94, 128);
      this.btnSearch.Appearance.BorderColor = Color.FromArgb(66, 94, 128);
      this.btnSearch.Appearance.Font = new Font("맑은 고딕", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnSearch.Appearance.ForeColor = Color.White;
      this.btnSearch.Appearance.Options.UseBackColor = true;
      this.btnSearch.Appearance.Options.UseBorderColor = true;
      this.btnSearch.Appearance.Options.UseFont = true;
      this.btnSearch.Appearance.Options.UseForeColor = true;
      this.btnSearch.Location = new Point(423, 4);
      this.btnSearch.Margin = new Padding(3, 4, 3, 4);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new Size(120, 40);
      this.btnSearch.TabIndex = 1217;
      this.btnSearch.Text = "조회";
      this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
      // txtTreatFilter
      this.txtTreatFilter.EditValue = (object) "";
      this.txtTreatFilter.ImeMode = ImeMode.Hangul;
      this.txtTreatFilter.Location = new Point(12, 13);
      this.txtTreatFilter.Margin = new Padding(3, 4, 3, 4);
      this.txtTreatFilter.Name = "txtTreatFilter";
      this.txtTreatFilter.Properties.Appearance.Options.UseFont = true;
      this.txtTreatFilter.Properties.NullText = "용어 검색";
      this.txtTreatFilter.Size = new Size(394, 26);
      this.txtTreatFilter.TabIndex = 1181;
      // toolTip1
      this.toolTip1.AutoPopDelay = 50000;
      this.toolTip1.BackColor = SystemColors.GradientInactiveCaption;
      this.toolTip1.InitialDelay = 500;
      this.toolTip1.ReshowDelay = 100;
      // pictureBox1
      this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
      this.pictureBox1.Dock = DockStyle.Fill;
      this.pictureBox1.Location = new Point(0, 443);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(1200, 527);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 119;
      this.pictureBox1.TabStop = false;
      // ReadCustomerSqlList
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(1200, 970);
      this.Controls.Add((Control) this.pictureBox1);
      this.Controls.Add((Control) this.grdTreatList);
      this.Controls.Add((Control) this.panel1);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "ReadCustomerSqlList";
      this.Text = "사용자 통계 목록";
      this.Shown += new EventHandler(this.ReadCustomerSqlList_Shown);
      ((ISupportInitialize) this.grdTreatList).EndInit();
      ((ISupportInitialize) this.grdTreatListView).EndInit();
      ((ISupportInitialize) this.repositoryItemButtonEdit1).EndInit();
      this.panel1.ResumeLayout(false);
      ((ISupportInitialize) this.txtTreatFilter.Properties).EndInit();
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.ResumeLayout(false);
    }
  }
}
