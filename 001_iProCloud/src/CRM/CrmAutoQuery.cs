/*
 * Plain data classes for CRM auto-query rows and for their saved query settings and filters, with
 * no behavior of their own. Only CrmAutoQuery is public; the rest are visible only within the
 * assembly.
 */
using System;
using System.Collections.Generic;

namespace iProCloud.CRM
{
    /// <summary>
    /// One result row. Every field is a string except CrmKey, so dates and flags hold whatever text
    /// they are given without parsing.
    /// </summary>
    public class CrmAutoQuery
    {
        public string Gubun { get; set; }
        public string ApplyDate { get; set; }
        public string ID { get; set; }
        public string ChartID { get; set; }
        public string Name { get; set; }
        public string CellPhone { get; set; }
        public string DoctorID { get; set; }
        public string LastDate { get; set; }
        public string NextApp { get; set; }
        public string NextRecall { get; set; }
        public string ConfirmYN { get; set; }
        public string ConfirmID { get; set; }
        public string ConfirmType { get; set; }
        public string ConfirmDate { get; set; }
        public string Remark { get; set; }
        public string Chk { get; set; }
        public int CrmKey { get; set; }

        public string AutoSmsSend { get; set; }
        public string KaKaoSend { get; set; }
        public string BirthDate { get; set; }
        public string GSmsSend { get; set; }
        public string GCellPhone { get; set; }

        public string DataKey { get; set; }
    }
    /// <summary>
    /// Only UseToday, Days and Seq are typed; every other setting, Filter included, is kept as
    /// text.
    /// </summary>
    class CrmSetting
    {
        public string Type { get; set; }
        public string Gubun { get; set; }
        public string GubunName { get; set; }

        public bool UseToday { get; set; }
        public int Days { get; set; }

        public string Title { get; set; }
        public string Doctors { get; set; }
        public string Flag1 { get; set; }
        public string Filter { get; set; }
        public int Seq { get; set; }

    }
    /// <summary>
    /// A name and value pair, both strings.
    /// </summary>
    class CrmFiltter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
    class CrmFiltterArea
    {
        public string Si { get; set; }
        public string Gu { get; set; }
        public string Dong { get; set; }
        public string BdNm { get; set; }
    }

    /// <summary>
    /// Input and NoInput have no initializer, so both are null until assigned and callers must
    /// check them before iterating.
    /// </summary>
    class CrmFiltterLast
    {
        public int Days { get; set; }
        public int LastDay { get; set; }
        public List<CrmLastItem> Input { get; set; }
        public List<CrmLastItem> NoInput { get; set; }

    }
    class CrmLastItem
    {
        public string Kind { get; set; }
        public string ItemsCode { get; set; }
        public string ItemsName { get; set; }
    }
}
