/*
 * Builds the main window and manages the open project and the navigation tree over the shared
 * dsProgetto ds. The constructor sets culture and texts, loads the reference datasets dsDatas and
 * dsCap, prepares image lists, grid bindings, file dialogs, the backup timer and the USB port, and
 * finally draws the tree. The project methods replace ds and keep progettoAperto and
 * progettoDaSalvare consistent, asking before unsaved work is dropped. AggiornaTreeViewList
 * rebuilds the tree from ds and the reference categories and devices, giving every node a Name and
 * Tag of the form "kind:value". AggiornaClickTreeView reads those tags up the parent chain to pick
 * the view, then AggiornaRegoleMenuModifica enables the menu items.
 */
#region library

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Driver.Message;
using Roller.dati;
using Roller.ralvitra_class;
using Roller.ralvitra_forms;
using Roller.Properties;

#endregion library

namespace Roller
{
    public partial class formMain : Form
    {
        /// <summary>
        /// progettoAperto tells whether a project is loaded and progettoDaSalvare whether it has
        /// unsaved changes; ChiudiProgettoAttuale prompts only when both are true.
        /// </summary>
        public bool progettoAperto = false;
        public bool progettoDaSalvare = false;
        /// <summary>
        /// AggiungiNuovo fills this with one Categoria per reference category and uses it as the
        /// data source of the new-device dialog's category combo.
        /// </summary>
        private ArrayList _categorieIdName = new ArrayList();
        private ArrayList _dispositiviIdNameCat = new ArrayList();

        #region costruttore

        /// <summary>
        /// The order of steps matters: culture before the ResourceManager, rm before any GetString
        /// call, reference rows before the tree is built, and column bindings before the visibility
        /// flags. Nothing here sits inside a try, so a failure, such as a missing reference XML
        /// file, ends construction with an exception.
        /// </summary>
        public formMain()
        {
            InitializeComponent();

            // cartella dei log (roller.txt e driver.txt)
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "log"));

            // lingua e testi
            if (Settings.Default.Language != "")
            {
                // An empty Language setting keeps the current value of strCulture.
                strCulture = Settings.Default.Language;
            }
            // Both cultures are set on the UI thread; CurrentUICulture is the one
            // ResourceManager.GetString uses to choose translated strings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(strCulture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(strCulture);
            rm = new System.Resources.ResourceManager("Roller.Strings", typeof(formMain).Assembly);
            GlobalizeApp();

            // dati di riferimento
            dsDatas.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dati", "dsDatas.xml"));
            // Reference data comes from the "dati" folder under the application base directory;
            // dsCap is later handed to the plant and contact dialogs.
            dsCap.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dati", "dsCap.xml"));
            // _categorie and _dispositivi drive the tree structure and the category list built in
            // AggiungiNuovo.
            _categorie = dsDatas.dtCategory.Rows;
            _dispositivi = dsDatas.dtDevice.Rows;

            // immagini (vuote) dell'elenco e dell'area
            elencoImageList.ColorDepth = ColorDepth.Depth32Bit;
            elencoImageList.ImageSize = new Size(32, 32);
            elencoSmallImageList.ColorDepth = ColorDepth.Depth32Bit;
            elencoSmallImageList.ImageSize = new Size(16, 16);
            // Five blank placeholder images fill indexes 0 to 4. The tree uses 0 for roots, 1 for
            // plants, 2 for categories, 3 for typologies and 4 for devices, and the start page
            // reuses 0, 1 and 4.
            for (int i = 0; i < 5; i++)
            {
                elencoImageList.Images.Add(new Bitmap(32, 32));
                elencoSmallImageList.Images.Add(new Bitmap(16, 16));
            }
            elencoTreeView.ImageList = elencoImageList;
            areaListView.LargeImageList = elencoImageList;
            areaListView.SmallImageList = elencoSmallImageList;
            elencoTreeView.Nodes.Clear();
            areaListView.Items.Clear();
            areaListView.Dock = DockStyle.Fill;
            impiantiDataGridView.Dock = DockStyle.Fill;
            clientiDataGridView.Dock = DockStyle.Fill;
            deviceDataGridView.Dock = DockStyle.Fill;

            // gestori non collegati dal designer
            elencoTreeView.BeforeExpand += new TreeViewCancelEventHandler(elencoTreeView_BeforeExpand);
            // These handlers are attached in code, so each runs once per event as long as nothing
            // attaches them again.
            deviceDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(deviceDataGridView_CellFormatting);
            deviceDataGridView.DataError += new DataGridViewDataErrorEventHandler(deviceDataGridView_DataError);
            // sotto Mono una finestra di messaggio chiusa resta tra le OwnedForms, e i comandi
            // che richiedono OwnedForms.Length == 0 (aggiungi, associa, elimina) non farebbero più nulla
            Application.Idle += delegate
            {
                // Runs each time the message loop goes idle and detaches every owned form that is
                // no longer visible.
                foreach (Form f in OwnedForms)
                {
                    if (!f.Visible)
                    {
                        RemoveOwnedForm(f);
                    }
                }
            };

            // ricerca
            findToolStripComboBox.Items.Add(rm.GetString("0425"));
            findToolStripComboBox.Items.Add(rm.GetString("0426"));
            // The first search choice is selected by default.
            findToolStripComboBox.SelectedIndex = 0;

            // file di progetto
            string estensione = Settings.Default.Extension;
            openFileDialog1.FileName = "";
            // With an Extension setting of "abc" the filter reads "<text> (*.abc)|*.abc". The save
            // dialog reuses the same filter, extension and "Projects" folder under the startup
            // path.
            openFileDialog1.Filter = rm.GetString("0430") + " (*." + estensione + ")|*." + estensione;
            openFileDialog1.DefaultExt = estensione;
            openFileDialog1.InitialDirectory = Path.Combine(Application.StartupPath, "Projects");
            saveFileDialog1.Filter = openFileDialog1.Filter;
            saveFileDialog1.DefaultExt = estensione;
            saveFileDialog1.InitialDirectory = openFileDialog1.InitialDirectory;

            // griglie: colonne legate ai campi del progetto e colonne visibili
            ImpostaColonneGriglie();
            // Each setting is a '|'-separated list of flags written into the existing arrays in
            // place. The rubrica and impianti grids get theirs now; the RX and TX flags are
            // applied each time a device grid is shown. The loops assume each grid has at least as
            // many columns as its array.
            LeggiColonneVisibili(visibleColumnRubrica, Settings.Default.ColumnRubrica);
            LeggiColonneVisibili(visibleColumnImpianti, Settings.Default.ColumnImpianti);
            LeggiColonneVisibili(visibleColumnRX, Settings.Default.ColumnRX);
            LeggiColonneVisibili(visibleColumnTX, Settings.Default.ColumnTX);
            for (int i = 0; i < visibleColumnRubrica.Length; i++)
            {
                clientiDataGridView.Columns[i].Visible = visibleColumnRubrica[i];
            }
            for (int i = 0; i < visibleColumnImpianti.Length; i++)
            {
                impiantiDataGridView.Columns[i].Visible = visibleColumnImpianti[i];
            }

            // backup automatico
            if (Settings.Default.EnableBkp == true)
            {
                // BkpMin is in minutes: 5 gives 5 × 60 × 1000 = 300000 ms. A value of 0 would give
                // an Interval of 0, which the Windows Forms Timer rejects with an exception.
                bkpTimer.Interval = Convert.ToInt32(Settings.Default.BkpMin) * 60 * 1000;
                bkpTimer.Enabled = true;
            }

            // console usb
            UsbPort = RollerDriver.GetMyFtdiSerialUsbPort(UsbPort, Settings.Default.UsbDescription);

            // An empty node name selects nothing, so the start page is shown.
            AggiornaTreeViewList("");
        }

        /// <summary>
        /// Sets every menu, toolbar and label text from resource keys, so it must run after rm is
        /// created. A key missing from the resources leaves that text empty.
        /// </summary>
        private void GlobalizeApp()
        {
            fileToolStripMenuItem.Text = rm.GetString("0400");
            progettoToolStripMenuItem.Text = rm.GetString("0402");
            apriToolStripMenuItem.Text = rm.GetString("0403");
            salvaToolStripMenuItem.Text = rm.GetString("0404");
            salvaConNomeToolStripMenuItem.Text = rm.GetString("0405");
            chiudiToolStripMenuItem.Text = rm.GetString("0210");
            esciToolStripMenuItem.Text = rm.GetString("0406");
            modificaToolStripMenuItem.Text = rm.GetString("0251");
            inserisciToolStripMenuItem.Text = rm.GetString("0401");
            impiantoToolStripMenuItem.Text = rm.GetString("0033");
            nuovoTelecomandoToolStripMenuItem.Text = rm.GetString("0018");
            nuovaCartaToolStripMenuItem.Text = rm.GetString("0019");
            nuovoRicevitoreToolStripMenuItem.Text = rm.GetString("0020");
            tipologiaRicevitoreToolStripMenuItem.Text = rm.GetString("0120");
            clienteToolStripMenuItem.Text = rm.GetString("0054");
            operatoreToolStripMenuItem.Text = rm.GetString("0055");
            impostazioniToolStripMenuItem.Text = rm.GetString("0009");
            generaliToolStripMenuItem.Text = rm.GetString("0407");
            guidaToolStripMenuItem1.Text = rm.GetString("0408");

            aggiungiNuovoToolStripMenuItem.Text = rm.GetString("0409");
            aggiungiNuovoToolStripMenuItem2.Text = rm.GetString("0409");
            creasostToolStripMenuItem.Text = rm.GetString("0410");
            dupplicaToolStripMenuItem.Text = rm.GetString("0411");
            proprietaToolStripMenuItem.Text = rm.GetString("0412");
            associaToolStripMenuItem.Text = rm.GetString("0413");
            eliminaToolStripMenuItem1.Text = rm.GetString("0253");

            nuovoToolStripButton.Text = rm.GetString("0402");
            apriToolStripButton.Text = rm.GetString("0403");
            salvaToolStripButton.Text = rm.GetString("0404");
            salvaConStripButton.Text = rm.GetString("0405");
            newImpiantoToolStripButton.Text = rm.GetString("0414");
            newRemoteToolStripButton.Text = rm.GetString("0415");
            newCardToolStripButton.Text = rm.GetString("0416");
            newKeyToolStripButton.Text = rm.GetString("0417");
            tipologieToolStripButton.Text = rm.GetString("0120");
            CercaStripButton.Text = rm.GetString("0008");
            configuraStripButton.Text = rm.GetString("0009");
            guidaToolStripButton.Text = rm.GetString("0408");

            titleElencoToolStripLabel.Text = rm.GetString("0400");
            colonneTool.Text = rm.GetString("0421");
            tileTool.Text = rm.GetString("0422");
            dettagliTool.Text = rm.GetString("0423");
            titleLogToolStripLabel.Text = rm.GetString("0245");
            findToolStripLabel.Text = rm.GetString("0008");
            findinToolStripLabel.Text = rm.GetString("0424");

            statusToolStripStatusLabel.Text = rm.GetString("0427");
        }

        /// <summary>
        /// Lega le colonne delle griglie ai campi delle tabelle del progetto
        /// </summary>
        private void ImpostaColonneGriglie()
        {
            // Array position equals grid column position, so these lists must follow the
            // designer's column order. CellFormatting and the double-click handlers rely on it;
            // for example, cell 3 of the device grid is Impianto and cell 0 is Id.
            string[] campiImpianti = { "Id", "Nome", "Cliente", "Indirizzo", "Cap", "Comune", "Provincia", "Stato", "Telefono_1", "Telefono_2", "Fax", "Email", "Operatore", "Personalizzato", "PersonaRiferimento", "Data" };
            string[] campiRubrica = { "Id", "Nome", "Cognome", "Azienda", "Cdf", "Piva", "Indirizzo", "Cap", "Comune", "Provincia", "Stato", "Telefono_1", "Telefono_2", "Fax", "Email", "Data" };
            string[] campiDispositivi = { "Id", "Articolo", "Nome", "Impianto", "Cliente", "Tipologia", "Descrizione", "Data", "DatiCanali", "Obsoleto", "ProgrammatoSostitutivo", "NumeroSeriale" };

            // Without this, binding a DataTable would add a generated column for each field not
            // mapped here.
            impiantiDataGridView.AutoGenerateColumns = false;
            clientiDataGridView.AutoGenerateColumns = false;
            deviceDataGridView.AutoGenerateColumns = false;
            for (int i = 0; i < campiImpianti.Length; i++)
            {
                impiantiDataGridView.Columns[i].DataPropertyName = campiImpianti[i];
            }
            for (int i = 0; i < campiRubrica.Length; i++)
            {
                clientiDataGridView.Columns[i].DataPropertyName = campiRubrica[i];
            }
            for (int i = 0; i < campiDispositivi.Length; i++)
            {
                deviceDataGridView.Columns[i].DataPropertyName = campiDispositivi[i];
            }
        }

        /// <summary>
        /// Legge le colonne visibili scritte con BoolToString; stringa vuota = tutte visibili
        /// </summary>
        private static void LeggiColonneVisibili(bool[] _colonne, string _valori)
        {
            // Worked example: "True|False" on three columns gives true, false, true; extra values
            // are ignored and missing ones default to visible. Text other than true or false, in
            // any letter case, makes Convert.ToBoolean throw FormatException.
            string[] valori = _valori.Split('|');
            for (int i = 0; i < _colonne.Length; i++)
            {
                _colonne[i] = true;
                if (_valori != "" && i < valori.Length)
                {
                    _colonne[i] = Convert.ToBoolean(valori[i]);
                }
            }
        }

        /// <summary>
        /// Produces "True" or "False", the form LeggiColonneVisibili reads back.
        /// </summary>
        public static string BoolToString(bool _valore)
        {
            return _valore.ToString();
        }

        #endregion costruttore

        #region progetto

        /// <summary>
        /// Closing is cancelled when the save prompt is cancelled. It is also cancelled when
        /// ChiudiProgettoAttuale catches an exception, since it then returns false.
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ChiudiProgettoAttuale() == false)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// For a new project, ds and the file name are cleared before the dialog opens and stay
        /// cleared if it is cancelled; progettoAperto is then left as it was.
        /// </summary>
        public void NuovoModificaProgetto(bool _modifica)
        {
            try
            {
                if (_modifica == false)
                {
                    ds = new dsProgetto();
                    _nomeProgetto = "";
                }
                formNuovoProgetto fnp = new formNuovoProgetto();
                if (_modifica)
                {
                    fnp.Text = rm.GetString("0035") + "...";
                }
                else
                {
                    fnp.Text = rm.GetString("0402") + "...";
                }
                // Worked example on OK: editing an already open project leaves progettoDaSalvare
                // true, while a new project created with none open gives false.
                if (fnp.ShowDialog(this) == DialogResult.OK)
                {
                    // un progetto nuovo è già stato salvato dalla finestra
                    progettoDaSalvare = progettoAperto;
                    progettoAperto = true;
                    AggiornaTreeViewList("");
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// Chiude il progetto aperto chiedendo se salvare le modifiche.
        /// Restituisce false se l'utente annulla.
        /// </summary>
        public bool ChiudiProgettoAttuale()
        {
            try
            {
                // Yes commits the dataset and writes it to _nomeProgetto, No drops the changes,
                // and Cancel returns false with everything kept.
                if (progettoAperto && progettoDaSalvare)
                {
                    DialogResult ret = MessageBox.Show(this, rm.GetString("0428"), Settings.Default.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (ret == DialogResult.Cancel)
                    {
                        return false;
                    }
                    if (ret == DialogResult.Yes)
                    {
                        ds.AcceptChanges();
                        ralvitraGenerale.SaveDataSetToDisk(_nomeProgetto, ds, "startpro");
                    }
                }
                // Unless the user cancelled, a fresh empty ds replaces the old one, the grids are
                // unbound and the tree falls back to its start page.
                ds = new dsProgetto();
                _nomeProgetto = "";
                _idImpianto = "";
                progettoAperto = false;
                progettoDaSalvare = false;
                impiantiDataGridView.DataSource = null;
                clientiDataGridView.DataSource = null;
                deviceDataGridView.DataSource = null;
                AggiornaTreeViewList("");
                return true;
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
            // Reached only after an exception was caught, and callers treat it like a cancel.
            return false;
        }

        public void ApriProgettoDialog()
        {
            openFileDialog1.FileName = "";
            // The chosen path is stored first because ApriProgettoDirect reads it from
            // _nomeProgetto.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                _nomeProgetto = openFileDialog1.FileName;
                ApriProgettoDirect();
                // When no project is open after the attempt, the name is cleared as well.
                if (!progettoAperto)
                {
                    // file rifiutato: nessun progetto, nessun nome
                    _nomeProgetto = "";
                }
            }
        }

        public void ApriProgettoDirect()
        {
            // ReadDataSetFromDisk gives null when the file cannot be read. The warning names the
            // path, and ds and both flags stay as they were.
            DataSet dsLetto = ralvitraGenerale.ReadDataSetFromDisk(_nomeProgetto, "startpro");
            if (dsLetto == null)
            {
                MessageBox.Show(this, rm.GetString("0429") + "\r\n" + _nomeProgetto, Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success the loaded data replaces ds, the project counts as open and unchanged,
            // and the tree is rebuilt from it.
            ds = (dsProgetto)dsLetto;
            progettoAperto = true;
            progettoDaSalvare = false;
            AggiornaTreeViewList("");
        }

        #endregion progetto

        #region elenco

        private void elencoTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                AggiornaClickTreeView();
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// Ricostruisce l'elenco dal progetto e seleziona il nodo indicato
        /// </summary>
        public void AggiornaTreeViewList(string _nodo)
        {
            try
            {
                // BeginUpdate stops the tree from redrawing until EndUpdate while every node is
                // rebuilt.
                elencoTreeView.BeginUpdate();
                elencoTreeView.Nodes.Clear();

                // Every node gets the same string as Name and Tag. The roots are "impianti",
                // "clienti" and "operatori"; below them come "impianto:<Id>" per plant,
                // "categoria:<Name>" per reference category, then "tipologia:<Code>" and
                // "dispositivo:<Name>". The two numbers after the text are image indexes.
                TreeNode nodoImpianti = elencoTreeView.Nodes.Add("impianti", rm.GetString("0418"), 0, 0);
                nodoImpianti.Tag = "impianti";
                for (int i = 0; i < ds.dtImpianti.Rows.Count; i++)
                {
                    string idImpianto = ds.dtImpianti.Rows[i]["Id"].ToString();
                    TreeNode nodoImpianto = nodoImpianti.Nodes.Add("impianto:" + idImpianto, ds.dtImpianti.Rows[i]["Nome"].ToString(), 1, 1);
                    nodoImpianto.Tag = "impianto:" + idImpianto;
                    for (int c = 0; c < _categorie.Count; c++)
                    {
                        string categoria = (string)_categorie[c]["Name"];
                        TreeNode nodoCategoria = nodoImpianto.Nodes.Add("categoria:" + categoria, rm.GetString(categoria), 2, 2);
                        nodoCategoria.Tag = "categoria:" + categoria;
                        // Category "0020" is split into typology nodes: first code "0", then one
                        // node per typology of this plant with a non-empty Nome. Every other
                        // category lists its reference devices directly.
                        if (categoria == "0020")
                        {
                            // ricevitori divisi per tipologia: 0 = nessuna tipologia
                            AggiungiNodoTipologia(nodoCategoria, "0", rm.GetString("0020"));
                            for (int t = 0; t < ds.dtTipologia.Rows.Count; t++)
                            {
                                if (ds.dtTipologia.Rows[t]["Impianto"].ToString() == idImpianto && ds.dtTipologia.Rows[t]["Nome"].ToString() != "")
                                {
                                    AggiungiNodoTipologia(nodoCategoria, ds.dtTipologia.Rows[t]["Code"].ToString(), ds.dtTipologia.Rows[t]["Nome"].ToString());
                                }
                            }
                        }
                        else
                        {
                            AggiungiNodiDispositivo(nodoCategoria, categoria);
                        }
                    }
                }
                TreeNode nodoClienti = elencoTreeView.Nodes.Add("clienti", rm.GetString("0419"), 0, 0);
                nodoClienti.Tag = "clienti";
                TreeNode nodoOperatori = elencoTreeView.Nodes.Add("operatori", rm.GetString("0420"), 0, 0);
                nodoOperatori.Tag = "operatori";
                elencoTreeView.EndUpdate();

                // The window title shows the product name plus the project path, and the toolbar
                // label shows the file name without extension; with no name, only the product name
                // appears.
                this.Text = Settings.Default.ProductName;
                TitoloDinamicotoolStripLabel.Text = "";
                if (_nomeProgetto != "")
                {
                    this.Text = Settings.Default.ProductName + " - " + _nomeProgetto;
                    TitoloDinamicotoolStripLabel.Text = Path.GetFileNameWithoutExtension(_nomeProgetto);
                }

                if (_nodo != "")
                {
                    // Node names repeat across plants, for example "categoria:0018" under each
                    // plant, so the node selected is the first match Find returns.
                    TreeNode[] trovati = elencoTreeView.Nodes.Find(_nodo, true);
                    if (trovati.Length > 0)
                    {
                        elencoTreeView.SelectedNode = trovati[0];
                    }
                }
                // The area is refreshed even when no node was found, so an empty selection shows
                // the start page.
                AggiornaClickTreeView();
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// Each typology node receives every reference device of category "0020", so the same
        /// articles repeat under each typology.
        /// </summary>
        private void AggiungiNodoTipologia(TreeNode _nodoCategoria, string _code, string _nome)
        {
            TreeNode nodoTipologia = _nodoCategoria.Nodes.Add("tipologia:" + _code, _nome, 3, 3);
            nodoTipologia.Tag = "tipologia:" + _code;
            AggiungiNodiDispositivo(nodoTipologia, "0020");
        }

        /// <summary>
        /// Adds one node per reference device whose Category equals _categoria; the node text is
        /// the device Name translated as a resource key.
        /// </summary>
        private void AggiungiNodiDispositivo(TreeNode _nodoPadre, string _categoria)
        {
            for (int d = 0; d < _dispositivi.Count; d++)
            {
                if ((string)_dispositivi[d]["Category"] == _categoria)
                {
                    string articolo = (string)_dispositivi[d]["Name"];
                    TreeNode nodoDispositivo = _nodoPadre.Nodes.Add("dispositivo:" + articolo, rm.GetString(articolo), 4, 4);
                    nodoDispositivo.Tag = "dispositivo:" + articolo;
                }
            }
        }

        /// <summary>
        /// Mostra nell'area l'elenco o la griglia del nodo selezionato
        /// </summary>
        public void AggiornaClickTreeView()
        {
            // Every view is hidden and the selection state cleared before the branches run, so
            // exactly one view is visible when the method returns.
            TreeNode nodo = elencoTreeView.SelectedNode;

            areaListView.Visible = false;
            impiantiDataGridView.Visible = false;
            clientiDataGridView.Visible = false;
            deviceDataGridView.Visible = false;
            // The Tag is cleared so CellFormatting and the double-click handler do not apply
            // device rules while the grid is being switched.
            deviceDataGridView.Tag = null;
            areaListView.Items.Clear();
            _idImpianto = "";
            tipologiaSelezionataTreeView = "";

            if (nodo == null)
            {
                // pagina iniziale
                titleAreaToolStripLabel.Text = Settings.Default.ProductName;
                // Start page items carry names that identify their command; the third argument is
                // the image index.
                AggiungiVoceArea("azienda", rm.GetString("0035"), 0);
                AggiungiVoceArea("nuovoimpianto", rm.GetString("0414"), 1);
                AggiungiVoceArea("impianti", rm.GetString("0418"), 0);
                AggiungiVoceArea("clienti", rm.GetString("0419"), 0);
                AggiungiVoceArea("operatori", rm.GetString("0420"), 0);
                AggiungiVoceArea("resetta", rm.GetString("0230"), 4);
                AggiungiVoceArea("leggiseriale", rm.GetString("0432"), 4);
                AggiungiVoceArea("ricercadatirx", rm.GetString("0433"), 4);
                AggiungiVoceArea("ricercadatixp", rm.GetString("0434"), 4);
                AggiungiVoceArea("impostazioni", rm.GetString("0009"), 0);
                AggiungiVoceArea("guida", rm.GetString("0408"), 0);
                areaListView.Visible = true;
                AggiornaRegoleMenuModifica();
                return;
            }

            titleAreaToolStripLabel.Text = nodo.Text;
            string tag = nodo.Tag.ToString();

            // impianto, categoria, tipologia e articolo dal nodo e dai suoi padri
            string categoria = "";
            string tipologia = "";
            string articolo = "";
            // Worked example: selecting "dispositivo:X" under "tipologia:3", "categoria:0020" and
            // "impianto:5" gives articolo "X", tipologia "3", categoria "0020" and _idImpianto
            // "5". Split(':')[1] keeps only the text up to a second colon.
            for (TreeNode n = nodo; n != null; n = n.Parent)
            {
                string t = n.Tag.ToString();
                if (t.StartsWith("impianto:"))
                {
                    _idImpianto = t.Split(':')[1];
                }
                if (t.StartsWith("categoria:"))
                {
                    categoria = t.Split(':')[1];
                }
                if (t.StartsWith("tipologia:"))
                {
                    tipologia = t.Split(':')[1];
                }
                if (t.StartsWith("dispositivo:"))
                {
                    articolo = t.Split(':')[1];
                }
            }

            if (tag == "impianti")
            {
                tipologiaSelezionataTreeView = "impianti";
                impiantiDataGridView.DataSource = ds.dtImpianti;
                impiantiDataGridView.Visible = true;
            }
            else if (tag == "clienti" || tag == "operatori")
            {
                tipologiaSelezionataTreeView = "rubrica";
                if (tag == "clienti")
                {
                    clientiDataGridView.DataSource = ds.dtClienti;
                }
                else
                {
                    clientiDataGridView.DataSource = ds.dtUtenti;
                }
                clientiDataGridView.Visible = true;
            }
            else if (tag.StartsWith("impianto:"))
            {
                // le voci hanno il nome dei nodi figli (areaListView_DoubleClick)
                for (int i = 0; i < nodo.Nodes.Count; i++)
                {
                    AggiungiVoceArea(nodo.Nodes[i].Name, nodo.Nodes[i].Text, nodo.Nodes[i].ImageIndex);
                }
                areaListView.Visible = true;
            }
            else
            {
                ArrayList righe;
                string tipoDispositivo;
                // Receivers are filtered by the selected typology code, keyboards by no type, and
                // every dtTx kind by a Tipologia equal to the category name. On a category or
                // typology node articolo is empty, so every article is listed. On the "0020"
                // category node tipologia is empty too, so every receiver of the plant appears.
                switch (categoria)
                {
                    case "0020":
                        tipoDispositivo = "rx";
                        righe = RigheDispositivi(ds.dtRx, "Tipologia", tipologia, articolo);
                        break;
                    case "0274":
                        tipoDispositivo = "tastiere";
                        righe = RigheDispositivi(ds.dtTastiera, "", "", articolo);
                        break;
                    case "0019":
                        tipoDispositivo = "card";
                        righe = RigheDispositivi(ds.dtTx, "Tipologia", categoria, articolo);
                        break;
                    case "0125":
                        tipoDispositivo = "transponder";
                        righe = RigheDispositivi(ds.dtTx, "Tipologia", categoria, articolo);
                        break;
                    default:
                        tipoDispositivo = "tx";
                        righe = RigheDispositivi(ds.dtTx, "Tipologia", categoria, articolo);
                        break;
                }

                // Receivers use the RX column flags; every other kind, keyboards included, uses
                // the TX flags and sets tipologiaSelezionataTreeView to "tx".
                bool[] colonne = visibleColumnTX;
                tipologiaSelezionataTreeView = "tx";
                if (tipoDispositivo == "rx")
                {
                    colonne = visibleColumnRX;
                    tipologiaSelezionataTreeView = "rx";
                }
                for (int i = 0; i < colonne.Length; i++)
                {
                    deviceDataGridView.Columns[i].Visible = colonne[i];
                }

                // The grid is unbound before the Tag changes and rebound after, so every
                // CellFormatting call during binding sees the new device kind.
                deviceDataGridView.DataSource = null;
                deviceDataGridView.Tag = tipoDispositivo;
                deviceDataGridView.DataSource = righe;
                deviceDataGridView.Visible = true;
            }
            AggiornaRegoleMenuModifica();
        }

        private void AggiungiVoceArea(string _nome, string _testo, int _immagine)
        {
            ListViewItem voce = new ListViewItem(_testo, _immagine);
            voce.Name = _nome;
            areaListView.Items.Add(voce);
        }

        /// <summary>
        /// Righe della tabella che appartengono all'impianto selezionato e, se indicati,
        /// al tipo (_campoTipo = _tipo) e all'articolo
        /// </summary>
        private ArrayList RigheDispositivi(DataTable _tabella, string _campoTipo, string _tipo, string _articolo)
        {
            // Reads the _idImpianto field, so it must run after AggiornaClickTreeView has set it,
            // and compares all values as text through ToString. Worked example: with _tipo "" and
            // _articolo "", every row of the plant is returned.
            ArrayList righe = new ArrayList();
            for (int i = 0; i < _tabella.Rows.Count; i++)
            {
                DataRow riga = _tabella.Rows[i];
                if (riga["Impianto"].ToString() == _idImpianto
                    && (_tipo == "" || riga[_campoTipo].ToString() == _tipo)
                    && (_articolo == "" || riga["Articolo"].ToString() == _articolo))
                {
                    righe.Add(riga);
                }
            }
            return righe;
        }

        #endregion elenco

        #region modifica

        /// <summary>
        /// Abilita le voci del menu Modifica (e del menu contestuale) per la griglia visibile
        /// </summary>
        public void AggiornaRegoleMenuModifica()
        {
            // Only one grid is visible at a time, so selezionati comes from that grid. When the
            // area list is shown it stays 0, and only the add item can be enabled.
            string tag = "";
            if (elencoTreeView.SelectedNode != null && elencoTreeView.SelectedNode.Tag != null)
            {
                tag = elencoTreeView.SelectedNode.Tag.ToString();
            }
            string tipoDispositivo = "";
            int selezionati = 0;
            if (deviceDataGridView.Visible)
            {
                selezionati = deviceDataGridView.SelectedRows.Count;
                if (deviceDataGridView.Tag != null)
                {
                    tipoDispositivo = deviceDataGridView.Tag.ToString();
                }
            }
            if (impiantiDataGridView.Visible)
            {
                selezionati = impiantiDataGridView.SelectedRows.Count;
            }
            if (clientiDataGridView.Visible)
            {
                selezionati = clientiDataGridView.SelectedRows.Count;
            }

            // Adding is allowed on the plants, clients and operators roots and on category, device
            // and typology nodes.
            aggiungiNuovoToolStripMenuItem.Enabled = (tag == "impianti" || tag == "clienti" || tag == "operatori" || tag.StartsWith("categoria") || tag.StartsWith("dispositivo") || tag.StartsWith("tipologia"));
            // Worked example: one selected "card" row enables substitute, duplicate, properties,
            // associate and delete. Two selected cards keep only associate and delete, and one
            // "rx" row enables properties, associate and delete.
            creasostToolStripMenuItem.Enabled = ((tipoDispositivo == "tx" || tipoDispositivo == "card") && selezionati == 1);
            dupplicaToolStripMenuItem.Enabled = ((tipoDispositivo == "tx" || tipoDispositivo == "card") && selezionati == 1);
            proprietaToolStripMenuItem.Enabled = (selezionati == 1);
            associaToolStripMenuItem.Enabled = (((tipoDispositivo == "tx" || tipoDispositivo == "rx") && selezionati == 1) || ((tipoDispositivo == "card" || tipoDispositivo == "transponder") && selezionati > 0));
            eliminaToolStripMenuItem1.Enabled = (selezionati > 0);
            // i dispositivi si aggiungono a un impianto
            nuovoTelecomandoToolStripMenuItem.Enabled = newRemoteToolStripButton.Enabled = (_idImpianto != "");
            nuovaCartaToolStripMenuItem.Enabled = newCardToolStripButton.Enabled = (_idImpianto != "");
            nuovoRicevitoreToolStripMenuItem.Enabled = newKeyToolStripButton.Enabled = (_idImpianto != "");
        }

        /// <summary>
        /// Apre le proprietà della riga selezionata nella griglia visibile
        /// </summary>
        public void VisualizzaPropertyOggettoSelezionato()
        {
            // Reuses the double-click handlers, so the same selection checks apply.
            if (deviceDataGridView.Visible)
            {
                deviceDataGridView_DoubleClick(deviceDataGridView, EventArgs.Empty);
            }
            else if (impiantiDataGridView.Visible)
            {
                impiantiDataGridView_DoubleClick(impiantiDataGridView, EventArgs.Empty);
            }
            else if (clientiDataGridView.Visible)
            {
                clientiDataGridView_DoubleClick(clientiDataGridView, EventArgs.Empty);
            }
        }

        public void VisualizzaPropertyDispositivo(string idImpianto, string tipo, string idDispositivo)
        {
            try
            {
                formProprietaDispositivo fpd = new formProprietaDispositivo(idImpianto, tipo, idDispositivo);
                fpd.ShowDialog(this);
                // The project is marked unsaved whatever the dialog returns, and the grid is
                // rebuilt to show any change.
                progettoDaSalvare = true;
                AggiornaClickTreeView();
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        #endregion modifica

        #region inserisci

        public void NuovoModificaImpianto(bool _modifica, string _id)
        {
            try
            {
                formNuovoImpianto fni = new formNuovoImpianto();
                fni._modifica = _modifica;
                // Convert.ToInt32 needs a numeric id. "0" is passed for a new plant, and
                // non-numeric text throws FormatException, which the catch below reports.
                fni._id = Convert.ToInt32(_id);
                fni.dsCap = dsCap;
                if (_modifica)
                {
                    fni.Text = rm.GetString("0068") + "...";
                }
                else
                {
                    fni.Text = rm.GetString("0414") + "...";
                }
                if (fni.ShowDialog(this) == DialogResult.OK)
                {
                    progettoDaSalvare = true;
                    // The tree is rebuilt because plant names are node texts, and the previous
                    // node is reselected by its Name.
                    AggiornaTreeViewList(NomeNodoSelezionato());
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        public void NuovoModificaContatto(bool _modifica, string _tipo, string _id)
        {
            try
            {
                formNuovoCliente fnc = new formNuovoCliente();
                fnc._type = _tipo;
                fnc._modifica = _modifica;
                fnc._id = Convert.ToInt32(_id);
                fnc.dsCap = dsCap;
                if (_tipo == "clienti")
                {
                    fnc.Text = rm.GetString("0054") + "...";
                }
                else
                {
                    fnc.Text = rm.GetString("0055") + "...";
                }
                // On OK only the area is refreshed, since contacts do not appear as tree nodes.
                if (fnc.ShowDialog(this) == DialogResult.OK)
                {
                    progettoDaSalvare = true;
                    AggiornaClickTreeView();
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// Aggiunge un nuovo oggetto secondo il tag del pulsante, della voce di menu o del nodo
        /// </summary>
        public void AggiungiNuovo(string _tag, string idImpianto)
        {
            // Fixed tags open their own dialog and return; any other tag is read as a request for
            // a new device.
            switch (_tag)
            {
                case "impianto":
                    NuovoModificaImpianto(false, "0");
                    return;
                case "cliente":
                    NuovoModificaContatto(false, "clienti", "0");
                    return;
                case "operatore":
                    NuovoModificaContatto(false, "operatori", "0");
                    return;
                case "tipologie":
                    formTipologieRicevitori ftr = new formTipologieRicevitori();
                    if (ftr.ShowDialog(this) == DialogResult.OK)
                    {
                        progettoDaSalvare = true;
                        AggiornaTreeViewList(NomeNodoSelezionato());
                    }
                    return;
                default:
                    break;
            }

            // dispositivi: categoria dal tag
            string categoria = "";
            if (_tag == "telecomando")
            {
                categoria = "0018";
            }
            if (_tag == "carta")
            {
                categoria = "0019";
            }
            if (_tag == "ricevitore")
            {
                categoria = "0020";
            }
            // A tag may hold ';'-separated parts, and a "categoria:" part overrides the category.
            // Worked example: "categoria:0018" gives "0018". A tag with neither a known word nor
            // such a part does nothing.
            string[] parti = _tag.Split(';');
            for (int i = 0; i < parti.Length; i++)
            {
                if (parti[i].StartsWith("categoria:"))
                {
                    categoria = parti[i].Split(':')[1];
                }
            }
            if (categoria == "")
            {
                return;
            }

            formNuovo fn = new formNuovo();
            fn.Text = rm.GetString("0409") + "...";
            // The list is rebuilt on each call, and indice keeps the position of the wanted
            // category, or 0 when none matches.
            _categorieIdName.Clear();
            int indice = 0;
            for (int i = 0; i < _categorie.Count; i++)
            {
                _categorieIdName.Add(new Categoria((string)_categorie[i]["Name"], rm.GetString((string)_categorie[i]["Name"])));
                if ((string)_categorie[i]["Name"] == categoria)
                {
                    indice = i;
                }
            }
            fn.categoriaComboBox.DataSource = _categorieIdName;
            fn.categoriaComboBox.DisplayMember = "Name";
            fn.categoriaComboBox.ValueMember = "Id";
            // formNuovo ignora il primo cambio dopo DataSource/DisplayMember:
            // si passa da un'altra categoria perché gli articoli vengano caricati
            if (indice == _categorieIdName.Count - 1)
            {
                fn.categoriaComboBox.SelectedIndex = indice - 1;
            }
            else
            {
                fn.categoriaComboBox.SelectedIndex = _categorieIdName.Count - 1;
            }
            // Worked example with four categories: a target at index 3 selects 2 then 3, and a
            // target at 1 selects 3 then 1, so this final assignment always changes SelectedIndex.
            // With a single category the first assignment is -1, which clears the selection.
            fn.categoriaComboBox.SelectedIndex = indice;
            if (fn.ShowDialog(this) == DialogResult.OK)
            {
                progettoDaSalvare = true;
                AggiornaClickTreeView();
            }
        }

        /// <summary>
        /// Returns the selected node's Name, the key AggiornaTreeViewList searches for, or "" when
        /// nothing is selected.
        /// </summary>
        private string NomeNodoSelezionato()
        {
            if (elencoTreeView.SelectedNode != null)
            {
                return elencoTreeView.SelectedNode.Name;
            }
            return "";
        }

        #endregion inserisci
    }
}
