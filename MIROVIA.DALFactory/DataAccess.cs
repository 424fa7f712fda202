using System;
using System.Reflection;

using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALFactory
{
	/// <summary>
	/// Creates the data access classes. Each Create method builds the class name as AssemblyPath + "." + DAL name
	/// and loads it from the MIROVIA.DALSQL assembly by reflection (found beside this one at run time), so this
	/// assembly holds no reference to it. The SQL Server parameters are handed on to DBHelpSQL.
	/// </summary>
	public sealed class DataAccess
	{
		private static readonly string AssemblyPath = "MIROVIA.DALSQL";

		private static object CreateObject(string strAssemblyPath, string strClassNamespace)
		{
			return Assembly.Load(strAssemblyPath).CreateInstance(strClassNamespace);
		}

		#region CheckSQLServerParam/SetSQLServerParam/StopPolicy - SQLServer专用
		/// <summary>
		/// SQLServer：检查参数（连接失败时引发异常）
		/// </summary>
		public static void CheckSQLServerParam(string strDBServer, string strDBUser, string strDBPWD)
		{
			DBHelpSQL.CheckDataConn(strDBServer, strDBUser, strDBPWD);
		}

		/// <summary>
		/// SQLServer：检查参数（指定数据库）
		/// </summary>
		public static void CheckSQLServerParam(string strDBServer, string strDBUser, string strDBPWD, string strDBName)
		{
			DBHelpSQL.CheckDataConn(strDBServer, strDBUser, strDBPWD, strDBName);
		}

		/// <summary>
		/// SQLServer：设置连接参数及SQL语句执行超时时间
		/// </summary>
		public static void SetSQLServerParam(string strDBServer, string strDBUser, string strDBPWD, string strDBName, int nDBTimeOut)
		{
			DBHelpSQL.DBServre = strDBServer;
			DBHelpSQL.DBUser = strDBUser;
			DBHelpSQL.DBPWD = strDBPWD;
			DBHelpSQL.DBName = strDBName;
			DBHelpSQL.DBTimeOut = nDBTimeOut;
		}

		/// <summary>
		/// SQLServer：取消策略
		/// </summary>
		public static void StopPolicy()
		{
			DBHelpSQL.StopPolicy();
		}
		#endregion

		public static IDALBSBillDeposit CreateDALBSBillDeposit()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillDeposit";
			return (IDALBSBillDeposit)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBillDetail CreateDALBSBillDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillDetail";
			return (IDALBSBillDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBillInvoice CreateDALBSBillInvoice()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillInvoice";
			return (IDALBSBillInvoice)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBillLog CreateDALBSBillLog()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillLog";
			return (IDALBSBillLog)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBillMaster CreateDALBSBillMaster()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillMaster";
			return (IDALBSBillMaster)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBillPay CreateDALBSBillPay()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillPay";
			return (IDALBSBillPay)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBillSpecialEvt CreateDALBSBillSpecialEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillSpecialEvt";
			return (IDALBSBillSpecialEvt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBookDetail CreateDALBSBookDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBookDetail";
			return (IDALBSBookDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSBookMaster CreateDALBSBookMaster()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBookMaster";
			return (IDALBSBookMaster)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSHandOver CreateDALBSHandOver()
		{
			string strClassNamespace = AssemblyPath + ".DALBSHandOver";
			return (IDALBSHandOver)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSNetPay CreateDALBSNetPay()
		{
			string strClassNamespace = AssemblyPath + ".DALBSNetPay";
			return (IDALBSNetPay)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALBSOtherInOut CreateDALBSOtherInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALBSOtherInOut";
			return (IDALBSOtherInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALDB CreateDALDB()
		{
			string strClassNamespace = AssemblyPath + ".DALDB";
			return (IDALDB)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLHoliday CreateDALGLHoliday()
		{
			string strClassNamespace = AssemblyPath + ".DALGLHoliday";
			return (IDALGLHoliday)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLPayMode CreateDALGLPayMode()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPayMode";
			return (IDALGLPayMode)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLPayVoucher CreateDALGLPayVoucher()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPayVoucher";
			return (IDALGLPayVoucher)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLPayVoucherDetail CreateDALGLPayVoucherDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPayVoucherDetail";
			return (IDALGLPayVoucherDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLPrice CreateDALGLPrice()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPrice";
			return (IDALGLPrice)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLPricePlan CreateDALGLPricePlan()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPricePlan";
			return (IDALGLPricePlan)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLPricePlanDetail CreateDALGLPricePlanDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPricePlanDetail";
			return (IDALGLPricePlanDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLRecordType CreateDALGLRecordType()
		{
			string strClassNamespace = AssemblyPath + ".DALGLRecordType";
			return (IDALGLRecordType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLSMSData CreateDALGLSMSData()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSData";
			return (IDALGLSMSData)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLSMSDesign CreateDALGLSMSDesign()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSDesign";
			return (IDALGLSMSDesign)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLSMSField CreateDALGLSMSField()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSField";
			return (IDALGLSMSField)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLSMSProvider CreateDALGLSMSProvider()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSProvider";
			return (IDALGLSMSProvider)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLTimeSection CreateDALGLTimeSection()
		{
			string strClassNamespace = AssemblyPath + ".DALGLTimeSection";
			return (IDALGLTimeSection)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLTimeSectionDay CreateDALGLTimeSectionDay()
		{
			string strClassNamespace = AssemblyPath + ".DALGLTimeSectionDay";
			return (IDALGLTimeSectionDay)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALGLUnit CreateDALGLUnit()
		{
			string strClassNamespace = AssemblyPath + ".DALGLUnit";
			return (IDALGLUnit)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRCardDeposit CreateDALHRCardDeposit()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCardDeposit";
			return (IDALHRCardDeposit)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRCardEvt CreateDALHRCardEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCardEvt";
			return (IDALHRCardEvt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRCardType CreateDALHRCardType()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCardType";
			return (IDALHRCardType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRCompany CreateDALHRCompany()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCompany";
			return (IDALHRCompany)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRCompanyEmp CreateDALHRCompanyEmp()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCompanyEmp";
			return (IDALHRCompanyEmp)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRCompanyType CreateDALHRCompanyType()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCompanyType";
			return (IDALHRCompanyType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmp CreateDALHREmp()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmp";
			return (IDALHREmp)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpApp CreateDALHREmpApp()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpApp";
			return (IDALHREmpApp)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpCard CreateDALHREmpCard()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpCard";
			return (IDALHREmpCard)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpEvt CreateDALHREmpEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpEvt";
			return (IDALHREmpEvt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpExt CreateDALHREmpExt()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpExt";
			return (IDALHREmpExt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpInOut CreateDALHREmpInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpInOut";
			return (IDALHREmpInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpInOutSum CreateDALHREmpInOutSum()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpInOutSum";
			return (IDALHREmpInOutSum)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpLog CreateDALHREmpLog()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpLog";
			return (IDALHREmpLog)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpNoCreate CreateDALHREmpNoCreate()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpNoCreate";
			return (IDALHREmpNoCreate)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpType CreateDALHREmpType()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpType";
			return (IDALHREmpType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHREmpTypeLimit CreateDALHREmpTypeLimit()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpTypeLimit";
			return (IDALHREmpTypeLimit)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRPhoneBlack CreateDALHRPhoneBlack()
		{
			string strClassNamespace = AssemblyPath + ".DALHRPhoneBlack";
			return (IDALHRPhoneBlack)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALHRPhoneCall CreateDALHRPhoneCall()
		{
			string strClassNamespace = AssemblyPath + ".DALHRPhoneCall";
			return (IDALHRPhoneCall)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvShopStorage CreateDALInvShopStorage()
		{
			string strClassNamespace = AssemblyPath + ".DALInvShopStorage";
			return (IDALInvShopStorage)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorage CreateDALInvStorage()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorage";
			return (IDALInvStorage)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageGoods CreateDALInvStorageGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageGoods";
			return (IDALInvStorageGoods)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageIn CreateDALInvStorageIn()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageIn";
			return (IDALInvStorageIn)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageInDetail CreateDALInvStorageInDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInDetail";
			return (IDALInvStorageInDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageInOut CreateDALInvStorageInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInOut";
			return (IDALInvStorageInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageInventory CreateDALInvStorageInventory()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInventory";
			return (IDALInvStorageInventory)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageInventoryData CreateDALInvStorageInventoryData()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInventoryData";
			return (IDALInvStorageInventoryData)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageInventoryDetail CreateDALInvStorageInventoryDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInventoryDetail";
			return (IDALInvStorageInventoryDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageLoss CreateDALInvStorageLoss()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageLoss";
			return (IDALInvStorageLoss)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageLossDetail CreateDALInvStorageLossDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageLossDetail";
			return (IDALInvStorageLossDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageOut CreateDALInvStorageOut()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageOut";
			return (IDALInvStorageOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageOutDetail CreateDALInvStorageOutDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageOutDetail";
			return (IDALInvStorageOutDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageTransfer CreateDALInvStorageTransfer()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageTransfer";
			return (IDALInvStorageTransfer)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvStorageTransferDetail CreateDALInvStorageTransferDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageTransferDetail";
			return (IDALInvStorageTransferDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvSupplier CreateDALInvSupplier()
		{
			string strClassNamespace = AssemblyPath + ".DALInvSupplier";
			return (IDALInvSupplier)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALInvSupplierType CreateDALInvSupplierType()
		{
			string strClassNamespace = AssemblyPath + ".DALInvSupplierType";
			return (IDALInvSupplierType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngApp CreateDALMngApp()
		{
			string strClassNamespace = AssemblyPath + ".DALMngApp";
			return (IDALMngApp)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngAppAct CreateDALMngAppAct()
		{
			string strClassNamespace = AssemblyPath + ".DALMngAppAct";
			return (IDALMngAppAct)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngClient CreateDALMngClient()
		{
			string strClassNamespace = AssemblyPath + ".DALMngClient";
			return (IDALMngClient)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngFun CreateDALMngFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngFun";
			return (IDALMngFun)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngLog CreateDALMngLog()
		{
			string strClassNamespace = AssemblyPath + ".DALMngLog";
			return (IDALMngLog)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngLogOprt CreateDALMngLogOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngLogOprt";
			return (IDALMngLogOprt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngMessageBoard CreateDALMngMessageBoard()
		{
			string strClassNamespace = AssemblyPath + ".DALMngMessageBoard";
			return (IDALMngMessageBoard)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngNavigate CreateDALMngNavigate()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNavigate";
			return (IDALMngNavigate)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngNavigateFun CreateDALMngNavigateFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNavigateFun";
			return (IDALMngNavigateFun)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngNavigatePage CreateDALMngNavigatePage()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNavigatePage";
			return (IDALMngNavigatePage)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngNotice CreateDALMngNotice()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNotice";
			return (IDALMngNotice)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngOprt CreateDALMngOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngOprt";
			return (IDALMngOprt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngOprtAppAct CreateDALMngOprtAppAct()
		{
			string strClassNamespace = AssemblyPath + ".DALMngOprtAppAct";
			return (IDALMngOprtAppAct)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngOprtFun CreateDALMngOprtFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngOprtFun";
			return (IDALMngOprtFun)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngParam CreateDALMngParam()
		{
			string strClassNamespace = AssemblyPath + ".DALMngParam";
			return (IDALMngParam)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngPart CreateDALMngPart()
		{
			string strClassNamespace = AssemblyPath + ".DALMngPart";
			return (IDALMngPart)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngPartOprt CreateDALMngPartOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngPartOprt";
			return (IDALMngPartOprt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngProject CreateDALMngProject()
		{
			string strClassNamespace = AssemblyPath + ".DALMngProject";
			return (IDALMngProject)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngRole CreateDALMngRole()
		{
			string strClassNamespace = AssemblyPath + ".DALMngRole";
			return (IDALMngRole)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngRoleFun CreateDALMngRoleFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngRoleFun";
			return (IDALMngRoleFun)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngRoleOprt CreateDALMngRoleOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngRoleOprt";
			return (IDALMngRoleOprt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngShop CreateDALMngShop()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShop";
			return (IDALMngShop)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngShopApp CreateDALMngShopApp()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopApp";
			return (IDALMngShopApp)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngShopComputer CreateDALMngShopComputer()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopComputer";
			return (IDALMngShopComputer)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngShopOprt CreateDALMngShopOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopOprt";
			return (IDALMngShopOprt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngShopScope CreateDALMngShopScope()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopScope";
			return (IDALMngShopScope)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngVer CreateDALMngVer()
		{
			string strClassNamespace = AssemblyPath + ".DALMngVer";
			return (IDALMngVer)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngVerDetail CreateDALMngVerDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALMngVerDetail";
			return (IDALMngVerDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALMngVerUpdate CreateDALMngVerUpdate()
		{
			string strClassNamespace = AssemblyPath + ".DALMngVerUpdate";
			return (IDALMngVerUpdate)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavFun CreateDALNavFun()
		{
			string strClassNamespace = AssemblyPath + ".DALNavFun";
			return (IDALNavFun)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavMoudle CreateDALNavMoudle()
		{
			string strClassNamespace = AssemblyPath + ".DALNavMoudle";
			return (IDALNavMoudle)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavMoudleWin CreateDALNavMoudleWin()
		{
			string strClassNamespace = AssemblyPath + ".DALNavMoudleWin";
			return (IDALNavMoudleWin)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavNavigate CreateDALNavNavigate()
		{
			string strClassNamespace = AssemblyPath + ".DALNavNavigate";
			return (IDALNavNavigate)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavNavigatePage CreateDALNavNavigatePage()
		{
			string strClassNamespace = AssemblyPath + ".DALNavNavigatePage";
			return (IDALNavNavigatePage)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavPage CreateDALNavPage()
		{
			string strClassNamespace = AssemblyPath + ".DALNavPage";
			return (IDALNavPage)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavPageMoudle CreateDALNavPageMoudle()
		{
			string strClassNamespace = AssemblyPath + ".DALNavPageMoudle";
			return (IDALNavPageMoudle)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALNavWin CreateDALNavWin()
		{
			string strClassNamespace = AssemblyPath + ".DALNavWin";
			return (IDALNavWin)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPDesign CreateDALRPDesign()
		{
			string strClassNamespace = AssemblyPath + ".DALRPDesign";
			return (IDALRPDesign)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPDesignControl CreateDALRPDesignControl()
		{
			string strClassNamespace = AssemblyPath + ".DALRPDesignControl";
			return (IDALRPDesignControl)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPRecord CreateDALRPRecord()
		{
			string strClassNamespace = AssemblyPath + ".DALRPRecord";
			return (IDALRPRecord)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPRecordPrintPlan CreateDALRPRecordPrintPlan()
		{
			string strClassNamespace = AssemblyPath + ".DALRPRecordPrintPlan";
			return (IDALRPRecordPrintPlan)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPRecordSection CreateDALRPRecordSection()
		{
			string strClassNamespace = AssemblyPath + ".DALRPRecordSection";
			return (IDALRPRecordSection)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPSection CreateDALRPSection()
		{
			string strClassNamespace = AssemblyPath + ".DALRPSection";
			return (IDALRPSection)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPSectionField CreateDALRPSectionField()
		{
			string strClassNamespace = AssemblyPath + ".DALRPSectionField";
			return (IDALRPSectionField)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPTemplate CreateDALRPTemplate()
		{
			string strClassNamespace = AssemblyPath + ".DALRPTemplate";
			return (IDALRPTemplate)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALRPTemplateDesign CreateDALRPTemplateDesign()
		{
			string strClassNamespace = AssemblyPath + ".DALRPTemplateDesign";
			return (IDALRPTemplateDesign)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLGoods CreateDALSLGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoods";
			return (IDALSLGoods)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLGoodsExt CreateDALSLGoodsExt()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoodsExt";
			return (IDALSLGoodsExt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLGoodsType CreateDALSLGoodsType()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoodsType";
			return (IDALSLGoodsType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLGoodsVoucher CreateDALSLGoodsVoucher()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoodsVoucher";
			return (IDALSLGoodsVoucher)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLLeaseGoods CreateDALSLLeaseGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLLeaseGoods";
			return (IDALSLLeaseGoods)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLPartGoods CreateDALSLPartGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLPartGoods";
			return (IDALSLPartGoods)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLSellGoods CreateDALSLSellGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLSellGoods";
			return (IDALSLSellGoods)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSLShopGoods CreateDALSLShopGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLShopGoods";
			return (IDALSLShopGoods)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptHandCard CreateDALSptHandCard()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCard";
			return (IDALSptHandCard)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptHandCardBill CreateDALSptHandCardBill()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardBill";
			return (IDALSptHandCardBill)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptHandCardEvt CreateDALSptHandCardEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardEvt";
			return (IDALSptHandCardEvt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptHandCardGrant CreateDALSptHandCardGrant()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardGrant";
			return (IDALSptHandCardGrant)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptHandCardType CreateDALSptHandCardType()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardType";
			return (IDALSptHandCardType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptShopVenue CreateDALSptShopVenue()
		{
			string strClassNamespace = AssemblyPath + ".DALSptShopVenue";
			return (IDALSptShopVenue)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenue CreateDALSptVenue()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenue";
			return (IDALSptVenue)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueBill CreateDALSptVenueBill()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueBill";
			return (IDALSptVenueBill)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueBook CreateDALSptVenueBook()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueBook";
			return (IDALSptVenueBook)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueEntry CreateDALSptVenueEntry()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueEntry";
			return (IDALSptVenueEntry)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueEvt CreateDALSptVenueEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueEvt";
			return (IDALSptVenueEvt)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueGrant CreateDALSptVenueGrant()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueGrant";
			return (IDALSptVenueGrant)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueInOut CreateDALSptVenueInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueInOut";
			return (IDALSptVenueInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueMainTain CreateDALSptVenueMainTain()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueMainTain";
			return (IDALSptVenueMainTain)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenuePos CreateDALSptVenuePos()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenuePos";
			return (IDALSptVenuePos)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenuePrice CreateDALSptVenuePrice()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenuePrice";
			return (IDALSptVenuePrice)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueRunAnalyse CreateDALSptVenueRunAnalyse()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueRunAnalyse";
			return (IDALSptVenueRunAnalyse)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALSptVenueType CreateDALSptVenueType()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueType";
			return (IDALSptVenueType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKShopTicket CreateDALTKShopTicket()
		{
			string strClassNamespace = AssemblyPath + ".DALTKShopTicket";
			return (IDALTKShopTicket)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicket CreateDALTKTicket()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicket";
			return (IDALTKTicket)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketAutoNo CreateDALTKTicketAutoNo()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketAutoNo";
			return (IDALTKTicketAutoNo)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketBill CreateDALTKTicketBill()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketBill";
			return (IDALTKTicketBill)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketPackage CreateDALTKTicketPackage()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketPackage";
			return (IDALTKTicketPackage)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketPackageInOut CreateDALTKTicketPackageInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketPackageInOut";
			return (IDALTKTicketPackageInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketShare CreateDALTKTicketShare()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketShare";
			return (IDALTKTicketShare)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketType CreateDALTKTicketType()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketType";
			return (IDALTKTicketType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketVoucher CreateDALTKTicketVoucher()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketVoucher";
			return (IDALTKTicketVoucher)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTKTicketVoucherDetail CreateDALTKTicketVoucherDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketVoucherDetail";
			return (IDALTKTicketVoucherDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRCourse CreateDALTRCourse()
		{
			string strClassNamespace = AssemblyPath + ".DALTRCourse";
			return (IDALTRCourse)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRCourseTimeSection CreateDALTRCourseTimeSection()
		{
			string strClassNamespace = AssemblyPath + ".DALTRCourseTimeSection";
			return (IDALTRCourseTimeSection)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRCourseType CreateDALTRCourseType()
		{
			string strClassNamespace = AssemblyPath + ".DALTRCourseType";
			return (IDALTRCourseType)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRShopCourse CreateDALTRShopCourse()
		{
			string strClassNamespace = AssemblyPath + ".DALTRShopCourse";
			return (IDALTRShopCourse)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRTimeSection CreateDALTRTimeSection()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTimeSection";
			return (IDALTRTimeSection)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRTrainReg CreateDALTRTrainReg()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainReg";
			return (IDALTRTrainReg)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRTrainSign CreateDALTRTrainSign()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainSign";
			return (IDALTRTrainSign)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRTrainSignBack CreateDALTRTrainSignBack()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainSignBack";
			return (IDALTRTrainSignBack)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRTrainerFee CreateDALTRTrainerFee()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainerFee";
			return (IDALTRTrainerFee)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTRTrainerInOut CreateDALTRTrainerInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainerInOut";
			return (IDALTRTrainerInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALTest CreateDALTest()
		{
			string strClassNamespace = AssemblyPath + ".DALTest";
			return (IDALTest)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXBillDetail CreateDALWXBillDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALWXBillDetail";
			return (IDALWXBillDetail)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXBillMaster CreateDALWXBillMaster()
		{
			string strClassNamespace = AssemblyPath + ".DALWXBillMaster";
			return (IDALWXBillMaster)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXEmp CreateDALWXEmp()
		{
			string strClassNamespace = AssemblyPath + ".DALWXEmp";
			return (IDALWXEmp)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXEmpInOut CreateDALWXEmpInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALWXEmpInOut";
			return (IDALWXEmpInOut)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXMedia CreateDALWXMedia()
		{
			string strClassNamespace = AssemblyPath + ".DALWXMedia";
			return (IDALWXMedia)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXMenu CreateDALWXMenu()
		{
			string strClassNamespace = AssemblyPath + ".DALWXMenu";
			return (IDALWXMenu)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXResponse CreateDALWXResponse()
		{
			string strClassNamespace = AssemblyPath + ".DALWXResponse";
			return (IDALWXResponse)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXService CreateDALWXService()
		{
			string strClassNamespace = AssemblyPath + ".DALWXService";
			return (IDALWXService)CreateObject(AssemblyPath, strClassNamespace);
		}

		public static IDALWXTicketBill CreateDALWXTicketBill()
		{
			string strClassNamespace = AssemblyPath + ".DALWXTicketBill";
			return (IDALWXTicketBill)CreateObject(AssemblyPath, strClassNamespace);
		}
	}

}
