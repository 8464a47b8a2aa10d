/*
 * Lists fifteen menu areas; the first four are explicit 0 to 3, and the rest continue from 4 (보험)
 * to 14 (사용자쿼리).
 */
namespace iProCloud
{
    public enum MenuType
    {
        데스크 = 0,
        접수 = 1,
        예약 = 2,
        진료 = 3,
        보험,
        청구,
        설정,
        XRAY,
        구강검진,
        통계,
        기공,
        CRM,
        서류,
        검진,
        사용자쿼리
    }
}
