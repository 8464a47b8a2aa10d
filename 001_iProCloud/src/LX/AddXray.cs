/*
 * Plain data holder that pairs a Path string with an object-typed Xray value.
 */
namespace iProCloud.LX
{
    internal class AddXray
    {
        internal string Path { get; set; }
        internal object Xray { get; set; }
    }
}
