/*
 * Four stacked public labels, like ucEmpApp01 but with a course-name line, all overwritten by
 * callers.
 */
using System.Windows.Forms;
namespace HTNSWTMonitor
{
	public partial class ucEmpTrain : UserControl
	{
		public ucEmpTrain()
		{
			InitializeComponent();
		}
	}
}
