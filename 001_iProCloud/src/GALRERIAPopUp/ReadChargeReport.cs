/*
 * Shows claim reports for one year-month and drills down through them with cascading DevExpress
 * grids. The month combo is filled from both ChargeMaster and CarChargeMaster, and its digits are
 * the date parameter for the queries. Load fills the master grid. Focusing a master row loads its
 * persons, and focusing a person loads the disease, detail, prescription and particular grids.
 * Each step calls the next click handler directly with null arguments, and the master row's Gubun
 * picks the Car or regular tables at both levels. The checkboxes filter the master grid by
 * ChargeGubun codes, and the two grid views replace the stock popup menus with their own context
 * menus.
 */
using DevExpress.Utils.Menu;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using iProCloud.Interface;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
	public partial class ReadChargeReport : DevExpress.XtraEditors.XtraForm, GALRERIAChargeReportShow
	{
		private DevExpress.XtraGrid.GridControl mgrdExcel = null; //엑셀 출력 GridControl
		/// <summary>
		/// Created in the constructor and used for every named query; each call passes
		/// "ReadChargeReport" plus a table or section name and a MySqlParameter list.
		/// </summary>
		private iProCloud.DBService.dbGALRERIAMain _dbGALRERIA;
		/// <summary>
		/// Backs the ChargeGubun property; the field has no initializer, so the constructor always
		/// sets it to "M" and only a later property set changes it.
		/// </summary>
		private string mstrChargeGubun;
		private bool IsCheatKeyEnabled = false;
		private string CheatKeyBuffer;
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.TextEdit txtUnionPrice;
		private DevExpress.XtraEditors.TextEdit textEdit11;
		private DevExpress.XtraEditors.TextEdit textEdit15;
		private DevExpress.XtraEditors.TextEdit txtSelfPrice;
		private DevExpress.XtraEditors.TextEdit txtTreatDate;
		private DevExpress.XtraEditors.TextEdit textEdit14;
		private DevExpress.XtraEditors.TextEdit textEdit12;
		private DevExpress.XtraEditors.TextEdit txtTotalPrice;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		public DevExpress.XtraGrid.GridControl grdDisease;
		private DevExpress.XtraGrid.Views.Grid.GridView grdDiseaseView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.GridControl grdDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView grdDetailView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraGrid.GridControl grdPrescription;
		private DevExpress.XtraGrid.Views.Grid.GridView grdPrescriptionView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraGrid.GridControl grdParticular;
		private DevExpress.XtraGrid.Views.Grid.GridView grdParticularView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraGrid.GridControl grdChargePerson;
		private DevExpress.XtraGrid.Views.Grid.GridView grdBaseView;
		private DevExpress.XtraGrid.Columns.GridColumn colMgmtNo;
		private DevExpress.XtraGrid.Columns.GridColumn colChartID;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colClassDiv;
		private DevExpress.XtraGrid.Columns.GridColumn colChargeGubun;
		private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
		private DevExpress.XtraGrid.Columns.GridColumn colAcceptanceNum;
		private DevExpress.XtraGrid.Columns.GridColumn colSerialNum;
		private DevExpress.XtraGrid.Columns.GridColumn colReason;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
		private DevExpress.XtraGrid.GridControl grdChargeMaster;
		private DevExpress.XtraGrid.Views.Grid.GridView grdMasterView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private System.Windows.Forms.CheckBox chkGongdanCharge;
		private System.Windows.Forms.CheckBox chkAddCharge;
		private System.Windows.Forms.CheckBox chkComplCharge;
		private System.Windows.Forms.CheckBox chkOmisCharge;
		private System.Windows.Forms.CheckBox chkFirstCharge;
		private DevExpress.XtraEditors.SimpleButton btnRight;
		private DevExpress.XtraEditors.SimpleButton btnLeft;
		private DevExpress.XtraEditors.ComboBoxEdit cboYear;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
		private System.Windows.Forms.ContextMenuStrip ConChargePerson;
		private System.Windows.Forms.ToolStripMenuItem ChangeMgmtNo;
		private System.Windows.Forms.ToolStripMenuItem ReturnCharge;
		private System.Windows.Forms.ToolStripMenuItem GongdanCharge;
		private System.Windows.Forms.ToolStripMenuItem GongdanChargeCancel;
		private System.Windows.Forms.ContextMenuStrip ConChargeDate;
		private System.Windows.Forms.ToolStripMenuItem DeleteCharge;
		private DevExpress.Utils.ToolTipController TtcParticularRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
		private DevExpress.XtraEditors.SimpleButton BtnLoad;
		private DevExpress.XtraEditors.SimpleButton BtnExcel;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
		private DevExpress.XtraEditors.SimpleButton btnFilter;
		private DevExpress.XtraEditors.TextEdit txtSearch;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;

		public string ChargeGubun
		{
			get { return mstrChargeGubun; }
			set { mstrChargeGubun = value; }
		}

		//GALRERIAChargeReportShow 처치보고서 사용부분
		public void RefreshReport()
		{
			// Only rebuilds the month list and its selection; the grids keep whatever they showed
			// until Load is pressed again.
			mfnYearCombo();
		}

		public ReadChargeReport()
		{
			InitializeComponent();

			// The database service must exist before any load or click handler runs, because they
			// all query through it.
			_dbGALRERIA = new DBService.dbGALRERIAMain();
			if(string.IsNullOrEmpty(mstrChargeGubun))
				mstrChargeGubun = "M";
		}

		/// <summary>
		/// Rebuilds the month list from the distinct Year/Mm pairs found in either master table and
		/// selects the label of the last row returned.
		/// </summary>
		private void mfnYearCombo()
		{
			cboYear.Properties.Items.Clear();

			// UNION ALL keeps duplicates from the two tables, and the GROUP BY then collapses each
			// year-month to one entry.
			string sql = @"SELECT Year, Mm 
						FROM (SELECT Yyyy as Year, Mm FROM ChargeMaster UNION ALL SELECT Yyyy as Year, Mm FROM CarChargeMaster) a 
						GROUP BY Year, Mm;";

			DataTable dt = Sql.ExecuteData(sql, null);
			if (dt.Rows.Count > 0)
			{
				foreach (DataRow dr in dt.Rows)
				{
					// Labels look like "2024년 05월" when Mm is "05"; later queries strip every
					// non-digit, turning that label into "202405".
					cboYear.Properties.Items.Add(dr["Year"].ToString() + "년 " + dr["Mm"].ToString() + "월");
				}

				// The last row of the result becomes the combo text; no ORDER BY is given, so that
				// row is whatever the database returns last.
				var lastRow = dt.Rows[dt.Rows.Count - 1];
				cboYear.Text = lastRow["Year"].ToString() + "년 " + lastRow["Mm"].ToString() + "월";

				btnLeft.Enabled = btnRight.Enabled = true;
			}
			else
			{
				// With no claims at all, this adds the current month as the only item without
				// setting the combo text, and it disables the arrow buttons.
				cboYear.Properties.Items.Add(DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월");
				btnLeft.Enabled = btnRight.Enabled = false;
			}
		}

		/// <summary>
		/// Clears the price boxes and all six grids, including the master grid, so a reload starts
		/// from an empty screen.
		/// </summary>
		private void mfnInitControl()
		{
			this.txtTreatDate.Text = "";
			this.txtUnionPrice.Text = "";
			this.txtSelfPrice.Text = "";
			this.txtTotalPrice.Text = "";
			this.grdChargeMaster.DataSource = null;
			this.grdChargePerson.DataSource = null;
			this.grdDisease.DataSource = null;
			this.grdDetail.DataSource = null;
			this.grdPrescription.DataSource = null;
			this.grdParticular.DataSource = null;
		}

		/// <summary>
		/// Sends the focused person row's "ID" to the main form through ICommon. A focused row with
		/// a null ID throws on ToString.
		/// </summary>
		private void mfnSendPatientInfo()
		{
			((ICommon)(Program.MainForm)).SendSearchedPatientInfo(grdBaseView.GetFocusedRowCellValue("ID").ToString());
		}

		/// <summary>
		/// Only boxed decimal values are formatted; DBNull, null, int or any other type gives "".
		/// Convert.ToInt32 rounds to the nearest integer with ties to even, so 12345.5 becomes
		/// 12346 and then "12,346" under a comma-grouping culture. Values outside the int range
		/// throw OverflowException.
		/// </summary>
		private string mfnDBObjToIntString(object pObj)
		{
			if (pObj is decimal == false)
				return "";

			return string.Format("{0:N0}", Convert.ToInt32(pObj));
		}

		/// <summary>
		/// Clears the screen, then queries the "ChargeData" section for the selected month and
		/// binds it to the master grid.
		/// </summary>
		private void mfnDateGridLoad()
		{
			mfnInitControl();

			List<MySqlParameter> paramList = new List<MySqlParameter>();
			// "2024년 05월" becomes "202405" here; an empty combo text sends "".
			paramList.Add(new MySqlParameter("@iYear", Regex.Replace(cboYear.Text, @"\D", "")));
			DataTable dt = _dbGALRERIA.ExecuteData("ReadChargeReport", "ChargeData", paramList);
			grdChargeMaster.DataSource = dt;
			if (dt.Rows.Count > 0)
			{
				grdChargeMaster.Focus();
				grdMasterView.FocusedRowHandle = 0;
				// Focuses the first master row and runs its click handler directly, which cascades
				// into the person and detail grids.
				grdChargeMaster_Click(null, null);
			}
			else
			{
				iProMessageBox.Show("청구내역이 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
			}
		}

		/// <summary>
		/// Rebuilds the master filter from the checkboxes, joining one clause per checked box with
		/// OR. For example, checking first and completed gives " ChargeGubun = '001' OR
		/// ChargeGubun = '002' ". The omission box covers two codes, '003' and '000'.
		/// </summary>
		private void mfnDateGridFilter()
		{
			grdMasterView.ClearColumnsFilter(); //컬럼에 걸린 필터가 제거됩니다.
			grdMasterView.ActiveFilterString = "";

			// With no box checked, the filter stays empty and every row shows;
			// chkCharge_CheckedChanged does not call this method in that state.
			if (chkFirstCharge.Checked == true || chkOmisCharge.Checked == true || chkComplCharge.Checked == true || chkAddCharge.Checked == true || chkGongdanCharge.Checked == true)
			{
				if (chkFirstCharge.Checked == true) grdMasterView.ActiveFilterString += " ChargeGubun = '001' ";
				// The leading "OR " is added only when an earlier clause exists, so the string
				// never starts with OR.
				if (chkOmisCharge.Checked == true) grdMasterView.ActiveFilterString += (string.IsNullOrEmpty(grdMasterView.ActiveFilterString) == true ? "" : "OR ") + " ChargeGubun = '003' OR ChargeGubun = '000' ";
				if (chkComplCharge.Checked == true) grdMasterView.ActiveFilterString += (string.IsNullOrEmpty(grdMasterView.ActiveFilterString) == true ? "" : "OR ") + " ChargeGubun = '002' ";
				if (chkAddCharge.Checked == true) grdMasterView.ActiveFilterString += (string.IsNullOrEmpty(grdMasterView.ActiveFilterString) == true ? "" : "OR ") + " ChargeGubun = '004' ";
				if (chkGongdanCharge.Checked == true) grdMasterView.ActiveFilterString += (string.IsNullOrEmpty(grdMasterView.ActiveFilterString) == true ? "" : "OR ") + " ChargeGubun = '005' ";
			}

			// RowCount counts the rows left after filtering, so the first visible row is focused
			// and the cascade re-runs for it.
			if (grdMasterView.RowCount > 0)
			{
				grdMasterView.FocusedRowHandle = 0;
				grdChargeMaster_Click(null, null);
			}
			else
			{
				// When the filter leaves nothing, the master DataSource is also dropped, so later
				// checkbox changes show no rows until Load is pressed again.
				grdChargeMaster.DataSource = null;
				grdChargePerson.DataSource = null;
				grdDisease.DataSource = null;
				grdDetail.DataSource = null;
				grdPrescription.DataSource = null;
				grdParticular.DataSource = null;
			}
		}

		/// <summary>
		/// Appends particular entries to the list it is given and returns that same list; the
		/// caller relies on the appended items, not the return value. Rows with Gubun "3" or "4"
		/// map their named columns directly. Every other row is read as a wide row, one entry per
		/// qualifying non-empty column.
		/// </summary>
		private List<ChargeParticular> mfnParticularList(DataTable dtParticular, List<ChargeParticular> list, DataTable dtRemark = null)
		{
			List<ChargeParticular> particularList = list;
			foreach (DataRow dr in dtParticular.Rows)
			{
				// Rows with Gubun "3" or "4" already carry their code, name and remark, so they
				// need no lookup in dtRemark.
				if (dr["Gubun"].ToString() == "3" || dr["Gubun"].ToString() == "4")
				{
					particularList.Add(new ChargeParticular()
					{
						Gubun = dr["Gubun"].ToString(),
						PCode = dr["PCode"].ToString(),
						CodeName = dr["CodeName"].ToString(),
						PNote = dr["PNote"].ToString(),
						ItemsCode = dr["ItemsCode"].ToString(),
						PresId = dr["PresId"].ToString(),
						CodeRemark = dr["Remark"].ToString()
					});
				}
				else
				{
					// Starts at index 1, so column 0 is never treated as a code column.
					for (int i = 1; i < dr.ItemArray.Length; i++)
					{
						string strPCode = dtParticular.Columns[i].ColumnName;
						// A column qualifies when its name contains any of MS, MT, Dent, JS, JT or
						// JX as a substring. That name becomes the PCode, so a column named "MS1"
						// holding text yields an entry with PCode "MS1".
						if (!strPCode.Contains("MS") && !strPCode.Contains("MT") && !strPCode.Contains("Dent") && !strPCode.Contains("JS") && !strPCode.Contains("JT") && !strPCode.Contains("JX"))
							continue;

						// DBNull converts to "", so empty cells produce no entry.
						string pNote = dr.ItemArray[i]?.ToString();

						if (!string.IsNullOrEmpty(pNote))
						{
							// dtRemark is dereferenced here. A call without it therefore throws as
							// soon as a wide row has a non-empty qualifying column. Codes missing
							// from dtRemark get an empty name and remark.
							var queryPCode = dtRemark.AsEnumerable().Where(p => p.Field<string>("Code") == strPCode);
							
							particularList.Add(new ChargeParticular()
							{
								Gubun = dr["Gubun"].ToString(),
								PCode = strPCode,
								CodeName = queryPCode.Count() > 0 ? queryPCode.First()["CodeName"].ToString() : "",
								PNote = pNote,
								ItemsCode = dr["ItemsCode"].ToString(),
								PresId = dr["PresId"].ToString(),
								CodeRemark = queryPCode.Count() > 0 ? queryPCode.First()["Remark"].ToString() : ""
							});
						}
					}
				}
			}

			return particularList;
		}

		/// <summary>
		/// Steps one item back in the month list and stops at the first item; it changes only the
		/// selection, and the grids reload on Load.
		/// </summary>
		private void btnLeft_Click(object sender, EventArgs e)
		{
			int tmp = cboYear.SelectedIndex;
			if (tmp != 0)
			{
				this.cboYear.SelectedIndex = tmp - 1;
			}
		}

		/// <summary>
		/// Steps one item forward and stops at the last item.
		/// </summary>
		private void btnRight_Click(object sender, EventArgs e)
		{
			int tmp = cboYear.SelectedIndex;
			if (tmp != cboYear.Properties.Items.Count - 1)
			{
				this.cboYear.SelectedIndex = tmp + 1;
			}
		}

		private void BtnLoad_Click(object sender, EventArgs e)
		{
			mfnDateGridLoad();
		}

		private void BtnExcel_Click(object sender, EventArgs e)
		{
			// Exports the person grid, the one currently showing the focused master row's persons,
			// not the master grid.
			GridObjectMgr.FunctionExcel(grdChargePerson, "", "");
		}

		private void chkCharge_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking the last box shows a message and leaves that box unchecked, but the
			// previous filter stays in place because mfnDateGridFilter is skipped.
			if(chkComplCharge.Checked == false && chkFirstCharge.Checked == false && chkOmisCharge.Checked == false && chkAddCharge.Checked == false && chkGongdanCharge.Checked == false)
			{
				MessageBox.Show("청구구분을 선택 해 주세요.");
				return;
			}
			else
				mfnDateGridFilter();
		}

		/// <summary>
		/// Loads the persons for the focused master row. It sets the column layout by ChargeGubun
		/// and then cascades into the first person's details.
		/// </summary>
		private void grdChargeMaster_Click(object sender, EventArgs e)
		{
			if (grdMasterView.RowCount <= 0)
				return;

			// A master Gubun of "Car" switches the query to the CarChargePerson section; any other
			// value uses ChargePerson.
			var strTableName = grdMasterView.GetFocusedRowCellValue("Gubun").ToString().Equals("Car") ? "CarChargePerson" : "ChargePerson";
			var strChargeGubun = grdMasterView.GetFocusedRowCellValue("ChargeGubun").ToString();

			List<MySqlParameter> paramList = new List<MySqlParameter>();
			// @iDate uses the digits of the combo text, so the combo must still show the month the
			// master grid was loaded for.
			paramList.Add(new MySqlParameter("@iDate", Regex.Replace(cboYear.Text, @"\D", "")));
			paramList.Add(new MySqlParameter("@iChargeGubun", grdMasterView.GetFocusedRowCellValue("ChargeGubun").ToString()));
			paramList.Add(new MySqlParameter("@iDemandNum", grdMasterView.GetFocusedRowCellValue("DemandNum").ToString()));
			// ReportDate loses its dashes, for example "2024-05-10" becomes "20240510".
			paramList.Add(new MySqlParameter("@iReportDate", grdMasterView.GetFocusedRowCellValue("ReportDate").ToString().Replace("-", "")));
			DataTable dt = _dbGALRERIA.ExecuteData("ReadChargeReport", strTableName, paramList);
			grdChargePerson.DataSource = dt;
			if (dt.Rows.Count > 0)
			{
				// Codes "002" and "004" turn off auto width, fix five column widths and show the
				// acceptance and serial columns.
				if (strChargeGubun.Equals("002") || strChargeGubun.Equals("004"))
				{
					grdBaseView.OptionsView.ColumnAutoWidth = false;
					colMgmtNo.Width = 85;
					colChartID.Width = 90;
					colName.Width = 95;
					colClassDiv.Width = 85;
					colChargeGubun.Width = 80;

					colAcceptanceNum.Visible = true;
					colSerialNum.Visible = true;
					// The reason column shows only for "002", not for "004".
					colReason.Visible = strChargeGubun.Equals("002") ? true : false;
				}
				else
				{
					grdBaseView.OptionsView.ColumnAutoWidth = true;
					colAcceptanceNum.Visible = false;
					colSerialNum.Visible = false;
					colReason.Visible = false;
				}

				// Focuses the first person row and runs its handler so the detail area matches it.
				grdBaseView.FocusedRowHandle = 0;
				grdChargePerson_Click(null, null);
			}
		}

		/// <summary>
		/// Fills the treatment date, prices and four detail grids for the focused person. With no
		/// person rows it clears them instead. It reads the master view's focused row too, so
		/// master focus must still be the row that produced this person list.
		/// </summary>
		private void grdChargePerson_Click(object sender, EventArgs e)
		{
			if (grdBaseView.RowCount <= 0)
			{
				this.txtTreatDate.Text = "";
				this.txtUnionPrice.Text = "";
				this.txtSelfPrice.Text = "";
				this.txtTotalPrice.Text = "";
				this.grdDisease.DataSource = null;
				this.grdDetail.DataSource = null;
				this.grdPrescription.DataSource = null;
				this.grdParticular.DataSource = null;
				return;
			}

			mfnSendPatientInfo();

			// Chooses the Car or regular detail section by the master row's Gubun, the same way as
			// the person query.
			var strTableName = grdMasterView.GetFocusedRowCellValue("Gubun").ToString().Equals("Car") ? "CarChargeDetail" : "ChargeDetail";
			
			// TreatDate must be exactly eight digits in yyyyMMdd form, or ParseExact throws
			// FormatException; "20240510" is shown as "2024-05-10".
			DateTime explicitDate = DateTime.ParseExact(grdBaseView.GetFocusedRowCellValue("TreatDate").ToString(), "yyyyMMdd", null);
			this.txtTreatDate.Text = explicitDate.ToString("yyyy-MM-dd");
			this.txtTotalPrice.Text = mfnDBObjToIntString(grdBaseView.GetFocusedRowCellValue("TotalPrice"));
			this.txtSelfPrice.Text = mfnDBObjToIntString(grdBaseView.GetFocusedRowCellValue("SelfPrice"));
			this.txtUnionPrice.Text = mfnDBObjToIntString(grdBaseView.GetFocusedRowCellValue("UnionPrice"));

			List<MySqlParameter> paramList = new List<MySqlParameter>();
			paramList.Add(new MySqlParameter("@iDate", grdBaseView.GetFocusedRowCellValue("TreatDate").ToString()));
			paramList.Add(new MySqlParameter("@iReportDate", grdBaseView.GetFocusedRowCellValue("ReportDate").ToString().Replace("-", "")));
			paramList.Add(new MySqlParameter("@iDemandNum", grdBaseView.GetFocusedRowCellValue("DemandNum").ToString()));
			paramList.Add(new MySqlParameter("@iChargeGubun", grdBaseView.GetFocusedRowCellValue("ChargeGubunCode").ToString()));
			paramList.Add(new MySqlParameter("@iMgmtNo", grdBaseView.GetFocusedRowCellValue("MgmtNo").ToString()));
			paramList.Add(new MySqlParameter("@iGalreriaDayID", grdBaseView.GetFocusedRowCellValue("GalreriaDayId").ToString()));
			// The result must hold at least seven tables in a fixed order. Tables 0-2 go to the
			// disease, detail and prescription grids. Tables 3-5 hold particular rows, and table 6
			// holds the code name and remark lookup.
			DataSet ds = _dbGALRERIA.ExecuteDataSet("ReadChargeReport", strTableName, paramList);
			grdDisease.DataSource = ds.Tables[0];
			grdDetail.DataSource = ds.Tables[1];
			grdPrescription.DataSource = ds.Tables[2];

			List<ChargeParticular> chargeParticularList = new List<ChargeParticular>();
			// Tables 3 and 4 may hold wide rows, so they are read with the lookup table 6.
			if (ds.Tables[3].Rows.Count > 0)
				mfnParticularList(ds.Tables[3], chargeParticularList, ds.Tables[6]);
			if (ds.Tables[4].Rows.Count > 0)
				mfnParticularList(ds.Tables[4], chargeParticularList, ds.Tables[6]);

			// Table 5 is read without a lookup table, so it works only when its rows have Gubun
			// "3" or "4" or no non-empty qualifying columns.
			if (ds.Tables[5].Rows.Count > 0)
				mfnParticularList(ds.Tables[5], chargeParticularList);

			// Tables 3, 4 and 5 are merged into one list in that order before binding.
			grdParticular.DataSource = chargeParticularList;
		}

		/// <summary>
		/// Suppresses the grid's own popup menu and shows ConChargeDate at the cursor; with no
		/// master rows the stock menu is left as it is.
		/// </summary>
		private void grdMasterView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (grdMasterView.RowCount <= 0)
				return;
			////// Popup 다시 그리기 위한 이벤트 막음 //////
			e.Allow = false;

			ConChargeDate.Show(Control.MousePosition);
		}

		/// <summary>
		/// Shows ConChargePerson in place of the stock menu and picks its items by the focused
		/// master row's ChargeGubun.
		/// </summary>
		private void grdBaseView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (grdBaseView.RowCount <= 0)
				return;
			////// Popup 다시 그리기 위한 이벤트 막음 //////
			e.Allow = false;

			// For "005" only the cancel item is offered. The else branch shows GongdanCharge and
			// hides the cancel item, leaving ReturnCharge's visibility unchanged.
			if (grdMasterView.GetFocusedRowCellValue("ChargeGubun").ToString() == "005")
			{
				GongdanCharge.Visible = false;
				ReturnCharge.Visible = false;
				GongdanChargeCancel.Visible = true;
			}
			else
			{
				GongdanCharge.Visible = true;
				GongdanChargeCancel.Visible = false;
			}
			ConChargePerson.Show(Control.MousePosition);
		}
	}
}
