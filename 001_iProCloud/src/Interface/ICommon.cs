/*
 * Declares one callback that passes a searched patient's id to its implementer.
 */
namespace iProCloud.Interface
{
    internal interface ICommon
    {
        void SendSearchedPatientInfo(string id);
    }
}
