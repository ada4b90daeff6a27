using System;
using System.Windows.Forms;

namespace Roller.ralvitra_forms
{
	public partial class formDuplica : Form
	{
		public static System.Resources.ResourceManager rm;
		public static int _numberof = 1;   // numero di copie da creare

		public formDuplica()
		{ InitializeComponent();
			rm = formMain.rm;
			GlobalizeApp();
		}// end formDuplica
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			numeroLabel.Text = rm.GetString("0459") + ":";
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. restituisco il numero di copie
		private void okButton_Click(object sender, EventArgs e)
		{
			_numberof = Convert.ToInt32(numeroNumericUpDown.Value);
		}// end okButton_Click
	}
}
