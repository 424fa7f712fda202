/*
 * Lets the user supply one image, either by grabbing a frame from the first video input device
 * found or by loading a file, and returns it through ImageSelect. On load the form starts a live
 * preview in videoSourcePlayer1. Double-clicking the preview puts its current frame into
 * pictureBox1, and double-clicking pictureBox1 opens a file dialog. Saving takes whatever
 * pictureBox1 holds and closes with DialogResult.OK. Closing stops the preview if it is running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.Fun.FunSC;
using MIROVIA.Global;
using MIROVIA.Win.Pub;

namespace MIROVIA.Win
{
    /// <summary>
    /// 拍照
    /// </summary>
    public partial class HTFrmCapture : HTBaseWinShow01
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmCapture()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.FormClosing += new FormClosingEventHandler(HTFrmCapture_FormClosing);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            videoSourcePlayer1.DoubleClick += new EventHandler(VideoSourcePlayer1_DoubleClick);
            pictureBox1.DoubleClick += new EventHandler(PictureBox1_DoubleClick);
        }

        #region 属性
        /// <summary>
        /// 选择图片
        /// </summary>
        public Image ImageSelect { get; set; }
        #endregion

        #region 方法
        /// <summary>
        /// Uses only the first DirectShow video input device. With none, the preview never starts,
        /// IsRunning stays false and double-clicking the preview does nothing. Errors from
        /// enumerating or starting the device are shown as a message, and the form can still be
        /// used to pick a file.
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("拍照", null);
            try
            {
                AForge.Video.DirectShow.FilterInfoCollection CaptureDevice = new AForge.Video.DirectShow.FilterInfoCollection(AForge.Video.DirectShow.FilterCategory.VideoInputDevice);
                if (CaptureDevice.Count > 0)
                {
                    videoSourcePlayer1.VideoSource = new AForge.Video.DirectShow.VideoCaptureDevice(CaptureDevice[0].MonikerString);
                    videoSourcePlayer1.Start();
                }
            }
            catch (Exception er)
            {
                WriteMsg(er.Message, true);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {
            WriteMsg("", false);
            if (pictureBox1.Image == null)
            {
                WriteMsg("请选择图片或拍照！", true);
                return false;
            }

            // The caller reads ImageSelect after DialogResult.OK; it is the same Image object that
            // pictureBox1 displays.
            ImageSelect = pictureBox1.Image;            
            return true;
        }

        private void SelectImage()
        {
            WriteMsg("", false);

            OpenFileDialog df = new OpenFileDialog();
            // The filter accepts any file, so a file that is not an image is rejected only by the
            // exception from Image.FromFile below.
            df.Filter = "图片文件(*.*)|*.*";
            df.Multiselect = false;
            if (df.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Image.FromFile keeps the file open for as long as the Image lives, so the
                    // chosen file stays locked while it is shown or returned.
                    pictureBox1.Image = Image.FromFile(df.FileName);
                }
                catch (Exception er)
                {
                    WriteMsg(er.Message, true);
                }
            }
            df.Dispose();
        }

        private void CaptureImage()
        {
            // Frames are available only while the player runs; without a device this check skips
            // the capture without any message.
            if (videoSourcePlayer1.IsRunning)
            {
                pictureBox1.Image = videoSourcePlayer1.GetCurrentVideoFrame();
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Load事件
        /// </summary>
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        private void HTFrmCapture_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (videoSourcePlayer1.IsRunning)
            {
                // Signal first, then wait, so the capture thread has finished before the form and
                // its controls are torn down.
                videoSourcePlayer1.SignalToStop();
                videoSourcePlayer1.WaitForStop();
            }
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, System.EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            SelectImage(); 
        }

        private void VideoSourcePlayer1_DoubleClick(object sender, EventArgs e)
        {
            CaptureImage();
        }

        #endregion
    }
}
