using System;
using System.Windows.Forms;

namespace Roller.ralvitra_forms
{
	public partial class formModificaNomePasswordTasti : Form
	{
		public static System.Resources.ResourceManager rm;
		// dati scambiati con il chiamante: impostati prima di ShowDialog, letti dopo OK
		public static bool _admin = false;               // utente "000": si modifica solo il nome
		public static bool[] _tastiabilitati = new bool[9];
		public static string _nome = "";
		public static string _password = "";             // quattro cifre
		public static string _titolo = "";
		private CheckBox[] _tasti;

		public formModificaNomePasswordTasti()
		{ InitializeComponent();
			rm = formMain.rm;
			_tasti = new CheckBox[] { tasto1CheckBox, tasto2CheckBox, tasto3CheckBox,
			                          tasto4CheckBox, tasto5CheckBox, tasto6CheckBox,
			                          tasto7CheckBox, tasto8CheckBox, tasto9CheckBox };
			GlobalizeApp();
		}// end formModificaNomePasswordTasti
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			nomeLabel.Text = rm.GetString("0062");
			passwordLabel.Text = rm.GetString("0278");
			tastiGroupBox.Text = rm.GetString("0280");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. presento i dati ricevuti
		private void formModificaNomePasswordTasti_Load(object sender, EventArgs e)
		{
			this.Text = _titolo;
			nomeTextBox.Text = _nome;
			passwordNumericUpDown.Value = Convert.ToDecimal(_password);
			for (int i = 0; i < _tasti.Length; i++)
			{
				_tasti[i].Checked = _tastiabilitati[i];
			}
			passwordNumericUpDown.Enabled = !_admin;
			tastiGroupBox.Enabled = !_admin;
		}// end formModificaNomePasswordTasti_Load
//.............................................. restituisco i dati modificati
		private void okButton_Click(object sender, EventArgs e)
		{
			_nome = nomeTextBox.Text;
			_password = Convert.ToInt32(passwordNumericUpDown.Value).ToString("0000");
			_tastiabilitati = new bool[9];
			for (int i = 0; i < _tasti.Length; i++)
			{
				_tastiabilitati[i] = _tasti[i].Checked;
			}
		}// end okButton_Click
	}
}
