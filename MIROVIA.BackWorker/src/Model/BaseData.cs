using GalaSoft.MvvmLight;

namespace MIROVIA.BackWorker.Model
{
    /// <summary>
    /// Common base of the list items: the numeric ID of a database row, the UUID of a save-data
    /// entry, the display name and the selection flag a list binds to.
    /// </summary>
    public class BaseData : ObservableObject
    {
        private int _ID;
        private string _UUID;
        private string _Name;
        private bool _IsSelected;

        public int ID
        {
            get { return _ID; }
            set { Set(ref _ID, value); }
        }

        public string UUID
        {
            get { return _UUID; }
            set { Set(ref _UUID, value); }
        }

        public string Name
        {
            get { return _Name; }
            set { Set(ref _Name, value); }
        }

        public bool IsSelected
        {
            get { return _IsSelected; }
            set { Set(ref _IsSelected, value); }
        }
    }
}
