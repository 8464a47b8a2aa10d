/*
 * Defines two lookup filters grouped under one heading; each filters by an integer ID while
 * showing a name.
 */
using System.ComponentModel.DataAnnotations;
using DevExpress.Utils.Filtering;


namespace iProCloud.LX
{
    public class CraftFilteringModel
    {
        const string Craft = "Main Parameters";

        /// <summary>
        /// The filter value is ChartID, while the lookup displays the PatientName member.
        /// </summary>
        [Display(GroupName = Craft)]
        [FilterLookup(ValueMember = "ChartID", DisplayMember = nameof(PatientName))]
        public int PatientName { get; set; }

        [Display(GroupName = Craft)]
        [FilterLookup(ValueMember = "DoctorID", DisplayMember = "DoctorName")]
        public int 진료의사 { get; set; }
    }

}
