/*
 * Plain pair of a page identifier and its display name.
 */
namespace iProCloud.Model
{
    public class PageInfo
    {
        public string PageID { get; set; }
        public string PageName { get; set; }
    }
}
