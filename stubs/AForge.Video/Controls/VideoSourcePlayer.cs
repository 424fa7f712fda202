// Stand-in for AForge.Controls (AForge.NET's WinForms controls, not served here): VideoSourcePlayer,
// a control that starts a video source and paints each frame it delivers.
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        private IVideoSource _videoSource;
        private Bitmap _currentFrame;
        private readonly object _sync = new object();

        public VideoSourcePlayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public IVideoSource VideoSource
        {
            get { return _videoSource; }
            set
            {
                if (_videoSource != null)
                    _videoSource.NewFrame -= VideoSource_NewFrame;
                lock (_sync) { _currentFrame = null; }
                _videoSource = value;
                if (_videoSource != null)
                    _videoSource.NewFrame += VideoSource_NewFrame;
                Invalidate();
            }
        }

        public bool IsRunning { get { return _videoSource != null && _videoSource.IsRunning; } }

        public void Start() { if (_videoSource != null) _videoSource.Start(); }
        public void SignalToStop() { if (_videoSource != null) _videoSource.SignalToStop(); }
        public void WaitForStop() { if (_videoSource != null) _videoSource.WaitForStop(); }

        /// <summary>A copy of the last frame shown, or null when none has come.</summary>
        public Bitmap GetCurrentVideoFrame()
        {
            lock (_sync) { return _currentFrame == null ? null : (Bitmap)_currentFrame.Clone(); }
        }

        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            lock (_sync) { _currentFrame = (Bitmap)eventArgs.Frame.Clone(); }
            Invalidate();
        }

        /// <summary>
        /// Only the latest frame is painted here, stretched over the client area on the back
        /// colour; AForge's control also draws a border, and a "Not connected" text when there is
        /// no source.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            lock (_sync)
            {
                if (_currentFrame != null)
                    e.Graphics.DrawImage(_currentFrame, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
