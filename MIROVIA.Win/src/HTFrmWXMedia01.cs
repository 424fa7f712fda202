/*
 * Copies a WeChat official account's permanent media library into local storage through the media
 * business layer, reporting progress in a label, a log box and a progress bar. Once the form has
 * loaded, a one-second timer fires once and runs the whole download on the UI thread. The download
 * reads the per-type counts first, then pages through the news, image, voice and video lists one
 * item per request, turning each item into a media record saved with UpdateData. Finally it calls
 * DeleteData with the time captured at the start of the run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;
using Senparc.Weixin;
using Senparc.Weixin.MP;
using Senparc.Weixin.MP.AdvancedAPIs;
using Senparc.Weixin.MP.AdvancedAPIs.Media;
using Senparc.Weixin.Context;

namespace MIROVIA.Win
{
    public partial class HTFrmWXMedia01 : HTBaseWinShow01
    {
        /// <summary>
        /// Single business-layer object through which every downloaded record is saved and the
        /// final DeleteData call is made.
        /// </summary>
        private BLLWXMedia _BLLWXMedia = BLLWXMedia.GetInstance();

        public HTFrmWXMedia01()
        {
            InitializeComponent();
            // InitWin runs on Load rather than here, so the timer starts only once the form is
            // being shown.
            this.Load += new System.EventHandler(this.HTFrm_Load);
            timer1.Tick += new EventHandler(Timer1_Tick);
        }
        #region 初始化界面
        private void InitWin()
        {
            htLabelExecMsg.Text = "";
            this.timer1.Interval = 1000;
            // The first tick stops the timer, so the download starts once, about a second after
            // loading.
            this.timer1.Start();
            this.HideSaveButton();
        }
        #endregion

        #region 写过程信息
        /// <summary>
        /// The label shows only the latest message while the rich text box keeps the full history.
        /// DoEvents lets the form repaint between steps, because the download runs synchronously on
        /// the UI thread.
        /// </summary>
        private void WriteMsg(string strMsg = "")
        {
            htLabelExecMsg.Text = strMsg;
            htRichTextBoxLog.AppendText(strMsg + "\r\n");
            Application.DoEvents();
        }
    #endregion

        #region 时间函数
        /// <summary>
        /// 获取素材上传时间
        /// </summary>
        /// <param name="nTime">自1970-01-01起的秒数</param>
        /// <returns></returns>
        public DateTime GetUploadTime(long nTime)
        {
            // Unix epoch with unspecified kind, so no time-zone conversion is applied. For
            // example, nTime = 86400 gives 1970-01-02 00:00:00.
            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return startTime.AddSeconds(nTime);
        }
    #endregion

        #region  GetMediaData
        private void GetMediaData(){
            string strMSG = "";
            int nType = 0;
            string MediaID = "";
            DateTime dtUploadTime = DateTime.Now;
            string Title = "";
            string strURL = "";
            string strThumbURL = "";
            string strDescription = "";
            int nShowIndex = 0;
            // Captured before any download starts and passed to DeleteData at the end, so it marks
            // the start of this run.
            DateTime dtShowDate = DateTime.Now;

            WriteMsg("正在获取素材总数");
            // Blocks the UI thread for one second; the preceding WriteMsg has already pumped
            // messages, so the status text is visible during the pause.
            System.Threading.Thread.Sleep(1000);
            Application.DoEvents();
            GetMediaCountResultJson Rst = MediaApi.GetMediaCount(HTGlobalInfo.gsWeiXinAppID);
            // If the count request fails, nothing is downloaded and DeleteData is not reached.
            if (Rst.errcode != ReturnCode.请求成功)
            {
                strMSG = Rst.errcode + "-" + Rst.errmsg;
                WriteMsg(strMSG);
                return;
            }
            if (Rst.news_count>0)
            {
                WriteMsg("图文素材:" + Rst.news_count);
            }
            if (Rst.image_count > 0)
            {
                WriteMsg("图片素材:" + Rst.image_count);
            }
            if (Rst.voice_count > 0)
            {
                WriteMsg("音频素材:" + Rst.voice_count);
            }
            if (Rst.video_count > 0)
            {
                WriteMsg("视频素材:" + Rst.video_count);
            }

            if (Rst.news_count > 0)
            {
                WriteMsg("开始下载图文素材");
                // nType is stored on every record of this section, so each section sets it before
                // its loop.
                nType = Convert.ToInt32(HTWXMediaType.图文素材);
                htProgressBar1.Maximum = Rst.news_count;
                htProgressBar1.Minimum = 0;
                // Each iteration requests a single item at offset nIndex, so the number of
                // requests equals news_count.
                for (int nIndex = 0; nIndex < Rst.news_count; nIndex++)
                {
                    WriteMsg("正在下载：" + nIndex);
                    // Arguments are offset nIndex, count 1 and 10000 as the timeout. A failed
                    // request is logged and the loop moves to the next offset.
                    MediaList_NewsResult Rst1 = MediaApi.GetNewsMediaList(HTGlobalInfo.gsWeiXinAppID,nIndex,1,10000);
                    if (Rst1.errcode != ReturnCode.请求成功)
                    {
                        strMSG = Rst1.errcode + "-" + Rst1.errmsg;
                        WriteMsg(strMSG);
                    }
                    else
                    {
                        foreach (MediaList_News_Item news_item in Rst1.item)
                        {
                            MediaID = news_item.media_id ;
                            dtUploadTime = GetUploadTime(news_item.update_time);
                            // Reset per news item, so ShowIndex numbers the articles inside one
                            // news message. With three articles, they get 0, 1 and 2.
                            nShowIndex = 0;
                            foreach (Media_News_Content_Item item in news_item.content.news_item)
                            {
                                strURL = item.url ;
                                Title = item.title ;
                                strThumbURL = item.thumb_url ;
                                strDescription = item.digest ;

                                WXMediaInfo pInfo = new WXMediaInfo();
                                pInfo.MediaType = nType;
                                pInfo.MediaID = MediaID;
                                pInfo.MediaTitle = Title;
                                pInfo.MediaURL = strURL;
                                pInfo.ThumbURL = strThumbURL;
                                pInfo.Description = strDescription;
                                pInfo.UpdateTime = dtUploadTime;
                                pInfo.ShowIndex = nShowIndex++;
                                _BLLWXMedia.UpdateData(pInfo);
                            }
                        }
                        // Advanced only on success. If offset 1 of 3 fails, the bar stays at 1 and
                        // then jumps to 3 when offset 2 succeeds.
                        htProgressBar1.Value = nIndex + 1;
                        Application.DoEvents();
                    }
                }
            }

            if (Rst.image_count > 0)
            {
                WriteMsg("开始下载图片素材");
                // The image, voice and video sections repeat the news pattern but use
                // GetOthersMediaList with the matching UploadMediaFileType. Each item is flat, so
                // one record is written per item.
                nType = Convert.ToInt32(HTWXMediaType.图片素材);
                htProgressBar1.Maximum = Rst.image_count;
                htProgressBar1.Minimum = 0;
                for (int nIndex = 0; nIndex < Rst.image_count; nIndex++)
                {
                    WriteMsg("正在下载：" + nIndex);
                    MediaList_OthersResult Rst1 = MediaApi.GetOthersMediaList(HTGlobalInfo.gsWeiXinAppID, UploadMediaFileType.image, nIndex, 1, 10000);
                    if (Rst1.errcode != ReturnCode.请求成功)
                    {
                        strMSG = Rst1.errcode + "-" + Rst1.errmsg;
                        WriteMsg(strMSG);
                    }
                    else
                    {
                        // ShowIndex is set to 0 and not incremented, so every image record carries
                        // 0.
                        nShowIndex = 0;
                        foreach (MediaList_Others_Item image_item in Rst1.item)
                        {
                            MediaID = image_item.media_id;
                            dtUploadTime = GetUploadTime(image_item.update_time);
                            Title = image_item.name;
                            strURL = image_item.url;
                            // Images have no digest, so the description is stored as an empty
                            // string.
                            strDescription = "";

                            // A fresh WXMediaInfo per item, so unset fields such as ThumbURL keep
                            // their defaults rather than values from an earlier record.
                            WXMediaInfo pInfo = new WXMediaInfo();
                            pInfo.MediaType = nType;
                            pInfo.MediaID = MediaID;
                            pInfo.MediaTitle = Title;
                            pInfo.MediaURL = strURL;
                            pInfo.Description = strDescription;
                            pInfo.UpdateTime = dtUploadTime;
                            pInfo.ShowIndex = nShowIndex;
                            _BLLWXMedia.UpdateData(pInfo);
                        }
                        htProgressBar1.Value = nIndex + 1;
                        Application.DoEvents();
                    }
                }
            }

            if (Rst.voice_count > 0)
            {
                WriteMsg("开始下载音频素材");
                nType = Convert.ToInt32(HTWXMediaType.音频素材);
                htProgressBar1.Maximum = Rst.voice_count;
                htProgressBar1.Minimum = 0;
                for (int nIndex = 0; nIndex < Rst.voice_count; nIndex++)
                {
                    WriteMsg("正在下载：" + nIndex);
                    MediaList_OthersResult Rst1 = MediaApi.GetOthersMediaList(HTGlobalInfo.gsWeiXinAppID, UploadMediaFileType.voice, nIndex, 1, 10000);
                    if (Rst1.errcode != ReturnCode.请求成功)
                    {
                        strMSG = Rst1.errcode + "-" + Rst1.errmsg;
                        WriteMsg(strMSG);
                    }
                    else
                    {
                        nShowIndex = 0;
                        foreach (MediaList_Others_Item voice_item in Rst1.item)
                        {
                            MediaID = voice_item.media_id;
                            dtUploadTime = GetUploadTime(voice_item.update_time);
                            Title = voice_item.name;

                            // For voice items only type, ID, name, upload time and ShowIndex are
                            // set on the record.
                            WXMediaInfo pInfo = new WXMediaInfo();
                            pInfo.MediaType = nType;
                            pInfo.MediaID = MediaID;
                            pInfo.MediaTitle = Title;
                            pInfo.UpdateTime = dtUploadTime;
                            pInfo.ShowIndex = nShowIndex;
                            _BLLWXMedia.UpdateData(pInfo);
                        }
                        htProgressBar1.Value = nIndex + 1;
                        Application.DoEvents();
                    }
                }
            }
            if (Rst.video_count > 0)
            {
                WriteMsg("开始下载视频素材");
                nType = Convert.ToInt32(HTWXMediaType.视频素材);
                // The progress bar's Maximum is reset for each section, so the bar restarts its
                // scale for every media type.
                htProgressBar1.Maximum = Rst.video_count;
                htProgressBar1.Minimum = 0;
                for (int nIndex = 0; nIndex < Rst.video_count; nIndex++)
                {
                    WriteMsg("正在下载：" + nIndex);
                    MediaList_OthersResult Rst1 = MediaApi.GetOthersMediaList(HTGlobalInfo.gsWeiXinAppID, UploadMediaFileType.video, nIndex, 1, 10000);
                    if (Rst1.errcode != ReturnCode.请求成功)
                    {
                        strMSG = Rst1.errcode + "-" + Rst1.errmsg;
                        WriteMsg(strMSG);
                    }
                    else
                    {
                        nShowIndex = 0;
                        foreach (MediaList_Others_Item video_item in Rst1.item)
                        {
                            MediaID = video_item.media_id;
                            dtUploadTime = GetUploadTime(video_item.update_time);
                            Title = video_item.name;

                            // Video records are filled the same way as voice records: no URL,
                            // thumbnail or description is set.
                            WXMediaInfo pInfo = new WXMediaInfo();
                            pInfo.MediaType = nType;
                            pInfo.MediaID = MediaID;
                            pInfo.MediaTitle = Title;
                            pInfo.UpdateTime = dtUploadTime;
                            pInfo.ShowIndex = nShowIndex;
                            _BLLWXMedia.UpdateData(pInfo);
                        }
                        htProgressBar1.Value = nIndex + 1;
                        Application.DoEvents();
                    }
                }
            }
            WriteMsg("正在删除过期素材！");
            // Runs after all four sections, including when some page requests failed. It does not
            // run if the count request failed or an exception escaped.
            _BLLWXMedia.DeleteData(dtShowDate);
            WriteMsg("下载完成！");
        }
        #endregion

        #region 界面事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Stopped before the work begins. The long synchronous call keeps the UI thread busy,
            // and without the stop a later tick would start the download again.
            this.timer1.Stop();
            try
            {
                GetMediaData();
            }
            catch (Exception ex)
            {
                // Any exception ends the run at that point and is only logged, so records saved
                // before it remain and DeleteData is skipped.
                WriteMsg(ex.Message);
            }
        }
        #endregion



    }
}
