/*
 * Dialog that creates or edits one plant row in ds.dtImpianti, the shared project dataset taken
 * from formMain. When _modifica is true, Load copies the row whose id equals _id into the
 * controls. Otherwise it proposes the first free progressive number. The state, province, comune
 * and cap combos fill each other in a cascade driven by SelectedIndexChanged, and one-shot skip
 * flags stop the events raised by data binding from refilling them. The Ok handler validates the
 * input, then writes the row back or adds a new one, and creates empty type rows for any plant
 * that has none. The password is kept in _password through formModificaPassword dialogs, and
 * _operazioneAnnullata stops the checkbox handler from reacting to its own programmatic changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Roller.ralvitra_class;
using Roller.dati;
using Roller.ralvitra_forms;

namespace Roller.ralvitra_forms
{
    /// <summary>
    /// Callers set _modifica and _id, and assign dsCap, before showing the dialog. They then read
    /// the result from ds once the dialog returns.
    /// </summary>
    public class formNuovoImpianto : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; each constructor reassigns it from
        /// formMain.rm.
        /// </summary>
        public static System.Resources.ResourceManager rm;
        public dsProgetto ds;
        /// <summary>
        /// Nothing in this form assigns this field, but Load binds statoComboBox to its dtStato
        /// table and the cascade handlers query it. It must therefore hold a dataset before the
        /// form loads.
        /// </summary>
        public dsCap dsCap;

        private TabPage noteTabPage;
        private TabPage datiTabPage;
        private TabControl tabControl1;
        private Label emailLabel;
        private TextBox nomeImpTextBox;
        private TextBox emailTextBox;
        private Label nomeImpLabel;
        private Label faxLabel;
        private Label clienteLabel;
        private TextBox faxTextBox;
        private Label indirizzoLabel;
        private Label cellulareLabel;
        private Label capLabel;
        private TextBox cellulareTextBox;
        private Label comuneLabel;
        private Label telefonoLabel;
        private Label provinciaLabel;
        private TextBox telefonoTextBox;
        private Label rifLabel;
        private Label statoLabel;
        private TextBox clienteTextBox;
        private TextBox rifTextBox;
        private TextBox indirizzoTextBox;
        private Button sfogliaClientiButton;
        private TextBox noteTextBox;
        private TabPage logTabPage;
        private Button pulisciButton;
        private Button esportaButton;
        public ListView messageListView;
        private ColumnHeader idColumnHeader;
        private ColumnHeader dataColumnHeader;
        private ColumnHeader descColumnHeader;
        private Label descrizioneLabel;
        private TextBox descrizioneTextBox;
        private CheckBox personalizzatoCheckBox;
        private Label dataLabel;
        private TextBox dataTextBox;
        private Label operatoriLabel;
        private Button sfogliaOperatoriButton;
        private ListBox operatoriListBox;
        private ErrorProvider errorProvider1;
        private CheckBox passwordCheckBox;
        private LinkLabel modificaPasswordLinkLabel;
        private Button button1;
        private Button okButton;
        private ComboBox capComboBox;
        private ComboBox comuneComboBox;
        private ComboBox provinciaComboBox;
        private ComboBox statoComboBox;
        private NumericUpDown progressivoNumericUpDown;
        private Label progressivoLabel;

        /// <summary>
        /// Each flag makes the next SelectedIndexChanged of its combo be ignored once. The handler
        /// then sets the flag back to false, so the skip lasts exactly one event.
        /// </summary>
        private bool _saltaAvvioStato = true;
        private bool _saltaAvvioProvince = true;
        private bool _saltaAvvioComune = true;

        /// <summary>
        /// True means edit the existing row with id _id; false means add a new row.
        /// </summary>
        public bool _modifica = false;
        public int _id = 0;
        /// <summary>
        /// Written to the "key" column; an empty string means the plant has no password.
        /// </summary>
        public string _password = "";
        /// <summary>
        /// Set just before passwordCheckBox.Checked is changed in code. The CheckedChanged handler
        /// then skips that one event and clears the flag instead of opening a dialog.
        /// </summary>
        public bool _operazioneAnnullata = false;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and rm must be assigned before
        /// GlobalizeApp reads it.
        /// </summary>
        public formNuovoImpianto()
        {
            InitializeComponent();
            rm = formMain.rm;
            ds = formMain.ds;

            GlobalizeApp();

            // Load can show the link again when an edited row already has a password.
            passwordCheckBox.Visible = false;
            modificaPasswordLinkLabel.Visible = false;

        }

        /// <summary>
        /// Replaces the designer placeholder texts with localized strings looked up by key in rm.
        /// Key "0063" serves both the description label and the description column header.
        /// </summary>
        private void GlobalizeApp()
        {
            datiTabPage.Text = rm.GetString("0068");
            noteTabPage.Text = rm.GetString("0069");
            logTabPage.Text = rm.GetString("0070");

            indirizzoLabel.Text = rm.GetString("0039");
            telefonoLabel.Text = rm.GetString("0040");
            cellulareLabel.Text = rm.GetString("0041");
            statoLabel.Text = rm.GetString("0042");
            faxLabel.Text = rm.GetString("0044");
            capLabel.Text = rm.GetString("0045");
            provinciaLabel.Text = rm.GetString("0046");
            emailLabel.Text = rm.GetString("0047");
            comuneLabel.Text = rm.GetString("0051");
            descrizioneLabel.Text = rm.GetString("0063");
            nomeImpLabel.Text = rm.GetString("0075");

            clienteLabel.Text = rm.GetString("0065");
            rifLabel.Text = rm.GetString("0064");
            operatoriLabel.Text = rm.GetString("0066");
            dataLabel.Text = rm.GetString("0067");

            personalizzatoCheckBox.Text = rm.GetString("0071");
            passwordCheckBox.Text = rm.GetString("0083");
            modificaPasswordLinkLabel.Text = rm.GetString("0082");

            dataColumnHeader.Text = rm.GetString("0072");
            descColumnHeader.Text = rm.GetString("0063");

            pulisciButton.Text = rm.GetString("0073");
            esportaButton.Text = rm.GetString("0074");

            progressivoLabel.Text = rm.GetString("0222");
        }

        /// <summary>
        /// Setting DataSource and DisplayMember raises DataSourceChanged and DisplayMemberChanged,
        /// whose handlers raise all three skip flags and clear the text. SelectedIndex -1 then
        /// leaves no state selected.
        /// </summary>
        private void formNuovoImpianto_Load(object sender, EventArgs e)
        {
            statoComboBox.DataSource = dsCap.dtStato;
            statoComboBox.DisplayMember = "FullName";
            statoComboBox.SelectedIndex = -1;

            personalizzatoCheckBox.Enabled = true;

            // An existing plant's personalizzato value is shown but cannot be changed.
            if (_modifica)
            {
                personalizzatoCheckBox.Enabled = false;

                // Controls are filled only when exactly one row matches; with zero matches they
                // stay empty, but the password branch below still runs.
                DataRow[] r = ds.dtImpianti.Select("id = '" + _id + "'");
                if (r.Length == 1)
                {
                    nomeImpTextBox.Text = (string)r[0]["nome"];
                    indirizzoTextBox.Text = (string)r[0]["indirizzo"];
                    // Only the text of these combos is set, so the stored values appear even
                    // though the province, comune and cap combos have no list bound yet.
                    statoComboBox.Text = (string)r[0]["stato"];
                    provinciaComboBox.Text = (string)r[0]["provincia"];
                    comuneComboBox.Text = (string)r[0]["comune"];
                    capComboBox.Text = (string)r[0]["cap"];
                    telefonoTextBox.Text = (string)r[0]["telefono_1"];
                    faxTextBox.Text = (string)r[0]["fax"];
                    emailTextBox.Text = (string)r[0]["email"];
                    noteTextBox.Text = (string)r[0]["note"];

                    personalizzatoCheckBox.Checked = (bool)r[0]["personalizzato"];

                    rifTextBox.Text = (string)r[0]["PersonaRiferimento"];
                    // Read with ToString rather than a string cast, so a non-string date column
                    // still displays.
                    dataTextBox.Text = r[0]["Data"].ToString();
                    descrizioneTextBox.Text = (string)r[0]["descrizione"];
                    cellulareTextBox.Text = (string)r[0]["telefono_2"];

                    _password = (string)r[0]["key"];

                    // The value must lie within the control's range, which the designer leaves at
                    // the NumericUpDown default of 0 to 100.
                    progressivoNumericUpDown.Value = Convert.ToInt32(r[0]["ProgressivoImpianto"]);

                    // The Tags keep the raw ids (the operator one is a semicolon-separated list),
                    // while the visible text holds display names. okButton_Click saves the Tags,
                    // not the text.
                    clienteTextBox.Tag = (string)r[0]["Cliente"];
                    operatoriListBox.Tag = (string)r[0]["Operatore"];

                    clienteTextBox.Text = RecuperaCliente((string)r[0]["Cliente"]);
                    operatoriListBox.Items.Clear();
                    string[] operatori = RecuperaListaOperatori((string)r[0]["Operatore"]);
                    if (operatori != null)
                    {
                        foreach (string operatore in operatori)
                        {
                            // Entries are null for an empty segment or an id that matched no user,
                            // so both checks are needed to avoid adding blank items.
                            if(operatore != null)
                            {
                                if(operatore != "")
                                {
                                    operatoriListBox.Items.Add(operatore);
                                }
                            }
                        }
                    }
                }

                // The flag is raised before Checked becomes true, so the CheckedChanged event this
                // raises does not open the password dialog. The else branch needs no flag because
                // the box starts unchecked and setting false raises no event.
                if (_password != "")
                {
                    _operazioneAnnullata = true;
                    passwordCheckBox.Checked = true;
                    modificaPasswordLinkLabel.Visible = true;
                }
                else
                {
                    passwordCheckBox.Checked = false;
                    modificaPasswordLinkLabel.Visible = false;
                }

            }
            else
            {
                // A new plant gets the lowest unused progressive number, or 0 when none is free.
                progressivoNumericUpDown.Value = Convert.ToDecimal(CreaProgressivo());
            }

        }

        /// <summary>
        /// Turns a semicolon-separated id list into display names, one slot per segment. For
        /// example, "3;7;" splits into three parts and returns a three-element array whose third
        /// slot stays null, as does any slot whose id matches no user. An empty input returns null.
        /// </summary>
        private string[] RecuperaListaOperatori(string idOperatori)
        {
            if (idOperatori != "")
            {
                string[] ids = idOperatori.Split(';');
                string[] nomi = new string[ids.Length];

                for (int i = 0; i < ids.Length; i++)
                {
                    if (ids[i] != "")
                    {
                        DataRow[] r = ds.dtUtenti.Select("Id = '" + ids[i] + "'");
                        if (r.Length == 1)
                        {
                            // A name is filled in only when exactly one user row matches the id.
                            nomi[i] = (string)r[0]["Nome"] + " " + (string)r[0]["Cognome"];
                        }
                    }
                }
                return nomi;
            }
            return null;
        }

        /// <summary>
        /// Returns "Nome Cognome" of the client, or an empty string when the id is empty or does
        /// not match exactly one row.
        /// </summary>
        private string RecuperaCliente(string idCliente)
        {
            if (idCliente != "")
            {
                DataRow[] r = ds.dtClienti.Select("Id = '" + idCliente + "'");
                if (r.Length == 1)
                {
                    return (string)r[0]["Nome"] + " " + (string)r[0]["Cognome"];
                }
            }
            return "";
        }

        private void datiTabPage_Click(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// Runs both checks even when the first fails, so every error icon is set or cleared in one
        /// pass. It returns false if either check fails.
        /// </summary>
        private bool ValidateText()
        {
            bool Valido = true;
            string test = "ProgressivoImpianto = '" + Convert.ToInt32(progressivoNumericUpDown.Value) + "'";
            if (_modifica)
            {
                // When editing, the plant's own row is excluded. For example, editing id 5 with
                // progressive 3 gives "id <> '5' and ProgressivoImpianto = '3'", so keeping its
                // own number is not a clash.
                test = "id <> '" + _id + "' and ProgressivoImpianto = '" + Convert.ToInt32(progressivoNumericUpDown.Value) + "'";
            }
            
            DataRow[] rp = ds.dtImpianti.Select(test);
            if (rp.Length > 0)
            {
                errorProvider1.SetError(progressivoNumericUpDown, "!");
                Valido = false;
            }
            else errorProvider1.SetError(progressivoNumericUpDown, "");

            // The name is not trimmed here, so a name made only of spaces passes this check.
            if (nomeImpTextBox.Text == "")
            {
                errorProvider1.SetError(nomeImpTextBox, "!");
                Valido = false;
            }
            else errorProvider1.SetError(nomeImpTextBox, "");

            return Valido;
        }

        /// <summary>
        /// okButton has DialogResult OK in the designer, which would close the dialog.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (!ValidateText())
            {
                // Setting None keeps the dialog open so the user can correct the fields marked by
                // errorProvider1.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                string id_cliente = "";
                string id_operatore = "";

                // A Tag is null when no client or operator was ever loaded or picked, and then an
                // empty id is stored.
                if (clienteTextBox.Tag != null) id_cliente = clienteTextBox.Tag.ToString();
                if (operatoriListBox.Tag != null) id_operatore = operatoriListBox.Tag.ToString();

                if (_modifica)
                {
                    // The row is updated only when exactly one row matches _id; otherwise nothing
                    // is written.
                    DataRow[] r = ds.dtImpianti.Select("id = '" + _id + "'");
                    if (r.Length == 1)
                    {
                        r[0]["nome"] = nomeImpTextBox.Text.Trim();
                        r[0]["indirizzo"] = indirizzoTextBox.Text.Trim();
                        r[0]["cap"] = capComboBox.Text.Trim();
                        r[0]["comune"] = comuneComboBox.Text.Trim();
                        r[0]["provincia"] = provinciaComboBox.Text.Trim();
                        r[0]["stato"] = statoComboBox.Text.Trim();
                        r[0]["telefono_1"] = telefonoTextBox.Text.Trim();
                        r[0]["fax"] = faxTextBox.Text.Trim();
                        r[0]["email"] = emailTextBox.Text.Trim();
                        r[0]["note"] = noteTextBox.Text.Trim();

                        r[0]["personalizzato"] = personalizzatoCheckBox.Checked;

                        r[0]["PersonaRiferimento"] = rifTextBox.Text.Trim();
                        r[0]["descrizione"] = descrizioneTextBox.Text.Trim();
                        r[0]["telefono_2"] = cellulareTextBox.Text.Trim();

                        r[0]["key"] = _password;

                        // The control's decimal value is stored as UInt32 in both the edit and
                        // insert paths.
                        r[0]["ProgressivoImpianto"] = Convert.ToUInt32(progressivoNumericUpDown.Value);

                        r[0]["Cliente"] = id_cliente;
                        r[0]["Operatore"] = id_operatore;

                    }
                }
                else
                {
                    // The argument order must follow the generated AdddtImpiantiRow signature. The
                    // creation date is set to now, and an empty string goes in the slot after
                    // email.
                    ds.dtImpianti.AdddtImpiantiRow(nomeImpTextBox.Text.Trim(), id_cliente, indirizzoTextBox.Text.Trim(),
                                                    capComboBox.Text.Trim(), comuneComboBox.Text.Trim(), provinciaComboBox.Text.Trim(),
                                                    statoComboBox.Text.Trim(), telefonoTextBox.Text.Trim(), faxTextBox.Text.Trim(),
                                                    emailTextBox.Text.Trim(), "", id_operatore, noteTextBox.Text.Trim(),
                                                    personalizzatoCheckBox.Checked, DateTime.Now, rifTextBox.Text.Trim(),
                                                    descrizioneTextBox.Text.Trim(), _password, cellulareTextBox.Text,
                                                    Convert.ToUInt32(progressivoNumericUpDown.Value)
                        );

                    // All plants are scanned, not just the new one, so any plant still lacking
                    // type rows gets them now. For example, with MaxTypes 4, a plant with no rows
                    // receives four rows numbered 1 to 4.
                    for (int i = 0; i < ds.dtImpianti.Rows.Count; i++)
                    {
                        DataRow[] dr = ds.dtTipologia.Select("Impianto = '" + ds.dtImpianti[i]["Id"].ToString() + "'");
                        // Verifica che per l'impianto corrente non esistano già tipologie
                        // In questo caso non caricare
                        if (dr.Length == 0)
                        {
                            for (Int16 j = 1; j <= Roller.Properties.Settings.Default.MaxTypes; j++)
                            {
                                ds.dtTipologia.AdddtTipologiaRow("", "", ds.dtImpianti[i]["Id"].ToString(), j);
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Linear search for the lowest progressive number that no plant uses, starting at 1 and
        /// stopping before MaxImpianti. For example, with 1, 2 and 4 taken it returns 3; if every
        /// number below the limit is taken it returns 0.
        /// </summary>
        private uint CreaProgressivo()
        {
            for(UInt32 i = 1; i < Roller.Properties.Settings.Default.MaxImpianti; i++)
            {
                DataRow[] dr = ds.dtImpianti.Select("ProgressivoImpianto = '" + i + "'");
                if (dr.Length == 0)
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// Checking the box opens the dialog prefilled with the current password. OK with a
        /// non-empty password stores it, while OK with an empty one or Cancel clears it and
        /// unchecks the box. Unchecking while a password exists opens the dialog with the current
        /// password passed in and the repeat field hidden: OK removes the password, Cancel
        /// re-checks the box. Unchecking with no password does nothing. Each programmatic change to
        /// Checked raises the flag first, so the event it causes only clears the flag.
        /// </summary>
        private void passwordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_operazioneAnnullata)
            {
                if (passwordCheckBox.Checked)
                {
                    formModificaPassword fmp = new formModificaPassword();
                    fmp.Text = rm.GetString("0077");
                    fmp.passwordTextBox.Text = _password;
                    fmp.ripetiPasswordTextBox.Text = _password;

                    fmp.ShowDialog(this);

                    if (fmp.DialogResult == DialogResult.OK)
                    {
                        if (fmp.passwordTextBox.Text != "")
                        {
                            _password = fmp.passwordTextBox.Text;
                            modificaPasswordLinkLabel.Visible = true;
                        }
                        else
                        {
                            _password = "";
                            modificaPasswordLinkLabel.Visible = false;

                            _operazioneAnnullata = true;
                            passwordCheckBox.Checked = false;
                        }
                    }
                    else
                    {
                        _password = "";
                        modificaPasswordLinkLabel.Visible = false;

                        _operazioneAnnullata = true;
                        passwordCheckBox.Checked = false;
                    }
                }
                else
                {
                    if (_password != "")
                    {
                        formModificaPassword fmp = new formModificaPassword();
                        fmp.Text = rm.GetString("0077");
                        fmp._password = _password;
                        fmp.passwordTextBox.Text = "";
                        fmp.ripetiPasswordTextBox.Visible = false;
                        fmp.ripetiPasswordLabel.Visible = false;

                        fmp.ShowDialog(this);

                        if (fmp.DialogResult == DialogResult.OK)
                        {
                            _password = "";
                            modificaPasswordLinkLabel.Visible = false;
                        }
                        else
                        {
                            _operazioneAnnullata = true;
                            passwordCheckBox.Checked = true;
                        }
                    }
                }
            }
            else _operazioneAnnullata = false;
        }

        /// <summary>
        /// Opens the dialog with the current password passed in and the repeat field hidden. Only
        /// after OK does it open a second dialog prefilled for editing, where an empty result
        /// removes the password and any other result replaces it. _password changes before Checked,
        /// so an unchecking event finds no password and does nothing.
        /// </summary>
        private void modificaPasswordLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formModificaPassword fmp = new formModificaPassword();
            fmp.Text = rm.GetString("0077");
            fmp._password = _password;
            fmp.passwordTextBox.Text = "";
            fmp.ripetiPasswordTextBox.Visible = false;
            fmp.ripetiPasswordLabel.Visible = false;

            fmp.ShowDialog(this);

            if (fmp.DialogResult == DialogResult.OK)
            {
                formModificaPassword fmp2 = new formModificaPassword();
                fmp2.Text = rm.GetString("0082");
                fmp2.passwordTextBox.Text = _password;
                fmp2.ripetiPasswordTextBox.Text = _password;

                fmp2.ShowDialog(this);

                if (fmp2.DialogResult == DialogResult.OK)
                {
                    if (fmp2.passwordTextBox.Text == "")
                    {
                        _password = "";
                        modificaPasswordLinkLabel.Visible = false;
                        passwordCheckBox.Checked = false;
                    }
                    else
                    {
                        _password = fmp2.passwordTextBox.Text;
                        modificaPasswordLinkLabel.Visible = true;
                        passwordCheckBox.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// The selected item is a DataRowView, because no ValueMember is set. Provinces are
        /// filtered by its first column and bound as a sorted DataRow array. The comune flag is
        /// raised before its data source is cleared, so the selection change that clearing causes
        /// does not run the comune query. The cap list is cleared as well.
        /// </summary>
        private void statoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_saltaAvvioStato && statoComboBox.SelectedIndex != -1)
            {
                DataRowView dr = (DataRowView)statoComboBox.SelectedValue;
                DataRow[] prov = dsCap.dtProvincia.Select("stato = '" + dr[0].ToString() + "'", "provincia ASC");

                provinciaComboBox.DataSource = prov;
                provinciaComboBox.DisplayMember = "Provincia";
                provinciaComboBox.SelectedIndex = -1;

                _saltaAvvioComune = true;
                comuneComboBox.DataSource = null;
                capComboBox.DataSource = null;
            }

            _saltaAvvioStato = false;
        }

        /// <summary>
        /// Items are province rows. Columns 0 and 1 of the selected row are used, by position, as
        /// the province and state keys of the comune filter, and the cap list is cleared.
        /// </summary>
        private void provinciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_saltaAvvioProvince && provinciaComboBox.SelectedIndex != -1)
            {
                dsCap.dtProvinciaRow dr = (dsCap.dtProvinciaRow)provinciaComboBox.SelectedValue;
                DataRow[] comune = dsCap.dtComuni.Select("provincia = '" + dr[0].ToString() + "' AND stato = '" + dr[1].ToString() + "'", "comune ASC");

                comuneComboBox.DataSource = comune;
                comuneComboBox.DisplayMember = "Comune";
                comuneComboBox.SelectedIndex = -1;

                capComboBox.DataSource = null;
            }

            _saltaAvvioProvince = false;
        }

        /// <summary>
        /// Caps are filtered by the comune row's province, state and comune columns, sorted
        /// ascending, and left with nothing selected.
        /// </summary>
        private void comuneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_saltaAvvioComune && comuneComboBox.SelectedIndex != -1)
            {
                dsCap.dtComuniRow dr = (dsCap.dtComuniRow)comuneComboBox.SelectedValue;
                DataRow[] cap = dsCap.dtCap.Select("provincia = '" + dr["provincia"].ToString() + "' AND stato = '" + dr["stato"].ToString() + "' AND comune = '" + dr["comune"].ToString() + "'", "cap ASC");

                capComboBox.DataSource = cap;
                capComboBox.DisplayMember = "Cap";
                capComboBox.SelectedIndex = -1;

            }

            _saltaAvvioComune = false;
        }

        /// <summary>
        /// Fires when Load binds statoComboBox. Raising all three flags makes the binding-driven
        /// selection events skip the cascade.
        /// </summary>
        private void statoComboBox_DataSourceChanged(object sender, EventArgs e)
        {
            _saltaAvvioStato = true;
            _saltaAvvioProvince = true;
            _saltaAvvioComune = true;
            statoComboBox.Text = "";
        }

        /// <summary>
        /// Does the same as the DataSourceChanged handler, because setting DisplayMember raises its
        /// own round of selection events.
        /// </summary>
        private void statoComboBox_DisplayMemberChanged(object sender, EventArgs e)
        {
            _saltaAvvioStato = true;
            _saltaAvvioProvince = true;
            _saltaAvvioComune = true;
            statoComboBox.Text = "";
        }

        /// <summary>
        /// The static list type is set to 0 before the list form is constructed, and the chosen id
        /// is read back from the static _idCliente. The text and Tag change only when that id
        /// matches exactly one client. Any exception is reported through
        /// ralvitraGenerale.SegnalazioneErrore with its source, stack trace and message.
        /// </summary>
        private void sfogliaClientiButton_Click(object sender, EventArgs e)
        {
            try
            {
                formListaRubrica._idxTipoRubrica = 0;
                formListaRubrica lr = new formListaRubrica();
                if (lr.ShowDialog(this) == DialogResult.OK)
                {
                    string id_cliente = formListaRubrica._idCliente;
                    if (id_cliente != "")
                    {
                        DataRow[] r = ds.dtClienti.Select("Id = '" + id_cliente + "'");
                        if (r.Length == 1)
                        {
                            clienteTextBox.Text = (string)r[0]["Nome"] + " " + (string)r[0]["Cognome"];
                            clienteTextBox.Tag = id_cliente;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ralvitraGenerale.SegnalazioneErrore(er.Source, er.StackTrace, er.Message);
            }
        }

        /// <summary>
        /// List type 1 selects operators. On OK the list and Tag are reset and rebuilt from
        /// _idOperatoriArr, skipping empty or unmatched ids. For example, ids "3", "" and "7" give
        /// the Tag "3;7" once the trailing semicolon is removed. With no matches the Tag stays
        /// empty.
        /// </summary>
        private void sfogliaOperatoriButton_Click(object sender, EventArgs e)
        {
            try
            {
                formListaRubrica._idxTipoRubrica = 1;
                formListaRubrica lr = new formListaRubrica();
                if (lr.ShowDialog(this) == DialogResult.OK)
                {
                    operatoriListBox.Items.Clear();
                    operatoriListBox.Tag = "";

                    if (formListaRubrica._idOperatoriArr != null)
                    {
                        for (int i = 0; i < formListaRubrica._idOperatoriArr.Length; i++)
                        {
                            if (formListaRubrica._idOperatoriArr[i] != "")
                            {
                                DataRow[] r = ds.dtUtenti.Select("Id = '" + formListaRubrica._idOperatoriArr[i] + "'");
                                if (r.Length == 1)
                                {
                                    operatoriListBox.Items.Add((string)r[0]["Nome"] + " " + (string)r[0]["Cognome"]);
                                    operatoriListBox.Tag += formListaRubrica._idOperatoriArr[i] + ";";
                                }
                            }
                        }

                        if (operatoriListBox.Tag != null)
                        {
                            if (operatoriListBox.Tag.ToString().EndsWith(";"))
                            {
                                operatoriListBox.Tag = operatoriListBox.Tag.ToString().Remove(operatoriListBox.Tag.ToString().Length - 1, 1);
                            }
                        }

                    }
                }
            }
            catch (Exception er)
            {
                ralvitraGenerale.SegnalazioneErrore(er.Source, er.StackTrace, er.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Texts set here are placeholders that GlobalizeApp overwrites.
        /// okButton returns OK and button1 returns Cancel, and the combo, checkbox, link, button
        /// and Load events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formNuovoImpianto));
            this.noteTabPage = new TabPage();
            this.noteTextBox = new TextBox();
            this.datiTabPage = new TabPage();
            this.progressivoNumericUpDown = new NumericUpDown();
            this.progressivoLabel = new Label();
            this.capComboBox = new ComboBox();
            this.comuneComboBox = new ComboBox();
            this.provinciaComboBox = new ComboBox();
            this.statoComboBox = new ComboBox();
            this.modificaPasswordLinkLabel = new LinkLabel();
            this.passwordCheckBox = new CheckBox();
            this.sfogliaOperatoriButton = new Button();
            this.operatoriListBox = new ListBox();
            this.operatoriLabel = new Label();
            this.dataLabel = new Label();
            this.dataTextBox = new TextBox();
            this.personalizzatoCheckBox = new CheckBox();
            this.descrizioneLabel = new Label();
            this.descrizioneTextBox = new TextBox();
            this.sfogliaClientiButton = new Button();
            this.emailLabel = new Label();
            this.nomeImpTextBox = new TextBox();
            this.emailTextBox = new TextBox();
            this.nomeImpLabel = new Label();
            this.faxLabel = new Label();
            this.clienteLabel = new Label();
            this.faxTextBox = new TextBox();
            this.indirizzoLabel = new Label();
            this.cellulareLabel = new Label();
            this.capLabel = new Label();
            this.cellulareTextBox = new TextBox();
            this.comuneLabel = new Label();
            this.telefonoLabel = new Label();
            this.provinciaLabel = new Label();
            this.telefonoTextBox = new TextBox();
            this.rifLabel = new Label();
            this.statoLabel = new Label();
            this.clienteTextBox = new TextBox();
            this.rifTextBox = new TextBox();
            this.indirizzoTextBox = new TextBox();
            this.tabControl1 = new TabControl();
            this.logTabPage = new TabPage();
            this.pulisciButton = new Button();
            this.esportaButton = new Button();
            this.messageListView = new ListView();
            this.idColumnHeader = new ColumnHeader();
            this.dataColumnHeader = new ColumnHeader();
            this.descColumnHeader = new ColumnHeader();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.button1 = new Button();
            this.okButton = new Button();
            this.noteTabPage.SuspendLayout();
            this.datiTabPage.SuspendLayout();
            ((ISupportInitialize)(this.progressivoNumericUpDown)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.logTabPage.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // noteTabPage
            // 
            this.noteTabPage.Controls.Add(this.noteTextBox);
            this.noteTabPage.Location = new Point(4, 22);
            this.noteTabPage.Name = "noteTabPage";
            this.noteTabPage.Padding = new Padding(3);
            this.noteTabPage.Size = new Size(590, 361);
            this.noteTabPage.TabIndex = 1;
            this.noteTabPage.Text = "note";
            this.noteTabPage.UseVisualStyleBackColor = true;
            // 
            // noteTextBox
            // 
            this.noteTextBox.Dock = DockStyle.Fill;
            this.noteTextBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.noteTextBox.Location = new Point(3, 3);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new Size(584, 355);
            this.noteTextBox.TabIndex = 0;
            // 
            // datiTabPage
            // 
            this.datiTabPage.Controls.Add(this.progressivoNumericUpDown);
            this.datiTabPage.Controls.Add(this.progressivoLabel);
            this.datiTabPage.Controls.Add(this.capComboBox);
            this.datiTabPage.Controls.Add(this.comuneComboBox);
            this.datiTabPage.Controls.Add(this.provinciaComboBox);
            this.datiTabPage.Controls.Add(this.statoComboBox);
            this.datiTabPage.Controls.Add(this.modificaPasswordLinkLabel);
            this.datiTabPage.Controls.Add(this.passwordCheckBox);
            this.datiTabPage.Controls.Add(this.sfogliaOperatoriButton);
            this.datiTabPage.Controls.Add(this.operatoriListBox);
            this.datiTabPage.Controls.Add(this.operatoriLabel);
            this.datiTabPage.Controls.Add(this.dataLabel);
            this.datiTabPage.Controls.Add(this.dataTextBox);
            this.datiTabPage.Controls.Add(this.personalizzatoCheckBox);
            this.datiTabPage.Controls.Add(this.descrizioneLabel);
            this.datiTabPage.Controls.Add(this.descrizioneTextBox);
            this.datiTabPage.Controls.Add(this.sfogliaClientiButton);
            this.datiTabPage.Controls.Add(this.emailLabel);
            this.datiTabPage.Controls.Add(this.nomeImpTextBox);
            this.datiTabPage.Controls.Add(this.emailTextBox);
            this.datiTabPage.Controls.Add(this.nomeImpLabel);
            this.datiTabPage.Controls.Add(this.faxLabel);
            this.datiTabPage.Controls.Add(this.clienteLabel);
            this.datiTabPage.Controls.Add(this.faxTextBox);
            this.datiTabPage.Controls.Add(this.indirizzoLabel);
            this.datiTabPage.Controls.Add(this.cellulareLabel);
            this.datiTabPage.Controls.Add(this.capLabel);
            this.datiTabPage.Controls.Add(this.cellulareTextBox);
            this.datiTabPage.Controls.Add(this.comuneLabel);
            this.datiTabPage.Controls.Add(this.telefonoLabel);
            this.datiTabPage.Controls.Add(this.provinciaLabel);
            this.datiTabPage.Controls.Add(this.telefonoTextBox);
            this.datiTabPage.Controls.Add(this.rifLabel);
            this.datiTabPage.Controls.Add(this.statoLabel);
            this.datiTabPage.Controls.Add(this.clienteTextBox);
            this.datiTabPage.Controls.Add(this.rifTextBox);
            this.datiTabPage.Controls.Add(this.indirizzoTextBox);
            this.datiTabPage.Location = new Point(4, 22);
            this.datiTabPage.Name = "datiTabPage";
            this.datiTabPage.Padding = new Padding(3);
            this.datiTabPage.Size = new Size(590, 361);
            this.datiTabPage.TabIndex = 0;
            this.datiTabPage.Text = "datiimpianto";
            this.datiTabPage.UseVisualStyleBackColor = true;
            this.datiTabPage.Click += new EventHandler(this.datiTabPage_Click);
            // 
            // progressivoNumericUpDown
            // 
            this.progressivoNumericUpDown.Location = new Point(384, 78);
            this.progressivoNumericUpDown.Name = "progressivoNumericUpDown";
            this.progressivoNumericUpDown.Size = new Size(120, 20);
            this.progressivoNumericUpDown.TabIndex = 84;
            this.progressivoNumericUpDown.TextAlign = HorizontalAlignment.Center;
            // 
            // progressivoLabel
            // 
            this.progressivoLabel.AutoSize = true;
            this.progressivoLabel.Location = new Point(300, 80);
            this.progressivoLabel.Name = "progressivoLabel";
            this.progressivoLabel.Size = new Size(87, 13);
            this.progressivoLabel.TabIndex = 85;
            this.progressivoLabel.Text = "progressivoLabel";
            // 
            // capComboBox
            // 
            this.capComboBox.FormattingEnabled = true;
            this.capComboBox.Location = new Point(106, 315);
            this.capComboBox.Name = "capComboBox";
            this.capComboBox.Size = new Size(172, 21);
            this.capComboBox.TabIndex = 68;
            // 
            // comuneComboBox
            // 
            this.comuneComboBox.FormattingEnabled = true;
            this.comuneComboBox.Location = new Point(106, 288);
            this.comuneComboBox.Name = "comuneComboBox";
            this.comuneComboBox.Size = new Size(172, 21);
            this.comuneComboBox.TabIndex = 67;
            this.comuneComboBox.SelectedIndexChanged += new EventHandler(this.comuneComboBox_SelectedIndexChanged);
            // 
            // provinciaComboBox
            // 
            this.provinciaComboBox.FormattingEnabled = true;
            this.provinciaComboBox.Location = new Point(106, 261);
            this.provinciaComboBox.Name = "provinciaComboBox";
            this.provinciaComboBox.Size = new Size(172, 21);
            this.provinciaComboBox.TabIndex = 66;
            this.provinciaComboBox.SelectedIndexChanged += new EventHandler(this.provinciaComboBox_SelectedIndexChanged);
            // 
            // statoComboBox
            // 
            this.statoComboBox.FormattingEnabled = true;
            this.statoComboBox.Location = new Point(106, 234);
            this.statoComboBox.Name = "statoComboBox";
            this.statoComboBox.Size = new Size(172, 21);
            this.statoComboBox.TabIndex = 65;
            this.statoComboBox.DataSourceChanged += new EventHandler(this.statoComboBox_DataSourceChanged);
            this.statoComboBox.SelectedIndexChanged += new EventHandler(this.statoComboBox_SelectedIndexChanged);
            this.statoComboBox.DisplayMemberChanged += new EventHandler(this.statoComboBox_DisplayMemberChanged);
            // 
            // modificaPasswordLinkLabel
            // 
            this.modificaPasswordLinkLabel.AutoSize = true;
            this.modificaPasswordLinkLabel.Location = new Point(384, 289);
            this.modificaPasswordLinkLabel.Name = "modificaPasswordLinkLabel";
            this.modificaPasswordLinkLabel.Size = new Size(46, 13);
            this.modificaPasswordLinkLabel.TabIndex = 64;
            this.modificaPasswordLinkLabel.TabStop = true;
            this.modificaPasswordLinkLabel.Text = "modifica";
            this.modificaPasswordLinkLabel.Visible = false;
            this.modificaPasswordLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.modificaPasswordLinkLabel_LinkClicked);
            // 
            // passwordCheckBox
            // 
            this.passwordCheckBox.AutoSize = true;
            this.passwordCheckBox.Location = new Point(384, 263);
            this.passwordCheckBox.Name = "passwordCheckBox";
            this.passwordCheckBox.Size = new Size(71, 17);
            this.passwordCheckBox.TabIndex = 63;
            this.passwordCheckBox.Text = "password";
            this.passwordCheckBox.UseVisualStyleBackColor = true;
            this.passwordCheckBox.CheckedChanged += new EventHandler(this.passwordCheckBox_CheckedChanged);
            // 
            // sfogliaOperatoriButton
            // 
            this.sfogliaOperatoriButton.BackColor = Color.Lavender;
            this.sfogliaOperatoriButton.FlatStyle = FlatStyle.Flat;
            this.sfogliaOperatoriButton.ForeColor = Color.SteelBlue;
            this.sfogliaOperatoriButton.Image = ((Image)(resources.GetObject("sfogliaOperatoriButton.Image")));
            this.sfogliaOperatoriButton.Location = new Point(528, 157);
            this.sfogliaOperatoriButton.Name = "sfogliaOperatoriButton";
            this.sfogliaOperatoriButton.Size = new Size(28, 22);
            this.sfogliaOperatoriButton.TabIndex = 62;
            this.sfogliaOperatoriButton.UseVisualStyleBackColor = false;
            this.sfogliaOperatoriButton.Click += new EventHandler(this.sfogliaOperatoriButton_Click);
            // 
            // operatoriListBox
            // 
            this.operatoriListBox.FormattingEnabled = true;
            this.operatoriListBox.Location = new Point(384, 157);
            this.operatoriListBox.Name = "operatoriListBox";
            this.operatoriListBox.Size = new Size(138, 56);
            this.operatoriListBox.TabIndex = 61;
            // 
            // operatoriLabel
            // 
            this.operatoriLabel.AutoSize = true;
            this.operatoriLabel.Location = new Point(300, 160);
            this.operatoriLabel.Name = "operatoriLabel";
            this.operatoriLabel.Size = new Size(74, 13);
            this.operatoriLabel.TabIndex = 60;
            this.operatoriLabel.Text = "operatoriLabel";
            // 
            // dataLabel
            // 
            this.dataLabel.AutoSize = true;
            this.dataLabel.Location = new Point(300, 134);
            this.dataLabel.Name = "dataLabel";
            this.dataLabel.Size = new Size(54, 13);
            this.dataLabel.TabIndex = 59;
            this.dataLabel.Text = "dataLabel";
            // 
            // dataTextBox
            // 
            this.dataTextBox.Location = new Point(384, 131);
            this.dataTextBox.Name = "dataTextBox";
            this.dataTextBox.ReadOnly = true;
            this.dataTextBox.Size = new Size(172, 20);
            this.dataTextBox.TabIndex = 58;
            // 
            // personalizzatoCheckBox
            // 
            this.personalizzatoCheckBox.AutoSize = true;
            this.personalizzatoCheckBox.Checked = true;
            this.personalizzatoCheckBox.CheckState = CheckState.Checked;
            this.personalizzatoCheckBox.Location = new Point(384, 228);
            this.personalizzatoCheckBox.Name = "personalizzatoCheckBox";
            this.personalizzatoCheckBox.Size = new Size(93, 17);
            this.personalizzatoCheckBox.TabIndex = 57;
            this.personalizzatoCheckBox.Text = "personalizzato";
            this.personalizzatoCheckBox.UseVisualStyleBackColor = true;
            // 
            // descrizioneLabel
            // 
            this.descrizioneLabel.AutoSize = true;
            this.descrizioneLabel.Location = new Point(300, 29);
            this.descrizioneLabel.Name = "descrizioneLabel";
            this.descrizioneLabel.Size = new Size(56, 13);
            this.descrizioneLabel.TabIndex = 56;
            this.descrizioneLabel.Text = "descLabel";
            // 
            // descrizioneTextBox
            // 
            this.descrizioneTextBox.Location = new Point(384, 26);
            this.descrizioneTextBox.Multiline = true;
            this.descrizioneTextBox.Name = "descrizioneTextBox";
            this.descrizioneTextBox.Size = new Size(172, 46);
            this.descrizioneTextBox.TabIndex = 55;
            // 
            // sfogliaClientiButton
            // 
            this.sfogliaClientiButton.BackColor = Color.Lavender;
            this.sfogliaClientiButton.FlatStyle = FlatStyle.Flat;
            this.sfogliaClientiButton.ForeColor = Color.SteelBlue;
            this.sfogliaClientiButton.Image = ((Image)(resources.GetObject("sfogliaClientiButton.Image")));
            this.sfogliaClientiButton.Location = new Point(528, 103);
            this.sfogliaClientiButton.Name = "sfogliaClientiButton";
            this.sfogliaClientiButton.Size = new Size(28, 22);
            this.sfogliaClientiButton.TabIndex = 54;
            this.sfogliaClientiButton.UseVisualStyleBackColor = false;
            this.sfogliaClientiButton.Click += new EventHandler(this.sfogliaClientiButton_Click);
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new Point(22, 159);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new Size(57, 13);
            this.emailLabel.TabIndex = 53;
            this.emailLabel.Text = "emailLabel";
            // 
            // nomeImpTextBox
            // 
            this.nomeImpTextBox.Location = new Point(106, 26);
            this.nomeImpTextBox.Name = "nomeImpTextBox";
            this.nomeImpTextBox.Size = new Size(172, 20);
            this.nomeImpTextBox.TabIndex = 30;
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new Point(106, 156);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new Size(172, 20);
            this.emailTextBox.TabIndex = 37;
            // 
            // nomeImpLabel
            // 
            this.nomeImpLabel.AutoSize = true;
            this.nomeImpLabel.Location = new Point(22, 29);
            this.nomeImpLabel.Name = "nomeImpLabel";
            this.nomeImpLabel.Size = new Size(76, 13);
            this.nomeImpLabel.TabIndex = 36;
            this.nomeImpLabel.Text = "nomeImpLabel";
            // 
            // faxLabel
            // 
            this.faxLabel.AutoSize = true;
            this.faxLabel.Location = new Point(22, 133);
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.Size = new Size(47, 13);
            this.faxLabel.TabIndex = 52;
            this.faxLabel.Text = "faxLabel";
            // 
            // clienteLabel
            // 
            this.clienteLabel.AutoSize = true;
            this.clienteLabel.Location = new Point(300, 107);
            this.clienteLabel.Name = "clienteLabel";
            this.clienteLabel.Size = new Size(64, 13);
            this.clienteLabel.TabIndex = 38;
            this.clienteLabel.Text = "clienteLabel";
            // 
            // faxTextBox
            // 
            this.faxTextBox.Location = new Point(106, 130);
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.Size = new Size(172, 20);
            this.faxTextBox.TabIndex = 35;
            // 
            // indirizzoLabel
            // 
            this.indirizzoLabel.AutoSize = true;
            this.indirizzoLabel.Location = new Point(25, 185);
            this.indirizzoLabel.Name = "indirizzoLabel";
            this.indirizzoLabel.Size = new Size(70, 13);
            this.indirizzoLabel.TabIndex = 41;
            this.indirizzoLabel.Text = "indirizzoLabel";
            // 
            // cellulareLabel
            // 
            this.cellulareLabel.AutoSize = true;
            this.cellulareLabel.Location = new Point(22, 107);
            this.cellulareLabel.Name = "cellulareLabel";
            this.cellulareLabel.Size = new Size(72, 13);
            this.cellulareLabel.TabIndex = 51;
            this.cellulareLabel.Text = "cellulareLabel";
            // 
            // capLabel
            // 
            this.capLabel.AutoSize = true;
            this.capLabel.Location = new Point(25, 318);
            this.capLabel.Name = "capLabel";
            this.capLabel.Size = new Size(51, 13);
            this.capLabel.TabIndex = 43;
            this.capLabel.Text = "capLabel";
            // 
            // cellulareTextBox
            // 
            this.cellulareTextBox.Location = new Point(106, 104);
            this.cellulareTextBox.Name = "cellulareTextBox";
            this.cellulareTextBox.Size = new Size(172, 20);
            this.cellulareTextBox.TabIndex = 34;
            // 
            // comuneLabel
            // 
            this.comuneLabel.AutoSize = true;
            this.comuneLabel.Location = new Point(25, 291);
            this.comuneLabel.Name = "comuneLabel";
            this.comuneLabel.Size = new Size(71, 13);
            this.comuneLabel.TabIndex = 45;
            this.comuneLabel.Text = "comuneLabel";
            // 
            // telefonoLabel
            // 
            this.telefonoLabel.AutoSize = true;
            this.telefonoLabel.Location = new Point(22, 81);
            this.telefonoLabel.Name = "telefonoLabel";
            this.telefonoLabel.Size = new Size(71, 13);
            this.telefonoLabel.TabIndex = 50;
            this.telefonoLabel.Text = "telefonoLabel";
            // 
            // provinciaLabel
            // 
            this.provinciaLabel.AutoSize = true;
            this.provinciaLabel.Location = new Point(25, 264);
            this.provinciaLabel.Name = "provinciaLabel";
            this.provinciaLabel.Size = new Size(76, 13);
            this.provinciaLabel.TabIndex = 47;
            this.provinciaLabel.Text = "provinciaLabel";
            // 
            // telefonoTextBox
            // 
            this.telefonoTextBox.Location = new Point(106, 78);
            this.telefonoTextBox.Name = "telefonoTextBox";
            this.telefonoTextBox.Size = new Size(172, 20);
            this.telefonoTextBox.TabIndex = 33;
            // 
            // rifLabel
            // 
            this.rifLabel.AutoSize = true;
            this.rifLabel.Location = new Point(22, 55);
            this.rifLabel.Name = "rifLabel";
            this.rifLabel.Size = new Size(41, 13);
            this.rifLabel.TabIndex = 48;
            this.rifLabel.Text = "rifLabel";
            // 
            // statoLabel
            // 
            this.statoLabel.AutoSize = true;
            this.statoLabel.Location = new Point(25, 237);
            this.statoLabel.Name = "statoLabel";
            this.statoLabel.Size = new Size(56, 13);
            this.statoLabel.TabIndex = 49;
            this.statoLabel.Text = "statoLabel";
            // 
            // clienteTextBox
            // 
            this.clienteTextBox.Location = new Point(384, 104);
            this.clienteTextBox.Name = "clienteTextBox";
            this.clienteTextBox.ReadOnly = true;
            this.clienteTextBox.Size = new Size(138, 20);
            this.clienteTextBox.TabIndex = 31;
            // 
            // rifTextBox
            // 
            this.rifTextBox.Location = new Point(106, 52);
            this.rifTextBox.Name = "rifTextBox";
            this.rifTextBox.Size = new Size(172, 20);
            this.rifTextBox.TabIndex = 32;
            // 
            // indirizzoTextBox
            // 
            this.indirizzoTextBox.Location = new Point(106, 182);
            this.indirizzoTextBox.Multiline = true;
            this.indirizzoTextBox.Name = "indirizzoTextBox";
            this.indirizzoTextBox.Size = new Size(172, 46);
            this.indirizzoTextBox.TabIndex = 39;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.datiTabPage);
            this.tabControl1.Controls.Add(this.noteTabPage);
            this.tabControl1.Controls.Add(this.logTabPage);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(598, 387);
            this.tabControl1.TabIndex = 8;
            // 
            // logTabPage
            // 
            this.logTabPage.Controls.Add(this.pulisciButton);
            this.logTabPage.Controls.Add(this.esportaButton);
            this.logTabPage.Controls.Add(this.messageListView);
            this.logTabPage.Location = new Point(4, 22);
            this.logTabPage.Name = "logTabPage";
            this.logTabPage.Padding = new Padding(3);
            this.logTabPage.Size = new Size(590, 361);
            this.logTabPage.TabIndex = 2;
            this.logTabPage.Text = "log";
            this.logTabPage.UseVisualStyleBackColor = true;
            // 
            // pulisciButton
            // 
            this.pulisciButton.BackColor = Color.Lavender;
            this.pulisciButton.FlatStyle = FlatStyle.Flat;
            this.pulisciButton.ForeColor = Color.SteelBlue;
            this.pulisciButton.Location = new Point(387, 317);
            this.pulisciButton.Name = "pulisciButton";
            this.pulisciButton.Size = new Size(91, 33);
            this.pulisciButton.TabIndex = 9;
            this.pulisciButton.Text = "pulisci";
            this.pulisciButton.UseVisualStyleBackColor = false;
            // 
            // esportaButton
            // 
            this.esportaButton.BackColor = Color.Lavender;
            this.esportaButton.FlatStyle = FlatStyle.Flat;
            this.esportaButton.ForeColor = Color.SteelBlue;
            this.esportaButton.Location = new Point(484, 317);
            this.esportaButton.Name = "esportaButton";
            this.esportaButton.Size = new Size(91, 33);
            this.esportaButton.TabIndex = 8;
            this.esportaButton.Text = "esporta";
            this.esportaButton.UseVisualStyleBackColor = false;
            // 
            // messageListView
            // 
            this.messageListView.Columns.AddRange(new ColumnHeader[] {
            this.idColumnHeader,
            this.dataColumnHeader,
            this.descColumnHeader});
            this.messageListView.FullRowSelect = true;
            this.messageListView.GridLines = true;
            this.messageListView.Location = new Point(17, 27);
            this.messageListView.MultiSelect = false;
            this.messageListView.Name = "messageListView";
            this.messageListView.ShowGroups = false;
            this.messageListView.Size = new Size(558, 279);
            this.messageListView.TabIndex = 7;
            this.messageListView.UseCompatibleStateImageBehavior = false;
            this.messageListView.View = View.Details;
            // 
            // idColumnHeader
            // 
            this.idColumnHeader.Text = "id";
            // 
            // dataColumnHeader
            // 
            this.dataColumnHeader.Text = "data";
            this.dataColumnHeader.Width = 100;
            // 
            // descColumnHeader
            // 
            this.descColumnHeader.Text = "descrizione";
            this.descColumnHeader.Width = 300;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // button1
            // 
            this.button1.BackColor = Color.Lavender;
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.SteelBlue;
            this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new Point(524, 408);
            this.button1.Name = "button1";
            this.button1.Size = new Size(86, 42);
            this.button1.TabIndex = 64;
            this.button1.Text = "Annulla";
            this.button1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.Lavender;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.ForeColor = Color.SteelBlue;
            this.okButton.Image = ((Image)(resources.GetObject("okButton.Image")));
            this.okButton.Location = new Point(432, 408);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(86, 42);
            this.okButton.TabIndex = 63;
            this.okButton.Text = "Ok";
            this.okButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // formNuovoImpianto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(622, 462);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formNuovoImpianto";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "formNuovoImpianto";
            this.Load += new EventHandler(this.formNuovoImpianto_Load);
            this.noteTabPage.ResumeLayout(false);
            this.noteTabPage.PerformLayout();
            this.datiTabPage.ResumeLayout(false);
            this.datiTabPage.PerformLayout();
            ((ISupportInitialize)(this.progressivoNumericUpDown)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.logTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
