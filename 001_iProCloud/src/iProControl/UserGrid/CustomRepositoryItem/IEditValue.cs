namespace iProCloud.iProControl.UserGrid.CustomRepositoryItem
{
    /// <summary>
    /// A control drawn in a grid cell takes the cell's value through EditValue.
    /// </summary>
    public interface IEditValue
    {
        object EditValue { get; set; }
    }

    /// <summary>
    /// The host of an X-ray thumbnail row deletes the document image by its master key.
    /// </summary>
    public interface IDeleteDocXray
    {
        void DeleteDocXray(int docMasterKey);
    }

    /// <summary>
    /// The host of an X-ray thumbnail row adds a document image.
    /// </summary>
    public interface IInsertDocXray
    {
        void InsertDocXray();
    }
}
