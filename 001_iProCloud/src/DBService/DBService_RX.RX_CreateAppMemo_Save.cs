using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
	/// <summary>
	/// 클  래  스  명 : DBService_RX
	/// 상속  클래스 : ISqlDataAccess //If > Throw
	/// 기        능 : RX_CreateAppMemo_Save
	/// 작성  일자 : 2025-04-01 오전 11:34:29
	/// </summary>
	public partial class DBService_RX : ISqlDataAccess
	{
		/// <summary>
		/// 대분류 : 진료지원
		/// 소분류 : 접수관리
		/// 클래스명 : str_RX_CreateAppMemo_Save
		/// 작성일 : 2025-04-01 11:34:29
		/// 설명 : (폐기 예정 임시 Util로 대체) 예약게시판 메모 저장 조회/등록/수정/삭제
		/// </summary>
		public partial class str_RX_CreateAppMemo_Save : DataBase
		{
			/// <summary>
			/// 닥터진료실 통합 UI 공용
			/// </summary>
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
				// init runs before dispatch so every path, including an unknown tag, reaches
				// EndStep with a status set.
				init(param);
				switch (workingtag)
				{
					case "S":	// 예약메모 저장
						return SaveProc(param);
					case "U":   // 예약메모 수정
						return UpdateProc(param);
					case "D":   // 예약메모 삭제
						return DeleteProc(param);
					default:
						return EndStep(param);
				}
			}

			/// <summary>
			/// 저장
			/// </summary>
			/// <param name="param"></param>
			private DataTable SaveProc(List<MySqlParameter> param)
			{
				mQueryString = @"
INSERT INTO AppMemo (DoctorID, Note, MemoDate, FixYN, Valid, AddId, AddDate) 
VALUES (@iDoctorID, @iNote, @iNowDate, @iFixYN, 'Y', @iUserID, NOW());";
				// Zero affected rows stores the "[I]" failure message; the insert is not retried.
				if (!(Sql.ExecuteNonQuery(mQueryString, param) > 0))
					SetParamValue(param, "@wStatus", "예약게시판 저장 실패 [I]");
				return EndStep(param);
			}
		}
	}
}
