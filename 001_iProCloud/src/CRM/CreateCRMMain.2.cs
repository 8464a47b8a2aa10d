/*
 * Builds the list of automatic CRM targets for the date chosen in ucApplyDate. It runs one query
 * for each setting in crmSettings whose Type is "U" and appends the matching patient rows, as
 * CrmAutoQuery items, to the shared crmAutoQueries list. The setting's Gubun prefix picks the
 * source: appointments, treatment plans, treatment records, visits matched by address, or patients
 * whose treatment lapsed. Title, doctors, treatment kind and item codes go in as MySqlParameter
 * values through the per-setting parameter list and AddDoctorParameters, while dates are formatted
 * straight into the SQL text. CountRows supports the lapse check by running one COUNT query per
 * candidate and item. Nothing here clears crmAutoQueries; it is only appended to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Interface;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iProCloud.CRM
{
	public partial class CreateCRMMain : XtraUserControl, ICommon, ISelectSubMenu
	{
		/// <summary>
		/// Handles the settings one at a time in list order. For each one it builds the SQL, runs
		/// it once through Sql.ExecuteData, and may then filter the returned rows in memory using
		/// the setting's JSON Filter. A setting whose Gubun starts with none of App, Plan, Treat,
		/// Area or Last adds nothing.
		/// </summary>
		private void BgUerAddCrm_DoWork(object sender, DoWorkEventArgs e)
		{
			// SQL text for the current setting. Each branch replaces it with its base query by
			// assignment before adding conditions.
			string text = "";
			// Short-date text of the apply date. Queries pass it through date_format(...,
			// '%Y%m%d'), so it is turned into the yyyymmdd form there.
			string text2 = this.ucApplyDate.ToDate.ToShortDateString();
			DataTable dataTable = new DataTable();
			// Only settings of type "U" are processed, in the order they appear in crmSettings.
			foreach (CrmSetting crm in from c in this.crmSettings
			where c.Type == "U"
			select c)
			{
				// Holds the first filter value that the branch reads: the treatment kind for App
				// and the confirm flag for Plan.
				string text3 = "";
				string kind = "";
				List<CrmFiltter> list = new List<CrmFiltter>();
				List<CrmFiltter> list2 = new List<CrmFiltter>();
				// Every query selects @Title, so it is added for all branches. Its value becomes
				// the Remark column in every branch except Treat.
				List<MySqlParameter> parameters = new List<MySqlParameter>
				{
					new MySqlParameter("@Title", crm.Title)
				};
				// Turns the doctor list into placeholders. When Doctors is empty the result is ""
				// and no doctor condition is added to the query.
				string doctorParams = string.IsNullOrEmpty(crm.Doctors) ? "" : CreateCRMMain.AddDoctorParameters(crm.Doctors, parameters);
				if (crm.Gubun.StartsWith("App"))
				{
					if (!string.IsNullOrWhiteSpace(crm.Filter))
					{
						list = JsonConvert.DeserializeObject<List<CrmFiltter>>(crm.Filter);
						text3 = (from f in list
						where f.Name == "TreatmentKind"
						select f).First<CrmFiltter>().Value;
						kind = (from f in list
						where f.Name == "Todo"
						select f).First<CrmFiltter>().Value;
						// The parameter is added only when the matching "AND b.TreatmentKind"
						// condition will also be added.
						if (!string.IsNullOrEmpty(text3))
						{
							parameters.Add(new MySqlParameter("@TreatmentKind", text3));
						}
					}
					// Base App query. It joins Patient to AppTime on ID, takes only valid rows of
					// both, and uses the appointment Seq as DataKey.
					text = "SELECT  '예약' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, b.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate\r\n , AppDate ApplyDate , 'N' ConfirmYN\r\n , @Title  Remark    , b.Todo, a.AutoSmsSend, a.KaKaoSend, date_format(a.BirthDate, '%Y-%m-%d')   BirthDate, a.GSmsSend, a.GCellPhone,  b.Seq  DataKey\r\n                        FROM Patient a, AppTime b \r\n                      WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y' ";
					// The UseToday and Days conditions are independent. When both are set, both
					// date conditions are ANDed, along with a second copy of the doctor condition.
					// When neither is set, the query has no date condition at all.
					if (crm.UseToday)
					{
						// Only {0} appears in the format, so crm.Title is passed but not used.
						text += string.Format("\r\n                            AND  b.AppDate = date_format('{0}',  '%Y%m%d')\r\n                          AND b.AppType in ( '0', '9')  ", text2, crm.Title);
						if (!string.IsNullOrEmpty(crm.Doctors))
						{
							text += string.Format(" AND b.Doctorid in ( {0}) ", doctorParams);
						}
						if (!string.IsNullOrEmpty(text3))
						{
							text += " AND b.TreatmentKind = @TreatmentKind ";
						}
					}
					if (crm.Days != 0)
					{
						// Compares AppDate with the literal returned by checkHoliday(crm.Days).
						// The format uses only {1}, so the other two arguments are ignored.
						text += string.Format("\r\n                          AND  b.AppDate = '{1}'\r\n                          AND b.AppType in ( '0', '9') ", crm.Days * -1, this.checkHoliday(crm.Days), crm.Title);
						if (!string.IsNullOrEmpty(crm.Doctors))
						{
							text += string.Format(" AND b.Doctorid in ( {0}) ", doctorParams);
						}
						if (!string.IsNullOrEmpty(text3))
						{
							text += " AND b.TreatmentKind = @TreatmentKind";
						}
					}
					// text always holds the base query at this point, so the query always runs.
					if (text.Length > 0)
					{
						DataTable dataTable2 = Sql.ExecuteData(text, parameters);
						if (string.IsNullOrWhiteSpace(kind))
						{
							this.crmAutoQueries.AddRange((from dr in dataTable2.Rows.Cast<DataRow>()
							select new CrmAutoQuery
							{
								Gubun = dr["Gubun"].ToString(),
								ApplyDate = dr["ApplyDate"].ToString(),
								ID = dr["ID"].ToString(),
								ChartID = dr["ChartID"].ToString(),
								Name = dr["Name"].ToString(),
								CellPhone = dr["CellPhone"].ToString(),
								DoctorID = dr["DoctorID"].ToString(),
								Remark = dr["Remark"].ToString(),
								LastDate = dr["LastDate"].ToString(),
								NextApp = "",
								NextRecall = "",
								ConfirmYN = "",
								ConfirmDate = "",
								ConfirmID = "",
								ConfirmType = "",
								AutoSmsSend = dr["AutoSmsSend"].ToString(),
								KaKaoSend = dr["KaKaoSend"].ToString(),
								BirthDate = dr["BirthDate"].ToString(),
								GSmsSend = dr["GSmsSend"].ToString(),
								GCellPhone = dr["GCellPhone"].ToString(),
								Chk = "N",
								CrmKey = crm.Seq,
								DataKey = dr["DataKey"].ToString()
							}).ToList<CrmAutoQuery>());
						}
						else
						{
							List<CrmAutoQuery> list3 = new List<CrmAutoQuery>();
							foreach (DataRow dr2 in dataTable2.Rows)
							{
								foreach (string text4 in kind.Split(new char[]
								{
									','
								}))
								{
									if (string.IsNullOrWhiteSpace(text4))
									{
										continue;
									}
									if (dr2["Todo"].ToString().Contains(text4))
									{
										CrmAutoQuery item = new CrmAutoQuery
										{
											Gubun = dr2["Gubun"].ToString(),
											ApplyDate = dr2["ApplyDate"].ToString(),
											ID = dr2["ID"].ToString(),
											ChartID = dr2["ChartID"].ToString(),
											Name = dr2["Name"].ToString(),
											CellPhone = dr2["CellPhone"].ToString(),
											DoctorID = dr2["DoctorID"].ToString(),
											Remark = dr2["Remark"].ToString(),
											LastDate = dr2["LastDate"].ToString(),
											NextApp = "",
											NextRecall = "",
											ConfirmYN = "",
											ConfirmDate = "",
											ConfirmID = "",
											ConfirmType = "",
											AutoSmsSend = dr2["AutoSmsSend"].ToString(),
											KaKaoSend = dr2["KaKaoSend"].ToString(),
											BirthDate = dr2["BirthDate"].ToString(),
											GSmsSend = dr2["GSmsSend"].ToString(),
											GCellPhone = dr2["GCellPhone"].ToString(),
											CrmKey = crm.Seq,
											DataKey = dr2["DataKey"].ToString()
										};
										list3.Add(item);
									}
								}
							}
							// The matches are collected in list3 first and then appended to the
							// shared list in one call.
							this.crmAutoQueries.AddRange(list3);
						}
						// The rows have already been copied into CrmAutoQuery strings, so the
						// table can be disposed.
						dataTable2.Dispose();
						continue;
					}
					continue;
				}
				else if (crm.Gubun.StartsWith("Plan"))
				{
					// Base Plan query. It joins Patient to tx2223 through C20, takes C61 as the
					// apply date, C35 as the doctor and C45 as DataKey, and keeps only rows where
					// C10 = 'Y'.
					text = "SELECT  '치료계획' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, b.C35 DoctorID, a.LastDate \r\n , C61 ApplyDate ,  'N' ConfirmYN   \r\n , @Title  Remark, a.AutoSmsSend, a.KaKaoSend, date_format(a.BirthDate, '%Y-%m-%d')   BirthDate, a.GSmsSend, a.GCellPhone , b.C45 DataKey FROM Patient a, tx2223 b WHERE a.ID = b.C20 AND a.Valid = 'Y' AND b.C10 = 'Y'  ";
					if (crm.UseToday)
					{
						text += string.Format(" AND  b.C61 = date_format('{0}',  '%Y%m%d')   ", text2);
					}
					if (crm.Days != 0)
					{
						// Same date rule as App: the literal comes from checkHoliday(crm.Days),
						// and only placeholder {1} is used.
						text += string.Format(" AND  b.C61 = '{1}'  ", crm.Days * -1, this.checkHoliday(crm.Days));
					}
					if (!string.IsNullOrEmpty(crm.Doctors))
					{
						text += string.Format(" AND b.C35 in ( {0}) ", doctorParams);
					}
					// Reads the Confirm entry, and First() throws if it is missing. "Y" requires
					// C77 to be set, any other non-empty value requires C77 to be null, and an
					// empty value adds no condition.
					if (!string.IsNullOrWhiteSpace(crm.Filter))
					{
						list = JsonConvert.DeserializeObject<List<CrmFiltter>>(crm.Filter);
						text3 = (from f in list
						where f.Name == "Confirm"
						select f).First<CrmFiltter>().Value;
						if (!string.IsNullOrEmpty(text3))
						{
							if (text3.Equals("Y"))
							{
								text += " AND b.C77 is not null ";
							}
							else
							{
								text += " AND b.C77 is null";
							}
						}
					}
					// text is never empty here, so this block always runs.
					if (text.Length > 0)
					{
						DataTable dataTable3 = Sql.ExecuteData(text, parameters);
						this.crmAutoQueries.AddRange((from dr in dataTable3.Rows.Cast<DataRow>()
						select new CrmAutoQuery
						{
							Gubun = dr["Gubun"].ToString(),
							ApplyDate = dr["ApplyDate"].ToString(),
							ID = dr["ID"].ToString(),
							ChartID = dr["ChartID"].ToString(),
							Name = dr["Name"].ToString(),
							CellPhone = dr["CellPhone"].ToString(),
							DoctorID = dr["DoctorID"].ToString(),
							Remark = dr["Remark"].ToString(),
							LastDate = dr["LastDate"].ToString(),
							NextApp = "",
							NextRecall = "",
							ConfirmYN = "",
							ConfirmDate = "",
							ConfirmID = "",
							ConfirmType = "",
							Chk = "N",
							BirthDate = dr["BirthDate"].ToString(),
							AutoSmsSend = dr["AutoSmsSend"].ToString(),
							KaKaoSend = dr["KaKaoSend"].ToString(),
							GSmsSend = dr["GSmsSend"].ToString(),
							GCellPhone = dr["GCellPhone"].ToString(),
							CrmKey = crm.Seq,
							DataKey = dr["DataKey"].ToString()
						}).ToList<CrmAutoQuery>());
						dataTable3.Dispose();
						continue;
					}
					continue;
				}
				else if (crm.Gubun.StartsWith("Treat"))
				{
					// First half of the Treat query, over TX0124 and TX1686. The Filter column is
					// '3000' when C85 starts with 3 and '2000' otherwise, and only rows whose C79
					// starts with 2 or 3 are kept.
					text = "SELECT  '진료' Gubun, CASE WHEN  left(b.C85, 1) = '3' THEN '3000' ELSE '2000' END Filter,  a.ID, a.Name, a.ChartID, a.CellPhone, a.LastDate \r\n , C45 ApplyDate , 'N' ConfirmYN   \r\n , @Title  Remark, c.C11 ItemsName, b.C23 DoctorID , a.AutoSmsSend, a.KaKaoSend , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate  , a.GSmsSend, a.GCellPhone , b.C34 DataKey FROM Patient a, TX0124 b, TX1686 c \r\n         WHERE a.ID = b.C21 AND b.C34 = c.C34 AND a.Valid = 'Y' AND b.C76 = 'Y' AND c.C14 = 'Y' AND LEFT(c.C79 , 1) IN ('2', '3')  ";
					if (crm.UseToday)
					{
						text += string.Format(" AND  b.C45 = date_format('{0}',  '%Y%m%d')   ", text2);
					}
					if (crm.Days != 0)
					{
						// For this half the offset is computed in SQL without checkHoliday. For
						// example, Days 3 gives date_add(applyDate, INTERVAL -3 Day), formatted as
						// yyyymmdd.
						text += string.Format(" AND  b.C45 = date_format(date_add( '{1}', INTERVAL {0} Day ), '%Y%m%d') ", crm.Days * -1, text2);
					}
					if (!string.IsNullOrEmpty(crm.Doctors))
					{
						text += string.Format(" AND b.C23 =  {0} ", doctorParams);
					}
					// The conditions added so far bind to the first SELECT only; everything
					// appended after this line filters the second SELECT. The two SELECTs are
					// matched column by column, by position.
					text += " UNION ALL ";
					// Second half, over the Galreria tables, with Filter fixed at '1000' and
					// InsuranceDiv limited to 1 or 4.
					text += "SELECT  '진료' Gubun, '1000' Filter,  a.ID, a.Name, a.ChartID, a.CellPhone, a.LastDate \r\n  , TreatDate ApplyDate, 'N' ConfirmYN   \r\n , @Title  Remark, c.ItemsName, d.DoctorID  , a.AutoSmsSend, a.KaKaoSend , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate  , a.GSmsSend, a.GCellPhone, b.GalreriaDayID DataKey  FROM Patient a, GalreriaTreatDay b, GalreriaTreatNum d,  GalreriaTreatDetail c \r\n         WHERE a.ID = b.ID AND b.GalreriaDayId = d.GalreriaDayId AND c.GalreriaDayId = d.GalreriaDayId  AND c.GalreriaTreatID = d.GalreriaTreatID  AND a.Valid = 'Y' AND b.Valid = 'Y' AND c.Valid = 'Y' AND c.InsuranceDiv  IN (1,4)  ";
					if (crm.UseToday)
					{
						text += string.Format(" AND  b.TreatDate = date_format('{0}',  '%Y%m%d')   ", text2);
					}
					if (crm.Days != 0)
					{
						// Unlike the first half, this half takes its date from checkHoliday.
						text += string.Format(" AND  b.TreatDate = '{1}'  ", crm.Days * -1, this.checkHoliday(crm.Days));
					}
					if (!string.IsNullOrEmpty(crm.Doctors))
					{
						text += string.Format(" AND d.DoctorID =  {0} ", doctorParams);
					}
					// The query runs even when the setting has no Filter. In that case none of its
					// rows are added.
					DataTable treatbody = Sql.ExecuteData(text, parameters);
					if (!string.IsNullOrWhiteSpace(crm.Filter))
					{
						using (List<CrmFiltter>.Enumerator enumerator2 = JsonConvert.DeserializeObject<List<CrmFiltter>>(crm.Filter).GetEnumerator())
						{
							while (enumerator2.MoveNext())
							{
								CrmFiltter filter = enumerator2.Current;
								// Each filter entry's Name is compared with the Filter column
								// ('1000', '2000' or '3000'), and its Value must be a substring of
								// ItemsName. The count is checked first because CopyToDataTable
								// throws on an empty sequence. Matching rows get the filter Name
								// as Remark instead of the title.
								if (treatbody.AsEnumerable().Where((DataRow c) => c.Field<string>("Filter") == filter.Name && c.Field<string>("ItemsName").Contains(filter.Value)).Count<DataRow>() != 0)
								{
									this.crmAutoQueries.AddRange((from dr in treatbody.AsEnumerable().Where((DataRow c) => c.Field<string>("Filter") == filter.Name && c.Field<string>("ItemsName").Contains(filter.Value)).CopyToDataTable<DataRow>().Rows.Cast<DataRow>()
									select new CrmAutoQuery
									{
										Gubun = dr["Gubun"].ToString(),
										ApplyDate = dr["ApplyDate"].ToString(),
										ID = dr["ID"].ToString(),
										ChartID = dr["ChartID"].ToString(),
										Name = dr["Name"].ToString(),
										CellPhone = dr["CellPhone"].ToString(),
										DoctorID = dr["DoctorID"].ToString(),
										Remark = filter.Name,
										LastDate = dr["LastDate"].ToString(),
										NextApp = "",
										NextRecall = "",
										ConfirmYN = "",
										ConfirmDate = "",
										ConfirmID = "",
										ConfirmType = "",
										BirthDate = dr["BirthDate"].ToString(),
										AutoSmsSend = dr["AutoSmsSend"].ToString(),
										KaKaoSend = dr["KaKaoSend"].ToString(),
										GSmsSend = dr["GSmsSend"].ToString(),
										GCellPhone = dr["GCellPhone"].ToString(),
										Chk = "N",
										CrmKey = crm.Seq,
										DataKey = dr["DataKey"].ToString()
									}).ToList<CrmAutoQuery>());
								}
							}
							continue;
						}
					}
					continue;
				}
				else if (crm.Gubun.StartsWith("Area"))
				{
					// Base Area query over Patient and Visit. It also returns the address parts
					// Si, Gu, Dong and BdNm so the rows can be matched against the area list in
					// memory.
					text = "SELECT  '지역' Gubun,  a.ID, a.Name, a.ChartID, a.CellPhone, b.DoctorID, date_format(a.LastDate, '%Y-%m-%d') LastDate, a.Si, a.Gu, a.Dong, a.BdNm\r\n , b.VisitDate ApplyDate, 'N' ConfirmYN   \r\n , @Title  Remark, a.AutoSmsSend, a.KaKaoSend  , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate, a.GSmsSend, a.GCellPhone, b.VisitID DataKey  FROM Patient a, Visit b WHERE a.ID = b.ID AND a.Valid = 'Y' AND b.Valid = 'Y'  ";
					if (crm.UseToday)
					{
						text += string.Format(" AND  b.VisitDate = date_format('{0}',  '%Y%m%d')   ", text2);
					}
					if (crm.Days != 0)
					{
						text += string.Format(" AND  b.VisitDate = '{1}' ", crm.Days * -1, this.checkHoliday(crm.Days));
					}
					if (!string.IsNullOrEmpty(crm.Doctors))
					{
						text += string.Format(" AND b.DoctorID in ( {0}) ", doctorParams);
					}
					DataTable dataTable4 = Sql.ExecuteData(text, parameters);
					// Each area entry gives an address at some level of detail. No blank check is
					// made on crm.Filter here, unlike the other branches.
					List<CrmFiltterArea> list4 = JsonConvert.DeserializeObject<List<CrmFiltterArea>>(crm.Filter);
					// Flag1 "Y" keeps only the visits inside the listed areas; any other value
					// keeps only the visits outside them.
					if (crm.Flag1 == "Y")
					{
						using (List<CrmFiltterArea>.Enumerator enumerator4 = list4.GetEnumerator())
						{
							while (enumerator4.MoveNext())
							{
								CrmFiltterArea area = enumerator4.Current;
								// The most specific non-blank field of the area decides the match.
								// For example, an area with Dong set but BdNm blank matches rows
								// equal on Si, Gu and Dong, and any building is accepted.
								if (!string.IsNullOrWhiteSpace(area.BdNm))
								{
									// The count is checked before CopyToDataTable because that
									// call throws when no rows match.
									if (dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu && c.Field<string>("Dong") == area.Dong && c.Field<string>("BdNm") == area.BdNm).Count<DataRow>() != 0)
									{
										// Areas are matched independently, so a row that fits two
										// listed areas is added twice.
										this.crmAutoQueries.AddRange((from dr in dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu && c.Field<string>("Dong") == area.Dong && c.Field<string>("BdNm") == area.BdNm).CopyToDataTable<DataRow>().Rows.Cast<DataRow>()
										select new CrmAutoQuery
										{
											Gubun = dr["Gubun"].ToString(),
											ApplyDate = dr["ApplyDate"].ToString(),
											ID = dr["ID"].ToString(),
											ChartID = dr["ChartID"].ToString(),
											Name = dr["Name"].ToString(),
											CellPhone = dr["CellPhone"].ToString(),
											DoctorID = dr["DoctorID"].ToString(),
											Remark = dr["Remark"].ToString(),
											LastDate = dr["LastDate"].ToString(),
											NextApp = "",
											NextRecall = "",
											ConfirmYN = "",
											ConfirmDate = "",
											ConfirmID = "",
											ConfirmType = "",
											BirthDate = dr["BirthDate"].ToString(),
											AutoSmsSend = dr["AutoSmsSend"].ToString(),
											KaKaoSend = dr["KaKaoSend"].ToString(),
											GSmsSend = dr["GSmsSend"].ToString(),
											GCellPhone = dr["GCellPhone"].ToString(),
											Chk = "N",
											CrmKey = crm.Seq,
											DataKey = dr["DataKey"].ToString()
										}).ToList<CrmAutoQuery>());
									}
								}
								else if (!string.IsNullOrWhiteSpace(area.Dong))
								{
									if (dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu && c.Field<string>("Dong") == area.Dong).Count<DataRow>() != 0)
									{
										this.crmAutoQueries.AddRange((from dr in dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu && c.Field<string>("Dong") == area.Dong).CopyToDataTable<DataRow>().Rows.Cast<DataRow>()
										select new CrmAutoQuery
										{
											Gubun = dr["Gubun"].ToString(),
											ApplyDate = dr["ApplyDate"].ToString(),
											ID = dr["ID"].ToString(),
											ChartID = dr["ChartID"].ToString(),
											Name = dr["Name"].ToString(),
											CellPhone = dr["CellPhone"].ToString(),
											DoctorID = dr["DoctorID"].ToString(),
											Remark = dr["Remark"].ToString(),
											LastDate = dr["LastDate"].ToString(),
											NextApp = "",
											NextRecall = "",
											ConfirmYN = "",
											ConfirmDate = "",
											ConfirmID = "",
											ConfirmType = "",
											BirthDate = dr["BirthDate"].ToString(),
											AutoSmsSend = dr["AutoSmsSend"].ToString(),
											KaKaoSend = dr["KaKaoSend"].ToString(),
											GSmsSend = dr["GSmsSend"].ToString(),
											GCellPhone = dr["GCellPhone"].ToString(),
											Chk = "N",
											CrmKey = crm.Seq,
											DataKey = dr["DataKey"].ToString()
										}).ToList<CrmAutoQuery>());
									}
								}
								else if (!string.IsNullOrWhiteSpace(area.Gu))
								{
									if (dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu).Count<DataRow>() != 0)
									{
										this.crmAutoQueries.AddRange((from dr in dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu).CopyToDataTable<DataRow>().Rows.Cast<DataRow>()
										select new CrmAutoQuery
										{
											Gubun = dr["Gubun"].ToString(),
											ApplyDate = dr["ApplyDate"].ToString(),
											ID = dr["ID"].ToString(),
											ChartID = dr["ChartID"].ToString(),
											Name = dr["Name"].ToString(),
											CellPhone = dr["CellPhone"].ToString(),
											DoctorID = dr["DoctorID"].ToString(),
											Remark = dr["Remark"].ToString(),
											LastDate = dr["LastDate"].ToString(),
											NextApp = "",
											NextRecall = "",
											ConfirmYN = "",
											ConfirmDate = "",
											ConfirmID = "",
											ConfirmType = "",
											BirthDate = dr["BirthDate"].ToString(),
											AutoSmsSend = dr["AutoSmsSend"].ToString(),
											KaKaoSend = dr["KaKaoSend"].ToString(),
											GSmsSend = dr["GSmsSend"].ToString(),
											GCellPhone = dr["GCellPhone"].ToString(),
											Chk = "N",
											CrmKey = crm.Seq,
											DataKey = dr["DataKey"].ToString()
										}).ToList<CrmAutoQuery>());
									}
								}
								else if (!string.IsNullOrWhiteSpace(area.Si) && dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si).Count<DataRow>() != 0)
								{
									// The Si-only case folds its emptiness check into the branch
									// condition. An area whose four fields are all blank matches
									// nothing in this mode.
									this.crmAutoQueries.AddRange((from dr in dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si).CopyToDataTable<DataRow>().Rows.Cast<DataRow>()
									select new CrmAutoQuery
									{
										Gubun = dr["Gubun"].ToString(),
										ApplyDate = dr["ApplyDate"].ToString(),
										ID = dr["ID"].ToString(),
										ChartID = dr["ChartID"].ToString(),
										Name = dr["Name"].ToString(),
										CellPhone = dr["CellPhone"].ToString(),
										DoctorID = dr["DoctorID"].ToString(),
										Remark = dr["Remark"].ToString(),
										LastDate = dr["LastDate"].ToString(),
										NextApp = "",
										NextRecall = "",
										ConfirmYN = "",
										ConfirmDate = "",
										ConfirmID = "",
										ConfirmType = "",
										BirthDate = dr["BirthDate"].ToString(),
										AutoSmsSend = dr["AutoSmsSend"].ToString(),
										KaKaoSend = dr["KaKaoSend"].ToString(),
										GSmsSend = dr["GSmsSend"].ToString(),
										GCellPhone = dr["GCellPhone"].ToString(),
										Chk = "N",
										CrmKey = crm.Seq,
										DataKey = dr["DataKey"].ToString()
									}).ToList<CrmAutoQuery>());
								}
							}
						}
					}
					else
					{
						// Exclusion mode: rows matching any listed area are removed from
						// dataTable4, and whatever remains is added.
						using (List<CrmFiltterArea>.Enumerator enumerator4 = list4.GetEnumerator())
						{
							while (enumerator4.MoveNext())
							{
								CrmFiltterArea area = enumerator4.Current;
								List<DataRow> list5 = null;
								if (!string.IsNullOrWhiteSpace(area.BdNm))
								{
									// Same most-specific-field rule as in inclusion mode.
									list5 = dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu && c.Field<string>("Dong") == area.Dong && c.Field<string>("BdNm") == area.BdNm).ToList<DataRow>();
								}
								else if (!string.IsNullOrWhiteSpace(area.Dong))
								{
									list5 = dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu && c.Field<string>("Dong") == area.Dong).ToList<DataRow>();
								}
								else if (!string.IsNullOrWhiteSpace(area.Gu))
								{
									list5 = dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si && c.Field<string>("Gu") == area.Gu).ToList<DataRow>();
								}
								else if (!string.IsNullOrWhiteSpace(area.Si))
								{
									list5 = dataTable4.AsEnumerable().Where((DataRow c) => c.Field<string>("Si") == area.Si).ToList<DataRow>();
								}
								// The matches were copied into a list by ToList before this loop,
								// because removing rows while the Where query is still enumerating
								// the table would break that enumeration. A row removed for one
								// area is no longer seen by later areas.
								for (int i = 0; i < list5.Count; i++)
								{
									dataTable4.Rows.Remove(list5[i]);
								}
							}
						}
						// Adds every row left after all removals. With an empty area list, every
						// visit row is added.
						this.crmAutoQueries.AddRange((from dr in dataTable4.Rows.Cast<DataRow>()
						select new CrmAutoQuery
						{
							Gubun = dr["Gubun"].ToString(),
							ApplyDate = dr["ApplyDate"].ToString(),
							ID = dr["ID"].ToString(),
							ChartID = dr["ChartID"].ToString(),
							Name = dr["Name"].ToString(),
							CellPhone = dr["CellPhone"].ToString(),
							DoctorID = dr["DoctorID"].ToString(),
							Remark = dr["Remark"].ToString(),
							LastDate = dr["LastDate"].ToString(),
							NextApp = "",
							NextRecall = "",
							ConfirmYN = "",
							ConfirmDate = "",
							ConfirmID = "",
							ConfirmType = "",
							BirthDate = dr["BirthDate"].ToString(),
							AutoSmsSend = dr["AutoSmsSend"].ToString(),
							KaKaoSend = dr["KaKaoSend"].ToString(),
							GSmsSend = dr["GSmsSend"].ToString(),
							GCellPhone = dr["GCellPhone"].ToString(),
							Chk = "N",
							CrmKey = crm.Seq,
							DataKey = dr["DataKey"].ToString()
						}).ToList<CrmAutoQuery>());
					}
					dataTable4.Dispose();
					continue;
				}
				else
				{
					// A Gubun matching none of the prefixes is skipped.
					if (!crm.Gubun.StartsWith("Last"))
					{
						continue;
					}
					// A Last setting needs a non-blank Filter that deserializes to an object;
					// otherwise it adds nothing.
					if (!string.IsNullOrWhiteSpace(crm.Filter))
					{
						CrmFiltterLast crmFiltterLast = JsonConvert.DeserializeObject<CrmFiltterLast>(crm.Filter);
						if (!(crmFiltterLast == null))
						{
							// Removes the dashes from the short date. text2 is declared outside
							// the loop, so this new value also applies to every later setting in
							// the same run.
							text2 = this.ucApplyDate.ToDate.ToShortDateString().Replace("-", "");
							int cnt = crmFiltterLast.LastDay;
							int days = crmFiltterLast.Days;
							// The search window ends LastDay days before the apply date and spans
							// Days more days. For example, LastDay 30 and Days 7 give fromDate =
							// apply date − 37 days and toDate = apply date − 30 days.
							string fromDate = this.ucApplyDate.ToDate.AddDays((double)((cnt + days) * -1)).ToShortDateString().Replace("-", "");
							string toDate = this.ucApplyDate.ToDate.AddDays((double)(cnt * -1)).ToShortDateString().Replace("-", "");
							// ItemsName has its spaces removed here so it can be compared with
							// codes that have also had their spaces stripped.
							text = "SELECT  '치료중단' Gubun, CASE WHEN  left(b.C85, 1) = '3' THEN '3000' ELSE '2000' END Filter,  a.ID, a.Name, a.ChartID, a.CellPhone, a.LastDate \r\n , C45 ApplyDate , 'N' ConfirmYN   \r\n , @Title  Remark, REPLACE(c.C11, ' ', '')  ItemsName, b.C23 DoctorID , a.AutoSmsSend, a.KaKaoSend , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate  , a.GSmsSend, a.GCellPhone , b.C34 DataKey FROM Patient a, TX0124 b, TX1686 c \r\n         WHERE a.ID = b.C21 AND b.C34 = c.C34 AND a.Valid = 'Y' AND b.C76 = 'Y' AND c.C14 = 'Y' AND LEFT(c.C79 , 1) IN ('2', '3')  ";
							text += string.Format(" AND  b.C45 BETWEEN '{0}' AND '{1}' ", fromDate, toDate);
							text += " UNION ALL ";
							// LEFT(c.ItemsCode, 5) has no alias. UNION takes its column names from
							// the first SELECT, so this value is read back as ItemsName.
							text += "SELECT  '치료중단' Gubun, '1000' Filter,  a.ID, a.Name, a.ChartID, a.CellPhone,  date_format(a.LastDate, '%Y-%m-%d') LastDate\r\n  , TreatDate ApplyDate, 'N' ConfirmYN   \r\n , @Title  Remark, LEFT(c.ItemsCode, 5) , d.DoctorID  , a.AutoSmsSend, a.KaKaoSend , date_format(a.BirthDate, '%Y-%m-%d')   BirthDate  , a.GSmsSend, a.GCellPhone, b.GalreriaDayID DataKey  FROM Patient a, GalreriaTreatDay b, GalreriaTreatNum d,  GalreriaTreatDetail c \r\n         WHERE a.ID = b.ID AND b.GalreriaDayId = d.GalreriaDayId AND c.GalreriaDayId = d.GalreriaDayId  AND c.GalreriaTreatID = d.GalreriaTreatID  AND a.Valid = 'Y' AND b.Valid = 'Y' AND c.Valid = 'Y' AND c.InsuranceDiv  IN (1,4)  ";
							text += string.Format(" AND  b.TreatDate BETWEEN '{0}' AND '{1}' ", fromDate, toDate);
							DataTable treatbody2 = Sql.ExecuteData(text, parameters);
							// Holds the candidates: treatments found inside the window that match
							// an Input item.
							List<CrmAutoQuery> list6 = new List<CrmAutoQuery>();
							foreach (CrmLastItem crmLastItem in crmFiltterLast.Input)
							{
								// Strips the spaces in place on the deserialized item so that the
								// code matches the space-free ItemsName.
								crmLastItem.ItemsCode = crmLastItem.ItemsCode.Replace(" ", "");
								// Matches on the source kind and on exact equality of the code,
								// unlike the substring match in the Treat branch. The count is
								// checked first because CopyToDataTable throws when nothing
								// matches.
								if (treatbody2.AsEnumerable().Where((DataRow c) => c.Field<string>("Filter") == crmLastItem.Kind && c.Field<string>("ItemsName").Equals(crmLastItem.ItemsCode)).Count<DataRow>() != 0)
								{
									list6.AddRange((from dr in treatbody2.AsEnumerable().Where((DataRow c) => c.Field<string>("Filter") == crmLastItem.Kind && c.Field<string>("ItemsName").Equals(crmLastItem.ItemsCode)).CopyToDataTable<DataRow>().Rows.Cast<DataRow>()
									select new CrmAutoQuery
									{
										Gubun = dr["Gubun"].ToString(),
										ApplyDate = dr["ApplyDate"].ToString(),
										ID = dr["ID"].ToString(),
										ChartID = dr["ChartID"].ToString(),
										Name = dr["Name"].ToString(),
										CellPhone = dr["CellPhone"].ToString(),
										DoctorID = dr["DoctorID"].ToString(),
										Remark = dr["Remark"].ToString(),
										LastDate = dr["LastDate"].ToString(),
										NextApp = "",
										NextRecall = "",
										ConfirmYN = "",
										ConfirmDate = "",
										ConfirmID = "",
										ConfirmType = "",
										BirthDate = dr["BirthDate"].ToString(),
										AutoSmsSend = dr["AutoSmsSend"].ToString(),
										KaKaoSend = dr["KaKaoSend"].ToString(),
										GSmsSend = dr["GSmsSend"].ToString(),
										GCellPhone = dr["GCellPhone"].ToString(),
										Chk = "N",
										CrmKey = crm.Seq,
										DataKey = dr["DataKey"].ToString()
									}).ToList<CrmAutoQuery>());
								}
							}
							// Second stage: a candidate becomes a target only if at least one
							// NoInput item has no record for that patient. A patient with several
							// matching treatment rows is checked once per row.
							using (List<CrmAutoQuery>.Enumerator enumerator9 = list6.GetEnumerator())
							{
								while (enumerator9.MoveNext())
								{
									CrmAutoQuery qm = enumerator9.Current;
									// The first NoInput item with a zero count adds the candidate,
									// and the break stops further checks, so each candidate is
									// added at most once. If every item has records, or NoInput is
									// empty, the candidate is dropped.
									foreach (CrmLastItem crmLastItem2 in crmFiltterLast.NoInput)
									{
										// Kind "1000" is checked in the Galreria tables on the
										// first five characters of ItemsCode. Any other kind is
										// checked in TX0124/TX1686 on C11 with its spaces removed.
										if (crmLastItem2.Kind == "1000")
										{
											string text8 = "SELECT COUNT(*)  FROM GalreriaTreatDay b, GalreriaTreatNum d,  GalreriaTreatDetail c \r\n         WHERE b.GalreriaDayId = d.GalreriaDayId AND c.GalreriaDayId = d.GalreriaDayId  AND c.GalreriaTreatID = d.GalreriaTreatID  AND d.Valid = 'Y' AND b.Valid = 'Y' AND c.Valid = 'Y' AND c.InsuranceDiv  IN (1,4)   \r\n              AND b.ID = @ID  AND b.TreatDate BETWEEN @FromDate AND @ToDate  AND LEFT(c.ItemsCode, 5) = @ItemsCode ";
											// The count range runs from fromDate up to the apply
											// date (text2), not only to toDate. A record made
											// after the window therefore also counts.
											List<MySqlParameter> countParameters = new List<MySqlParameter>
											{
												new MySqlParameter("@ID", qm.ID),
												new MySqlParameter("@FromDate", fromDate),
												new MySqlParameter("@ToDate", text2),
												new MySqlParameter("@ItemsCode", crmLastItem2.ItemsCode)
											};
											if (CreateCRMMain.CountRows(text8, countParameters) == 0)
											{
												this.crmAutoQueries.Add(qm);
												break;
											}
										}
										else
										{
											// Same count as the "1000" branch, but in the TX
											// tables, with the code's spaces stripped to match
											// REPLACE(c.C11, ' ', '').
											string text9 = "SELECT COUNT(*) FROM TX0124 b, TX1686 c \r\n         WHERE b.C34 = c.C34 AND b.C76 = 'Y' AND c.C14 = 'Y' AND LEFT(c.C79 , 1) IN ('2', '3' )\r\n              AND b.C21 = @ID  AND b.C45 BETWEEN @FromDate AND @ToDate  AND REPLACE(c.C11, ' ', '') = @ItemsCode ";
											List<MySqlParameter> countParameters = new List<MySqlParameter>
											{
												new MySqlParameter("@ID", qm.ID),
												new MySqlParameter("@FromDate", fromDate),
												new MySqlParameter("@ToDate", text2),
												new MySqlParameter("@ItemsCode", crmLastItem2.ItemsCode.Replace(" ", ""))
											};
											if (CreateCRMMain.CountRows(text9, countParameters) == 0)
											{
												this.crmAutoQueries.Add(qm);
												break;
											}
										}
									}
								}
								continue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds one parameter per comma-separated doctor to parameters and returns their names,
		/// joined with ", ", for use inside an IN (...) list.
		/// </summary>
		private static string AddDoctorParameters(string doctors, List<MySqlParameter> parameters)
		{
			List<string> names = new List<string>();
			foreach (string doctor in doctors.Split(','))
			{
				// Names come from the running count, so they are unique within one call. For
				// example, "'D1', 'D2'" gives @Doctor0 = D1 and @Doctor1 = D2 and returns
				// "@Doctor0, @Doctor1".
				string name = "@Doctor" + names.Count;
				// Strips surrounding whitespace and quote marks, so both quoted and unquoted lists
				// produce bare values. An empty token, as from a trailing comma, becomes an
				// empty-string parameter.
				parameters.Add(new MySqlParameter(name, doctor.Trim().Trim('\'', '"').Trim()));
				names.Add(name);
			}
			return string.Join(", ", names);
		}

		/// <summary>
		/// Runs a single-value COUNT query and returns its first cell as an int. If the result has
		/// no rows it returns 0.
		/// </summary>
		private static int CountRows(string sql, List<MySqlParameter> parameters)
		{
			using (DataTable table = Sql.ExecuteData(sql, parameters))
			{
				return table.Rows.Count == 0 ? 0 : Convert.ToInt32(table.Rows[0][0]);
			}
		}
	}
}
