// Stand-in for the Koces card terminal library (AuthComm: terminal and receipt printer over a COM port;
// KocesICLib: IC card requests). No terminal is reached: opening a port, checking the terminal and every
// request answer -1 (the library's "error"), so the callers report the terminal missing. Printing calls
// made without an open port do nothing.

/// <summary>Koces terminal/printer calls. 0 is success, negative values are errors.</summary>
public static class AuthComm
{
    public const int NoTerminal = -1;

    public static int SetServer(string ip, int port) => 0;
    public static int SetCompCode(string code) => 0;
    public static int SetLogFile2(string path, int a, string file, int b) => 0;
    public static int Init() => 0;

    public static int InitializeCom(long port, int baud = 9600) => NoTerminal;
    public static int InitializeComB(int port, int baud) => NoTerminal;
    public static int Com_Open(int port) => NoTerminal;
    public static int CheckTerm() => NoTerminal;
    public static int CheckTermA() => NoTerminal;
    public static int CloseCom() => 0;
    public static int CloseComA() => 0;
    public static int CloseComN() => 0;
    public static int Com_Close() => 0;

    public static int SendTotalCmd(string data) => NoTerminal;
    public static int TradeCmd(byte[] received) => NoTerminal;

    public static int SendPrintData(byte[] data) => NoTerminal;
    public static int SendPrintData2(byte[] data) => NoTerminal;
    public static int SendFxPrintData(byte[] data) => NoTerminal;
    public static int SendFxPrintData2(byte[] data) => NoTerminal;
    public static int PrintData(string text) => 0;
    public static int FontData(string text) => 0;
    public static int FontBold(string yn) => 0;
    public static int FontSize(string size, string kind) => 0;
    public static int FontSort(string align) => 0;
    public static int FontDefault() => 0;
    public static int DefaultFont() => 0;
    public static int Paperup(string lines) => 0;
    public static int Papercut() => 0;
    public static int CutPrint() => 0;
    public static int BMPPrint(string file) => 0;
}

/// <summary>Koces IC terminal request: the reply would be written into header.</summary>
public static class KocesICLib
{
    public static int KocesICReq(byte[] header, string workGubun, string a, string halbu, string amount, string service, string vat,
        string taxFree, string authNo, string oriDate, string swipe, string cashType, string cardNo, string b, string c, string d, string e)
        => AuthComm.NoTerminal;
}
