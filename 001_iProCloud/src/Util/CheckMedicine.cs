/*
 * Converts a three-digit medicine class code into a Korean display name through one static lookup.
 * CheckMedicine holds no state, so ReturnClassName can be called from anywhere and in any order.
 * It starts from a fallback label, overwrites it in the single switch case that matches the code,
 * and returns what is left. Codes are grouped by hundreds and tens: a code ending in 0 mostly
 * repeats the heading of its tens group, and a code ending in 9 mostly gives that group's
 * catch-all "기타의" name.
 */
namespace iProCloud.Util
{
    public class CheckMedicine
    {
        /// <summary>
        /// Takes the raw numeric code and returns a label for display. It never throws and never
        /// returns null, because every path ends at the single return with a string that is already
        /// assigned. Callers that turn text into a code must do that parsing themselves, since only
        /// an int is accepted here.
        /// </summary>
        public static string ReturnClassName(int classNum)
        {
            // The fallback is set before the switch, so an unmatched code needs no default branch.
            // For example, 118, 250, 500, 0 or -1 skips every case and comes back as "기타"
            // unchanged.
            string classNameStr = "기타";
            // Each case only assigns and then breaks, so one label is written per call and nothing
            // falls through. C# rejects duplicate case labels, so a code added here must not
            // already appear further down.
            switch (classNum)
            {
                #region 전신마취제
                // 110 and 111 return the same string, so a caller cannot tell these two codes
                // apart from the returned name alone.
                case 110:
                    classNameStr = "전신마취제"; break;
                case 111:
                    classNameStr = "전신마취제"; break;
                case 112:
                    classNameStr = "최면진정제"; break;
                case 113:
                    classNameStr = "항전간제"; break;
                case 114:
                    classNameStr = "해열/진통/소염제"; break;
                case 115:
                    classNameStr = "각성제, 흥분제"; break;
                case 116:
                    classNameStr = "진훈제"; break;
                case 117:
                    classNameStr = "정신신경용제"; break;
                // 119 closes the 11x group. Codes 118 and 120's neighbours that have no case, such
                // as 118, fall back to the default label rather than to this "other" entry.
                case 119:
                    classNameStr = "기타의 중추신경용약"; break;
                #endregion

                #region 말초신경계용약
                // The 12x group has cases for 120 to 125 and 129. Codes 126 to 128 are not listed
                // and return the default.
                case 120:
                    classNameStr = "말초신경계용약"; break;
                case 121:
                    classNameStr = "국소마취제"; break;
                case 122:
                    classNameStr = "근이완제"; break;
                case 123:
                    classNameStr = "자율신경제"; break;
                case 124:
                    classNameStr = "진경제"; break;
                case 125:
                    classNameStr = "발한제, 지한제"; break;
                case 129:
                    classNameStr = "기타의 말초신경용약"; break;
                #endregion

                #region 감각기관용약
                // The 13x group lists only 130, 131, 132 and 139. Any other 13x code, for example
                // 135, returns the default.
                case 130:
                    classNameStr = "감각기관용약"; break;
                case 131:
                    classNameStr = "안과용제"; break;
                case 132:
                    classNameStr = "이비과용제"; break;
                case 139:
                    classNameStr = "기타의 감각기관용약"; break;
                #endregion

                #region 알레르기용약
                // The 14x group follows the same pattern: 140 is the group heading, 141 and 142
                // are specific classes, and 149 is the catch-all.
                case 140:
                    classNameStr = "알레르기용약"; break;
                case 141:
                    classNameStr = "항시스타민제"; break;
                case 142:
                    classNameStr = "자격료법제(비특이성 면역원제포함)"; break;
                case 149:
                    classNameStr = "기타의 알레르기용약"; break;
                #endregion

                #region 기타의 신경계 및 감각 기관용의약품
                // 190 is the only 19x code with a case, so 191 through 199 all return the default.
                case 190:
                    classNameStr = "기타의 신경계 및 감각기관용의약품"; break;
                #endregion

                #region 순환계용약
                // Every code from 210 to 219 has its own case, so no 21x code falls back to the
                // default.
                case 210:
                    classNameStr = "순환계용약"; break;
                case 211:
                    classNameStr = "강심제"; break;
                case 212:
                    classNameStr = "부정맥용제"; break;
                case 213:
                    classNameStr = "이뇨제"; break;
                case 214:
                    classNameStr = "혈압강하제"; break;
                case 215:
                    classNameStr = "혈관보강제"; break;
                case 216:
                    classNameStr = "혈관수축제"; break;
                case 217:
                    classNameStr = "혈관확장제"; break;
                case 218:
                    classNameStr = "동맥경화용제"; break;
                case 219:
                    classNameStr = "기타의순환계용약"; break;
                #endregion

                #region 호흡기관용약
                // The 22x group lists 220 to 223 and 229. Codes 224 to 228 return the default.
                case 220:
                    classNameStr = "호흡기관용약"; break;
                case 221:
                    classNameStr = "호흡촉진제"; break;
                case 222:
                    classNameStr = "진해거담제"; break;
                case 223:
                    classNameStr = "함소흡입제"; break;
                case 229:
                    classNameStr = "기타의 호흡기관용약"; break;
                #endregion

                #region 소화기관용약
                // Every code from 230 to 239 is listed, so the whole 23x range maps to a named
                // class.
                case 230:
                    classNameStr = "소화기관용약"; break;
                case 231:
                    classNameStr = "치과구강용액"; break;
                case 232:
                    classNameStr = "소화성궤양용제"; break;
                case 233:
                    classNameStr = "건위소화제"; break;
                case 234:
                    classNameStr = "제산제"; break;
                case 235:
                    classNameStr = "최토제, 진토제"; break;
                case 236:
                    classNameStr = "이담제"; break;
                case 237:
                    classNameStr = "정장제"; break;
                case 238:
                    classNameStr = "하제, 완장제"; break;
                case 239:
                    classNameStr = "기타의 소화기관용약"; break;
                #endregion

                #region 호르몬제(항호르몬제를 포함)
                // Every code from 240 to 249 is listed. No 25x codes exist at all, so 250 to 259
                // return the default.
                case 240:
                    classNameStr = "호르몬제(항호르몬제를 포함)"; break;
                case 241:
                    classNameStr = "뇌하수체호르몬제"; break;
                case 242:
                    classNameStr = "수액신호르몬제"; break;
                case 243:
                    classNameStr = "갑상선, 부갑상선호르몬제"; break;
                case 244:
                    classNameStr = "단백동화스테로이드제"; break;
                case 245:
                    classNameStr = "스테로이드"; break;
                case 246:
                    classNameStr = "남성호르몬제"; break;
                case 247:
                    classNameStr = "난포호르몬제 및 황체호르몬제"; break;
                case 248:
                    classNameStr = "혼합호르몬제"; break;
                case 249:
                    classNameStr = "기타의 호르몬제(항호르몬제를 포함)"; break;
                #endregion

                #region 외피용약
                // 268 has no case, so it returns the default even though the codes on both sides
                // of it are named.
                case 260:
                    classNameStr = "외피용약"; break;
                case 261:
                    classNameStr = "외피용살균소독제"; break;
                case 262:
                    classNameStr = "창상보호제"; break;
                case 263:
                    classNameStr = "화농성질환용제"; break;
                case 264:
                    classNameStr = "진통, 진양, 수렴, 소염제"; break;
                case 265:
                    classNameStr = "기생성 피부질환용제"; break;
                case 266:
                    classNameStr = "피부연화제(부식제를 포함)"; break;
                case 267:
                    classNameStr = "모발용제(발모, 탈모, 염모, 양모제)"; break;
                case 269:
                    classNameStr = "기타의 외피용약"; break;
                #endregion

                #region 비타민제
                // 317 and 318 are not listed, so they return the default. 319 is the catch-all
                // name for the 31x group.
                case 310:
                    classNameStr = "비타민제"; break;
                case 311:
                    classNameStr = "비타민A 및 D제"; break;
                case 312:
                    classNameStr = "비타민Bl제"; break;
                case 313:
                    classNameStr = "비타민B제(비타민Bl을 제외)"; break;
                case 314:
                    classNameStr = "비타민C 및 P제"; break;
                case 315:
                    classNameStr = "비타민E 및 K제"; break;
                case 316:
                    classNameStr = "혼합비타민제(비타민A,D 혼합제를 제외)"; break;
                case 319:
                    classNameStr = "기타의 비타민제"; break;
                #endregion

                #region 자양강장변질제
                // 328 is not listed, so only 320 to 327 and 329 give names in this group.
                case 320:
                    classNameStr = "자양강장변질제"; break;
                case 321:
                    classNameStr = "칼슘제"; break;
                case 322:
                    classNameStr = "무기질제제"; break;
                case 323:
                    classNameStr = "당류제"; break;
                case 324:
                    classNameStr = "유기산제제"; break;
                case 325:
                    classNameStr = "단백아미노산제제"; break;
                case 326:
                    classNameStr = "장기제제"; break;
                case 327:
                    classNameStr = "유유아용제"; break;
                case 329:
                    classNameStr = "기타의 자양강장변질제"; break;
                #endregion

                #region 혈액 및 체액용약
                // The 33x group lists 330 to 333 and 339. Codes 334 to 338 return the default.
                case 330:
                    classNameStr = "혈액 및 체액용약"; break;
                case 331:
                    classNameStr = "혈액대용제"; break;
                case 332:
                    classNameStr = "지혈제"; break;
                case 333:
                    classNameStr = "혈액응고저지제"; break;
                case 339:
                    classNameStr = "기타의 혈액 및 체액용약"; break;
                #endregion

                #region 인공관류용제
                // Only 340, 341 and 349 are listed in the 34x range.
                case 340:
                    classNameStr = "인공관류용제"; break;
                case 341:
                    classNameStr = "인공신장관류용제"; break;
                case 349:
                    classNameStr = "기타의 인공관류용제"; break;
                #endregion

                #region 기타의 대사성 의약품
                // 397 has no case and returns the default. 399's name is worded differently from
                // the "기타의" catch-alls in other groups.
                case 390:
                    classNameStr = "기타의 대사성 의약품"; break;
                case 391:
                    classNameStr = "간장질환용제"; break;
                case 392:
                    classNameStr = "해독제"; break;
                case 393:
                    classNameStr = "습관성중독용제"; break;
                case 394:
                    classNameStr = "통풍치료제"; break;
                case 395:
                    classNameStr = "효소제제"; break;
                case 396:
                    classNameStr = "당뇨병용제"; break;
                case 398:
                    classNameStr = "종합대사성제제"; break;
                case 399:
                    classNameStr = "따로 분류되지 않는 대사성 의약품"; break;
                #endregion

                #region 조직세포의 기능용의약품
                // The name returned for 410 is not the heading text written on this region.
                case 410:
                    classNameStr = "조직부활용약"; break;
                case 411:
                    classNameStr = "클로로필제제"; break;
                case 412:
                    classNameStr = "색소제제"; break;
                case 419:
                    classNameStr = "기타의 세포부활용약"; break;
                #endregion

                #region 종양용약
                // The 42x group lists only 420, 421 and 429.
                case 420:
                    classNameStr = "종양용약"; break;
                case 421:
                    classNameStr = "항악성종양제"; break;
                case 429:
                    classNameStr = "기타의 종양치료제"; break;
                #endregion

                #region 조직세포의 치료 및 진단 목적
                // The 43x group lists only 430, 431 and 439.
                case 430:
                    classNameStr = "조직세포의 치료 및 진단 목적"; break;
                case 431:
                    classNameStr = "방사성 의약품"; break;
                case 439:
                    classNameStr = "기타의 조직세포의 치료 및 진단"; break;
                #endregion

                #region 기타의 조직세포의 기능용의약품
                // 490 is the last 4xx code with a case. No 5xx codes have cases, so 500 to 599 all
                // return the default.
                case 490:
                    classNameStr = "기타의 조직세포의 기능용의약품"; break;
                #endregion

                #region 항생물질
                // 611 through 619 all return the same generic label. Only 610 returns a distinct
                // name within the 61x group.
                case 610:
                    classNameStr = "항생물질제제"; break;
                case 611:
                    classNameStr = "항생제"; break;
                case 612:
                    classNameStr = "항생제"; break;
                case 613:
                    classNameStr = "항생제"; break;
                case 614:
                    classNameStr = "항생제"; break;
                case 615:
                    classNameStr = "항생제"; break;
                case 616:
                    classNameStr = "항생제"; break;
                case 617:
                    classNameStr = "항생제"; break;
                case 618:
                    classNameStr = "항생제"; break;
                case 619:
                    classNameStr = "항생제"; break;
                #endregion

                #region 화학료법제
                // The 62x group mixes the generic label used for 621 to 623 and 629 with distinct
                // names for 620, 624 and 625.
                case 620:
                    classNameStr = "화학료법제"; break;
                case 621:
                    classNameStr = "항생제"; break;
                case 622:
                    classNameStr = "항생제"; break;
                case 623:
                    classNameStr = "항생제"; break;
                case 624:
                    classNameStr = "구매제"; break;
                case 625:
                    classNameStr = "후란계 제제"; break;
                case 629:
                    classNameStr = "항생제"; break;
                #endregion

                #region 생물학적 제제
                // 636 returns the same string as 630. 631, 632, 634 and 639 share the generic
                // label.
                case 630:
                    classNameStr = "생물학적 제제"; break;
                case 631:
                    classNameStr = "항생제"; break;
                case 632:
                    classNameStr = "항생제"; break;
                case 633:
                    classNameStr = "항독소 및 렙토스피라혈청류"; break;
                case 634:
                    classNameStr = "항생제"; break;
                case 635:
                    classNameStr = "생물학적 시험용제제류"; break;
                case 636:
                    classNameStr = "생물학적 제제"; break;
                case 639:
                    classNameStr = "항생제"; break;
                #endregion

                #region 기생동물에 대한 의약품
                // 641 and 642 share the generic label, while 640 and 649 have group-specific
                // names.
                case 640:
                    classNameStr = "기생동물에 대한 의약품"; break;
                case 641:
                    classNameStr = "항생제"; break;
                case 642:
                    classNameStr = "항생제"; break;
                case 649:
                    classNameStr = "기타의 기생동물에 대한 의약품"; break;
                #endregion

                #region 기타의 병원생물에 대한 의약품
                // 690 is the only 69x code listed. No 65x to 68x codes have cases.
                case 690:
                    classNameStr = "기타의 병원생물에 대한 의약품"; break;
                #endregion

                #region 제제
                // The 71x group lists 710 to 715 and 719. The name for 710 differs from this
                // region's heading text.
                case 710:
                    classNameStr = "조제용약"; break;
                case 711:
                    classNameStr = "부형제"; break;
                case 712:
                    classNameStr = "연고기제"; break;
                case 713:
                    classNameStr = "용해제"; break;
                case 714:
                    classNameStr = "교미교취착색제"; break;
                case 715:
                    classNameStr = "유화제"; break;
                case 719:
                    classNameStr = "기타의 조제용약"; break;
                #endregion

                #region 진단용약
                // Every code from 720 to 729 is listed.
                case 720:
                    classNameStr = "진단용약"; break;
                case 721:
                    classNameStr = "X선조영제"; break;
                case 722:
                    classNameStr = "일반검사용 시약"; break;
                case 723:
                    classNameStr = "혈액검사용 시약"; break;
                case 724:
                    classNameStr = "생화학적 검사용 시약"; break;
                case 725:
                    classNameStr = "면역혈청학적 검사용 시약"; break;
                case 726:
                    classNameStr = "세균학적 검사용제"; break;
                case 727:
                    classNameStr = "병리조직검사용 시약"; break;
                case 728:
                    classNameStr = "기능검사용 시약"; break;
                case 729:
                    classNameStr = "기타의 진단용약"; break;
                #endregion

                #region 정제, 캅셀, 과립, 환제, 산제, 서방정, 트로키, 카타플라스마, 점안제, 비강용미입자제제, 액제, 침제, 시럽제, 주사제
                // 741 is the only case under this heading. 740, 742 and the other 74x codes return
                // the default.
                case 741:
                    classNameStr = "캅셀류"; break;
                #endregion

                #region 알카로이드 마약(천연)
                // The 81x group lists only 810, 811, 812 and 819.
                case 810:
                    classNameStr = "알카로이드 마약(천연)"; break;
                case 811:
                    classNameStr = "아편알카로이드계 제제"; break;
                case 812:
                    classNameStr = "코카알카로이드계 제제"; break;
                case 819:
                    classNameStr = "기타의 알카로이드계 마약(천연마약)"; break;
                #endregion

                #region 비알카로이드계 마약
                // The 82x group lists only 820, 821 and 829.
                case 820:
                    classNameStr = "비알카로이드계 마약"; break;
                case 821:
                    classNameStr = "합성마약"; break;
                case 829:
                    classNameStr = "기타의 비알카로이드계 마약"; break;
                #endregion

                #region 기타의 마약
                // 890 is the highest code with a case. Any larger value, such as 900 or 999,
                // returns the default.
                case 890:
                    classNameStr = "기타의 마약"; break;
                     #endregion
            }
            // The returned value is either one of the literals assigned above or the fallback set
            // at the start. A caller can compare against "기타" to detect a code with no case,
            // though no listed code returns that exact string.
            return classNameStr;
        }
    }
}
