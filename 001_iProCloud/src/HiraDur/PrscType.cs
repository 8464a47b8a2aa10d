/*
 * Names prescription kinds with sparse codes 0, 1, 3, 5 and 8; values in between have no name.
 */
namespace HiraDur
{
    public enum PrscType
    {
        durPrscNone = 0,
        durPrscSuga = 1,
        durPrscYakga = 3,
        durPrscWonRyo = 5,
        durPrscJaeRyo = 8,
    }
}
