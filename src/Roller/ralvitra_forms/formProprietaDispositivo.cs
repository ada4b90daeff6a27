/*
 * Shows and edits the properties of one device row (tx, card, transponder, rx or keyboard) from
 * the shared project dataset, and sends the device to the programmer through formProgressivo. The
 * constructor takes the shared ResourceManager and datasets from formMain and sets the captions.
 * CaricaDati then finds the device row, its plant row and its article row in dsDatas.dtDevice,
 * shows the controls for the type and fills the read-only list through CaricaElenco. OK and
 * Programma copy the edited controls back into the row with SalvaDati. Each Programma* method then
 * fills static fields of formProgressivo, shows it modally and copies back serials, counters,
 * flags and memory positions only when it returns OK. The per-device tables dtEEXp_, dtEERx_ and
 * dtFlagUtentiTastiera_ hold one row per stored record, and their flags decide whether programming
 * keeps, updates or removes each row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections; // per Arraylist
using System.Resources;
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{
	/// <summary>
	/// Scheda proprietà di un dispositivo (tx, card, transponder, rx, tastiere):
	/// mostra e modifica i dati della riga e lo programma tramite formProgressivo.
	/// </summary>
	public partial class formProprietaDispositivo : Form
	{
		/// <summary>
		/// Static, so every instance of this form shares these three references; each constructor
		/// run overwrites them with formMain's current objects.
		/// </summary>
		public static ResourceManager rm;
		public static dsProgetto ds;
		public static dsDatas dsDatas;
		/// <summary>
		/// The ids are kept as strings because every lookup compares them with the ToString() of
		/// the Id column.
		/// </summary>
		private string _idImpianto = "";
		/// <summary>
		/// Expected values are "tx", "card", "transponder", "rx" and "tastiere"; any value other
		/// than "rx" or "tastiere" is looked up in dtTx.
		/// </summary>
		private string _tipo = "";
		private string _idDispositivo = "";
		private DataRow _riga = null; // riga del dispositivo in dtTx, dtRx o dtTastiera
		private DataRow _impianto = null; // riga dell'impianto in dtImpianti
		private DataRow _device = null; // riga dell'articolo in dsDatas.dtDevice
		/// <summary>
		/// Backing list for tipologiaComboBox, rebuilt by CaricaDati for receivers; its entries are
		/// Tipologia objects bound through their Id and Name members.
		/// </summary>
		private ArrayList _tipologieIdName = new ArrayList();
		private CheckBox[] _tasti; // tasti abilitati 1-9 del range della tastiera

		public formProprietaDispositivo(string idImpianto, string tipo, string idDispositivo)
		{
			InitializeComponent();
			// The order matters: index k stands for key k+1, both for RangeEnableButton(k+1) in
			// the keyboard row and in the loops that read or write it.
			_tasti = new CheckBox[] { tasto1CheckBox, tasto2CheckBox, tasto3CheckBox,
			                          tasto4CheckBox, tasto5CheckBox, tasto6CheckBox,
			                          tasto7CheckBox, tasto8CheckBox, tasto9CheckBox };
			// The references must be set before GlobalizeApp and CaricaDati, which both read rm
			// and ds.
			rm = formMain.rm;
			ds = formMain.ds;
			dsDatas = formMain.dsDatas;
			_idImpianto = idImpianto;
			_tipo = tipo;
			_idDispositivo = idDispositivo;
			GlobalizeApp();
			// Runs after GlobalizeApp because it overwrites some of the captions for the current
			// type, such as serialeLabel for tx and rangeDaLabel for transponder and rx.
			CaricaDati();
		}

		#region Globalization
		/// <summary>
		/// Sets every fixed caption from resource keys; captions that depend on the device type are
		/// set later in CaricaDati.
		/// </summary>
		private void GlobalizeApp()
		{
			this.Text = rm.GetString("0550");
			articoloLabel.Text = rm.GetString("0108");
			impiantoLabel.Text = rm.GetString("0033");
			personalizzatoCheckBox.Text = rm.GetString("0071");
			nomeLabel.Text = rm.GetString("0062");
			descrizioneLabel.Text = rm.GetString("0063");
			serialeLabel.Text = rm.GetString("0239");
			// Built from two resource strings plus the number 2, in the same way CaricaDati builds
			// serialeLabel with the number 1 for a tx.
			seriale2Label.Text = rm.GetString("0239") + " (" + rm.GetString("0554") + " 2)";
			clienteLabel.Text = rm.GetString("0065");
			codiceSostitutivoLabel.Text = rm.GetString("0240");
			obsoletoCheckBox.Text = rm.GetString("0552");
			numeroSerialeAutomaticoCheckBox.Text = rm.GetString("0551");
			abilitaLayer2CheckBox.Text = rm.GetString("0553");
			layerLabel.Text = rm.GetString("0573");
			rangeALabel.Text = rm.GetString("0562");
			abilitaTastoCheckBox.Text = rm.GetString("0563");
			disabilitaAutoapprendimentoCheckBox.Text = rm.GetString("0564");
			tipologiaLabel.Text = rm.GetString("0109");
			progressivoTipologiaLabel.Text = rm.GetString("0565");
			numeroCanaleLabel.Text = rm.GetString("0566");
			powerSupplyCheckBox.Text = rm.GetString("0567");
			rangeUtentiDaLabel.Text = rm.GetString("0561");
			rangeUtentiALabel.Text = rm.GetString("0562");
			rangePasswordLabel.Text = rm.GetString("0568");
			tastiLabel.Text = rm.GetString("0280");
			aggiungiClienteButton.Text = rm.GetString("0569");
			aggiungiRangeButton.Text = rm.GetString("0570");
			eliminaButton.Text = rm.GetString("0253");
			programmaButton.Text = rm.GetString("0252");
			testRangeButton.Text = rm.GetString("0571");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		}
		#endregion

		#region Caricamento dati
		/// <summary>
		/// Legge la riga del dispositivo e presenta i campi del suo tipo
		/// </summary>
		private void CaricaDati()
		{
			// Receivers and keyboards have their own tables; tx, card and transponder rows all
			// live in dtTx.
			if (_tipo == "rx")
			{
				_riga = TrovaRiga(ds.dtRx, _idDispositivo);
			}
			else if (_tipo == "tastiere")
			{
				_riga = TrovaRiga(ds.dtTastiera, _idDispositivo);
			}
			else
			{
				_riga = TrovaRiga(ds.dtTx, _idDispositivo);
			}
			// The plant row may be missing; Personalizzato and ProgressivoImpianto then fall back
			// to false and 0.
			_impianto = TrovaRiga(ds.dtImpianti, _idImpianto);

			// Visibility is set before the null check, so the layout matches the type even when
			// the device row is missing.
			txPanel.Visible = (_tipo == "tx" || _tipo == "card");
			rxPanel.Visible = (_tipo == "rx" || _tipo == "transponder");
			tastieraPanel.Visible = (_tipo == "tastiere");
			testRangeButton.Visible = (_tipo == "tastiere");
			seriale2Label.Visible = (_tipo == "tx");
			seriale2TextBox.Visible = (_tipo == "tx");
			abilitaLayer2CheckBox.Visible = (_tipo == "tx");
			layerLabel.Visible = (_tipo == "tx");
			layerNumericUpDown.Visible = (_tipo == "tx");
			tipologiaLabel.Visible = (_tipo == "rx");
			tipologiaComboBox.Visible = (_tipo == "rx");
			progressivoTipologiaLabel.Visible = (_tipo == "rx");
			progressivoTipologiaNumericUpDown.Visible = (_tipo == "rx");
			numeroCanaleLabel.Visible = (_tipo == "rx");
			numeroCanaleTextBox.Visible = (_tipo == "rx");

			// Without a device row, nothing can be saved or programmed. The method returns before
			// CaricaElenco, which reads _riga directly.
			if (_riga == null)
			{
				programmaButton.Enabled = false;
				okButton.Enabled = false;
				return;
			}
			// _device stays null if no dtDevice row has this article name; programmaButton_Click
			// and testRangeButton_Click then do nothing.
			_device = TrovaDevice((string)_riga["Articolo"]);

			// The article name itself is used as a resource key for the displayed text.
			articoloTextBox.Text = rm.GetString((string)_riga["Articolo"]);
			if (_impianto != null)
			{
				// Shown as "number - name", for example plant 3 named "Casa" gives "3 - Casa".
				impiantoTextBox.Text = _impianto["ProgressivoImpianto"].ToString() + " - " + (string)_impianto["Nome"];
				personalizzatoCheckBox.Checked = (bool)_impianto["Personalizzato"];
			}
			nomeTextBox.Text = (string)_riga["Nome"];
			descrizioneTextBox.Text = (string)_riga["Descrizione"];

			switch (_tipo)
			{
				case "tx":
				case "card":
					// Only a tx has a second layer with its own serial; a card uses only
					// NumeroSerialeLayer1.
					if (_tipo == "tx")
					{
						serialeLabel.Text = rm.GetString("0239") + " (" + rm.GetString("0554") + " 1)";
						seriale2TextBox.Text = _riga["NumeroSerialeLayer2"].ToString();
						abilitaLayer2CheckBox.Checked = (bool)_riga["AbilitaLayer2"];
						// The same rule is kept afterwards by
						// abilitaLayer2CheckBox_CheckedChanged.
						layerNumericUpDown.Enabled = abilitaLayer2CheckBox.Checked;
					}
					serialeTextBox.Text = _riga["NumeroSerialeLayer1"].ToString();
					// The text is cleared and the client id is kept in Tag. SalvaDati writes Tag
					// back, so the stored id survives even when no dtClienti row matches it and
					// the box stays empty.
					clienteTextBox.Text = "";
					clienteTextBox.Tag = (string)_riga["Cliente"];
					DataRow _cliente = TrovaRiga(ds.dtClienti, (string)_riga["Cliente"]);
					if (_cliente != null)
					{
						clienteTextBox.Text = (string)_cliente["Nome"] + " " + (string)_cliente["Cognome"];
					}
					codiceSostitutivoTextBox.Text = _riga["CodiceSostitutivo"].ToString();
					obsoletoCheckBox.Checked = (bool)_riga["Obsoleto"];
					numeroSerialeAutomaticoCheckBox.Checked = (bool)_riga["NumeroSerialeAutomatico"];
					// un dispositivo obsoleto non si programma
					programmaButton.Enabled = !obsoletoCheckBox.Checked;
					break;

				// A transponder uses the card range columns, while a receiver uses the remote
				// range columns for the same two controls.
				case "transponder":
					serialeTextBox.Text = _riga["NumeroSerialeLayer1"].ToString();
					rangeDaLabel.Text = rm.GetString("0559");
					rangeDaNumericUpDown.Value = (uint)_riga["CardRangeDa"];
					rangeANumericUpDown.Value = (uint)_riga["CardRangeA"];
					abilitaTastoCheckBox.Checked = (bool)_riga["AbilitaTasto"];
					disabilitaAutoapprendimentoCheckBox.Checked = (bool)_riga["DisabilitaAutoapprendimento"];
					break;

				case "rx":
					serialeTextBox.Text = _riga["NumeroSeriale"].ToString();
					rangeDaLabel.Text = rm.GetString("0560");
					rangeDaNumericUpDown.Value = (uint)_riga["RemoteRangeDa"];
					rangeANumericUpDown.Value = (uint)_riga["RemoteRangeA"];
					abilitaTastoCheckBox.Checked = (bool)_riga["AbilitaTasto"];
					disabilitaAutoapprendimentoCheckBox.Checked = (bool)_riga["DisabilitaAutoapprendimento"];
					// tipologie dell'impianto come in formNuovo
					tipologiaComboBox.DataSource = null;
					_tipologieIdName.Clear();
					// The first entry has Id "0" and a generic label, so a receiver whose
					// Tipologia is 0 still finds an item to select.
					_tipologieIdName.Add(new Tipologia("0", rm.GetString("0020")));
					for (int i = 0; i < ds.dtTipologia.Rows.Count; i++)
					{
						DataRow _tip = ds.dtTipologia.Rows[i];
						// Only live typologies of this plant with a non-empty name are offered.
						if (_tip.RowState != DataRowState.Deleted && _tip["Impianto"].ToString() == _idImpianto && (string)_tip["Nome"] != "")
						{
							_tipologieIdName.Add(new Tipologia(_tip["Code"].ToString(), (string)_tip["Nome"]));
						}
					}
					// DataSource is set to null before the list is cleared and assigned again only
					// after the list is filled. This lets the combo rebind to the new content when
					// CaricaDati runs again after programming.
					tipologiaComboBox.DataSource = _tipologieIdName;
					tipologiaComboBox.DisplayMember = "Name";
					tipologiaComboBox.ValueMember = "Id";
					// The loop selects the item whose Id equals the stored Tipologia. If no item
					// matches, the selection is left as the binding set it.
					for (int i = 0; i < _tipologieIdName.Count; i++)
					{
						if (((Tipologia)_tipologieIdName[i]).Id == _riga["Tipologia"].ToString())
						{
							tipologiaComboBox.SelectedIndex = i;
						}
					}
					progressivoTipologiaNumericUpDown.Value = (ushort)_riga["ProgressivoTipologia"];
					// NumeroCanale is free text; ProgrammaRx later splits it on '|' into up to
					// four output codes.
					numeroCanaleTextBox.Text = (string)_riga["NumeroCanale"];
					break;

				case "tastiere":
					serialeTextBox.Text = _riga["NumeroSeriale"].ToString();
					powerSupplyCheckBox.Checked = (bool)_riga["PowerSupply"];
					rangeUtentiDaNumericUpDown.Value = (ushort)_riga["RangeFrom"];
					rangeUtentiANumericUpDown.Value = (ushort)_riga["RangeTo"];
					rangePasswordNumericUpDown.Value = (uint)_riga["RangePassword"];
					// Checkbox k shows RangeEnableButton(k+1).
					for (int k = 0; k < _tasti.Length; k++)
					{
						_tasti[k].Checked = (bool)_riga["RangeEnableButton" + (k + 1)];
					}
					break;
			}
			// Only reached with a non-null _riga, which CaricaElenco needs.
			CaricaElenco();
		}

		/// <summary>
		/// Riempie l'elenco in sola lettura: canali (tx, card), righe dtEEXp_/dtEERx_ (transponder, rx)
		/// o utenti della tastiera
		/// </summary>
		private void CaricaElenco()
		{
			// Columns are cleared as well, because every device type has its own column set.
			elencoListView.Items.Clear();
			elencoListView.Columns.Clear();
			switch (_tipo)
			{
				case "tx":
				case "card":
					elencoListView.Columns.Add(rm.GetString("0554"), 50);
					elencoListView.Columns.Add(rm.GetString("0555"), 60);
					if (_tipo == "tx") elencoListView.Columns.Add(rm.GetString("0556"), 150);
					else elencoListView.Columns.Add(rm.GetString("0259"), 150);
					elencoListView.Columns.Add(rm.GetString("0557"), 60);
					elencoListView.Columns.Add(rm.GetString("0558"), 60);
					elencoListView.Columns.Add(rm.GetString("0236"), 90);
					// The '$' split only gives the number of layers; CanaliLayer splits each layer
					// again. For example, "out:2|id:7;out:no|id:$out:1|id:7" gives rows 1/1, 1/2
					// and 2/1. An empty layer adds no rows.
					string[] _layers = ((string)_riga["DatiCanali"]).Split('$');
					for (int l = 0; l < _layers.Length; l++)
					{
						string[] _canali = CanaliLayer((string)_riga["DatiCanali"], l + 1);
						for (int k = 0; k < _canali.Length; k++)
						{
							string _id = ValoreCanale(_canali[k], "id");
							ListViewItem _item = new ListViewItem((l + 1).ToString());
							_item.SubItems.Add((k + 1).ToString());
							if (_tipo == "tx")
							{
								// For a tx, the channel id names a receiver. When that receiver is
								// missing, only the layer, channel and empty cells are shown.
								DataRow _rx = TrovaRiga(ds.dtRx, _id);
								_item.SubItems.Add(_rx != null ? (string)_rx["Nome"] : "");
								_item.SubItems.Add(_rx != null ? ValoreCanale(_canali[k], "out") : "");
								// The status is asked for with the receiver id, this tx id and the
								// channel number as a string, for example "2" for the second
								// channel.
								_item.SubItems.Add(_rx != null ? ralvitraGenerale.GetTxXpStatus(ds, _id, _idDispositivo, (k + 1).ToString()) : "");
								_item.SubItems.Add(_rx != null ? ralvitraGenerale.GetTxXpEePosition(ds, _id, _idDispositivo) : "");
							}
							else
							{
								// la carta è memorizzata nella tabella dtEEXp_ del transponder
								DataRow _xp = TrovaRiga(ds.dtTx, _id);
								DataRow _ee = null;
								// For a card, the channel id names a transponder. The card's
								// record is the row of that transponder's dtEEXp_ table whose
								// IdDispositivo is this card, and that table may not exist yet.
								if (ds.Tables["dtEEXp_" + _id] != null) _ee = TrovaRiga(ds.Tables["dtEEXp_" + _id], "IdDispositivo", _idDispositivo);
								_item.SubItems.Add(_xp != null ? (string)_xp["Nome"] : "");
								_item.SubItems.Add(_xp != null ? ValoreCanale(_canali[k], "out") : "");
								// The status is computed from the record's FlagTasto1 and the
								// card's own layer-1 serial.
								_item.SubItems.Add(_ee != null ? ralvitraGenerale.GetTxXpStatus((byte)_ee["FlagTasto1"], (uint)_riga["NumeroSerialeLayer1"]) : "");
								_item.SubItems.Add(_ee != null ? _ee["EePosition"].ToString() : "");
							}
							elencoListView.Items.Add(_item);
						}
					}
					break;

				case "transponder":
					elencoListView.Columns.Add(rm.GetString("0237"), 110);
					elencoListView.Columns.Add(rm.GetString("0239"), 100);
					elencoListView.Columns.Add(rm.GetString("0240"), 80);
					elencoListView.Columns.Add(rm.GetString("0236"), 90);
					elencoListView.Columns.Add(rm.GetString("0558"), 60);
					// For a transponder, the rows come from its own dtEEXp_ table, one per card it
					// holds.
					DataRow[] _carte = RigheTabella("dtEEXp_" + _idDispositivo);
					for (int i = 0; i < _carte.Length; i++)
					{
						DataRow _card = TrovaRiga(ds.dtTx, _carte[i]["IdDispositivo"].ToString());
						// The serial stays 0 when the card row is missing, and the status is then
						// computed with 0.
						uint _seriale = 0;
						ListViewItem _item = new ListViewItem();
						if (_card != null)
						{
							_seriale = (uint)_card["NumeroSerialeLayer1"];
							_item.Text = (string)_card["Nome"];
							_item.SubItems.Add(_seriale.ToString());
							_item.SubItems.Add(_card["CodiceSostitutivo"].ToString());
						}
						else
						{
							// The two blank cells keep the memory position and status in their own
							// columns when the card row is missing.
							_item.SubItems.Add("");
							_item.SubItems.Add("");
						}
						_item.SubItems.Add(_carte[i]["EePosition"].ToString());
						_item.SubItems.Add(ralvitraGenerale.GetTxXpStatus((byte)_carte[i]["FlagTasto1"], _seriale));
						elencoListView.Items.Add(_item);
					}
					break;

				case "rx":
					elencoListView.Columns.Add(rm.GetString("0259"), 120);
					elencoListView.Columns.Add(rm.GetString("0237"), 90);
					elencoListView.Columns.Add(rm.GetString("0239"), 90);
					elencoListView.Columns.Add(rm.GetString("0554"), 50);
					elencoListView.Columns.Add(rm.GetString("0236"), 80);
					elencoListView.Columns.Add(rm.GetString("0558"), 50);
					// Each dtEERx_ row points through its dtDispositivo column to a row in either
					// dtTx or dtTastiera.
					DataRow[] _record = RigheTabella("dtEERx_" + _idDispositivo);
					for (int i = 0; i < _record.Length; i++)
					{
						DataRow _dispositivo = DispositivoRecord(_record[i]);
						uint _seriale = 0;
						ListViewItem _item = new ListViewItem();
						if (_dispositivo != null)
						{
							// The serial depends on the record's Layer for tx rows; keyboards have
							// a single serial.
							_seriale = SerialeRecord(_record[i], _dispositivo);
							_item.Text = rm.GetString((string)_dispositivo["Articolo"]);
							_item.SubItems.Add((string)_dispositivo["Nome"]);
							_item.SubItems.Add(_seriale.ToString());
						}
						else
						{
							_item.SubItems.Add("");
							_item.SubItems.Add("");
						}
						_item.SubItems.Add(_record[i]["Layer"].ToString());
						_item.SubItems.Add(_record[i]["EePosition"].ToString());
						// FlagRecord reduces the nine per-key flags to the single value that is
						// shown.
						_item.SubItems.Add(ralvitraGenerale.GetTxXpStatus(FlagRecord(_record[i]), _seriale));
						elencoListView.Items.Add(_item);
					}
					break;

				case "tastiere":
					elencoListView.Columns.Add(rm.GetString("0279"), 60);
					elencoListView.Columns.Add(rm.GetString("0237"), 150);
					elencoListView.Columns.Add(rm.GetString("0278"), 70);
					elencoListView.Columns.Add(rm.GetString("0280"), 130);
					elencoListView.Columns.Add(rm.GetString("0558"), 60);
					// For a keyboard, the rows come from its dtFlagUtentiTastiera_ table, one per
					// user.
					DataRow[] _utenti = RigheTabella("dtFlagUtentiTastiera_" + _idDispositivo);
					for (int i = 0; i < _utenti.Length; i++)
					{
						uint _password = 0;
						string _nome = "";
						DatiUtente(_utenti[i], ref _password, ref _nome);
						// The UserId is padded to three digits (7 gives "007"), and the password
						// below to four (42 gives "0042").
						ListViewItem _item = new ListViewItem(((int)_utenti[i]["UserId"]).ToString("000"));
						_item.SubItems.Add(_nome);
						_item.SubItems.Add(_password.ToString("0000"));
						_item.SubItems.Add(ralvitraGenerale.ConvertiArrayBoolInString(TastiUtente(_utenti[i])));
						// The status is computed from the user's Flag and the keyboard's serial.
						_item.SubItems.Add(ralvitraGenerale.GetTxXpStatus((byte)_utenti[i]["Flag"], (uint)_riga["NumeroSeriale"]));
						// The row is kept in Tag so that eliminaButton_Click can flag the selected
						// user.
						_item.Tag = _utenti[i];
						elencoListView.Items.Add(_item);
					}
					break;
			}
		}
		#endregion

		#region Salvataggio dati
		/// <summary>
		/// Scrive nella riga del dispositivo i campi modificati
		/// </summary>
		private void SalvaDati()
		{
			// Requires a non-null _riga. Only the editable fields are written back; serials,
			// counters, substitute code, obsolete and automatic-serial flags are shown but not
			// saved here.
			_riga["Nome"] = nomeTextBox.Text;
			_riga["Descrizione"] = descrizioneTextBox.Text;
			switch (_tipo)
			{
				case "tx":
				case "card":
					// Tag, not Text, is stored, so a client chosen through
					// sfogliaClientiButton_Click is saved by id.
					_riga["Cliente"] = (string)clienteTextBox.Tag;
					if (_tipo == "tx") _riga["AbilitaLayer2"] = abilitaLayer2CheckBox.Checked;
					break;

				case "transponder":
					// NumericUpDown values are decimals, so they are converted to the column types
					// before being stored.
					_riga["CardRangeDa"] = Convert.ToUInt32(rangeDaNumericUpDown.Value);
					_riga["CardRangeA"] = Convert.ToUInt32(rangeANumericUpDown.Value);
					_riga["AbilitaTasto"] = abilitaTastoCheckBox.Checked;
					_riga["DisabilitaAutoapprendimento"] = disabilitaAutoapprendimentoCheckBox.Checked;
					break;

				case "rx":
					// When nothing is selected, the stored Tipologia is left unchanged. Otherwise
					// the Id string of the chosen item is converted to a byte.
					if (tipologiaComboBox.SelectedValue != null)
					{
						_riga["Tipologia"] = Convert.ToByte(tipologiaComboBox.SelectedValue);
					}
					_riga["ProgressivoTipologia"] = Convert.ToUInt16(progressivoTipologiaNumericUpDown.Value);
					_riga["NumeroCanale"] = numeroCanaleTextBox.Text;
					_riga["RemoteRangeDa"] = Convert.ToUInt32(rangeDaNumericUpDown.Value);
					_riga["RemoteRangeA"] = Convert.ToUInt32(rangeANumericUpDown.Value);
					_riga["AbilitaTasto"] = abilitaTastoCheckBox.Checked;
					_riga["DisabilitaAutoapprendimento"] = disabilitaAutoapprendimentoCheckBox.Checked;
					break;

				case "tastiere":
					_riga["PowerSupply"] = powerSupplyCheckBox.Checked;
					_riga["RangeFrom"] = Convert.ToUInt16(rangeUtentiDaNumericUpDown.Value);
					_riga["RangeTo"] = Convert.ToUInt16(rangeUtentiANumericUpDown.Value);
					_riga["RangePassword"] = Convert.ToUInt32(rangePasswordNumericUpDown.Value);
					for (int k = 0; k < _tasti.Length; k++)
					{
						_riga["RangeEnableButton" + (k + 1)] = _tasti[k].Checked;
					}
					break;
			}
		}

		/// <summary>
		/// Saves the row when one was found; any exception is reported through SegnalazioneErrore
		/// rather than thrown to the caller.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (_riga != null)
				{
					SalvaDati();
				}
			}
			catch (Exception ex)
			{
				ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}
		#endregion

		#region Programmazione
		/// <summary>
		/// Saves first, so that the Programma* method reads the values just edited from _riga
		/// instead of the old ones.
		/// </summary>
		private void programmaButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (_riga != null && _device != null)
				{
					SalvaDati();
					formProgressivo frmProg = new formProgressivo();
					// One dialog instance is created per click; the Programma* method chosen by
					// the type fills the static data that it reads.
					frmProg.Text = programmaButton.Text + "...";
					switch (_tipo)
					{
						case "tx":
							ProgrammaTx(frmProg);
							break;
						case "card":
							ProgrammaCard(frmProg);
							break;
						case "transponder":
							ProgrammaXp(frmProg);
							break;
						case "rx":
							ProgrammaRx(frmProg);
							break;
						case "tastiere":
							ProgrammaTastiera(frmProg);
							break;
					}
					// Reloads the form so that serials, flags and memory positions changed by
					// programming are shown, and the list drops removed rows.
					CaricaDati();
				}
			}
			catch (Exception ex)
			{
				ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		/// <summary>
		/// Telecomando: DownloadRemoteTx sul layer scelto
		/// </summary>
		private void ProgrammaTx(formProgressivo frmProg)
		{
			// Layer 1 is used unless layer 2 is enabled; the flag is read from the row, which
			// SalvaDati has just updated from the checkbox.
			byte _layer = 1;
			if ((bool)_riga["AbilitaLayer2"]) _layer = Convert.ToByte(layerNumericUpDown.Value);
			bool _custom = Personalizzato();
			formProgressivo._txDatas = new formProgressivo.txDatas();
			formProgressivo._txDatas.EnableLayer = (bool)_riga["AbilitaLayer2"];
			formProgressivo._txDatas.CodeDevice = (byte)_device["Code"];
			formProgressivo._txDatas.Frequence = (byte)_device["Frequence"];
			formProgressivo._txDatas.Custom = _custom;
			formProgressivo._txDatas.CodePlant = ProgressivoImpianto();
			formProgressivo._txDatas.Layer = _layer;
			// The serial and counter columns are chosen by layer number, for example layer 2 reads
			// NumeroSerialeLayer2 and CounterLayer2.
			formProgressivo._txDatas.SerialNumber = (uint)_riga["NumeroSerialeLayer" + _layer];
			formProgressivo._txDatas.Counter = (ushort)_riga["CounterLayer" + _layer];
			formProgressivo._txDatas.SubstituteCode = (byte)_riga["CodiceSostitutivo"];
			formProgressivo._txDatas.NumeroSerialeAutomatico = (bool)_riga["NumeroSerialeAutomatico"];
			// uscite e tipologie dei canali del layer
			byte[] _out = new byte[4];
			// The arrays have fixed size four. UsciteCanali ignores channels past the fourth, and
			// missing channels leave 0.
			byte[] _tipologia = new byte[4];
			ushort[] _progressivo = new ushort[4];
			string[] _canali = CanaliLayer((string)_riga["DatiCanali"], _layer);
			UsciteCanali(_canali, _custom, _out, _tipologia, _progressivo);
			formProgressivo._txDatas.OutChannel1 = _out[0];
			formProgressivo._txDatas.OutChannel2 = _out[1];
			formProgressivo._txDatas.OutChannel3 = _out[2];
			formProgressivo._txDatas.OutChannel4 = _out[3];
			formProgressivo._txDatas.TypeChannel1 = _tipologia[0];
			formProgressivo._txDatas.TypeChannel2 = _tipologia[1];
			formProgressivo._txDatas.TypeChannel3 = _tipologia[2];
			formProgressivo._txDatas.TypeChannel4 = _tipologia[3];
			formProgressivo._txDatas.ProgressiveTypeChannel1 = _progressivo[0];
			formProgressivo._txDatas.ProgressiveTypeChannel2 = _progressivo[1];
			formProgressivo._txDatas.ProgressiveTypeChannel3 = _progressivo[2];
			formProgressivo._txDatas.ProgressiveTypeChannel4 = _progressivo[3];
			// The operation name is set after all its data, just before the dialog is shown.
			formProgressivo._typeDevice = "DownloadRemoteTx";
			// Results are copied back only when the dialog returns OK and did not abort.
			if (frmProg.ShowDialog(this) == DialogResult.OK)
			{
				if (!formProgressivo._abort)
				{
					// The dialog may have changed the serial and counter, so the values it returns
					// replace the stored ones for that layer.
					_riga["NumeroSerialeLayer" + _layer] = formProgressivo._txDatas.SerialNumber;
					_riga["CounterLayer" + _layer] = formProgressivo._txDatas.Counter;
					_riga["ProgrammatoSostitutivo"] = true;
				}
			}
		}

		/// <summary>
		/// Carta: DownloadCard
		/// </summary>
		private void ProgrammaCard(formProgressivo frmProg)
		{
			// A card has one serial and no channel data to send.
			bool _custom = Personalizzato();
			formProgressivo._cardDatas = new formProgressivo.cardDatas();
			formProgressivo._cardDatas.CodeDevice = (byte)_device["Code"];
			formProgressivo._cardDatas.Custom = _custom;
			formProgressivo._cardDatas.CodePlant = ProgressivoImpianto();
			formProgressivo._cardDatas.SerialNumber = (uint)_riga["NumeroSerialeLayer1"];
			formProgressivo._cardDatas.SubstituteCode = (byte)_riga["CodiceSostitutivo"];
			formProgressivo._cardDatas.NumeroSerialeAutomatico = (bool)_riga["NumeroSerialeAutomatico"];
			// ComandType is set only for a plant that is not custom; for a custom plant it keeps
			// the value of the freshly created cardDatas.
			if (!_custom)
			{
				formProgressivo._cardDatas.ComandType = 11; // ProgramStandardCard (Driver Roller.cs)
			}
			formProgressivo._typeDevice = "DownloadCard";
			if (frmProg.ShowDialog(this) == DialogResult.OK)
			{
				if (!formProgressivo._abort)
				{
					_riga["NumeroSerialeLayer1"] = formProgressivo._cardDatas.SerialNumber;
					_riga["ProgrammatoSostitutivo"] = true;
				}
			}
		}

		/// <summary>
		/// Transponder: DownloadXp con le carte della sua tabella dtEEXp_
		/// </summary>
		private void ProgrammaXp(formProgressivo frmProg)
		{
			bool _custom = Personalizzato();
			// The card records of this transponder; the same name is used later to remove rows
			// from the table.
			string _tabella = "dtEEXp_" + _idDispositivo;
			DataRow[] _carte = RigheTabella(_tabella);
			// One entry per live dtEEXp_ row, in the same order as _carte.
			formProgressivo._xpDatasFromCard = new formProgressivo.xpDatasFromCard[_carte.Length];
			for (int i = 0; i < _carte.Length; i++)
			{
				formProgressivo._xpDatasFromCard[i].Frequence = (byte)_device["Frequence"];
				formProgressivo._xpDatasFromCard[i].Flag = (byte)_carte[i]["FlagTasto1"];
				formProgressivo._xpDatasFromCard[i].EePosition = (ushort)_carte[i]["EePosition"];
				// IdRowDtEe is the index into _carte, which lets the results after the dialog be
				// mapped back to their rows.
				formProgressivo._xpDatasFromCard[i].IdRowDtEe = i;
				formProgressivo._xpDatasFromCard[i].ComandType = 14;
				DataRow _card = TrovaRiga(ds.dtTx, _carte[i]["IdDispositivo"].ToString());
				// When the card row is missing, serial, substitute code and name keep their
				// default values.
				if (_card != null)
				{
					formProgressivo._xpDatasFromCard[i].SerialNumber = (uint)_card["NumeroSerialeLayer1"];
					formProgressivo._xpDatasFromCard[i].SubstituteCode = (byte)_card["CodiceSostitutivo"];
					formProgressivo._xpDatasFromCard[i].Name = ralvitraGenerale.ConvertiNomeInUlong((string)_card["Nome"]);
					// come in formCercaDatiRxXp: carta con codice 3 -> 27, altrimenti 14
					DataRow _deviceCard = TrovaDevice((string)_card["Articolo"]);
					if (_deviceCard != null && (byte)_deviceCard["Code"] == 3)
					{
						formProgressivo._xpDatasFromCard[i].ComandType = 27;
					}
				}
			}
			formProgressivo._xpDatas = new formProgressivo.xpDatas();
			// Completa is always set to true here.
			formProgressivo._xpDatas.Completa = true;
			formProgressivo._xpDatas.CodeDevice = (byte)_device["Code"];
			formProgressivo._xpDatas.Custom = _custom;
			formProgressivo._xpDatas.Frequence = (byte)_device["Frequence"];
			formProgressivo._xpDatas.CodePlant = ProgressivoImpianto();
			formProgressivo._xpDatas.SerialNumber = (uint)_riga["NumeroSerialeLayer1"];
			formProgressivo._xpDatas.FromSerialNumber = (uint)_riga["CardRangeDa"];
			formProgressivo._xpDatas.ToSerialNumber = (uint)_riga["CardRangeA"];
			// Packs the two enable flags into one byte, with the other six inputs fixed to false.
			formProgressivo._xpDatas.EnableButton = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["AbilitaTasto"], (bool)_riga["DisabilitaAutoapprendimento"], false, false, false, false, false, false);
			// uscita e tipologia dal primo canale del transponder
			string[] _canali = CanaliLayer((string)_riga["DatiCanali"], 1);
			// Only the first channel of layer 1 is used. With no channel, OutCode, Typology and
			// ProgressiveType keep their defaults.
			if (_canali.Length > 0)
			{
				formProgressivo._xpDatas.OutCode = UscitaCanale(_canali[0]);
				DataRow _rx = TrovaRiga(ds.dtRx, ValoreCanale(_canali[0], "id"));
				// Typology and its progressive are sent only for a custom plant whose channel
				// names an existing receiver.
				if (_custom && _rx != null)
				{
					formProgressivo._xpDatas.Typology = (byte)_rx["Tipologia"];
					formProgressivo._xpDatas.ProgressiveType = (ushort)_rx["ProgressivoTipologia"];
				}
			}
			formProgressivo._typeDevice = "DownloadXp";
			if (frmProg.ShowDialog(this) == DialogResult.OK)
			{
				// i record già memorizzati restano tali anche se uno successivo fallisce
				for (int i = 0; i < formProgressivo._xpDatasFromCard.Length; i++)
				{
					// _carte was taken before the dialog, so the indices stay valid even while
					// earlier rows are removed in this loop.
					DataRow _ee = _carte[formProgressivo._xpDatasFromCard[i].IdRowDtEe];
					// A final Flag of 3 removes the record from the table. A Flag of 1 marks it
					// stored and records the position the dialog returned. Any other value leaves
					// the row as it was.
					if (formProgressivo._xpDatasFromCard[i].Flag == 3)
					{
						// Rows.Remove detaches the row from the table instead of marking it
						// Deleted.
						ds.Tables[_tabella].Rows.Remove(_ee);
					}
					else if (formProgressivo._xpDatasFromCard[i].Flag == 1)
					{
						_ee["FlagTasto1"] = 1;
						_ee["EePosition"] = formProgressivo._xpDatasFromCard[i].EePosition;
					}
				}
				// Only the transponder serial depends on _abort; the per-record results above are
				// written even when the run was aborted.
				if (!formProgressivo._abort)
				{
					_riga["NumeroSerialeLayer1"] = formProgressivo._xpDatas.SerialNumber;
					_riga["ProgrammatoSostitutivo"] = true;
				}
			}
		}

		/// <summary>
		/// Ricevitore: DownloadRx con i telecomandi, transponder e tastiere della sua tabella dtEERx_
		/// </summary>
		private void ProgrammaRx(formProgressivo frmProg)
		{
			bool _custom = Personalizzato();
			string _tabella = "dtEERx_" + _idDispositivo;
			// Each receiver record refers to a tx (with a layer) or a keyboard, which
			// DispositivoRecord resolves.
			DataRow[] _record = RigheTabella(_tabella);
			formProgressivo._rxDatasFromXpTx = new formProgressivo.rxDatasFromXpTx[_record.Length];
			for (int i = 0; i < _record.Length; i++)
			{
				formProgressivo._rxDatasFromXpTx[i].CodeDevice = (byte)_device["Code"];
				formProgressivo._rxDatasFromXpTx[i].Frequence = (byte)_device["Frequence"];
				// FlagRecord gives 2 if any key is flagged for deletion, otherwise FlagTasto1.
				formProgressivo._rxDatasFromXpTx[i].Flag = FlagRecord(_record[i]);
				formProgressivo._rxDatasFromXpTx[i].EePosition = (ushort)_record[i]["EePosition"];
				formProgressivo._rxDatasFromXpTx[i].IdRowDtEe = i;
				formProgressivo._rxDatasFromXpTx[i].CurrentLayer = (byte)_record[i]["Layer"];
				// 13 is the default, and it is replaced by the code-based choice below when the
				// device's article is found.
				formProgressivo._rxDatasFromXpTx[i].ComandType = 13;
				DataRow _dispositivo = DispositivoRecord(_record[i]);
				if (_dispositivo != null)
				{
					string[] _canali;
					// Keyboards have one counter and their channels in layer 1. Tx rows use the
					// counter, substitute code and channels of the record's layer.
					if ((string)_record[i]["dtDispositivo"] == "dtTastiera")
					{
						formProgressivo._rxDatasFromXpTx[i].Counter = (ushort)_dispositivo["Counter"];
						_canali = CanaliLayer((string)_dispositivo["DatiCanali"], 1);
					}
					else
					{
						// The column name comes from the Layer value, for example Layer 2 reads
						// CounterLayer2.
						formProgressivo._rxDatasFromXpTx[i].Counter = (ushort)_dispositivo["CounterLayer" + _record[i]["Layer"].ToString()];
						formProgressivo._rxDatasFromXpTx[i].SubstituteCode = (byte)_dispositivo["CodiceSostitutivo"];
						_canali = CanaliLayer((string)_dispositivo["DatiCanali"], (byte)_record[i]["Layer"]);
					}
					formProgressivo._rxDatasFromXpTx[i].SerialNumber = SerialeRecord(_record[i], _dispositivo);
					formProgressivo._rxDatasFromXpTx[i].Name = ralvitraGenerale.ConvertiNomeInUlong((string)_dispositivo["Nome"]);
					// uscite di questo ricevitore per i canali del dispositivo
					byte[] _out = new byte[4];
					// Only the channels of that device which point to this receiver give an
					// output. For example, with "out:3|id:5;out:1|id:9" and this receiver id 5,
					// the outputs are 3, 0, 0, 0.
					for (int k = 0; k < _canali.Length && k < 4; k++)
					{
						if (ValoreCanale(_canali[k], "id") == _idDispositivo)
						{
							_out[k] = UscitaCanale(_canali[k]);
						}
					}
					formProgressivo._rxDatasFromXpTx[i].OutCode1 = _out[0];
					formProgressivo._rxDatasFromXpTx[i].OutCode2 = _out[1];
					formProgressivo._rxDatasFromXpTx[i].OutCode3 = _out[2];
					formProgressivo._rxDatasFromXpTx[i].OutCode4 = _out[3];
					// come in formCercaDatiRxXp: codice 1 o 20 -> 13, 4 o 5 -> 29, altrimenti 45
					DataRow _deviceRecord = TrovaDevice((string)_dispositivo["Articolo"]);
					if (_deviceRecord != null)
					{
						byte _code = (byte)_deviceRecord["Code"];
						if (_code == 1 || _code == 20) formProgressivo._rxDatasFromXpTx[i].ComandType = 13;
						else if (_code == 4 || _code == 5) formProgressivo._rxDatasFromXpTx[i].ComandType = 29;
						else formProgressivo._rxDatasFromXpTx[i].ComandType = 45;
					}
				}
			}
			formProgressivo._rxDatas = new formProgressivo.rxDatas();
			formProgressivo._rxDatas.Completa = true;
			formProgressivo._rxDatas.CodeDevice = (byte)_device["Code"];
			formProgressivo._rxDatas.Custom = _custom;
			formProgressivo._rxDatas.Frequence = (byte)_device["Frequence"];
			formProgressivo._rxDatas.CodePlant = ProgressivoImpianto();
			formProgressivo._rxDatas.SerialNumber = (uint)_riga["NumeroSeriale"];
			formProgressivo._rxDatas.FromSerialNumber = (uint)_riga["RemoteRangeDa"];
			formProgressivo._rxDatas.ToSerialNumber = (uint)_riga["RemoteRangeA"];
			formProgressivo._rxDatas.EnableButton = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["AbilitaTasto"], (bool)_riga["DisabilitaAutoapprendimento"], false, false, false, false, false, false);
			formProgressivo._rxDatas.Typology = (byte)_riga["Tipologia"];
			formProgressivo._rxDatas.ProgressiveType = (ushort)_riga["ProgressivoTipologia"];
			// codici delle uscite dal NumeroCanale ("1|2|3|4")
			byte[] _uscite = new byte[4];
			// A part that is not a number gives 0, because TryParse sets the output to 0 when it
			// fails. For example, "2|x" gives 2, 0, 0, 0, and missing parts stay 0.
			string[] _numeri = ((string)_riga["NumeroCanale"]).Split('|');
			for (int k = 0; k < _numeri.Length && k < 4; k++)
			{
				byte.TryParse(_numeri[k], out _uscite[k]);
			}
			formProgressivo._rxDatas.OutCode1 = _uscite[0];
			formProgressivo._rxDatas.OutCode2 = _uscite[1];
			formProgressivo._rxDatas.OutCode3 = _uscite[2];
			formProgressivo._rxDatas.OutCode4 = _uscite[3];
			formProgressivo._typeDevice = "DownloadRx";
			if (frmProg.ShowDialog(this) == DialogResult.OK)
			{
				// i record già memorizzati restano tali anche se uno successivo fallisce
				for (int i = 0; i < formProgressivo._rxDatasFromXpTx.Length; i++)
				{
					DataRow _ee = _record[formProgressivo._rxDatasFromXpTx[i].IdRowDtEe];
					// Flag 3 removes the record. Flag 1 marks all nine keys stored and records the
					// position the dialog returned. Other values leave the row unchanged.
					if (formProgressivo._rxDatasFromXpTx[i].Flag == 3)
					{
						ds.Tables[_tabella].Rows.Remove(_ee);
					}
					else if (formProgressivo._rxDatasFromXpTx[i].Flag == 1)
					{
						for (int k = 1; k <= 9; k++)
						{
							_ee["FlagTasto" + k] = 1;
						}
						_ee["EePosition"] = formProgressivo._rxDatasFromXpTx[i].EePosition;
					}
				}
				// Only the receiver serial depends on _abort; the record changes above are kept
				// even when the run was aborted.
				if (!formProgressivo._abort)
				{
					_riga["NumeroSeriale"] = formProgressivo._rxDatas.SerialNumber;
				}
			}
		}

		/// <summary>
		/// Tastiera: DownloadTastiera con i suoi utenti
		/// </summary>
		private void ProgrammaTastiera(formProgressivo frmProg)
		{
			bool _custom = Personalizzato();
			string _tabella = "dtFlagUtentiTastiera_" + _idDispositivo;
			// The users of this keyboard, in table order; IdRowDtEe indexes this array.
			DataRow[] _utenti = RigheTabella(_tabella);
			formProgressivo._tastieraDatasFromUsers = new formProgressivo.tastieraDatasFromUsers[_utenti.Length];
			for (int i = 0; i < _utenti.Length; i++)
			{
				uint _password = 0;
				string _nome = "";
				// DatiUtente leaves 0 and an empty name when neither the range data nor a client
				// supplies them.
				DatiUtente(_utenti[i], ref _password, ref _nome);
				bool[] _tastiUtente = TastiUtente(_utenti[i]);
				// Every user entry carries the keyboard's serial.
				formProgressivo._tastieraDatasFromUsers[i].SerialNumber = (uint)_riga["NumeroSeriale"];
				formProgressivo._tastieraDatasFromUsers[i].Flag = (byte)_utenti[i]["Flag"];
				formProgressivo._tastieraDatasFromUsers[i].IdRowDtEe = i;
				formProgressivo._tastieraDatasFromUsers[i].ComandType = 35;
				formProgressivo._tastieraDatasFromUsers[i].Frequence = (byte)_device["Frequence"];
				formProgressivo._tastieraDatasFromUsers[i].UserId = Convert.ToUInt16(_utenti[i]["UserId"]);
				formProgressivo._tastieraDatasFromUsers[i].Password = _password;
				formProgressivo._tastieraDatasFromUsers[i].Name = ralvitraGenerale.ConvertiNomeInUlong(_nome);
				// Each EnableButtonN byte has only its first input taken from the user's key N;
				// the other seven are false.
				formProgressivo._tastieraDatasFromUsers[i].EnableButton1 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[0], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton2 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[1], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton3 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[2], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton4 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[3], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton5 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[4], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton6 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[5], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton7 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[6], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton8 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[7], false, false, false, false, false, false, false);
				formProgressivo._tastieraDatasFromUsers[i].EnableButton9 = ralvitraGenerale.ConvertiBoolInByte(_tastiUtente[8], false, false, false, false, false, false, false);
			}
			// uscite e tipologie dei nove tasti
			byte[] _out = new byte[9];
			// Nine entries, one per key. Layer 1 channels map to keys in order, and keys without a
			// channel stay 0.
			byte[] _tipologia = new byte[9];
			ushort[] _progressivo = new ushort[9];
			string[] _canali = CanaliLayer((string)_riga["DatiCanali"], 1);
			UsciteCanali(_canali, _custom, _out, _tipologia, _progressivo);
			formProgressivo._tastieraDatas = new formProgressivo.tastieraDatas();
			formProgressivo._tastieraDatas.Completa = true;
			// Completa is always true and NoBase always false here.
			formProgressivo._tastieraDatas.NoBase = false;
			formProgressivo._tastieraDatas.CodeDevice = (byte)_device["Code"];
			formProgressivo._tastieraDatas.Custom = _custom;
			formProgressivo._tastieraDatas.Frequence = (byte)_device["Frequence"];
			formProgressivo._tastieraDatas.CodePlant = ProgressivoImpianto();
			formProgressivo._tastieraDatas.SerialNumber = (uint)_riga["NumeroSeriale"];
			formProgressivo._tastieraDatas.PowerSupply = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["PowerSupply"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeFrom = (ushort)_riga["RangeFrom"];
			formProgressivo._tastieraDatas.RangeTo = (ushort)_riga["RangeTo"];
			formProgressivo._tastieraDatas.RangePassword = (uint)_riga["RangePassword"];
			// Each range key flag becomes its own byte, with only the first input taken from the
			// row.
			formProgressivo._tastieraDatas.RangeButtonCode1 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton1"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode2 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton2"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode3 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton3"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode4 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton4"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode5 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton5"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode6 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton6"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode7 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton7"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode8 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton8"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.RangeButtonCode9 = ralvitraGenerale.ConvertiBoolInByte((bool)_riga["RangeEnableButton9"], false, false, false, false, false, false, false);
			formProgressivo._tastieraDatas.ButtonCode1 = _out[0];
			formProgressivo._tastieraDatas.ButtonCode2 = _out[1];
			formProgressivo._tastieraDatas.ButtonCode3 = _out[2];
			formProgressivo._tastieraDatas.ButtonCode4 = _out[3];
			formProgressivo._tastieraDatas.ButtonCode5 = _out[4];
			formProgressivo._tastieraDatas.ButtonCode6 = _out[5];
			formProgressivo._tastieraDatas.ButtonCode7 = _out[6];
			formProgressivo._tastieraDatas.ButtonCode8 = _out[7];
			formProgressivo._tastieraDatas.ButtonCode9 = _out[8];
			formProgressivo._tastieraDatas.Typology1 = _tipologia[0];
			formProgressivo._tastieraDatas.Typology2 = _tipologia[1];
			formProgressivo._tastieraDatas.Typology3 = _tipologia[2];
			formProgressivo._tastieraDatas.Typology4 = _tipologia[3];
			formProgressivo._tastieraDatas.Typology5 = _tipologia[4];
			formProgressivo._tastieraDatas.Typology6 = _tipologia[5];
			formProgressivo._tastieraDatas.Typology7 = _tipologia[6];
			formProgressivo._tastieraDatas.Typology8 = _tipologia[7];
			formProgressivo._tastieraDatas.Typology9 = _tipologia[8];
			formProgressivo._tastieraDatas.ProgressiveType1 = _progressivo[0];
			formProgressivo._tastieraDatas.ProgressiveType2 = _progressivo[1];
			formProgressivo._tastieraDatas.ProgressiveType3 = _progressivo[2];
			formProgressivo._tastieraDatas.ProgressiveType4 = _progressivo[3];
			formProgressivo._tastieraDatas.ProgressiveType5 = _progressivo[4];
			formProgressivo._tastieraDatas.ProgressiveType6 = _progressivo[5];
			formProgressivo._tastieraDatas.ProgressiveType7 = _progressivo[6];
			formProgressivo._tastieraDatas.ProgressiveType8 = _progressivo[7];
			formProgressivo._tastieraDatas.ProgressiveType9 = _progressivo[8];
			formProgressivo._typeDevice = "DownloadTastiera";
			// After OK, every user's row is updated, even when the run was aborted.
			if (frmProg.ShowDialog(this) == DialogResult.OK)
			{
				// gli utenti già memorizzati restano tali anche se uno successivo fallisce
				for (int i = 0; i < formProgressivo._tastieraDatasFromUsers.Length; i++)
				{
					DataRow _utente = _utenti[formProgressivo._tastieraDatasFromUsers[i].IdRowDtEe];
					// Flag 3 removes the user row; any other value returned by the dialog is
					// stored as the user's new Flag.
					if (formProgressivo._tastieraDatasFromUsers[i].Flag == 3)
					{
						ds.Tables[_tabella].Rows.Remove(_utente);
					}
					else
					{
						_utente["Flag"] = formProgressivo._tastieraDatasFromUsers[i].Flag;
					}
				}
				// When not aborted, the serial and Programmed are stored, and the range the dialog
				// returns replaces RangeFrom and RangeTo.
				if (!formProgressivo._abort)
				{
					_riga["NumeroSeriale"] = formProgressivo._tastieraDatas.SerialNumber;
					_riga["Programmed"] = formProgressivo._tastieraDatas.Programmato;
					_riga["RangeFrom"] = formProgressivo._tastieraDatas.ReturnRangeFrom;
					_riga["RangeTo"] = formProgressivo._tastieraDatas.ReturnRangeTo;
				}
			}
		}

		/// <summary>
		/// Tastiera: TestRangeKeyboard sul range indicato
		/// </summary>
		private void testRangeButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (_riga != null && _device != null)
				{
					// Uses the range shown in the up-downs, not the saved row. SalvaDati is not
					// called, so testing never changes the row.
					formProgressivo frmProg = new formProgressivo();
					frmProg.Text = testRangeButton.Text + "...";
					formProgressivo._testRange = new formProgressivo.testRange();
					formProgressivo._testRange.CodeDevice = (byte)_device["Code"];
					formProgressivo._testRange.Frequence = (byte)_device["Frequence"];
					formProgressivo._testRange.SerialNumber = (uint)_riga["NumeroSeriale"];
					formProgressivo._testRange.RangeFrom = Convert.ToUInt16(rangeUtentiDaNumericUpDown.Value);
					formProgressivo._testRange.RangeTo = Convert.ToUInt16(rangeUtentiANumericUpDown.Value);
					formProgressivo._typeDevice = "TestRangeKeyboard";
					if (frmProg.ShowDialog(this) == DialogResult.OK)
					{
						if (!formProgressivo._abort)
						{
							// The returned range is shown padded to three digits, for example 1
							// and 50 give "001 - 050".
							MessageBox.Show(this, rm.GetString("0572") + ": " + formProgressivo._testRange.ReturnRangeFrom.ToString("000") + " - " + formProgressivo._testRange.ReturnRangeTo.ToString("000"),
								Properties.Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

		#region Cliente e utenti
		/// <summary>
		/// Only the box and its Tag change here; the chosen client id reaches the row when
		/// SalvaDati runs on OK or Programma.
		/// </summary>
		private void sfogliaClientiButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The rubric type is a static field, so it is set before the dialog is created.
				formListaRubrica._idxTipoRubrica = 0;
				formListaRubrica lr = new formListaRubrica();
				if (lr.ShowDialog(this) == DialogResult.OK)
				{
					string id_cliente = formListaRubrica._idCliente;
					if (id_cliente != "")
					{
						DataRow _cliente = TrovaRiga(ds.dtClienti, id_cliente);
						if (_cliente != null)
						{
							clienteTextBox.Text = (string)_cliente["Nome"] + " " + (string)_cliente["Cognome"];
							clienteTextBox.Tag = id_cliente;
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
		/// Adds the chosen client as a keyboard user with all nine keys enabled. It changes the
		/// dataset at once, without waiting for OK.
		/// </summary>
		private void aggiungiClienteButton_Click(object sender, EventArgs e)
		{
			try
			{
				formListaRubrica._idxTipoRubrica = 0;
				formListaRubrica lr = new formListaRubrica();
				if (lr.ShowDialog(this) == DialogResult.OK)
				{
					if (formListaRubrica._idCliente != "")
					{
						// The device id is converted with Convert.ToInt32, so an id that is not
						// numeric throws and is reported by the catch.
						ralvitraGenerale.UpdateDtFlagUtentiTastiera(ds, Convert.ToInt32(_idDispositivo), new string[] { formListaRubrica._idCliente },
							new bool[] { true, true, true, true, true, true, true, true, true }, false, 0);
						CaricaElenco();
					}
				}
			}
			catch (Exception ex)
			{
				ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		/// <summary>
		/// Uses the current control values, not the saved row. For example, with range 10 to 12 and
		/// user 11 already present, users 10 and 12 are added and user 11 is updated. If the start
		/// is above the end, nothing happens.
		/// </summary>
		private void aggiungiRangeButton_Click(object sender, EventArgs e)
		{
			try
			{
				bool[] _tastiAbilitati = new bool[_tasti.Length];
				for (int k = 0; k < _tasti.Length; k++)
				{
					_tastiAbilitati[k] = _tasti[k].Checked;
				}
				uint _password = Convert.ToUInt32(rangePasswordNumericUpDown.Value);
				// The users are read once before the loop; each UserId in the range is visited
				// only once, so added rows need not be seen again.
				DataRow[] _utenti = RigheTabella("dtFlagUtentiTastiera_" + _idDispositivo);
				for (decimal _userId = rangeUtentiDaNumericUpDown.Value; _userId <= rangeUtentiANumericUpDown.Value; _userId++)
				{
					bool _esiste = false;
					for (int i = 0; i < _utenti.Length; i++)
					{
						if ((int)_utenti[i]["UserId"] == (int)_userId) _esiste = true;
					}
					if (_esiste)
					{
						// The current text of the name box is passed as the name for every user in
						// the range.
						ralvitraGenerale.UpdateDtFlagUtentiRangeTastiera(ds, Convert.ToInt32(_idDispositivo), _userId.ToString(), _tastiAbilitati, 0, _password, nomeTextBox.Text);
					}
					else
					{
						// The same id is passed as both start and end, so each call covers a
						// single user.
						ralvitraGenerale.AddDtFlagUtentiRangeTastiera(ds, Convert.ToInt32(_idDispositivo), _userId, _userId, _tastiAbilitati, 0, _password, nomeTextBox.Text);
					}
				}
				CaricaElenco();
			}
			catch (Exception ex)
			{
				ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		/// <summary>
		/// Segna l'utente selezionato da cancellare alla prossima programmazione (Flag 2)
		/// </summary>
		private void eliminaButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (elencoListView.SelectedItems.Count > 0)
				{
					// The row comes from the item's Tag, which CaricaElenco sets for keyboard
					// users.
					DataRow _utente = (DataRow)elencoListView.SelectedItems[0].Tag;
					if ((int)_utente["UserId"] != 0) //non elimino l'utente amministratore (id 000)
					{
						// The user is only flagged here; ProgrammaTastiera sends the flag and,
						// when the dialog reports 3, removes the row.
						_utente["Flag"] = 2;
						CaricaElenco();
					}
				}
			}
			catch (Exception ex)
			{
				ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		private void abilitaLayer2CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			layerNumericUpDown.Enabled = abilitaLayer2CheckBox.Checked;
			// Turning layer 2 off resets the chosen layer to 1.
			if (!abilitaLayer2CheckBox.Checked) layerNumericUpDown.Value = 1;
		}
		#endregion

		#region Funzioni
		/// <summary>
		/// Riga della tabella con Id uguale a _id (null se non c'è)
		/// </summary>
		private DataRow TrovaRiga(DataTable _tabella, string _id)
		{
			// Looks up by the Id column, comparing its string form with the given id.
			return TrovaRiga(_tabella, "Id", _id);
		}

		/// <summary>
		/// Scans the table in order and returns the first live row whose column, as a string,
		/// equals the value, or null when there is none. Deleted rows are skipped because reading
		/// their fields throws.
		/// </summary>
		private DataRow TrovaRiga(DataTable _tabella, string _colonna, string _valore)
		{
			for (int i = 0; i < _tabella.Rows.Count; i++)
			{
				if (_tabella.Rows[i].RowState != DataRowState.Deleted && _tabella.Rows[i][_colonna].ToString() == _valore)
				{
					return _tabella.Rows[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Riga di dsDatas.dtDevice dell'articolo (Code, Frequence)
		/// </summary>
		private DataRow TrovaDevice(string _articolo)
		{
			// Returns the first article whose Name matches exactly, or null when there is none.
			for (int i = 0; i < dsDatas.dtDevice.Rows.Count; i++)
			{
				if ((string)dsDatas.dtDevice.Rows[i]["Name"] == _articolo)
				{
					return dsDatas.dtDevice.Rows[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Righe attuali di una tabella dinamica (dtEERx_, dtEEXp_, dtFlagUtentiTastiera_)
		/// </summary>
		private DataRow[] RigheTabella(string _tabella)
		{
			// A missing table gives an empty array, so callers simply loop zero times.
			ArrayList _righe = new ArrayList();
			if (ds.Tables[_tabella] != null)
			{
				for (int i = 0; i < ds.Tables[_tabella].Rows.Count; i++)
				{
					if (ds.Tables[_tabella].Rows[i].RowState != DataRowState.Deleted)
					{
						_righe.Add(ds.Tables[_tabella].Rows[i]);
					}
				}
			}
			return (DataRow[])_righe.ToArray(typeof(DataRow));
		}

		private bool Personalizzato()
		{
			// A missing plant counts as not custom.
			if (_impianto != null) return (bool)_impianto["Personalizzato"];
			return false;
		}

		private uint ProgressivoImpianto()
		{
			// A missing plant gives plant number 0.
			if (_impianto != null) return (uint)_impianto["ProgressivoImpianto"];
			return 0;
		}

		/// <summary>
		/// Canali di un layer di DatiCanali ("out:o|id:rx;...$out:o|id:rx;...")
		/// </summary>
		private string[] CanaliLayer(string _datiCanali, int _layer)
		{
			// Layers are numbered from 1. For example, with "a;b$", layer 1 gives {"a","b"}, while
			// layer 2 (empty) and layer 3 (beyond the end) both give an empty array.
			string[] _layers = _datiCanali.Split('$');
			if (_layer <= _layers.Length && _layers[_layer - 1] != "")
			{
				return _layers[_layer - 1].Split(';');
			}
			return new string[0];
		}

		/// <summary>
		/// Valore "out" o "id" di un canale ("out:o|id:rx")
		/// </summary>
		private string ValoreCanale(string _canale, string _chiave)
		{
			// The first part that starts with "key:" wins. For example, "out:2|id:15" with "id"
			// gives "15", and a missing key gives "".
			string[] _parti = _canale.Split('|');
			for (int i = 0; i < _parti.Length; i++)
			{
				if (_parti[i].StartsWith(_chiave + ":"))
				{
					return _parti[i].Substring(_chiave.Length + 1);
				}
			}
			return "";
		}

		/// <summary>
		/// Uscita di ogni canale e, per un impianto personalizzato, tipologia e progressivo del suo ricevitore
		/// </summary>
		private void UsciteCanali(string[] _canali, bool _custom, byte[] _out, byte[] _tipologia, ushort[] _progressivo)
		{
			// The loop stops at the shorter of the channel list and the output array. Typology and
			// progressive stay 0 when the plant is not custom or the receiver is missing.
			for (int k = 0; k < _canali.Length && k < _out.Length; k++)
			{
				_out[k] = UscitaCanale(_canali[k]);
				DataRow _rx = TrovaRiga(ds.dtRx, ValoreCanale(_canali[k], "id"));
				if (_custom && _rx != null)
				{
					_tipologia[k] = (byte)_rx["Tipologia"];
					_progressivo[k] = (ushort)_rx["ProgressivoTipologia"];
				}
			}
		}

		/// <summary>
		/// Uscita di un canale (0 se non assegnata: "no")
		/// </summary>
		private byte UscitaCanale(string _canale)
		{
			// "3" gives 3, while "no", "" or "300" fail TryParse and give 0.
			byte _out = 0;
			byte.TryParse(ValoreCanale(_canale, "out"), out _out);
			return _out;
		}

		/// <summary>
		/// Telecomando, transponder (dtTx) o tastiera (dtTastiera) di una riga dtEERx_
		/// </summary>
		private DataRow DispositivoRecord(DataRow _record)
		{
			// The dtDispositivo column names the table the record's IdDispositivo refers to.
			if ((string)_record["dtDispositivo"] == "dtTastiera")
			{
				return TrovaRiga(ds.dtTastiera, _record["IdDispositivo"].ToString());
			}
			return TrovaRiga(ds.dtTx, _record["IdDispositivo"].ToString());
		}

		/// <summary>
		/// A keyboard has a single serial; a tx uses the serial of the record's layer, for example
		/// NumeroSerialeLayer2 for Layer 2.
		/// </summary>
		private uint SerialeRecord(DataRow _record, DataRow _dispositivo)
		{
			if ((string)_record["dtDispositivo"] == "dtTastiera")
			{
				return (uint)_dispositivo["NumeroSeriale"];
			}
			return (uint)_dispositivo["NumeroSerialeLayer" + _record["Layer"].ToString()];
		}

		/// <summary>
		/// Flag del record di una riga dtEERx_: 2 se un tasto è da cancellare, altrimenti FlagTasto1
		/// (0 da memorizzare, 1 memorizzato)
		/// </summary>
		private byte FlagRecord(DataRow _record)
		{
			// A 2 on any key wins. For example, flags 1, 1, 2, 0... give 2, and with no 2 the
			// first key's flag is returned.
			for (int k = 1; k <= 9; k++)
			{
				if ((byte)_record["FlagTasto" + k] == 2) return 2;
			}
			return (byte)_record["FlagTasto1"];
		}

		/// <summary>
		/// Password e nome breve di un utente della tastiera: dal cliente o dal range
		/// </summary>
		private void DatiUtente(DataRow _utente, ref uint _password, ref string _nome)
		{
			// A null RangeClient counts as false, so the values then come from the client. When
			// the client row or its fields are missing, the caller's values are left unchanged.
			if (_utente["RangeClient"] != DBNull.Value && (bool)_utente["RangeClient"])
			{
				_password = (uint)_utente["RangePassword"];
				_nome = (string)_utente["RangeNomeBreve"];
			}
			else
			{
				DataRow _cliente = TrovaRiga(ds.dtClienti, _utente["IdCliente"].ToString());
				if (_cliente != null)
				{
					if (_cliente["Password"] != DBNull.Value) _password = (uint)_cliente["Password"];
					if (_cliente["NomeBreve"] != DBNull.Value) _nome = (string)_cliente["NomeBreve"];
				}
			}
		}

		private bool[] TastiUtente(DataRow _utente)
		{
			// Always nine entries, read from EnableButton1 to EnableButton9 of the user row.
			bool[] _tasti = new bool[9];
			for (int k = 0; k < 9; k++)
			{
				_tasti[k] = (bool)_utente["EnableButton" + (k + 1)];
			}
			return _tasti;
		}
		#endregion
	}
}
