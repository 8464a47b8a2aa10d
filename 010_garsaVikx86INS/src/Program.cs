/*
 * Loads a native web-service library from the application folder on first use of the class and
 * turns its exported functions into typed delegates. The static constructor runs before any member
 * is used, so a missing or unloadable library shows a message and then throws, which callers see
 * wrapped in a TypeInitializationException. It also starts a client proxy program from either
 * program files folder when one is found there. Each request delegate takes a URL string, and the
 * URL property picks the test or live address from a flag.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace garsaVik.x86INS
{
public static class WWS
{
private const string TestURL = "http://ws.nhic.or.kr:1443/services/nhic?WSDL";
private const string RealURL = "http://api.nhic.or.kr:1443/services/nhic?WSDL";

private static IntPtr mDllEntry;
private static IntPtr mAddParam;
private static IntPtr mGetValue;
private static IntPtr mPing;
private static IntPtr mQualify;
private static IntPtr mApproval;
private static IntPtr mCancel;
private static IntPtr mClose;
private static IntPtr mProxyStop;

/// <summary>
/// Returns the test address until UseRealURL is set to true, because the static constructor sets
/// the flag to false.
/// </summary>
public static string URL { get { return mIsRealServer ? RealURL : TestURL; } }
private static bool mIsRealServer;
public static bool UseRealURL { set { mIsRealServer = value; } }
private static class _API
{
    [DllImport("kernel32.dll")]
    public static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string lpLibFileName);

    [DllImport("kernel32.dll")]
    public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
}

/// <summary>
/// Each read builds a new delegate from the stored pointer. If the export was not found,
/// GetProcAddress stored zero, and converting a zero pointer throws here.
/// </summary>
public static _AddParam AddParam { get { return (_AddParam)Marshal.GetDelegateForFunctionPointer(mAddParam, typeof(_AddParam)); } }
public static _GetValue GetValue { get { return (_GetValue)Marshal.GetDelegateForFunctionPointer(mGetValue, typeof(_GetValue)); } }
public static _WWS_ReqFunc Ping { get { return (_WWS_ReqFunc)Marshal.GetDelegateForFunctionPointer(mPing, typeof(_WWS_ReqFunc)); } }
public static _WWS_ReqFunc Qualify { get { return (_WWS_ReqFunc)Marshal.GetDelegateForFunctionPointer(mQualify, typeof(_WWS_ReqFunc)); } }
public static _WWS_ReqFunc Approval { get { return (_WWS_ReqFunc)Marshal.GetDelegateForFunctionPointer(mApproval, typeof(_WWS_ReqFunc)); } }
public static _WWS_ReqFunc Cancel { get { return (_WWS_ReqFunc)Marshal.GetDelegateForFunctionPointer(mCancel, typeof(_WWS_ReqFunc)); } }
public static _Close Close { get { return (_Close)Marshal.GetDelegateForFunctionPointer(mClose, typeof(_Close)); } }
public static _ProxyStop ProxyStop { get { return (_ProxyStop)Marshal.GetDelegateForFunctionPointer(mProxyStop, typeof(_ProxyStop)); } }

static WWS()
{
    // The message box is owned by the parent window, so the user sees it before the exception ends
    // initialization.
    if (!File.Exists(Application.StartupPath + @"\WebService.dll"))
    {
        MessageBox.Show(new WndWrapper(Program.ParentHwnd), "보험공단 모듈을 찾지 못했습니다.");
        throw new Exception(Application.StartupPath + @"\WebService.dll 파일 없음.");
    }

    // The two paths are checked separately, so if the proxy exists in both, two processes are
    // started.
    if (File.Exists(@"C:\Program Files (x86)\SoftForum\ClientProxy\ClientProxy.exe"))
    {
        System.Diagnostics.Process.Start(@"C:\Program Files (x86)\SoftForum\ClientProxy\ClientProxy.exe");
    }
    if (File.Exists(@"C:\Program Files\SoftForum\ClientProxy\ClientProxy.exe"))
    {
        System.Diagnostics.Process.Start(@"C:\Program Files\SoftForum\ClientProxy\ClientProxy.exe");
    }
    // LoadLibrary returns zero on failure, and that is what the next check tests.
    mDllEntry = _API.LoadLibrary(Application.StartupPath + @"\WebService.dll");
    if (mDllEntry == IntPtr.Zero)
    {
        MessageBox.Show(new WndWrapper(Program.ParentHwnd), "WebService.dll 파일을 로드하지 못했습니다.");
        throw new Exception("모듈을 로드하지 못함...");
    }
    mAddParam = _API.GetProcAddress(mDllEntry, "WS_AddParam");
    mGetValue = _API.GetProcAddress(mDllEntry, "WS_GetValue");
    mPing = _API.GetProcAddress(mDllEntry, "WS_Ping");
    mQualify = _API.GetProcAddress(mDllEntry, "WS_Qualify");
    mApproval = _API.GetProcAddress(mDllEntry, "WS_Approval");
    mCancel = _API.GetProcAddress(mDllEntry, "WS_Cancel");
    mClose = _API.GetProcAddress(mDllEntry, "WS_Close");
    mProxyStop = _API.GetProcAddress(mDllEntry, "ProxyStop");

    mIsRealServer = false;
}

public delegate int _AddParam(string pKey, string pValue);
/// <summary>
/// The native side writes into the StringBuilder's buffer, so the capacity the caller gives it
/// limits the length of the returned value.
/// </summary>
public delegate int _GetValue(int pSeq, string pKey, StringBuilder pValue);
public delegate int _WWS_ReqFunc(string pUrl);
public delegate int _Close();
public delegate int _ProxyStop();
}
}
