using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
	/// <summary>
	/// DALTKTicket
	/// </summary>
	public class DALTKTicket
       : DAL<TKTicketInfo>, MIROVIA.IDAL.IDALTKTicket
	{
	}
}
