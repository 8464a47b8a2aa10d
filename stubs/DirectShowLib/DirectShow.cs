// Stand-in for DirectShowLib (DirectShow capture graphs, oral cameras): DirectShow does not exist here, so no capture
// device is listed (DsDevice.GetDevicesOfCat gives an empty array) and the graph objects do nothing. Only the members
// that XRay/XrayShootIOHD calls stand here.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public interface IBaseFilter { }

    public interface IGraphBuilder
    {
        int AddFilter(IBaseFilter pFilter, string pName);
    }

    public interface IMediaControl
    {
        int Run();
        int StopWhenReady();
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int RenderStream(Guid pCategory, Guid pType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr Owner);
        int put_WindowStyle(WindowStyle WindowStyle);
        int SetWindowPosition(int Left, int Top, int Width, int Height);
        int put_Visible(OABool Visible);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pType);
        int GetConnectedMediaType(AMMediaType pType);
        int SetBufferSamples(bool BufferThem);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
    }

    [Flags]
    public enum WindowStyle { Child = 0x40000000, ClipSiblings = 0x04000000 }

    public enum OABool { False = 0, True = -1 }

    /// <summary>A graph with no device behind it: every call succeeds and nothing is shown.</summary>
    public class FilterGraph : IGraphBuilder, IMediaControl, IVideoWindow
    {
        public int AddFilter(IBaseFilter pFilter, string pName) { return 0; }
        public int Run() { return 0; }
        public int StopWhenReady() { return 0; }
        public int put_Owner(IntPtr Owner) { return 0; }
        public int put_WindowStyle(WindowStyle WindowStyle) { return 0; }
        public int SetWindowPosition(int Left, int Top, int Width, int Height) { return 0; }
        public int put_Visible(OABool Visible) { return 0; }
    }

    public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
    {
        public int SetFiltergraph(IGraphBuilder pfg) { return 0; }
        public int RenderStream(Guid pCategory, Guid pType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer) { return 0; }
    }

    public class VideoRenderer : IBaseFilter { }

    /// <summary>Keeps the media type it is given; holds no samples, so the buffer size stays 0.</summary>
    public class SampleGrabber : ISampleGrabber, IBaseFilter
    {
        private AMMediaType mediaType;
        public int SetMediaType(AMMediaType pType) { mediaType = pType; return 0; }
        /// <summary>
        /// Copies only the three GUIDs, leaves formatPtr as the caller had it, and answers 0 even
        /// before any type was set, whereas DirectShowLib's filter also hands back the format block
        /// for FreeAMMediaType to free.
        /// </summary>
        public int GetConnectedMediaType(AMMediaType pType)
        {
            if (mediaType != null) { pType.majorType = mediaType.majorType; pType.subType = mediaType.subType; pType.formatType = mediaType.formatType; }
            return 0;
        }
        public int SetBufferSamples(bool BufferThem) { return 0; }
        public int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer) { pBufferSize = 0; return 0; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
        public IntPtr formatPtr;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
    }

    /// <summary>
    /// Holds only BmiHeader, which in DirectShowLib follows the source and target rectangles, bit
    /// rates and frame time, so marshalling a native VIDEOINFOHEADER into this class reads the
    /// wrong offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public BitmapInfoHeader BmiHeader;
    }

    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mt)
        {
            if (mt.formatPtr != IntPtr.Zero) { Marshal.FreeCoTaskMem(mt.formatPtr); mt.formatPtr = IntPtr.Zero; }
        }
    }

    /// <summary>A device of a category; DirectShow lists none here.</summary>
    public class DsDevice
    {
        public string Name { get; private set; }
        public IMoniker Mon { get; private set; }

        public static DsDevice[] GetDevicesOfCat(Guid FilterCategory) { return new DsDevice[0]; }
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860bb310-5d01-11d0-bd3b-00a0c911ce86");
    }

    public static class PinCategory
    {
        public static readonly Guid Preview = new Guid("fb6c4282-0353-11d1-905f-0000c0cc16ba");
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00aa00389b71");
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-0020af0ba770");
    }
}
