using System;
using System.Windows.Forms;

namespace Roller.ralvitra_forms
{
	public partial class formModificaNomeSc : Form
	{
		public static System.Resources.ResourceManager rm;

		public formModificaNomeSc()
		{ InitializeComponent();
			rm = formMain.rm;
			GlobalizeApp();
		}// end formModificaNomeSc
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			nomeLabel.Text = rm.GetString("0062");
			codiceLabel.Text = rm.GetString("0240");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
	}
}
