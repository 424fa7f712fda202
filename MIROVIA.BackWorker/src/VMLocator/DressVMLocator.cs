/*
 * Creates one DressViewModel on first read of DressVM, returns that same instance afterwards, and
 * Cleanup forwards to it only once created.
 */
namespace MIROVIA.BackWorker.VMLocator
{
    public class DressVMLocator
    {
        private DressViewModel _vm;

        public DressViewModel DressVM => CreateVM();

        private DressViewModel CreateVM()
        {
            if (_vm == null)
            {
                _vm = new DressViewModel();
            }
            return _vm;
        }

        public void Cleanup()
        {
            _vm?.Cleanup();
        }
    }
}
