/*
 * Binds the generic DAL to HREmpAppInfo, exposed as IDALTest.
 */
using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    public class DALTest : DAL<HREmpAppInfo>,IDALTest
    {
    }
}
