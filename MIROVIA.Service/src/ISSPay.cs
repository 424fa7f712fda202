/*
 * Declares four operations over a BSNetPayInfo model or order code; three return bool, one returns
 * string.
 */
using MIROVIA.Model;

namespace MIROVIA.Service
{
    public interface ISSPay
    {
        bool Pay(BSNetPayInfo model);
        bool Counter(MIROVIA.Model.BSNetPayInfo model);

        bool QueryNetPay(MIROVIA.Model.BSNetPayInfo model);

        string QueryNetPayByOrderCode(string strOrderCode);
    }
}
