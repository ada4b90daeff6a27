/*
 * Dialog that collects installer company data and, when no installer row exists yet, a new
 * project's file name and folder. Load takes the datasets held by formMain, binds the state combo,
 * makes sure a Projects folder exists under the startup path and proposes a free file name. The
 * state, province, comune and cap combos cascade: each selection filters the next dsCap table and
 * clears the levels below it, while the three skip flags swallow index changes raised by binding.
 * OK validates, replaces the installer row, adds a default client for new projects and saves the
 * dataset to disk.
 */
using System;
using System.Text;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Roller.ralvitra_class;
using Roller.dati;


namespace Roller.ralvitra_forms
{
	public class formNuovoProgetto : System.Windows.Forms.Form
	{
		#region Dichiarazioni
		/// <summary>
		/// Taken from formMain in the constructor; supplies captions and the warning text by key.
		/// </summary>
		private System.Resources.ResourceManager rm;
		/// <summary>
		/// Project dataset shared with formMain; OK writes the installer row into it and saves it.
		/// </summary>
		private Roller.dati.dsProgetto ds;
		private Roller.dati.dsCap dsCap;

		System.Windows.Forms.Label aziendaLabel;
		System.Windows.Forms.Label pivaLabel;
		System.Windows.Forms.Label indirizzoLabel;
		System.Windows.Forms.Label capLabel;
		System.Windows.Forms.Label comuneLabel;
		System.Windows.Forms.Label provinciaLabel;
		System.Windows.Forms.Label cdfLabel;
		System.Windows.Forms.TextBox aziendaTextBox;
		System.Windows.Forms.TextBox pivaTextBox;
		System.Windows.Forms.TextBox cdfTextBox;
		System.Windows.Forms.TextBox indirizzoTextBox;
		System.Windows.Forms.Label statoLabel;
		System.Windows.Forms.Label telefonoLabel;
		System.Windows.Forms.TextBox telefonoTextBox;
		System.Windows.Forms.Label cellulareLabel;
		System.Windows.Forms.TextBox cellulareTextBox;
		System.Windows.Forms.Label faxLabel;
		System.Windows.Forms.TextBox faxTextBox;
		System.Windows.Forms.Label emailLabel;
		System.Windows.Forms.TextBox emailTextBox;
		System.Windows.Forms.GroupBox datiAziendaGroupBox;
		System.Windows.Forms.GroupBox datiProgettoGroupBox;
		System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		System.Windows.Forms.Label nomeFileLabel;
		System.Windows.Forms.TextBox nomeTextBox;
		System.Windows.Forms.Label cartellaLabel;
		System.Windows.Forms.TextBox cartellaTextBox;
		System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ComboBox comuneComboBox;
		private System.Windows.Forms.ComboBox provinciaComboBox;
		private System.Windows.Forms.ComboBox statoComboBox;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button sfogliaCartellaButton;
		private System.Windows.Forms.ComboBox capComboBox;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// While a flag is true, the matching SelectedIndexChanged handler skips filtering once and
		/// then resets it to false.
		/// </summary>
		private bool _saltaAvvioStato			= true;
		private bool _saltaAvvioProvince		= true;
		private bool _saltaAvvioComune		= true;

		#endregion

		#region Costruttore

		public formNuovoProgetto()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// rm must be assigned before GlobalizeApp, which reads every caption from it.
			rm = formMain.rm;
			GlobalizeApp();
		}

		#endregion

		#region Form

		private void formNuovoProgetto_Load(object sender, System.EventArgs e)
		{
			// *** DataSet ***
			ds = formMain.ds;
			dsCap = formMain.dsCap;

			// Assigning DataSource and DisplayMember raises handlers that set all skip flags and
			// clear the text, so binding never starts the cascade.
			statoComboBox.DataSource = dsCap.dtStato;
			statoComboBox.DisplayMember = "FullName";
			statoComboBox.SelectedIndex = -1;

			// *** Cartella di Progetto ***
			bool _cartella = false;
			// _cartella becomes true only if the folder already exists or was just created.
			if(!Directory.Exists(Application.StartupPath + @"\Projects"))
			{
				DirectoryInfo dirInfo = Directory.CreateDirectory(Application.StartupPath + @"\Projects");
				if (dirInfo.Exists)
				{
					_cartella = true;
				}
			}
			else
			{
				_cartella = true;
			}
			if (_cartella)
			{
				cartellaTextBox.Text = Application.StartupPath + @"\Projects";

				string nomeTmp = "";
				// Picks the first Manager_N with no .roller file: with Manager_1 and Manager_2
				// present, i=3 gives "Manager_3". If all 999 exist, the name keeps its ".roller"
				// suffix.
				for (int i=1; i<1000; i++)
				{
					nomeTmp = "Manager_" +  i.ToString() + ".roller";
					if (Directory.GetFiles(cartellaTextBox.Text, nomeTmp ).Length == 0)
					{
						nomeTmp = "Manager_" +  i.ToString();
						break;
					}
				}
				// Setting Text raises nomeTextBox_TextChanged, which runs VerificaNomeFile because
				// the project group is still visible at this point.
				nomeTextBox.Text = nomeTmp;
			}

			// *** Installatore ***
			if ( ds.dtInstallatore.Rows.Count > 0)
			{
				// An existing installer row means an existing project is being edited, so the name
				// and folder are hidden and ignored by validation and OK.
				datiProgettoGroupBox.Visible = false;

				// Each column must hold a string, since a DBNull value would make the cast throw.
				aziendaTextBox.Text		= (string)ds.dtInstallatore.Rows[0]["azienda"];
				pivaTextBox.Text		= (string)ds.dtInstallatore.Rows[0]["piva"];
				indirizzoTextBox.Text	= (string)ds.dtInstallatore.Rows[0]["indirizzo"];
				telefonoTextBox.Text	= (string)ds.dtInstallatore.Rows[0]["telefono_1"];
				cellulareTextBox.Text	= (string)ds.dtInstallatore.Rows[0]["telefono_2"];
				statoComboBox.Text		= (string)ds.dtInstallatore.Rows[0]["stato"];
				cdfTextBox.Text			= (string)ds.dtInstallatore.Rows[0]["cdf"];
				faxTextBox.Text			= (string)ds.dtInstallatore.Rows[0]["fax"];
				provinciaComboBox.Text	= (string)ds.dtInstallatore.Rows[0]["provincia"];
				emailTextBox.Text		= (string)ds.dtInstallatore.Rows[0]["email"];
				comuneComboBox.Text		= (string)ds.dtInstallatore.Rows[0]["comune"];
				capComboBox.Text		= (string)ds.dtInstallatore.Rows[0]["cap"];
			}

		}

		private void aziendaTextBox_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is OK, so setting None here keeps the dialog open while
			// fields are missing.
			if (!ValidateText())
			{	//If False non vale DialogResult.OK
				this.DialogResult = DialogResult.None;
			}
			else
			{
				if (datiProgettoGroupBox.Visible)
				{
					// The project path is rebuilt only for new projects; when editing,
					// formMain._nomeProgetto keeps its current path.
					formMain._nomeProgetto = cartellaTextBox.Text + @"\" + nomeTextBox.Text + "." + Roller.Properties.Settings.Default.Extension;
				}
				// Clearing first keeps exactly one installer row. Comune, province and state are
				// stored upper-case, and the other fields are trimmed.
				ds.dtInstallatore.Rows.Clear();
				ds.dtInstallatore.AdddtInstallatoreRow(aziendaTextBox.Text.Trim(),
					pivaTextBox.Text.Trim(),
					indirizzoTextBox.Text.Trim(),
					capComboBox.Text.Trim(),
					comuneComboBox.Text.Trim().ToUpper(), 
					provinciaComboBox.Text.Trim().ToUpper(),
					"",
					System.DateTime.Now,
					cdfTextBox.Text.Trim(),
					statoComboBox.Text.Trim().ToUpper(),
					telefonoTextBox.Text.Trim(),
					cellulareTextBox.Text.Trim(),
					faxTextBox.Text.Trim(),
					emailTextBox.Text.Trim(), 0);

				//Aggiungi defaul user
				if (datiProgettoGroupBox.Visible)
				{
					ds.dtClienti.AdddtClientiRow("Administrator", "", "", "", "", "", "", "", "", "",
						"",	"", System.DateTime.Now, "", "", 1234, "ADMIN"); 
				}

				// Writes the whole dataset to formMain._nomeProgetto, in both new and edit mode.
				ralvitraGenerale.SaveDataSetToDisk(formMain._nomeProgetto, ds, "startpro");
			}
		}

		private void sfogliaButton_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				string sPath = folderBrowserDialog1.SelectedPath;
				// Stripping a trailing backslash stops the later concatenation from doubling it: a
				// drive root "C:\" becomes "C:", giving "C:\name.ext".
				if (sPath.EndsWith(@"\"))
				{
					sPath = sPath.Remove(sPath.Length-1);
				}
				cartellaTextBox.Text = sPath;
				VerificaNomeFile();
			}
		}

		private void nomeTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (datiProgettoGroupBox.Visible)
			{
				VerificaNomeFile();
			}
		}

		private void GlobalizeApp()
		{
			datiAziendaGroupBox.Text		= rm.GetString("0035");
			datiProgettoGroupBox.Text		= rm.GetString("0036");
			aziendaLabel.Text				= rm.GetString("0037");
			pivaLabel.Text					= rm.GetString("0038");
			indirizzoLabel.Text				= rm.GetString("0039");
			telefonoLabel.Text				= rm.GetString("0040");
			cellulareLabel.Text				= rm.GetString("0041");
			statoLabel.Text					= rm.GetString("0042");
			cdfLabel.Text					= rm.GetString("0043");
			faxLabel.Text					= rm.GetString("0044");
			capLabel.Text					= rm.GetString("0045");
			provinciaLabel.Text				= rm.GetString("0046");
			emailLabel.Text					= rm.GetString("0047");
			nomeFileLabel.Text				= rm.GetString("0048");
			cartellaLabel.Text				= rm.GetString("0049");
			comuneLabel.Text				= rm.GetString("0051");
		}

		private void VerificaNomeFile()
		{
			// OK is enabled only when both fields are filled and the target file does not exist.
			// An existing file disables OK and shows a warning.
			if (nomeTextBox.Text!="" && cartellaTextBox.Text!="")
			{
				string nomeFile = cartellaTextBox.Text + @"\" + nomeTextBox.Text + "." + Roller.Properties.Settings.Default.Extension;
				if (!File.Exists(nomeFile))
				{
					okButton.Enabled = true;
				}
				else
				{
					okButton.Enabled = false;
					MessageBox.Show(rm.GetString("0052"),
						Roller.Properties.Settings.Default.ProductName, 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				okButton.Enabled = false;
			}
		}

		/// <summary>
		/// Every field is checked, not just the first empty one, so each gets its own error mark.
		/// Passing "" clears a mark left by an earlier attempt.
		/// </summary>
		private bool ValidateText() 
		{
			bool returnValue = true;

			//Azienda
			if (aziendaTextBox.Text == "")
			{
				errorProvider1.SetError(aziendaTextBox, "!");
				returnValue = false;
			}
			else errorProvider1.SetError(aziendaTextBox, "");

			if (datiProgettoGroupBox.Visible)
			{
				//Nome
				if (nomeTextBox.Text == "")
				{
					errorProvider1.SetError(nomeTextBox, "!");
					returnValue = false;
				}
				else errorProvider1.SetError(nomeTextBox, "");

				//Cartella
				if (cartellaTextBox.Text == "")
				{
					errorProvider1.SetError(cartellaTextBox, "!");
					returnValue = false;
				}
				else errorProvider1.SetError(cartellaTextBox, "");
			}

			return returnValue;
		}

		#endregion

		#region Combo

		private void statoComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_saltaAvvioStato && statoComboBox.SelectedIndex != -1)
			{
				// No ValueMember is set, so SelectedValue is the bound item itself; column 0 of
				// that state row is used as the filter key.
				DataRowView row = (DataRowView) statoComboBox.SelectedValue;
				// Doubling single quotes keeps a name such as D'Ancona a valid literal in the
				// filter expression.
				DataRow[] rows = dsCap.dtProvincia.Select ("stato = '" + row[0].ToString().Replace("'", "''")+"'", "provincia ASC");
				provinciaComboBox.DataSource=rows;
				provinciaComboBox.DisplayMember="Provincia";
				provinciaComboBox.SelectedIndex = -1;
				// The comune skip flag is raised before its list is cleared, so the index change
				// from clearing does not start the cap lookup.
				_saltaAvvioComune=true;
				comuneComboBox.DataSource=null;
				capComboBox.DataSource=null;
			}
			_saltaAvvioStato=false;
		}

		private void provinciaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_saltaAvvioProvince && provinciaComboBox.SelectedIndex != -1)
			{
				dsCap.dtProvinciaRow row = (dsCap.dtProvinciaRow) provinciaComboBox.SelectedValue;
				// Columns 0 and 1 of the province row are read by position as province and state,
				// so comuni are filtered on both.
				DataRow[] rows = dsCap.dtComuni.Select ("provincia = '" + row[0].ToString().Replace("'", "''")+"' AND stato = '" + row[1].ToString().Replace("'", "''") + "'" , "comune ASC");
				comuneComboBox.DataSource=rows;
				comuneComboBox.DisplayMember="Comune";
				comuneComboBox.SelectedIndex = -1;
				capComboBox.DataSource=null;
			}
			_saltaAvvioProvince=false;
		}

		private void comuneComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_saltaAvvioComune && comuneComboBox.SelectedIndex != -1)
			{
				dsCap.dtComuniRow row = (dsCap.dtComuniRow) comuneComboBox.SelectedValue;
				// Filters cap rows on all three names, because the same comune name may appear
				// under different provinces or states.
				DataRow[] rows = dsCap.dtCap.Select ("provincia = '" + row["provincia"].ToString().Replace("'", "''")+"' AND stato = '" + row["stato"].ToString().Replace("'", "''") + "'" 
					+ " AND comune = '" + row["comune"].ToString().Replace("'", "''") + "'", "cap ASC");
				capComboBox.DataSource=rows;
				capComboBox.DisplayMember="Cap";
				capComboBox.SelectedIndex = -1;
			}
			_saltaAvvioComune=false;
		}

		private void statoComboBox_DataSourceChanged(object sender, System.EventArgs e)
		{
			// Any change in the state binding re-arms all three skip flags and clears the shown
			// text, so the cascade only follows user selections.
			_saltaAvvioStato		= true;
			_saltaAvvioProvince		= true;
			_saltaAvvioComune		= true;
			statoComboBox.Text		= "";
		}

		private void statoComboBox_DisplayMemberChanged(object sender, System.EventArgs e)
		{
			_saltaAvvioStato		= true;
			_saltaAvvioProvince		= true;
			_saltaAvvioComune		= true;
			statoComboBox.Text		= "";
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// components holds errorProvider1 and is released only on an explicit dispose.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cartellaTextBox is read-only, so the folder changes only through the browse button.
		/// button1 closes with Cancel without saving.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNuovoProgetto));
			this.aziendaLabel = new System.Windows.Forms.Label();
			this.pivaLabel = new System.Windows.Forms.Label();
			this.indirizzoLabel = new System.Windows.Forms.Label();
			this.capLabel = new System.Windows.Forms.Label();
			this.comuneLabel = new System.Windows.Forms.Label();
			this.provinciaLabel = new System.Windows.Forms.Label();
			this.cdfLabel = new System.Windows.Forms.Label();
			this.aziendaTextBox = new System.Windows.Forms.TextBox();
			this.pivaTextBox = new System.Windows.Forms.TextBox();
			this.cdfTextBox = new System.Windows.Forms.TextBox();
			this.indirizzoTextBox = new System.Windows.Forms.TextBox();
			this.statoLabel = new System.Windows.Forms.Label();
			this.telefonoLabel = new System.Windows.Forms.Label();
			this.telefonoTextBox = new System.Windows.Forms.TextBox();
			this.cellulareLabel = new System.Windows.Forms.Label();
			this.cellulareTextBox = new System.Windows.Forms.TextBox();
			this.faxLabel = new System.Windows.Forms.Label();
			this.faxTextBox = new System.Windows.Forms.TextBox();
			this.emailLabel = new System.Windows.Forms.Label();
			this.emailTextBox = new System.Windows.Forms.TextBox();
			this.datiAziendaGroupBox = new System.Windows.Forms.GroupBox();
			this.capComboBox = new System.Windows.Forms.ComboBox();
			this.comuneComboBox = new System.Windows.Forms.ComboBox();
			this.provinciaComboBox = new System.Windows.Forms.ComboBox();
			this.statoComboBox = new System.Windows.Forms.ComboBox();
			this.datiProgettoGroupBox = new System.Windows.Forms.GroupBox();
			this.sfogliaCartellaButton = new System.Windows.Forms.Button();
			this.nomeFileLabel = new System.Windows.Forms.Label();
			this.nomeTextBox = new System.Windows.Forms.TextBox();
			this.cartellaLabel = new System.Windows.Forms.Label();
			this.cartellaTextBox = new System.Windows.Forms.TextBox();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.datiAziendaGroupBox.SuspendLayout();
			this.datiProgettoGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// aziendaLabel
			// 
			this.aziendaLabel.AutoSize = true;
			this.aziendaLabel.Location = new System.Drawing.Point(24, 45);
			this.aziendaLabel.Name = "aziendaLabel";
			this.aziendaLabel.Size = new System.Drawing.Size(70, 13);
			this.aziendaLabel.TabIndex = 6;
			this.aziendaLabel.Text = "aziendaLabel";
			// 
			// pivaLabel
			// 
			this.pivaLabel.AutoSize = true;
			this.pivaLabel.Location = new System.Drawing.Point(24, 71);
			this.pivaLabel.Name = "pivaLabel";
			this.pivaLabel.Size = new System.Drawing.Size(53, 13);
			this.pivaLabel.TabIndex = 7;
			this.pivaLabel.Text = "pivaLabel";
			// 
			// indirizzoLabel
			// 
			this.indirizzoLabel.AutoSize = true;
			this.indirizzoLabel.Location = new System.Drawing.Point(313, 45);
			this.indirizzoLabel.Name = "indirizzoLabel";
			this.indirizzoLabel.Size = new System.Drawing.Size(70, 13);
			this.indirizzoLabel.TabIndex = 8;
			this.indirizzoLabel.Text = "indirizzoLabel";
			// 
			// capLabel
			// 
			this.capLabel.AutoSize = true;
			this.capLabel.Location = new System.Drawing.Point(313, 204);
			this.capLabel.Name = "capLabel";
			this.capLabel.Size = new System.Drawing.Size(51, 13);
			this.capLabel.TabIndex = 9;
			this.capLabel.Text = "capLabel";
			// 
			// comuneLabel
			// 
			this.comuneLabel.AutoSize = true;
			this.comuneLabel.Location = new System.Drawing.Point(313, 175);
			this.comuneLabel.Name = "comuneLabel";
			this.comuneLabel.Size = new System.Drawing.Size(71, 13);
			this.comuneLabel.TabIndex = 10;
			this.comuneLabel.Text = "comuneLabel";
			// 
			// provinciaLabel
			// 
			this.provinciaLabel.AutoSize = true;
			this.provinciaLabel.Location = new System.Drawing.Point(313, 149);
			this.provinciaLabel.Name = "provinciaLabel";
			this.provinciaLabel.Size = new System.Drawing.Size(76, 13);
			this.provinciaLabel.TabIndex = 11;
			this.provinciaLabel.Text = "provinciaLabel";
			// 
			// cdfLabel
			// 
			this.cdfLabel.AutoSize = true;
			this.cdfLabel.Location = new System.Drawing.Point(24, 97);
			this.cdfLabel.Name = "cdfLabel";
			this.cdfLabel.Size = new System.Drawing.Size(48, 13);
			this.cdfLabel.TabIndex = 12;
			this.cdfLabel.Text = "cdfLabel";
			// 
			// aziendaTextBox
			// 
			this.aziendaTextBox.Location = new System.Drawing.Point(108, 42);
			this.aziendaTextBox.Name = "aziendaTextBox";
			this.aziendaTextBox.Size = new System.Drawing.Size(172, 20);
			this.aziendaTextBox.TabIndex = 0;
			this.aziendaTextBox.TextChanged += new System.EventHandler(this.aziendaTextBox_TextChanged);
			// 
			// pivaTextBox
			// 
			this.pivaTextBox.Location = new System.Drawing.Point(108, 68);
			this.pivaTextBox.Name = "pivaTextBox";
			this.pivaTextBox.Size = new System.Drawing.Size(172, 20);
			this.pivaTextBox.TabIndex = 1;
			// 
			// cdfTextBox
			// 
			this.cdfTextBox.Location = new System.Drawing.Point(108, 94);
			this.cdfTextBox.Name = "cdfTextBox";
			this.cdfTextBox.Size = new System.Drawing.Size(172, 20);
			this.cdfTextBox.TabIndex = 2;
			// 
			// indirizzoTextBox
			// 
			this.indirizzoTextBox.Location = new System.Drawing.Point(394, 42);
			this.indirizzoTextBox.Multiline = true;
			this.indirizzoTextBox.Name = "indirizzoTextBox";
			this.indirizzoTextBox.Size = new System.Drawing.Size(172, 72);
			this.indirizzoTextBox.TabIndex = 7;
			// 
			// statoLabel
			// 
			this.statoLabel.AutoSize = true;
			this.statoLabel.Location = new System.Drawing.Point(313, 123);
			this.statoLabel.Name = "statoLabel";
			this.statoLabel.Size = new System.Drawing.Size(56, 13);
			this.statoLabel.TabIndex = 21;
			this.statoLabel.Text = "statoLabel";
			// 
			// telefonoLabel
			// 
			this.telefonoLabel.AutoSize = true;
			this.telefonoLabel.Location = new System.Drawing.Point(24, 123);
			this.telefonoLabel.Name = "telefonoLabel";
			this.telefonoLabel.Size = new System.Drawing.Size(71, 13);
			this.telefonoLabel.TabIndex = 23;
			this.telefonoLabel.Text = "telefonoLabel";
			// 
			// telefonoTextBox
			// 
			this.telefonoTextBox.Location = new System.Drawing.Point(108, 120);
			this.telefonoTextBox.Name = "telefonoTextBox";
			this.telefonoTextBox.Size = new System.Drawing.Size(172, 20);
			this.telefonoTextBox.TabIndex = 3;
			// 
			// cellulareLabel
			// 
			this.cellulareLabel.AutoSize = true;
			this.cellulareLabel.Location = new System.Drawing.Point(24, 149);
			this.cellulareLabel.Name = "cellulareLabel";
			this.cellulareLabel.Size = new System.Drawing.Size(72, 13);
			this.cellulareLabel.TabIndex = 25;
			this.cellulareLabel.Text = "cellulareLabel";
			// 
			// cellulareTextBox
			// 
			this.cellulareTextBox.Location = new System.Drawing.Point(108, 146);
			this.cellulareTextBox.Name = "cellulareTextBox";
			this.cellulareTextBox.Size = new System.Drawing.Size(172, 20);
			this.cellulareTextBox.TabIndex = 4;
			// 
			// faxLabel
			// 
			this.faxLabel.AutoSize = true;
			this.faxLabel.Location = new System.Drawing.Point(24, 175);
			this.faxLabel.Name = "faxLabel";
			this.faxLabel.Size = new System.Drawing.Size(47, 13);
			this.faxLabel.TabIndex = 27;
			this.faxLabel.Text = "faxLabel";
			// 
			// faxTextBox
			// 
			this.faxTextBox.Location = new System.Drawing.Point(108, 172);
			this.faxTextBox.Name = "faxTextBox";
			this.faxTextBox.Size = new System.Drawing.Size(172, 20);
			this.faxTextBox.TabIndex = 5;
			// 
			// emailLabel
			// 
			this.emailLabel.AutoSize = true;
			this.emailLabel.Location = new System.Drawing.Point(24, 201);
			this.emailLabel.Name = "emailLabel";
			this.emailLabel.Size = new System.Drawing.Size(57, 13);
			this.emailLabel.TabIndex = 29;
			this.emailLabel.Text = "emailLabel";
			// 
			// emailTextBox
			// 
			this.emailTextBox.Location = new System.Drawing.Point(108, 198);
			this.emailTextBox.Name = "emailTextBox";
			this.emailTextBox.Size = new System.Drawing.Size(172, 20);
			this.emailTextBox.TabIndex = 6;
			// 
			// datiAziendaGroupBox
			// 
			this.datiAziendaGroupBox.Controls.Add(this.capComboBox);
			this.datiAziendaGroupBox.Controls.Add(this.comuneComboBox);
			this.datiAziendaGroupBox.Controls.Add(this.provinciaComboBox);
			this.datiAziendaGroupBox.Controls.Add(this.statoComboBox);
			this.datiAziendaGroupBox.Controls.Add(this.emailLabel);
			this.datiAziendaGroupBox.Controls.Add(this.aziendaTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.emailTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.aziendaLabel);
			this.datiAziendaGroupBox.Controls.Add(this.faxLabel);
			this.datiAziendaGroupBox.Controls.Add(this.pivaLabel);
			this.datiAziendaGroupBox.Controls.Add(this.faxTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.indirizzoLabel);
			this.datiAziendaGroupBox.Controls.Add(this.cellulareLabel);
			this.datiAziendaGroupBox.Controls.Add(this.capLabel);
			this.datiAziendaGroupBox.Controls.Add(this.cellulareTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.comuneLabel);
			this.datiAziendaGroupBox.Controls.Add(this.telefonoLabel);
			this.datiAziendaGroupBox.Controls.Add(this.provinciaLabel);
			this.datiAziendaGroupBox.Controls.Add(this.telefonoTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.cdfLabel);
			this.datiAziendaGroupBox.Controls.Add(this.statoLabel);
			this.datiAziendaGroupBox.Controls.Add(this.pivaTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.cdfTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.indirizzoTextBox);
			this.datiAziendaGroupBox.Location = new System.Drawing.Point(12, 12);
			this.datiAziendaGroupBox.Name = "datiAziendaGroupBox";
			this.datiAziendaGroupBox.Size = new System.Drawing.Size(596, 250);
			this.datiAziendaGroupBox.TabIndex = 30;
			this.datiAziendaGroupBox.TabStop = false;
			this.datiAziendaGroupBox.Text = "Dati azienda";
			// 
			// capComboBox
			// 
			this.capComboBox.FormattingEnabled = true;
			this.capComboBox.Location = new System.Drawing.Point(394, 201);
			this.capComboBox.Name = "capComboBox";
			this.capComboBox.Size = new System.Drawing.Size(172, 21);
			this.capComboBox.TabIndex = 33;
			// 
			// comuneComboBox
			// 
			this.comuneComboBox.FormattingEnabled = true;
			this.comuneComboBox.Location = new System.Drawing.Point(394, 174);
			this.comuneComboBox.Name = "comuneComboBox";
			this.comuneComboBox.Size = new System.Drawing.Size(172, 21);
			this.comuneComboBox.TabIndex = 32;
			this.comuneComboBox.SelectedIndexChanged += new System.EventHandler(this.comuneComboBox_SelectedIndexChanged);
			// 
			// provinciaComboBox
			// 
			this.provinciaComboBox.FormattingEnabled = true;
			this.provinciaComboBox.Location = new System.Drawing.Point(394, 147);
			this.provinciaComboBox.Name = "provinciaComboBox";
			this.provinciaComboBox.Size = new System.Drawing.Size(172, 21);
			this.provinciaComboBox.TabIndex = 31;
			this.provinciaComboBox.SelectedIndexChanged += new System.EventHandler(this.provinciaComboBox_SelectedIndexChanged);
			// 
			// statoComboBox
			// 
			this.statoComboBox.FormattingEnabled = true;
			this.statoComboBox.Location = new System.Drawing.Point(394, 120);
			this.statoComboBox.Name = "statoComboBox";
			this.statoComboBox.Size = new System.Drawing.Size(172, 21);
			this.statoComboBox.TabIndex = 30;
			this.statoComboBox.SelectedIndexChanged += new System.EventHandler(this.statoComboBox_SelectedIndexChanged);
			this.statoComboBox.DataSourceChanged += new System.EventHandler(this.statoComboBox_DataSourceChanged);
			this.statoComboBox.DisplayMemberChanged += new System.EventHandler(this.statoComboBox_DisplayMemberChanged);
			// 
			// datiProgettoGroupBox
			// 
			this.datiProgettoGroupBox.Controls.Add(this.sfogliaCartellaButton);
			this.datiProgettoGroupBox.Controls.Add(this.nomeFileLabel);
			this.datiProgettoGroupBox.Controls.Add(this.nomeTextBox);
			this.datiProgettoGroupBox.Controls.Add(this.cartellaLabel);
			this.datiProgettoGroupBox.Controls.Add(this.cartellaTextBox);
			this.datiProgettoGroupBox.Location = new System.Drawing.Point(12, 268);
			this.datiProgettoGroupBox.Name = "datiProgettoGroupBox";
			this.datiProgettoGroupBox.Size = new System.Drawing.Size(596, 119);
			this.datiProgettoGroupBox.TabIndex = 31;
			this.datiProgettoGroupBox.TabStop = false;
			this.datiProgettoGroupBox.Text = "Dati progetto";
			// 
			// sfogliaCartellaButton
			// 
			this.sfogliaCartellaButton.BackColor = System.Drawing.Color.Lavender;
			this.sfogliaCartellaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sfogliaCartellaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.sfogliaCartellaButton.Location = new System.Drawing.Point(536, 70);
			this.sfogliaCartellaButton.Name = "sfogliaCartellaButton";
			this.sfogliaCartellaButton.Size = new System.Drawing.Size(38, 22);
			this.sfogliaCartellaButton.TabIndex = 67;
			this.sfogliaCartellaButton.Text = "...";
			this.sfogliaCartellaButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.sfogliaCartellaButton.UseVisualStyleBackColor = false;
			this.sfogliaCartellaButton.Click += new System.EventHandler(this.sfogliaButton_Click);
			// 
			// nomeFileLabel
			// 
			this.nomeFileLabel.AutoSize = true;
			this.nomeFileLabel.Location = new System.Drawing.Point(24, 44);
			this.nomeFileLabel.Name = "nomeFileLabel";
			this.nomeFileLabel.Size = new System.Drawing.Size(75, 13);
			this.nomeFileLabel.TabIndex = 34;
			this.nomeFileLabel.Text = "nomeFileLabel";
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.Location = new System.Drawing.Point(108, 41);
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(172, 20);
			this.nomeTextBox.TabIndex = 12;
			this.nomeTextBox.TextChanged += new System.EventHandler(this.nomeTextBox_TextChanged);
			// 
			// cartellaLabel
			// 
			this.cartellaLabel.AutoSize = true;
			this.cartellaLabel.Location = new System.Drawing.Point(24, 74);
			this.cartellaLabel.Name = "cartellaLabel";
			this.cartellaLabel.Size = new System.Drawing.Size(67, 13);
			this.cartellaLabel.TabIndex = 31;
			this.cartellaLabel.Text = "cartellaLabel";
			// 
			// cartellaTextBox
			// 
			this.cartellaTextBox.Location = new System.Drawing.Point(108, 70);
			this.cartellaTextBox.Name = "cartellaTextBox";
			this.cartellaTextBox.ReadOnly = true;
			this.cartellaTextBox.Size = new System.Drawing.Size(404, 20);
			this.cartellaTextBox.TabIndex = 15;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Lavender;
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.ForeColor = System.Drawing.Color.SteelBlue;
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.Location = new System.Drawing.Point(522, 405);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(86, 42);
			this.button1.TabIndex = 64;
			this.button1.Text = "Annulla";
			this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.button1.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.Location = new System.Drawing.Point(430, 405);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 63;
			this.okButton.Text = "Ok";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formNuovoProgetto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(620, 459);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.datiAziendaGroupBox);
			this.Controls.Add(this.datiProgettoGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formNuovoProgetto";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formNuovoProgetto";
			this.Load += new System.EventHandler(this.formNuovoProgetto_Load);
			this.datiAziendaGroupBox.ResumeLayout(false);
			this.datiAziendaGroupBox.PerformLayout();
			this.datiProgettoGroupBox.ResumeLayout(false);
			this.datiProgettoGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
