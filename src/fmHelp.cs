using System.Windows.Forms;

namespace EdgeSync {
	public partial class fmHelp : Form {
		public fmHelp() {
			InitializeComponent();
		}
	}
}
