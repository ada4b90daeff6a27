/*
 * Dialog that adds one or more new devices to the current plant in the shared project dataset. The
 * chosen category fills the article list and, for category "0020" only, a typology list.
 * AggiornaQtaDispositivi counts how many devices the plant already has in the table for that
 * category and uses the count to set the quantity limit. On OK, the dialog adds the chosen number
 * of rows to dtRx, dtTastiera or dtTx. For some categories it also adds a table per new row,
 * cloned from an existing schema and named after that row's Id. The constructor copies the static
 * rm, ds and dsDatas from formMain, so formMain must have set them before this form is built.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{
	/// <summary>
	/// Summary description for formNuovo.
	/// </summary>
	public class formNuovo : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label ndispLabel;
		public System.Windows.Forms.Label nutilLabel;
		private System.Windows.Forms.Label quantLabel;
		public System.Windows.Forms.Label articoloLabel;
		public System.Windows.Forms.Label tipologiaLabel;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.NumericUpDown quantNumericUpDown;
		private System.Windows.Forms.TextBox descrizioneTextBox;
		private System.Windows.Forms.Label descrizioneLabel;
		private System.Windows.Forms.Label nomeLabel;
		public System.Windows.Forms.ComboBox articoloComboBox;
		public System.Windows.Forms.ComboBox tipologiaComboBox;
		public System.Windows.Forms.ComboBox categoriaComboBox;
		public System.Windows.Forms.Label categoriaLabel;
		private System.Windows.Forms.MaskedTextBox nomeTextBox;

		#region variables
		/// <summary>
		/// Static, so every instance shares these fields, and each new instance overwrites them
		/// from formMain.
		/// </summary>
		public static ResourceManager rm;
        public static dsProgetto ds;
        public static dsDatas dsDatas;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Holds the Tipologia items bound to tipologiaComboBox, rebuilt on each real category
		/// change.
		/// </summary>
		ArrayList _tipologieIdName = new ArrayList();

		/// <summary>
		/// Holds the Dispositivo items of the selected category, bound to articoloComboBox.
		/// </summary>
		ArrayList _dispositiviIdNameCat = new ArrayList();

		/// <summary>
		/// Stays true while the category combo's DataSource or DisplayMember is being changed, so
		/// the SelectedIndexChanged raised by that binding skips the rebuild. The handler then
		/// resets it to false, so only later user selections rebuild the lists.
		/// </summary>
		bool _saltaAvvioCategoria = true;

		private string _impianto = "";

		#endregion
		#region Constructor
		public formNuovo()
		{
			InitializeComponent();
			
			rm = formMain.rm;
            ds = formMain.ds;
            dsDatas = formMain.dsDatas;
			// Plant id that filters every table Select in this form.
			_impianto = formMain._idImpianto;
			GlobalizeApp();
		}
		#endregion

		#region Globalization
		void GlobalizeApp() 
		{		
			// Each label and button text is a resource string looked up by key.
			categoriaLabel.Text = rm.GetString("0116");
			articoloLabel.Text = rm.GetString("0108");
			tipologiaLabel.Text = rm.GetString("0109");
			nomeLabel.Text = rm.GetString("0062");
			descrizioneLabel.Text = rm.GetString("0063");
			quantLabel.Text = rm.GetString("0117");
			nutilLabel.Text = rm.GetString("0118");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text= rm.GetString("0105");
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNuovo));
			this.ndispLabel = new System.Windows.Forms.Label();
			this.nutilLabel = new System.Windows.Forms.Label();
			this.quantLabel = new System.Windows.Forms.Label();
			this.articoloLabel = new System.Windows.Forms.Label();
			this.tipologiaLabel = new System.Windows.Forms.Label();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.quantNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.descrizioneTextBox = new System.Windows.Forms.TextBox();
			this.descrizioneLabel = new System.Windows.Forms.Label();
			this.nomeLabel = new System.Windows.Forms.Label();
			this.articoloComboBox = new System.Windows.Forms.ComboBox();
			this.tipologiaComboBox = new System.Windows.Forms.ComboBox();
			this.categoriaComboBox = new System.Windows.Forms.ComboBox();
			this.categoriaLabel = new System.Windows.Forms.Label();
			this.nomeTextBox = new System.Windows.Forms.MaskedTextBox();
			((System.ComponentModel.ISupportInitialize)(this.quantNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// ndispLabel
			// 
			this.ndispLabel.AutoSize = true;
			this.ndispLabel.Location = new System.Drawing.Point(117, 186);
			this.ndispLabel.Name = "ndispLabel";
			this.ndispLabel.Size = new System.Drawing.Size(78, 13);
			this.ndispLabel.TabIndex = 35;
			this.ndispLabel.Text = "99999 / 99999";
			this.ndispLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nutilLabel
			// 
			this.nutilLabel.AutoSize = true;
			this.nutilLabel.Location = new System.Drawing.Point(11, 186);
			this.nutilLabel.Name = "nutilLabel";
			this.nutilLabel.Size = new System.Drawing.Size(52, 13);
			this.nutilLabel.TabIndex = 34;
			this.nutilLabel.Text = "nutilLabel";
			// 
			// quantLabel
			// 
			this.quantLabel.AutoSize = true;
			this.quantLabel.Location = new System.Drawing.Point(11, 159);
			this.quantLabel.Name = "quantLabel";
			this.quantLabel.Size = new System.Drawing.Size(60, 13);
			this.quantLabel.TabIndex = 26;
			this.quantLabel.Text = "quantLabel";
			this.quantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// articoloLabel
			// 
			this.articoloLabel.AutoSize = true;
			this.articoloLabel.Location = new System.Drawing.Point(11, 54);
			this.articoloLabel.Name = "articoloLabel";
			this.articoloLabel.Size = new System.Drawing.Size(67, 13);
			this.articoloLabel.TabIndex = 22;
			this.articoloLabel.Text = "articoloLabel";
			// 
			// tipologiaLabel
			// 
			this.tipologiaLabel.AutoSize = true;
			this.tipologiaLabel.Location = new System.Drawing.Point(11, 81);
			this.tipologiaLabel.Name = "tipologiaLabel";
			this.tipologiaLabel.Size = new System.Drawing.Size(72, 13);
			this.tipologiaLabel.TabIndex = 21;
			this.tipologiaLabel.Text = "tipologiaLabel";
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Image = ((System.Drawing.Image)(resources.GetObject("annullaButton.Image")));
			this.annullaButton.Location = new System.Drawing.Point(157, 231);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 64;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.Location = new System.Drawing.Point(65, 231);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 63;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// quantNumericUpDown
			// 
			this.quantNumericUpDown.Location = new System.Drawing.Point(120, 157);
			this.quantNumericUpDown.Name = "quantNumericUpDown";
			this.quantNumericUpDown.Size = new System.Drawing.Size(72, 20);
			this.quantNumericUpDown.TabIndex = 65;
			this.quantNumericUpDown.ValueChanged += new System.EventHandler(this.quantNumericUpDown_ValueChanged);
			// 
			// descrizioneTextBox
			// 
			this.descrizioneTextBox.Location = new System.Drawing.Point(120, 131);
			this.descrizioneTextBox.Name = "descrizioneTextBox";
			this.descrizioneTextBox.Size = new System.Drawing.Size(169, 20);
			this.descrizioneTextBox.TabIndex = 69;
			// 
			// descrizioneLabel
			// 
			this.descrizioneLabel.AutoSize = true;
			this.descrizioneLabel.Location = new System.Drawing.Point(11, 134);
			this.descrizioneLabel.Name = "descrizioneLabel";
			this.descrizioneLabel.Size = new System.Drawing.Size(86, 13);
			this.descrizioneLabel.TabIndex = 68;
			this.descrizioneLabel.Text = "descrizioneLabel";
			this.descrizioneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.nomeLabel.Location = new System.Drawing.Point(11, 108);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(59, 13);
			this.nomeLabel.TabIndex = 67;
			this.nomeLabel.Text = "nomeLabel";
			this.nomeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// articoloComboBox
			// 
			this.articoloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.articoloComboBox.FormattingEnabled = true;
			this.articoloComboBox.Location = new System.Drawing.Point(120, 51);
			this.articoloComboBox.Name = "articoloComboBox";
			this.articoloComboBox.Size = new System.Drawing.Size(169, 21);
			this.articoloComboBox.TabIndex = 70;
			// 
			// tipologiaComboBox
			// 
			this.tipologiaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipologiaComboBox.FormattingEnabled = true;
			this.tipologiaComboBox.Location = new System.Drawing.Point(120, 78);
			this.tipologiaComboBox.Name = "tipologiaComboBox";
			this.tipologiaComboBox.Size = new System.Drawing.Size(169, 21);
			this.tipologiaComboBox.TabIndex = 71;
			// 
			// categoriaComboBox
			// 
			this.categoriaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoriaComboBox.FormattingEnabled = true;
			this.categoriaComboBox.Location = new System.Drawing.Point(120, 24);
			this.categoriaComboBox.Name = "categoriaComboBox";
			this.categoriaComboBox.Size = new System.Drawing.Size(169, 21);
			this.categoriaComboBox.TabIndex = 73;
			this.categoriaComboBox.SelectedIndexChanged += new System.EventHandler(this.categoriaComboBox_SelectedIndexChanged);
			this.categoriaComboBox.DataSourceChanged += new System.EventHandler(this.categoriaComboBox_DataSourceChanged);
			this.categoriaComboBox.DisplayMemberChanged += new System.EventHandler(this.categoriaComboBox_DisplayMemberChanged);
			// 
			// categoriaLabel
			// 
			this.categoriaLabel.AutoSize = true;
			this.categoriaLabel.Location = new System.Drawing.Point(11, 27);
			this.categoriaLabel.Name = "categoriaLabel";
			this.categoriaLabel.Size = new System.Drawing.Size(77, 13);
			this.categoriaLabel.TabIndex = 72;
			this.categoriaLabel.Text = "categoriaLabel";
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.AsciiOnly = true;
			this.nomeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nomeTextBox.Location = new System.Drawing.Point(120, 105);
			this.nomeTextBox.Mask = ">AAAAAAAA";
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(169, 20);
			this.nomeTextBox.TabIndex = 74;
			this.nomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// formNuovo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(311, 285);
			this.Controls.Add(this.nomeTextBox);
			this.Controls.Add(this.categoriaComboBox);
			this.Controls.Add(this.categoriaLabel);
			this.Controls.Add(this.tipologiaComboBox);
			this.Controls.Add(this.articoloComboBox);
			this.Controls.Add(this.descrizioneTextBox);
			this.Controls.Add(this.descrizioneLabel);
			this.Controls.Add(this.nomeLabel);
			this.Controls.Add(this.quantNumericUpDown);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.ndispLabel);
			this.Controls.Add(this.nutilLabel);
			this.Controls.Add(this.quantLabel);
			this.Controls.Add(this.articoloLabel);
			this.Controls.Add(this.tipologiaLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formNuovo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formNuovo";
			((System.ComponentModel.ISupportInitialize)(this.quantNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion



		private void categoriaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!_saltaAvvioCategoria)
			{
				// Both combos are unbound first so that they don't show lists that are being
				// replaced or cleared below.
				articoloComboBox.DataSource = null;
				tipologiaComboBox.DataSource = null;

				_dispositiviIdNameCat = new ArrayList();
				_tipologieIdName.Clear();

				tipologiaLabel.Visible = false;
				tipologiaComboBox.Visible = false;

				string _categoria = categoriaComboBox.SelectedValue.ToString();

				if (_categoria != "")
				{
					for (int i = 0; i < dsDatas.dtDevice.Rows.Count; i++)
					{
						// Only exact Category matches are kept, and the row's Name serves both as
						// the Id and as the resource key for the shown name.
						if ((string)dsDatas.dtDevice.Rows[i]["Category"] == _categoria)
						{
							_dispositiviIdNameCat.Add(new Dispositivo((string)dsDatas.dtDevice.Rows[i]["Name"], rm.GetString((string)dsDatas.dtDevice.Rows[i]["Name"]), (string)dsDatas.dtDevice.Rows[i]["Category"]));
						}
					}

					articoloComboBox.DataSource = _dispositiviIdNameCat;
					articoloComboBox.DisplayMember = "Name";
					articoloComboBox.ValueMember = "Id";

					// Only this category shows the typology selector. For every other category it
					// stays hidden, and okButton_Click falls back to typology 0.
					if (_categoria == "0020") //RX
					{
						tipologiaLabel.Visible = true;
						tipologiaComboBox.Visible = true;

						// Entry "0" always comes first, matching the default typology used by
						// okButton_Click.
						_tipologieIdName.Add(new Tipologia("0", rm.GetString("0020")));
				
                        DataRow[] _tipologieTemp = ds.dtTipologia.Select("Impianto = '" + _impianto + "'");

						for (int i = 0; i < _tipologieTemp.Length; i++)
						{
							// Typologies of the plant with an empty name are left out of the list.
							if ((string)_tipologieTemp[i]["Nome"] != "")
							{
								_tipologieIdName.Add(new Tipologia(_tipologieTemp[i]["Code"].ToString(), (string)_tipologieTemp[i]["Nome"]));
							}
						}

						tipologiaComboBox.DataSource = _tipologieIdName;
						tipologiaComboBox.DisplayMember = "Name";
						tipologiaComboBox.ValueMember = "Id";
					}
				}

			}
			// Runs even on skipped calls, so the count label and quantity limit are set from the
			// first binding onward.
			AggiornaQtaDispositivi();
			_saltaAvvioCategoria = false;
		}

		/// <summary>
		/// Aggiorna il campo ndisp e il massimo numero inseribile nel NumericUpDown
		/// </summary>
		private void AggiornaQtaDispositivi()
		{
			// When no category is selected, both stay 0, the label shows "0 / 0" and the quantity
			// bounds are left unchanged.
			int maxDispositivi = 0;
			int ndispValue = 0;

			if (categoriaComboBox.SelectedValue != null)
			{
				string _cat = categoriaComboBox.SelectedValue.ToString();


				if (_cat == "0020")
				{
					maxDispositivi = Properties.Settings.Default.MaxRx;
					DataRow[] _dev = ds.dtRx.Select("Impianto = '" + _impianto + "'");
					ndispValue = _dev.Length;
				}
				else if (_cat == "0274")
				{
					// Keyboards are counted from dtTastiera but share the MaxRx limit.
					maxDispositivi = Properties.Settings.Default.MaxRx;
					DataRow[] _dev = ds.dtTastiera.Select("Impianto = '" + _impianto + "'");
					ndispValue = _dev.Length;
				}
				else
				{
					maxDispositivi = Properties.Settings.Default.MaxTx;
					DataRow[] _dev = ds.dtTx.Select("Impianto = '" + _impianto + "'");
					ndispValue = _dev.Length;
				}


				// The upper bound is the room left, for instance a limit of 16 with 10 existing
				// rows gives 6. When nothing is left, the Maximum of 0 or below pulls Minimum and
				// Value down with it, so OK adds no rows. Minimum is raised to 1 only when room
				// remains.
				quantNumericUpDown.Maximum = maxDispositivi - ndispValue;
				if (quantNumericUpDown.Maximum > 0)
				{
					quantNumericUpDown.Minimum = 1;
				}
			}

			ndispLabel.Text = ndispValue.ToString() + " / " + maxDispositivi.ToString();

		}

		private void quantNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void categoriaComboBox_DataSourceChanged(object sender, System.EventArgs e)
		{
			_saltaAvvioCategoria = true;
		}

		private void categoriaComboBox_DisplayMemberChanged(object sender, System.EventArgs e)
		{
			_saltaAvvioCategoria = true;
		}

		/// <summary>
		/// okButton's DialogResult is OK, so the form closes after this handler. Every row is added
		/// before the dialog returns.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (categoriaComboBox.SelectedValue != null)
			{
				string _categoria = categoriaComboBox.SelectedValue.ToString();
				// Default name, used when the masked name box is empty. Every row added by one
				// click gets the same name and description.
				string _nome = rm.GetString("0140");

				if (nomeTextBox.Text != "")
				{
					_nome = nomeTextBox.Text;
				}

				if (_categoria == "0020") //RX
				{
					for (int i = 0; i < Convert.ToInt32(quantNumericUpDown.Value); i++)
					{
						byte _tipologia = 0;
						if (tipologiaComboBox.SelectedValue != null)
						{
							// The typology Id string, such as "0", becomes the byte stored in the
							// row.
							_tipologia = Convert.ToByte(tipologiaComboBox.SelectedValue);
						}

						// CreaProgressivo runs once per iteration. The row added here is already
						// in dtRx, so the next iteration gets the next free number.
						dsProgetto.dtRxRow _rxRow = ds.dtRx.AdddtRxRow(articoloComboBox.SelectedValue.ToString(), _nome, 0, _impianto, "", _tipologia, "", DateTime.Now, descrizioneTextBox.Text, _categoria, "1|2|3|4", CreaProgressivo(_tipologia, _impianto), 0, 0, false, false);
						DataTable _rx_EEDataTable = new DataTable();
						// Clone copies only the schema of dtEERxXp and no rows. The copy becomes a
						// per-receiver table keyed by the Id the new row got when it was added.
						_rx_EEDataTable = ds.dtEERxXp.Clone();
						_rx_EEDataTable.TableName = "dtEERx_" + _rxRow["Id"].ToString();
						ds.Tables.Add(_rx_EEDataTable);
					}
				}
				else if (_categoria == "0274")
				{
					for (int i = 0; i < Convert.ToInt32(quantNumericUpDown.Value); i++)
					{
						dsProgetto.dtTastieraRow _rkRow = ds.dtTastiera.AdddtTastieraRow(articoloComboBox.SelectedValue.ToString(), _nome, 0, _impianto, "", "", "", DateTime.Now, descrizioneTextBox.Text, 0, 0, 0, 0, false, false, false, 0, false, false, false, false, false, false, false, false, false, false);
						DataTable _rk_EEDataTable = new DataTable();
						_rk_EEDataTable = ds.dtFlagUtentiTastiera.Clone();
						_rk_EEDataTable.TableName = "dtFlagUtentiTastiera_" + _rkRow["Id"].ToString();
						// Each keyboard's flag table starts with exactly one default row.
						_rk_EEDataTable.Rows.Add(new object[] { null, 1, 0, 0, true, true, true, true, true, true, true, true, true, false, 0, "" });
						ds.Tables.Add(_rk_EEDataTable);
					}
				}
				else
				{
					for (int i = 0; i < Convert.ToInt32(quantNumericUpDown.Value); i++)
					{
						dsProgetto.dtTxRow _txRow = ds.dtTx.AdddtTxRow(articoloComboBox.SelectedValue.ToString(), _nome, 0, _impianto, "", "", _categoria, "", DateTime.Now, descrizioneTextBox.Text, 0, false, false, false, 0, 0, 0, 0, 0, 0, false, false, true);

						// Among the other categories, only "0125" gets an extra table, made from
						// the same dtEERxXp schema with a "dtEEXp_" prefix.
						if (_categoria == "0125") //Inseritore EE
						{
							DataTable _in_EEDataTable = new DataTable();
							_in_EEDataTable = ds.dtEERxXp.Clone();
							_in_EEDataTable.TableName = "dtEEXp_" + _txRow["Id"].ToString();
							ds.Tables.Add(_in_EEDataTable);
						}

					}
				}
			}
		}

        /// <summary>
        /// Returns the lowest progressive number in 0 to MaxDevicesForType - 1 that no receiver of
        /// the same plant and typology uses. For example, with 0, 1 and 3 taken it returns 2. When
        /// every number is taken it also returns 0.
        /// </summary>
        private ushort CreaProgressivo(byte _tipologia, string _impianto)
        {
            for (ushort i = 0; i < Properties.Settings.Default.MaxDevicesForType; i++)
            {
                // The filter compares all three columns with quoted values built by string
                // concatenation.
                DataRow[] _droRx = ds.dtRx.Select("Tipologia = '" + _tipologia + "' AND ProgressivoTipologia = '" + i + "' AND Impianto = '" + _impianto + "'");

                if (_droRx.Length == 0)
                {
                    return i;
                }
            }
            return 0;
        }
	}
}
