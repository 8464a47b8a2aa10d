/*
 * Reads and writes fee codes (acts, non-insured items, medicines, treatment materials), consign
 * clinics, bundle buttons, outside-prescription buttons, Galreria code lists and act add-on
 * options in a MySQL database. Callers pick an operation with a page id and a short tag, and the
 * public ISqlDataAccess methods route each pair to one private method by result shape: a
 * DataTable, a DataSet, or an int from a write. A second ExecuteNonQuery overload takes an
 * ArrayList and handles the sort and copy operations. Each private method holds one SQL text,
 * often several statements in one batch, and passes it with the caller's parameters to the static
 * Sql helper. Removal never issues DELETE; it sets Valid to 'N', and the readers filter on Valid =
 * 'Y'. Several saves expect values read first, such as NextGID from GetUpperGID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBINXSetting : ISqlDataAccess
    {
        #region ISqlDataAccess 멤버

        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            //------------------------------------------------------------------------------------------------
            // 치료정보설정
            //------------------------------------------------------------------------------------------------
            #region 치료정보설정 메서드 및 쿼리

            #region 행위
            if (pageid == "CreateSugaSetting")
            {
                // The list and detail tags come in pairs: A and AD for acts, N and ND for
                // non-insured items, M and MD for medicines, T and TD for treatment materials.
                // Each list returns one row per valid code with its latest price; each detail
                // returns every valid price row of the code in @iCode, newest first.
                if (tag == "A") return actList();
                if (tag == "AD") return actDetail(param);
                if (tag == "N") return nonInsList();
                if (tag == "ND") return nonInsDetail(param);
                if (tag == "M") return medicineList();
                if (tag == "MD") return medicineDetail(param);
                if (tag == "T") return treatMaterialList();
                if (tag == "TD") return treatMaterialDetail(param);
                // NI writes a new non-insured code but goes through this DataTable path because
                // its batch ends with SELECT @wCode, which returns the generated code to the
                // caller as a one-cell table.
                if (tag == "NI") return insertNonInsList(param);
                // NL returns every valid price row of every valid non-insured code, not only the
                // latest row that N gives.
                if (tag == "NL") return nonInsListReLoad();
            }
            #endregion


            //수가설정 > 의뢰기관
            if(pageid == "CreateConsignClinic")
            {
                // Q takes no parameters. Each row carries OClinicNo, so a later update can still
                // find the clinic after the user edits its number.
                if (tag == "Q") return getConsignClinic();
            }

            #region 치료정보 묶음처방

            // The same pageid also appears in ExecuteDataSet and in both ExecuteNonQuery
            // overloads, and the tag sets overlap (P, D, MS and LS, for example). The method
            // called, not the tag alone, decides which operation runs.
            if (pageid == "CreateGalreriaBundleConfig")
            {
                if (tag == "Dept") return getGalreriaDept(); //진료과
                if (tag == "Doctor") return GetBundleDoctor();  //의사

                // Price, Disease and Treat take @iGID, where the value 'A' selects every group
                // instead of one.
                if (tag == "Price") return getGalreriaPrice(param);  //수가항목
                if (tag == "Disease") return getGalreriaDisease(param);  //상병
                if (tag == "Treat") return getGalreriaData(param);   //치료메모, 경고 등 기능옵션

                // Prop resolves one consign-clinic column of a button: @iBtn names JS005, JS006,
                // JS007 or JS008, and @iGID names the button.
                if (tag == "Prop") return getGalreriaBtnProp(param); //버튼 프로퍼티

                // Sort returns the next horizontal position under the parent in @iUpper, or 1 when
                // that parent has no children.
                if (tag == "Sort") return getGalreriaBtnNextSort(param); //버튼 다음 순번

                // Seq numbers the valid siblings of the button in @iGID from 1 in DisSeqH order.
                if (tag == "Seq") return getGalreriaBtnSortList(param);
                // List returns the valid buttons (GroupDiv 3) whose parent is @iGID.
                if (tag == "List") return GalreriaLargeBtnGroup(param);
            }

            // btn lists a doctor's outside-prescription buttons by @iDoctorID; detail lists the
            // medicine rows of one button by @iGID.
            if (pageid == "CreateBundlePres")
            {
                if (tag == "btn") return GetBundlePresItem(param);
                if (tag == "detail") return GetPresItemDetail(param);
            }
            #endregion

            #region 치료정보설정

            if(pageid == "CreateGalreriaSetting")
            {
                if (tag == "Q") return GetGalreriaSetting();
            }

            if (pageid == "CreateGalreriaEtcCode")
            {
                // Q lists the codes of one kind, named in @iCodeKind, under the GALRERIA system.
                if (tag == "Q") return GetGalreriaEtcCode(param);
            }

            #endregion

            #region Act추가정보

            if(pageid == "CreateActAddInfo")
            {
                // Open lists the acts that already have at least one option value set.
                if (tag == "Open") return GetActAddInfo(param);
            }
            #endregion
            

            #endregion

            // Reached whenever no pageid and tag pair above matched. Callers get an exception,
            // never an empty table.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes in the same way as ExecuteData, for operations whose SQL holds several SELECT
        /// statements. Callers read the results in the order those statements appear.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            //------------------------------------------------------------------------------------------------
            // 묶음처방 DataSet
            //------------------------------------------------------------------------------------------------
            #region 치료정보 DataSet
            if (pageid == "CreateGalreriaBundleConfig")
            {
                // Bundle loads the tabs, middle groups and buttons of all doctors in one call and
                // takes no parameters.
                if (tag == "Bundle") return getBundleData();    //최초 로딩시 전체 묶음처방 가져오기
                // Mid and Large feed the move and copy screens. Each includes a NextGID that later
                // saves use as the new GroupID.
                if (tag == "Mid") return getGalreriaMiddleSetting(param);
                if (tag == "Large") return getGalreriaLargeSetting(param);

            }

            if (pageid == "CreateBundlePopUp")
            {
                // Combo returns four clinic lists, one per ConsignType 001 to 004, each led by a
                // blank row.
                if (tag == "Combo") return getBundleCombo();    //치료메모, 주의사항, 기타 코드
            }

            if(pageid == "CreateMenuPopUp")
            {
                // Q returns the parent GroupID for a new entry and the next free GroupID, which
                // saveGalreriaBundle and saveGalreriaGroup expect as @iNextGID.
                if (tag == "Q") return GetUpperGID(param);  //상위버튼ID, 다음 최대 버튼ID
            }

            if(pageid == "CreateBundlePres")
            {
                // Combo under this page returns the pay-division codes and the doctor list; its
                // SQL uses no parameters.
                if (tag == "Combo") return GetBundlePres(param);
            }

            #endregion


            #region Act추가정보
            if(pageid == "SearchActAddInfo")
            {
                // Open under this page returns the option lists of one act, plus the choices
                // already stored on one treatment detail row.
                if (tag == "Open") return GetActAddOption(param);
            }
            #endregion

            // Any pair not matched above ends here with NotImplementedException.
            throw new NotImplementedException();
        }

        /// <summary>
        /// No pageid is handled; every call throws NotImplementedException.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes writes by pageid and tag, with the same exact matching and fall-through as
        /// ExecuteData. Tags here are independent of the reader tags: under CreateSugaSetting, ND
        /// hides a non-insured price row here but reads the price history in ExecuteData.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {

            #region 치료정보설정

            if (pageid == "CreateSugaSetting")
            {
                // NU updates a non-insured code and upserts its price for @iApplyDate. ND hides
                // one dated price row, and NMD hides the code itself.
                if (tag == "NU") return updateNonInsList(param);
                if (tag == "ND") return deleteNonInsList(param);
                if (tag == "NMD") return deleteNonIns(param);
                // M, TM and T upsert a medicine, a treatment material and a tooth mark. AU and MU
                // each change one column of an act or a medicine.
                if (tag == "M") return insertMedicine(param);
                if (tag == "TM") return insertTreatMaterial(param);
                if (tag == "T") return insertToothMark(param);
                if (tag == "AU") return updateAct(param);
                if (tag == "MU") return updateMedicine(param);

                // C and CD add (or revive) and hide an MActTime price row for an act code and
                // date.
                if (tag == "C") return insertCar(param);
                if (tag == "CD") return deleteCar(param);
            }
            #endregion

            //의뢰기관
            if(pageid == "CreateConsignClinic")
            {
                // A inserts a clinic, U updates the row found by the original number in
                // @iOClinicNo, and D hides the clinic.
                if (tag == "A") return SaveConsignClinic(param);
                if (tag == "U") return UpdateConsignClinic(param);
                if (tag == "D") return DeleteConsignClinic(param);
            }



            #region 치료정보 묶음처방
            if (pageid == "CreateGalreriaBundleConfig")
            {
                if (tag == "C") return GalreriaConfigSave(param);    //묶음처방 버튼 저장
                if (tag == "S") return GalreriaGridSave(param);      //묶음처방 치료참고, 치료 메모, 수가 수량 수정 (선택 dwsGrid)
                if (tag == "P") return GalreriaPriceAdd(param);      //수가항목 추가(대체byNext)
                if (tag == "D") return GalreriaDiseaseAdd(param);    //상병 추가
                if (tag == "PD") return GalreriaPriceRemove(param);  //수가항목 삭제
                if (tag == "DD") return GalreriaDiseaseRemove(param);   //상병 삭제

                // Btn is also reachable from CreateBundlePopUp below; both pages run the same
                // update.
                if (tag == "Btn") return GalreriaBtnPropUpdate(param);

                // btnDel matches only buttons (GroupDiv 3) of the doctor in @iDoctor, while LD
                // matches any valid group by id. Gubun and GD set Gubun on a group or on its
                // children.
                if (tag == "btnDel") return GalreriaBtnDelete(param);
                if (tag == "Gubun") return GalreriaItemGubunUpdate(param);
                if (tag == "GD") return GalreriaGubunDetailUpdate(param);

                if (tag == "LD") return GalreriaLargeDelete(param);

                // U, Add, LS, MS and MU serve the copy screen. Add copies a button with its
                // contents to @iNextGID, LS and MS insert a tab or a middle group with ids chosen
                // by the caller, and U and MU move an existing button or middle group under
                // @iUpper.
                if (tag == "U") return GalreriaCopyUpdate(param);

                if (tag == "Add") return GalreriaCopySave(param);

                if (tag == "LS") return GalreriaCopyPageSave(param);

                if (tag == "MS") return GalreriaCopyMidSave(param);
                if (tag == "MU") return GalreriaCopyMidUpdate(param);
                // DC replaces every bundle of the doctor in @iCopyDoctorId with a copy of the
                // bundles of @iDoctorId.
                if (tag == "DC") return DoctorBundleCopy(param);
                if (tag == "MP") return GalreriaBtnMediPayDivUpdate(param);   //묶음버튼과 수가항목의 의료유형이 서로 연동되도록 한다                
            }
            if(pageid == "CreateBundlePopUp")
            {
                if (tag == "Btn") return GalreriaBtnPropUpdate(param);
            }
            if(pageid == "CreateMenuPopUp")
            {
                // S and MS insert rows keyed by @iNextGID, which the caller gets from tag Q of
                // this page in ExecuteDataSet; PS computes its own id in SQL.
                if (tag == "S") return saveGalreriaBundle(param);    //묶음버튼 신규 추가
                if (tag == "U") return updateGalreriaBundle(param);  //묶음버튼 갱신
                if (tag == "MS") return saveGalreriaGroup(param);    //묶음처방 중진료과 신규 추가
                if (tag == "MU") return updateGalreriaGroup(param);  //중진료과 갱신
                if (tag == "PS") return saveGalreriaPres(param);     //원외처방버튼 신규
                if (tag == "PU") return updateGalreriaPres(param);   //원외처방버튼 갱신

            }
            if(pageid == "CreateBundlePres")
            {
                // save, PD, medi, ItemDel and disease edit outside-prescription buttons and their
                // medicine rows. A6 copies one doctor's prescription buttons onto another doctor.
                if (tag == "save") return GalreriaBundlePresSave(param);
                if (tag == "PD") return deleteGalreriaPres(param);
                if (tag == "medi") return saveMediItem(param);
                if (tag == "ItemDel") return deleteMediItem(param);
                if (tag == "disease") return saveDisease(param);
                if (tag == "A6") return DoctorBundlePresCopy(param);
            }

            #endregion

            #region 치료정보설정

            if(pageid == "CreateGalreriaSetting")
            {
                if (tag == "I") return UpdateGalreriaSetting(param);
                if (tag == "I2") return UpdateGalreriaSetting2(param);
            }

            if (pageid == "CreateGalreriaEtcCode")
            {
                // A, U and D add, rename and hide one code of the kind in @iCodeKind.
                if (tag == "A") return InsertGalreriaEtcCode(param);
                if (tag == "U") return UpdateGalreriaEtcCode(param);
                if (tag == "D") return DeleteGalreriaEtcCode(param);
            }


            #endregion

            #region Act추가정보

            if(pageid == "CreateActAddInfo")
            {
                // Save under CreateActAddInfo writes option columns of an act in MAct. Save under
                // SearchActAddInfo below writes the chosen options onto one treatment detail row.
                if (tag == "Save") return ActAddInfoSave(param);
            }

            if(pageid == "SearchActAddInfo")
            {
                if (tag == "Save") return DetailAddInfoSave(param);
            }
            #endregion

            if(pageid == "CreateChangeCode")
            {
                // Save replaces or removes one item code across bundle or prescription items, as
                // set by @iGubun and @iChangeDel.
                if (tag == "Save") return ChangeCodeSave(param);
            }

            // Any pair not matched above ends here with NotImplementedException.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Overload for the operations whose parameters arrive as an ArrayList: display-order
        /// updates, button copies and group inserts. Only three pageids are routed, and any other
        /// pair throws.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, System.Collections.ArrayList Params)
        {
            if (pageid == "CreateGalreriaBundleConfig")
            {
                // P, D, MS, LS and SS each set one display-order column on one row: item DisSeq,
                // disease DisSeq, middle-group DisSeqV, tab DisSeqH and button DisSeqH.
                if (tag == "P") return GalreriaPriceSort(Params);
                if (tag == "D") return GalreriaDiseaseSort(Params);
                if (tag == "MS") return GalreriaMiddleButtonSort(Params);
                if (tag == "LS") return GalreriaLargeButtonSort(Params);
                if (tag == "SS") return GalreriaSmallButtonSort(Params);
                // GS copies a button with its contents to @iGID, GU moves a button under @iUpper,
                // and LU inserts a group whose GroupDiv comes from @iDiv.
                if (tag == "GS") return GalreriaBtnGroupSave(Params);
                if (tag == "GU") return GalreriaBtnGroupUpdate(Params);
                if (tag == "LU") return GalreriaTabMiddleSave(Params);
            }

            if(pageid == "CreateBundlePres")
            {
                // sort orders prescription buttons and PS orders their medicine rows. PU edits the
                // dose, count, days, pay division, usage and PRN of one medicine row.
                if (tag == "sort") return GalreriaPresBtnSort(Params);
                if (tag == "PS") return PresItemSort(Params);
                if (tag == "PU") return PresItemUpdate(Params);
            }

            if(pageid == "CreateGalreriaEtcCode")
            {
                // EU writes the DisSeq of one code.
                if (tag == "EU") return UpdateGalreriaEtcCodeSort(Params);
            }

            throw new NotImplementedException();
        }
        /// <summary>
        /// No pageid is handled; every call throws NotImplementedException.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        #region 치료정보설정 메서드

        #region 행위
        /// <summary>
        /// Returns one row per valid act code with its latest price. The inner query joins MACT and
        /// MActTime on Code, keeps rows valid on both sides, groups by Code and takes MAX of each
        /// column, so ApplyDate is the newest valid date formatted as yyyy-mm-dd. The outer join
        /// strips the dashes again to match the yyyymmdd text stored in MActTime, which brings in
        /// MediPayDiv, Point, Price and DuplicationYN of that dated row.
        /// </summary>
        private DataTable actList()
        {
            // Gubun comes from the first CASE branch that matches. Clause codes are tested before
            // code prefixes, so an act with Clause '08' gets the clause label even when its code
            // starts with 'UD'. DuplicationYN is checked only when neither clause nor prefix
            // matched. ToothMark and ToothColor come from GalreriaToothMark and default to '' and
            // -1 when the code has no mark.
            string sql = @"
SELECT M.*, d.MediPayDiv, d.Point, d.Price, d.DuplicationYN
 , CASE WHEN Clause = '09' THEN '검사료'
     WHEN Clause = '10' THEN '영상진단'
     WHEN Clause = '03' THEN '투약료'
     WHEN Clause = '04' THEN '주사료'
     WHEN Clause = '05' THEN '마취료'
     WHEN Clause = '06' THEN '이학요법로'
     WHEN Clause = '08' THEN '치과 처치 및 수술'
     WHEN LEFT(M.Code , 3) = 'U15' or LEFT(M.Code , 2) IN('UB', 'UA') THEN '급여틀니/임플란트'
     WHEN LEFT(M.Code , 2) = 'UD' THEN '교정'
	 WHEN d.DuplicationYN = 'Y' THEN '선별급여' ELSE '기타' END Gubun
   , ifnull((select ToothMark FROM GalreriaToothMark x WHERE x.Code= M.Code), '')  ToothMark
   , ifnull((select ToothColor FROM GalreriaToothMark x WHERE x.Code= M.Code), -1)  ToothColor
     FROM (
SELECT a.Code, CONCAT(MAX(a.Name), ' ', IFNULL(MAX(CalcCodeName), '')) Name, MAX(a.Clause) Clause, MAX(a.Item) Item , MAX(a.CalcFlag) CalcFlag , MAX(a.AddTreat) AddTreat , date_format(MAX(b.ApplyDate), '%Y-%m-%d') ApplyDate
  FROM MACT  A, MActTime b 
 WHERE a.Code = b.Code 
   AND a.Valid = 'Y'  AND b.Valid = 'Y'
group by a.Code ) M, MActTime D WHERE M.Code = D.Code AND  replace(M.ApplyDate, '-', '')  = D.ApplyDate;   ";

            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }

        private DataTable actDetail(List<MySqlParameter> param)
        {
            string sql = @"
SELECT date_format(ApplyDate, '%Y-%m-%d') ApplyDate,  MediPayDiv,Price, Point
  FROM MActTime b 
 WHERE  Code = @iCode AND Valid = 'Y'  ORDER BY ApplyDate DESC ;";

            DataTable dt = Sql.ExecuteData(sql, param);
            return dt;
        }
        #endregion

        #region 비급여
        /// <summary>
        /// Returns valid non-insured codes with their latest price, in two UNION ALL halves whose
        /// columns match by position. The first half covers codes that do not start with 'G_': its
        /// NonTreatList columns are blank, and StFiled is the NonTreatList name found by
        /// StandardCode, or '' when StandardCode is empty. The second half covers 'G_' codes, joins
        /// NonTreatList where 'G_' plus its Code equals the code, and fills TreatFiled, TreatGubun,
        /// MidClass, SubClass and StFiled from that row.
        /// </summary>
        private DataTable nonInsList()
        {
            // InsuranceDiv '1', '2' and '3' become the act, medicine and material labels; any
            // other value passes through unchanged. Both halves pick the newest dated price row
            // with the same MAX-then-rejoin step as actList.
            string sql =
@"SELECT M.*, d.Price
  FROM (
SELECT a.Code, MAX(a.Name) Name, MAX(a.Clause) Clause
     ,  CASE WHEN MAX(a.InsuranceDiv)  = '1' THEN '행위' WHEN MAX(a.InsuranceDiv)  = '2' THEN '약제' WHEN MAX(a.InsuranceDiv)  = '3' THEN '재료' ELSE  MAX(a.InsuranceDiv) END InsuranceDiv 
     , MAX(a.Gubun) Gubun , IFNULL(MAX(a.AddTreat), '') AddTreat ,  MAX(a.CalcFlag) CalcFlag
     , IFNULL(MAX(a.StandardCode), '')  StandardCode   , IFNULL(MAX(a.StCode), '')     StCode 
     , IFNULL(MAX(a.VatFlag), '')     VatFlag       , IFNULL(MAX(a.ReceiptFlag) , '')            ReceiptFlag 
   , date_format(MAX(b.ApplyDate), '%Y-%m-%d') ApplyDate
   , ifnull((select ToothMark FROM GalreriaToothMark x WHERE x.Code= a.Code), '')  ToothMark
   , ifnull((select ToothColor FROM GalreriaToothMark x WHERE x.Code= a.Code), -1)  ToothColor
   , '' TreatFiled
   , '' TreatGubun
   , '' MidClass
   , '' SubClass
   , ifnull(a.SingoFlag, 'N') SingoFlag
   , CASE WHEN IFNULL(MAX(a.StandardCode), '')  <> '' 
		  THEN (SELECT IFNULL(Name,'') FROM NonTreatList x WHERE x.Code = IFNULL(MAX(a.StandardCode), '') )
		  ELSE '' END AS StFiled
  FROM MnonIns  A, MnonInsTime b 
 WHERE a.Code = b.Code 
   AND a.Valid = 'Y'  AND b.Valid = 'Y'
   AND LEFT(a.Code, 2) != 'G_'
group by a.Code ) M, MnonInsTime  D 
WHERE M.Code = D.Code AND  replace(M.ApplyDate, '-', '')  = D.ApplyDate
UNION ALL
SELECT M.*, d.Price
  FROM (
SELECT a.Code, MAX(a.Name) Name, MAX(a.Clause) Clause
     ,  CASE WHEN MAX(a.InsuranceDiv)  = '1' THEN '행위' WHEN MAX(a.InsuranceDiv)  = '2' THEN '약제' WHEN MAX(a.InsuranceDiv)  = '3' THEN '재료' ELSE  MAX(a.InsuranceDiv) END InsuranceDiv 
     , MAX(a.Gubun) Gubun , IFNULL(MAX(a.AddTreat), '') AddTreat ,  MAX(a.CalcFlag) CalcFlag
     , IFNULL(MAX(a.StandardCode), '')  StandardCode   , IFNULL(MAX(a.StCode), '')     StCode 
     , IFNULL(MAX(a.VatFlag), '')     VatFlag       , IFNULL(MAX(a.ReceiptFlag) , '')            ReceiptFlag 
   , date_format(MAX(b.ApplyDate), '%Y-%m-%d') ApplyDate
   , ifnull((select ToothMark FROM GalreriaToothMark x WHERE x.Code= a.Code), '')  ToothMark
   , ifnull((select ToothColor FROM GalreriaToothMark x WHERE x.Code= a.Code), -1)  ToothColor
   , ifnull(c.TreatFiled, '') TreatFiled
   , ifnull(c.Gubun, '') TreatGubun
   , ifnull(c.MidClass, '') MidClass
   , ifnull(c.SubClass, '') SubClass
   , ifnull(a.SingoFlag, 'N') SingoFlag
   , IFNULL(c.Filed, '') StFiled
  FROM MnonIns  A, MnonInsTime b, NonTreatList c
 WHERE a.Code = b.Code 
   AND CONCAT('G_', c.Code) = a.Code
   AND a.Valid = 'Y'  
   AND b.Valid = 'Y'
   AND c.ApplyDate <= '99991231'
group by a.Code  ) M, MnonInsTime  D 
WHERE M.Code = D.Code AND  replace(M.ApplyDate, '-', '')  = D.ApplyDate; ";


            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }


        private DataTable nonInsDetail(List<MySqlParameter> param)
        {
            string sql =
@"
SELECT date_format(ApplyDate, '%Y-%m-%d') ApplyDate,  Price
  FROM MnonInsTime b 
 WHERE  Code = @iCode AND Valid = 'Y'  ORDER BY ApplyDate DESC;";

            DataTable dt = Sql.ExecuteData(sql, param);
            return dt;
        }
        #endregion

        #region 약제
        /// <summary>
        /// Returns valid medicines with their latest price, using the same group, MAX and rejoin
        /// pattern as actList. Type is '주사' when Clause is '04'; otherwise Item '01' or '02'
        /// decides it, else ''. Gubun comes from ClassNum through the first matching branch:
        /// ClassNum 615 lies in 611 to 619 and gets the first label, while 620 matches no branch
        /// and gets '기타'.
        /// </summary>
        private DataTable medicineList()
        {
            string sql =
@"
SELECT M.*, d.MediPayDiv,d.Price, CASE WHEN Clause ='04' THEN '주사' WHEN Item ='01' THEN '내복' WHEN Item ='02' THEN '외용' ELSE '' END  Type 
   , CASE WHEN ClassNum between 611 and 619 or ClassNum = 621 or ClassNum = 622 or ClassNum = 9623 or ClassNum = 629 or ClassNum = 631 or ClassNum = 632 or ClassNum = 634 or ClassNum = 639 or ClassNum= 641 or ClassNum=642 THEN '항생제'
     WHEN ClassNum = 114 THEN '해열/진통/소염제'
     WHEN ClassNum = 234 THEN '제산제'
     WHEN ClassNum = 232 THEN '소화성궤양용제'
     WHEN ClassNum= 231 THEN '치과구강용액'
     WHEN ClassNum= 141 THEN '항시스타민제'
     WHEN ClassNum= 113 THEN '항전간제'
     WHEN ClassNum= 245 THEN '스테로이드'
     WHEN ClassNum= 122 THEN '근이완제'
     WHEN ClassNum= 121 THEN '국소마취제'
     WHEN ClassNum= 111 THEN '전신마취제'
     WHEN ClassNum= 112 THEN '최면진정제'
     WHEN ClassNum= 332 THEN '지혈제' ELSE '기타' END Gubun
  FROM (
SELECT a.Code, MAX(a.Name) Name, MAX(a.Clause) Clause, MAX(a.Item) Item , MAX(a.CalcFlag) CalcFlag ,  date_format(MAX(b.ApplyDate), '%Y-%m-%d') ApplyDate, MAX(a.MajorComponent) MajorComponent, MAX(a.ClassNum) ClassNum, MAX(a.ProductCode) ProductCode, IFNULL(MAX(a.EngName), '') EngName
  FROM MMedicine  A, MMedicineTime b 
 WHERE a.Code = b.Code 
   AND a.Valid = 'Y'  AND b.Valid = 'Y'
group by a.Code ) M, MMedicineTime D WHERE M.Code = D.Code AND  replace(M.ApplyDate, '-', '')  = D.ApplyDate;";

            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }

        private DataTable medicineDetail(List<MySqlParameter> param)
        {
            string sql =
@"
SELECT date_format(ApplyDate, '%Y-%m-%d') ApplyDate,  MediPayDiv,Price
  FROM MMedicineTime b 
 WHERE  Code = @iCode AND Valid = 'Y'  ORDER BY ApplyDate DESC;";

            DataTable dt = Sql.ExecuteData(sql, param);
            return dt;
        }
        #endregion

        #region 치료재료
        private DataTable treatMaterialList()
        {
            string sql =
@"
SELECT M.*, d.MediPayDiv,  d.MaxPrice, d.Price, d.DuplicationYN
     , CASE WHEN LEFT(M.Code , 2) = 'B0' THEN '봉합사'
     WHEN LEFT(M.Code , 3) = 'L72' THEN '충전재'
     WHEN LEFT(M.Code , 3) = 'L74' THEN '매식재/조직유도재생'
     WHEN LEFT(M.Code , 4) = 'L750' THEN '임플란트 고정체'
     WHEN LEFT(M.Code , 4) = 'L755' THEN '임플란트 지대주'
     WHEN LEFT(M.Code , 3) = 'BL8' THEN '임플란트 비급여'
     WHEN LEFT(M.Code , 3) in ('C04', 'C70', 'C80' , 'C84') OR  LEFT(M.Code , 4) = 'H001' OR LEFT(M.Code , 5) = 'I2011' THEN '기타'
     WHEN LEFT(M.Code , 2) = 'N0' THEN '정액재료'
     WHEN LEFT(M.Code , 4) = 'K206' THEN '방사선재료'
	 WHEN LEFT(M.Code , 2) = 'TB' THEN '인체조직'
     WHEN d.DuplicationYN = 'Y' THEN '선별급여' ELSE '기타' END Gubun
  FROM (
SELECT a.Code, MAX(a.Name) Name, MAX(a.Clause) Clause, MAX(a.Item) Item , MAX(a.CalcFlag) CalcFlag , date_format(MAX(b.ApplyDate), '%Y-%m-%d') ApplyDate
  FROM MTreatMaterial  A, MTreatMaterialTime b 
 WHERE a.Code = b.Code 
   AND a.Valid = 'Y'  AND b.Valid = 'Y'
group by a.Code ) M, MTreatMaterialTime  D WHERE M.Code = D.Code AND  replace(M.ApplyDate, '-', '') = D.ApplyDate; ";


            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }

        private DataTable treatMaterialDetail(List<MySqlParameter> param)
        {
            string sql =
@"
SELECT  date_format(ApplyDate, '%Y-%m-%d') ApplyDate,  MediPayDiv,Price, MaxPrice
  FROM MTreatMaterialTime b 
 WHERE  Code = @iCode AND Valid = 'Y'  ORDER BY ApplyDate DESC;";

            DataTable dt = Sql.ExecuteData(sql, param);
            return dt;
        }
        #endregion

        #region 비급여 수가 업데이트
        private int updateNonInsList(List<MySqlParameter> param)
        {
            string sql =
@"
UPDATE MNonIns SET
		Name            = @iName
        ,Clause           = @iClause
		,Valid              =  'Y'
		,UpdId            = @iUserId
		,UpdDate       = Now()
		,CalcFlag        = @iCalcFlag
		,InsuranceDiv = @iInsuranceDiv
		,StandardCode = @iStandardCode
        ,Gubun          = @iGubun
        ,AddTreat      = @iAddTreat
        ,VatFlag         = @iVatFlag
        ,ReceiptFlag  = @iReceiptFlag
        ,SingoFlag    = @iSingoFlag
	WHERE Code    =  @iCode ;

	INSERT INTO MNonInsTime(
		 Code
		,ApplyDate
		,Price
		,Valid
		, AddId
		, AddDate
	)
	VALUES(
		 @iCode
		,@iApplyDate
		,@iPrice
		, 'Y'
		,@iUserId
		,Now()	) ON DUPLICATE KEY UPDATE Valid = 'Y', Price = @iPrice,  UpdId = @iUserId, UpdDate = Now()  ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Hides one dated price of a non-insured code. The master row stays valid, so the lists
        /// fall back to the newest remaining valid date; if no valid price is left, the code drops
        /// out of nonInsList, whose join needs a valid MnonInsTime row.
        /// </summary>
        private int deleteNonInsList(List<MySqlParameter> param)
        {
            string sql =
@"
UPDATE MNonInsTime SET
		 Valid              =  'N'
		,UpdId            = @iUserId
        ,UpdDate         = NOW()
	WHERE Code    =  @iCode AND ApplyDate =  @iApplyDate; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Hides the whole non-insured code. Its price rows keep Valid 'Y', but both list readers
        /// still drop the code because they require a.Valid = 'Y'.
        /// </summary>
        private int deleteNonIns(List<MySqlParameter> param)
        {
            string sql =
@"
UPDATE MNonIns SET
		 Valid              =  'N'
		,UpdId            = @iUserId
        ,UpdDate          = NOW()
	WHERE Code    =  @iCode;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataTable insertNonInsList(List<MySqlParameter> param)
        {
            string sql =
@"

set	@wCode					= '';

select LPAD(IFNULL(Max(Code), 0) + 1, '5', '0')  INTO @wCode
from MNonIns where ISNUMERIC(Code) = 1 AND IFNULL(StCode,'') != 'Y';

INSERT INTO MNonIns(
		 Code
		,Name
        ,Clause
		,Valid
		,AddId
		,AddDate
		,CalcFlag
		,InsuranceDiv
		,Dept
		,StCode
		,StandardCode
        ,Gubun
        ,AddTreat
        ,VatFlag
        ,ReceiptFlag
        ,SingoFlag
	)
	VALUES
	(
		 @wCode
		,@iName
		,@iClause
		, 'Y'
		,@iUserId
		,Now()
		,@iCalcFlag
		,@iInsuranceDiv
		,''
		, @iStCode
		, @iStandardCode
        ,@iGubun
        ,@iAddTreat
        ,@iVatFlag
        ,@iReceiptFlag
        ,@iSingoFlag)  ;

	INSERT INTO MNonInsTime(
		Code
		,ApplyDate
		,Price
		,Valid
		, AddId
		, AddDate
	)
	VALUES(
		@wCode
		,@iApplyDate
		,@iPrice
		, 'Y'
		,@iUserId
		,Now()	);

SELECT @wCode; ";

            return Sql.ExecuteData(sql, param);
        }

        private int insertMedicine(List<MySqlParameter> param)
        {
            string sql =
@" INSERT INTO  MMedicine(Code       , CodeDiv       , Clause       , Item       , Name
                                                   , Standard       , Unit       , Company       , ClassNum       , MajorComponent      
                                                   , ProNormal       , DrugEquality       , Exception       , DontPrepare       , OppositionCode
                                                   , LimitAge       , LimitAgeDiv       , CalcFlag       , Valid       , AddId       , AddDate
                                                   , Frequency)
		                         VALUES ( @iCode
                                    , @iCodeDiv
                                    , @iClause
                                    , @iItem
                                    , @iName
                                    , @iStandard
                                    , @iUnit
                                    , @iCompany
                                    , @iClassNum
                                    , @iMajorComponent
                                    , @iProNormal
                                    , @iDrugEquality
                                    , ''
                                    , ''
                                    , @iOppositionCode
                                    , 0
                                    , ''
                                    , ''
                                    , 'Y'
                                    , @iUserId
                                    , Now()
                                    , -1 )
ON DUPLICATE KEY UPDATE CodeDiv =  @iCodeDiv, Clause = @iClause, Item = @iItem, Name = @iName, Standard = @iStandard,
 Unit  = @iUnit, Company  = @iCompany, ClassNum = @iClassNum, MajorComponent  = @iMajorComponent,  ProNormal  = @iProNormal, DrugEquality = @iDrugEquality,
UpdId= @iUserID,  UpdDate = Now() , Valid = 'Y' ;

			INSERT INTO MMedicineTime(
								Code,
								ApplyDate,
								MediPayDiv,
								Price,
								MaxPrice,
								Bounty,
								HoardDiv,
								DUR,
								NoticeDate,
								Valid,
								AddId,
								AddDate)
						 SELECT @iCode,
		                        REPLACE(@iApplyDate,'-',''),
		                        @iMediPayDiv,
		                        @iPrice,
		                        @iPrice,
		                        CASE WHEN IFNULL(@iBounty, '') = '' THEN 0 ELSE @iBounty END,
		                        @iHoardDiv,
		                        '',
		                        '',
		                        'Y',
		                        @iUserId,
		                        Now()
                        WHERE NOT EXISTS (SELECT 'x' FROM mmedicinetime WHERE Code = @iCode AND ApplyDate = REPLACE(@iApplyDate,'-',''));";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Changes only the English name of one medicine.
        /// </summary>
        private int updateMedicine(List<MySqlParameter> param)
        {
            string sql =
@"UPDATE MMedicine SET EngName = @iEngName, UpdId = @iUserId, UpdDate = NOW() WHERE Code = @iCode; ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Follows the same upsert-then-price pattern as insertMedicine, for treatment materials.
        /// The master row is inserted, or refreshed and revived, and a price row is added only when
        /// the code has none for that date. New price rows start with AllUnderA, AllUnderB and
        /// DuplicationYN set to 'N', and with MaxPrice equal to Price.
        /// </summary>
        private int insertTreatMaterial(List<MySqlParameter> param)
        {
            string sql =
@" INSERT INTO  mtreatmaterial(Code       , CodeDiv       , Clause       , Item       , Name
                                                   , Standard       , Unit       , Company       , Material       , Offer      
                                                   , CalcFlag        ,  Valid       , AddId       , AddDate
                                                   , Frequency, Gubun,MyFlag )
		                         VALUES ( @iCode
                                    , @iCodeDiv
                                    , @iClause
                                    , @iItem
                                    , @iName
                                    , @iStandard
                                    , @iUnit
                                    , @iCompany
                                    , @iMaterial
                                    , @iOffer
                                    , ''
                                    , 'Y'
                                    , @iUserId
                                    , Now()
                                    , -1, '', '' )
                        ON DUPLICATE KEY UPDATE CodeDiv =  @iCodeDiv, Clause = @iClause, Item = @iItem, Name = @iName, Standard = @iStandard,
                         Unit  = @iUnit, Company  = @iCompany, Material = @iMaterial, Offer  = @iOffer,  UpdId= @iUserID,  UpdDate = Now() , Valid = 'Y' ;

			INSERT INTO mtreatmaterialTime(
								Code,
								ApplyDate,
								MediPayDiv,
								Price,
								MaxPrice,
								Valid,
								AddId,
								AddDate, AllUnderA, AllUnderB, DuplicationYN)
						 SELECT @iCode,
		                        REPLACE(@iApplyDate,'-',''),
		                        @iMediPayDiv,
		                        @iPrice,
		                        @iPrice,
		                        'Y',
		                        @iUserId,
		                        Now(), 'N', 'N', 'N'
                        WHERE NOT EXISTS (SELECT 'x' FROM mtreatmaterialTime WHERE Code = @iCode AND ApplyDate = REPLACE(@iApplyDate,'-',''));";


            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Sets the tooth mark and color of a code, inserting the GalreriaToothMark row or
        /// overwriting it on a duplicate key. actList and nonInsList read these values back, with
        /// defaults '' and -1.
        /// </summary>
        private int insertToothMark(List<MySqlParameter> param)
        {
            string sql =
@"INSERT INTO  GalreriaToothMark (Code, ToothMark, ToothColor, AddID, AddDate )
                         Values ( @iCode, @iToothMark, @iToothColor, @iUserID, Now())
            ON DUPLICATE KEY UPDATE ToothMark =  @iToothMark, ToothColor = @iToothColor, UpdId= @iUserID,  UpdDate = Now()   ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Changes only AddTreat of the act; its price rows are untouched.
        /// </summary>
        private int updateAct(List<MySqlParameter> param)
        {
            string sql =
@"UPDATE  mact SET AddTreat = @iAddTreat , UpdID = @iUserID, UpdDate = Now() WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion
        #endregion

        #region 수가설정 > 의뢰기관
        private DataTable getConsignClinic()
        {
            // Lists valid consign clinics. OClinicNo repeats ClinicNo, so the screen keeps the
            // number the row was loaded with and can pass it as @iOClinicNo to UpdateConsignClinic
            // after ClinicNo is edited. DocType '1' and '2' become the physician and dentist
            // labels. ShowGasan joins a grade label chosen from Gasan with the two certification
            // flags: Gasan '6' with Flag1 'Y' and Flag2 'N' gives '2등급, 핵의학인증', and an unlisted
            // Gasan leaves the grade part ''.
            string sql = @"select ClinicNo, ClinicName, AddRate, ClinicKind, ConsignType, LicenseNo , ClinicNo  OClinicNo
 , CASE WHEN DocType = '2' THEN '치과의사' WHEN DocType = '1' THEN '의사' ELSE '' END  DocType, Gasan, Flag1, Flag2
, concat(CASE WHEN Gasan = '8' THEN '1등급' 
 WHEN Gasan = '8' THEN '1등급' 
 WHEN Gasan = '6' THEN '2등급' 
 WHEN Gasan = '4' THEN '3등급' 
 WHEN Gasan = '3' THEN '4등급' 
 WHEN Gasan = '2' THEN '5등급' 
 WHEN Gasan = '1' THEN '6등급'  ELSE '' END , CASE WHEN Flag1 = 'Y' THEN ', 핵의학인증' ELSE'' END ,  CASE WHEN Flag2 = 'Y' THEN ', 병리인증' ELSE'' END )    ShowGasan
 from ConsignClinic WHERE vALID = 'Y'; ";

            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }


        private int SaveConsignClinic(List<MySqlParameter> param)
        {
            // Inserts a clinic with blank Address, TelNo and Fax and Valid 'Y'. The statement has
            // no ON DUPLICATE KEY clause, so the effect of a repeated ClinicNo depends on the
            // table's keys.
            string sql =

                @"			INSERT INTO	ConsignClinic 
						(	ClinicNo
						  , ClinicName
						  , AddRate
                          , ClinicKind
						  , ConsignType
						  , Address
						  , TelNo
						  , Fax
						  , Valid
						  , AddId
						  , AddDate
						  , Gasan
						  , DocType
						  , LicenseNo
						  , Flag1
						  , Flag2   
						  , Flag3   )
                VALUES ( @iClinicNo
						  , @iClinicName
						  , @iAddRate
                          , @iClinicKind
						  , @iConsignType
						  , ''
						  , ''
						  , ''
						  , 'Y'
						  , @iUserID
						  , Now()
						  , @iGasan
						  , @iDocType
						  , @iLicenseNo
						  , @iFlag1
						  , @iFlag2   
						  , @iFlag3)  ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateConsignClinic(List<MySqlParameter> param)
        {
            // Finds the row by the original number in @iOClinicNo and can write a new ClinicNo, so
            // a changed clinic number stays on the same row. The update also sets Valid back to
            // 'Y'.
            string sql =
                @"			UPDATE 	ConsignClinic
			SET 	ClinicNo         = @iClinicNo
				  , ClinicName    = @iClinicName
				  , AddRate        = @iAddRate
				  , ConsignType = @iConsignType
				  , Gasan            = @iGasan
				  , DocType        = @iDocType
				  , LicenseNo      = @iLicenseNo
				  , Flag1              = @iFlag1
				  , Flag2              = @iFlag2
				  , Flag3              = @iFlag3
				  , Valid              = 'Y'
				  , UpdID            = @iUserID
				  , UpdDate        = Now()
			WHERE ClinicNo    = @iOClinicNo   ;";


            return Sql.ExecuteNonQuery(sql, param);
        }

        private int DeleteConsignClinic(List<MySqlParameter> param)
        {
            // The row stays in the table, but getConsignClinic and the bundle combo lists filter
            // on Valid = 'Y'.
            string sql =
                @"			UPDATE 	ConsignClinic
			SET  Valid              = 'N'
				  , UpdID            = @iUserID
				  , UpdDate        = Now()
			WHERE ClinicNo    = @iClinicNo   ;";


            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion



        #region 솟첇닷첓 촋첇 첇/툃 쐑스
        #region 치료정보 묶음처방 데이터테이블 처리 메서드

        #region 치료정보 묶음처방 관련
        //치료정보 > 치료정보 묶음처방설정 > 진료과 가져오기
        private DataTable getGalreriaDept()
        {
            // Department list for the bundle screen: EtcCode rows of kind 'A05' under the GALRERIA
            // system, skipping unused codes and codes with an empty Desc1, ordered by DisSeq and
            // then Code.
            string sql = @"select * 
                                  from etccode 
                                 where SystemID = 'GALRERIA' 
                                   and CodeKind = 'A05' 
                                   AND UnUseYn <> 'Y' AND Desc1 <> '' ORDER BY DisSeq, Code; ";

            return Sql.ExecuteData(sql);
        }

        //치료정보 > 치료정보 묶음처방설정 > 의사 가져오기
        private DataTable GetBundleDoctor()
        {
            // Adds a 'Default' entry to the working doctors (Valid 'Y', Gubun '0', WorkFlag '1').
            // The ORDER BY applies to the whole UNION, so 'Default' is sorted among the doctor
            // names by CodeName rather than placed first.
            string sql = @"SELECT 'Default' Code, 'Default' CodeName 
                                UNION ALL 
                                SELECT DoctorID Code
                                     , Name CodeName 
                                  FROM Doctor 
                                 WHERE Valid = 'Y' 
                                   AND Gubun = '0'
                                   AND WorkFlag = '1'
	                            ORDER BY CodeName;";

            return Sql.ExecuteData(sql);
        }


        #endregion

        #region 묶음처방 데이터 처리
        #region 묶음처방 Bundle
        /// <summary>
        /// 치료정보 묶음처방설정 수가항목
        /// </summary>
        /// <param name="param">
        /// GID - 버튼 ID
        /// </param>
        /// <returns></returns>
        private DataTable getGalreriaPrice(List<MySqlParameter> param)
        {
            // Lists the valid items of one bundle button, or of every button when @iGID is 'A',
            // because the WHERE CASE then reduces to GroupID = GroupID. Price comes from the
            // newest valid dated row not later than today, with today written as yyyymmdd to
            // compare with the stored text. Divisions '1' and '5' read MActTime, '3' and '6' read
            // MTreatMaterialTime, '4' reads MNonInsTime, and any other division, including '2',
            // gets 0. A code with no qualifying row gets a null Price, and AUD is returned as ''.
            string sql = @"select a.GroupID
                                      , a.Seq
                                      , a.InsuranceDiv
                                      , a.ItemsCode
                                      , a.ItemsName
                                      , a.OneTimeMediDose
                                      , a.Count
	                              , a.Days
                                      , a.DisSeq
                                      , (CASE WHEN a.InsuranceDiv = '1' OR a.InsuranceDiv = '5' THEN (SELECT MAX(b.Price)
                                      								  FROM MActTime b
                                      								 WHERE b.Valid = 'Y'
                                      								   and b.Code = a.ItemsCode
                                      								   AND b.ApplyDate = (SELECT MAX(z.ApplyDate)
                                      														FROM MActTime z
                                      													   WHERE z.Valid = 'Y'
                                      														 AND z.Code = b.Code
                                      														 AND z.ApplyDate <=  date_format(Now(), '%Y%m%d')))
                                      				
                                      				#WHEN a.InsuranceDiv = '2' THEN dbo.fn_GetMedicineQPrice('M1', a.ItemsCode, date_format(Now(), '%Y%m%d'))
                                      				
                                      				WHEN a.InsuranceDiv = '3' OR a.InsuranceDiv = '6'  THEN (SELECT MAX(d.Price)
                                      								  FROM MtreatMaterialTime d
                                      								 WHERE d.Valid = 'Y'
                                      								   and d.Code = a.ItemsCode
                                      								   AND d.ApplyDate = (SELECT MAX(x.ApplyDate)
                                      														FROM MtreatMaterialTime x
                                      													   WHERE x.Valid = 'Y'
                                      														 AND x.Code = d.Code
                                      														 AND x.ApplyDate <=  date_format(Now(), '%Y%m%d')))
                                      				
                                      				WHEN a.InsuranceDiv = '4' THEN (SELECT MAX(e.Price)
                                      												  FROM MNonInsTime e
                                      												 WHERE e.Valid = 'Y'
                                      												   and e.Code = a.ItemsCode
                                      												   AND e.ApplyDate = (SELECT MAX(w.ApplyDate)
                                      														FROM MNonInsTime w
                                      													   WHERE w.Valid = 'Y'
                                      														 AND w.Code = e.Code
                                      														 AND w.ApplyDate <=  date_format(Now(), '%Y%m%d')))
                                      				ELSE 0 END) AS Price
                                         , a.MediPayDiv
                                         , '' AUD
/*
                                         , CASE WHEN a.InsuranceDiv = '4'
                                                THEN (SELECT MAX(w.ApplyDate)
                                      					FROM MNonInsTime w
                                      					WHERE w.Valid = 'Y'
                                      						AND w.Code = a.ItemsCode
                                      						AND w.ApplyDate <=  date_format(Now(), '%Y%m%d'))
                                                ELSE '' END as ApplyDate */
                                      from bundletreatitem a
                                     WHERE CASE WHEN @iGID = 'A' THEN GroupID = GroupID
                                                ELSE GroupID = @iGID END
                                       AND a.Valid = 'Y'
                                     ORDER BY a.DisSeq;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 치료정보 묶음처방설정 상병
        /// </summary>
        /// <param name="param">
        /// GID - 버튼 ID
        /// </param>
        /// <returns></returns>
        private DataTable getGalreriaDisease(List<MySqlParameter> param)
        {
            // Lists the valid diseases of a button, or of all buttons with 'A', named from
            // FavoriteDisease. The inner join drops codes missing from FavoriteDisease. The GROUP
            // BY over every selected column merges rows that would repeat when FavoriteDisease
            // holds the same code and name more than once.
            string sql = @"select a.GroupID
                                      , a.Seq
	                            	  , a.DCode
                                      , a.DisSeq
                                      , b.KoreanName
                                 from bundledisease a
	                             join FavoriteDisease b on a.DCode = b.DiseaseCode
                                WHERE CASE WHEN @iGID = 'A' THEN a.GroupID = a.GroupID
                                                ELSE a.GroupID = @iGID END
                                  AND a.Valid = 'Y'
                                 group by a.GroupID, a.Seq, a.DCode, a.DisSeq, b.KoreanName
                                 ORDER BY a.DisSeq;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 치료정보 묶음처방설정 수가항목, 집계, 치료라인
        /// </summary>
        /// <param name="param">
        /// GID - 버튼 ID
        /// </param>
        /// <returns></returns>
        private DataTable getGalreriaData(List<MySqlParameter> param)
        {
            // Joins each group to its BundleTreat row, so only groups that have a valid
            // BundleTreat row come back; saveGalreriaBundle and the copies always create one.
            // @iGID 'A' selects all groups, as in getGalreriaPrice.
            string sql = @"select a.GroupID
                                      , a.DoctorID
	                              	  , a.GroupDiv
                                      , a.UpperGroupId
                                      , a.GroupName
                                      , a.DisSeqV
                                      , a.DisSeqH
                                      , b.TreatName
                                      , b.TreatDept
                                      , b.Memo
                                      , b.InsGubun
                                      , b.TreatNote
                                      , b.ToolTip
                                      , b.JS005
                                      , b.JS006
                                      , b.JS007
                                      , b.JS008
                                      , b.JS001
                                      , b.BackColor
                                      , b.FontColor
                                      , b.DPopUp
                                      , b.TPopUp
                                      , b.MPopUp
                                   from bundlegroupcode a
                                   join bundletreat b on a.GroupId = b.GroupID
	                              where a.valid = 'Y'
                                    and b.Valid = 'Y'
                                    AND CASE WHEN @iGID = 'A' THEN a.GroupID = a.GroupID
                                                ELSE a.GroupID = @iGID END;";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getGalreriaBtnProp(List<MySqlParameter> param)
        {
            // @iBtn chooses which of JS005 to JS008 to resolve. Each column is looked up only
            // among valid clinics of its own ConsignType, 001 to 004 in that order. For example,
            // @iBtn 'JS006' returns the name of the ConsignType '002' clinic whose ClinicNo equals
            // the button's JS006, and any other @iBtn leaves CodeName null. The BundleTreat row is
            // matched by @iGID without a Valid filter.
            string sql = @"select a.GroupID
                                     , a.JS005
                                     , a.JS006
                                     , a.JS007
                                     , a.JS008
                                     , CASE WHEN 'JS005' = @iBtn THEN (SELECT x.ClinicName FROM ConsignClinic x WHERE x.ConsignType = '001' AND x. Valid = 'Y' AND x.ClinicNo = a.JS005)
                                			WHEN 'JS006' = @iBtn THEN (SELECT x.ClinicName FROM ConsignClinic x WHERE x.ConsignType = '002' AND x. Valid = 'Y' AND x.ClinicNo = a.JS006)
                                            WHEN 'JS007' = @iBtn THEN (SELECT x.ClinicName FROM ConsignClinic x WHERE x.ConsignType = '003' AND x. Valid = 'Y' AND x.ClinicNo = a.JS007)
                                            WHEN 'JS008' = @iBtn THEN (SELECT x.ClinicName FROM ConsignClinic x WHERE x.ConsignType = '004' AND x. Valid = 'Y' AND x.ClinicNo = a.JS008)
                                            END as CodeName
                                  from bundletreat a
                                 WHERE a.groupid = @iGID;";
            return Sql.ExecuteData(sql, param);
        }

        private DataTable getGalreriaBtnNextSort(List<MySqlParameter> param)
        {
            // Counts every child of @iUpper, valid or not: children at DisSeqH 1, 2 and 4 give 5,
            // and no children gives a null MAX that IFNULL turns into 1.
            string sql = @"select IFNULL(Max(DisSeqH) + 1, 1) as nextSort
                                  from bundlegroupcode 
                                 where upperGroupID = @iUpper";
            return Sql.ExecuteData(sql, param);
        }

        private DataTable getGalreriaBtnSortList(List<MySqlParameter> param)
        {
            // Finds the parent of @iGID and numbers that parent's valid children 1, 2, 3 in
            // DisSeqH order, so gaps left by hidden buttons (DisSeqH 1, 3 and 7, say) come back as
            // Seq 1, 2 and 3.
            string sql = @"SELECT GroupId
                                     , ROW_NUMBER() OVER(Order By DisSeqH) as Seq
                                  FROM BundleGroupCode 
                                 WHERE UpperGroupID = (SELECT UpperGroupID FROM BundleGroupCode x WHERE x.GroupID = @iGID)
                                   AND Valid = 'Y'
                              ORDER BY DisSeqH";
            return Sql.ExecuteData(sql, param);
        }

        private DataTable GalreriaLargeBtnGroup(List<MySqlParameter> param)
        {
            // Returns only valid buttons (GroupDiv '3') directly under @iGID, with their
            // positions.
            string sql = @"SELECT GroupID
                                  , GroupName
                                  , DisSeqH
                                  , UpperGroupID
                               FROM BundleGroupCode
                              WHERE Valid = 'Y'
                                AND GroupDiv = '3'
                                AND UpperGroupId = @iGID;";
            return Sql.ExecuteData(sql, param);
        }

        #endregion

        #region 묶음처방설정
        private int GalreriaConfigSave(List<MySqlParameter> param)
        {
            string sql = @"UPDATE BundleTreat
                                   SET TreatName = @iTxName
                                     , TreatDept = @iDept
                                     , ToolTip = @iTool
                                     , BackColor = @iBackColor
                                     , FontColor = @iFontColor
                                     , DPopUp = @iDis
                                     , TPopUp = @iNote
                                     , MPopUp = @iMemo
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGroupID;

                                UPDATE BundleGroupCode
                                   SET GroupName = @iBtnName
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGroupID; ";

            //수량이 넘어온 경우
            if (!string.IsNullOrEmpty(((MySqlParameter)param.Where(p => p.ParameterName == "@iCount").First()).Value.ToString()))
            {
                // @iCount holds 'code,count' pairs separated by '/', and each pair becomes one
                // WHEN of a CASE on ItemsCode. With '01,2/02, 3' the loop adds @iCntCode0 '01',
                // @iCntValue0 '2', @iCntCode1 '02' and @iCntValue1 '3'; the value is trimmed and
                // the code is not. Each pair needs a comma, or cnt[1] throws
                // IndexOutOfRangeException. The new parameters are appended to the caller's list.
                string[] arrCnt = ((MySqlParameter)param.Where(p => p.ParameterName == "@iCount").First()).Value.ToString().Split('/');

                sql += @"
                              UPDATE BundleTreatItem
                                 SET Count = CASE ";

                // idx numbers the parameter pairs so that each WHEN binds its own names.
                int idx = 0;
                foreach (string strCnt in arrCnt)
                {
                    string[] cnt = strCnt.Split(',');
                    sql += @" WHEN ItemsCode = @iCntCode" + idx + @" THEN @iCntValue" + idx + @" 
                                ";
                    param.Add(new MySqlParameter("@iCntCode" + idx, cnt[0]));
                    param.Add(new MySqlParameter("@iCntValue" + idx, cnt[1].Trim()));
                    idx++;
                }

                // ELSE Count leaves every item not named in @iCount unchanged, and the UPDATE is
                // limited to the rows of @iGroupID.
                sql += @" ELSE Count END, 
                               UpdID = @iUserID,
                               UpdDate = NOW()
                        WHERE GroupId = @iGroupID; ";
            }

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaGridSave(List<MySqlParameter> param)
        {
            string sql = "";
            // The first parameter in the list, by position, carries the mode: 'N' writes TreatNote
            // from @iNote, and 'M' writes Memo from @iMemo. Any other value leaves sql as an empty
            // string, so callers put one of these two first.
            string tag = ((MySqlParameter)param[0]).Value.ToString();

            if (tag == "N")
            {
                sql = @"UPDATE BundleTreat 
                                SET TreatNote = @iNote 
                                  , UpdId = @iUserID
                                  , UpdDate = Now()
                              WHERE GroupID = @iGroupID
                                AND Valid = 'Y';";
            }
            else if (tag == "M")
            {
                sql = @"UPDATE BundleTreat 
                                SET Memo = @iMemo 
                                  , UpdId = @iUserID
                                  , UpdDate = Now()
                              WHERE GroupID = @iGroupID
                                AND Valid = 'Y';";
            }

            return Sql.ExecuteNonQuery(sql, param);

        }

        private int GalreriaPriceAdd(List<MySqlParameter> param)
        {
            // Appends a price item to button @iGID with dose, count and days of 1. Seq is MAX+1
            // over all of the button's rows, valid or not, so a number is not reused after a soft
            // delete. DisSeq is MAX+1 over valid rows only, so the item lands after the visible
            // ones. Seq 1 to 3 with Seq 3 hidden and valid DisSeq 1 and 2 gives Seq 4 and DisSeq
            // 3; a button with no rows gives 1 and 1.
            string sql = @"INSERT INTO BundleTreatItem (GroupId 
                                ,Seq 
                                ,InsuranceDiv 
                                ,ItemsCode  
                                ,ItemsName 
                                ,OneTimeMediDose  
                                ,Count 
                                ,Days  
                                ,DisSeq  
                                ,Valid 
                                ,AddId  
                                ,AddDate  
                                ,UpdId  
                                ,UpdDate  )
                                VALUES ( @iGID
                                       , (SELECT IFNULL(MAX(x.Seq) + 1, 1) FROM BundleTreatItem x WHERE x.GroupID = @iGID)
                                       , @iInsu
                                       , @iCode
                                       , @iName
                                       , 1
                                       , 1
                                       , 1
                                       , (SELECT IFNULL(MAX(x.DisSeq) + 1, 1) FROM BundleTreatItem x WHERE x.GroupID = @iGID AND x.Valid = 'Y')
                                       , 'Y'
                                       , @iUserID
                                       , Now()
                                       , null
                                       , null );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaDiseaseAdd(List<MySqlParameter> param)
        {
            // The INSERT has no column list, so the values must match the column order of
            // BundleDisease. Here they run GroupID, Seq, DCode, Valid, AddId, AddDate, UpdId,
            // UpdDate, DisSeq, the same order that the copy inserts name explicitly. Seq and
            // DisSeq follow the all-rows and valid-rows MAX+1 rules of GalreriaPriceAdd.
            string sql = @"INSERT INTO BundleDisease
                                  VALUES ( @iGID
                                         , (SELECT IFNULL(MAX(x.Seq) + 1, 1) FROM BundleDisease x WHERE x.GroupID = @iGID)
                                         , @iDCode
                                         , 'Y'
                                         , @iUserID
                                         , Now()
                                         , null
                                         , null
                                         , (SELECT IFNULL(MAX(x.DisSeq) + 1 , 1) FROM BundleDisease x WHERE x.GroupID = @iGID AND x.Valid = 'Y'));";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaPriceRemove(List<MySqlParameter> param)
        {
            // Hides every valid item of the button with code @iCode, so a code added twice is
            // removed in one call. DisSeq of the remaining rows is not renumbered.
            string sql = @"UPDATE BundleTreatItem
                                   SET Valid = 'N'
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND ItemsCode = @iCode
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaDiseaseRemove(List<MySqlParameter> param)
        {
            // Works like GalreriaPriceRemove, for diseases matched by DCode.
            string sql = @"UPDATE BundleDisease
                                   SET Valid = 'N'
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND DCode = @iCode
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaBtnPropUpdate(List<MySqlParameter> param)
        {
            string sql = "";

            // The second parameter in the list, by position, names the column to keep: JS005,
            // JS006, JS007 or JS008 takes @iCode and the other three are cleared, so a button
            // links to at most one consign clinic at a time. Any other value clears all four. Only
            // a valid BundleTreat row of @iGID is updated.
            switch (((MySqlParameter)param[1]).Value.ToString())
            {
                case "JS005":
                    sql = @"UPDATE BundleTreat
                            SET JS005 = @iCode
                              , JS006 = ''
                              , JS007 = ''
                              , JS008 = ''
                              , UpdId = @iUserID
                              , UpdDate = Now()
                          WHERE GroupId = @iGID
                            AND Valid = 'Y';";
                    break;
                case "JS006":
                    sql = @"UPDATE BundleTreat
                            SET JS005 = ''
                              , JS006 = @iCode
                              , JS007 = ''
                              , JS008 = ''
                              , UpdId = @iUserID
                              , UpdDate = Now()
                          WHERE GroupId = @iGID
                            AND Valid = 'Y';";
                    break;
                case "JS007":
                    sql = @"UPDATE BundleTreat
                            SET JS005 = ''
                              , JS006 = ''
                              , JS007 = @iCode
                              , JS008 = ''
                              , UpdId = @iUserID
                              , UpdDate = Now()
                          WHERE GroupId = @iGID
                            AND Valid = 'Y';";
                    break;
                case "JS008":
                    sql = @"UPDATE BundleTreat
                            SET JS005 = ''
                              , JS006 = ''
                              , JS007 = ''
                              , JS008 = @iCode
                              , UpdId = @iUserID
                              , UpdDate = Now()
                          WHERE GroupId = @iGID
                            AND Valid = 'Y';";
                    break;
                default:
                    sql = @"UPDATE BundleTreat
                            SET JS005 = ''
                              , JS006 = ''
                              , JS007 = ''
                              , JS008 = ''
                              , UpdId = @iUserID
                              , UpdDate = Now()
                          WHERE GroupId = @iGID
                            AND Valid = 'Y';";
                    break;
            }

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaBtnDelete(List<MySqlParameter>param)
        {
            // Hides only a button (GroupDiv '3') that belongs to @iDoctor. Its BundleTreat, item
            // and disease rows keep their own Valid flags.
            string sql = @"UPDATE BundleGroupCode
                                   SET Valid = 'N'
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupDiv = '3'
                                   AND GroupId = @iGID
                                   AND DoctorID = @iDoctor
                                   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaItemGubunUpdate(List<MySqlParameter>param)
        {
            // Sets Gubun on the single group @iGID.
            string sql = @"UPDATE BundleGroupCode
                                   SET Gubun = @iGubun
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaGubunDetailUpdate(List<MySqlParameter> param)
        {
            // Sets Gubun on every valid child of @iGID but not on @iGID itself;
            // GalreriaItemGubunUpdate covers the group itself.
            string sql = @"UPDATE BundleGroupCode
                                   SET Gubun = @iGubun
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE UpperGroupId = @iGID
                                   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaLargeDelete(List<MySqlParameter> param)
        {
            // Hides the group @iGID whatever its GroupDiv; only that one row changes.
            string sql = @"UPDATE BundleGroupCode
                                   SET Valid = 'N'
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion //묶음처방설정

        #region 묶음버튼 관리
        private int saveGalreriaBundle(List<MySqlParameter> param)
        {
            // Creates a button and its settings row in one batch. GroupID is @iNextGID from the
            // caller, normally the NextGID from GetUpperGID. DisSeqH is MAX+1 among that doctor's
            // children of @iUpper, hidden ones included, so a parent with buttons at 1 and 2 gives
            // 3. The BundleTreat row starts with colors 0, TreatDept '0' and InsGubun '1';
            // getGalreriaData inner-joins BundleTreat, so it needs this row to see the button.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, Gubun, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                                  VALUES ( @iNextGID
                                                         , @iDoctor
                                                         , '3'
                                                         , ''
                                                         , @iUpper
                                                         , @iName
                                                         , '1'
                                                         , (SELECT IFNULL(MAX(x.DisSeqH) + 1, '1') FROM BundleGroupCode x WHERE x.UpperGroupId = @iUpper AND x.DoctorID = @iDoctor)
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , null
                                                         , null
                                                         , '1' );
                            
                            INSERT INTO BundleTreat ( GroupID, TreatName, TreatDept, InsGubun, Memo, ToolTip, JS005, JS006, JS007, JS008, JS001, BackColor, FontColor, DPopUp, TPopUp, MPopUp, Valid, AddId, AddDate, UpdID, UpdDate )
                                             VALUES ( @iNextGID
                                                    , null
                                                    , '0'
                                                    , '1'
                                                    , null
                                                    , null
                                                    , null
                                                    , null
                                                    , null
                                                    , null
                                                    , null
                                                    , 0
                                                    , 0
                                                    , null
                                                    , null
                                                    , null
                                                    , 'Y'
                                                    , @iUserID
                                                    , Now()
                                                    , null
                                                    , null );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int updateGalreriaBundle(List<MySqlParameter> param)
        {
            // Renames a button. Only rows with GroupDiv '3' are matched, so an id that belongs to
            // a tab or a middle group changes nothing.
            string sql = @"UPDATE BundleGroupCode
                                   SET GroupName = @iName
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupDiv = '3'
                                   AND GroupId = @iGID;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int saveGalreriaGroup(List<MySqlParameter> param)
        {
            // Inserts a tab or a middle group with the caller's @iNextGID. For a tab (@iGDiv '1'),
            // DisSeqV is 1 and DisSeqH is MAX+1 over the doctor's tabs, giving left-to-right
            // order. For any other division, DisSeqH is 1 and DisSeqV is MAX+1 over the doctor's
            // children of @iUpper, giving top-to-bottom order. A doctor with tabs at DisSeqH 1 and
            // 2 gets the new tab at 3.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                                  VALUES ( @iNextGID
                                                         , @iDoctor
                                                         , @iGDiv
                                                         , @iUpper
                                                         , @iName
                                                         , CASE WHEN @iGDiv = '1' THEN '1'
                                                                ELSE (SELECT IFNULL(MAX(x.DisSeqV) + 1, '1') FROM BundleGroupCode x WHERE x.UpperGroupId = @iUpper AND x.DoctorID = @iDoctor) END
                                                         , CASE WHEN @iGDiv = '1' THEN (SELECT IFNULL(MAX(x.DisSeqH) + 1, '1') FROM BundleGroupCode x WHERE x.GroupDiv = '1' AND x.DoctorID = @iDoctor)
                                                                ELSE '1' END
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , null
                                                         , null
                                                         , '1' );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int updateGalreriaGroup(List<MySqlParameter> param)
        {
            // Renames a group only when division, id, doctor and parent all match and the group is
            // still valid.
            string sql = @"UPDATE BundleGroupCode
                                   SET GroupName = @iName
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupDiv = @iGDiv
                                   AND GroupId = @iGID
                                   AND DoctorID = @iDoctor
                                   AND UpperGroupId = @iUpper
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int saveGalreriaPres(List<MySqlParameter> param)
        {
            // Adds an outside-prescription button. Unlike bundle buttons, its GroupID is computed
            // in SQL as MAX+1 over all BundlePres rows. DisSeq is MAX+1 over the doctor's valid
            // buttons, and UseToolTipe and DPopUp start as 'N'.
            string sql = @"INSERT INTO BundlePres ( GroupID, GroupName, DoctorID, Valid, AddId, AddDate, UpdId, UpdDate, DisSeq, Memo, ToolTipe, UseToolTipe, DPopUp )
                                             VALUES ( (SELECT IFNULL(MAX(x.GroupID) + 1, '1') FROM BundlePres x)
                                                    , @iName
                                                    , @iDoctor
                                                    , 'Y'
                                                    , @iUserID
                                                    , Now()
                                                    , null
                                                    , null
                                                    , (SELECT IFNULL(MAX(z.DisSeq) + 1, '1') FROM BundlePres z WHERE z.VALID = 'Y' AND z.DoctorID = @iDoctor)
                                                    , null
                                                    , null
                                                    , 'N'
                                                    , 'N' );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int updateGalreriaPres(List<MySqlParameter> param)
        {
            // Renames a valid prescription button found by id alone.
            string sql = @"UPDATE BundlePres
                                   SET GroupName = @iName
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region 묶음처방 설정

        private DataTable GetBundlePresItem(List<MySqlParameter> param)
        {
            // Returns a doctor's valid prescription buttons in display order, with the memo,
            // tooltip and popup flags that GalreriaBundlePresSave writes.
            string sql = @"SELECT GroupID
		                             , GroupName
                                     , Memo
                                     , ToolTipe
                                     , UseToolTipe
                                     , DPopUp
                                     , DisSeq
	                              FROM BundlePres
	                             WHERE DoctorID = @iDoctorID
                                   AND Valid = 'Y'
	                          ORDER BY DisSeq;";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable GetPresItemDetail(List<MySqlParameter> param)
        {
            // Returns the medicine rows of one prescription button. Code is the CodeName of the
            // 'A23' EtcCode entry that matches MediPayDiv, or null when none matches. The inner
            // join with MMedicine hides rows whose medicine is not valid. The memo, tooltip and
            // popup columns come from the button and repeat on every row.
            string sql = @"SELECT  (SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' AND x.UnUseYn <> 'Y' AND x.Code = a.MediPayDiv) as Code
	                             	 , a.ItemsCode as Item
	                             	 , b.Name
	                               	 , OneTimeMediDose as Dose
	                             	 , Count
	                              	 , Days
                                     , a.MediPayDiv
                                     , a.Usage
                                     , a.dcode
                                     , c.memo
                                     , c.tooltipe
	                             	 , c.usetooltipe
                                     , c.Dpopup
                                     , a.PRN
                                     , a.Seq
	                              FROM BundlePresItem a
	                              JOIN MMedicine b On a.ItemsCode = b.Code And b.Valid = 'Y'
                                  JOIN bundlepres c on a.Groupid = c.Groupid
	                             WHERE a.Valid = 'Y'
                                   AND a.Groupid = @iGID
	                          Order by a.DisSeq;";

            return Sql.ExecuteData(sql, param);
        }
        #endregion
        #endregion
        #region 묶음처방 데이터셋 처리 메서드

        #region 묶음처방 Bundle DataSet
        private DataSet getBundleData()
        {
            // Loads every doctor's bundle layout in three result sets. Tabs (GroupDiv 1) are
            // ordered by doctor and DisSeqH; middle groups (GroupDiv 2) by doctor, parent and
            // position; buttons (GroupDiv 3) come with their colors. The LEFT JOIN keeps buttons
            // that lack a valid BundleTreat row, and IFNULL gives them colors 0. The last SELECT
            // also adds synthetic buttons to the groups whose names are in the IN list: each
            // SDummy row with N below '03' yields one, '+' with GroupId -1 when N is '01' and '-'
            // with -2 otherwise. DisSeqH -1 sorts them before real buttons, and GroupID DESC puts
            // -1 before -2.
            string sql = @"-- L BundleLargeGroupProc : mdtLargeGroup
                                SELECT	* FROM	BundleGroupCode WHERE	Valid = 'Y'	AND  GroupDiv = '1'  ORDER BY DoctorID, DisSeqH ;-- @iDoctorID

                                -- M2 GalreriaBundleMediumGroupProc : mdtMediumGroup
                                SELECT	GroupName
	                                    ,  GroupId
	                                    ,  GroupHeightCount
	                                    ,  DisSeqV
	                                    ,  DisSeqH
	                                    ,  GroupDiv
                                        ,  UpperGroupId
                                        ,  DoctorID
                                        ,  Gubun
                                    FROM	BundleGroupCode
                                    WHERE	Valid = 'Y'	
                                    AND  GroupDiv = '2'	
                                    -- AND  UpperGroupId = @iUpperGroupId
                                    -- AND  DoctorID LIKE @iDoctorID + '%'
/*
                                UNION ALL
                                SELECT  '원외처방'
	                                    ,  99999
	                                    ,  1
	                                    ,  99999
	                                    ,  1
	                                    , '2'
                                        ,  GroupID as UpperGroupID
                                        ,  DoctorID
                                        ,  '' as Gubun
                                    FROM (SELECT GroupId, DoctorID, ROW_NUMBER() OVER(PARTITION BY DoctorID ORDER BY DisSeqH)	Seq
		                                    FROM BundleGroupCode
		                                    WHERE Valid = 'Y'	
		                                    AND GroupDiv = '1' 
	                                    ) a
                                    WHERE Seq = 1 -- 첫번째 탭일때만 표시 */
                                ORDER BY DoctorID, UpperGroupID, DisSeqV, DisSeqH;


                                -- B2 GalreriaBundleButtonProc : mdtBundelButton
                                SELECT	a.GroupName
	                                    ,  a.GroupId
	                                    ,  b.ToolTip
	                                    ,  IFNULL(b.BackColor, 0) BackColor
	                                    ,  IFNULL(b.FontColor, 0) FontColor
	                                    ,  a.DisSeqH
                                        ,  a.UpperGroupId
                                        ,  a.DoctorID
                                    FROM	BundleGroupCode a
                                    LEFT JOIN  BundleTreat b
	                                ON  a.GroupId = b.GroupId AND  b.Valid = 'Y'	
                                    WHERE	a.Valid = 'Y'	
                                    AND  a.GroupDiv = '3'	
                                -- AND  a.UpperGroupId = @iUpperGroupId
                                -- AND  a.DoctorID LIKE @iDoctorID + '%'

                                UNION ALL
                                SELECT	CASE WHEN N = '01' THEN '+' ELSE '-' END  GroupName
	                                    ,  CASE WHEN N = '01' THEN -1 ELSE -2 END GroupId
	                                    ,  '' ToolTip
	                                    ,  0 BackColor
	                                    ,  0 FontColor
	                                    , -1 DisSeqH
                                        , GroupId as UpperGroupID
                                        , DoctorID
                                    FROM (SELECT GroupID, GroupName, DoctorID
	                                    FROM BundleGroupCode WHERE GroupName IN ('신경치료', '근관치료', '소아치료', 'C형 근관치료')) a
                                    JOIN SDummy b ON b.N < '03'
                                ORDER BY DoctorID, UpperGroupID, DisSeqH, GroupID DESC;		    ";

            DataSet ds = Sql.ExecuteDataSet(sql);
            return ds;
        }

        private DataSet GetUpperGID(List<MySqlParameter> param)
        {
            // The first SELECT returns the parent for a new entry. With @iGubun 'M' and a tab
            // (GroupDiv 1) as @iGID, the tab itself becomes the parent; otherwise the row's own
            // UpperGroupID is returned, so the new item lands beside @iGID. The second SELECT
            // returns the next GroupID as MAX+1 over all rows, valid or not, for
            // saveGalreriaBundle and saveGalreriaGroup to use as @iNextGID; an empty table gives
            // NULL.
            string sql = @"SELECT CASE WHEN @iGubun = 'M' AND GroupDiv = 1 THEN GroupID ELSE UpperGroupID END as UpperGroupID
                                  FROM BundleGroupCode
                                 WHERE GroupId = @iGID
                                   AND VALID = 'Y';

                                SELECT MAX(GroupId) + 1 as NextGID
                                  FROM bundlegroupcode; ";

            return Sql.ExecuteDataSet(sql, param);
        }

        private DataSet GetBundlePres(List<MySqlParameter> param)
        {
            // Returns two result sets for the prescription screen: the 'A23' pay-division codes
            // and the same doctor list as GetBundleDoctor.
            string sql = @"SELECT Code
                                     , CodeName 
                                  FROM EtcCode 
                                 WHERE SystemID = 'GALRERIA' 
                                   AND CodeKind = 'A23' 
                                   AND UnUseYn <> 'Y' 
                              ORDER BY DisSeq, Code; 

                                SELECT 'Default' Code, 'Default' CodeName 
                                UNION ALL 
                                SELECT DoctorID Code
                                     , Name CodeName 
                                  FROM Doctor 
                                 WHERE Valid = 'Y' 
                                   AND Gubun = '0'
                                   AND WorkFlag = '1'
	                            ORDER BY CodeName;";

            return Sql.ExecuteDataSet(sql, param);
        }

        private DataSet getBundleCombo()
        {
            // Returns four result sets, one per ConsignType 001 to 004, which pair with JS005 to
            // JS008 in getGalreriaBtnProp and GalreriaBtnPropUpdate. Each starts with a blank Code
            // and CodeName row so the combo can show no clinic.
            string sql = @"SELECT '' as Code
                                     , '' as CodeName 
                                 UNION ALL 
                                SELECT ClinicNo as Code
                                     , ClinicName as CodeName
                                  FROM ConsignClinic 
                                 WHERE ConsignType = '001'
                                   AND Valid = 'Y';
                                
                                SELECT '' Code
                                     , '' CodeName 
                                 UNION ALL 
                                SELECT ClinicNo as Code
                                     , ClinicName as CodeName
                                  FROM ConsignClinic 
                                 WHERE ConsignType = '002'
                                   AND Valid = 'Y';
                                
                                SELECT '' Code
                                     , '' CodeName 
                                 UNION ALL 
                                SELECT ClinicNo as Code
                                     , ClinicName as CodeName
                                  FROM ConsignClinic 
                                 WHERE ConsignType = '003'
                                   AND Valid = 'Y';
                
                                SELECT '' Code
                                     , '' CodeName 
                                 UNION ALL 
                                SELECT ClinicNo as Code
                                     , ClinicName as CodeName
                                  FROM ConsignClinic 
                                 WHERE ConsignType = '004'
                                   AND Valid = 'Y';";

            return Sql.ExecuteDataSet(sql);
        }
        #endregion
        #endregion

        #endregion
        #endregion
        #region 치료정보 설정 데이터 테이블 처리 메서드


        private DataTable GetGalreriaSetting()
        {
            // Returns every GalreriaSetting row; the two updates below write all rows alike.
            string sql = "SELECT * FROM GalreriaSetting; ";

            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }

        /// <summary>
        /// There is no WHERE clause, so every row of GalreriaSetting is updated.
        /// </summary>
        private int UpdateGalreriaSetting(List<MySqlParameter> param)
        {
            string sql = @"UPDATE GalreriaSetting
            SET Term = @iTerm, AddTreat = @iAddTreat, ShowAlert = @iShowAlert;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// There is no WHERE clause, so every row of GalreriaSetting is updated.
        /// </summary>
        private int UpdateGalreriaSetting2(List<MySqlParameter> param)
        {
            string sql = @"UPDATE GalreriaSetting
            SET PrintCnt = @iPrintCnt, PresDoctor  = @iPresDoctor , DisplayDays = @iDisplayDays; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        #region 치료정보 코드

        private DataTable GetGalreriaEtcCode(List<MySqlParameter> param)
        {
            // Lists the usable codes of one kind, ordered by DisSeq and then Code, the same order
            // InsertGalreriaEtcCode extends.
            string sql = @"SELECT Code, CodeName, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = @iCodeKind AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";

            DataTable dt = Sql.ExecuteData(sql, param);
            return dt;
        }

        /// <summary>
        /// Code is the numeric MAX+1 within the kind, ignoring the codes '998' and '999', so new
        /// codes do not continue from them; an empty kind starts at 1. DisSeq does count 998 and
        /// 999, and it starts at 1 for an empty kind.
        /// </summary>
        private int InsertGalreriaEtcCode(List<MySqlParameter> param)
        {
            // For example, codes '1', '2', '10' and '999' give a numeric MAX of 10 and the new
            // Code 11, where a text MAX over '1', '2' and '10' would be '2'. ShortName is set to
            // the same text as CodeName, and Desc5 to Desc7 start as ''.
            string sql = @"INSERT INTO EtcCode ( SystemID
                                                 , CodeKind
                                                 , Code
                                                 , CodeName
                                                 , ShortName
                                                 , DisSeq
                                                 , UnUseYn
                                                 , UserContorlCode
                                                 , Desc1
                                                 , Desc2
                                                 , Desc3
                                                 , Desc4
                                                 , Desc5
                                                 , Desc6
                                                 , Desc7
                                                 , Valid
                                                 , AddID
                                                 , AddDate
                                                 , UpdID
                                                 , UpdDate )
                                          VALUES ( 'GALRERIA'
                                                 ,  @iCodeKind 
                                                 , (SELECT  IFNULL(Max( CAST(x.Code AS UNSIGNED)  ), 0) + 1 FROM EtcCode X WHERE x.SystemID = 'GALRERIA' AND x.CodeKind =  @iCodeKind  AND Code Not in ('998', '999') )
                                                 , @iCodeName
                                                 , @iCodeName
                                                 , IFNULL((SELECT Max(x.DisSeq) + 1 FROM EtcCode X WHERE x.SystemID = 'GALRERIA' AND x.CodeKind =  @iCodeKind ), 1)
                                                 , 'N'
                                                 , ''
                                                 , @iDesc1 
                                                 , @iDesc2
                                                 , @iDesc3
                                                 , @iDesc4
                                                 , ''
                                                 , ''
                                                 , ''
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int DeleteGalreriaEtcCode(List<MySqlParameter> param)
        {
            // Sets both Valid 'N' and UnUseYn 'Y'. The readers here filter on UnUseYn, so the code
            // leaves the lists while its number still counts toward the MAX in
            // InsertGalreriaEtcCode.
            string sql = @"UPDATE EtcCode
                                SET Valid = 'N'
                                  , UnUseYn = 'Y'
                                  , UpdID = @iUserID
                                  , UpdDate = now()
                              WHERE SystemID = 'GALRERIA'
                                AND CodeKInd =  @iCodeKind 
                                AND Code = @iCode ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateGalreriaEtcCode(List<MySqlParameter> param)
        {
            // Renames a code, updating CodeName and ShortName together, and replaces Desc1 to
            // Desc4.
            string sql = @"UPDATE EtcCode
                                SET CodeName = @iCodeName
                                  , ShortName = @iCodeName
                                  , Desc1 = @iDesc1
                                  , Desc2 = @iDesc2
                                  , Desc3 = @iDesc3
                                  , Desc4 = @iDesc4
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE SystemID = 'GALRERIA'
                                AND CodeKInd =  @iCodeKind 
                                AND Code = @iCode ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateGalreriaEtcCodeSort(System.Collections.ArrayList param)
        {
            // Writes the DisSeq of one code of the kind, found by system, kind and code.
            string sql = @"UPDATE EtcCode
                                SET  DisSeq = @iDisSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE SystemID = 'GALRERIA'
                                AND CodeKInd =  @iCodeKind 
                                AND Code = @iCode ;";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion 치료정보 코드
        #endregion
        #region 묶음처방 복사
        private int GalreriaCopyUpdate(List<MySqlParameter> param)
        {
            // Moves a button under @iUpper at position @iSort without changing its contents.
            string sql = @"UPDATE BundleGroupCode
                                   SET UpperGroupId = @iUpper
                                     , DisSeqH = @iSort
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaBtnGroupSave(System.Collections.ArrayList param)
        {
            // Copies button @iCopyID to a new button @iGID under @iUpper at DisSeqH @iIndex. The
            // source's BundleTreat, item and disease rows are read with Valid = 'Y' and written
            // under the new id with their Seq and DisSeq unchanged, so the copy shows the same
            // order. A source without a valid BundleTreat row produces a button with no settings
            // row.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, Gubun, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                                  VALUES ( @iGID
                                                         , @iDoctor
                                                         , '3'
                                                         , ''
                                                         , @iUpper
                                                         , @iName
                                                         , '1'
                                                         , @iIndex
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , null
                                                         , null
                                                         , '1' );

                            INSERT INTO BundleTreat ( GroupID, TreatName, TreatDept, InsGubun, TreatNote, Memo, ToolTip, JS005, JS006, JS007, JS008, JS001, BackColor, FontColor, DPopUp, TPopUp, MPopUp, Valid, AddId, AddDate, UpdID, UpdDate )
                                             SELECT @iGID
                                                  , TreatName
                                                  , TreatDept
                                                  , InsGubun
                                                  , TreatNote
                                                  , Memo
                                                  , ToolTip
                                                  , JS005
                                                  , JS006
                                                  , JS007
                                                  , JS008
                                                  , JS001
                                                  , BackColor
                                                  , FontColor
                                                  , DPopUp
                                                  , TPopUp
                                                  , MPopUp
                                                  , Valid
                                                  , @iUserID
                                                  , Now()
                                                  , null
                                                  , null FROM BundleTreat WHERE GroupID = @iCopyID AND Valid = 'Y';

                            INSERT INTO BundleTreatItem (GroupId, Seq,InsuranceDiv, ItemsCode, ItemsName, OneTimeMediDose, Count, Days, DisSeq, Valid, AddId, AddDate, UpdId, UpdDate  )
                                SELECT  @iGID
                                       , Seq
                                       , InsuranceDiv
                                       , ItemsCode
                                       , ItemsName
                                       , OneTimeMediDose
                                       , Count
                                       , Days
                                       , DisSeq
                                       , Valid
                                       , @iUserID
                                       , Now()
                                       , null
                                       , null FROM BundleTreatItem WHERE Groupid = @iCopyID AND Valid = 'Y';

                            INSERT INTO BundleDisease (GroupID, Seq, DCode, Valid, AddId, AddDate, UpdID, UpdDate, DisSeq)
                                 SELECT @iGID
                                      , Seq
                                      , DCode
                                      , Valid
                                      , @iUserID
                                      , Now()
                                      , null
                                      , null
                                      , DisSeq FROM BundleDisease WHERE Groupid = @iCopyID AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaBtnGroupUpdate(System.Collections.ArrayList param)
        {
            // Moves a button under @iUpper to position @iIndex.
            string sql = @"UPDATE BundleGroupCode
                                   SET UpperGroupId = @iUpper
                                     , DisSeqH = @iIndex
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataSet getGalreriaMiddleSetting(List<MySqlParameter> param)
        {
            // Returns four result sets for moving or copying between groups. They are the valid
            // children of @iFrom by DisSeqH, the valid children of @iTo numbered 1 to n, the next
            // free GroupID, and the valid middle groups (GroupDiv 2) that share @iTo's parent, by
            // DisSeqV.
            string sql = @"SELECT GroupId
                                     , UpperGroupId
                                     , GroupName
                                     , DisSeqH
                                  FROM BundleGroupCode 
                                 WHERE UpperGroupID = @iFrom
                                   AND Valid = 'Y'
                              ORDER BY DisSeqH;

                                SELECT GroupId
                                     , UpperGroupId
                                     , GroupName
                                     , ROW_NUMBER() OVER(Order By DisSeqH) as Seq
                                  FROM BundleGroupCode 
                                 WHERE UpperGroupID = @iTo
                                   AND Valid = 'Y'
                              ORDER BY Seq;

                                SELECT MAX(GroupId) + 1 as NextGID
                                  FROM bundlegroupcode;

                                SELECT * 
                          FROM bundlegroupcode 
                        	 WHERE GroupDiv = '2' 
                           AND UpperGroupId =  (SELECT x.UpperGroupID FROM bundlegroupcode x WHERE x.groupid = @iTo)
                           AND Valid = 'Y'
                      ORDER BY DisSeqV; ";

            return Sql.ExecuteDataSet(sql, param);
        }

        private DataSet getGalreriaLargeSetting(List<MySqlParameter> param)
        {
            // Returns three result sets: the doctor's valid tabs numbered 1 to n by DisSeqH, the
            // next free GroupID, and the valid middle groups of the tab @iCopyID.
            string sql = @"SELECT GroupId
                                     , UpperGroupId
                                     , GroupName
                                     , ROW_NUMBER() OVER(Order By DisSeqH) as Seq
                                  FROM BundleGroupCode 
                                 WHERE DoctorID = @iDoctor
                                   AND GroupDiv = '1'
                                   AND Valid = 'Y'
                              ORDER BY DisSeqH;

                                SELECT MAX(GroupId) + 1 as NextGID
                                  FROM bundlegroupcode; 

                                SELECT GroupID
                                     , GroupName
                                     , DisSeqV
                                     , UpperGroupID
                                  FROM BundleGroupCode
                                 WHERE Valid = 'Y'
                                   AND GroupDiv = '2'
                                   AND UpperGroupId = @iCopyID;";

            return Sql.ExecuteDataSet(sql, param);
        }

        private int GalreriaCopyPageSave(List<MySqlParameter> param)
        {
            // Inserts a tab with GroupDiv '1' and UpperGroupId '0', the same parent value
            // DoctorBundleCopy gives copied tabs, at position @iIndex in DisSeqH.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, Gubun, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                                  VALUES ( @iGID
                                                         , @iDoctor
                                                         , '1'
                                                         , ''
                                                         , '0'
                                                         , @iName
                                                         , '1'
                                                         , @iIndex
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , null
                                                         , null
                                                         , '1' );";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaTabMiddleSave(System.Collections.ArrayList param)
        {
            // Inserts a group with an id and division given by the caller. @iIndex goes into
            // DisSeqV and DisSeqH is fixed at 1, the vertical ordering that middle groups use.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, Gubun, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                                  VALUES ( @iGID
                                                         , @iDoctor
                                                         , @iDiv
                                                         , ''
                                                         , @iUpper
                                                         , @iName
                                                         , @iIndex
                                                         , '1'
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , null
                                                         , null
                                                         , '1' );";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaCopySave(List<MySqlParameter> param)
        {
            // Performs the same copy as GalreriaBtnGroupSave, taking the new id from @iNextGID and
            // its parameters as a List rather than an ArrayList.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, Gubun, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                                  VALUES ( @iNextGID
                                                         , @iDoctor
                                                         , '3'
                                                         , ''
                                                         , @iUpper
                                                         , @iName
                                                         , '1'
                                                         , @iIndex
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , null
                                                         , null
                                                         , '1' );
                            
                            INSERT INTO BundleTreat ( GroupID, TreatName, TreatDept, InsGubun, TreatNote, Memo, ToolTip, JS005, JS006, JS007, JS008, JS001, BackColor, FontColor, DPopUp, TPopUp, MPopUp, Valid, AddId, AddDate, UpdID, UpdDate )
                                             SELECT @iNextGID
                                                  , TreatName
                                                  , TreatDept
                                                  , InsGubun
                                                  , TreatNote
                                                  , Memo
                                                  , ToolTip
                                                  , JS005
                                                  , JS006
                                                  , JS007
                                                  , JS008
                                                  , JS001
                                                  , BackColor
                                                  , FontColor
                                                  , DPopUp
                                                  , TPopUp
                                                  , MPopUp
                                                  , Valid
                                                  , @iUserID
                                                  , Now()
                                                  , null
                                                  , null FROM BundleTreat WHERE GroupID = @iCopyID AND Valid = 'Y';

                            INSERT INTO BundleTreatItem (GroupId, Seq,InsuranceDiv, ItemsCode, ItemsName, OneTimeMediDose, Count, Days, DisSeq, Valid, AddId, AddDate, UpdId, UpdDate  )
                                SELECT  @iNextGID
                                       , Seq
                                       , InsuranceDiv
                                       , ItemsCode
                                       , ItemsName
                                       , OneTimeMediDose
                                       , Count
                                       , Days
                                       , DisSeq
                                       , Valid
                                       , @iUserID
                                       , Now()
                                       , null
                                       , null FROM BundleTreatItem WHERE Groupid = @iCopyID AND Valid = 'Y';

                            INSERT INTO BundleDisease (GroupID, Seq, DCode, Valid, AddId, AddDate, UpdID, UpdDate, DisSeq)
                                 SELECT @iNextGID
                                      , Seq
                                      , DCode
                                      , Valid
                                      , @iUserID
                                      , Now()
                                      , null
                                      , null
                                      , DisSeq FROM BundleDisease WHERE Groupid = @iCopyID AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }


        private int GalreriaCopyMidSave(List<MySqlParameter> param)
        {
            // Inserts a middle group (GroupDiv '2') with the caller's id at vertical position
            // @iIndex.
            string sql = @"INSERT INTO BundleGroupCode ( GroupID, DoctorID, GroupDiv, Gubun, UpperGroupId, GroupName, DisSeqV, DisSeqH, Valid, AddId, AddDate, UpdId, UpdDate, GroupHeightCount )
                                          VALUES ( @iGID
                                                 , @iDoctor
                                                 , '2'
                                                 , ''
                                                 , @iUpper
                                                 , @iName
                                                 , @iIndex
                                                 , '1'
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null
                                                 , '1' );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaCopyMidUpdate(List<MySqlParameter> param)
        {
            // Moves a middle group under @iUpper to vertical position @iIndex.
            string sql = @"UPDATE BundleGroupCode
                           SET UpperGroupId = @iUpper
                             , DisSeqV = @iIndex
                             , UpdId = @iUserID
                             , UpdDate = Now()
                         WHERE GroupId = @iGID
                           AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region 원외시술코드 및 일동 복사
        private int DoctorBundleCopy(List<MySqlParameter> param)
        {
            // OriUpperGroupID keeps each group's old parent, and UpperGroupId starts as a
            // DENSE_RANK placeholder. Step 2-1 sets tabs to 0, then maps middle groups through the
            // tabs' old-to-new ids and buttons through the middle groups' ids. Each mapping is
            // first copied into its own temporary table, because MySQL cannot open one temporary
            // table twice in a single statement. Step 3 inserts the groups, then the treat,
            // disease and item rows joined by old GroupId with Seq and DisSeq kept, and the
            // temporary tables are dropped at the end.
            string sql = @"-- 1. 기존자료 삭제
                                UPDATE BundleTreat
	                                   SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW()
	                                 WHERE GroupID IN (SELECT GroupID FROM BundleGroupCode WHERE DoctorID = @iCopyDoctorId AND Valid = 'Y');
	 
	                                UPDATE BundleDisease
	                                   SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW()
	                                 WHERE GroupID IN (SELECT GroupID FROM BundleGroupCode WHERE DoctorID = @iCopyDoctorId AND Valid = 'Y');

	                                UPDATE BundleTreatItem
	                                   SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW()
	                                 WHERE GroupID IN (SELECT GroupID FROM BundleGroupCode WHERE DoctorID = @iCopyDoctorId AND Valid = 'Y');
	
	                                UPDATE BundleGroupCode
	                                   SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW()
	                                 WHERE DoctorID = @iCopyDoctorId;
	 

                                -- 2. 복사할 묶음버튼 새 그룹아이디로 임시테이블에 INSERT
	                                SELECT IFNULL(MAX(GroupID),0) INTO @wGroupId 
                                     FROM BundleGroupCode;
	
                                    CREATE TEMPORARY TABLE TmpBundleGroupCode AS
	                                SELECT @wGroupId + ROW_NUMBER()OVER(ORDER BY GroupID) AS NewGroupId,
		                                   GroupId,
		                                   @iCopyDoctorID AS DoctorID,
		                                   GroupDiv,
		                                   DENSE_RANK()OVER(PARTITION BY GroupDiv ORDER BY UpperGroupId , GroupDiv) UpperGroupId,
		                                   UpperGroupId OriUpperGroupID,
		                                   GroupName,
		                                   GroupHeightCount,
		                                   DisSeqV,
		                                   DisSeqH,
		                                   'Y' AS Valid,
		                                   @iUserId AS AddId,
                                           Gubun
	                                  FROM BundleGroupCode
	                                 WHERE DoctorId = @iDoctorId
	                                   AND Valid = 'Y'
	                                ORDER BY GroupID;

	                                CREATE TEMPORARY TABLE TmpBundleTreat AS
	                                SELECT b.NewGroupId AS NewGroupId,
		                                   TreatName,
			                                TreatDept,
			                                InsGubun,
			                                TreatNote,
			                                Memo,
			                                ToolTip,
			                                JS005,
			                                JS006,
			                                JS007,
			                                JS008,
			                                JS001,
			                                BackColor,
			                                FontColor,
		                                   'Y' AS Valid,
		                                   @iUserID AS AddId,
			                                MPopUp,
			                                TPopUp,
			                                DPopUp
	                                  FROM BundleTreat a JOIN TmpBundleGroupCode b ON a.GroupId = b.GroupId 
	                                 WHERE a.Valid = 'Y';
	 
	                                CREATE TEMPORARY TABLE TmpBundleDisease AS
	                                SELECT b.NewGroupId AS NewGroupId,
		                                   Seq,
		                                   DCode,
		                                   'Y' AS Valid,
		                                   @iUserId AS AddId,
		                                   DisSeq
	                                  FROM BundleDisease a JOIN TmpBundleGroupCode b ON a.GroupId = b.GroupId
	                                 WHERE a.Valid = 'Y';
	 
	                                CREATE TEMPORARY TABLE TmpBundleTreatItem AS
	                                SELECT b.NewGroupId AS NewGroupId,
		                                   Seq,
		                                   InsuranceDiv,
		                                   ItemsCode,
		                                   ItemsName,
		                                   OneTimeMediDose,
		                                   Count,
		                                   Days,
		                                   DisSeq,
                                           ToolTipYN,
		                                   'Y' AS Valid,
		                                   @iUserId AS AddId
	                                  FROM BundleTreatItem a JOIN TmpBundleGroupCode b ON a.GroupId = b.GroupId 
	                                 WHERE a.Valid = 'Y';


                                -- 2-1. UpperGroupId 새로지정


	                                UPDATE TmpBundleGroupCode
	                                   SET UpperGroupID = 0
	                                 WHERE GroupDiv = 1;

	   
	                                 CREATE TEMPORARY TABLE TmpBundleDiv1 AS
                                   SELECT GroupID, NewGroupID
										FROM TmpBundleGroupCode
										WHERE GroupDiv = 1 ;
                                   
                                   UPDATE TmpBundleGroupCode a
									JOIN TmpBundleDiv1 b ON a.OriUpperGroupID = b.GroupID
									 SET a.UpperGroupID = b.NewGroupID
								   WHERE a.GroupDiv = 2;

									 CREATE TEMPORARY TABLE TmpBundleDiv2 AS
                                   SELECT GroupID, NewGroupID
										FROM TmpBundleGroupCode
										WHERE GroupDiv = 2 ;
                                        
									UPDATE TmpBundleGroupCode a
									JOIN TmpBundleDiv2 b ON a.OriUpperGroupID = b.GroupID
									SET a.UpperGroupID = b.NewGroupID
									WHERE a.GroupDiv = 3;


                                -- 3. 새 의사에게 임시테이블 값 INSERT
	                                INSERT INTO BundleGroupCode
	                                (
		                                 GroupID
	                                   , GroupName
	                                   , DoctorID
	                                   , GroupDiv
	                                   , UpperGroupID
	                                   , GroupHeightCount
	                                   , DisSeqV
	                                   , DisSeqH
	                                   , Valid 
	                                   , AddId
	                                   , AddDate
                                       , Gubun
	                                )
	                                SELECT  NewGroupId
		                                  , GroupName
		                                  , DoctorID
		                                  , GroupDiv
		                                  , UpperGroupID
		                                  , GroupHeightCount
		                                  , DisSeqV
		                                  , DisSeqH
		                                  , Valid 
		                                  , AddId
		                                  , NOW()
                                          , Gubun
	                                  FROM TmpBundleGroupCode;
	  

	                                INSERT INTO BundleTreat
	                                (
		                                GroupID
	                                  , TreatName
	                                  , TreatDept
	                                  , InsGubun
	                                  , TreatNote
	                                  , Memo
	                                  , ToolTip
	                                  , JS005
	                                  , JS006
	                                  , JS007
	                                  , JS008
	                                  , JS001
	                                  , BackColor
	                                  , FontColor
	                                  , Valid
	                                  , AddID
	                                  , AddDate
                                      , MPopUp
	                                  , TPopUp
	                                  , DPopUp
	                                )
	                                SELECT  NewGroupId
		                                  , TreatName
		                                  , TreatDept
		                                  , InsGubun
		                                  , TreatNote
		                                  , Memo
		                                  , ToolTip
		                                  , JS005
		                                  , JS006
		                                  , JS007
		                                  , JS008
		                                  , JS001
		                                  , BackColor
		                                  , FontColor
		                                  , Valid
		                                  , AddID
		                                  , NOW()
		                                  , MPopUp
		                                  , TPopUp
		                                  , DPopUp          
	                                  FROM TmpBundleTreat;
	
	  
	                                INSERT INTO BundleDisease
	                                (
		                                GroupID
	                                  , Seq
	                                  , DCode
	                                  , Valid 
	                                  , DisSeq
	                                  , AddID
	                                  , AddDate
	                                )
	                                SELECT NewGroupId
		                                 , Seq
		                                 , DCode
		                                 , Valid 
		                                 , DisSeq
		                                 , AddID
		                                 , NOW()
	                                  FROM TmpBundleDisease;
	  
	  
	                                INSERT INTO BundleTreatItem
	                                (
		                                GroupID
	                                  , Seq
	                                  , InsuranceDiv
	                                  , ItemsCode
	                                  , ItemsName
	                                  , OneTimeMediDose
	                                  , `Count`
	                                  , `Days`
	                                  , DisSeq
                                      , ToolTipYN
	                                  , Valid
	                                  , AddID
	                                  , AddDate
	                                )
	                                SELECT NewGroupId
		                                 , Seq
		                                 , InsuranceDiv
		                                 , ItemsCode
		                                 , ItemsName
		                                 , OneTimeMediDose
		                                 , `Count`
		                                 , `Days`
		                                 , DisSeq
                                         , ToolTipYN
		                                 , Valid
		                                 , AddID
		                                 , NOW()
	                                  FROM TmpBundleTreatItem;	

                            DROP TEMPORARY TABLE TmpBundleGroupCode;
                            DROP TEMPORARY TABLE TmpBundleDiv1;
                            DROP TEMPORARY TABLE TmpBundleDiv2;
                            DROP TEMPORARY TABLE TmpBundleTreat;
                            DROP TEMPORARY TABLE TmpBundleDisease;
                            DROP TEMPORARY TABLE TmpBundleTreatItem;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int DoctorBundlePresCopy(List<MySqlParameter> param)
        {
            // Tdetail renumbers Seq from 1 within each new button, ordered by old Seq, DisSeq and
            // ItemsCode: source rows with Seq 2, 5 and 9 become 1, 2 and 3, while DisSeq, DCode
            // and PRN are copied as they are. Only valid source items are copied, and each new
            // BundlePres row receives only the name, doctor and DisSeq of its source.
            string sql = @"-- 기존 자료 삭제 처리
	                            Update BundlePresItem
	                               Set Valid = 'N'
	                             Where GroupId in (Select GroupId From BundlePres Where DoctorID = @iCopyDoctorID);

	                            Update BundlePres
	                               Set Valid = 'N'
	                             Where DoctorID = @iCopyDoctorID;


	                            Select IFNULL(Max(GroupID), 0)  INTO @wButtonID
                                 From BundlePres;

                            CREATE TEMPORARY TABLE Tmaster
	                            Select 
		                            @wButtonID + ROW_NUMBER() OVER (ORDER BY GroupId) as NewGroupID
		                            , GroupID 
		                            , GroupName
		                            , @iCopyDoctorID as DoctorID
		                            , 'Y' as Valid
		                            , DisSeq
	                            From
		                            BundlePres
	                            Where
		                            DoctorID = @iDoctorID
		                            And Valid = 'Y';

                            CREATE TEMPORARY TABLE Tdetail
	                            Select
	   	                              b.NewGroupID
		                            , ROW_NUMBER() OVER (PARTITION BY b.NewGroupID ORDER BY a.Seq, a.DisSeq, a.ItemsCode) as Seq
		                            , a.ItemsCode
		                            , a.OneTimeMediDose
		                            , a.Count
		                            , a.Days
                                    , `Usage`
                                    , a.MediPayDiv
                                    , a.DisSeq
                                    , a.DCode
                                    , a.PRN
	                            From
		                            BundlePresItem a
		                            Join Tmaster b On a.GroupId = b.GroupId And a.Valid = 'Y';

	                            Insert Into BundlePres
	                            (
		                             GroupId
		                            ,GroupName
		                            ,DoctorID
		                            ,Valid
		                            ,AddId
		                            ,AddDate
		                            ,DisSeq
	                            )
	                            Select 
		                              NewGroupID
		                            , GroupName
		                            , DoctorID
		                            , 'Y'
		                            , @iUserID
		                            , NOW()
		                            , DisSeq
	                            From 
		                            Tmaster;

	                            Insert Into BundlePresItem
	                            (
		                             GroupId
		                            ,Seq
		                            ,ItemsCode
		                            ,OneTimeMediDose
		                            ,Count
		                            ,Days
                                    ,`Usage`
                                    ,MediPayDiv
		                            ,Valid
		                            ,AddId
		                            ,AddDate
                                    ,DisSeq
                                    ,DCode
                                    ,PRN
	                            )
	                            Select
	   	                              NewGroupID
		                            , Seq
		                            , ItemsCode
		                            , OneTimeMediDose
		                            , Count
		                            , Days
                                    , `Usage`
                                    , MediPayDiv
		                            , 'Y'
		                            , @iUserID
		                            , NOW()
                                    ,DisSeq
                                    ,DCode
                                    ,PRN
	                            From Tdetail; 


                        DROP TEMPORARY TABLE Tmaster;
                        DROP TEMPORARY TABLE Tdetail; ";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region 원외처방 설정
        private int GalreriaBundlePresSave(List<MySqlParameter> param)
        {
            // Saves the memo, tooltip text, and tooltip and disease-popup flags of one valid
            // button, matched by both doctor and id.
            string sql = @"UPDATE BundlePres
                                SET Memo = @iMemo
                                  , ToolTipe = @iToolTip
                                  , UseToolTipe = @iToolYN
                                  , DPopup = @iDCodeYN
                                  , UpdID = @iUserID
                                  , UpdDate = now()
                              WHERE DoctorID = @iDoctorID
                                AND GroupID = @iGID
                                AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int deleteGalreriaPres(List<MySqlParameter> param)
        {
            // Hides the prescription button; its medicine rows keep their own Valid flags.
            string sql = @"UPDATE BundlePres
                                   SET Valid = 'N'
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int saveMediItem(List<MySqlParameter> param)
        {
            // Adds a medicine row to button @iGID with dose, count and days of 1, empty Usage, PRN
            // 'N' and pay division @iPay. Seq is MAX+1 over all of the button's rows and DisSeq is
            // MAX+1 over its valid rows, the same pair of rules as GalreriaPriceAdd.
            string sql = @"INSERT INTO BundlePresItem ( GroupID, Seq, ItemsCode, OneTimeMediDose, Count, Days, MediPayDiv, `Usage`, Valid, AddId, AddDate, UpdId, UpdDate, DisSeq, DCode, PRN )
                                                 VALUES ( @iGID
                                                        , (SELECT IFNULL(MAX(x.SEQ) + 1, 1) FROM BundlePresItem x WHERE x.GroupID = @iGID)
                                                        , @iCode
                                                        , 1
                                                        , 1
                                                        , 1
                                                        , @iPay
                                                        , ''
                                                        , 'Y'
                                                        , @iUserID
                                                        , Now()
                                                        , null
                                                        , null
                                                        , (SELECT IFNULL(MAX(z.DisSeq) + 1, 1) FROM BundlePresItem z WHERE z.GroupID = @iGID AND z.VALID = 'Y')
                                                        , null
                                                        , 'N' );";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int deleteMediItem(List<MySqlParameter> param)
        {
            // Hides every valid row of the button that has medicine @iCode.
            string sql = @"UPDATE BundlePresItem
                                   SET Valid = 'N'
                                     , UpdId = @iUserID
                                     , UpdDate = Now()
                                 WHERE GroupId = @iGID
                                   AND ItemsCode = @iCode
                                   AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int saveDisease(List<MySqlParameter> param)
        {
            // Writes @iDCode onto every valid medicine row of the button, so the disease is held
            // per button through its rows. A row added later by saveMediItem starts with DCode
            // null.
            string sql = @"UPDATE BundlePresItem
                               SET DCode = @iDCode
                                 , UpdID = @iUserID
                                 , UpdDate = now()
                             WHERE GroupId = @iGID
                               AND Valid = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaPriceSort(System.Collections.ArrayList param)
        {
            // Sets the DisSeq of one item, found by button and Seq; Seq identifies the row, and
            // DisSeq holds only the display order.
            string sql = @"UPDATE BundleTreatItem
                                SET DisSeq = @iDisSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupId = @iGID
                               AND Seq = @iSeq;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaDiseaseSort(System.Collections.ArrayList param)
        {
            // Sets the DisSeq of one disease row, found by button and Seq.
            string sql = @"UPDATE BundleDisease
                                SET DisSeq = @iDisSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupId = @iGID
                               AND Seq = @iSeq;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaSmallButtonSort(System.Collections.ArrayList param)
        {
            // Sets DisSeqH by GroupID alone, with no Valid or division filter.
            string sql = @"UPDATE BundleGroupCode
                                SET DisSeqH = @iIndex
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupID = @iGID;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaMiddleButtonSort(System.Collections.ArrayList param)
        {
            // Sets the vertical position of a valid middle group, only while it is still under
            // @iUpper.
            string sql = @"UPDATE BundleGroupCode
                                SET DisSeqV = @iVSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupID = @iGID
                               AND UpperGroupId = @iUpper
                               AND VALID = 'Y';";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaLargeButtonSort(System.Collections.ArrayList param)
        {
            // Sets the horizontal position of a valid tab that belongs to @iDoctor.
            string sql = @"UPDATE BundleGroupCode
                                SET DisSeqH = @iDisSeqH
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupID = @iGID
                               AND VALID = 'Y'
                               AND  GroupDiv = '1'
                               AND  DoctorID = @iDoctor;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaPresBtnSort(System.Collections.ArrayList param)
        {
            // Sets the order of a valid prescription button that belongs to @iDoctor.
            string sql = @"UPDATE BundlePres
                                SET DisSeq = @iSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupId = @iGID
                               AND Valid = 'Y'
                               AND DoctorID = @iDoctor;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int PresItemSort(System.Collections.ArrayList param)
        {
            // Orders medicine rows by Seq, as GalreriaPriceSort does for bundle items.
            string sql = @"UPDATE BundlePresItem
                                SET DisSeq = @iDisSeq
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupId = @iGID
                               AND Seq = @iSeq;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int PresItemUpdate(System.Collections.ArrayList param)
        {
            // Edits one medicine row found by button and Seq; Usage is backquoted in every
            // statement that names it.
            string sql = @"UPDATE BundlePresItem
                                SET OneTimeMediDose = @iDose
                                  , Count = @iCount
                                  , Days = @iDays
                                  , MediPayDiv = @iMedi
                                  , `Usage` = @iUsage
                                  , PRN = @iPRN
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                             WHERE GroupId = @iGID
                               AND Seq = @iSeq;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int GalreriaBtnMediPayDivUpdate(List<MySqlParameter> param)
        {
            // Writes the item name and MediPayDiv onto the button's valid rows with code @iCode.
            string sql = @"UPDATE BundleTreatItem 
                                   SET ItemsName = @iName,
	                                   MediPayDiv = @iMediPayDiv,
                                       UpdId = @iUserID,
                                       UpdDate = NOW()
                                 WHERE GroupID = @iGID       
                                   AND ItemsCode = @iCode 
                                   AND Valid = 'Y'; ";

            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #region Act추가정보
        private DataTable GetActAddInfo(List<MySqlParameter> param)
        {
            // Lists valid acts that have at least one of Basic1, Option1, Basic2 or Option2 set,
            // showing nulls as ''; the SQL uses no parameters.
            string sql = @"SELECT Code, Name, IFNULL(Prefixed, '') AS Prefixed, IFNULL(Basic1, '') AS Basic1, IFNULL(Option1, '') AS Option1, 
	                                   IFNULL(Basic2, '') AS Basic2, IFNULL(Option2, '') AS Option2, IFNULL(SetBasic, '') AS SetBasic, IFNULL(SetOption, '') AS SetOption
                                  FROM MAct
                                 WHERE Valid = 'Y'
                                   AND (IFNULL(Basic1, '') != '' OR IFNULL(Option1, '') != '' OR IFNULL(Basic2, '') != '' OR  IFNULL(Option2, '') != '');";

            return Sql.ExecuteData(sql, param);
        }

        private int ActAddInfoSave(List<MySqlParameter> param)
        {
            // Writes Prefixed, Basic1, Basic2 and Option1 of one act code and stamps the updater.
            // The MAct row is matched by Code alone, whether valid or not.
            string sql = @"UPDATE MAct
                                   SET Prefixed = @iPrefixed, Basic1 = @iBasic1, Option1 = @iOption1, Basic2 = @iBasic2, Option1 = @iOption1, UpdID = @iUserID, UpdDate = NOW()
                                 WHERE Code = @iCode;
                                   ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataSet GetActAddOption(List<MySqlParameter> param)
        {
            // The first SELECT joins each Basic and Option pair into one comma list. NULLIF turns
            // '' into NULL and CONCAT_WS skips NULLs, so Basic1 'a' with Option1 '' gives 'a', 'a'
            // with 'b' gives 'a,b', and two empty values give ''. The second SELECT returns what
            // was already chosen for @iCode on the treatment detail row of @iGalreriaDayID and
            // @iGalreriaTreatID, and only when one of the two choices is set.
            string sql = @"SELECT CONCAT_WS(',', NULLIF(Basic1, ''), NULLIF(Option1, '')) Option1,
                                       CONCAT_WS(',', NULLIF(Basic2, ''), NULLIF(Option2, '')) Option2
                                  FROM MAct 
                                 WHERE Code = @iCode;


                                SELECT IFNULL(ActAdd1,'') ActAdd1, IFNULL(ActAdd2,'') ActAdd2
                                  FROM GalreriaTreatDetail
                                 WHERE GalreriaDayID = @iGalreriaDayID 
                                   AND GalreriaTreatID = @iGalreriaTreatID 
                                   AND Valid = 'Y'
                                   AND ItemsCode = @iCode
                                   AND (IFNULL(ActAdd1,'') != '' OR IFNULL(ActAdd2, '') != '');";

            return Sql.ExecuteDataSet(sql, param);
        }


        private int DetailAddInfoSave(List<MySqlParameter> param)
        {
            // @iOption1 and @iOption2 go to ActAdd1 and ActAdd2 of the valid detail rows that
            // match the day, treatment and code.
            string sql = @"UPDATE GalreriaTreatDetail
                                   SET ActAdd1 = @iOption1, ActAdd2 = @iOption2, UpdID = @iUserID, UpdDate = NOW()
                                 WHERE GalreriaDayID = @iGalreriaDayID 
                                   AND GalreriaTreatID = @iGalreriaTreatID 
                                   AND Valid = 'Y'
                                   AND ItemsCode = @iCode;
                                   ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        #endregion

        #endregion

        #region SqlDataAccess 멤버

        private int ChangeCodeSave(List<MySqlParameter> param)
        {
            string sql = "";

            // Each looked-up parameter needs a non-null Value, because ToString on a null Value
            // throws NullReferenceException; @iDoctor may be an empty string.
            if (((MySqlParameter)param.Where(p => p.ParameterName == "@iGubun").First()).Value.ToString().Equals("B"))
            {
                if (((MySqlParameter)param.Where(p => p.ParameterName == "@iChangeDel").First()).Value.ToString().Equals("C"))
                {
                    // Bundle items carry their own name and insurance division, so a code change
                    // here also writes @iItemsNameT and @iInsuranceDiv. Prescription items only
                    // change ItemsCode, since GetPresItemDetail takes their name from MMedicine.
                    sql = @"
                                UPDATE BundleTreatItem
			                       SET ItemsCode = @iItemsCodeT
				                     , ItemsName = @iItemsNameT		
				                     , InsuranceDiv = @iInsuranceDiv";
                }
                else
                {
                    sql = @"
                                UPDATE BundleTreatItem
			                       SET Valid = 'N'";
                }

                // The shared tail starts with a comma because it continues the SET list of either
                // branch, then limits the change to valid rows with the old code.
                sql += @"
                                     , UpdId     = @iUserId
				                     , UpdDate   = NOW()
			                     WHERE ItemsCode = @iItemsCodeF
			                       AND Valid     = 'Y' ";

                // A blank @iDoctor applies the change for every doctor; otherwise only rows in
                // that doctor's valid buttons (GroupDiv 3) change. For example, @iGubun 'B',
                // @iChangeDel 'D' and a blank @iDoctor hide every valid bundle item with code
                // @iItemsCodeF.
                if (!string.IsNullOrWhiteSpace(((MySqlParameter)param.Where(p => p.ParameterName == "@iDoctor").First()).Value.ToString()))
                {
                    sql += "AND GroupID IN (SELECT GroupID FROM BundleGroupCode WHERE Valid = 'Y' AND GroupDIv = 3 AND DoctorID = @iDoctor); ";
                }
            }
            else
            {
                if (((MySqlParameter)param.Where(p => p.ParameterName == "@iChangeDel").First()).Value.ToString().Equals("C"))
                {
                    sql = @"
                                UPDATE BundlePresItem
			                       SET ItemsCode = @iItemsCodeT";
                }
                else
                {
                    sql = @"
                                UPDATE BundlePresItem
			                       SET Valid = 'N'";
                }

                sql += @"
                                     , UpdId     = @iUserId
				                     , UpdDate   = NOW()
			                     WHERE ItemsCode = @iItemsCodeF
			                       AND Valid     = 'Y' ";

                if (!string.IsNullOrWhiteSpace(((MySqlParameter)param.Where(p => p.ParameterName == "@iDoctor").First()).Value.ToString()))
                {
                    // Applies the same doctor filter to prescription items, through the doctor's
                    // valid BundlePres buttons.
                    sql += "AND GroupID IN (SELECT GroupID FROM BundlePres WHERE Valid = 'Y' AND DoctorID = @iDoctor); ";
                }
            }


            return Sql.ExecuteNonQuery(sql, param);
        }

        private int insertCar(List<MySqlParameter> param)
        {
            // Adds or revives the price of an act for @iApplyDate. MediPayDiv, Point and OneTwoDiv
            // are copied from the newest MActTime row dated on or before @iApplyDate, valid or
            // not, with 4, 0 and 1 replacing nulls. When no such row exists, SELECT ... INTO
            // assigns nothing and the session variables keep their earlier values. MAct.CalcFlag
            // is updated, and on a duplicate key the existing price row is revived with the new
            // Price while its other columns stay.
            string sql = @"SELECT IFNULL(MediPayDiv, 4), IFNULL(Point, 0), IFNULL(OneTwoDiv, 1) INTO @wMediPayDiv, @wPoint, @wOneTwo
                                  FROM MActTime
                                 WHERE Code = @iCode
                                  AND ApplyDate <= @iApplyDate
                                ORDER BY ApplyDate DESC Limit 1;  

                                UPDATE MAct
                                   SET CalcFlag = @iCalcFlag,
                                       UpdID = @iUserID,
                                       UpdDate = NOW()
                                 WHERE Code = @iCode;       

                                INSERT INTO MActTime(Code, ApplyDate, MediPayDiv, Price, Point, Valid, AddId, AddDate, UpdId, UpdDate, AllUnderA, AllUnderB, AllUnderE, DuplicationYN, OneTwoDiv)
                                VALUES (@iCode, @iApplyDate, @wMediPayDiv, @iPrice, @wPoint, 'Y', @iUserID, NOW(), '', CONVERT('1900-01-01', DATETIME), 'N', 'N', 'N', 'N', @wOneTwo)
                                ON duplicate key update Valid = 'Y', Price = @iPrice, UpdId = @iUserID, UpdDate = NOW();
                                ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int deleteCar(List<MySqlParameter> param)
        {
            // Hides one dated act price. deleteCar and insertCar use the same Code and ApplyDate
            // pair, so insertCar can later revive the row.
            string sql = @"UPDATE MActTime
                                   SET Valid = 'N',
                                       UpdID = @iUserID,
                                       UpdDate = NOW()
                                 WHERE Code = @iCode 
                                   AND ApplyDate = @iApplyDate;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataTable nonInsListReLoad()
        {
            // Unlike nonInsList, returns one row per valid price date rather than only the latest,
            // adds DCPrice, returns ApplyDate unformatted, and does not split out 'G_' codes.
            string sql = @"  SELECT a.Code, b.ApplyDate, b.Price, b.DCPrice, a.Clause, a.Name, a.InsuranceDiv, a.CalcFlag, IFNULL(a.SingoFlag,'N') SingoFlag
                                  FROM MNonIns a
                                  JOIN MNonInsTime b
                                  ON a.Code = b.Code
                                 WHERE a.Valid = 'Y'
                                   AND b.Valid = 'Y' ;";

            DataTable dt = Sql.ExecuteData(sql);
            return dt;
        }
        #endregion
    }
}
