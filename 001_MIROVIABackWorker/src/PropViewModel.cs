using MIROVIA.BackWorker.Model;
using System.Collections.ObjectModel;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// 道具: the view model of the prop windows. It holds the list the prop window fills from
    /// ItemProps for the chosen prop type.
    /// </summary>
    public class PropViewModel : ViewModel
    {
        private ObservableCollection<Prop> _PropSearchList;

        /// <summary>
        /// 道具搜索列表
        /// </summary>
        public ObservableCollection<Prop> PropSearchList
        {
            set { Set(ref _PropSearchList, value); }
            get { return _PropSearchList; }
        }

        protected override void Clear()
        {
            if (PropSearchList != null)
            {
                PropSearchList.Clear();
            }
        }

        protected override void InitCommand()
        {
        }

        protected override void RegMessenger()
        {
        }
    }
}
