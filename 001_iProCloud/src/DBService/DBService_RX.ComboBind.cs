/*
 * Returns rows for combo boxes, chosen by a short tag: codes from EtcCode filtered by system and
 * kind, or people from Doctor filtered by validity, Gubun and work state. Each private method
 * writes its SQL into the shared mQueryString and runs it through Sql.ExecuteData with the
 * caller's parameter list, which it leaves unchanged. Some variants put a blank row first with
 * UNION ALL so the combo can offer an empty choice. The ID variants leave that row out.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
	/// <summary>
	/// 클  래  스  명 : DBService_RX
	/// 상속  클래스 : ISqlDataAccess //If > Throw
	/// 기        능 : ComboBind
	/// 작성  일자 : 2025-09-25 오후 7:27:13
	/// </summary>
	public partial class DBService_RX : ISqlDataAccess
	{
		/// <summary>
		/// 클래스명 : str_ComboBind
		/// 작성일 : 2025-09-25 19:27:13
		/// 설명 : ComboBind 조회/등록/수정/삭제
		/// </summary>
		public class str_ComboBind : DataBase
		{
			/// <summary>
			/// 콤보박스 공용 조회
			/// </summary>
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
				// Tags match exactly and are case-sensitive. "E" and "E2" differ only in the
				// leading blank row and in whether the excluded UnUseYn value comes from @iUnUseYn
				// or is fixed to 'Y'.
				switch (workingtag)
				{
					case "E":   // 거래처
						return EtcCodeProc(param);
					case "E2":  // (ID)
						return EtcCodeProc2(param);
					case "D":   // 의사
						return DoctorProc(param);
					case "D2":  // 의사 (ID)
						return DoctorProc2(param);
					case "D3":  // 의사코드 (Null + Sort)
						return DoctorProc3(param);
					case "D4":  // 의사코드 (ID) 체크형
						return DoctorProc4(param);
					case "D5":  // 의사코드 (NULL + ID + Sort)
						return DoctorProc5(param);
					case "D6":  // 의사코드 (재직의사만)
						return DoctorProc6(param);
					default:
						break;
				}
				// An unknown tag, including a null string, falls through to here. Callers get
				// null, not an empty table, and must check for it.
				return null;
			}

			/// <summary>
			/// 거래처
			/// </summary>
			private DataTable EtcCodeProc(List<MySqlParameter> param)
			{
				// The blank row carries DisSeq 0 and Code ''. Under ORDER BY DisSeq, Code it comes
				// before every code with DisSeq 1 or more, and also before other DisSeq 0 rows,
				// because '' sorts first.
				mQueryString = @"
				SELECT '' CodeName, '' Code, 0 DisSeq, 'N' UnUseYn
				UNION ALL
				SELECT a.CodeName, a.Code, a.DisSeq, a.UnUseYn
				  FROM EtcCode a
				 WHERE a.SystemID = @iSystemID
				   AND a.CodeKind = @iCodeKind
				   AND a.UnUseYn <> @iUnUseYn";
				// This ORDER BY follows the last SELECT, so it sorts the whole UNION result, not
				// just the EtcCode part.
				mQueryString += " ORDER BY DisSeq, Code;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 거래처(ID)
			/// </summary>
			private DataTable EtcCodeProc2(List<MySqlParameter> param)
			{
				// The excluded value is fixed to 'Y' here, so @iUnUseYn has no effect for this
				// tag.
				mQueryString = @"
				SELECT a.CodeName
					 , a.Code
					 , a.DisSeq
				  FROM EtcCode a
				 WHERE a.SystemID = @iSystemID
				   AND a.CodeKind = @iCodeKind
				   AND a.UnUseYn  <> 'Y'
				ORDER BY DisSeq, Code;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 의사
			/// </summary>
			private DataTable DoctorProc(List<MySqlParameter> param)
			{
				// The blank row's CodeName is '', so ORDER BY CodeName puts it first. @iCodeKind
				// is matched against Doctor.Gubun, and only WorkFlag '1' rows are kept.
				mQueryString = @"
				SELECT '' Code, '' CodeName 
				UNION ALL 
				SELECT DoctorID Code
					 , Name CodeName 
				  FROM Doctor 
				 WHERE Valid = 'Y' 
				   AND Gubun = @iCodeKind
				   AND WorkFlag = '1'
				 ORDER BY CodeName;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 의사(ID)
			/// </summary>
			private DataTable DoctorProc2(List<MySqlParameter> param)
			{
				// Same filter as DoctorProc without the blank row, so the first doctor by name
				// heads the list.
				mQueryString = @"
				SELECT DoctorID Code
					 , Name CodeName 
				  FROM Doctor 
				 WHERE Valid = 'Y' 
				   AND Gubun = @iCodeKind
				   AND WorkFlag = '1'
				 ORDER BY CodeName;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 의사코드(Null + Sort)
			/// </summary>
			private DataTable DoctorProc3(List<MySqlParameter> param)
			{
				// The ReceiptYN filter widens itself. If no valid doctor has ReceiptYN 'Y', the
				// pattern is '%' and matches everyone, with IFNULL turning NULL into ''. Otherwise
				// the pattern is '%Y'. The blank row's Sort of -1 keeps it first, and doctors with
				// no ManagerSort 'R' row get 999. The second SELECT also keeps WorkFlag '0' staff
				// whose RetireDate is now or later; an empty RetireDate is replaced by yesterday,
				// so it fails that test.
				mQueryString = @"
				SELECT '' Code, '' CodeName, -1 Sort #아는 선에서는 수납의 수납자 ComboEdit 
				UNION ALL 
				SELECT DoctorID Code
					 , Name CodeName 
					 , IFNULL((SELECT DisSeq FROM ManagerSort x WHERE x.Doctorid = a.Doctorid AND x.Gubun = 'R'), 999) Sort
				  FROM Doctor a
				 WHERE Valid = 'Y' 
				   AND IFNULL(ReceiptYN,'') LIKE CONCAT('%', CASE WHEN NOT EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND ReceiptYN = 'Y') THEN '' ELSE 'Y' END) #수납자로 지정한 사람이 한명도 없으면 전체, 있으면 수납자만
				ORDER BY Sort, CodeName

				SELECT '' Code, '' CodeName, -1 Sort #퇴직수납자제외하고 ComboBinding
				UNION ALL
				SELECT DoctorID Code
					 , Name CodeName 
					 , CASE WHEN EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND ReceiptYN = 'Y') 
							 AND EXISTS (SELECT 'O' FROM ManagerSort WHERE Gubun = 'R' AND UpdID <> 'DENTOP') #수납자 순서 설정이 있으면 Sort쓴다
							THEN IFNULL((SELECT DisSeq FROM ManagerSort x WHERE x.Doctorid = a.Doctorid AND x.Gubun = 'R'), 999)
							ELSE 999 END Sort
				  FROM Doctor a
				 WHERE Valid = 'Y' 
				   AND (WorkFlag = '1'
				    OR (WorkFlag = '0' AND CASE WHEN IFNULL(RetireDate, '') = '' THEN DATE_SUB(NOW(), INTERVAL 1 DAY) ELSE RetireDate END >= NOW()))
				   AND IFNULL(ReceiptYN,'') LIKE CONCAT('%', CASE WHEN NOT EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND ReceiptYN = 'Y') THEN '' ELSE 'Y' END)
				ORDER BY Sort, CodeName;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 의사코드(ID) 체크형
			/// </summary>
			private DataTable DoctorProc4(List<MySqlParameter> param)
			{
				// The 'N' Chk column gives each row an unchecked flag. Gubun is fixed to '0', so
				// @iCodeKind is not used.
				mQueryString = @"
				SELECT DoctorID Code
					 , Name CodeName 
					 , 'N' as Chk
				  FROM Doctor 
				 WHERE Valid = 'Y' 
				   AND Gubun = '0' 
				   AND WorkFlag = '1' #퇴직의사는 제외.
				ORDER BY CodeName;";

				return Sql.ExecuteData(mQueryString, param);
			}

			/// <summary>
			/// 의사코드(NULL + ID + Sort)
			/// </summary>
			private DataTable DoctorProc5(List<MySqlParameter> param)
			{
				// No Gubun filter is applied, so every valid, working Doctor row is returned, each
				// with Chk 'N'.
				mQueryString = @"
				SELECT DoctorID Code
					 , Name CodeName
					 , 'N' as Chk
				  FROM Doctor
				 WHERE Valid = 'Y'
				   And WorkFlag = '1'
				 ORDER BY CodeName;";

				return Sql.ExecuteData(mQueryString, param);
			}
			/// <summary>
			/// 의사코드(재직의사만)
			/// </summary>
			/// <param name="param"></param>
			/// <returns></returns>
			private DataTable DoctorProc6(List<MySqlParameter> param)
			{
				// The blank row has an empty LicenseNo so that both UNION branches have three
				// columns.
				mQueryString = @"
				SELECT '' Code, '' CodeName, '' LicenseNo
				UNION ALL
				SELECT DoctorID AS Code
					 , Name AS CodeName
					 , LicenseNo
				  FROM Doctor
				 WHERE Valid = 'Y'
				   AND Gubun = '0'
				   AND WorkFlag = '1'
				ORDER BY CodeName;";

				return Sql.ExecuteData(mQueryString, param);
			}
		} // End of str_ComboBind Class
	} // End of DBService_RX Class
} // End of namespace
