/*
 * Lets the user pick a category and then one of its articles from dsDatas.dtDevice, and reads that
 * device's serial number and substitute code. On OK it fills the static fields of formProgressivo,
 * shows that dialog modally to run the "GetSerialNumber" operation, and copies the values it
 * leaves back into the two read-only boxes. The shared static state must be set before the dialog
 * is created and shown. categoriaComboBox is expected to hold Categoria items.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections; // per Arraylist
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{
	public partial class formCercaNumeroSeriale : Form
	{
		/// <summary>
		/// Static and shared by all instances: each constructor call overwrites it and dsDatas with
		/// formMain's current values.
		/// </summary>
		public static System.Resources.ResourceManager rm;
		public static dsDatas dsDatas;
        /// <summary>
        /// Dispositivo items for the chosen category, bound to articoloComboBox and rebuilt on
        /// every category change.
        /// </summary>
        private System.Collections.ArrayList _dispositiviIdNameCat = new System.Collections.ArrayList();

		public formCercaNumeroSeriale()
		{ InitializeComponent();
			// Must be assigned before GlobalizeApp, which reads every text from rm.
			rm = formMain.rm;
			dsDatas = formMain.dsDatas;
            GlobalizeApp();
		}// end formCercaNumeroSeriale
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
        {
            categoriaLabel.Text = rm.GetString("0116");
            articoloLabel.Text = rm.GetString("0108");
            numeroSerialeLabel.Text = rm.GetString("0239");
            codiceSostitutivoLabel.Text = rm.GetString("0240");
			okButton.Text = rm.GetString("0502");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//..................................................... individuo il tipo di articolo
        private void categoriaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{ if (categoriaComboBox.SelectedItem != null)
			   { // svuoto comboboxArticoli
                 // The combo is unbound and a new list is built, so the old list is never changed
                 // while it is still bound.
                 articoloComboBox.DataSource = null;
                 _dispositiviIdNameCat = new System.Collections.ArrayList();
				 // recupero il valore selezionato
               Categoria it = (Categoria)categoriaComboBox.SelectedItem;
				 // An empty Id leaves the article list empty. Otherwise only rows whose Category
				 // equals it.Id exactly are kept, and the display name is looked up in rm using
				 // the row's Name as the key.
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
                     articoloComboBox.DisplayMember = "Name";
                     articoloComboBox.ValueMember = "Id";
				 } // end if it.Id
			   } // end if SelectedItem != null
		}// end categoriaComboBox_SelectedIndexChanged
//..................................................... leggo numero seriale e codice sostitutivo
        private void okButton_Click(object sender, EventArgs e)
        {  try
           { if (articoloComboBox.SelectedItem != null)
		     { numeroSerialeTextBox.Text = "";
		       // Cleared first, so a cancelled, aborted or unmatched search leaves both boxes
		       // empty.
		       codiceSostitutivoTextBox.Text = "";
		       Dispositivo kit = (Dispositivo)articoloComboBox.SelectedItem;
               // The filter matches Name against kit.Id with single quotes doubled, so O'X becomes
               // 'O''X'. Zero or duplicate matches do nothing.
               DataRow[] drs = dsDatas.dtDevice.Select("Name = '" + ("" + kit.Id).Replace("'", "''") + "'");
               if (drs.Length == 1)
               {   // i telecomandi rispondono per layer: leggo il primo
                   // Layer 0 by default, and 1 for category "0018".
                   byte layer = 0;
                   if (kit.Category == "0018") layer = 1;
                   // Code is cast to byte, and both results are reset to 0 before the run.
                   formProgressivo._cercaNumeroSeriale.CodeDevice = (byte)drs[0]["Code"];
                   formProgressivo._cercaNumeroSeriale.Layer = layer;
                   formProgressivo._cercaNumeroSeriale.SerialNumber = 0;
                   formProgressivo._cercaNumeroSeriale.ReturnSubstituteCode = 0;
                   // Selects which operation formProgressivo performs, so it must be set before
                   // the dialog is shown.
                   formProgressivo._typeDevice = "GetSerialNumber";
                   // inizializzo semaforo di avanzamento
                   formProgressivo dlg = new formProgressivo();
                   dlg.Text = okButton.Text + "...";
                   // Results are shown only when the dialog returns OK and _abort is false.
                   if (dlg.ShowDialog(this) == DialogResult.OK)
                   {   if (!formProgressivo._abort)
                       {   numeroSerialeTextBox.Text = formProgressivo._cercaNumeroSeriale.SerialNumber.ToString();
                           codiceSostitutivoTextBox.Text = formProgressivo._cercaNumeroSeriale.ReturnSubstituteCode.ToString();
                       }
                   }
               }
		     } // end if articoloComboBox.SelectedItem != null
           } // end try
		   catch (Exception ex)
		   { ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
		   } // end catch
        }// end okButton_Click
    }
}
