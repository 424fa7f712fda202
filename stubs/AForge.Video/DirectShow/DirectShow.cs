// Stand-in for AForge.Video.DirectShow (AForge.NET's DirectShow camera access, not served here).
// There is no DirectShow on this machine: FilterInfoCollection lists no device, and a
// VideoCaptureDevice, if one is made, never delivers a frame.
using System;
using System.Collections.ObjectModel;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>DirectShow's category of video input devices (CLSID_VideoInputDeviceCategory).</summary>
        public static readonly Guid VideoInputDevice = new Guid(0x860BB310, 0x5D01, 0x11D0, 0xBD, 0x3B, 0x00, 0xA0, 0xC9, 0x11, 0xCE, 0x86);
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString) { MonikerString = monikerString; }
        public string MonikerString { get; private set; }
    }

    /// <summary>The devices of a category: always empty here, as no DirectShow device can be enumerated.</summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category) : base(new FilterInfo[0]) { }
    }

    /// <summary>A camera by its moniker: it opens nothing and never raises NewFrame.</summary>
    public class VideoCaptureDevice : IVideoSource
    {
        public VideoCaptureDevice(string deviceMoniker) { }
        public event NewFrameEventHandler NewFrame { add { } remove { } }
        public bool IsRunning { get { return false; } }
        public void Start() { }
        public void SignalToStop() { }
        public void WaitForStop() { }
    }
}
