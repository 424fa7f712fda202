using System.Collections.Generic;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 数据更新通知：窗体之间按链传递更新代码
    /// </summary>
    public interface IHTUpdate
    {
        /// <summary>
        /// Receives a notice; sender holds the names of the windows it has already passed.
        /// </summary>
        void UpdateData(int nCode, object objValue = null, List<object> sender = null);
        /// <summary>
        /// Passes a notice on to the parent and child windows.
        /// </summary>
        void NoticeTo(int nCode, object objValue = null, List<object> sender = null);
    }
}
