/*
 * Declares operations to close settings and to create or delete a document chosen by a type
 * string.
 */
namespace iProCloud.Interface
{
    internal interface IDocumentPage
    {
        void CloseSetting();

        void DeleteDocument(string type);
        
        void CreateDocument(string type);
    }
}
