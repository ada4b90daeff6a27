/*
 * Shows clients or users from ds in a read-only grid, chosen by the static _idxTipoRubrica that
 * the caller sets before construction. On OK, the Ids of the selected rows are returned through
 * static fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections; // per Arraylist
using Roller.dati;

namespace Roller.ralvitra_forms
{
	public partial class formListaRubrica : Form
	{
		public static System.Resources.ResourceManager rm;
		public static dsProgetto ds;
		/// <summary>
		/// Read by both the constructor and GlobalizeApp, so it must be set before new.
		/// </summary>
		public static int _idxTipoRubrica = 0;       // 0 = clienti, 1 = operatori
		public static string _idCliente = "";         // cliente scelto
		public static string[] _idOperatoriArr = null;  // operatori scelti

		public formListaRubrica()
		{ InitializeComponent();
			rm = formMain.rm;
			ds = formMain.ds;
			// Reset on every construction, so a cancelled dialog leaves "" and null.
			_idCliente = "";
			_idOperatoriArr = null;
			GlobalizeApp();
			// Only the designer columns are shown; column 0 is the hidden Id.
			rubricaDataGridView.AutoGenerateColumns = false;
			if (_idxTipoRubrica == 0)
			{ // un solo cliente
			  rubricaDataGridView.MultiSelect = false;
			  rubricaDataGridView.DataSource = new DataView(ds.dtClienti);
			}
			else
			{ // uno o più operatori
			  rubricaDataGridView.MultiSelect = true;
			  rubricaDataGridView.DataSource = new DataView(ds.dtUtenti);
			}
		}// end formListaRubrica
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			if (_idxTipoRubrica == 0)
				this.Text = rm.GetString("0453");
			else
				this.Text = rm.GetString("0454");
			// Columns 1 to 3 are Nome, Cognome and Azienda.
			rubricaDataGridView.Columns[1].HeaderText = rm.GetString("0062");
			rubricaDataGridView.Columns[2].HeaderText = rm.GetString("0110");
			rubricaDataGridView.Columns[3].HeaderText = rm.GetString("0037");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. nessuna riga scelta all'apertura
		private void formListaRubrica_Shown(object sender, EventArgs e)
		{
			// Removes the default first-row selection, so OK with nothing chosen returns nothing.
			rubricaDataGridView.ClearSelection();
		}
//.............................................. restituisco la scelta
		private void okButton_Click(object sender, EventArgs e)
		{ ArrayList scelti = new ArrayList();
			// Collects the column 0 Id of each selected row in grid order. _idCliente gets the
			// first one, and the array is empty but not null when nothing is selected.
			for (int i = 0; i < rubricaDataGridView.Rows.Count; i++)
			{ if (rubricaDataGridView.Rows[i].Selected)
				 scelti.Add(rubricaDataGridView.Rows[i].Cells[0].Value.ToString());
			}
			if (scelti.Count > 0)
			   _idCliente = (string)scelti[0];
			_idOperatoriArr = (string[])scelti.ToArray(typeof(string));
		}// end okButton_Click
	}
}
