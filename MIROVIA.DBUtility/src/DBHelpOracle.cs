/*
 * Declares an internal class with no members, so it holds no state and offers no behaviour.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Win32;

namespace MIROVIA.DBUtility
{
   internal class DBHelpOracle
   {
   }
}
