/*
 * Handles the project's device, customer and plant grids and the creation of substitute
 * transmitters or cards, all working on the shared dsProgetto instance ds. CreaSostitutivo copies
 * a dtTx row with its substitute code raised by one, marks the old row Obsoleto and moves the
 * linked rows of the dtEE tables to the new id. It then sets progettoDaSalvare and redraws through
 * AggiornaClickTreeView. The double-click handlers pass the selected row's ids to the property or
 * edit dialogs. CellFormatting turns stored ids and article codes into display text and colours
 * the Id cell by programming state, choosing its rules from deviceDataGridView.Tag, which must be
 * set before rows are bound; SelectionChanged keeps _idOggetto and _idOggetti in step with the
 * selected rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Security.Cryptography;

using Roller.ralvitra_class;
using Roller.Properties;
using Roller.dati;

namespace Roller
{
    public partial class formMain : Form
    {
        #region - Funzioni -        
        /// <summary>
        /// Only the kinds "tx" and "card" are handled. Any other _tabletype, an id matching zero or
        /// several dtTx rows, or an already obsolete row ends the method without a message. Every
        /// exception, including a failed cast of a null cell, is reported through
        /// ralvitraGenerale.SegnalazioneErrore.
        /// </summary>
        private void CreaSostitutivo(string _tabletype, string _id)
        {
            //################################################################
            // Verifica che il dispositivo non sia stato già convertito in 
            // sostitutivo e ne viene generata copia con codice sostitutivo 
            // incrementato di 1
            //################################################################

            try
            {
                if (_tabletype == "tx" || _tabletype == "card")
                {
                    DataRow[] dr = ds.dtTx.Select("Id = '" + _id + "'");
                    // Select returns every row whose Id matches the filter; only a single match
                    // goes on, so duplicate ids make the command do nothing.
                    if (dr.Length == 1)
                    {
                        // An Obsoleto row has already been replaced, so no second substitute is
                        // made from it; substitutes always come from the newest copy still in use.
                        if ((bool)dr[0]["Obsoleto"] == false) {
                            // richiesta di conferma della creazione del sostitutivo
                            if (MessageBox.Show(this, rm.GetString("0199"), Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Worked example: a CodiceSostitutivo of 2 gives 3. The sum passes
                                // through Int16 before Convert.ToByte, so a result above 255
                                // throws OverflowException, which the catch at the end reports.
                                byte newSubstitutiveCode = Convert.ToByte(Convert.ToInt16(dr[0]["CodiceSostitutivo"]) + 1);
                                // Codes above Settings.Default.MaxSubstituteCode are refused with
                                // a warning, and no row is added or changed.
                                if (newSubstitutiveCode <= Settings.Default.MaxSubstituteCode)
                                {
                                    // inserimento dati del nuovo sostitutivo nella tabella tx permettendone la programmazione
                                    dsProgetto.dtTxRow rw = ds.dtTx.AdddtTxRow((string)dr[0]["Articolo"], (string)dr[0]["Nome"], (uint)dr[0]["NumeroSerialeLayer1"],
                                        (string)dr[0]["Impianto"], (string)dr[0]["Cliente"], (string)dr[0]["Code"], (string)dr[0]["Tipologia"],
                                        (string)dr[0]["DatiCanali"], DateTime.Now, (string)dr[0]["Descrizione"], newSubstitutiveCode, false, false, (bool)dr[0]["AbilitaLayer2"],
                                        (ushort)dr[0]["CounterLayer1"], (uint)dr[0]["NumeroSerialeLayer2"], (ushort)dr[0]["CounterLayer2"], (ushort)dr[0]["EePosition"], (uint)dr[0]["CardRangeDa"],
                                        (uint)dr[0]["CardRangeA"], (bool)dr[0]["AbilitaTasto"], false, false);

                                    // imposta il dispositivo sostituito con lo stato obsoleto
                                    dr[0]["Obsoleto"] = true;
                                    // aggiorna i dati nelle tabelle eeccp
                                    for (Int32 i = 0; i < ds.Tables.Count; i++)
                                    {
                                        string _table = "";
                                        // The link tables to repoint depend on the device kind: a
                                        // "tx" moves rows in tables whose names begin with
                                        // "dtEERx", a "card" in those beginning with "dtEEXp".
                                        // StartsWith is case-sensitive, so only names with that
                                        // exact prefix match.
                                        if (_tabletype == "tx")
                                        {
                                            _table = "Rx";
                                        }
                                        else
                                        {
                                            _table = "Xp";
                                        }
                                        if (ds.Tables[i].TableName.StartsWith("dtEE" + _table))
                                        {
                                            // Each linked row that pointed at the replaced device
                                            // now points at the new row's Id, so the substitute
                                            // takes the old device's place in every matching
                                            // table.
                                            DataRow[] dre = ds.Tables[i].Select("IdDispositivo = '" + dr[0]["Id"] + "'");
                                            for (int j = 0; j < dre.Length; j++)
                                            {
                                                dre[j]["IdDispositivo"] = rw["Id"];
                                                // The four key flags are reset to 0, so the
                                                // substitute starts with cleared flags instead of
                                                // carrying the old device's values.
                                                dre[j]["FlagTasto1"] = 0;
                                                dre[j]["FlagTasto2"] = 0;
                                                dre[j]["FlagTasto3"] = 0;
                                                dre[j]["FlagTasto4"] = 0;
                                            }
                                        }
                                        // AcceptChanges runs on every table of ds, dtTx included,
                                        // so the new row, the Obsoleto flag and the repointed
                                        // links all become Unchanged and RejectChanges can no
                                        // longer undo them; the unsaved state then lives only in
                                        // progettoDaSalvare.
                                        ds.Tables[i].AcceptChanges();
                                    }
                                    // Marking the project dirty makes ChiudiProgettoAttuale ask to
                                    // save, and the refresh rebinds the grid so the new row and
                                    // the now red obsolete row appear.
                                    progettoDaSalvare = true;
                                    AggiornaClickTreeView();
                                }
                                else
                                {
                                    MessageBox.Show(this, rm.GetString("0209"), Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }
        #endregion

        #region - Grid View -
        /// <summary>
        /// Acts only when exactly one row is selected and AggiornaClickTreeView has set a device
        /// Tag. By the column order in ImpostaColonneGriglie, cell 3 holds the Impianto id and cell
        /// 0 the device Id. The Tag, such as "rx" or "tx", gives the device kind.
        /// </summary>
        private void deviceDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (deviceDataGridView.SelectedRows.Count == 1)
                {
                    if (deviceDataGridView.Tag != null)
                    {                        
                        VisualizzaPropertyDispositivo(deviceDataGridView.SelectedRows[0].Cells[3].Value.ToString(), deviceDataGridView.Tag.ToString(), deviceDataGridView.SelectedRows[0].Cells[0].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// While this grid is shown, the selected tree node's Tag is "clienti" or "operatori" and
        /// is passed as the contact kind. Cell 0 holds the row Id, which the dialog call converts
        /// to an integer.
        /// </summary>
        private void clientiDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (clientiDataGridView.SelectedRows.Count == 1)
                {
                    NuovoModificaContatto(true, elencoTreeView.SelectedNode.Tag.ToString(), clientiDataGridView.SelectedRows[0].Cells[0].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Opens the plant dialog in edit mode for the Id in the first cell of the single selected
        /// row.
        /// </summary>
        private void impiantiDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (impiantiDataGridView.SelectedRows.Count == 1)
                {
                    NuovoModificaImpianto(true, impiantiDataGridView.SelectedRows[0].Cells[0].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Any committed cell edit marks the project as unsaved; the handler does not compare old
        /// and new values.
        /// </summary>
        private void impiantiDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            progettoDaSalvare = true;
        }

        /// <summary>
        /// Runs for every displayed cell, so each branch first tests the column name. The Id cell
        /// turns WhiteSmoke when there is no channel data or the link table is empty, Yellow when
        /// the device is not yet fully programmed and GreenYellow when it is. Red is set last, for
        /// an obsolete device.
        /// </summary>
        private void deviceDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The Articolo column stores a resource key, and the cell shows its translated
                // text. A key missing from the resources gives null, so the cell is empty.
                if (deviceDataGridView.Columns[e.ColumnIndex].Name.Equals("articoloDataGridViewTextBoxColumn"))
                {
                    if (e.Value is string value)
                    {
                        e.Value = rm.GetString(value);
                    }
                }
                // The Cliente column stores a dtClienti Id. The cell shows "Nome Cognome" when
                // exactly one customer matches and the raw id otherwise; an empty value is left
                // alone.
                if (deviceDataGridView.Columns[e.ColumnIndex].Name.Equals("clienteDataGridViewTextBoxColumn"))
                {
                    if (e.Value is string value)
                    {
                        if (value != "")
                        {
                            e.Value = value;
                            DataRow[] dr = ds.dtClienti.Select("Id = '" + value + "'");
                            if (dr.Length == 1)
                            {
                                e.Value = (string)dr[0]["Nome"] + " " + (string)dr[0]["Cognome"];
                            }
                        }
                    }
                }

                // Transmitters, cards, transponders and keyboards get their Id cell coloured here;
                // receivers use the link-table check further down.
                if (deviceDataGridView.Tag.ToString() != "rx")
                {
                    if (deviceDataGridView.Columns[e.ColumnIndex].Name.Equals("idDataGridViewTextBoxColumn"))
                    {
                        if (deviceDataGridView.Rows[e.RowIndex].Cells["DatiCanali"].Value != null) {
                            // These values mean no channel is assigned: an empty string, two
                            // '$'-separated layers of four "out:no|id:no" entries, nine such
                            // entries, or nine entries with empty values. Any of them gives
                            // WhiteSmoke.
                            if ((string)deviceDataGridView.Rows[e.RowIndex].Cells["DatiCanali"].Value != "" &&
                                (string)deviceDataGridView.Rows[e.RowIndex].Cells["DatiCanali"].Value != "out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no$out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no" &&
                                (string)deviceDataGridView.Rows[e.RowIndex].Cells["DatiCanali"].Value != "out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no" &&
                                (string)deviceDataGridView.Rows[e.RowIndex].Cells["DatiCanali"].Value != "out:|id:;out:|id:;out:|id:;out:|id:;out:|id:;out:|id:;out:|id:;out:|id:;out:|id:") {

                                // Non-keyboard devices: a row whose ProgrammatoSostitutivo is
                                // false shows Yellow; when it is true, the dtTx serial numbers
                                // decide.
                                if (deviceDataGridView.Tag.ToString() != "tastiere") {
                                    if (deviceDataGridView.Rows[e.RowIndex].Cells["ProgrammatoSostitutivo"].Value != null)
                                    {
                                        if (!(bool)deviceDataGridView.Rows[e.RowIndex].Cells["ProgrammatoSostitutivo"].Value) {
                                            e.CellStyle.BackColor = Color.Yellow;
                                        } else {
                                            if (deviceDataGridView.Rows[e.RowIndex].Cells["idDataGridViewTextBoxColumn"].Value != null)
                                            {
                                                bool _result1 = false;
                                                bool _result2 = false;
                                                string _id = deviceDataGridView.Rows[e.RowIndex].Cells["idDataGridViewTextBoxColumn"].Value.ToString();
                                                // Any non-zero layer serial counts as programmed.
                                                // Worked example: NumeroSerialeLayer1 0 with
                                                // NumeroSerialeLayer2 12345 gives GreenYellow, while
                                                // both 0 gives Yellow. With no dtTx match, no colour
                                                // is set.
                                                DataRow[] dr = ds.dtTx.Select("Id = '" + _id + "'");
                                                if (dr.Length > 0)
                                                {
                                                    if (dr[0]["NumeroSerialeLayer1"] != null)
                                                    {
                                                        if ((uint)dr[0]["NumeroSerialeLayer1"] != 0)
                                                        {
                                                            _result1 = true;
                                                        }
                                                    }
                                                    if (dr[0]["NumeroSerialeLayer2"] != null)
                                                    {
                                                        if ((uint)dr[0]["NumeroSerialeLayer2"] != 0)
                                                        {
                                                            _result2 = true;
                                                        }
                                                    }
                                                    if (_result1 || _result2)
                                                    {
                                                        e.CellStyle.BackColor = Color.GreenYellow;
                                                    }
                                                    else
                                                    {
                                                        e.CellStyle.BackColor = Color.Yellow;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } else {
                                    // Keyboards use a per-device table named
                                    // "dtFlagUtentiTastiera_" followed by the Id; without that
                                    // table the cell keeps its default colour.
                                    if (deviceDataGridView.Rows[e.RowIndex].Cells[0].Value != null)
                                    {
                                        if (ds.Tables["dtFlagUtentiTastiera_" + deviceDataGridView.Rows[e.RowIndex].Cells[0].Value] != null)
                                        {
                                            DataRow[] dr1 = ds.dtTastiera.Select("Id = '" + deviceDataGridView.Rows[e.RowIndex].Cells[0].Value + "'");
                                            // Rows whose Flag is anything but '1' count as
                                            // pending. The keyboard is GreenYellow only with none
                                            // pending and a Programmed value of true; a DBNull
                                            // value or a missing dtTastiera row counts as not
                                            // programmed.
                                            DataRow[] eeuser = ds.Tables["dtFlagUtentiTastiera_" + deviceDataGridView.Rows[e.RowIndex].Cells[0].Value].Select("Flag <> '1'");
                                            bool _isProgrammed = false;
                                            if (dr1.Length == 1) {
                                                if (dr1[0]["Programmed"] != DBNull.Value) {
                                                    _isProgrammed = (bool)dr1[0]["Programmed"];
                                                }
                                            }
                                            if (eeuser.Length == 0 && _isProgrammed)
                                            {
                                                e.CellStyle.BackColor = Color.GreenYellow;
                                            }
                                            else
                                            {
                                                e.CellStyle.BackColor = Color.Yellow;
                                            }
                                        }
                                    }
                                }
                            } else {
                                e.CellStyle.BackColor = Color.WhiteSmoke;
                            }
                        } else {
                            e.CellStyle.BackColor = Color.WhiteSmoke;
                        }
                        // Obsoleto is checked last, so Red overrides every other colour,
                        // WhiteSmoke included.
                        if (deviceDataGridView.Rows[e.RowIndex].Cells["Obsoleto"].Value != null)
                        {
                            if ((bool)deviceDataGridView.Rows[e.RowIndex].Cells["Obsoleto"].Value)
                            {
                                e.CellStyle.BackColor = Color.Red;
                            }
                        }
                    }
                }
                // For these four kinds the Impianto column stores a dtImpianti Id, and the cell
                // shows that plant's ProgressivoImpianto instead. Without exactly one match the
                // raw id stays. The "transponder" grid is not in the list and always shows the raw
                // id.
                if (deviceDataGridView.Tag.ToString() == "rx" || deviceDataGridView.Tag.ToString() == "tx" || deviceDataGridView.Tag.ToString() == "card" || deviceDataGridView.Tag.ToString() == "tastiere")
                {
                    if (deviceDataGridView.Columns[e.ColumnIndex].Name.Equals("impiantoDataGridViewTextBoxColumn"))
                    {
                        if (e.Value is string value)
                        {
                            if (value != "")
                            {
                                e.Value = value;
                                DataRow[] dr = ds.dtImpianti.Select("Id ='" + value + "'");
                                if (dr.Length == 1)
                                {
                                    e.Value = dr[0]["ProgressivoImpianto"].ToString();
                                }
                            }
                        }
                    }
                }
                // Receivers: the table "dtEeRx_" followed by the receiver Id lists its linked
                // devices. Each row names its source table in dtDispositivo and its device in
                // IdDispositivo, and holds the per-key flags and, for transmitters, the Layer. If
                // the table is missing, no colour is set.
                if (deviceDataGridView.Tag.ToString() == "rx")
                {
                    if (deviceDataGridView.Columns[e.ColumnIndex].Name.Equals("idDataGridViewTextBoxColumn"))
                    {
                        if (deviceDataGridView.Rows[e.RowIndex].Cells[0].Value != null)
                        {
                            
                            // _programmati starts false and becomes true only when a relevant
                            // channel reports "ok" from ralvitraGenerale.GetTxXpStatus; a channel
                            // not "ok" sets it false and breaks out of every loop. Its value
                            // carries over between link rows, so a found device with no relevant
                            // channel, seen before any "ok", stops the scan with Yellow.
                            bool _programmati = false;
                            string _deviceId = deviceDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                            string _table = "dtEeRx_" + deviceDataGridView.Rows[e.RowIndex].Cells[0].Value;
                            if (ds.Tables[_table] != null)
                            {
                                DataRowCollection dra = ds.Tables[_table].Rows;
                                if (dra.Count > 0)
                                {
                                    for (int i = 0; i < dra.Count; i++)
                                    {
                                        if (dra[i]["dtDispositivo"].ToString() == "dtTastiera")
                                        {
                                            DataRow[] dr = ds.dtTastiera.Select("Id = '" + dra[i]["IdDispositivo"].ToString() + "'");
                                            if (dr.Length == 1)
                                            {
                                                if (dr[0]["DatiCanali"].ToString() != "")
                                                {
                                                    // Keyboard channels are ';'-separated entries shaped
                                                    // "out:A|id:B". Worked example: "out:3|id:7" gives
                                                    // _p1 "3" and _p2 "7". An entry lacking '|' or ':'
                                                    // throws IndexOutOfRangeException, which the outer
                                                    // catch reports.
                                                    string[] channels = dr[0]["DatiCanali"].ToString().Split(';');
                                                    for (int j = 0; j < channels.Length; j++)
                                                    {
                                                        // Only the first nine entries are read, paired with
                                                        // the link row's columns FlagTasto1 to FlagTasto9.
                                                        if (j < 9)
                                                        {
                                                            string _p1 = channels[j].Split('|')[0].Split(':')[1];
                                                            string _p2 = channels[j].Split('|')[1].Split(':')[1];
                                                            string _channelValue = "FlagTasto" + (j + 1).ToString();
                                                            string _serialColumn = "NumeroSeriale";
                                                            // A channel counts when its id part names this
                                                            // receiver or its flag in the link row is 2; other
                                                            // channels are skipped and leave _programmati
                                                            // unchanged.
                                                            if ((_p2 == _deviceId) || (byte)dra[i][_channelValue] == 2)
                                                            {
                                                                if (ralvitraGenerale.GetTxXpStatus((byte)dra[i][_channelValue], (uint)dr[0][_serialColumn]) != "ok")
                                                                {
                                                                    _programmati = false;
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    _programmati = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                if (_programmati == false)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Transmitters keep one channel string per layer,
                                            // separated by '$', and only the layer named by the
                                            // link row's 1-based Layer is checked. Worked example:
                                            // Layer 2 selects layers[1] and the serial column
                                            // NumeroSerialeLayer2.
                                            DataRow[] dr = ds.dtTx.Select("Id = '" + dra[i]["IdDispositivo"].ToString() + "'");
                                            if (dr.Length == 1)
                                            {
                                                if (dr[0]["DatiCanali"].ToString() != "")
                                                {
                                                    string[] layers = dr[0]["DatiCanali"].ToString().Split('$');
                                                    for (int j = 0; j < layers.Length; j++)
                                                    {
                                                        if (j == Convert.ToInt32(dra[i]["Layer"]) - 1)
                                                        {
                                                            string[] channels = layers[j].Split(';');
                                                            for (int k = 0; k < channels.Length; k++)
                                                            {
                                                                // At most four channels per layer are checked,
                                                                // against FlagTasto1 to FlagTasto4.
                                                                if (k < 4)
                                                                {
                                                                    string _p1 = channels[k].Split('|')[0].Split(':')[1];
                                                                    string _p2 = channels[k].Split('|')[1].Split(':')[1];
                                                                    string _channelValue = "FlagTasto" + (k + 1).ToString();
                                                                    string _serialColumn = "NumeroSerialeLayer" + (j + 1).ToString();
                                                                    if ((_p2 == _deviceId) || (byte)dra[i][_channelValue] == 2)
                                                                    {
                                                                        if (ralvitraGenerale.GetTxXpStatus((byte)dra[i][_channelValue], (uint)dr[0][_serialColumn]) != "ok")
                                                                        {
                                                                            _programmati = false;
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            _programmati = true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // The break is repeated at each loop level so one
                                                            // failed channel ends the layer, the device and the
                                                            // whole link-row scan.
                                                            if (_programmati == false)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                if (_programmati == false)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (_programmati == false)
                                    {
                                        e.CellStyle.BackColor = Color.Yellow;
                                    }
                                    else
                                    {
                                        e.CellStyle.BackColor = Color.GreenYellow;
                                    }
                                }
                                else
                                {
                                    // A link table with no rows means nothing is linked to the
                                    // receiver, shown as WhiteSmoke.
                                    e.CellStyle.BackColor = Color.WhiteSmoke;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }

        /// <summary>
        /// Without this, DataGridView shows its default error dialog for each value it cannot
        /// format or convert.
        /// </summary>
        private void deviceDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // blocco la propagazione dell'eccezzione
            e.ThrowException = false;
        }

        private void deviceDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// _idOggetti is reset first so it stays null when nothing is selected; in that case
        /// _idOggetto keeps its previous value.
        /// </summary>
        private void deviceDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                _idOggetti = null;
                if (deviceDataGridView.SelectedRows.Count > 0)
                {
                    // The first selected row gives _idOggetto; a null Id becomes 0 through
                    // Convert.ToInt32.
                    _idOggetto = Convert.ToInt32(deviceDataGridView.SelectedRows[0].Cells["idDataGridViewTextBoxColumn"].Value);
                    // Array.Resize on a null array allocates a new one, here sized to the
                    // selection count.
                    Array.Resize(ref _idOggetti, deviceDataGridView.SelectedRows.Count);
                    for (int i = 0; i < deviceDataGridView.SelectedRows.Count; i++)
                    {
                        if (deviceDataGridView.SelectedRows[i].Cells["idDataGridViewTextBoxColumn"].Value != null)
                        {
                            // Cell 0 is bound to Id, and the unboxing cast needs an Int32 value.
                            // Rows with a null Id keep 0 in their slot.
                            _idOggetti[i] = (int)deviceDataGridView.SelectedRows[i].Cells[0].Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
        }
        #endregion
    }
}
