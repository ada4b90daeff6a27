/*
 * Lets the user view and edit the receiver types of a customized plant. The constructor lists only
 * plants whose Personalizzato flag is set, binds them to the combo and preselects formMain's
 * current plant. Each plant selection rebinds the grid to a filtered view of ds.dtTipologia, so
 * grid edits go straight into that shared table. OK accepts and Cancel rejects the pending changes
 * of the whole table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections; // per Arraylist
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{//--07/10/09
	public partial class formTipologieRicevitori : Form
	{ private System.Collections.ArrayList _impiantiIdName = new System.Collections.ArrayList();
		public static System.Resources.ResourceManager rm;
		public static dsProgetto ds;
		private string _impianto = "";
		
		public formTipologieRicevitori()
		{ InitializeComponent();
			rm = formMain.rm;
			ds = formMain.ds;
			_impianto = formMain._idImpianto;
			GlobalizeApp();
		    impiantoComboBox.DataSource = null;
            _impiantiIdName.Clear();
            for (int i=0;i < ds.dtImpianti.Rows.Count;i++)
              { if ((bool)ds.dtImpianti.Rows[i]["Personalizzato"])
                   _impiantiIdName.Add(new Impianto(ds.dtImpianti.Rows[i]["Id"].ToString(),
                                                    (string)ds.dtImpianti.Rows[i]["Nome"]));
              }
		    impiantoComboBox.DataSource = _impiantiIdName;
            impiantoComboBox.DisplayMember = "Name";
            impiantoComboBox.ValueMember = "Id";
            // se ho qualcosa come valore già settato
		    if (_impianto != "")
		    { foreach(Impianto item in _impiantiIdName)
			    {   if (item.Id == _impianto)
				       _impianto = item.Name;
			    } // end foreach
			   // The stored plant Id is first replaced by the matching plant's Name, because
			   // FindStringExact searches the display text. With Id "3" named "Nord", the combo is
			   // searched for "Nord". If no customized plant has that Id, the Id itself is
			   // searched, which normally gives -1 and no selection.
			   impiantoComboBox.SelectedIndex = impiantoComboBox.FindStringExact(_impianto);
		    } // end if _impianto
		}
//.............................................. corpo del programma continua
		private void GlobalizeApp()
		{
          this.Text =  rm.GetString("0120") + "...";
          impiantoLabel.Text = rm.GetString("0033") + ":";
          tipologieLabel.Text = rm.GetString("0109") + ":";
          tipologieDataGridView.Columns[0].HeaderText = "n°";
          tipologieDataGridView.Columns[1].HeaderText = rm.GetString("0062");
          tipologieDataGridView.Columns[2].HeaderText = rm.GetString("0063");
          okButton.Text = rm.GetString("0104");
          annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
        private void impiantoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {    if (impiantoComboBox.SelectedValue != null)
	       { // recupero il valore selezionato, che è una stringa
	         string idImpianto = impiantoComboBox.SelectedValue.ToString();
             // Only current rows whose Impianto equals the selected Id are shown, with quotes
             // doubled for the filter. The view sits over ds.dtTipologia itself, so grid edits
             // change that table.
             DataView tipologie = new DataView(ds.dtTipologia, "Impianto = '" + idImpianto.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
		     tipologieDataGridView.Columns[0].DataPropertyName = "Code";
		     tipologieDataGridView.Columns[1].DataPropertyName = "Nome";
		     tipologieDataGridView.Columns[2].DataPropertyName = "Descrizione";
		     // Turning off auto generation keeps the grid to the three designer columns, bound to
		     // Code, Nome and Descrizione.
		     tipologieDataGridView.AutoGenerateColumns = false;
		     tipologieDataGridView.DataSource = tipologie;
	       } // end if sel != null
       }//.................................... annulla
        private void annullaButton_Click(object sender, EventArgs e)
        {   ds.dtTipologia.RejectChanges();
        }//................................... accetta
        private void okButton_Click(object sender, EventArgs e)
        {
           // AcceptChanges marks all rows as unchanged in memory and writes nothing elsewhere.
           ds.dtTipologia.AcceptChanges();
        }

        private void tipologieDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {// visualizzo l'errore sulla riga e sulla cella
	    // Only constraint violations, such as a duplicate key, are shown on the row and cell and
	    // then swallowed. Other data errors keep the grid's default handling.
	    if(e.Exception is ConstraintException)
	    {   DataGridView view = (DataGridView)sender;
		    view.Rows[e.RowIndex].ErrorText = e.Exception.Message;
		    view.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
		    e.ThrowException = false;
	    } // end if
        }
    }
}
