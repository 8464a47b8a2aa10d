/*
 * Fills an XtraReport school oral-exam result sheet just before it prints, in one of two modes.
 * With no record ID, or outside school mode, it prints a blank form: it looks up the doctor and
 * clinic when a doctor ID is set, and stamps today's date. Otherwise it reads one saved exam
 * record from a stored procedure and turns its coded answers into ticked checkboxes and filled
 * labels. Some question sections are filled only for certain school types. The record fields and
 * the doctor's signature image come from the same result row.
 */
using DevExpress.XtraReports.UI;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;

namespace iProCloud.OralExam.Report
{
	public partial class PrintSchoolExamResult : DevExpress.XtraReports.UI.XtraReport
	{
		#region Control Event Procedures-方
		private void PrintSchoolExam_BeforePrint(object sender, PrintEventArgs e)
		{
			// Blank-form mode runs when mstrID is empty or mbolSchool is false; the record branch
			// needs both a non-empty ID and school mode.
			if ((this.mstrID.Equals("")) || !this.mbolSchool)
			{
				// A run of spaces, not an empty string, so the doctor-name label still takes up
				// room when no doctor is found.
				string  mstrDoctorName = "          ";
                string mstrLicenseNo = "";
                string mstrClinicName = "";
                string SQL = "";
				#region 1. 판독 회신으로 된 리포트 준비
				if (!mstrDoctor.Equals(""))
				{
					// The batch returns two result tables: Tables[0] holds the doctor row and
					// Tables[1] holds the clinic name.
					SQL = "SELECT Name, LicenseNo, JikinYN, JiKinData FROM Doctor WHERE DoctorID = '" + MySqlHelper.EscapeString(this.mstrDoctor) + "';   ";
					SQL += "SELECT IFNULL(ClinicName, '') ClinicName FROM Clinic; ";

					DataSet dt = Sql.ExecuteDataSet(SQL, null);
					if (dt.Tables[0].Rows.Count>0)
					{
						mstrDoctorName = dt.Tables[0].Rows[0]["Name"].ToString();
						mstrLicenseNo = dt.Tables[0].Rows[0]["LicenseNo"].ToString();
						// The clinic name is read only when the doctor row exists, so an unknown
						// doctor ID leaves all three fields blank.
						mstrClinicName = dt.Tables[1].Rows[0]["ClinicName"].ToString();
						// A NULL image column becomes DBNull, whose ToString is empty, so a
						// missing signature hides the picture instead of decoding it.
						if(dt.Tables[0].Rows[0]["JikInData"] != null && dt.Tables[0].Rows[0]["JikInData"].ToString().Length > 0)
							this.picJikin.Image = mfnGetImage((byte[])dt.Tables[0].Rows[0]["JikInData"]);
						else
						{
							this.picJikin.Visible = false;
						}
                    }
				}
				else
				{
					this.picJikin.Visible = false;
				}
                #endregion
                #region 리포트에 배출시키기
                this.celSchoolName.Text = this.mstrSchool;
				
                this.xrCellLicenseNo.Text = mstrLicenseNo;
                this.lblDoctorName.Text = mstrDoctorName;
				this.xrCellClinic.Text = mstrClinicName;
				// The blank form always shows today's date; the record branch uses the stored
				// ExamDate instead.
				this.xrCellExamDate.Text = DateTime.Now.ToShortDateString();

                // This branch is reached only when mstrID is empty, so these count labels get
                // empty parentheses to be filled in by hand.
                if(this.mbolSchool) 
				{
					this.xrlblQ1Up.Text = "상(  )개";
					this.xrlblQ1Bo.Text = "하(  )개";
					this.xrlblQ2Up.Text = "상(  )개";
					this.xrlblQ2Bo.Text = "하(  )개";
					this.xrlblQ3Up.Text = "상(  )개";
					this.xrlblQ3Bo.Text = "하(  )개";
				}
                #endregion
            }
            else
			{
				#region 2. 구강검진 학교 교육 카드 성과표 출력해보기-方
				List<MySqlParameter> parameters = new List<MySqlParameter>();
				parameters.Add(new MySqlParameter("@iWorkingTag", "P"));
				parameters.Add(new MySqlParameter("@iID", this.mstrID));
				parameters.Add(new MySqlParameter("@iYear", this.mstrYear));

				// Only row 0 of the procedure result is read; the working tag "P" is passed along
				// with the ID and year.
				DataTable dts = _dbExam.ExecuteData("PrintSchoolExam", "ExamPrint", parameters);
				this.celSchoolName.Text = dts.Rows[0]["SchoolID"].ToString();
				this.celGradeClassNo.Text = dts.Rows[0]["Grade"].ToString();
				this.cellPatientName.Text = dts.Rows[0]["Name"].ToString();
				
				// Only the exact gender value tested here ticks the M box; any other value,
				// including empty, ticks W.
				if (dts.Rows[0]["Gender"].ToString().Equals("남"))
				{
					this.chkGenderM.Checked = true;
				}
				else
					this.chkGenderW.Checked = true;

				this.cellBirth.Text = dts.Rows[0]["BirthDate"].ToString();


				// For Q1 to Q4, Q9 and Q10, a type of "1" ticks the No box and any other value
				// ticks Yes.
				if(dts.Rows[0]["Q1Type"].ToString() == "1")
				{
					this.chkQ1No.Checked = true;
				}
				else
				{
					this.chkQ1Yes.Checked = true;
				}
				// An empty count prints as 0, so Q1Up "3" gives a count of 3 in the label and ""
				// gives 0.
				if(dts.Rows[0]["Q1Up"].ToString() == "")
				{
					this.xrlblQ1Up.Text = "상(0)개";
				}
				else
				{
					this.xrlblQ1Up.Text =  "상(" + dts.Rows[0]["Q1Up"].ToString() + ")개";
				}
				if(dts.Rows[0]["Q1Bo"].ToString() == "")
				{
					this.xrlblQ1Bo.Text = "하(0)개";
				}
				else
				{
					this.xrlblQ1Bo.Text =  "하(" + dts.Rows[0]["Q1Bo"].ToString() + ")개";
				}

				if(dts.Rows[0]["Q2Type"].ToString() == "1")
				{
					this.chkQ2No.Checked = true;
				}
				else
				{
					this.chkQ2Yes.Checked = true;
				}
				if(dts.Rows[0]["Q2Up"].ToString() == "")
				{
					this.xrlblQ2Up.Text = "상(0)개";
				}
				else
				{
					this.xrlblQ2Up.Text =  "상(" + dts.Rows[0]["Q2Up"].ToString() + ")개";
				}
				if(dts.Rows[0]["Q2Bo"].ToString() == "")
				{
					this.xrlblQ2Bo.Text = "하(0)개";
				}
				else
				{
					this.xrlblQ2Bo.Text =  "하(" + dts.Rows[0]["Q2Bo"].ToString() + ")개";
				}

				if(dts.Rows[0]["Q3Type"].ToString() == "1")
				{
					this.chkQ3No.Checked = true;
				}
				else
				{
					this.chkQ3Yes.Checked = true;
				}
				if(dts.Rows[0]["Q3Up"].ToString() == "")
				{
					this.xrlblQ3Up.Text = "상(0)개";
				}
				else
				{
					this.xrlblQ3Up.Text =  "상(" + dts.Rows[0]["Q3Up"].ToString() + ")개";
				}
				if(dts.Rows[0]["Q3Bo"].ToString() == "")
				{
					this.xrlblQ3Bo.Text = "하(0)개";
				}
				else
				{
					this.xrlblQ3Bo.Text =  "하(" + dts.Rows[0]["Q3Bo"].ToString() + ")개";
				}

				if(dts.Rows[0]["Q4Type"].ToString() == "1")
				{
					this.chkQ4No.Checked = true;
				}
				else
				{
					this.chkQ4Yes.Checked = true;
				}

				// An empty free-text answer prints wide empty parentheses so the space stays
				// visible.
				if(dts.Rows[0]["Q4Etc"].ToString() == "")
				{
					this.lblQ4Etc.Text = "(     )";
				}
				else
				{
					this.lblQ4Etc.Text = "(" + dts.Rows[0]["Q4Etc"].ToString() + ")";
				}

				// Q5 and Q6 are three-way choices: "1" and "2" tick their own boxes, and any other
				// value, including empty, ticks the third.
				if(dts.Rows[0]["Q5Type"].ToString() == "1")
				{
					this.chkQ5Type1.Checked = true; 
				}
				else if (dts.Rows[0]["Q5Type"].ToString() == "2")
				{
					this.chkQ5Type2.Checked = true; 
				}
				else
				{
					this.chkQ5Type3.Checked = true; 
				}

				if(dts.Rows[0]["Q6Type"].ToString() == "1")
				{
					this.chkQ6Type1.Checked = true; 
				}
				else if (dts.Rows[0]["Q6Type"].ToString() == "2")
				{
					this.chkQ6Type2.Checked = true; 
				}
				else
				{
					this.chkQ6Type3.Checked = true; 
				}

				// Q7 is multi-select, stored as slash-separated slots where slot i holds option
				// number i+1 when chosen; "1//3" splits into ["1","","3"], ticking boxes 1 and 3
				// and clearing 2.
				string stee = dts.Rows[0]["Q7Type"].ToString();
				string[] a = stee.Split('/');
				if(a[0].ToString() == "1")
				{
					this.chkQ7Type1.Checked = true; 
				}
				else 
				{
					this.chkQ7Type1.Checked = false; 
				}

				if(a[1].ToString() == "2")
				{
					this.chkQ7Type2.Checked = true; 
				}
				else
				{
					this.chkQ7Type2.Checked = false; 
				}

				if(a[2].ToString() == "3")
				{
					this.chkQ7Type3.Checked = true; 
					// The Q7 note is printed only when option 3 is chosen and the note is
					// non-empty; otherwise lblQ7Etc keeps its designed text.
					if(!dts.Rows[0]["Q7Etc"].ToString().Equals(""))
						this.lblQ7Etc.Text = "(" + dts.Rows[0]["Q7Etc"].ToString() + ")";
				}
				else
				{
					this.chkQ7Type3.Checked = false;
				}
				// Q8 and Q9 are filled only when SchoolID contains either of the two school-type
				// markers tested here.
				if(dts.Rows[0]["SchoolID"].ToString().Contains("중학교") || dts.Rows[0]["SchoolID"].ToString().Contains("고등학교"))
				{
					if(dts.Rows[0]["Q8Type"].ToString() == "1")
					{
						this.chkQ8No.Checked = true;
					}
					else
					{
						this.chkQ8Yes.Checked = true;
					}
					// Q8Type2 uses the same slot format as Q7 with four slots, e.g. "/2//4" ticks
					// boxes 2 and 4.
					string stee1 = dts.Rows[0]["Q8Type2"].ToString();
					string[] b = stee1.Split('/');
					if(b[0].ToString() == "1")
					{
						this.chkQ8Type1.Checked = true;
					}
					else 
					{
						this.chkQ8Type1.Checked = false; 
					}
					if(b[1].ToString() == "2")
					{
						this.chkQ8Type2.Checked = true;
					}
					else 
					{
						this.chkQ8Type2.Checked = false;
					}

					if(b[2].ToString() == "3")
					{
						this.chkQ8Type3.Checked = true;
					}
					else 
					{
						this.chkQ8Type3.Checked = false;
					}
					if(b[3].ToString() == "4")
					{
						this.chkQ8Type4.Checked = true;
					}
					else
					{
						this.chkQ8Type4.Checked = false;
					}
					if(dts.Rows[0]["Q9Type"].ToString() == "1")
					{
						this.chkQ9No.Checked = true;
					}
					else
					{
						this.chkQ9Yes.Checked = true;
					}
					if(dts.Rows[0]["Q9Etc"].ToString() == "")
					{
						this.lblQ9Etc.Text = "(     )";
					}
					else
					{
						this.lblQ9Etc.Text = "(" + dts.Rows[0]["Q9Etc"].ToString() + ")";
					}

				}
				
				// Q10 and Q11 are filled only for the second marker, so those schools get Q8 to
				// Q11.
				if(dts.Rows[0]["SchoolID"].ToString().Contains("고등학교"))
				{
					if(dts.Rows[0]["Q10Type"].ToString() == "1")
					{
						this.chkQ10No.Checked = true;
					}
					else
					{
						this.chkQ10Yes.Checked = true;
					}
					if(dts.Rows[0]["Q10Etc"].ToString() == "")
					{
						this.lblQ10Etc.Text = "(     )";
					}
					else
					{
						this.lblQ10Etc.Text = "(" + dts.Rows[0]["Q10Etc"].ToString() + ")";
					}

					// Q11 is the reverse of the other yes/no questions: a type of "1" ticks Yes.
					if(dts.Rows[0]["Q11Type"].ToString() == "1")
					{
						this.chkQ11Yes.Checked = true;
					}
					else
					{
						this.chkQ11No.Checked = true;
					}
					if(dts.Rows[0]["Q11Etc"].ToString() == "")
					{
						this.lblQ11Etc.Text = "(     )";
					}
					else
					{
						this.lblQ11Etc.Text = "(" + dts.Rows[0]["Q11Etc"].ToString() + ")";
					}


				}

				this.celRemark.Text = dts.Rows[0]["Remark1"].ToString();
				this.celRemark2.Text = dts.Rows[0]["Remark2"].ToString();

				// A custom header replaces the label text and moves and resizes it to a fixed
				// place and size.
				if(!this.mstrPrintHeader.Equals(""))
				{
					this.lblHeader.Location = new System.Drawing.Point(142, 33);
					this.lblHeader.Size = new System.Drawing.Size(450, 33);
					this.lblHeader.Text = this.mstrPrintHeader;
				}

				this.xrCellLicenseNo.Text = dts.Rows[0]["LicenseNo"].ToString();
				this.lblDoctorName.Text = dts.Rows[0]["DoctorName"].ToString();
				this.xrCellExamDate.Text = dts.Rows[0]["ExamDate"].ToString();
				this.xrCellClinic.Text = dts.Rows[0]["Clinic"].ToString();

				if(dts.Rows[0]["JikInData"] != null && dts.Rows[0]["JikInData"].ToString().Length > 0)
					this.picJikin.Image = mfnGetImage((byte[])dts.Rows[0]["JikInData"]);
				else
				{
					this.picJikin.Visible = false;
				}

				#endregion
			}
		}

		#endregion

		#region User Procedures-方

		/// <summary>
		/// Decodes stored image bytes into an Image by reading them through a MemoryStream wrapped
		/// around the array.
		/// </summary>
		private System.Drawing.Image mfnGetImage(byte[] aImageByte)
		{
			return System.Drawing.Image.FromStream(new System.IO.MemoryStream(aImageByte));		
		}

		#endregion

		#region Windows Form Designer generated code-方
		/// <summary>
		/// Releases the designer component container only when disposing is true, then lets the
		/// base report release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
