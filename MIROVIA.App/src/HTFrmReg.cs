/*
 * Shows the registration state kept in HTGlobalInfo and lets the user obtain a registration key
 * and load a registration code file. On load the key box is cleared and SetRegInfo copies the
 * version name, end date, site count and turnover limit into the labels. The key button calls
 * _BLLPart.GenRegKey only when the global key is empty, then shows the global key. The register
 * button reads a chosen .HTReg file, has _BLLPart analyse and then save its text, and refreshes
 * the labels only if neither call throws.
 */
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Controls;

using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace MIROVIA.App
{
	/// <summary>
	/// 系统注册
	/// 说明：系统要使用，必须先进行注册，获取注册Key，销售人员转发注册信息给开发人员，换取注册码文件
	/// </summary>
	public partial class HTFrmReg : Form
	{
		#region 后台申明

		//后台
		private BLLMngPart _BLLPart = BLLMngPart.GetInstance();
		private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

		#endregion

		#region 初始化

		/// <summary>
		/// 窗体类
		/// </summary>
		public HTFrmReg()
		{
			InitializeComponent();
			this.Load += new EventHandler(this.HTFrm_Load);
			this.htButtonNormalGenRegKey.Click += new EventHandler(this.HtButtonNormalGenRegKey_Click);
			this.htButtonNormalReg.Click += new EventHandler(this.HtButtonNormalReg_Click);
		}

		/// <summary>
		/// 初始窗体
		/// </summary>
		private void InitWin()
		{
			textBoxRegKey.Text = "";
			SetRegInfo();
		}
		/// <summary>
		/// 打开窗体
		/// </summary>
		private void OpenWin()
		{
		}

		/// <summary>
		/// 设置注册信息
		/// </summary>
		private void SetRegInfo()
		{
			labelVerName.Text = HTGlobalInfo.gsRegVerName;
			labelEndDay.Text = HTGlobalInfo.gdtRegEndDay.ToString("yyyy-MM-dd");
			labelSiteNum.Text = HTGlobalInfo.gnRegSiteNum.ToString();
			// A negative limit means no turnover limit; for example -1 shows 无限制, while 1234.5
			// shows 1234.50.
			if (HTGlobalInfo.gdecRegBillMoney < 0)
			{
				labelBillMoney.Text = "无限制";
			}
			else
			{
				labelBillMoney.Text = HTGlobalInfo.gdecRegBillMoney.ToString("0.00");
			}

			// Hides the register button for this version; nothing in this form shows it again, so
			// later refreshes leave it hidden.
			if (HTGlobalInfo.gsRegVerName == "尊贵版")
			{
				htButtonNormalReg.Visible = false;
			}
		}

		/// <summary>
		/// 生成注册Key
		/// </summary>
		private void GenRegKey()
		{
			// Generated once and then reused, so repeated clicks show the same key.
			if (HTGlobalInfo.gsRegKey == "")
			{
				_BLLPart.GenRegKey();
			}
			textBoxRegKey.Text = HTGlobalInfo.gsRegKey;
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void RegPart()
		{
			string strRegCode = "";
			OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.Filter = "*.HTReg|*.HTReg";
			if (dlgOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				strRegCode = ReadRegCode(dlgOpen.FileName);
			}
			dlgOpen.Dispose();
			// Cancelling the dialog or choosing an empty file leaves the code empty, so nothing is
			// analysed or saved.
			if (strRegCode == "")
			{
				return;
			}

			try
			{
				// Analysis runs before saving, so a code that fails analysis is reported and not
				// saved, and the labels keep their old values.
				_BLLPart.AnalyseRegCode(strRegCode);
				_BLLPart.SaveRegCode(strRegCode);
			}
			catch (Exception errInfo)
			{
				MessageBox.Show(errInfo.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			SetRegInfo();
		}

		/// <summary>
		/// 读取注册码文件
		/// </summary>
		/// <param name="strFileName">注册码文件名称</param>
		/// <returns>注册码文件</returns>
		private string ReadRegCode(string strFileName)
		{
			// Reads the whole file as UTF-8 text, which becomes the registration code.
			StreamReader sr = new StreamReader(strFileName, System.Text.Encoding.UTF8);
			string strFile = sr.ReadToEnd();
			sr.Close();
			return strFile;
		}

		#endregion

		#region 控件事件

		/// <summary>
		/// 窗体加载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HTFrm_Load(object sender, EventArgs e)
		{
			InitWin();
			OpenWin();
		}

		/// <summary>
		/// 确定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HtButtonNormalReg_Click(object sender, EventArgs e)
		{
			RegPart();
		}

		/// <summary>
		/// 生成注册Key
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HtButtonNormalGenRegKey_Click(object sender, EventArgs e)
		{
			GenRegKey();
		}

		#endregion
	}
}
