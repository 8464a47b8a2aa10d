namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// The screens' date-range picker is the ixriZo one, under the name they use.
    /// </summary>
    public class ucSearchDate : ixriZo.Control.ucSearchDate
    {
    }
}
