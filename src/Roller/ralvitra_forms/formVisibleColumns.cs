/*
 * Shows one checkbox per column of a grid on the owning formMain, chosen by _tipo, and on OK
 * writes the ticks back into formMain's matching static visibility array. _tipo must be set and
 * the owner must be a formMain before the form loads.
 */
using System;
using System.Windows.Forms;

namespace Roller.ralvitra_forms
{
	public partial class formVisibleColumns : Form
	{
		public static System.Resources.ResourceManager rm;
		public string _tipo = "";     // "rubrica", "impianti", "rx", "tx"
		public string _tipodett = ""; // Tag della griglia dispositivi
		/// <summary>
		/// Holds a reference to one of formMain's static arrays, so writing into it changes
		/// formMain's array directly.
		/// </summary>
		private bool[] _visibleColumn = null;

		public formVisibleColumns()
		{ InitializeComponent();
			rm = formMain.rm;
			GlobalizeApp();
		}// end formVisibleColumns
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			this.Text = rm.GetString("0500") + "...";
			colonneLabel.Text = rm.GetString("0501") + ":";
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. una spunta per colonna della griglia del chiamante
		private void formVisibleColumns_Load(object sender, EventArgs e)
		{
			formMain fm = (formMain)this.Owner;
			DataGridView griglia = null;
			// An unmatched _tipo leaves _visibleColumn null, so the list stays empty and OK
			// changes nothing.
			switch (_tipo)
			{
				case "rubrica":
					griglia = fm.clientiDataGridView;
					_visibleColumn = formMain.visibleColumnRubrica;
					break;
				case "impianti":
					griglia = fm.impiantiDataGridView;
					_visibleColumn = formMain.visibleColumnImpianti;
					break;
				case "rx":
					griglia = fm.deviceDataGridView;
					_visibleColumn = formMain.visibleColumnRX;
					break;
				case "tx":
					// rx and tx share the same grid but keep separate arrays.
					griglia = fm.deviceDataGridView;
					_visibleColumn = formMain.visibleColumnTX;
					break;
			}
			if (_visibleColumn != null)
			{
				// Item i matches column i, so the grid needs at least as many columns as the
				// array; an array of 5 lists columns 0 to 4.
				for (int i = 0; i < _visibleColumn.Length; i++)
				{
					colonneCheckedListBox.Items.Add(griglia.Columns[i].HeaderText, griglia.Columns[i].Visible);
				}
			}
		}// end formVisibleColumns_Load
//.............................................. scrivo la scelta in formMain
		private void okButton_Click(object sender, EventArgs e)
		{
			if (_visibleColumn != null)
			{
				for (int i = 0; i < _visibleColumn.Length; i++)
				{
					// Only OK writes here; Cancel leaves the array untouched.
					_visibleColumn[i] = colonneCheckedListBox.GetItemChecked(i);
				}
			}
		}// end okButton_Click
	}
}
