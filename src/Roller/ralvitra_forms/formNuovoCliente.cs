/*
 * Dialog that creates or edits one contact row in the shared dsProgetto dataset, in dtClienti when
 * _type is "clienti" and in dtUtenti when it is "operatori". The caller sets dsCap, _type and, for
 * editing, _modifica and _id before showing it, since the constructor fills only rm and ds. Load
 * binds the state list from dsCap and, in edit mode, copies the matching row into the controls.
 * Choosing a state, province and comune filters the next combo from the dsCap tables. The skip
 * flags stop these cascades from running while a list is being rebound. OK validates the form,
 * then either rewrites the existing row or appends a new one, and for clients whose short name or
 * password changed it clears their keyboard flags.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Resources;
using System.Data;

using Roller.dati;
using Roller.ralvitra_controls;
#endregion


namespace Roller.ralvitra_forms
{
	public class formNuovoCliente : Form
	{
		#region Variabili locali
		/// <summary>
		/// Skip flags start true, so the first SelectedIndexChanged raised while a list is bound is
		/// ignored. Each handler clears its own flag on every call, so only one event per reset is
		/// skipped.
		/// </summary>
		private bool _saltaAvvioStato=true;
		private bool _saltaAvvioProvince=true;
		private bool _saltaAvvioComune=true;

		/// <summary>
		/// Static, so every instance shares it; each constructor overwrites it with formMain.rm.
		/// </summary>
		public static ResourceManager rm;
		public dsProgetto ds;
		public dsCap dsCap;
		/// <summary>
		/// True rewrites the row whose id equals _id; false appends a new row on OK.
		/// </summary>
		public bool _modifica=false;
		public int _id=0;
		public bool _operazioneAnnullata=false;
		/// <summary>
		/// Only "clienti" and "operatori" are tested; "clienti" also shows and saves the password
		/// and short-name fields.
		/// </summary>
		public string _type="";

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.GroupBox datiAziendaGroupBox;
		private System.Windows.Forms.ComboBox capComboBox;
		private System.Windows.Forms.ComboBox comuneComboBox;
		private System.Windows.Forms.ComboBox provinciaComboBox;
		private System.Windows.Forms.ComboBox statoComboBox;
		private System.Windows.Forms.Label emailLabel;
		private System.Windows.Forms.TextBox aziendaTextBox;
		private System.Windows.Forms.TextBox emailTextBox;
		private System.Windows.Forms.Label aziendaLabel;
		private System.Windows.Forms.Label faxLabel;
		private System.Windows.Forms.Label pivaLabel;
		private System.Windows.Forms.TextBox faxTextBox;
		private System.Windows.Forms.Label indirizzoLabel;
		private System.Windows.Forms.Label cellulareLabel;
		private System.Windows.Forms.Label capLabel;
		private System.Windows.Forms.TextBox cellulareTextBox;
		private System.Windows.Forms.Label comuneLabel;
		private System.Windows.Forms.Label telefonoLabel;
		private System.Windows.Forms.Label provinciaLabel;
		private System.Windows.Forms.TextBox telefonoTextBox;
		private System.Windows.Forms.Label cdfLabel;
		private System.Windows.Forms.Label statoLabel;
		private System.Windows.Forms.TextBox pivaTextBox;
		private System.Windows.Forms.TextBox cdfTextBox;
		private System.Windows.Forms.TextBox indirizzoTextBox;
		private System.Windows.Forms.TextBox cognomeTextBox;
		private System.Windows.Forms.Label cognomeLabel;
		private System.Windows.Forms.TextBox nomeTextBox;
		private System.Windows.Forms.Label nomeLabel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label passwordLabel;
		/// <summary>
		/// The designer mask allows up to eight ASCII alphanumeric characters and converts them to
		/// upper case.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox nomeBreveTextBox;
		private System.Windows.Forms.Label maxLabel;
		private System.Windows.Forms.Label nomeBreveLabel;
		/// <summary>
		/// The designer caps this value at 9999, so the UInt32 conversions below stay in range.
		/// </summary>
		private Roller.ralvitra_controls.ralvitraDigitNumericUpDown passwordDigitNumericUpDown;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Proprietà
		#endregion
		#region Metodi pubblici
		#endregion
		#region Costruttori
		public formNuovoCliente()
		{
			// Must run first: GlobalizeApp writes to labels that InitializeComponent creates.
			InitializeComponent();
			
			rm= formMain.rm;
			ds = formMain.ds;
			GlobalizeApp();
		}

		
		/// <summary>
		/// Replaces the designer's placeholder label texts with resource strings looked up by key
		/// in the shared ResourceManager.
		/// </summary>
		private void GlobalizeApp()
		{
			this.datiAziendaGroupBox.Text = rm.GetString("0111");
			this.nomeLabel.Text = rm.GetString("0062");
			this.cognomeLabel.Text = rm.GetString("0110");
			this.aziendaLabel.Text = rm.GetString("0037");
			this.pivaLabel.Text = rm.GetString("0038");
			this.cdfLabel.Text = rm.GetString("0043");
			this.indirizzoLabel.Text = rm.GetString("0039");
			this.telefonoLabel.Text = rm.GetString("0040");
			this.cellulareLabel.Text = rm.GetString("0041");
			this.statoLabel.Text = rm.GetString("0042");
			this.faxLabel.Text = rm.GetString("0044");
			this.capLabel.Text = rm.GetString("0045");
			this.provinciaLabel.Text = rm.GetString("0046");
			this.emailLabel.Text = rm.GetString("0047");
			this.comuneLabel.Text = rm.GetString("0051");
			
			//VirtualKeyboard -------------------------------------
			this.passwordLabel.Text = rm.GetString("0278"); 
			this.nomeBreveLabel.Text = rm.GetString("0288");
			this.maxLabel.Text = rm.GetString("0133");

			
		}

		#endregion
		#region Eventi

		/// <summary>
		/// With a DataTable as DataSource and no ValueMember, SelectedValue is the row's
		/// DataRowView, and column 0 is used as the state key. Doubling apostrophes keeps the
		/// DataTable filter valid, e.g. D'Arc becomes 'D''Arc'. The province list is replaced, and
		/// the comune and cap lists are emptied.
		/// </summary>
		private void statoComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!_saltaAvvioStato && this.statoComboBox.SelectedIndex != -1)
			{
				DataRowView riga;

				riga = (DataRowView) this.statoComboBox.SelectedValue;

				DataRow[] righe = this.dsCap.dtProvincia.Select("stato = '" + riga[0].ToString().Replace("'", "''") + "'","provincia ASC");

				this.provinciaComboBox.DataSource = righe;
				this.provinciaComboBox.DisplayMember = "Provincia";
				this.provinciaComboBox.SelectedIndex = -1;
				// Makes the next comune selection event a no-op while its list is being cleared.
				this._saltaAvvioComune = true;
				this.comuneComboBox.DataSource = null;
				this.capComboBox.DataSource = null;
			}
			this._saltaAvvioStato = false;
		}

		private void provinciaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!_saltaAvvioProvince && this.provinciaComboBox.SelectedIndex != -1)
			{
				// The province list was bound to a DataRow[] array, so SelectedValue is the typed
				// row itself. Columns 0 and 1 give the province and state for the filter.
				dsCap.dtProvinciaRow rigaP = (dsCap.dtProvinciaRow) this.provinciaComboBox.SelectedValue;
				DataRow[] righe = this.dsCap.dtComuni.Select("provincia = '" + rigaP[0].ToString().Replace("'", "''") + "' AND stato = '" + rigaP[1].ToString().Replace("'", "''") + "'","comune ASC");

				this.comuneComboBox.DataSource = righe;
				this.comuneComboBox.DisplayMember = "Comune";
				this.comuneComboBox.SelectedIndex = -1;
				this.capComboBox.DataSource = null;
			}
			this._saltaAvvioProvince = false;
		
		}

		private void comuneComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!_saltaAvvioComune && this.comuneComboBox.SelectedIndex != -1)
			{
				dsCap.dtComuniRow rigaC = (dsCap.dtComuniRow) this.comuneComboBox.SelectedValue;
				// Cap rows must match all three of province, state and comune of the chosen row,
				// sorted by cap.
				DataRow[] righe = this.dsCap.dtCap.Select("provincia = '" + rigaC["provincia"].ToString().Replace("'", "''") + "' AND stato = '" + rigaC["stato"].ToString().Replace("'", "''") + "' AND comune = '" + rigaC["comune"].ToString().Replace("'", "''") + "'","cap ASC");

				this.capComboBox.DataSource = righe;
				this.capComboBox.DisplayMember = "Cap";
				this.capComboBox.SelectedIndex = -1;
			}
			this._saltaAvvioComune = false;
		}

		/// <summary>
		/// Raised when Load binds the state list: all three flags are reset so the selection events
		/// raised during binding do not cascade. The blank text leaves no state pre-selected.
		/// </summary>
		private void statoComboBox_DataSourceChanged(object sender, System.EventArgs e)
		{
			this._saltaAvvioStato = true;
			this._saltaAvvioProvince = true;
			this._saltaAvvioComune = true;
			this.statoComboBox.Text = "";

		}

		private void statoComboBox_DisplayMemberChanged(object sender, System.EventArgs e)
		{
			this._saltaAvvioStato = true;
			this._saltaAvvioProvince = true;
			this._saltaAvvioComune = true;
			this.statoComboBox.Text = "";
		}

		


		private void formNuovoCliente_Load(object sender, System.EventArgs e)
		{
			// Setting DataSource, then DisplayMember, then SelectedIndex to -1 each raise events
			// that the handlers above absorb.
			this.statoComboBox.DataSource = this.dsCap.dtStato;
			this.statoComboBox.DisplayMember = "FullName";
			this.statoComboBox.SelectedIndex = -1;

			// VirtualKeyboard -----------------------------------------
			if (this._type == "clienti")
			{
				this.nomeBreveLabel.Visible = true;
				this.nomeBreveTextBox.Visible = true;
				this.passwordDigitNumericUpDown.Visible = true;
				this.passwordLabel.Visible = true;
				this.maxLabel.Visible = true;
				
				// Resets the password to 0 and clears the designer's "WWWWWWWW" sample text, so a
				// new client starts empty.
				this.passwordDigitNumericUpDown.Value = 0;
				this.nomeBreveTextBox.Text= "";
			}
			else if (this._type == "operatori")
			{
				this.nomeBreveLabel.Visible = false;
				this.nomeBreveTextBox.Visible = false;
				this.passwordDigitNumericUpDown.Visible = false;
				this.passwordLabel.Visible = false;
				this.maxLabel.Visible = false;
			}



			// In edit mode the location combos receive plain text; no filtering lookup is run for
			// them here.
			if(this._modifica)
			{
				DataRow[] chk=null;

				//Modifica cliente
				if (this._type == "clienti")
				{
					// The integer id is quoted in the filter, and the DataTable expression
					// compares it against the id column. chk stays null when _type matches neither
					// branch.
					chk = this.ds.dtClienti.Select("id = '" + this._id + "'");
				}

				//Modifica operatore
				if (this._type == "operatori")
				{
					chk = this.ds.dtUtenti.Select("id = '" + this._id + "'");
				}


				// Only an exact single match fills the controls; zero matches leave the form as
				// initialised above.
				if (chk.Length == 1)
				{
					this.nomeTextBox.Text = chk[0]["nome"].ToString();
					this.cognomeTextBox.Text = chk[0]["cognome"].ToString();
					this.aziendaTextBox.Text = chk[0]["azienda"].ToString();
					this.indirizzoTextBox.Text = chk[0]["indirizzo"].ToString();
					this.statoComboBox.Text = chk[0]["stato"].ToString();
					this.provinciaComboBox.Text = chk[0]["provincia"].ToString();
					this.comuneComboBox.Text = chk[0]["comune"].ToString();
					this.capComboBox.Text = chk[0]["cap"].ToString();
					this.telefonoTextBox.Text = chk[0]["telefono_1"].ToString();
					this.faxTextBox.Text = chk[0]["fax"].ToString();
					this.emailTextBox.Text = chk[0]["email"].ToString();
					this.cellulareTextBox.Text = chk[0]["telefono_2"].ToString();
					this.pivaTextBox.Text = chk[0]["piva"].ToString();
					this.cdfTextBox.Text = chk[0]["cdf"].ToString();

					//VirtualKeyboard ----------------------------------------
					if (this._type == "clienti")
					{
						// A null password leaves the control at the 0 set earlier.
						if (chk[0]["password"] != DBNull.Value)
							this.passwordDigitNumericUpDown.Value = System.Convert.ToDecimal(chk[0]["password"]);
						this.nomeBreveTextBox.Text = chk[0]["nomebreve"].ToString();				
					}
				}
			}

		}

		/// <summary>
		/// Only the first name is required. An empty box shows a "!" error icon and returns false;
		/// a non-empty one, even if only spaces, clears the icon.
		/// </summary>
		private bool ValidateText()
		{			
			bool isAllFine=true;

			//verifico che l'utente abbia indicato un valore nome
			if (this.nomeTextBox.Text == "")
			{
				errorProvider1.SetError(this.nomeTextBox,"!");
				isAllFine=false;
			}
			else
			{
				errorProvider1.SetError(this.nomeTextBox,"");
			}	
					
			return (isAllFine);
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (!ValidateText())
			{
				// okButton's DialogResult is OK, which would close the dialog; setting None keeps
				// it open so the user can correct the field.
				this.DialogResult = DialogResult.None;
			}
			else
			{
				
									
				if (this._modifica)
				{
					DataRow[] chk=null;

					//Modifica cliente
					if (this._type == "clienti")
					{
						chk = this.ds.dtClienti.Select("id = '" + this._id + "'");
					}

					//Modifica operatore
					if (this._type == "operatori")
					{
						chk = this.ds.dtUtenti.Select("id = '" + this._id + "'");
					}

					// The old password and short name are read before the row is overwritten,
					// because the change test further down compares them with the new values.
					if (chk.Length == 1)
					{
						// prelevo la password e il nome breve attuale
						// verifica se l'utente ha cambiato in nome breve e/o la password
						// necessario per verificare se bisogna resettare i tastiera
						UInt32 oldPasswordCliente = 0;
						string nomeBreve = "";
	
					
						if (chk[0]["password"] != DBNull.Value)
							oldPasswordCliente = Convert.ToUInt32(chk[0]["password"]);
						
						// For operators the short name stays "" and is never compared.
						if (this._type == "clienti" && chk[0]["NomeBreve"] != DBNull.Value)
							nomeBreve = chk[0]["NomeBreve"].ToString().Trim();						
						
						
						
						chk[0]["nome"] = this.nomeTextBox.Text.Trim();
						chk[0]["cognome"] = this.cognomeTextBox.Text.Trim();
						chk[0]["azienda"] = this.aziendaTextBox.Text.Trim();
						chk[0]["indirizzo"] = this.indirizzoTextBox.Text.Trim();
						chk[0]["cap"] = this.capComboBox.Text.Trim();
						chk[0]["comune"] = this.comuneComboBox.Text.Trim();
						chk[0]["provincia"] = this.provinciaComboBox.Text.Trim();
						chk[0]["stato"] = this.statoComboBox.Text.Trim();
						chk[0]["telefono_1"] = this.telefonoTextBox.Text.Trim();
						chk[0]["fax"] = this.faxTextBox.Text.Trim();
						chk[0]["email"] = this.emailTextBox.Text.Trim();
						chk[0]["telefono_2"] = this.cellulareTextBox.Text.Trim();
						chk[0]["piva"] = this.pivaTextBox.Text.Trim();
						chk[0]["cdf"] = this.cdfTextBox.Text.Trim();

						//VirtualKeyboard ---------------------------------------
						if (this._type == "clienti")
						{
							// The decimal control value 0 to 9999 is stored as UInt32, e.g. 1234m
							// becomes 1234.
							chk[0]["password"] = Convert.ToUInt32(passwordDigitNumericUpDown.Value);
							chk[0]["NomeBreve"] = this.nomeBreveTextBox.Text.Trim();
						
							// se è cambiata la password o il nome breve va a 
							// resettare tutti i flag di quel cliente, cosi anche se
							// è loggato in un shipment manager il softwere lo
							// deautentica
							if (nomeBreve != this.nomeBreveTextBox.Text.Trim() || oldPasswordCliente != Convert.ToUInt32(passwordDigitNumericUpDown.Value))
							{						
								// Any table whose name starts with dtFlagUtentiTastiera_ is
								// scanned. Rows for this client with Flag 1 and RangeClient not
								// 'True' get Flag 0. For example, changing the short name from ABC
								// to ABD resets them; saving the same name and password 1234
								// leaves them untouched.
								for (int j=0; j < ds.Tables.Count; j++)
								{
									if (ds.Tables[j].TableName.StartsWith("dtFlagUtentiTastiera_"))
									{	
										DataRow[] values = ds.Tables[j].Select("IdCliente = '" + this._id + "' And RangeClient <> 'True' And Flag = '1'");
										if (values.Length > 0)
										{
											for(int z=0;z<values.Length;z++)
												values[z]["Flag"] = 0; 
					
										}
									}
								}
							}
						}
					}



					




 
				}
				else
				{
					//Nuovo Cliente
					if (this._type == "clienti")
					{
						// Fields are trimmed except the short name, which is stored as typed. The
						// current time fills the date argument.
						ds.dtClienti.AdddtClientiRow(this.nomeTextBox.Text.Trim(),
							this.cognomeTextBox.Text.Trim(),
							this.aziendaTextBox.Text.Trim(),
							this.indirizzoTextBox.Text.Trim(),
							this.capComboBox.Text.Trim(),
							this.comuneComboBox.Text.Trim(),
							this.provinciaComboBox.Text.Trim(),
							this.statoComboBox.Text.Trim(),
							this.telefonoTextBox.Text.Trim(),
							this.cellulareTextBox.Text.Trim(),
							this.faxTextBox.Text.Trim(),
							this.emailTextBox.Text.Trim(),
							DateTime.Now,
							this.pivaTextBox.Text.Trim(),
							this.cdfTextBox.Text.Trim(),
							Convert.ToUInt32(passwordDigitNumericUpDown.Value),
							this.nomeBreveTextBox.Text);				
					}

					//Nuovo Operatore
					if (this._type == "operatori")
					{
						// Operators get an empty string and 0u in the last two arguments; the
						// password and short-name controls are not read.
						ds.dtUtenti.AdddtUtentiRow(this.nomeTextBox.Text.Trim(),
							this.cognomeTextBox.Text.Trim(),
							this.aziendaTextBox.Text.Trim(),
							this.indirizzoTextBox.Text.Trim(),
							this.capComboBox.Text.Trim(),
							this.comuneComboBox.Text.Trim(),
							this.provinciaComboBox.Text.Trim(),
							this.statoComboBox.Text.Trim(),
							this.telefonoTextBox.Text.Trim(),
							this.cellulareTextBox.Text.Trim(),
							this.faxTextBox.Text.Trim(),
							this.emailTextBox.Text.Trim(),
							DateTime.Now,
							this.pivaTextBox.Text.Trim(),
							this.cdfTextBox.Text.Trim(),
							"",
							0u);				
					}


					
				}
			}
		}

		#endregion
		#region Dispose
		#endregion
		#region Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a true disposing argument releases the designer container and the error
			// provider it owns; the base Form still disposes in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNuovoCliente));
			this.button1 = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.datiAziendaGroupBox = new System.Windows.Forms.GroupBox();
			this.nomeBreveTextBox = new System.Windows.Forms.MaskedTextBox();
			this.maxLabel = new System.Windows.Forms.Label();
			this.nomeBreveLabel = new System.Windows.Forms.Label();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.cognomeTextBox = new System.Windows.Forms.TextBox();
			this.cognomeLabel = new System.Windows.Forms.Label();
			this.nomeTextBox = new System.Windows.Forms.TextBox();
			this.nomeLabel = new System.Windows.Forms.Label();
			this.capComboBox = new System.Windows.Forms.ComboBox();
			this.comuneComboBox = new System.Windows.Forms.ComboBox();
			this.provinciaComboBox = new System.Windows.Forms.ComboBox();
			this.statoComboBox = new System.Windows.Forms.ComboBox();
			this.emailLabel = new System.Windows.Forms.Label();
			this.aziendaTextBox = new System.Windows.Forms.TextBox();
			this.emailTextBox = new System.Windows.Forms.TextBox();
			this.aziendaLabel = new System.Windows.Forms.Label();
			this.faxLabel = new System.Windows.Forms.Label();
			this.pivaLabel = new System.Windows.Forms.Label();
			this.faxTextBox = new System.Windows.Forms.TextBox();
			this.indirizzoLabel = new System.Windows.Forms.Label();
			this.cellulareLabel = new System.Windows.Forms.Label();
			this.capLabel = new System.Windows.Forms.Label();
			this.cellulareTextBox = new System.Windows.Forms.TextBox();
			this.comuneLabel = new System.Windows.Forms.Label();
			this.telefonoLabel = new System.Windows.Forms.Label();
			this.provinciaLabel = new System.Windows.Forms.Label();
			this.telefonoTextBox = new System.Windows.Forms.TextBox();
			this.cdfLabel = new System.Windows.Forms.Label();
			this.statoLabel = new System.Windows.Forms.Label();
			this.pivaTextBox = new System.Windows.Forms.TextBox();
			this.cdfTextBox = new System.Windows.Forms.TextBox();
			this.indirizzoTextBox = new System.Windows.Forms.TextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.passwordDigitNumericUpDown = new Roller.ralvitra_controls.ralvitraDigitNumericUpDown();
			this.datiAziendaGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.passwordDigitNumericUpDown)).BeginInit();
			this.SuspendLayout();
			
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Lavender;
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.ForeColor = System.Drawing.Color.SteelBlue;
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.Location = new System.Drawing.Point(522, 336);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(86, 42);
			this.button1.TabIndex = 15;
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
			this.okButton.Location = new System.Drawing.Point(430, 336);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 14;
			this.okButton.Text = "Ok";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			
			// 
			// datiAziendaGroupBox
			// 
			this.datiAziendaGroupBox.Controls.Add(this.passwordDigitNumericUpDown);
			this.datiAziendaGroupBox.Controls.Add(this.nomeBreveTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.maxLabel);
			this.datiAziendaGroupBox.Controls.Add(this.nomeBreveLabel);
			this.datiAziendaGroupBox.Controls.Add(this.passwordLabel);
			this.datiAziendaGroupBox.Controls.Add(this.cognomeTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.cognomeLabel);
			this.datiAziendaGroupBox.Controls.Add(this.nomeTextBox);
			this.datiAziendaGroupBox.Controls.Add(this.nomeLabel);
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
			this.datiAziendaGroupBox.Size = new System.Drawing.Size(596, 303);
			this.datiAziendaGroupBox.TabIndex = 67;
			this.datiAziendaGroupBox.TabStop = false;
			this.datiAziendaGroupBox.Text = "Dati contatto";
			
			// 
			// nomeBreveTextBox
			// 
			this.nomeBreveTextBox.AsciiOnly = true;
			this.nomeBreveTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nomeBreveTextBox.Location = new System.Drawing.Point(394, 253);
			this.nomeBreveTextBox.Mask = ">AAAAAAAA";
			this.nomeBreveTextBox.Name = "nomeBreveTextBox";
			this.nomeBreveTextBox.Size = new System.Drawing.Size(110, 20);
			this.nomeBreveTextBox.TabIndex = 84;
			this.nomeBreveTextBox.Text = "WWWWWWWW";
			this.nomeBreveTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			
			// 
			// maxLabel
			// 
			this.maxLabel.AutoSize = true;
			this.maxLabel.Location = new System.Drawing.Point(510, 256);
			this.maxLabel.Name = "maxLabel";
			this.maxLabel.Size = new System.Drawing.Size(76, 13);
			this.maxLabel.TabIndex = 83;
			this.maxLabel.Text = "max 8 caratteri";
			
			// 
			// nomeBreveLabel
			// 
			this.nomeBreveLabel.AutoSize = true;
			this.nomeBreveLabel.Location = new System.Drawing.Point(313, 256);
			this.nomeBreveLabel.Name = "nomeBreveLabel";
			this.nomeBreveLabel.Size = new System.Drawing.Size(87, 13);
			this.nomeBreveLabel.TabIndex = 82;
			this.nomeBreveLabel.Text = "nomeBreveLabel";
			
			// 
			// passwordLabel
			// 
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.Location = new System.Drawing.Point(313, 230);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(78, 13);
			this.passwordLabel.TabIndex = 80;
			this.passwordLabel.Text = "passwordLabel";
			
			// 
			// cognomeTextBox
			// 
			this.cognomeTextBox.Location = new System.Drawing.Point(108, 71);
			this.cognomeTextBox.Name = "cognomeTextBox";
			this.cognomeTextBox.Size = new System.Drawing.Size(172, 20);
			this.cognomeTextBox.TabIndex = 1;
			
			// 
			// cognomeLabel
			// 
			this.cognomeLabel.AutoSize = true;
			this.cognomeLabel.Location = new System.Drawing.Point(24, 74);
			this.cognomeLabel.Name = "cognomeLabel";
			this.cognomeLabel.Size = new System.Drawing.Size(77, 13);
			this.cognomeLabel.TabIndex = 37;
			this.cognomeLabel.Text = "cognomeLabel";
			
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.Location = new System.Drawing.Point(108, 45);
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(172, 20);
			this.nomeTextBox.TabIndex = 0;
			
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.nomeLabel.Location = new System.Drawing.Point(24, 48);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(59, 13);
			this.nomeLabel.TabIndex = 35;
			this.nomeLabel.Text = "nomeLabel";
			
			// 
			// capComboBox
			// 
			this.capComboBox.FormattingEnabled = true;
			this.capComboBox.Location = new System.Drawing.Point(394, 201);
			this.capComboBox.Name = "capComboBox";
			this.capComboBox.Size = new System.Drawing.Size(172, 21);
			this.capComboBox.TabIndex = 13;
			
			// 
			// comuneComboBox
			// 
			this.comuneComboBox.FormattingEnabled = true;
			this.comuneComboBox.Location = new System.Drawing.Point(394, 174);
			this.comuneComboBox.Name = "comuneComboBox";
			this.comuneComboBox.Size = new System.Drawing.Size(172, 21);
			this.comuneComboBox.TabIndex = 12;
			this.comuneComboBox.SelectedIndexChanged += new System.EventHandler(this.comuneComboBox_SelectedIndexChanged);
			
			// 
			// provinciaComboBox
			// 
			this.provinciaComboBox.FormattingEnabled = true;
			this.provinciaComboBox.Location = new System.Drawing.Point(394, 147);
			this.provinciaComboBox.Name = "provinciaComboBox";
			this.provinciaComboBox.Size = new System.Drawing.Size(172, 21);
			this.provinciaComboBox.TabIndex = 11;
			this.provinciaComboBox.SelectedIndexChanged += new System.EventHandler(this.provinciaComboBox_SelectedIndexChanged);
			
			// 
			// statoComboBox
			// 
			this.statoComboBox.FormattingEnabled = true;
			this.statoComboBox.Location = new System.Drawing.Point(394, 120);
			this.statoComboBox.Name = "statoComboBox";
			this.statoComboBox.Size = new System.Drawing.Size(172, 21);
			this.statoComboBox.TabIndex = 10;
			this.statoComboBox.DataSourceChanged += new System.EventHandler(this.statoComboBox_DataSourceChanged);
			this.statoComboBox.SelectedIndexChanged += new System.EventHandler(this.statoComboBox_SelectedIndexChanged);
			this.statoComboBox.DisplayMemberChanged += new System.EventHandler(this.statoComboBox_DisplayMemberChanged);
			
			// 
			// emailLabel
			// 
			this.emailLabel.AutoSize = true;
			this.emailLabel.Location = new System.Drawing.Point(24, 256);
			this.emailLabel.Name = "emailLabel";
			this.emailLabel.Size = new System.Drawing.Size(57, 13);
			this.emailLabel.TabIndex = 29;
			this.emailLabel.Text = "emailLabel";
			
			// 
			// aziendaTextBox
			// 
			this.aziendaTextBox.Location = new System.Drawing.Point(108, 97);
			this.aziendaTextBox.Name = "aziendaTextBox";
			this.aziendaTextBox.Size = new System.Drawing.Size(172, 20);
			this.aziendaTextBox.TabIndex = 2;
			
			// 
			// emailTextBox
			// 
			this.emailTextBox.Location = new System.Drawing.Point(108, 253);
			this.emailTextBox.Name = "emailTextBox";
			this.emailTextBox.Size = new System.Drawing.Size(172, 20);
			this.emailTextBox.TabIndex = 8;
			
			// 
			// aziendaLabel
			// 
			this.aziendaLabel.AutoSize = true;
			this.aziendaLabel.Location = new System.Drawing.Point(24, 100);
			this.aziendaLabel.Name = "aziendaLabel";
			this.aziendaLabel.Size = new System.Drawing.Size(70, 13);
			this.aziendaLabel.TabIndex = 6;
			this.aziendaLabel.Text = "aziendaLabel";
			
			// 
			// faxLabel
			// 
			this.faxLabel.AutoSize = true;
			this.faxLabel.Location = new System.Drawing.Point(24, 230);
			this.faxLabel.Name = "faxLabel";
			this.faxLabel.Size = new System.Drawing.Size(47, 13);
			this.faxLabel.TabIndex = 27;
			this.faxLabel.Text = "faxLabel";
			
			// 
			// pivaLabel
			// 
			this.pivaLabel.AutoSize = true;
			this.pivaLabel.Location = new System.Drawing.Point(24, 126);
			this.pivaLabel.Name = "pivaLabel";
			this.pivaLabel.Size = new System.Drawing.Size(53, 13);
			this.pivaLabel.TabIndex = 7;
			this.pivaLabel.Text = "pivaLabel";
			
			// 
			// faxTextBox
			// 
			this.faxTextBox.Location = new System.Drawing.Point(108, 227);
			this.faxTextBox.Name = "faxTextBox";
			this.faxTextBox.Size = new System.Drawing.Size(172, 20);
			this.faxTextBox.TabIndex = 7;
			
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
			// cellulareLabel
			// 
			this.cellulareLabel.AutoSize = true;
			this.cellulareLabel.Location = new System.Drawing.Point(24, 204);
			this.cellulareLabel.Name = "cellulareLabel";
			this.cellulareLabel.Size = new System.Drawing.Size(72, 13);
			this.cellulareLabel.TabIndex = 25;
			this.cellulareLabel.Text = "cellulareLabel";
			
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
			// cellulareTextBox
			// 
			this.cellulareTextBox.Location = new System.Drawing.Point(108, 201);
			this.cellulareTextBox.Name = "cellulareTextBox";
			this.cellulareTextBox.Size = new System.Drawing.Size(172, 20);
			this.cellulareTextBox.TabIndex = 6;
			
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
			// telefonoLabel
			// 
			this.telefonoLabel.AutoSize = true;
			this.telefonoLabel.Location = new System.Drawing.Point(24, 178);
			this.telefonoLabel.Name = "telefonoLabel";
			this.telefonoLabel.Size = new System.Drawing.Size(71, 13);
			this.telefonoLabel.TabIndex = 23;
			this.telefonoLabel.Text = "telefonoLabel";
			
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
			// telefonoTextBox
			// 
			this.telefonoTextBox.Location = new System.Drawing.Point(108, 175);
			this.telefonoTextBox.Name = "telefonoTextBox";
			this.telefonoTextBox.Size = new System.Drawing.Size(172, 20);
			this.telefonoTextBox.TabIndex = 5;
			
			// 
			// cdfLabel
			// 
			this.cdfLabel.AutoSize = true;
			this.cdfLabel.Location = new System.Drawing.Point(24, 152);
			this.cdfLabel.Name = "cdfLabel";
			this.cdfLabel.Size = new System.Drawing.Size(48, 13);
			this.cdfLabel.TabIndex = 12;
			this.cdfLabel.Text = "cdfLabel";
			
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
			// pivaTextBox
			// 
			this.pivaTextBox.Location = new System.Drawing.Point(108, 123);
			this.pivaTextBox.Name = "pivaTextBox";
			this.pivaTextBox.Size = new System.Drawing.Size(172, 20);
			this.pivaTextBox.TabIndex = 3;
			
			// 
			// cdfTextBox
			// 
			this.cdfTextBox.Location = new System.Drawing.Point(108, 149);
			this.cdfTextBox.Name = "cdfTextBox";
			this.cdfTextBox.Size = new System.Drawing.Size(172, 20);
			this.cdfTextBox.TabIndex = 4;
			
			// 
			// indirizzoTextBox
			// 
			this.indirizzoTextBox.Location = new System.Drawing.Point(394, 42);
			this.indirizzoTextBox.Multiline = true;
			this.indirizzoTextBox.Name = "indirizzoTextBox";
			this.indirizzoTextBox.Size = new System.Drawing.Size(172, 72);
			this.indirizzoTextBox.TabIndex = 9;
			
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			
			// 
			// passwordDigitNumericUpDown
			// 
			this.passwordDigitNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.passwordDigitNumericUpDown.Location = new System.Drawing.Point(394, 227);
			this.passwordDigitNumericUpDown.Maximum = new System.Decimal(new System.Int32[] {
																								 9999,
																								 0,
																								 0,
																								 0});
			this.passwordDigitNumericUpDown.Name = "passwordDigitNumericUpDown";
			this.passwordDigitNumericUpDown.Size = new System.Drawing.Size(172, 20);
			this.passwordDigitNumericUpDown.TabIndex = 85;
			this.passwordDigitNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			
			// 
			// formNuovoCliente
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(624, 390);
			this.Controls.Add(this.datiAziendaGroupBox);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formNuovoCliente";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formNuovoCliente";
			this.Load += new System.EventHandler(this.formNuovoCliente_Load);
			this.datiAziendaGroupBox.ResumeLayout(false);
			this.datiAziendaGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.passwordDigitNumericUpDown)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
