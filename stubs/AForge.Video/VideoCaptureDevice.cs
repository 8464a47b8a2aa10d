// Stand-in for AForge.Video / AForge.Video.DirectShow (video capture, oral cameras): no camera is reached. One device,
// "Stand-in camera", is listed; while it runs, each frame is the newest image file in VideoCaptureDevice.FramesFolder
// (a file drop; default %TEMP%/camera-frames), read ten times a second.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; private set; }
    }

    public class VideoSourceErrorEventArgs : EventArgs
    {
        public VideoSourceErrorEventArgs(string description) { Description = description; }
        public string Description { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
    public delegate void VideoSourceErrorEventHandler(object sender, VideoSourceErrorEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString, string name) { MonikerString = monikerString; Name = name; }
        public string MonikerString { get; private set; }
        public string Name { get; private set; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            // Any other category gives an empty list here, and the video input category always
            // gives the one fixed entry, where AForge lists the capture devices installed on the
            // system.
            if (category == FilterCategory.VideoInputDevice) Add(new FilterInfo("standin:camera", "Stand-in camera"));
        }
    }

    public class VideoCaptureDevice
    {
        /// <summary>The file drop that stands for the camera: its newest image file is the current frame.</summary>
        public static string FramesFolder = Path.Combine(Path.GetTempPath(), "camera-frames");

        private volatile bool mRunning;

        /// <summary>
        /// The moniker is ignored here, so every instance reads the same folder; AForge opens the
        /// device that the moniker names.
        /// </summary>
        public VideoCaptureDevice(string deviceMoniker) { }

        public event NewFrameEventHandler NewFrame;
        public event VideoSourceErrorEventHandler VideoSourceError;

        public void Start()
        {
            if (mRunning) return;
            mRunning = true;
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void SignalToStop() { mRunning = false; }

        private void Run()
        {
            while (mRunning)
            {
                string file = Directory.Exists(FramesFolder) ? Directory.GetFiles(FramesFolder).OrderBy(f => File.GetLastWriteTime(f)).LastOrDefault() : null;
                if (file != null)
                {
                    try
                    {
                        using (Image img = Image.FromFile(file))
                        using (Bitmap frame = new Bitmap(img))
                            NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    }
                    catch (Exception ex) { VideoSourceError?.Invoke(this, new VideoSourceErrorEventArgs(ex.Message)); }
                }
                Thread.Sleep(100);
            }
        }
    }
}
