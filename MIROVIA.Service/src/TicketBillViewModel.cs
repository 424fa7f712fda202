/*
 * Bundles a list of ticket bill link records with one ticket payment record so both travel
 * together as a single object.
 */
using System.Collections.Generic;
using MIROVIA.BLL;
using MIROVIA.Model;

namespace MIROVIA.Service
{
    public class TicketBillViewModel
    {
        /// <summary>
        /// 机票关联信息
        /// </summary>
        public List<TKTicketBillInfo> ListTicketBill
        {
            get { return _listTicketBill; }
            set { _listTicketBill = value; }
        }
        /// <summary>
        /// 机票支出信息
        /// </summary>
        public SavePayInfo PayInfo
        {
            get { return _PayInfo; }
            set { _PayInfo = value; }
        }
        /// <summary>
        /// Both fields start as empty objects, so the getters return non-null until a caller
        /// assigns null.
        /// </summary>
        private List<TKTicketBillInfo> _listTicketBill = new List<TKTicketBillInfo>();//机票信息关联
        private SavePayInfo _PayInfo = new SavePayInfo();//机票支出信息


    }
}
