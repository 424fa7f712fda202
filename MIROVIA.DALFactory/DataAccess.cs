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
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillDeposit)objDAL;
		}

		public static IDALBSBillDetail CreateDALBSBillDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillDetail)objDAL;
		}

		public static IDALBSBillInvoice CreateDALBSBillInvoice()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillInvoice";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillInvoice)objDAL;
		}

		public static IDALBSBillLog CreateDALBSBillLog()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillLog";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillLog)objDAL;
		}

		public static IDALBSBillMaster CreateDALBSBillMaster()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillMaster";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillMaster)objDAL;
		}

		public static IDALBSBillPay CreateDALBSBillPay()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillPay";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillPay)objDAL;
		}

		public static IDALBSBillSpecialEvt CreateDALBSBillSpecialEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBillSpecialEvt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBillSpecialEvt)objDAL;
		}

		public static IDALBSBookDetail CreateDALBSBookDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBookDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBookDetail)objDAL;
		}

		public static IDALBSBookMaster CreateDALBSBookMaster()
		{
			string strClassNamespace = AssemblyPath + ".DALBSBookMaster";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSBookMaster)objDAL;
		}

		public static IDALBSHandOver CreateDALBSHandOver()
		{
			string strClassNamespace = AssemblyPath + ".DALBSHandOver";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSHandOver)objDAL;
		}

		public static IDALBSNetPay CreateDALBSNetPay()
		{
			string strClassNamespace = AssemblyPath + ".DALBSNetPay";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSNetPay)objDAL;
		}

		public static IDALBSOtherInOut CreateDALBSOtherInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALBSOtherInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALBSOtherInOut)objDAL;
		}

		public static IDALDB CreateDALDB()
		{
			string strClassNamespace = AssemblyPath + ".DALDB";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALDB)objDAL;
		}

		public static IDALGLHoliday CreateDALGLHoliday()
		{
			string strClassNamespace = AssemblyPath + ".DALGLHoliday";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLHoliday)objDAL;
		}

		public static IDALGLPayMode CreateDALGLPayMode()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPayMode";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLPayMode)objDAL;
		}

		public static IDALGLPayVoucher CreateDALGLPayVoucher()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPayVoucher";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLPayVoucher)objDAL;
		}

		public static IDALGLPayVoucherDetail CreateDALGLPayVoucherDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPayVoucherDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLPayVoucherDetail)objDAL;
		}

		public static IDALGLPrice CreateDALGLPrice()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPrice";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLPrice)objDAL;
		}

		public static IDALGLPricePlan CreateDALGLPricePlan()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPricePlan";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLPricePlan)objDAL;
		}

		public static IDALGLPricePlanDetail CreateDALGLPricePlanDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALGLPricePlanDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLPricePlanDetail)objDAL;
		}

		public static IDALGLRecordType CreateDALGLRecordType()
		{
			string strClassNamespace = AssemblyPath + ".DALGLRecordType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLRecordType)objDAL;
		}

		public static IDALGLSMSData CreateDALGLSMSData()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSData";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLSMSData)objDAL;
		}

		public static IDALGLSMSDesign CreateDALGLSMSDesign()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSDesign";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLSMSDesign)objDAL;
		}

		public static IDALGLSMSField CreateDALGLSMSField()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSField";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLSMSField)objDAL;
		}

		public static IDALGLSMSProvider CreateDALGLSMSProvider()
		{
			string strClassNamespace = AssemblyPath + ".DALGLSMSProvider";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLSMSProvider)objDAL;
		}

		public static IDALGLTimeSection CreateDALGLTimeSection()
		{
			string strClassNamespace = AssemblyPath + ".DALGLTimeSection";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLTimeSection)objDAL;
		}

		public static IDALGLTimeSectionDay CreateDALGLTimeSectionDay()
		{
			string strClassNamespace = AssemblyPath + ".DALGLTimeSectionDay";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLTimeSectionDay)objDAL;
		}

		public static IDALGLUnit CreateDALGLUnit()
		{
			string strClassNamespace = AssemblyPath + ".DALGLUnit";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALGLUnit)objDAL;
		}

		public static IDALHRCardDeposit CreateDALHRCardDeposit()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCardDeposit";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRCardDeposit)objDAL;
		}

		public static IDALHRCardEvt CreateDALHRCardEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCardEvt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRCardEvt)objDAL;
		}

		public static IDALHRCardType CreateDALHRCardType()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCardType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRCardType)objDAL;
		}

		public static IDALHRCompany CreateDALHRCompany()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCompany";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRCompany)objDAL;
		}

		public static IDALHRCompanyEmp CreateDALHRCompanyEmp()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCompanyEmp";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRCompanyEmp)objDAL;
		}

		public static IDALHRCompanyType CreateDALHRCompanyType()
		{
			string strClassNamespace = AssemblyPath + ".DALHRCompanyType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRCompanyType)objDAL;
		}

		public static IDALHREmp CreateDALHREmp()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmp";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmp)objDAL;
		}

		public static IDALHREmpApp CreateDALHREmpApp()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpApp";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpApp)objDAL;
		}

		public static IDALHREmpCard CreateDALHREmpCard()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpCard";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpCard)objDAL;
		}

		public static IDALHREmpEvt CreateDALHREmpEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpEvt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpEvt)objDAL;
		}

		public static IDALHREmpExt CreateDALHREmpExt()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpExt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpExt)objDAL;
		}

		public static IDALHREmpInOut CreateDALHREmpInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpInOut)objDAL;
		}

		public static IDALHREmpInOutSum CreateDALHREmpInOutSum()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpInOutSum";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpInOutSum)objDAL;
		}

		public static IDALHREmpLog CreateDALHREmpLog()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpLog";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpLog)objDAL;
		}

		public static IDALHREmpNoCreate CreateDALHREmpNoCreate()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpNoCreate";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpNoCreate)objDAL;
		}

		public static IDALHREmpType CreateDALHREmpType()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpType)objDAL;
		}

		public static IDALHREmpTypeLimit CreateDALHREmpTypeLimit()
		{
			string strClassNamespace = AssemblyPath + ".DALHREmpTypeLimit";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHREmpTypeLimit)objDAL;
		}

		public static IDALHRPhoneBlack CreateDALHRPhoneBlack()
		{
			string strClassNamespace = AssemblyPath + ".DALHRPhoneBlack";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRPhoneBlack)objDAL;
		}

		public static IDALHRPhoneCall CreateDALHRPhoneCall()
		{
			string strClassNamespace = AssemblyPath + ".DALHRPhoneCall";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALHRPhoneCall)objDAL;
		}

		public static IDALInvShopStorage CreateDALInvShopStorage()
		{
			string strClassNamespace = AssemblyPath + ".DALInvShopStorage";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvShopStorage)objDAL;
		}

		public static IDALInvStorage CreateDALInvStorage()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorage";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorage)objDAL;
		}

		public static IDALInvStorageGoods CreateDALInvStorageGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageGoods";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageGoods)objDAL;
		}

		public static IDALInvStorageIn CreateDALInvStorageIn()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageIn";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageIn)objDAL;
		}

		public static IDALInvStorageInDetail CreateDALInvStorageInDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageInDetail)objDAL;
		}

		public static IDALInvStorageInOut CreateDALInvStorageInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageInOut)objDAL;
		}

		public static IDALInvStorageInventory CreateDALInvStorageInventory()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInventory";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageInventory)objDAL;
		}

		public static IDALInvStorageInventoryData CreateDALInvStorageInventoryData()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInventoryData";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageInventoryData)objDAL;
		}

		public static IDALInvStorageInventoryDetail CreateDALInvStorageInventoryDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageInventoryDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageInventoryDetail)objDAL;
		}

		public static IDALInvStorageLoss CreateDALInvStorageLoss()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageLoss";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageLoss)objDAL;
		}

		public static IDALInvStorageLossDetail CreateDALInvStorageLossDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageLossDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageLossDetail)objDAL;
		}

		public static IDALInvStorageOut CreateDALInvStorageOut()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageOut)objDAL;
		}

		public static IDALInvStorageOutDetail CreateDALInvStorageOutDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageOutDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageOutDetail)objDAL;
		}

		public static IDALInvStorageTransfer CreateDALInvStorageTransfer()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageTransfer";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageTransfer)objDAL;
		}

		public static IDALInvStorageTransferDetail CreateDALInvStorageTransferDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALInvStorageTransferDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvStorageTransferDetail)objDAL;
		}

		public static IDALInvSupplier CreateDALInvSupplier()
		{
			string strClassNamespace = AssemblyPath + ".DALInvSupplier";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvSupplier)objDAL;
		}

		public static IDALInvSupplierType CreateDALInvSupplierType()
		{
			string strClassNamespace = AssemblyPath + ".DALInvSupplierType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALInvSupplierType)objDAL;
		}

		public static IDALMngApp CreateDALMngApp()
		{
			string strClassNamespace = AssemblyPath + ".DALMngApp";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngApp)objDAL;
		}

		public static IDALMngAppAct CreateDALMngAppAct()
		{
			string strClassNamespace = AssemblyPath + ".DALMngAppAct";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngAppAct)objDAL;
		}

		public static IDALMngClient CreateDALMngClient()
		{
			string strClassNamespace = AssemblyPath + ".DALMngClient";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngClient)objDAL;
		}

		public static IDALMngFun CreateDALMngFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngFun";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngFun)objDAL;
		}

		public static IDALMngLog CreateDALMngLog()
		{
			string strClassNamespace = AssemblyPath + ".DALMngLog";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngLog)objDAL;
		}

		public static IDALMngLogOprt CreateDALMngLogOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngLogOprt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngLogOprt)objDAL;
		}

		public static IDALMngMessageBoard CreateDALMngMessageBoard()
		{
			string strClassNamespace = AssemblyPath + ".DALMngMessageBoard";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngMessageBoard)objDAL;
		}

		public static IDALMngNavigate CreateDALMngNavigate()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNavigate";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngNavigate)objDAL;
		}

		public static IDALMngNavigateFun CreateDALMngNavigateFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNavigateFun";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngNavigateFun)objDAL;
		}

		public static IDALMngNavigatePage CreateDALMngNavigatePage()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNavigatePage";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngNavigatePage)objDAL;
		}

		public static IDALMngNotice CreateDALMngNotice()
		{
			string strClassNamespace = AssemblyPath + ".DALMngNotice";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngNotice)objDAL;
		}

		public static IDALMngOprt CreateDALMngOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngOprt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngOprt)objDAL;
		}

		public static IDALMngOprtAppAct CreateDALMngOprtAppAct()
		{
			string strClassNamespace = AssemblyPath + ".DALMngOprtAppAct";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngOprtAppAct)objDAL;
		}

		public static IDALMngOprtFun CreateDALMngOprtFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngOprtFun";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngOprtFun)objDAL;
		}

		public static IDALMngParam CreateDALMngParam()
		{
			string strClassNamespace = AssemblyPath + ".DALMngParam";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngParam)objDAL;
		}

		public static IDALMngPart CreateDALMngPart()
		{
			string strClassNamespace = AssemblyPath + ".DALMngPart";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngPart)objDAL;
		}

		public static IDALMngPartOprt CreateDALMngPartOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngPartOprt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngPartOprt)objDAL;
		}

		public static IDALMngProject CreateDALMngProject()
		{
			string strClassNamespace = AssemblyPath + ".DALMngProject";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngProject)objDAL;
		}

		public static IDALMngRole CreateDALMngRole()
		{
			string strClassNamespace = AssemblyPath + ".DALMngRole";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngRole)objDAL;
		}

		public static IDALMngRoleFun CreateDALMngRoleFun()
		{
			string strClassNamespace = AssemblyPath + ".DALMngRoleFun";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngRoleFun)objDAL;
		}

		public static IDALMngRoleOprt CreateDALMngRoleOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngRoleOprt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngRoleOprt)objDAL;
		}

		public static IDALMngShop CreateDALMngShop()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShop";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngShop)objDAL;
		}

		public static IDALMngShopApp CreateDALMngShopApp()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopApp";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngShopApp)objDAL;
		}

		public static IDALMngShopComputer CreateDALMngShopComputer()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopComputer";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngShopComputer)objDAL;
		}

		public static IDALMngShopOprt CreateDALMngShopOprt()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopOprt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngShopOprt)objDAL;
		}

		public static IDALMngShopScope CreateDALMngShopScope()
		{
			string strClassNamespace = AssemblyPath + ".DALMngShopScope";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngShopScope)objDAL;
		}

		public static IDALMngVer CreateDALMngVer()
		{
			string strClassNamespace = AssemblyPath + ".DALMngVer";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngVer)objDAL;
		}

		public static IDALMngVerDetail CreateDALMngVerDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALMngVerDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngVerDetail)objDAL;
		}

		public static IDALMngVerUpdate CreateDALMngVerUpdate()
		{
			string strClassNamespace = AssemblyPath + ".DALMngVerUpdate";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALMngVerUpdate)objDAL;
		}

		public static IDALNavFun CreateDALNavFun()
		{
			string strClassNamespace = AssemblyPath + ".DALNavFun";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavFun)objDAL;
		}

		public static IDALNavMoudle CreateDALNavMoudle()
		{
			string strClassNamespace = AssemblyPath + ".DALNavMoudle";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavMoudle)objDAL;
		}

		public static IDALNavMoudleWin CreateDALNavMoudleWin()
		{
			string strClassNamespace = AssemblyPath + ".DALNavMoudleWin";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavMoudleWin)objDAL;
		}

		public static IDALNavNavigate CreateDALNavNavigate()
		{
			string strClassNamespace = AssemblyPath + ".DALNavNavigate";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavNavigate)objDAL;
		}

		public static IDALNavNavigatePage CreateDALNavNavigatePage()
		{
			string strClassNamespace = AssemblyPath + ".DALNavNavigatePage";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavNavigatePage)objDAL;
		}

		public static IDALNavPage CreateDALNavPage()
		{
			string strClassNamespace = AssemblyPath + ".DALNavPage";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavPage)objDAL;
		}

		public static IDALNavPageMoudle CreateDALNavPageMoudle()
		{
			string strClassNamespace = AssemblyPath + ".DALNavPageMoudle";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavPageMoudle)objDAL;
		}

		public static IDALNavWin CreateDALNavWin()
		{
			string strClassNamespace = AssemblyPath + ".DALNavWin";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALNavWin)objDAL;
		}

		public static IDALRPDesign CreateDALRPDesign()
		{
			string strClassNamespace = AssemblyPath + ".DALRPDesign";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPDesign)objDAL;
		}

		public static IDALRPDesignControl CreateDALRPDesignControl()
		{
			string strClassNamespace = AssemblyPath + ".DALRPDesignControl";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPDesignControl)objDAL;
		}

		public static IDALRPRecord CreateDALRPRecord()
		{
			string strClassNamespace = AssemblyPath + ".DALRPRecord";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPRecord)objDAL;
		}

		public static IDALRPRecordPrintPlan CreateDALRPRecordPrintPlan()
		{
			string strClassNamespace = AssemblyPath + ".DALRPRecordPrintPlan";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPRecordPrintPlan)objDAL;
		}

		public static IDALRPRecordSection CreateDALRPRecordSection()
		{
			string strClassNamespace = AssemblyPath + ".DALRPRecordSection";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPRecordSection)objDAL;
		}

		public static IDALRPSection CreateDALRPSection()
		{
			string strClassNamespace = AssemblyPath + ".DALRPSection";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPSection)objDAL;
		}

		public static IDALRPSectionField CreateDALRPSectionField()
		{
			string strClassNamespace = AssemblyPath + ".DALRPSectionField";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPSectionField)objDAL;
		}

		public static IDALRPTemplate CreateDALRPTemplate()
		{
			string strClassNamespace = AssemblyPath + ".DALRPTemplate";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPTemplate)objDAL;
		}

		public static IDALRPTemplateDesign CreateDALRPTemplateDesign()
		{
			string strClassNamespace = AssemblyPath + ".DALRPTemplateDesign";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALRPTemplateDesign)objDAL;
		}

		public static IDALSLGoods CreateDALSLGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoods";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLGoods)objDAL;
		}

		public static IDALSLGoodsExt CreateDALSLGoodsExt()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoodsExt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLGoodsExt)objDAL;
		}

		public static IDALSLGoodsType CreateDALSLGoodsType()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoodsType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLGoodsType)objDAL;
		}

		public static IDALSLGoodsVoucher CreateDALSLGoodsVoucher()
		{
			string strClassNamespace = AssemblyPath + ".DALSLGoodsVoucher";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLGoodsVoucher)objDAL;
		}

		public static IDALSLLeaseGoods CreateDALSLLeaseGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLLeaseGoods";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLLeaseGoods)objDAL;
		}

		public static IDALSLPartGoods CreateDALSLPartGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLPartGoods";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLPartGoods)objDAL;
		}

		public static IDALSLSellGoods CreateDALSLSellGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLSellGoods";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLSellGoods)objDAL;
		}

		public static IDALSLShopGoods CreateDALSLShopGoods()
		{
			string strClassNamespace = AssemblyPath + ".DALSLShopGoods";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSLShopGoods)objDAL;
		}

		public static IDALSptHandCard CreateDALSptHandCard()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCard";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptHandCard)objDAL;
		}

		public static IDALSptHandCardBill CreateDALSptHandCardBill()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardBill";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptHandCardBill)objDAL;
		}

		public static IDALSptHandCardEvt CreateDALSptHandCardEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardEvt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptHandCardEvt)objDAL;
		}

		public static IDALSptHandCardGrant CreateDALSptHandCardGrant()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardGrant";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptHandCardGrant)objDAL;
		}

		public static IDALSptHandCardType CreateDALSptHandCardType()
		{
			string strClassNamespace = AssemblyPath + ".DALSptHandCardType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptHandCardType)objDAL;
		}

		public static IDALSptShopVenue CreateDALSptShopVenue()
		{
			string strClassNamespace = AssemblyPath + ".DALSptShopVenue";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptShopVenue)objDAL;
		}

		public static IDALSptVenue CreateDALSptVenue()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenue";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenue)objDAL;
		}

		public static IDALSptVenueBill CreateDALSptVenueBill()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueBill";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueBill)objDAL;
		}

		public static IDALSptVenueBook CreateDALSptVenueBook()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueBook";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueBook)objDAL;
		}

		public static IDALSptVenueEntry CreateDALSptVenueEntry()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueEntry";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueEntry)objDAL;
		}

		public static IDALSptVenueEvt CreateDALSptVenueEvt()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueEvt";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueEvt)objDAL;
		}

		public static IDALSptVenueGrant CreateDALSptVenueGrant()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueGrant";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueGrant)objDAL;
		}

		public static IDALSptVenueInOut CreateDALSptVenueInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueInOut)objDAL;
		}

		public static IDALSptVenueMainTain CreateDALSptVenueMainTain()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueMainTain";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueMainTain)objDAL;
		}

		public static IDALSptVenuePos CreateDALSptVenuePos()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenuePos";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenuePos)objDAL;
		}

		public static IDALSptVenuePrice CreateDALSptVenuePrice()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenuePrice";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenuePrice)objDAL;
		}

		public static IDALSptVenueRunAnalyse CreateDALSptVenueRunAnalyse()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueRunAnalyse";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueRunAnalyse)objDAL;
		}

		public static IDALSptVenueType CreateDALSptVenueType()
		{
			string strClassNamespace = AssemblyPath + ".DALSptVenueType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALSptVenueType)objDAL;
		}

		public static IDALTKShopTicket CreateDALTKShopTicket()
		{
			string strClassNamespace = AssemblyPath + ".DALTKShopTicket";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKShopTicket)objDAL;
		}

		public static IDALTKTicket CreateDALTKTicket()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicket";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicket)objDAL;
		}

		public static IDALTKTicketAutoNo CreateDALTKTicketAutoNo()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketAutoNo";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketAutoNo)objDAL;
		}

		public static IDALTKTicketBill CreateDALTKTicketBill()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketBill";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketBill)objDAL;
		}

		public static IDALTKTicketPackage CreateDALTKTicketPackage()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketPackage";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketPackage)objDAL;
		}

		public static IDALTKTicketPackageInOut CreateDALTKTicketPackageInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketPackageInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketPackageInOut)objDAL;
		}

		public static IDALTKTicketShare CreateDALTKTicketShare()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketShare";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketShare)objDAL;
		}

		public static IDALTKTicketType CreateDALTKTicketType()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketType)objDAL;
		}

		public static IDALTKTicketVoucher CreateDALTKTicketVoucher()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketVoucher";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketVoucher)objDAL;
		}

		public static IDALTKTicketVoucherDetail CreateDALTKTicketVoucherDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALTKTicketVoucherDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTKTicketVoucherDetail)objDAL;
		}

		public static IDALTRCourse CreateDALTRCourse()
		{
			string strClassNamespace = AssemblyPath + ".DALTRCourse";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRCourse)objDAL;
		}

		public static IDALTRCourseTimeSection CreateDALTRCourseTimeSection()
		{
			string strClassNamespace = AssemblyPath + ".DALTRCourseTimeSection";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRCourseTimeSection)objDAL;
		}

		public static IDALTRCourseType CreateDALTRCourseType()
		{
			string strClassNamespace = AssemblyPath + ".DALTRCourseType";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRCourseType)objDAL;
		}

		public static IDALTRShopCourse CreateDALTRShopCourse()
		{
			string strClassNamespace = AssemblyPath + ".DALTRShopCourse";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRShopCourse)objDAL;
		}

		public static IDALTRTimeSection CreateDALTRTimeSection()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTimeSection";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRTimeSection)objDAL;
		}

		public static IDALTRTrainReg CreateDALTRTrainReg()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainReg";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRTrainReg)objDAL;
		}

		public static IDALTRTrainSign CreateDALTRTrainSign()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainSign";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRTrainSign)objDAL;
		}

		public static IDALTRTrainSignBack CreateDALTRTrainSignBack()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainSignBack";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRTrainSignBack)objDAL;
		}

		public static IDALTRTrainerFee CreateDALTRTrainerFee()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainerFee";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRTrainerFee)objDAL;
		}

		public static IDALTRTrainerInOut CreateDALTRTrainerInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALTRTrainerInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTRTrainerInOut)objDAL;
		}

		public static IDALTest CreateDALTest()
		{
			string strClassNamespace = AssemblyPath + ".DALTest";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALTest)objDAL;
		}

		public static IDALWXBillDetail CreateDALWXBillDetail()
		{
			string strClassNamespace = AssemblyPath + ".DALWXBillDetail";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXBillDetail)objDAL;
		}

		public static IDALWXBillMaster CreateDALWXBillMaster()
		{
			string strClassNamespace = AssemblyPath + ".DALWXBillMaster";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXBillMaster)objDAL;
		}

		public static IDALWXEmp CreateDALWXEmp()
		{
			string strClassNamespace = AssemblyPath + ".DALWXEmp";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXEmp)objDAL;
		}

		public static IDALWXEmpInOut CreateDALWXEmpInOut()
		{
			string strClassNamespace = AssemblyPath + ".DALWXEmpInOut";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXEmpInOut)objDAL;
		}

		public static IDALWXMedia CreateDALWXMedia()
		{
			string strClassNamespace = AssemblyPath + ".DALWXMedia";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXMedia)objDAL;
		}

		public static IDALWXMenu CreateDALWXMenu()
		{
			string strClassNamespace = AssemblyPath + ".DALWXMenu";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXMenu)objDAL;
		}

		public static IDALWXResponse CreateDALWXResponse()
		{
			string strClassNamespace = AssemblyPath + ".DALWXResponse";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXResponse)objDAL;
		}

		public static IDALWXService CreateDALWXService()
		{
			string strClassNamespace = AssemblyPath + ".DALWXService";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXService)objDAL;
		}

		public static IDALWXTicketBill CreateDALWXTicketBill()
		{
			string strClassNamespace = AssemblyPath + ".DALWXTicketBill";
			object objDAL = CreateObject(AssemblyPath, strClassNamespace);
			return (IDALWXTicketBill)objDAL;
		}
	}

}
