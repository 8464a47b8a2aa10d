/*
 * Moves, in bulk, the appointments in a date range from one doctor, or one doctor's chair, to
 * another doctor or chair through `DBService_RX`. Controls are set up in the constructor; the
 * doctor and doctor-chair lists are read on `Load` and then bound to the doctor combos. Picking a
 * doctor rebinds the matching chair combo from `SetDoctorChairInfo`, and the radio group and
 * checkbox decide which chair controls are shown. The change button runs `mfnCheckSave`, which
 * validates the inputs and asks for confirmation, before the save call is made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

using welroRen;
using welroRen.Control;

using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.iProControl;

using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
	public partial class CreateMoveAppTime : PopupForm
    {
        /// <summary>
        /// Holds every doctor row. It is filled on `Load` and stays null until then.
        /// </summary>
        private List<DoctorData> DoctorDatas = null;
        /// <summary>
        /// Doctor-to-chair rows. They are loaded on `Load` and filtered by `DoctorId` in the chair
        /// combo handlers, so those handlers rely on `Load` having run.
        /// </summary>
        private List<SetDoctorChair> SetDoctorChairInfo = null;

        public CreateMoveAppTime()
        {
            InitializeComponent();
            // Runs before `Load`, so the chair controls start hidden and the close button starts
            // hidden.
            mfnInitControls();

            this.Load += (e, s) =>
			{
				this.DoctorDatas = new DoctorData().Data;
				this.SetDoctorChairInfo = new SetDoctorChair().Data;
				this.mfnFillComboData();
			};
		}

		public void CloseButton(bool p_visible)
		{
			// When the close button is hidden, the change button widens from 108 to 210. It starts
			// at x=408, so its right edge lands at 618, close to where the close button ends
			// (523+94=617).
			this.btnChangeAppTime.Size = new Size(p_visible ? 108 : 210, this.btnChangeAppTime.Size.Height);
			this.btnClose.Visible = p_visible;
		}

		private void mfnFillComboData()
		{
			// The source doctor list takes every doctor whose `Gubun` is "0". The target list also
			// requires `Workflag` "1", so it can only be a subset of the source list.
			this.cboDoctorBefore.DTComboBind(ListToDataTable(this.DoctorDatas.Where(r => r.Gubun.Equals("0")).OrderBy(o => o.Name).ToList()), "DoctorID", "Name");
			this.cboDoctorBefore.DTSetComboIndex(0);

			this.cboDoctorAfter.DTComboBind(ListToDataTable(this.DoctorDatas.Where(r => r.Gubun.Equals("0") && r.Workflag.Equals("1")).OrderBy(o => o.Name).ToList()), "DoctorID", "Name");
			this.cboDoctorAfter.DTSetComboIndex(0);
		}

		/// <summary>
		/// Copies `DoctorID` and `Name` into untyped (string) columns. An empty list gives an empty
		/// table that still has both columns.
		/// </summary>
		private DataTable ListToDataTable(List<DoctorData> p_list)
		{
			DataTable table = new DataTable();
			table.Columns.Add("DoctorID");
			table.Columns.Add("Name");

			foreach (DoctorData item in p_list)
			{
				DataRow row = table.NewRow();
				table.Rows.Add(row);

				row["DoctorID"] = item.DoctorID;
				row["Name"] = item.Name;
			}

			// Marks every added row as Unchanged before the table is handed to the combo.
			table.AcceptChanges();

			return table;
		}

		private void mfnInitControls()
		{
			// Index 0 is the doctor-change mode, which is also the mode `mfnSave` maps to "D".
			this.rdoGubn.SelectedIndex = 0;
			this.chkChairNum.Checked = false;

			this.labelControl4.Visible = false;
			this.cboChairBefore.Visible = false;
			this.cboChairBefore.PopupWidth = this.cboChairBefore.Width;

			this.labelControl9.Visible = false;
			this.cboChairAfter.Visible = false;
			this.cboChairAfter.PopupWidth = this.cboChairAfter.Width;

			this.DateF.DateTime = DateTime.Now;
			// Sets a far-future end date as the default upper bound of the range.
			this.DateT.Text = "9999-12-31";
			this.CloseButton(false);
		}

		private void mfnSave()
		{
			// `mfnCheckSave` also holds the Yes/No confirmation, so answering No stops the save
			// here too.
			if (!mfnCheckSave()) { return; }

			DataTable dt = new DataTable();

			List<MySqlParameter> param = new List<MySqlParameter>();
			param.Add(new MySqlParameter("@iUserId", iProCloud.Model.LoginInfo.UserID));
			// Turns the date into digits by removing the dashes from the short date. For example,
			// 2024-10-27 becomes "20241027"; this only works when the short date pattern uses
			// dashes.
			param.Add(new MySqlParameter("@iDateF", DateF.DateTime.ToShortDateString().Replace("-", "")));
			param.Add(new MySqlParameter("@iDateT", DateT.DateTime.ToShortDateString().Replace("-", "")));
			param.Add(new MySqlParameter("@iDoctorBefore", this.cboDoctorBefore.SearchCode.ToString().Trim()));
			param.Add(new MySqlParameter("@iDoctorAfter", this.cboDoctorAfter.SearchCode.ToString().Trim()));
			param.Add(new MySqlParameter("@iChairBefore", this.cboChairBefore.SearchCode.ToString().Trim()));
			param.Add(new MySqlParameter("@iChairAfter", this.cboChairAfter.SearchCode.ToString().Trim()));
			param.Add(new MySqlParameter("@iChairYN", this.chkChairNum.Checked ? "Y" : "N"));
			param.Add(new MySqlParameter("@iRecallYN", this.chkRecallYN.Checked ? "Y" : "N"));
			param.Add(new MySqlParameter("@iEtcAppYN", this.chkEtcAppYN.Checked ? "Y" : "N"));

			try
			{
				// The mode letter is "D" for a doctor change and "C" for a chair change. The
				// message shown to the user comes from column 1 of the first returned row. Any
				// exception, including one from an empty result, is shown in a message box instead
				// of being passed on.
				dt = new DBService_RX().ExecuteData("str_CreateMoveAppTime_Save", (this.rdoGubn.SelectedIndex == 0 ? "D" : "C"), param);
				iProMessageBox.Show(dt.Rows[0][1].ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			catch (Exception ex)
			{
				iProMessageBox.Show(ex.Message.ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// The checks run in a fixed order, and the first one that fails shows its message and
		/// returns false. A start date before today does not block the save; it only adds a warning
		/// line. The method returns true only when the user answers Yes.
		/// </summary>
		private bool mfnCheckSave()
		{
			string mfindate = "";
			string msg = "";

			if (this.DateF.Text.Trim() == "")
			{
				iProMessageBox.Show("예약일자기간(시작)을 입력해 주세요");
				return false;
			}
			else if (this.DateT.Text.Trim() == "")
			{
				iProMessageBox.Show("예약일자기간(종료)을 입력해 주세요");
				return false;
			}
			else if (Convert.ToInt32(this.DateF.DateTime.ToShortDateString().Replace("-", "")) > Convert.ToInt32(this.DateT.DateTime.ToShortDateString().Replace("-", "")))
			{
				iProMessageBox.Show("예약일자기간(시작 > 종료)이 잘못 되었습니다!");
				return false;
			}
			else if (Convert.ToInt32(this.DateF.DateTime.ToShortDateString().Replace("-", "")) < Convert.ToInt32(DateTime.Now.ToShortDateString().Replace("-", "")))
			{
				mfindate = "\n ※오늘 이전의 예약일자를 변경하려고 합니다.";
			}

			if (this.cboDoctorBefore.SearchCode.ToString().Trim() == "")
			{
				iProMessageBox.Show("변경 전 의사를 선택해 주세요!");
				return false;
			}
			else if (this.cboDoctorAfter.SearchCode.ToString().Trim() == "")
			{
				iProMessageBox.Show("변경 후 의사를 선택해 주세요!");
				return false;
			}
			else if (this.rdoGubn.SelectedIndex == 0 && (this.cboDoctorBefore.SearchName.ToString().Trim() == this.cboDoctorAfter.SearchName.ToString().Trim()))
			{
				iProMessageBox.Show("변경 전 의사와 변경 후 의사가 같습니다. 다른 의사를 선택해 주세요! ");
				return false;
			}
			else if (this.cboChairAfter.SearchCode.ToString().Trim() == "")
			{
				iProMessageBox.Show("변경 후 체어를 선택해 주세요(의사의 체어가 있는지 확인해 주세요)!");
				return false;
			}
			else if (this.rdoGubn.SelectedIndex == 1 && this.cboChairBefore.SearchCode.ToString().Trim() == "")
			{
				iProMessageBox.Show("변경 전 체어를 선택해 주세요(의사의 체어가 있는지 확인 해주세요)!");
				return false;
			}
			else if (this.rdoGubn.SelectedIndex == 1 && (this.cboDoctorBefore.SearchName.ToString().Trim() == this.cboDoctorAfter.SearchName.ToString().Trim()) && (this.cboChairBefore.SearchCode.ToString().Trim() == this.cboChairAfter.SearchCode.ToString().Trim()))
			{
				iProMessageBox.Show("변경 전 체어와 변경 후 체어가 같습니다. 다른 체어를 선택해 주세요! ");
				return false;
			}
			else if (this.rdoGubn.SelectedIndex == 0 && this.chkChairNum.Checked == false && this.cboChairBefore.mFillData.Rows.Count > this.cboChairAfter.mFillData.Rows.Count)
			{
				iProMessageBox.Show(" '의사변경'은 변경 후 의사의 체어갯수가 변경 전 의사의 체어갯수보다 많거나 같아야 변경할 수 있습니다. \n" + "※체어갯수 : " + this.cboDoctorBefore.SearchName.ToString() + "(" + this.cboChairBefore.mFillData.Rows.Count.ToString() + "개), " + this.cboDoctorAfter.SearchName.ToString() + "(" + this.cboChairAfter.mFillData.Rows.Count.ToString() + "개)");
				return false;
			}
			else if (this.rdoGubn.SelectedIndex == 0 && this.chkChairNum.Checked == false)
			{
				// Pairs row i with row i. `SetComboChair` orders both tables by `DisSeq` and then
				// `ChairName`, and this order sets the mapping.
				for (int i = 0; i < this.cboChairBefore.mFillData.Rows.Count; i++)
				{
					msg = msg + "체어(" + Convert.ToString(i + 1) + ") : " + this.cboChairBefore.mFillData.Rows[i]["ChairName"].ToString() + " → " + this.cboChairAfter.mFillData.Rows[i]["ChairName"].ToString() + "\n";
				}
			}

			//변경시작//
			if(iProMessageBox.Show("" +
				(this.chkRecallYN.Checked ? "※리콜도 변경됩니다. \n " : "※리콜은 변경되지 않습니다.\n") +
				"예약일자 : " + this.DateF.DateTime.ToShortDateString() + " ~ " + this.DateT.DateTime.ToShortDateString() + "\n" +
				(this.rdoGubn.SelectedIndex == 0 ? "예약의사 : " + this.cboDoctorBefore.SearchName + " → " + this.cboDoctorAfter.SearchName + (this.chkChairNum.Checked == false ? " \n" + msg : "(" + this.cboChairAfter.SearchName + ") \n") : "예약체어 : " + this.cboDoctorBefore.SearchName + "(" + this.cboChairBefore.SearchName + ") → " + this.cboDoctorAfter.SearchName + "(" + this.cboChairAfter.SearchName + ") \n") +
				mfindate + "\n 맞으시면 Yes를 틀리면 No를 눌러주세요!!",
				"확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return false; }

			return true;
		}

		#region ==========※ 이벤트 - 예약변경

		private void cmdChangeAppTime_Click(object sender, EventArgs e)
		{
			mfnSave();
		}

		#endregion ==========※ 이벤트 - 예약변경

		#region ==========※ 이벤트 - 닫기

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion ==========※ 이벤트 - 닫기

		#region ==========※ 이벤트 - CboSearch - 콤보 변동시 

		/// <summary>
		/// A doctor with no chair rows clears the source chair combo.
		/// </summary>
		private void cboDoctorBefore_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
		{
			if (SetDoctorChairInfo.Where(r => r.DoctorId.Equals(e.eventValue[0].ToString())).Count() == 0)
			{
				this.cboChairBefore.DTComboClear();
			}
			else
			{
				// The default chair is the first by `DisSeq` and then `Seq`. The list is ordered
				// by `DisSeq` and then `ChairName`, so the default may not be the first row shown.
				string seq = SetDoctorChairInfo.Where(r => r.DoctorId.Equals(e.eventValue[0].ToString())).OrderBy(o => o.DisSeq).ThenBy(o => o.Seq).FirstOrDefault().Seq;

				this.cboChairBefore.DTComboBind(SetComboChair(e.eventValue[0].ToString()), "Seq", "ChairName", true);
				// Sets the drop-down height to the row count so every chair shows without
				// scrolling.
				this.cboChairBefore.DorpDownRows = this.cboChairBefore.mFillData.Rows.Count;	
				this.cboChairBefore.DTSetComboCode(seq);
			}

        }

        private void cboDoctorAfter_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
		{
			if (SetDoctorChairInfo.Where(r => r.DoctorId.Equals(e.eventValue[0].ToString())).Count() == 0)
			{
				this.cboChairAfter.DTComboClear();
			}
			else
			{
				// Uses the same default-chair rule as the source side, applied to the target
				// doctor's chairs.
				string seq = SetDoctorChairInfo.Where(r => r.DoctorId.Equals(e.eventValue[0].ToString())).OrderBy(o => o.DisSeq).ThenBy(o => o.Seq).FirstOrDefault().Seq;

				this.cboChairAfter.DTComboBind(SetComboChair(e.eventValue[0].ToString()), "Seq", "ChairName", true);
				this.cboChairAfter.DorpDownRows = this.cboChairAfter.mFillData.Rows.Count;
				this.cboChairAfter.DTSetComboCode(seq);
			}

        }

        /// <summary>
        /// Builds the `Seq`/`ChairName` table for one doctor. `Seq` is the code the chair combos
        /// report through `SearchCode`.
        /// </summary>
        private DataTable SetComboChair(string p_doctorID)
		{
			DataTable rt = new DataTable();
			rt.Columns.Add("Seq");
			rt.Columns.Add("ChairName");

			foreach (var item in SetDoctorChairInfo.Where(r => r.DoctorId.Equals(p_doctorID)).OrderBy(o => o.DisSeq).ThenBy(o => o.ChairName))
			{
				DataRow dr = rt.NewRow();
				dr["Seq"] = item.Seq;
				dr["ChairName"] = item.ChairName;
				rt.Rows.Add(dr);
			}

			rt.AcceptChanges();

			return rt;
		}

		#endregion ==========※ 이벤트 - CboSearch - 콤보 변동시 

		#region ==========※RadioButton 변경시
		/// <summary>
		/// Index 1 (chair mode) shows both chair combos and hides the specific-chair option. Doctor
		/// mode hides both chair combos. Both branches clear the checkbox.
		/// </summary>
		private void rdoGubn_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rdoGubn.SelectedIndex == 1)
			{
				this.labelControl4.Visible = true;
				this.cboChairBefore.Visible = true;

				this.labelControl9.Visible = true;
				this.cboChairAfter.Visible = true;
				this.groupControl1.Text = "예약체어 변경";

				this.chkChairNum.Visible = false;
				this.chkChairNum.Checked = false;
			}
			else
			{
				this.labelControl4.Visible = false;
				this.cboChairBefore.Visible = false;

				this.labelControl9.Visible = false;
				this.cboChairAfter.Visible = false;
				this.groupControl1.Text = "예약의사 변경";

				this.chkChairNum.Visible = true;
				this.chkChairNum.Checked = false;
			}
		}
		#endregion ※RadioButton 변경시

		#region ==========※특정 체어만 이동여부 변경
		private void chkChairNum_CheckedChanged(object sender, EventArgs e)
		{
			// Shows the target chair combo in chair mode, or in doctor mode when a specific target
			// chair is requested.
			if (this.rdoGubn.SelectedIndex == 1 | this.chkChairNum.Checked)
			{
				this.labelControl9.Visible = true;
				this.cboChairAfter.Visible = true;
			}
			else
			{
				this.labelControl9.Visible = false;
				this.cboChairAfter.Visible = false;
			}
		}
		#endregion ※특정 체어만 이동여부 변경
	}
}
