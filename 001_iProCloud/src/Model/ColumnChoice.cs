/*
 * Plain data holder pairing a column ID and name with a choice value and a sort number.
 */
namespace iProCloud.Model
{
    public class ColumnChoice
    {
        public string ColumnID { get; set; }
        public string Column { get; set; }
        public string Choice { get; set; }
        public int Orderby { get; set; }
    }
}
