using System;
using System.Reflection;
using System.Windows.Forms;

namespace EdgeSync {
	public partial class fmAbout : Form {
		public fmAbout() {
			InitializeComponent();
			//Show the program's version
			lbVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
		}
	}
}
