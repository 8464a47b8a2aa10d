namespace iProCloud.Model
{
    /// <summary>
    /// One SubMenu row: the form a work area's sub-menu opens, with its caption and order.
    /// </summary>
    public class MenuInfo
    {
        public string MenuID { get; set; }
        public string CallFormID { get; set; }
        public string CallFormName { get; set; }
        public string MenuType { get; set; }
        public int Sort { get; set; }
    }
}
