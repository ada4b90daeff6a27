/*
 * Dialog that lists the receivers of the current installation whose article has the frequency in
 * the static _frequence, and returns the chosen receiver's Id. The caller must set _frequence
 * before constructing, because the constructor reads it when it fills the grid. The constructor
 * takes the shared resources and datasets from formMain, translates the texts, then matches each
 * dtRx row's Articolo against dtDevice Name and Frequence. On OK the selected row's hidden Id goes
 * into _idRicevitore, which stays 0 if no row is selected.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Roller.dati;

namespace Roller.ralvitra_forms
{
	public partial class formAssociaDispositivo : Form
	{
		public static System.Resources.ResourceManager rm;
		public static dsProgetto ds;
		public static dsDatas dsDatas;
		public static byte _frequence = 0;   // frequenza dell'articolo del telecomando
		public int _idRicevitore = 0;         // ricevitore scelto
		private string _impianto = "";

		public formAssociaDispositivo()
		{ InitializeComponent();
			rm = formMain.rm;
			ds = formMain.ds;
			dsDatas = formMain.dsDatas;
			_impianto = formMain._idImpianto;
			GlobalizeApp();
			// ricevitori dell'impianto con la stessa frequenza del telecomando
			for (int i = 0; i < ds.dtRx.Rows.Count; i++)
			{ if (ds.dtRx.Rows[i]["Impianto"].ToString() == _impianto)
				{ string articolo = ds.dtRx.Rows[i]["Articolo"].ToString();
				  // The (byte) cast needs Frequence to be stored as a byte, or it throws
				  // InvalidCastException.
				  for (int j = 0; j < dsDatas.dtDevice.Rows.Count; j++)
				  { if ((string)dsDatas.dtDevice.Rows[j]["Name"] == articolo && (byte)dsDatas.dtDevice.Rows[j]["Frequence"] == _frequence)
				    { ricevitoriDataGridView.Rows.Add(ds.dtRx.Rows[i]["Id"],
				                                      ds.dtRx.Rows[i]["Nome"].ToString(),
				                                      rm.GetString(articolo),
				                                      ds.dtRx.Rows[i]["Descrizione"].ToString());
				    }
				  } // end for dtDevice
				}
			} // end for dtRx
		}// end formAssociaDispositivo
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			this.Text = rm.GetString("0455");
			// Column 0 is the hidden Id and keeps its designer header.
			ricevitoriDataGridView.Columns[1].HeaderText = rm.GetString("0062");
			ricevitoriDataGridView.Columns[2].HeaderText = rm.GetString("0108");
			ricevitoriDataGridView.Columns[3].HeaderText = rm.GetString("0063");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. restituisco il ricevitore scelto
		private void okButton_Click(object sender, EventArgs e)
		{ if (ricevitoriDataGridView.SelectedRows.Count == 1)
			   _idRicevitore = (int)ricevitoriDataGridView.SelectedRows[0].Cells[0].Value;
		}// end okButton_Click
	}
}
