/*
 * Creates one BakViewModel on first read of BakVM, returns that same instance afterwards, and
 * Cleanup forwards to it only once created.
 */
namespace MIROVIA.BackWorker.VMLocator
{
    public class BakVMLocator
    {
        private BakViewModel _vm;

        public BakViewModel BakVM => CreateVM();

        private BakViewModel CreateVM()
        {
            if (_vm == null)
            {
                _vm = new BakViewModel();
            }
            return _vm;
        }

        public void Cleanup()
        {
            _vm?.Cleanup();
        }
    }
}
