/*
 * Lets the user pick a device category and then one device in it, then asks a Yes/No question and
 * opens a progress dialog to reset that device. The constructor copies the resource manager and
 * both datasets from formMain into static fields, which every handler here reads. Choosing a
 * category rebuilds the device list from dsDatas.dtDevice. Pressing OK looks the chosen device up
 * again by name and hands its code and frequency to formProgressivo through that class's static
 * members before showing it modally.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections; // per Arraylist
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{//-----------------------------------------------------------------09/09/09
	public partial class formResetta : Form
	{
		public static System.Resources.ResourceManager rm;
		public static dsProgetto ds;
		public static dsDatas dsDatas;
        private System.Collections.ArrayList _dispositiviIdNameCat = new System.Collections.ArrayList();
        private string _impianto = "";

		public formResetta()
		{ InitializeComponent();
			rm = formMain.rm;
			ds = formMain.ds;
			dsDatas = formMain.dsDatas;
			_impianto = formMain._idImpianto;
            GlobalizeApp();
		}// end formResetta
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
        {
            categoriaLabel.Text = rm.GetString("0116");
            articoloLabel.Text = rm.GetString("0108");
			okButton.Text = rm.GetString("0230") + "!";
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//..................................................... individuo il tipo di articolo
        private void categoriaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{ if (categoriaComboBox.SelectedItem != null)
			   { // svuoto comboboxArticoli
                 // Unbinding first clears the device list, so a category with no matching devices,
                 // or one with an empty Id, leaves the device combo empty rather than showing the
                 // previous category's devices.
                 articoloComboBox.DataSource = null;
                 _dispositiviIdNameCat = new System.Collections.ArrayList();
				 // recupero il valore selezionato
               Categoria it = (Categoria)categoriaComboBox.SelectedItem;
				 // An empty Id stops here, so the device combo stays unbound and OK does nothing
				 // because SelectedItem is null. Otherwise each dtDevice row whose Category equals
				 // the Id becomes a Dispositivo, and the (string) casts throw if any of those
				 // cells is DBNull.
				 if (it.Id != "")
				 { for (int i=0;i < dsDatas.dtDevice.Rows.Count;i++)
				    {   if ((string)dsDatas.dtDevice.Rows[i]["Category"] == it.Id)
                        {   _dispositiviIdNameCat.Add(new Dispositivo((string)dsDatas.dtDevice.Rows[i]["Name"],
                                                                     rm.GetString((string)dsDatas.dtDevice.Rows[i]["Name"]),
                                                                     (string)dsDatas.dtDevice.Rows[i]["Category"]));
                        }
				     } // end for
					 //passo datasource per presentare la lista
                     articoloComboBox.DataSource = _dispositiviIdNameCat;
                     // okButton_Click later matches the selected item's Id against the Name column
                     // of dtDevice.
                     articoloComboBox.DisplayMember = "Name";
                     articoloComboBox.ValueMember = "Id";
				 } // end if it.Id
			   } // end if SelectedItem != null
		}// end categoriaComboBox_SelectedIndexChanged

        private void categoriaComboBox_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void categoriaComboBox_DisplayMemberChanged(object sender, EventArgs e)
        {
        }

        private void okButton_Click(object sender, EventArgs e)
        {  try
           { if (articoloComboBox.SelectedItem != null)
		     { string msg = rm.GetString("0255");
               string caption = Properties.Settings.Default.ProductName;
		       MessageBoxButtons buttons = MessageBoxButtons.YesNo;
		       MessageBoxIcon icon = MessageBoxIcon.Question;
		       // Nothing happens unless the user answers Yes.
		       if (MessageBox.Show(this, msg, caption, buttons, icon) == DialogResult.Yes)
		       { // inizializzo semaforo di avanzamento
		         formProgressivo dlg = new formProgressivo();
		         dlg.Text = okButton.Text + "...";
                   Dispositivo kit = (Dispositivo)articoloComboBox.SelectedItem;
                   // Quotes in the Id are doubled for the filter expression, so an Id of a'b gives
                   // the filter Name = 'a''b'.
                   DataRow[] drs = dsDatas.dtDevice.Select("Name = '" + ("" + kit.Id).Replace("'", "''") + "'");
                   // The reset parameters are assigned only when exactly one row matches. With
                   // zero or several matches, formProgressivo._resetDevice keeps whatever values
                   // it already held.
                   if (drs.Length == 1)
                   {   bool customize = false;
                       uint customPlant = 0;
                       formProgressivo._resetDevice.Custom = customize;
                       // Code and Frequence are unboxed as byte, so these columns must hold byte
                       // values. Any other type throws InvalidCastException, which the catch below
                       // reports through SegnalazioneErrore.
                       formProgressivo._resetDevice.CodeDevice = (byte)drs[0]["Code"];
                       formProgressivo._resetDevice.CodePlant = customPlant;
                       formProgressivo._resetDevice.Frequence = (byte)drs[0]["Frequence"];
                   }
                   // These static members are the only inputs given to formProgressivo here, so
                   // they are set before ShowDialog.
                   formProgressivo._typeDevice = "ResetDevice";
                   dlg.ShowDialog(this);
                   // A form shown with ShowDialog is not disposed when it closes, so it is
                   // disposed explicitly once the modal dialog returns.
                   dlg.Dispose();
		       } // end if yes
		   } // end if articoloComboBox.SelectedItem != null
           } // end try
		   catch (Exception ex)
		   { ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
		   } // end catch
        }// end okButton_Click
    }
}
