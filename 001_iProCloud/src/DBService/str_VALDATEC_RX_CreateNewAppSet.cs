/*
 * Routes read requests for the new-appointment screen to one reader chosen by a two-letter work
 * tag, after init has prepared the parameters.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_VALDATEC_RX_CreateNewAppSet : DataBase
        {
            /// <summary>
            /// init runs on every call, including an unknown tag, which returns null.
            /// </summary>
            public DataSet ExecuteDataSet(string workingtag, List<MySqlParameter> param)
            {
                init(param);

                switch (workingtag)
                {
                    case "QS": return ReadSetting(param);    // 환경설정 조회
                    case "QP": return ReadPatient(param);    // 환자기본정보 조회
                    case "QN": return ReadNextAppDate(param); // 다음예약 조회
                    case "QM": return ReadMemo(param);        // 예약메모 조회
                    case "QD": return ReadChairNAppList(param); // 체어목록과 예약내역 조회
                    case "QL": return ReadAppList(param);
                }
                return null;
            }
        }
    }
}
