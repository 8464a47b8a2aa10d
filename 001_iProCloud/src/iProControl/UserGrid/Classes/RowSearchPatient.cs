/*
 * A plain data holder for one row of the quick patient search list. Every field is a string with a
 * public getter and setter, and the class has no logic of its own.
 */
namespace iProCloud.iProControl.UserGrid.Classes
{
    /// <summary>
    /// One row of the quick patient search list.
    /// </summary>
    public class RowSearchPatient
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ChartID { get; set; }
        public string BirthDate { get; set; }
        public string Years { get; set; }
        public string Months { get; set; }
        public string Gender { get; set; }
        public string LastDate { get; set; }
        public string Cellphone { get; set; }
        public string LastDateText { get; set; }
    }
}
