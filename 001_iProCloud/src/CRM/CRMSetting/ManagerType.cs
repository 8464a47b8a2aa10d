/*
 * Names three manager kinds with fixed values 0 to 2.
 */
namespace iProCloud.CRM.CRMSetting
{
    public enum ManagerType
    {
        CRM = 0,
        CID = 1,
        DocTarget = 2
    }
}
