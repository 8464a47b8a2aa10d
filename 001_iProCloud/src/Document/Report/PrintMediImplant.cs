/*
 * Fills a DevExpress report with patient, insurance and clinic data. The constructor that takes
 * arguments runs the designer layout first and then binds values, so every label exists before its
 * Text is set. One flag controls whether the first two detail bands print and the other controls
 * the third. Patient fields and one insurance row are bound only when the patient has an ID.
 * Clinic, doctor and date fields are bound in every case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using welroRen;
using iProCloud.Util;

namespace iProCloud.Document.Report
{
	public partial class PrintMediImplant : DevExpress.XtraReports.UI.XtraReport
	{
		public PrintMediImplant()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Dashes are removed from the treatment date so later code can cut it at fixed offsets;
		/// for example, yyyy-MM-dd becomes yyyyMMdd.
		/// </summary>
		public PrintMediImplant(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate, bool pblAppFm, bool pblAppChange)
			: this()
		{
			mfnDataBinding(pPatient, pstrDoctorName, pstrLicenseNo, strTreatDate.Replace("-", ""), pblAppFm, pblAppChange);
		}

		private void mfnDataBinding(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate, bool pblAppFm, bool pblAppChange)
		{
			// When both flags are false, all three detail bands are hidden.
			if (pblAppFm == false)
			{
				Detail.Visible = false;
				Detail1.Visible = false;
			}

			if (pblAppChange == false)
			{
				Detail2.Visible = false;
			}

			string strSql;

			if (pPatient != null && !string.IsNullOrEmpty(pPatient.ID))
			{
				xrlblAddr1.Text = pPatient.Addr;
				// The insurance name is used whenever it is non-empty, and the same value goes to
				// all five name labels.
				xrlblName1.Text = xrlblName2.Text = xrlblName3.Text = xrlblName4.Text = xrlblName5.Text = string.IsNullOrEmpty(pPatient.InsName) ? pPatient.Name : pPatient.InsName;

				// 암호화된 주민번호 복호화
				string strSsn = CryptoHelper.Decrypt(pPatient.Data);

				if (!string.IsNullOrEmpty(strSsn))
				{
					// The first six characters are followed by a dash and the rest. A value of
					// exactly six characters prints without the dash.
					xrlblSsn1.Text = xrlblSsn2.Text = strSsn.Substring(0, 6) + (strSsn.Length > 6 ? ("-" + strSsn.Substring(6)) : "");
				}

				xrlblPhone1.Text = pPatient.CellPhone;

				xrlblTelNo2.Text = xrlblTelNo3.Text = pPatient.TelNo;

				// Selects the single newest insurance record issued on or before the treatment
				// date, with empty strings in place of nulls.
				strSql = @"SELECT IFNULL(p.ZipCode, '') ZipCode, 
                                           IFNULL((SELECT LEFT(MAX(Desc1), 4)
			                                        FROM EtcCode x
			                                    WHERE x.SystemID = 'RX'
			                                        AND x.CodeKind = 'A04'
                                                    AND x.Code = i.UnionType), '') as GalreriaType,
                                            IFNULL(i.DentImpl1, '') Impl1, IFNULL(i.DentImpl2, '') Impl2
                                    FROM Patient p
                                    JOIN InsInfo i ON p.Id = i.Id    
                                    WHERE p.Valid = 'Y'
                                    AND p.ID = @ID
                                    AND i.IssueDate <= @IssueDate
                                ORDER BY i.IssueDate DESC LIMIT 1; ";
				List<MySqlParameter> parameters = new List<MySqlParameter>();
				parameters.Add(new MySqlParameter("@ID", pPatient.ID));
				parameters.Add(new MySqlParameter("@IssueDate", strTreatDate));
				DataTable dt = Sql.ExecuteData(strSql, parameters);

				xrlblPostNo.Text = dt.Rows[0]["ZipCode"].ToString();
				xrlblGalreriaType1.Text = xrlblGalreriaType2.Text = dt.Rows[0]["GalreriaType"].ToString();

				// The implant text is read by fixed position: the first 18 characters hold the
				// number, the two characters after the first non-space one hold the tooth, and
				// eight characters from offset 42 hold the date.
				if (dt.Rows[0]["Impl1"].ToString().Length > 18)
				{
					xrlblDentTopNo.Text = dt.Rows[0]["Impl1"].ToString().Substring(0, 18).Trim();
					xrlblTopTeeth.Text = dt.Rows[0]["Impl1"].ToString().TrimStart().Substring(1, 2);
					xrlblDentTopDate.Text = dt.Rows[0]["Impl1"].ToString().Substring(42, 8).Insert(4, "-").Insert(6, "-");
				}

				if (dt.Rows[0]["Impl2"].ToString().Length > 18)
				{
					xrlblDentBottomNo.Text = dt.Rows[0]["Impl2"].ToString().Substring(0, 18).Trim();
					xrlblBottomTeeth.Text = dt.Rows[0]["Impl2"].ToString().TrimStart().Substring(1, 2);
					xrlblDentBottomDate.Text = dt.Rows[0]["Impl2"].ToString().Substring(42, 8).Insert(4, "-").Insert(6, "-");
				}
			}

			// 의원명
			xrlblClinicName1.Text = xrlblClinicName2.Text = xrlblClinicName3.Text = VariableMgr.ClinicInfo.gClinicName;
			xrlblClinicNo1.Text = xrlblClinicNo2.Text = xrlblClinicNo3.Text = VariableMgr.ClinicInfo.gClinicNo;
			xrlblCTelNo.Text = VariableMgr.ClinicInfo.gTelNo;

			// 의사명
			xrlblDoctorName1.Text = xrlblDoctorName2.Text = pstrDoctorName;

			// 의사 면허번호
			xrlblLicenseNo1.Text = xrlblLicenseNo2.Text = pstrLicenseNo;

			// 발급일자
			xrlblYyyy1.Text = xrlblYyyy2.Text = xrlblYyyy3.Text = xrlblYyyy4.Text = strTreatDate.Substring(0, 4);
			// These cuts expect the date without dashes to have at least eight characters, in
			// year, month, day order.
			xrlblMm1.Text = xrlblMm2.Text = xrlblMm3.Text = xrlblMm4.Text = strTreatDate.Substring(4, 2);
			xrlblDd1.Text = xrlblDd2.Text = xrlblDd3.Text = xrlblDd4.Text = strTreatDate.Substring(6, 2);
		}
	}
}
