/*
 * Shows a password dialog with two modes chosen by whether the repeat box is visible: checking an
 * entry against the expected password, or setting a new one that must be typed twice. On success
 * it sets DialogResult to OK to close the dialog; otherwise it warns, clears the wrong box and
 * refocuses it.
 */
using System;
using System.Windows.Forms;

namespace Roller.ralvitra_forms
{
	public partial class formModificaPassword : Form
	{
		public static System.Resources.ResourceManager rm;
		public string _password = "";

		public formModificaPassword()
		{ InitializeComponent();
			// Must run before GlobalizeApp, which reads rm for every caption.
			rm = formMain.rm;
			GlobalizeApp();
		}// end formModificaPassword
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			passwordLabel.Text = rm.GetString("0078") + ":";
			ripetiPasswordLabel.Text = rm.GetString("0450") + ":";
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. verifica o imposta la password
		private void okButton_Click(object sender, EventArgs e)
		{ if (ripetiPasswordTextBox.Visible)
			{ // nuova password: le due digitazioni devono coincidere
			  if (passwordTextBox.Text == ripetiPasswordTextBox.Text)
			  { this.DialogResult = DialogResult.OK;
			  }
			  else
			  { MessageBox.Show(this, rm.GetString("0451"), Properties.Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			    ripetiPasswordTextBox.Text = "";
			    ripetiPasswordTextBox.Focus();
			  }
			}
			else
			{ // password richiesta: deve essere quella dell'impianto
			  // _password starts empty, so if the caller never sets it, an empty entry passes.
			  if (passwordTextBox.Text == _password)
			  { this.DialogResult = DialogResult.OK;
			  }
			  else
			  { MessageBox.Show(this, rm.GetString("0452"), Properties.Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			    passwordTextBox.Text = "";
			    passwordTextBox.Focus();
			  }
			}
		}// end okButton_Click
	}
}
