/*
 * Deletes, duplicates and searches rows of the shared project DataSet ds from the main form's
 * grids, tree view and search bar, and backs ds up to disk on a timer. Deleting and duplicating
 * also maintain per-device tables whose names end in an Id, such as dtEERx_<id>, dtEEXp_<id> and
 * dtFlagUtentiTastiera_<id>, so that they stay in step with the dtRx, dtTx and dtTastiera rows.
 * Find fills messageListView with items whose Tag is "table:id", and messageListView_DoubleClick
 * splits that Tag to open the matching editor. Each change path sets progettoDaSalvare and
 * refreshes the tree view, and every handler passes exceptions to SegnalazioneErrore instead of
 * rethrowing.
 */
#region library

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Text;
using System.Resources;
using System.Diagnostics;
using Roller.dati;
using Roller.ralvitra_class;
using Roller.Properties;

#endregion library

namespace Roller
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Static state shared by every part of formMain; UsbPort starts at 0 and is not read
        /// anywhere in the code shown here.
        /// </summary>
        public static uint UsbPort = 0u;
        /// <summary>
        /// Culture name, set to "it-IT" at start-up.
        /// </summary>
        public static string strCulture = "it-IT";
        public static ImageList elencoImageList = new ImageList();
        public static ImageList elencoSmallImageList = new ImageList();
        /// <summary>
        /// Project DataSet that the delete, duplicate, search, double-click and backup code all
        /// read and change; besides its fixed tables it holds per-device tables added and removed
        /// by name.
        /// </summary>
        public static Roller.dati.dsProgetto ds = new Roller.dati.dsProgetto();
        public static Roller.dati.dsDatas dsDatas = new Roller.dati.dsDatas();
        public static Roller.dati.dsCap dsCap = new Roller.dati.dsCap();
        public static Roller.dati.dsSerialDatas dsSerialDatas = new Roller.dati.dsSerialDatas();
        /// <summary>
        /// Project file path; an empty string makes bkpTimer_Tick skip the backup, and otherwise
        /// the backup is written to the same folder.
        /// </summary>
        public static string _nomeProgetto = "";
        /// <summary>
        /// Visibility flags for grid columns, sized 16, 8, 8 and 16 for the impianti, RX, TX and
        /// rubrica grids.
        /// </summary>
        public static bool[] visibleColumnImpianti = new bool[16];
        public static bool[] visibleColumnRX = new bool[8];
        public static bool[] visibleColumnTX = new bool[8];
        public static bool[] visibleColumnRubrica = new bool[16];
        public static string tipologiaSelezionataTreeView = "";
        /// <summary>
        /// Id of the current impianto; Find compares each device's Impianto column with it when the
        /// search scope combo is at index 1.
        /// </summary>
        public static string _idImpianto = "";
        public static int _idOggetto = 0;
        public static bool _Multiselect = false;
        /// <summary>
        /// Stays null until another part of the form fills it.
        /// </summary>
        public static int[] _idOggetti = null;

        /// <summary>
        /// Holds an id and an output string for each of two layers.
        /// </summary>
        private struct Canale
        {
            public string IdLayer1;
            public string OutLayer1;
            public string IdLayer2;
            public string OutLayer2;
        }

        /// <summary>
        /// Deletes the rows selected in the visible grid after a Yes/No prompt, choosing the grid
        /// from the selected tree node's Tag; device rows are removed from the typed tables by Id,
        /// contacts and impianti through their bound rows, and a client still referenced elsewhere
        /// is kept.
        /// </summary>
        private void EliminaOggettoSelezionato()
        {
           try
            {
                bool delImpianto = false;
                // Does nothing while any owned form is open, so no dialog can still be showing a
                // row that is about to be deleted.
                if (base.OwnedForms.Length == 0)                                       // Se non ci sono form aperte
                {
                    // Also does nothing unless one of the three grids is visible and a tree node
                    // with a non-null Tag is selected.
                    if (impiantiDataGridView.Visible || deviceDataGridView.Visible || clientiDataGridView.Visible) // Se è visualizzata una delle griglie
                    {
                        if (elencoTreeView.SelectedNode != null)
                        {
                            if (elencoTreeView.SelectedNode.Tag != null)
                            {
                                // The Tag picks the grid: "impianti" uses the impianti grid and
                                // flags a tree rebuild, "clienti" and "operatori" share the
                                // clienti grid, and every other Tag falls through to the device
                                // grid.
                                string option = elencoTreeView.SelectedNode.Tag.ToString();
                                DataGridViewSelectedRowCollection selectedRows = null;
                                DataGridView thisDataGridView = null;
                                switch (option)
                                {
                                    case "impianti":
                                        thisDataGridView = this.impiantiDataGridView;
                                        selectedRows = this.impiantiDataGridView.SelectedRows;
                                        delImpianto = true;
                                        break;
                                    case "clienti":
                                    case "operatori":
                                        thisDataGridView = this.clientiDataGridView;
                                        selectedRows = this.clientiDataGridView.SelectedRows;
                                        break;
                                    default:
                                        thisDataGridView = this.deviceDataGridView;
                                        selectedRows = this.deviceDataGridView.SelectedRows;
                                        break;
                                }

                                // selectedRows is this same grid's SelectedRows collection, so the
                                // count checked here is the set the loop below walks.
                                if (thisDataGridView.SelectedRows.Count > 0)
                                {
                                    // Confirmation prompt using resource "0084"; any answer other
                                    // than Yes leaves the data untouched.
                                    DialogResult ret = MessageBox.Show(this, formMain.rm.GetString("0084"), Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                    if (ret == DialogResult.Yes)
                                    {
                                        // The grid's Tag names the kind of device it shows ("rx",
                                        // "tx", "card", "transponder", "tastiere"); a null Tag
                                        // leaves it empty, and then no device branch matches.
                                        string datagridviewTag = "";
                                        if (thisDataGridView.Tag != null)
                                        {
                                            datagridviewTag = thisDataGridView.Tag.ToString();
                                        }
                                        // BeginEdit and SuspendLayout are paired with ResumeLayout
                                        // and EndEdit after the loop, and they run only on the Yes
                                        // path.
                                        thisDataGridView.BeginEdit(true);
                                        thisDataGridView.SuspendLayout();
                                        foreach (DataGridViewRow selectedRow in selectedRows)
                                        {
                                            // Device rows are found in the typed tables by the Id
                                            // in cell 0 and removed with Rows.Remove, which takes
                                            // them out at once instead of marking them Deleted.
                                            if(thisDataGridView.Name == deviceDataGridView.Name)
                                            {
                                                // rimuovo i devices dalle matched list
                                                
                                                string _id = selectedRow.Cells[0].Value.ToString();

                                                // An RX row also owns the table dtEERx_<id>, which
                                                // is dropped together with it.
                                                if (datagridviewTag == "rx")
                                                {
                                                    DataRow[] _rows = formMain.ds.dtRx.Select("Id = '" + _id + "'");
                                                    if (_rows != null && _rows.Length > 0)
                                                    {
                                                        formMain.ds.dtRx.Rows.Remove(_rows[0]);
                                                        // rimuovo da eearray virtuale
                                                        for(int i = 0; i<ds.Tables.Count; i++)
                                                            if(ds.Tables[i].TableName == "dtEERx_" + _id)
                                                                ds.Tables.RemoveAt(i);
                                                    }
                                                }
                                                // TX, card and transponder devices all live in dtTx,
                                                // so one lookup serves the three Tags.
                                                if (datagridviewTag == "tx" || datagridviewTag == "card" || datagridviewTag == "transponder")
                                                {
                                                    DataRow[] _rows = formMain.ds.dtTx.Select("Id = '" + _id + "'");
                                                    if (_rows != null && _rows.Length > 0)
                                                        formMain.ds.dtTx.Rows.Remove(_rows[0]);
                                                }
                                                // A keypad row owns the table
                                                // dtFlagUtentiTastiera_<id>, which is dropped
                                                // together with it.
                                                if (datagridviewTag == "tastiere")
                                                {
                                                    DataRow[] _rows = formMain.ds.dtTastiera.Select("Id = '" + _id + "'");
                                                    if (_rows != null && _rows.Length > 0)
                                                    {
                                                        formMain.ds.dtTastiera.Rows.Remove(_rows[0]);
                                                        for(int i = 0; i<ds.Tables.Count; i++)
                                                            if(ds.Tables[i].TableName == "dtFlagUtentiTastiera_" + _id)
                                                                ds.Tables.RemoveAt(i);
                                                    }
                                                }                                                
                                            }
                                            else
                                            {
                                                // Contact and impianto rows are marked Deleted
                                                // through the DataRowView the grid row is bound to,
                                                // unless a check below clears delRecord.
                                                bool delRecord = true;
                                                if (option == "clienti")
                                                {
                                                    string _id = selectedRow.Cells[0].Value.ToString();
                                                    // The client with Id "1" is never deleted; message
                                                    // "0291" is shown and the row is kept.
                                                    if (_id == "1")
                                                    {
                                                        MessageBox.Show(this, formMain.rm.GetString("0291"), Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        delRecord = false;
                                                    }

                                                    if (delRecord)
                                                    {
                                                        // Every dtFlagUtentiTastiera_ table is searched for
                                                        // rows with this IdCliente and RangeClient=0; the
                                                        // text after the first '_' in each matching table
                                                        // name is collected, so a client used by tables _12
                                                        // and _30 gives "12,30,".
                                                        string _flag_string_id = "";
                                                        for (int i = 0; i < ds.Tables.Count; i++)
                                                            if (ds.Tables[i].TableName.StartsWith("dtFlagUtentiTastiera_"))
                                                            {
                                                                // The Id is inserted into the filter text between
                                                                // single quotes.
                                                                DataRow[] _clientRows = ds.Tables[i].Select("IdCliente = '" + _id + "' AND RangeClient=0");  // Cliente o Utente
                                                                if (_clientRows.Length > 0)
                                                                {
                                                                    _flag_string_id += ds.Tables[i].TableName.Split('_')[1] + ",";
                                                                    delRecord = false;
                                                                }
                                                            }
                                                        if (!delRecord)
                                                        {
                                                            // Message "0290" is followed by the collected table
                                                            // suffixes, and the client row is kept.
                                                            MessageBox.Show(this, formMain.rm.GetString("0290") + "\r\n" + _flag_string_id, Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        }
                                                    }
                                                }

                                                if (delRecord)
                                                {
                                                    ((DataRowView)selectedRow.DataBoundItem).Row.Delete();
                                                }
                                            }
                                        }
                                        // AcceptChanges commits the whole DataSet, so rows marked
                                        // Deleted above are removed from their tables and every
                                        // remaining row becomes Unchanged.
                                        ds.AcceptChanges();
                                        // Deleting an impianto rebuilds the "impianti" tree list;
                                        // every other deletion only re-runs the current tree click
                                        // to reload the grid.
                                        if (delImpianto)
                                            AggiornaTreeViewList("impianti");
                                        else
                                            AggiornaClickTreeView();
                                        thisDataGridView.ResumeLayout();
                                        thisDataGridView.EndEdit();
                                        // Marks the project as changed so that it gets saved.
                                        this.progettoDaSalvare = true;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a null cell value at cell 0, is handed to
                // SegnalazioneErrore and the rest of the loop is abandoned.
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }
        
        /// <summary>
        /// Asks formDuplica for a copy count and duplicates the single selected tx or card row that
        /// many times; other device Tags, or a selection of more or less than one row, copy
        /// nothing.
        /// </summary>
        private void dupplicaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deviceDataGridView.Visible)
            {
                if (deviceDataGridView.Tag != null)
                {
                    Roller.ralvitra_forms.formDuplica _formDuplica = new Roller.ralvitra_forms.formDuplica();
                    _formDuplica.Text = dupplicaToolStripMenuItem.Text;
                    if (_formDuplica.ShowDialog(this) == DialogResult.OK)
                    {
                        // The count is read from a static field of formDuplica after the dialog
                        // closes with OK.
                        int _numberof = Roller.ralvitra_forms.formDuplica._numberof;

                        string option = deviceDataGridView.Tag.ToString();
                        switch (option)
                        {
                            case "tx":
                            case "card":
                                if (deviceDataGridView.SelectedRows.Count == 1)
                                {
                                    Dupplica(option, deviceDataGridView.SelectedRows[0].Cells[0].Value.ToString(), _numberof);
                                }
                                break;
                        }
                        // The project is flagged as changed whenever the dialog returns OK, even
                        // when no copy was made.
                        this.progettoDaSalvare = true;
                    }
                }
            }
        }
        /// <summary>
        /// Appends _numberof copies of one dtTx row and registers each copy in the per-receiver
        /// tables named in the source row's DatiCanali text.
        /// </summary>
        private void Dupplica(string _tabletype, string _id, int _numberof)
        {
            try
            {
                if (_tabletype == "tx" || _tabletype == "card")
                {
                    DataRow[] _rows = formMain.ds.dtTx.Select("Id = '" + _id + "'");
                    // Continues only when the Id matches exactly one row; rows whose Obsoleto is
                    // true are never copied.
                    if (_rows.Length == 1)
                    {
                        if (!(bool)_rows[0]["Obsoleto"])
                        {
                            // A count of zero or less skips the loop, yet the project is still
                            // flagged and the tree refreshed below.
                            for (int i = 0; i < _numberof; i++)
                            {
                                // Most arguments are copied from the source row, but fixed values
                                // (0, false, DateTime.Now and a final true) fill several positions
                                // instead; the copy gets its own Id, which is read back from
                                // _retRow below.
                                Roller.dati.dsProgetto.dtTxRow _retRow = formMain.ds.dtTx.AdddtTxRow((string)_rows[0]["Articolo"], (string)_rows[0]["Nome"], 0, (string)_rows[0]["Impianto"],
                                    (string)_rows[0]["Cliente"], (string)_rows[0]["Code"], (string)_rows[0]["Tipologia"], (string)_rows[0]["DatiCanali"], DateTime.Now, (string)_rows[0]["Descrizione"],
                                    0, false, false, (bool)_rows[0]["AbilitaLayer2"], (UInt16)_rows[0]["CounterLayer1"], 0, (UInt16)_rows[0]["CounterLayer2"],
                                    (UInt16)_rows[0]["EePosition"], (uint)_rows[0]["CardRangeDa"], (uint)_rows[0]["CardRangeA"],
                                    (bool)_rows[0]["AbilitaTasto"], (bool)_rows[0]["DisabilitaAutoapprendimento"], true);

                                // An empty DatiCanali means the source is linked to no receiver,
                                // so the copy needs no extra table rows.
                                if ((string)_rows[0]["DatiCanali"] != "")                                       // refresh del dt eearray
                                {
                                    if (_tabletype == "card")
                                    {
                                        // Card format: entries split on ';', each holding its
                                        // value after the first ':'; for "a:5;b:no" a row is added
                                        // to dtEEXp_5 and "no" is skipped.
                                        string[] _source = _rows[0]["DatiCanali"].ToString().Split(';');
                                        for (int z = 0; z < _source.Length; z++)
                                        {
                                            string _valuesource = _source[z];
                                            // An entry with no ':' makes the [1] index throw,
                                            // which lands in the catch and stops the duplication.
                                            string _valueString = _valuesource.Split(':')[1];

                                            // "", "no" and " " mean the slot is unused; any other
                                            // value that is not an integer makes Convert.ToInt32
                                            // throw into the catch.
                                            if ((_valueString != "" && _valueString != "no" && _valueString != " "))
                                            {
                                                int[] _randomId = { Convert.ToInt32(_valueString) };
                                                int[] _idDispositivo = { Convert.ToInt32(_retRow["Id"]) };
                                                // The new row holds the copy's Id as IdDispositivo,
                                                // 1 in the eighth position and "dtTx" as the source
                                                // table name.
                                                ds.Tables["dtEEXp_" + _valueString].Rows.Add(new object[] { null, _idDispositivo[0], 0, 0, 0, 0, 0, 1, "dtTx", 0, 0, 0, 0, 0 });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // TX format: sections split on '$', of which only the
                                        // first two are used; each section is split on ';' into
                                        // channels, of which only the first four are used, and
                                        // each channel reads "k:index|k:idUscita".
                                        string[] _source = _rows[0]["DatiCanali"].ToString().Split('$');

                                        for (int z = 0; z < _source.Length; z++)
                                        {
                                            if (z < 2)
                                            {
                                                string _valuesource = _source[z];
                                                string[] _canali = _valuesource.Split(';');

                                                for (int a = 0; a < _canali.Length; a++)
                                                {
                                                    if (a < 4)
                                                    {
                                                        // Worked example: the channel "a:0|b:7" gives _index
                                                        // "0" and _idUscita "7", so the copy is registered
                                                        // in dtEERx_7.
                                                        string _index = _canali[a].Split('|')[0].Split(':')[1];
                                                        string _idUscita = _canali[a].Split('|')[1].Split(':')[1];

                                                        // Channels in the first section write 1 in the
                                                        // eighth position of the new row.
                                                        if (z == 0)
                                                        {
                                                            if ((_idUscita != "" && _idUscita != "no" && _idUscita != " "))
                                                            {
                                                                int[] _randomId = { Convert.ToInt32(_idUscita) };
                                                                int[] _idDispositivo = { Convert.ToInt32(_retRow["Id"]) };
                                                                // A receiver table that does not exist is skipped,
                                                                // and a row already present for this device Id is
                                                                // not added again.
                                                                if (ds.Tables["dtEERx_" + _idUscita] != null)
                                                                {
                                                                    DataRow[] _exist = ds.Tables["dtEERx_" + _idUscita].Select("IdDispositivo = '" + _idDispositivo[0] + "'");
                                                                    if (_exist.Length == 0)
                                                                    {
                                                                        ds.Tables["dtEERx_" + _idUscita].Rows.Add(new object[] { null, _idDispositivo[0], 0, 0, 0, 0, 0, 1, "dtTx", 0, 0, 0, 0, 0 });
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Channels in the second section write 2 in the
                                                        // eighth position, with the same existence and
                                                        // duplicate checks.
                                                        if (z == 1)
                                                        {
                                                            if ((_idUscita != "" && _idUscita != "no" && _idUscita != " "))
                                                            {
                                                                int[] _randomId = { Convert.ToInt32(_idUscita) };
                                                                int[] _idDispositivo = { Convert.ToInt32(_retRow["Id"]) };
                                                                if (ds.Tables["dtEERx_" + _idUscita] != null)
                                                                {
                                                                    DataRow[] _exist = ds.Tables["dtEERx_" + _idUscita].Select("IdDispositivo = '" + _idDispositivo[0] + "'");
                                                                    if (_exist.Length == 0)
                                                                    {
                                                                        ds.Tables["dtEERx_" + _idUscita].Rows.Add(new object[] { null, _idDispositivo[0], 0, 0, 0, 0, 0, 2, "dtTx", 0, 0, 0, 0, 0 });
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Runs once after every copy is made, and only for a source row that
                            // is not obsolete.
                            this.progettoDaSalvare = true;
                            AggiornaClickTreeView();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }


        /// <summary>
        /// Shows or hides the search panel, keeping the button's Checked state equal to whether
        /// Panel2 is visible.
        /// </summary>
        private void CercaStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (areaSplitContainer.Panel2Collapsed)
                {
                    areaSplitContainer.Panel2Collapsed = false;
                    CercaStripButton.Checked = true;
                }
                else
                {
                    areaSplitContainer.Panel2Collapsed = true;
                    CercaStripButton.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Opens the editor for the double-clicked search result, using the "table:id" Tag that
        /// Find wrote on the item.
        /// </summary>
        private void messageListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (messageListView.SelectedItems.Count > 0)
                {
                    if (messageListView.SelectedItems[0].Tag != null)
                    {
                        // For a Tag such as "dtTx:12", tablename is "dtTx" and id is "12".
                        string tablename = messageListView.SelectedItems[0].Tag.ToString().Split(':')[0];
                        string id        = messageListView.SelectedItems[0].Tag.ToString().Split(':')[1];
                        // Nothing happens if the Id is no longer in the table, for example after
                        // the row was deleted.
                        DataRow[] _dr    = ds.Tables[tablename].Select("Id = '" + id + "'");
                        if (_dr.Length > 0)
                        {
                            // apro la property sheet dell'oggetto selezionato
                            if (tablename == "dtTx")
                            {
                                // In dtTx, Tipologia "0018" opens as "tx", "0019" as "card" and
                                // "0125" as "transponder"; any other code opens nothing.
                                if (_dr[0]["Tipologia"].ToString() == "0018")
                                    VisualizzaPropertyDispositivo(_dr[0]["Impianto"].ToString(), "tx", _dr[0]["Id"].ToString());
                                if (_dr[0]["Tipologia"].ToString() == "0019")
                                    VisualizzaPropertyDispositivo(_dr[0]["Impianto"].ToString(), "card", _dr[0]["Id"].ToString());
                                if (_dr[0]["Tipologia"].ToString() == "0125")
                                    VisualizzaPropertyDispositivo(_dr[0]["Impianto"].ToString(), "transponder", _dr[0]["Id"].ToString());
                            }
                            if (tablename == "dtRx") 
                            {
                                // In dtRx, only rows with Categoria "0020" open a device sheet.
                                if (_dr[0]["Categoria"].ToString() == "0020")
                                    VisualizzaPropertyDispositivo(_dr[0]["Impianto"].ToString(), "rx", _dr[0]["Id"].ToString());
                            }
                            if (tablename == "dtImpianti")
                            {
                                // Impianti, operators and clients open their edit dialogs in
                                // modify mode with the row's Id.
                                NuovoModificaImpianto(true, _dr[0]["Id"].ToString());
                            }
                            if (tablename == "dtUtenti")
                            {
                                NuovoModificaContatto(true, "operatori", _dr[0]["Id"].ToString());
                            }
                            if (tablename == "dtClienti")
                            {
                                NuovoModificaContatto(true, "clienti", _dr[0]["Id"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// The toolbar button and the Enter key in the search box run the same search.
        /// </summary>
        private void findToolStripButton_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void findToolStripTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Find();
            }
        }
        
        /// <summary>
        /// Searches dtRx, dtTx, dtUtenti and dtClienti column by column for the typed text and
        /// lists each hit once in messageListView, with its Tag set to "table:id" for the
        /// double-click handler.
        /// </summary>
        private void Find()
        {
            try
            {
                // The text is trimmed; an empty box returns early and leaves the previous results
                // in the list.
                string _letter = findToolStripTextBox.Text.Trim();
                if (_letter != "")
                {
                    // Single quotes are doubled and each of [, ], * and % is wrapped in brackets
                    // so that it matches literally inside LIKE; "O'Neil 50%" becomes "O''Neil
                    // 50[%]".
                    string _filterLetter = System.Text.RegularExpressions.Regex.Replace(_letter.Replace("'", "''"), @"[\[\]*%]", "[$0]");
                    // Results are rebuilt from scratch, and the title shows resource "0245"
                    // followed by the raw text.
                    messageListView.Items.Clear();
                    titleLogToolStripLabel.Text = formMain.rm.GetString("0245") + ": " + _letter;
                    for (int i = 0; i < ds.Tables.Count; i++)
                    {
                        if(ds.Tables[i].TableName == "dtRx" ||
                            ds.Tables[i].TableName == "dtTx" ||
                            ds.Tables[i].TableName == "dtUtenti" ||
                            ds.Tables[i].TableName == "dtClienti")
                        {
                            // Every column except Id is searched, so one row can match several
                            // times; the Name key below keeps one item per row.
                            for (int j = 0; j < ds.Tables[i].Columns.Count; j++)
                            {
                                // ogni colonna della tabella ricerco il contentuto
                                if (ds.Tables[i].Columns[j].ColumnName != "Id")
                                {
                                    DataRow[] _retRows = null;
                                    // String columns are matched by substring: "%abc%" finds any
                                    // value containing abc.
                                    if (ds.Tables[i].Columns[j].DataType == typeof(string))
                                    {
                                        _retRows = ds.Tables[i].Select(ds.Tables[i].Columns[j].ColumnName + " LIKE '%" + _filterLetter + "%'");
                                    }
                                    // Among UInt32 columns only the three serial-number columns
                                    // are searched, by exact value and only when the text parses
                                    // as a uint; "123" matches a serial of 123, while "12a"
                                    // searches none of them. Columns of other types are never
                                    // searched.
                                    if (ds.Tables[i].Columns[j].DataType == typeof(UInt32))
                                    {
                                        if (IsUint32(_letter.Trim()))
                                        {
                                            if (ds.Tables[i].Columns[j].ColumnName == "NumeroSerialeLayer1" ||
                                                ds.Tables[i].Columns[j].ColumnName == "NumeroSerialeLayer2" ||
                                                ds.Tables[i].Columns[j].ColumnName == "NumeroSeriale")
                                            {
                                                _retRows = ds.Tables[i].Select(ds.Tables[i].Columns[j].ColumnName + " = '" + _letter.Trim() + "'");
                                            }
                                        }
                                    }
                                    // _retRows stays null for columns of any type not handled
                                    // above.
                                    if (_retRows != null)
                                    {
                                        for (int k = 0; k < _retRows.Length; k++)
                                        {
                                            // compongo la lista
                                            ListViewItem _item = new ListViewItem();
                                            _item.Text = _retRows[k]["Id"].ToString();
                                            _item.Tag = ds.Tables[i].TableName + ":" + _retRows[k]["Id"].ToString();
                                            // un record trovato in più colonne compare una volta sola
                                            _item.Name = _item.Tag.ToString();
                                            if (messageListView.Items.ContainsKey(_item.Name)) continue;
                                            
                                            string _nomeDispositivo = "";
                                            string _descrizioneDispositivo = "";
                                            string _tipologiaDispositivo = "";
                                            string _impiantoDispositivo = "";
                                            bool _write = false;

                                            if (ds.Tables[i].TableName == "dtRx" || ds.Tables[i].TableName == "dtTx")
                                            {
                                                // Devices are filtered by the scope combo: index 0
                                                // lists all of them, index 1 only those whose
                                                // Impianto equals _idImpianto, and any other index
                                                // lists none because _write stays false.
                                                if (findToolStripComboBox.SelectedIndex == 0 || (findToolStripComboBox.SelectedIndex == 1 && _retRows[k]["Impianto"].ToString() == _idImpianto))
                                                {
                                                    _nomeDispositivo = (string)_retRows[k]["Nome"];
                                                    _descrizioneDispositivo = _retRows[k]["Descrizione"].ToString();
                                                    // The Articolo value is used as a resource key for
                                                    // the type text, and the impianto name is looked up
                                                    // in dtImpianti; it stays empty if no impianto
                                                    // matches.
                                                    _tipologiaDispositivo = rm.GetString((string)_retRows[k]["Articolo"]);

                                                    DataRow[] _impianti = formMain.ds.Tables["dtImpianti"].Select("Id = '" + _retRows[k]["Impianto"] + "'");
                                                    if (_impianti.Length > 0)
                                                    {
                                                        _impiantoDispositivo = _impianti[0]["Nome"].ToString();
                                                    }

                                                    _write = true;
                                                }
                                            }
                                            // For operators the columns show Nome, Cognome and
                                            // Azienda, with resource "0055" as the type.
                                            if (ds.Tables[i].TableName == "dtUtenti")
                                            {
                                                _tipologiaDispositivo = rm.GetString("0055");
                                                _nomeDispositivo = (string)_retRows[k]["Nome"];
                                                _descrizioneDispositivo = (string)_retRows[k]["Cognome"];
                                                _impiantoDispositivo = (string)_retRows[k]["Azienda"];
                                                _write = true;

                                            }
                                            // Clients fill the same columns with resource "0054"
                                            // as the type; the client's dtTx devices are also
                                            // listed, ahead of the client's own item.
                                            if (ds.Tables[i].TableName == "dtClienti")
                                            {
                                                _tipologiaDispositivo = rm.GetString("0054");
                                                _nomeDispositivo = (string)_retRows[k]["Nome"];
                                                _descrizioneDispositivo = (string)_retRows[k]["Cognome"];
                                                _impiantoDispositivo = (string)_retRows[k]["Azienda"];
                                                _write = true;

                                                // inserisco i devices associati al cliente trovato
                                                DataRow[] _rowsTx = ds.Tables["dtTx"].Select("Cliente = '" + _retRows[k]["Id"].ToString() + "'");

                                                for (int r = 0; r < _rowsTx.Length; r++)
                                                {
                                                    ListViewItem _itemTx = new ListViewItem();
                                                    _itemTx.Text = _rowsTx[r]["Id"].ToString();
                                                    _itemTx.Tag = "dtTx:" + _itemTx.Text;
                                                    _itemTx.SubItems.Add((string)_rowsTx[r]["Nome"]);
                                                    _itemTx.SubItems.Add((string)_rowsTx[r]["Descrizione"]);
                                                    _itemTx.SubItems.Add(rm.GetString((string)_rowsTx[r]["Articolo"]));
                                                    _itemTx.SubItems.Add(_impiantoDispositivo);
                                                    messageListView.Items.Add(_itemTx);
                                                }
                                            }

                                            // The four sub-items are always added in the order
                                            // name, description, type and impianto, matching the
                                            // list's columns.
                                            if (_write)
                                            {
                                                _item.SubItems.Add(_nomeDispositivo);
                                                _item.SubItems.Add(_descrizioneDispositivo);
                                                _item.SubItems.Add(_tipologiaDispositivo);
                                                _item.SubItems.Add(_impiantoDispositivo);
                                                messageListView.Items.Add(_item);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Returns true when uint.Parse accepts the text and false on any exception, so "-1",
        /// "4294967296" and "abc" all give false.
        /// </summary>
        public bool IsUint32(string s)
        {
            try
            {
                uint.Parse(s);
            }
            catch
            {
                return false;
            }
            return true;
        }

        #region timer

        /// <summary>
        /// While a project is open and has a file name, writes ds to "bkp_" plus the project's file
        /// name in the same folder; for "dir\a.xml" that is "dir\bkp_a.xml".
        /// </summary>
        private void bkpTimer_Tick(object sender, EventArgs e)
        {
            if (progettoAperto)
            {
                if (_nomeProgetto != "")
                {
                    string _filename = Path.Combine(Directory.GetParent(_nomeProgetto).FullName, "bkp_" + Path.GetFileName(_nomeProgetto));

                    // AcceptChanges commits pending changes across the whole DataSet before
                    // saving, so after each tick every row is Unchanged and rows marked Deleted
                    // are gone.
                    ds.AcceptChanges();
                    Roller.ralvitra_class.ralvitraGenerale.SaveDataSetToDisk(_filename, ds, "startpro");
                }
            }
        }

        #endregion timer
    }
}
