/*
 * Pairs the generic DAL base with the ticket package model and its interface.
 */
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// MIROVIA.DALSQL.DALTKTicketPackage:门票套票表数据访问层
	/// </summary>
	public class DALTKTicketPackage:DAL<Model.TKTicketPackageInfo>,IDAL.IDALTKTicketPackage
	{
		/// <summary>
		/// Does nothing beyond running the base constructor.
		/// </summary>
		public DALTKTicketPackage()
		{
		}
	}
}
